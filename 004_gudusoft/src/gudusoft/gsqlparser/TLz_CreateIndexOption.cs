/*
 * Holds the optional tail of an index definition made of up to three sub-clause nodes (include,
 * with, on), renders them as plain, pretty or XML text, and walks them with a visitor. Each
 * sub-clause is optional and absent ones are skipped. The order is always include, then with, then
 * on, in every rendering and in visiting. The nested MetaClass keeps one shared Instance and
 * builds new nodes for a given owner. The static constructors make the u_parsenodes class
 * constructor run before this type is used.
 */
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	using Borland.Delphi.Units;

	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_CreateIndexOption : TLz_Node
	{
		/// <summary>
		/// The static constructor creates the single Instance first and then runs the outer class
		/// constructor. The instance constructor records this node's type handle and
		/// TLz_Node.vp.hww as its class parent.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : TLz_Node.vp
		{
			public static TLz_CreateIndexOption.MetaClass Instance;

			public MetaClass()
			{
				base.FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLz_CreateIndexOption).TypeHandle;
				base.FClassParent = TLz_Node.vp.hww;
			}

			/// <summary>
			/// Returns a new TLz_CreateIndexOption owned by AOwner, typed as object.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_CreateIndexOption(AOwner);
				return result;
			}

			static MetaClass()
			{
				TLz_CreateIndexOption.MetaClass.Instance = new TLz_CreateIndexOption.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_CreateIndexOption).TypeHandle);
			}
		}

		/// <summary>
		/// Each of these three children may be null in every method below. Only the include child
		/// is given an explicit null initializer, and the other two rely on the default.
		/// </summary>
		public TLz_CreateIndexOption_Include _ndCreateindex_option_include = null;

		public TLz_CreateIndexOption_With _ndCreateindex_option_with;

		public TLz_CreateIndexOption_On _ndCreateindex_option_on;

		/// <summary>
		/// Text starts as "" and is set to the include text when present. PPAddLinebreak is applied
		/// to the partial result, which may still be empty, before the with or on text is appended.
		/// With no children set the result is "", never null.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string text = "";
			if (this._ndCreateindex_option_include != null)
			{
				text = this._ndCreateindex_option_include.AsPrettyText;
			}
			if (this._ndCreateindex_option_with != null)
			{
				text = lzbasetype.PPAddLinebreak(text) + this._ndCreateindex_option_with.AsPrettyText;
			}
			if (this._ndCreateindex_option_on != null)
			{
				text = lzbasetype.PPAddLinebreak(text) + this._ndCreateindex_option_on.AsPrettyText;
			}
			return text;
		}

		/// <summary>
		/// Builds the same three-part assembly as GetAsPrettyText, using each child's AsText.
		/// </summary>
		protected internal override string GetAsText()
		{
			string text = "";
			if (this._ndCreateindex_option_include != null)
			{
				text = this._ndCreateindex_option_include.AsText;
			}
			if (this._ndCreateindex_option_with != null)
			{
				text = lzbasetype.PPAddLinebreak(text) + this._ndCreateindex_option_with.AsText;
			}
			if (this._ndCreateindex_option_on != null)
			{
				text = lzbasetype.PPAddLinebreak(text) + this._ndCreateindex_option_on.AsText;
			}
			return text;
		}

		/// <summary>
		/// Joins the children's AsXmlText in the same order. No enclosing element is added here.
		/// </summary>
		protected internal override string GetAsXmlText()
		{
			string text = "";
			if (this._ndCreateindex_option_include != null)
			{
				text = this._ndCreateindex_option_include.AsXmlText;
			}
			if (this._ndCreateindex_option_with != null)
			{
				text = lzbasetype.PPAddLinebreak(text) + this._ndCreateindex_option_with.AsXmlText;
			}
			if (this._ndCreateindex_option_on != null)
			{
				text = lzbasetype.PPAddLinebreak(text) + this._ndCreateindex_option_on.AsXmlText;
			}
			return text;
		}

		/// <summary>
		/// Only tags the node. The child fields stay null until they are assigned from outside.
		/// </summary>
		public TLz_CreateIndexOption(TLzComponent AOwner) : base(AOwner)
		{
			this.Nodetype = TNodeTag.T_CreateIndexOption;
		}

		/// <summary>
		/// Runs only while the visitor's ContinueVisiting is set. It calls PreExecute, then visits
		/// the present children in rendering order, then calls PostExecute. Depth goes up for the
		/// whole visit and is restored in finally, even when an exception escapes.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						if (this._ndCreateindex_option_include != null)
						{
							this._ndCreateindex_option_include.Iterate(pVisitor);
						}
						if (this._ndCreateindex_option_with != null)
						{
							this._ndCreateindex_option_with.Iterate(pVisitor);
						}
						if (this._ndCreateindex_option_on != null)
						{
							this._ndCreateindex_option_on.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						System.CurrentException = ex;
						System.CurrentException = null;
						// A child failure is rethrown as an Iterate error and ends the visit
						// without PostExecute.
						throw new Exception(TLzComponent.ClassName(System.GetMetaClassOf(this) as TLz_CreateIndexOption.MetaClass) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}

		/// <summary>
		/// Makes the u_parsenodes unit class constructor run before this node type is used.
		/// </summary>
		static TLz_CreateIndexOption()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
	}
}
