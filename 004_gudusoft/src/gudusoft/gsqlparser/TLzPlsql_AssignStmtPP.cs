/*
 * Builds the pretty-printed text of an assignment node owned by a TLzPlsql_AssignStmt, using the
 * same layout as that node's GetAsText but each part's AsPrettyText. When the owner is of another
 * class, the method does not throw; it returns a message naming the owner's actual class. The
 * nested factory creates a printer bound to a given owner component.
 */
using System;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;
using Borland.Delphi.Units;
using Borland.Delphi;
using gudusoft.gsqlparser;
using TLzComponent = gudusoft.gsqlparser.TLzComponent;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
	internal class TLzPlsql_AssignStmtPP : TCustomPP
	{

		protected internal override string GetAsPrettyText()
		{
			string Result;

			Result = "";

			// A wrong owner type produces this message text as the result, so callers receive it
			// as if it were formatted SQL.
			if (!(Owner is TLzPlsql_AssignStmt))
				Result = "Owner class should be TLzPlsql_AssignStmt, " +
					"error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaFromObject(Owner) as TLzComponent.FactoryDynMethods);
			else
			{
				TLzPlsql_AssignStmt node = (TLzPlsql_AssignStmt)Owner;
				if (node._header_label_name != null)
				{
					// The label's begin token, name and end token come first, followed by a line
					// break.
					Result = node._begintoken.AsPrettyText + node._header_label_name.AsPrettyText + node._endtoken.AsPrettyText;
					Result = lzbasetype.PPAddLinebreak(Result);
				}
				Result = Result + node._leftside.AsPrettyText + lzbasetype.DmChars + node.RawTokens[0].AsPrettyText;

				// The right side is aligned from the pretty length of the text so far plus one.
				Result = Result + lzbasetype.DmChars + lzbasetype.AdjustPos(node._rightside.AsPrettyText,
					lzbasetype.GetPPLength(Result) + 1) + node._semicolon.AsPrettyText;
			}
			return Result;
		}

		public TLzPlsql_AssignStmtPP(TLzComponent AOwner)
			: base(AOwner)
		{
		}

		[ComVisible(false), CLSCompliant(false)]
		public new class FactoryDynMethods : TCustomPP.FactoryDynMethods
		{
			/// <summary>
			/// Shared factory that records this printer's type handle and links to the base printer
			/// factory.
			/// </summary>
			public static FactoryDynMethods FactoryDynMethodsObj = new FactoryDynMethods();

			public FactoryDynMethods()
				: base()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_AssignStmtPP).TypeHandle;
				this.FClassParent = TCustomPP.FactoryDynMethods.FactoryDynMethodsObj;
			}
			public override object __createobject(TLzComponent AOwner)
			{
				object Result = new TLzPlsql_AssignStmtPP(AOwner);
				return Result;
			}
		}
	}
}
