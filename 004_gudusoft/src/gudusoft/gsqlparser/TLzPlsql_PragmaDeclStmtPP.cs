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
	internal class TLzPlsql_PragmaDeclStmtPP : TCustomPP
	{

		protected internal override string GetAsPrettyText()
		{
			string Result;

			Result = "";

			if (!(Owner is TLzPlsql_PragmaDeclStmt))
				Result = "Owner class should be TLzPlsql_PragmaDeclstmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaFromObject(Owner) as TLzComponent.FactoryDynMethods);
			else
			{
				TLzPlsql_PragmaDeclStmt node = (TLzPlsql_PragmaDeclStmt)Owner;

				// Worked case with four raw tokens and no timestamp: T0, then DmChars, then T1,
				// then T2, then the aligned name list, then T3, then the semicolon.
				Result = node.RawTokens[0].AsPrettyText;
				//  xxx  identifier
				Result = Result + lzbasetype.DmChars + node.RawTokens[1].AsPrettyText;

				// The timestamp form reads indexes 2 to 4 without checking the token count, so it
				// needs at least five raw tokens.
				if (node._istimestamp)
				{
					//for(xxx,yyy)
					Result = Result + node.RawTokens[2].AsPrettyText;
					//Xxx
					Result = Result + node.RawTokens[3].AsPrettyText;
					//yyy
					Result = Result + node.RawTokens[4].AsPrettyText;
				}
				else
					if (node.RawTokens.Count() == 4)
					{
						//(
						Result = Result + node.RawTokens[2].AsPrettyText;
						//  identifier_list
						Result = Result + lzbasetype.AdjustPos(sqlstatement.NamelistAsPrettyText(node._name_list, false), lzbasetype.GetPPLength(Result));
						//)
						Result = Result + node.RawTokens[3].AsPrettyText;
					}
					else
						if (node.RawTokens.Count() == 6)
						{
							//for
							Result = Result + node.RawTokens[2].AsPrettyText;
							//(
							Result = Result + node.RawTokens[3].AsPrettyText;
							//xxx
							Result = Result + node.RawTokens[4].AsPrettyText;
							//identifier_list
							Result = Result + lzbasetype.AdjustPos(sqlstatement.NamelistAsPrettyText(node._name_list, false), lzbasetype.GetPPLength(Result));
							//)
							Result = Result + node.RawTokens[5].AsPrettyText;
						}
				//;
				if (node._semicolon != null)
					Result = Result + node._semicolon.AsPrettyText;
			}
			// The result is never null; a wrong owner gives the message text instead.
			return Result;
		}

		public TLzPlsql_PragmaDeclStmtPP(TLzComponent AOwner)
			: base(AOwner)
		{
		}

		[ComVisible(false), CLSCompliant(false)]
		public class FactoryDynMethods : TCustomPP.FactoryDynMethods
		{
			/// <summary>
			/// Shared factory for this printer; it is linked to the base printer factory.
			/// </summary>
			public static FactoryDynMethods FactoryDynMethodsObj = new FactoryDynMethods();

			public FactoryDynMethods()
				: base()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_PragmaDeclStmtPP).TypeHandle;
				this.FClassParent = TCustomPP.FactoryDynMethods.FactoryDynMethodsObj;
			}
			public override object __createobject(TLzComponent AOwner)
			{
				object Result = new TLzPlsql_PragmaDeclStmtPP(AOwner);
				return Result;
			}
		}

	}
}
