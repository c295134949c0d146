/*
 * Builds the pretty text of a TLzPlsql_DummyStmt by concatenating the AsPrettyText of each token
 * in its source token list, with no separators. An owner of any other class yields a message
 * naming that class instead of formatted text. The factory creates a printer for a given owner.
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
	internal class TLzPlsql_DummyStmtPP : TCustomPP
	{

		protected internal override string GetAsPrettyText()
		{
			string Result;

			Result = "";

			// A mismatched owner produces this message as the returned text rather than raising an
			// error.
			if (!(Owner is TLzPlsql_DummyStmt))
				Result = "Owner class should be TLzPlsql_DummyStmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaFromObject(Owner) as TLzComponent.FactoryDynMethods);
			else
			{
				TLzPlsql_DummyStmt node = (TLzPlsql_DummyStmt)Owner;

				string strTemp = "";
				// An empty token list leaves strTemp empty, so the result is an empty string.
				for (int i = 0; i <= node._sourcetokenlist.Count() - 1; i++)
				{
					strTemp = strTemp + node._sourcetokenlist[i].AsPrettyText;
				}

				Result = strTemp;
			}
			return Result;
		}

		public TLzPlsql_DummyStmtPP(TLzComponent AOwner)
			: base(AOwner)
		{
		}

		[ComVisible(false), CLSCompliant(false)]
		public new class FactoryDynMethods : TCustomPP.FactoryDynMethods
		{
			public static FactoryDynMethods FactoryDynMethodsObj = new FactoryDynMethods();

			public FactoryDynMethods()
				: base()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_DummyStmtPP).TypeHandle;
				this.FClassParent = TCustomPP.FactoryDynMethods.FactoryDynMethodsObj;
			}
			public override object __createobject(TLzComponent AOwner)
			{
				object Result = new TLzPlsql_DummyStmtPP(AOwner);
				return Result;
			}
		}
	}
}
