/*
 * Stores one of four clause forms, selected by the integer _type. Forms 1 to 3 start with _stOn,
 * followed by a file-group attribute (1), a default token (2), or a partition scheme name and a
 * column name in parentheses (3). Form 4 uses a lock token and an identifier instead. The same
 * case choice drives GetAsText, GetAsPrettyText and Iterate, so _type and the fields its case
 * reads must be set together. Values outside 1 to 4 render as null and visit nothing inside the
 * node. XML text is not overridden here.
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
	internal class TLz_MssqlOnFileGroupClause : TLz_Node
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : TLz_Node.vp
		{
			public static TLz_MssqlOnFileGroupClause.MetaClass Instance;

			public MetaClass()
			{
				base.FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLz_MssqlOnFileGroupClause).TypeHandle;
				base.FClassParent = TLz_Node.vp.hww;
			}

			/// <summary>
			/// Returns a new TLz_MssqlOnFileGroupClause owned by AOwner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_MssqlOnFileGroupClause(AOwner);
				return result;
			}

			static MetaClass()
			{
				TLz_MssqlOnFileGroupClause.MetaClass.Instance = new TLz_MssqlOnFileGroupClause.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_MssqlOnFileGroupClause).TypeHandle);
			}
		}

		public TSourceToken _stOn;

		/// <summary>
		/// Only 1 to 4 are handled. Any other value, including the default 0, gives null text and
		/// an empty visit.
		/// </summary>
		public int _type;

		public TLz_Attr _ndPartitionSchemeName;

		public TLz_Attr _ndpartitionColumnName;

		public TSourceToken _stLparen;

		public TSourceToken _stRparen;

		public TLz_Attr _stFileGroup;

		public TSourceToken _stDefault;

		public TSourceToken _stLock;

		public TSourceToken _stLockIdent;

		/// <summary>
		/// Stored FAsText wins when it is non-empty, so the fields are not consulted at all in that
		/// case. A null or empty FAsText falls through to the switch on _type.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result;
			if (this.FAsText != null && this.FAsText.Length > 0)
			{
				result = this.FAsText;
			}
			else
			{
				switch (this._type)
				{
				// For example, with _type 1 the result is the ON token's text, one DmChars, then
				// the file-group attribute's text.
				case 1:
				{
					string text = this._stOn.AsText;
					text = text + System.CharToString(lzbasetype.DmChars) + this._stFileGroup.AsText;
					result = text;
					return result;
				}
				case 2:
				{
					string text = this._stOn.AsText;
					text = text + System.CharToString(lzbasetype.DmChars) + this._stDefault.AsText;
					result = text;
					return result;
				}
				// Case 3 puts a separator only after the ON token. The scheme name, '(' token,
				// column name and ')' token are joined with no spaces.
				case 3:
				{
					string text = this._stOn.AsText;
					text = text + System.CharToString(lzbasetype.DmChars) + this._ndPartitionSchemeName.AsText;
					text += this._stLparen.AsText;
					text += this._ndpartitionColumnName.AsText;
					text += this._stRparen.AsText;
					result = text;
					return result;
				}
				case 4:
				{
					// Case 4 does not read _stOn.
					string text = this._stLock.AsText;
					text = text + System.CharToString(lzbasetype.DmChars) + this._stLockIdent.AsText;
					result = text;
					return result;
				}
				}
				// Reached only for an unhandled _type, and returns null rather than an empty
				// string.
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Uses the same four cases built from AsPrettyText, but with no FAsText shortcut, so it
		/// always rebuilds from the fields.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			int type = this._type;
			string result;
			switch (type)
			{
			case 1:
			{
				string text = this._stOn.AsPrettyText;
				text = text + System.CharToString(lzbasetype.DmChars) + this._stFileGroup.AsPrettyText;
				result = text;
				break;
			}
			case 2:
			{
				string text = this._stOn.AsPrettyText;
				text = text + System.CharToString(lzbasetype.DmChars) + this._stDefault.AsPrettyText;
				result = text;
				break;
			}
			case 3:
			{
				string text = this._stOn.AsPrettyText;
				text = text + System.CharToString(lzbasetype.DmChars) + this._ndPartitionSchemeName.AsPrettyText;
				text += this._stLparen.AsPrettyText;
				text += this._ndpartitionColumnName.AsPrettyText;
				text += this._stRparen.AsPrettyText;
				result = text;
				break;
			}
			case 4:
			{
				string text = this._stLock.AsPrettyText;
				text = text + System.CharToString(lzbasetype.DmChars) + this._stLockIdent.AsPrettyText;
				result = text;
				break;
			}
			default:
				result = null;
				break;
			}
			return result;
		}

		public TLz_MssqlOnFileGroupClause(TLzComponent AOwner) : base(AOwner)
		{
			this.Nodetype = TNodeTag.T_MssqlOnFileGroupClause;
		}

		/// <summary>
		/// Guarded by Disposed_ so repeat calls do nothing. No fields of this node are released
		/// here beyond what base.Dispose does.
		/// </summary>
		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				base.Dispose();
				this.Disposed_ = true;
			}
		}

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
						// Visits children in the same order the text is built for the chosen
						// _type. An unhandled value goes straight from PreExecute to PostExecute.
						switch (this._type)
						{
						case 1:
						{
							this._stOn.Iterate(pVisitor);
							this._stFileGroup.Iterate(pVisitor);
							break;
						}
						case 2:
						{
							this._stOn.Iterate(pVisitor);
							this._stDefault.Iterate(pVisitor);
							break;
						}
						case 3:
						{
							this._stOn.Iterate(pVisitor);
							this._ndPartitionSchemeName.Iterate(pVisitor);
							this._stLparen.Iterate(pVisitor);
							this._ndpartitionColumnName.Iterate(pVisitor);
							this._stRparen.Iterate(pVisitor);
							break;
						}
						case 4:
						{
							this._stLock.Iterate(pVisitor);
							this._stLockIdent.Iterate(pVisitor);
							break;
						}
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						System.CurrentException = ex;
						System.CurrentException = null;
						// Child errors are rethrown here as an Iterate error.
						throw new Exception(TLzComponent.ClassName(System.GetMetaClassOf(this) as TLz_MssqlOnFileGroupClause.MetaClass) + " Iterate");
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
		static TLz_MssqlOnFileGroupClause()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
	}
}
