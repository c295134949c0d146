/*
 * Stores an include clause as a keyword token and a parenthesised name list. It rebuilds that
 * clause as plain, pretty or XML text and feeds the same token sequence to a visitor. None of the
 * members is checked for null, so all four must be set before any rendering or visit. The nested
 * MetaClass keeps one Instance and builds new nodes for a given owner.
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
	internal class TLz_CreateIndexOption_Include : TLz_Node
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TLz_Node.vp
		{
			public static TLz_CreateIndexOption_Include.MetaClass Instance;

			public MetaClass()
			{
				base.FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLz_CreateIndexOption_Include).TypeHandle;
				base.FClassParent = TLz_Node.vp.hww;
			}

			/// <summary>
			/// Returns a new TLz_CreateIndexOption_Include owned by AOwner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_CreateIndexOption_Include(AOwner);
				return result;
			}

			static MetaClass()
			{
				TLz_CreateIndexOption_Include.MetaClass.Instance = new TLz_CreateIndexOption_Include.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_CreateIndexOption_Include).TypeHandle);
			}
		}

		public TSourceToken _stInclude;

		public TSourceToken _stLparen;

		public TSourceToken _stRparen;

		/// <summary>
		/// Holds the names between the two parenthesis tokens. It is rendered and visited through
		/// helper functions, not through its own members.
		/// </summary>
		public TLz_List _lstNamelist;

		/// <summary>
		/// Output is the include token, one DmChars separator, the left-paren token, the list from
		/// ColumnlistAsPrettytext and then the right-paren token. No separator is placed around the
		/// list itself.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string text = this._stInclude.AsPrettyText;
			text = text + System.CharToString(lzbasetype.DmChars) + this._stLparen.AsPrettyText;
			text += u_nodes.ColumnlistAsPrettytext(this._lstNamelist);
			return text + this._stRparen.AsPrettyText;
		}

		protected internal override string GetAsText()
		{
			string text = this._stInclude.AsText;
			text = text + System.CharToString(lzbasetype.DmChars) + this._stLparen.AsText;
			text += u_nodes.ColumnlistAsText(this._lstNamelist);
			return text + this._stRparen.AsText;
		}

		protected internal override string GetAsXmlText()
		{
			string text = this._stInclude.AsXmlText;
			text = text + System.CharToString(lzbasetype.DmChars) + this._stLparen.AsXmlText;
			// The XML form renders the list with NamelistAsXmlText instead of a column-list
			// helper, while the tokens still use AsXmlText.
			text += sqlstatement.NamelistAsXmlText(this._lstNamelist);
			return text + this._stRparen.AsXmlText;
		}

		public TLz_CreateIndexOption_Include(TLzComponent AOwner) : base(AOwner)
		{
			this.Nodetype = TNodeTag.T_CreateIndexOption_Include;
		}

		/// <summary>
		/// Visits in the same order the text is built: keyword, '(' , list, ')'. The list is walked
		/// by u_nodes.IterateColumnlist rather than by a call on the list.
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
						this._stInclude.Iterate(pVisitor);
						this._stLparen.Iterate(pVisitor);
						u_nodes.IterateColumnlist(this._lstNamelist, pVisitor);
						this._stRparen.Iterate(pVisitor);
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						System.CurrentException = ex;
						System.CurrentException = null;
						throw new Exception(TLzComponent.ClassName(System.GetMetaClassOf(this) as TLz_CreateIndexOption_Include.MetaClass) + " Iterate");
					}
				}
				finally
				{
					// Restores the depth on every exit path, including the rethrown Iterate error.
					pVisitor.Depth--;
				}
			}
		}

		/// <summary>
		/// Makes the u_parsenodes unit class constructor run before this node type is used.
		/// </summary>
		static TLz_CreateIndexOption_Include()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
	}
}
