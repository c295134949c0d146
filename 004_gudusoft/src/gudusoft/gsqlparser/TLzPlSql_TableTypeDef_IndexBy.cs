/*
 * Holds the INDEX BY clause of a PL/SQL table type definition in three parts: the INDEX token, the
 * BY token and a type node. GetAsText and GetAsPrettyText join the parts in that order with the
 * DmChars separator. Iterate visits them in the same order between the visitor's pre and post
 * callbacks. DoParse and DoClear do nothing and return 0, so the three fields are set only from
 * outside and are not reset here.
 */
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using sys = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlSql_TableTypeDef_IndexBy : TLzPlsql_Node
	{
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TLzPlSql_TableTypeDef_IndexByClass : TLzPlsql_Node.TLzPlsql_NodeClass
		{
			public new static TLzPlSql_TableTypeDef_IndexByClass Instance = new TLzPlSql_TableTypeDef_IndexByClass();
			public TLzPlSql_TableTypeDef_IndexByClass()
			{
				FInstanceTypeHandle = typeof(TLzPlSql_TableTypeDef_IndexBy).TypeHandle;
				FClassParent = TLzPlsql_Node.TLzPlsql_NodeClass.Instance;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLzPlSql_TableTypeDef_IndexBy(AOwner);
				return result;
			}

			static TLzPlSql_TableTypeDef_IndexByClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlSql_TableTypeDef_IndexBy).TypeHandle);
			}
		}

		/// <summary>
		/// Type node that follows BY; all three parts must be set before text building or
		/// traversal, because each one is dereferenced without a null check.
		/// </summary>
		public TLz_Node _ndType;

		public TSourceToken _stIndex;

		public TSourceToken _stBy;

		protected internal override string GetAsText()
		{
			string result;
			result = (_stIndex.AsText);
			// For parts "INDEX", "BY" and "PLS_INTEGER", the result is "INDEX", separator, "BY",
			// separator, "PLS_INTEGER".
			result += (sys.CharToString(lzbasetype.DmChars) + _stBy.AsText);
			result += (sys.CharToString(lzbasetype.DmChars) + _ndType.AsText);
			return result;
		}

		protected internal override int DoParse(TCustomSqlStatement psql)
		{
			// Returns 0, the default int value, with no parsing of the parts.
			int result = default;
			return result;
		}

		protected internal override int DoClear()
		{
			int result = default;
			return result;
		}

		protected internal override string GetAsPrettyText()
		{
			string result;
			// Same layout as GetAsText, built from each part's pretty text.
			result = (_stIndex.AsPrettyText);
			result += (sys.CharToString(lzbasetype.DmChars) + _stBy.AsPrettyText);
			result += (sys.CharToString(lzbasetype.DmChars) + _ndType.AsPrettyText);
			return result;
		}

		public TLzPlSql_TableTypeDef_IndexBy(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_PlSql_TableTypeDef_IndexBy;
		}

		public override void Dispose()
		{
			if ((!Disposed_ ))
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					_stIndex.Iterate(pVisitor);
					_stBy.Iterate(pVisitor);
					_ndType.Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch (System.Exception ex)
				{
					System.Exception LzExc;
					LzExc = ex;
					// Rethrown with the class name plus " Iterate" as the message and the original
					// exception kept as the inner exception.
					throw new System.Exception(TLzComponent.ClassName(sys.GetMetaClassOf(this) as TLzPlSql_TableTypeDef_IndexByClass) + " Iterate", LzExc);
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TLzPlSql_TableTypeDef_IndexBy()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
		}
	}
}
