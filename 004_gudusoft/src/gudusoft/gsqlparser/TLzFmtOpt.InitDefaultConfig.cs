/*
 * Puts the formatter's option fields into a fixed default state and then runs the remaining
 * initializers. It first assigns plain values for keyword casing, list layout, line breaks,
 * indentation, whitespace padding, line numbering and per-vendor keyword lists. It then calls the
 * highlighter, code-template and shortcut initializers, in that order. Last, it clears FDirty and
 * returns 0, so the object ends the call marked as unchanged.
 */
using System;


using System.Runtime.CompilerServices;


using Borland.Delphi;

using Borland.Vcl;

namespace gudusoft.gsqlparser
{
	internal partial class TLzFmtOpt : System.ComponentModel.Component, System.IDisposable, Borland.Vcl.bq, Borland.Vcl.bv
	{
		/// <summary>
		/// Always returns 0, because result is never reassigned, so a caller learns only that the
		/// method has finished and nothing about its outcome.
		/// </summary>
		public int InitDefaultConfig()
		{
			int result = 0;

			FFmtType = TFmtType.tftGeneral;
			FDbVendor = TDbVendor.DbVMssql;
			FOutputFmt = TOutputFmt.ofSql;
			FOutputVarname = "varname1";

			Fcase_keywords = TCaseOption.coUppercase;
			Fcase_identifier = TCaseOption.coNoChange;
			Fcase_funcname = TCaseOption.coInitCap;
			Fcase_datatype = TCaseOption.coUppercase;
			Fcase_quoted_identifier = TCaseOption.coNoChange;


			FDictionaryFile = "english.dic";

			// These five casing fields take whatever value Fcase_identifier holds at this point
			// (coNoChange as set above). This block must therefore stay after that assignment, or
			// they would pick up an earlier value.
			Fcase_table_name = Fcase_identifier;
			Fcase_column_name = Fcase_identifier;
			Fcase_alias_name = Fcase_identifier;
			Fcase_variable_name = Fcase_identifier;
			Fcase_prefix_identitfer = Fcase_identifier;


			// The select list and the from clause both default to stacked items with a line feed
			// after each comma. This matches FDefaultAlignType and FDefaultCommaOption further
			// down.
			FSelect_Columnlist_Style = TAlignStyle.asStacked;
			FSelect_Columnlist_Comma = TLinefeedsCommaOption.lfAfterComma;
			FSelectItemInNewLine = false;
			FAlignAliasInSelectList = true;

			FSelect_fromclause_Style = TAlignStyle.asStacked;
			FSelect_fromclause_Comma = TLinefeedsCommaOption.lfAfterComma;
			FFromClauseInNewLine = false;
			FSelect_FromclauseJoinOnInNewline = true;

			FAlignJoinWithFromKeyword = false;
			FAndOrUnderWhere = false;


			FInsert_Columnlist_Style = TAlignStyle.asStacked;

			FInsert_Valuelist_Style = TAlignStyle.asStacked;



			FDefaultAlignType = TAlignStyle.asStacked;
			FDefaultCommaOption = TLinefeedsCommaOption.lfAfterComma;




			FBEStyle_createtable_leftBEOnNewline = true;
			FBEStyle_createtable_rightBEOnNewline = true;

			FCreatetable_ListitemInNewLine = true;
			fCreatetable_Fieldlist_Align_option = TAlignOption.aloLeft;
			FCTE_NewlineBeforeAs = true;





			FLinebreakAfterDeclare = false;
			Fdeclare_list_style = TAlignStyle.asStacked;
			Fdeclare_comma_option = TLinefeedsCommaOption.lfAfterComma;


			FLinebreakBeforeParamInExec = true;
			Fexec_first_paramater_in_newline = true;
			Fexec_parameters_style = TAlignStyle.asStacked;
			Fexec_parameters_comma_option = TLinefeedsCommaOption.lfAfterComma;

			Fexec_parameters_align_value = false;



			FCaseWhenThenInSameLine = true;
			FIndent_CaseFromSwitch = 2;
			FIndent_Case_Then = 0;


			FBEStyle_Function_leftBEOnNewline = false;
			FBEStyle_Function_leftBEIndentSize = 0;
			FBEStyle_Function_rightBEOnNewline = false;
			FBEStyle_Function_rightBEIndentSize = 0;
			FBEStyle_Function_FirstParamInNewline = false;



			FParameters_Style = TAlignStyle.asStacked;
			FParameters_LinefeedsComma_option = TLinefeedsCommaOption.lfAfterComma;


			// Function-call arguments default to wrapped rather than stacked. This sets them apart
			// from the other parameter lists here.
			FFunctionCall_Parameters_Style = TAlignStyle.asWrapped;
			FFunctionCall_Parameters_Comma = TLinefeedsCommaOption.lfAfterComma;

			FSelect_keywords_alignOption = TAlignOption.aloLeft;


			FEmptyLines = TEmptyLinesOption.eloRemove;
			FInsertBlankLineInBatchSqls = true;


			FWSPadding_OperatorArithmetic = true;
			FWSPadding_ParenthesesInFunction = false;
			FWSPadding_ParenthesesInExpression = true;
			FWSPadding_ParenthesesInFunctionCall = false;
			FWSPadding_ParenthesesOfSubQuery = false;
			FWSPadding_ParenthesesOfTypename = false;
			FUseTab = false;
			// Output tab size, input tab size, general indent and function body indent all default
			// to 2. Block bodies get 4.
			FTabSize = 2;
			FInputTabSize = 2;
			FIndentLen = 2;
			FBEStyle_Function_BodyIndent = 2;

			FBEStyle_Block_leftBEOnNewline = true;
			FBEStyle_Block_leftBEIndentSize = 2;
			FBEStyle_Block_rightBEIndentSize = 2;
			FBEStyle_BlockIndentSize = 4;
			FBEStyle_IfElseSingleStmtIndentSize = 2;



			FRemoveLinebreakBeforeParse = false;

			FTrimQuotedCharOfEachLine = false;

			FQuotedCharOfEachLine = '"';
			FLineWidth = 999;
			FCompactMode = TCompactMode.cpmNone;
			// FDirty is cleared here and cleared again after the initializer calls at the end, so
			// the final value does not depend on what those calls do to it.
			FDirty = false;
			FTreatDistinctAsVirtualColumn = false;



			// Line numbering is off by default. Its margins are still given values, so turning it
			// on later needs no further setup.
			Flinenumber_enabled = false;
			Flinenumber_0_based = false;
			Flinenumber_leftmargin = 0;
			Flinenumber_rightmargin = 2;


			Fremove_comment = false;

			FNoEmptyLinesBetweenMultiSetStmts = true;




			// The custom keyword and non-keyword strings for the five vendors (DB2, Oracle, MSSQL,
			// MySQL, Access) all start empty, as does the identifier prefix list.
			Fdb2_customized_nonkeywords = "";
			Foracle_customized_nonkeywords = "";
			Fmssql_customized_nonkeywords = "";
			Fmysql_customized_nonkeywords = "";
			Faccess_customized_nonkeywords = "";
			Faccess_customized_keywords = "";
			Fmssql_customized_keywords = "";
			Fmysql_customized_keywords = "";
			Foracle_customized_keywords = "";
			Fdb2_customized_keywords = "";

			Fidentifier_prefix_list = "";

			FUpdate_Columnlist_Style = TAlignStyle.asStacked;


			FIntoClauseInNewline = false;
			FWhereClauseInNewline = false;
			FGroupByClauseInNewline = false;
			FOrderByClauseInNewline = false;
			FHavingClauseInNewline = false;



			FLinefeedsAndOr_option = TLinefeedsAndOrOption.lfbeforeAndOr;

			FSelect_Groupby_Style = TAlignStyle.asStacked;

			FSelect_Orderby_Style = TAlignStyle.asStacked;


			Fexpr_remove_redundant_brackets = false;
			Fexpr_parenthesis_innewline = false;



			FInsert_Parenthesis_in_separate_line = false;
			FInsert_Indent_Select = false;



			// Subqueries default to their parentheses and SELECT on separate lines, with the
			// SELECT indented by 2 and the closing parenthesis by 0.
			FSubquery_NewlineBeforeLeftParentheses = true;
			FSubquery_NewlineBeforeRightParentheses = true;
			FSubquery_IndentRightParentheses = 0;			
			FSubquery_NewlineBeforeSelect = true;
			FSubquery_IndentSelect = 2;
			FSubquery_AlignWithExpr = false;

			FSubquery_Newline_After_IN = false;
			FSubquery_Newline_After_EXISTS = false;
			FSubquery_Newline_After_ComparisonOperator = false;
			FSubquery_Newline_Before_ComparisonOperator = false;

			// The highlighter, template and shortcut initializers run only after every plain
			// option above has been assigned.
			initHighlighterAttributes();

			InitPhpTemplate();
			InitJavaTemplate();
			InitJavaStringBufferTemplate();
			InitVbTemplate();
			InitVbStringBuilderTemplate();
			InitVcTemplate();
			InitCSharpTemplate();
			InitCSharpStringBuilderTemplate();
			InitPascalTemplate();

			InitShortCut();


			// The final clear of FDirty comes after all the initializer calls, so the object
			// always leaves this method with FDirty set to false.
			FDirty = false;
			return result;
		}
	}
}
