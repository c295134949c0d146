/*
 * Pretty-prints a PL/SQL procedure or function: header, parameter list, return clause, authid,
 * is/as, declarations, body, exception handlers and end. Before it reads each parameter's or
 * declaration's text, it writes an alignment width into that child's fPP.dummyint1. The children's
 * printers read that width, so the assignment has to come before the AsPrettyText call.
 */
using System;
namespace gudusoft.gsqlparser {
	[Borland.Delphi.TUnitName(@"gudusoft.gsqlparser.oracleconcretepp")]
	internal class TLzPlsql_SubProgramPP : gsqlparser.TCustomPP {
		static TLzPlsql_SubProgramPP() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gsqlparser.Units.oracleconcretepp).TypeHandle);
		}
		
		protected internal override string GetAsPrettyText() {
			string result = null;
			int i = 0;
			result = "";
			if (!(Owner is gsqlparser.TLzPlsql_SubProgram)) {
				result = @"Owner class should be TLzPlsql_SubProgram, error classtype:" + gsqlparser.TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as gsqlparser.TLzComponent.vg);
			}
			else {
				gsqlparser.TLzPlsql_SubProgram FOwner = (gsqlparser.TLzPlsql_SubProgram) Owner;
				if (FOwner._CreateNode != null) {
					result = FOwner._CreateNode.AsPrettyText;
				}
				else {
					result = "";
				}
				
				// The DmChars separator is added only after non-empty create text, so a plain
				// subprogram does not start with it.
				if ((!(string.IsNullOrEmpty(result))) && (result.Length > 0)) {
					result = result + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars);
				}
				
				if (FOwner._stMap_or_order != null) {
					result = @"" + result + @"" + FOwner._stMap_or_order.AsPrettyText + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars);
				}
				
				if (FOwner._stMember_or_static != null) {
					result = @"" + result + @"" + FOwner._stMember_or_static.AsPrettyText + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars);
				}
				
				result = @"" + result + @"" + FOwner.RawTokens[0].AsPrettyText;
				result = @"" + result + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars) + @"" + FOwner._procedure_name.AsPrettyText;
				string parajoin = "";
				// if param is linefeed joined.
				int linejoin = 0;
				i = 0;
				if ((FOwner._parameters != null) && (FOwner._parameters.Count() > 0)) {
					// Only the stacked style computes a width; in any other style i stays 0. The
					// width is the longest name, where every name after the first counts linejoin
					// extra characters for the comma text placed before it.
					if (gsqlparser.Units.lzbasetype.gFmtOpt.Parameters_Style == TAlignStyle.asStacked) {
						i = gsqlparser.Units.lzbasetype.GetPPLength((FOwner._parameters[0] as gsqlparser.TLzPlsql_ParameterDecl)._parameter_name.SourceCode);
						linejoin = 0;
						// linejoin is 1 for lfBeforeComma and 2 for lfbeforeCommaWithSpace: how
						// far a leading comma pushes the name along its line.
						if (gsqlparser.Units.lzbasetype.gFmtOpt.Parameters_Comma == TLinefeedsCommaOption.lfBeforeComma) {
							linejoin = 1;
						}
						
						if (gsqlparser.Units.lzbasetype.gFmtOpt.Parameters_Comma == TLinefeedsCommaOption.lfbeforeCommaWithSpace) {
							linejoin = 2;
						}
						
						{
							int i_stop = FOwner._parameters.Count() - 1;
							int i_step = 1;
							// Example: with name lengths 1, 2, 3 under lfBeforeComma, i goes 1,
							// then 3, then 4. The first parameter gets width 4 and the others get
							// 3, so the names and their leading commas all end in the same column.
							for (int i_ = 1; i_ <= i_stop; i_ += i_step) {
								if ((FOwner._parameters[i_] as gsqlparser.TLzPlsql_Node).Nodetype == TNodeTag.T_Plsql_ParameterDecl) {
									if (gsqlparser.Units.lzbasetype.GetPPLength((FOwner._parameters[i_] as gsqlparser.TLzPlsql_ParameterDecl)._parameter_name.SourceCode) + linejoin > i) {
										i = gsqlparser.Units.lzbasetype.GetPPLength((FOwner._parameters[i_] as gsqlparser.TLzPlsql_ParameterDecl)._parameter_name.SourceCode) + linejoin;
									}
									
								}
								
							}
						}
					}
					
					// The list starts on a new line with five spaces and the open token;
					// AdjustPos(parajoin, 6) then places the parameters at position 6.
					result = gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + @"" + Borland.Delphi.Units.System.StringOfChar(' ', 5) + @"" + FOwner._parametersnode.RawTokens[0].AsPrettyText;
					{
						int i_stop = FOwner._parameters.Count() - 1;
						int i_step = 1;
						for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
							if (i_ == 0) {
								(FOwner._parameters[i_] as gsqlparser.TLzPlsql_ParameterDecl).fPP.dummyint1 = i;
							}
							else {
								(FOwner._parameters[i_] as gsqlparser.TLzPlsql_ParameterDecl).fPP.dummyint1 = i - linejoin;
							}
							
							// Each parameter is adjusted to the current length of the text already
							// joined, so its own continuation lines follow on from where it
							// starts.
							parajoin = @"" + parajoin + @"" + gsqlparser.Units.lzbasetype.AdjustPos((FOwner._parameters[i_] as gsqlparser.TLzPlsql_ParameterDecl).AsPrettyText, gsqlparser.Units.lzbasetype.GetPPLength(parajoin));
							if (i_ != FOwner._parameters.Count() - 1) {
								// t1 is the token just before the next parameter, the separator
								// taken from the source.
								string t1 = (FOwner._parameters[i_ + 1] as gsqlparser.TLzPlsql_ParameterDecl).TokenBefore.AsPrettyText;
								if (gsqlparser.Units.lzbasetype.gFmtOpt.Parameters_Style == TAlignStyle.asWrapped) {
									parajoin = @"" + parajoin + @"" + t1;
								}
								
								// Stacked layouts differ in where the line break falls around the
								// comma: after it with no space, before it, or before it followed
								// by DmChars. Any other option keeps the comma inline.
								if (gsqlparser.Units.lzbasetype.gFmtOpt.Parameters_Style == TAlignStyle.asStacked) {
									if (gsqlparser.Units.lzbasetype.gFmtOpt.Parameters_Comma == TLinefeedsCommaOption.lfbeforeCommaNoSpace) {
										parajoin = gsqlparser.Units.lzbasetype.PPAddLinebreak(@"" + parajoin + @"" + t1);
									}
									else if (gsqlparser.Units.lzbasetype.gFmtOpt.Parameters_Comma == TLinefeedsCommaOption.lfBeforeComma) {
										parajoin = @"" + gsqlparser.Units.lzbasetype.PPAddLinebreak(parajoin) + @"" + t1;
									}
									else if (gsqlparser.Units.lzbasetype.gFmtOpt.Parameters_Comma == TLinefeedsCommaOption.lfbeforeCommaWithSpace) {
										parajoin = @"" + gsqlparser.Units.lzbasetype.PPAddLinebreak(parajoin) + @"" + t1 + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars);
									}
									else {
										parajoin += t1;
									}
									
								}
								
							}
							
						}
					}
					
					result = @"" + result + @"" + gsqlparser.Units.lzbasetype.AdjustPos(parajoin, 6) + @"" + FOwner._parametersnode.RawTokens[1].AsPrettyText;
				}
				
				// Functions add the return type on a new line, then pipelined, then each hint
				// token, all joined by DmChars.
				if (FOwner._isFunction) {
					result = @"" + gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + @"" + FOwner._tokenreturn.AsPrettyText + @"" + " " + @"" + FOwner._plsql_datatype.AsPrettyText;
					if (FOwner._stPipelined != null) {
						result = @"" + result + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars) + @"" + FOwner._stPipelined.AsPrettyText;
					}
					
					if (FOwner._opt_funchint != null) {
						{
							int i_stop = FOwner._opt_funchint.RawTokens.Count() - 1;
							int i_step = 1;
							for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
								result = @"" + result + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars) + @"" + FOwner._opt_funchint.RawTokens[i_].AsPrettyText;
							}
						}
					}
					
				}
				
				if (FOwner._opt_authid != null) {
					result = gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + @"" + (FOwner._opt_authid as gsqlparser.TLz_DummyNode).token1.AsPrettyText + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars) + @"" + (FOwner._opt_authid as gsqlparser.TLz_DummyNode).token2.AsPrettyText;
				}
				
				result = gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + @"" + FOwner._isas.AsPrettyText;
				string decl_join = "";
				// i is reused here as the longest printed variable name among the variable
				// declarations. Every declaration receives it, including the non-variable ones.
				if (FOwner._decl_stmts != null) {
					i = 0;
					{
						int i_stop = FOwner._decl_stmts.Count() - 1;
						int i_step = 1;
						for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
							if ((FOwner._decl_stmts[i_] as gsqlparser.TLzPlsql_Stmt).Nodetype == TNodeTag.T_Plsql_VarDecl) {
								if (gsqlparser.Units.lzbasetype.GetPPLength((FOwner._decl_stmts[i_] as gsqlparser.TLzPlsql_VarDeclStmt).VarNameAsPrettyText) > i) {
									i = gsqlparser.Units.lzbasetype.GetPPLength((FOwner._decl_stmts[i_] as gsqlparser.TLzPlsql_VarDeclStmt).VarNameAsPrettyText);
								}
								
							}
							
						}
					}
					{
						int i_stop = FOwner._decl_stmts.Count() - 1;
						int i_step = 1;
						for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
							// use variable i to hold the max length of variable name.
							(FOwner._decl_stmts[i_] as gsqlparser.TLzPlsql_Stmt).fPP.dummyint1 = i;
							decl_join = @"" + decl_join + @"" + (FOwner._decl_stmts[i_] as gsqlparser.TLzPlsql_Stmt).AsPrettyText;
							if (i_ != FOwner._decl_stmts.Count() - 1) {
								decl_join = gsqlparser.Units.lzbasetype.PPAddLinebreak(decl_join);
							}
							
						}
					}
					
					// The declarations block begins on a new line, indented by IndentLen spaces.
					result = @"" + gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + @"" + Borland.Delphi.Units.System.StringOfChar(' ', gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + @"" + gsqlparser.Units.lzbasetype.AdjustPos(decl_join, gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
				}
				
				// RawTokens[1] always follows on its own line, even when there are no declarations
				// or statements.
				result = @"" + result + @"" + gsqlparser.Units.lzbasetype.return_code + @"" + FOwner.RawTokens[1].AsPrettyText;
				if (FOwner._proc_sect != null) {
					// The body is printed through procsect, not straight from _proc_sect.
					result = @"" + result + @"" + gsqlparser.Units.lzbasetype.return_code + @"" + Borland.Delphi.Units.System.StringOfChar(' ', gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + @"" + gsqlparser.Units.lzbasetype.AdjustPos(FOwner.procsect.AsPrettyText, gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
				}
				
				decl_join = "";
				if (FOwner._opt_exception_clause != null) {
					string t1 = FOwner._tokenexception.AsPrettyText;
					{
						int i_stop = FOwner._opt_exception_clause.Count() - 1;
						int i_step = 1;
						for (int i_ = 0; i_ <= i_stop; i_ += i_step) {
							// Handlers are separated by return_code, and the block is indented by
							// IndentLen under the exception token.
							decl_join = @"" + decl_join + @"" + (FOwner._opt_exception_clause[i_] as gsqlparser.TLzPlsql_Exceptionhandler).AsPrettyText;
							if (i_ != FOwner._opt_exception_clause.Count() - 1) {
								decl_join = @"" + decl_join + @"" + gsqlparser.Units.lzbasetype.return_code;
							}
							
						}
					}
					decl_join = @"" + t1 + @"" + gsqlparser.Units.lzbasetype.return_code + @"" + Borland.Delphi.Units.System.StringOfChar(' ', gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + @"" + gsqlparser.Units.lzbasetype.AdjustPos(decl_join, gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
					result = @"" + result + @"" + gsqlparser.Units.lzbasetype.return_code + @"" + decl_join;
				}
				
				// RawTokens[2] closes the subprogram, followed by the optional label and
				// semicolon.
				result = @"" + result + @"" + gsqlparser.Units.lzbasetype.return_code + @"" + FOwner.RawTokens[2].AsPrettyText;
				if (FOwner._opt_labelname != null) {
					result = @"" + result + @"" + " " + @"" + FOwner._opt_labelname.AsPrettyText;
				}
				
				if (FOwner._semicolon != null) {
					result = @"" + result + @"" + FOwner._semicolon.AsPrettyText;
				}
				
			}
			
			return result;
		}
		
		public TLzPlsql_SubProgramPP(gsqlparser.TLzComponent AOwner) : base(AOwner) {
		}
		
		
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaClass : gsqlparser.TCustomPP.CustomPPMeta {
			/// <summary>
			/// Factory used through the class reference to build a printer for a given owner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(gsqlparser.TLzComponent AOwner) {
				object result = new gsqlparser.TLzPlsql_SubProgramPP(AOwner);
				return result;
			}
			
			
			public static gsqlparser.TLzPlsql_SubProgramPP.MetaClass Instance;
			static MetaClass() {
				// Creating the shared Instance also forces this printer type's static initializer
				// to run.
				Instance = new gsqlparser.TLzPlsql_SubProgramPP.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gsqlparser.TLzPlsql_SubProgramPP).TypeHandle);
			}
			
			
			public MetaClass() : base() {
				FInstanceTypeHandle = typeof(gsqlparser.TLzPlsql_SubProgramPP).TypeHandle;
				FClassParent = gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
			}
			
		}
		
	}
}
