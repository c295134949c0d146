/*
 * Builds the pretty-printed text of a TLzPlsql_ExecImmeStmt owner from that statement's fields,
 * laying out the clauses as its GetAsText does but using AsPrettyText. When the expression is a
 * quoted literal, the SQL inside the quotes is itself pretty-printed by a separate Oracle parser.
 * The nested acp metaclass creates instances for a given owner.
 */
using System;
using System.Linq;
using Borland.Delphi;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;



namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
internal class TLzPlsql_ExecImmeStmtPP: TCustomPP
{
	protected internal override string GetAsPrettyText()
	{
		string Result = "";
		TLzPlsql_ExecImmeStmt plsqlexeimmPP = null;
		// A wrong owner type yields an error message as the result text rather than an exception.
		if (!(Owner is TLzPlsql_ExecImmeStmt))
		{
			Result = "Owner class should be TLzPlsql_ExecImmeStmt, error classtype:" + TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
		}
		else
		{
			plsqlexeimmPP = ((TLzPlsql_ExecImmeStmt)Owner);
			string var = "";
			string var1 = "";
			int vari = 0;
			TGSqlParser vargs = null;
			var = Borland.Vcl.Units.SysUtils.Trim(plsqlexeimmPP._expr.AsPrettyText);
			vari = lzbasetype.GetPPLength(var);
			// Only a literal longer than two characters that starts and ends with a single quote
			// is reformatted. For 'abc' of length 5, CopyString from position 2 for 3 characters
			// gives abc.
			if (((vari > 2) && (var[0] == '\'')) && (var[vari - 1] == '\''))
			{
				var1 = Borland.Delphi.Units.System.CopyString(var, 2, vari - 2);
				vargs = new TGSqlParser(TDbVendor.DbVOracle);
				try
				{
					vargs.SqlText.Text = var1;
					int vari1 = vargs.PrettyPrint();
					// A non-zero PrettyPrint result leaves the original literal unchanged, and on
					// success the formatted text is re-quoted.
					if (vari1 == 0)
					{
						var = "'" + lzbasetype.AdjustPos(vargs.FormattedSqlText.Text, 1) + "'";
					}
				}
				finally
				{
					// The nested parser is freed in finally even if formatting throws.
					vargs.Free();
				}
			}
			Result = plsqlexeimmPP.RawTokens[0].AsPrettyText + lzbasetype.DmChars + plsqlexeimmPP.RawTokens[1].AsPrettyText + lzbasetype.DmChars + lzbasetype.AdjustPos(var, 18);
			if (plsqlexeimmPP._into_list != null)
			{
				// The INTO list goes to AdjustPos at the current printed length plus 5, matching
				// GetAsText.
				Result = (((Result + " ") + plsqlexeimmPP._tokeninto.AsPrettyText) + lzbasetype.DmChars) + lzbasetype.AdjustPos(plsqlexeimmPP.IntoExprList.AsPrettyText, (lzbasetype.GetPPLength(Result) + 4) + 1);
			}
			if (plsqlexeimmPP._using_list != null)
			{
				Result = (Result + lzbasetype.return_code + " ") + plsqlexeimmPP._tokenusing.AsPrettyText;
				var = "";
				// Loops i = 0..Count-1 by raising Str1 to Count, so an empty list prints only the
				// USING keyword.
				int Str1 = (plsqlexeimmPP._using_list.Count() - 1);
				int i = 0;
				if (Str1 >= i)
				{
					Str1++;
					do
					{
						var1 = "";
						TLz_DummyNode tempint1 = (plsqlexeimmPP._using_list[i] as TLz_DummyNode);
						// int1 selects the shape: 1 is the node alone, 2 or 3 is token2 then the
						// node, and 4 is token2, DmChars, token3 then the node.
						switch (tempint1.int1)
						{
							case 1:
								var1 = tempint1.node1.AsPrettyText;
								break;
							case 2:
								var1 = (tempint1.token2.AsPrettyText + " ") + tempint1.node1.AsPrettyText;
								break;
							case 3:
								var1 = (tempint1.token2.AsPrettyText + " ") + tempint1.node1.AsPrettyText;
								break;
							case 4:
								var1 = ((tempint1.token2.AsPrettyText + lzbasetype.DmChars) + tempint1.token3.AsPrettyText + " ") + tempint1.node1.AsPrettyText;
								break;
						}
						var += var1;
						// Each item except the last is followed by the next item's TokenBefore as
						// a separator.
						if (i != (plsqlexeimmPP._using_list.Count() - 1))
						{
							var += (plsqlexeimmPP._using_list[i + 1] as TLz_DummyNode).TokenBefore.AsPrettyText;
						}
						++i;
					} while (i != Str1);
				}
				Result = (Result + " ") + var;
			}
			if (plsqlexeimmPP._returnnode.list1 != null)
			{
				Result = lzbasetype.PPAddLinebreak(Result);
				Result = (lzbasetype.PPAddLinebreak(Result) + plsqlexeimmPP._returnnode.token1.AsPrettyText + lzbasetype.DmChars) + plsqlexeimmPP._returnnode.token2.AsPrettyText;
				Result = (Result + " ") + plsqlexeimmPP.ReturnNameList.AsPrettyText;
			}
			if (plsqlexeimmPP._semicolon != null)
			{
				Result = Result + plsqlexeimmPP._semicolon.AsPrettyText;
			}
		}
		return Result;
	}

	static TLzPlsql_ExecImmeStmtPP()
	{
		// Makes the oracleconcretepp unit's class constructor run before this type is used.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
	}

	public TLzPlsql_ExecImmeStmtPP(TLzComponent AOwner):base(AOwner)
	{
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	[System.CLSCompliant(false)]
	public class acp: TCustomPP.CustomPPMeta
	{
        public static TLzPlsql_ExecImmeStmtPP.acp idt = new TLzPlsql_ExecImmeStmtPP.acp();
		public acp()
		{
			FInstanceTypeHandle = typeof(TLzPlsql_ExecImmeStmtPP).TypeHandle;
			FClassParent = gudusoft.gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
		}

		/// <summary>
		/// This factory, reached through the acp metaclass, builds a printer bound to the given
		/// owner.
		/// </summary>
		public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
			object Result = new TLzPlsql_ExecImmeStmtPP(AOwner);
			return Result;
		}
		static acp()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ExecImmeStmtPP).TypeHandle);
		}
	}

}

}
