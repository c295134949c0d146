/*
 * Holds a large set of option values as internal fields of enum, bool, int, char and string types,
 * and provides setter methods for the first group of them. Most of these setters compare the
 * incoming value with the stored one and set the shared FDirty flag when they differ, then store
 * the value in every case. The rest store the value without touching FDirty. Nothing in this code
 * clears FDirty, so once any tracked option changes it stays true until something outside these
 * setters resets it. SetTabSize and SetIdentLen store the result of ValueInRange rather than the
 * raw argument, and SetDictionaryFile also forwards the path to wb, which must already be
 * assigned.
 */
namespace gudusoft.gsqlparser
{
	using System;
	
	
	using System.Runtime;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Delphi.System;
	using Borland.Delphi.Classes;
	using Borland.Delphi.Units;
	using Borland.Vcl;
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzbasetype")]
	internal partial class TLzFmtOpt : global::System.ComponentModel.Component, global::System.IDisposable, Borland.Vcl.bq, Borland.Vcl.bv
	{
		/// <summary>
		/// Keyword casing option, written through Setcase_keywords, which sets FDirty when the
		/// value changes.
		/// </summary>
		internal TCaseOption Fcase_keywords;
		/// <summary>
		/// Written by SetConfigFile as a plain store. No file is read or checked when it is
		/// assigned.
		/// </summary>
		internal string FConfigFile;
		/// <summary>
		/// Four keyword alignment options. Only the select one is dirty-tracked: SetUpdate_,
		/// SetInsert_ and SetDelete_keywords_align assign without setting FDirty.
		/// </summary>
		internal TAlignOption FUpdate_keywords_alignOption;
		internal TAlignOption FSelect_keywords_alignOption;
		internal TAlignOption FInsert_keywords_alignOption;
		internal TAlignOption FDelete_keywords_alignOption;
		/// <summary>
		/// Style fields for several column lists. The setters for Select columns, order by, group
		/// by, parameters, insert columns and update columns set FDirty on change. The having and
		/// delete setters do not.
		/// </summary>
		internal TAlignStyle FSelect_Columnlist_Style;
		internal TAlignStyle FSelect_Orderby_Style;
		internal TAlignStyle FSelect_Having_Style;
		internal TAlignStyle FSelect_Groupby_Style;
		internal TAlignStyle FParameters_Style;
		internal TAlignStyle FInsert_Columnlist_Style;
		internal TAlignStyle FUpdate_Columnlist_Style;
		internal TAlignStyle FDelete_Columnlist_Style;
		/// <summary>
		/// Set by SetAssignment_option without change tracking.
		/// </summary>
		internal TAssignmentOption FAssignment_option;
		internal TAlignStyle FInsert_Valuelist_Style;
		/// <summary>
		/// The and/or line-feed option is dirty-tracked by its setter. The comma option below it is
		/// stored untracked.
		/// </summary>
		internal TLinefeedsAndOrOption FLinefeedsAndOr_option;
		internal TLinefeedsCommaOption FLinefeedsComma_option;
		/// <summary>
		/// The from-clause style setter sets FDirty on change. SetExpression_Align_Style just
		/// assigns.
		/// </summary>
		internal TAlignStyle FSelect_fromclause_Style;
		internal TAlignStyle FExpression_Align_Style;
		/// <summary>
		/// FVarAlign_option and FParameters_align_option are stored untracked.
		/// FParameters_LinefeedsComma_option sets FDirty when changed.
		/// </summary>
		internal TAlignOption FVarAlign_option;
		internal TAlignOption FParameters_align_option;
		internal TLinefeedsCommaOption FParameters_LinefeedsComma_option;
		/// <summary>
		/// Create-table field-list options. The style and the lower-case-prefixed align option are
		/// dirty-tracked. The comma option is not.
		/// </summary>
		internal TAlignStyle FCreatetable_Fieldlist_Style;
		/// <summary>
		/// Written by SetCreatetable_Fieldlist_Style_option despite that setter's name. Keep the
		/// two in step if either is renamed.
		/// </summary>
		internal TAlignOption fCreatetable_Fieldlist_Align_option;
		internal TLinefeedsCommaOption FCreatetable_Fieldlist_Comma_option;
		/// <summary>
		/// Vendor, output format and output variable name all set FDirty when changed through their
		/// setters.
		/// </summary>
		internal TDbVendor FDbVendor;
		internal TOutputFmt FOutputFmt;
		internal string FOutputVarname;
		/// <summary>
		/// Identifier and function-name casing, both dirty-tracked by their setters.
		/// </summary>
		internal TCaseOption Fcase_identifier;
		internal TCaseOption Fcase_funcname;
		/// <summary>
		/// SetSelect_ColumnAlias_IsAlign stores this untracked. SetAndOrUnderWhere, just below, is
		/// tracked.
		/// </summary>
		internal bool FSelect_ColumnAlias_IsAlign;
		internal bool FAndOrUnderWhere;
		/// <summary>
		/// Stored by Setfunctionparamsalignstyle without touching FDirty.
		/// </summary>
		internal TAlignStyle Ffunctionparamsalignstyle;
		/// <summary>
		/// Compact mode and maximum line length are dirty-tracked by their setters.
		/// </summary>
		internal TCompactMode FCompactMode;
		internal int FMaxLengthPerLine;
		/// <summary>
		/// The linebreak, quoted-character, trim and tab flags below are each dirty-tracked by
		/// their setters.
		/// </summary>
		internal bool FRemoveLinebreakBeforeParse;
		internal bool FTrimQuotedCharOfEachLine;
		internal char FQuotedCharOfEachLine;
		internal bool FUseTab;
		/// <summary>
		/// Stored through ValueInRange by SetTabSize, so the field can differ from the argument
		/// passed in.
		/// </summary>
		internal int FTabSize;
		/// <summary>
		/// Word builder that SetDictionaryFile writes to. It must be non-null whenever that setter
		/// is called.
		/// </summary>
		internal TLzWordBuilder wb;
		/// <summary>
		/// Kept alongside wb.dictionaryfile; SetDictionaryFile writes both with the same value.
		/// </summary>
		internal string FDictionaryFile;
		/// <summary>
		/// FSortDeclareVars and FAlignIFStatement have setters that do not set FDirty.
		/// </summary>
		internal bool FSortDeclareVars;
		internal bool FAlignIFStatement;
		/// <summary>
		/// Dirty-tracked by SetEmptyLines.
		/// </summary>
		internal TEmptyLinesOption FEmptyLines;
		/// <summary>
		/// Written by SetIdentLen, whose name differs from the field's. The value goes through
		/// ValueInRange first.
		/// </summary>
		internal int FIndentLen;
		/// <summary>
		/// These three newline flags are dirty-tracked by their setters. They are the last fields
		/// in declaration order that have a setter here.
		/// </summary>
		internal bool FSelectItemInNewLine;
		internal bool FFromClauseInNewLine;
		internal bool FLinebreakAfterDeclare;
		/// <summary>
		/// From this field on, no setter in this code writes the option, so these fields are
		/// assigned directly and changing them does not set FDirty.
		/// </summary>
		internal bool FInsertBlankLineInBatchSqls;
		internal bool FAlignAliasInSelectList;
		/// <summary>
		/// Shares the TLinefeedsAndOrOption type with FLinefeedsAndOr_option but is a separate
		/// value.
		/// </summary>
		internal TLinefeedsAndOrOption FMatheMaticalOption;
		internal bool FMssqlIgnoreSemiColon;
		internal int FEmptyLinesBetweenCmtAndSql;
		internal bool FLinebreakBeforeParamInExec;
		internal int FIndent_CaseFromSwitch;
		/// <summary>
		/// Brace-style settings come in General, Function, Block and createtable variants. The bool
		/// fields act as switches and the int fields hold sizes or thresholds for the same variant.
		/// </summary>
		internal bool FBEStyle_Function_ProhibitBlanklinesAfterLeftBE;
		internal bool FBEStyle_General_ProhibitBlanklinesAfterLeftBE;
		internal bool FBEStyle_General_leftBEOnNewline;
		internal bool FBEStyle_General_DontInsertBlanklineBeforeSingleRightBE;
		internal bool FBEStyle_General_EmptyBECuddle;
		internal bool FBEStyle_Function_rightBEOnNewline;
		internal bool FBEStyle_Function_DontInsertBlanklineBeforeSingleRightBE;
		internal bool FBEStyle_Function_leftBEOnNewline;
		internal bool FBEStyle_Function_EmptyBECuddle;
		internal bool FBEStyle_General_rightBEOnNewline;
		internal int FBEStyle_General_NOLToInsertBlanklineBeforeRightBE;
		internal int FBEStyle_Function_IndentSizeAfterRightBE;
		internal int FBEStyle_General_CuddleBEIndentSize;
		internal int FBEStyle_General_rightBEIndentSize;
		internal int FBEStyle_General_leftBEIndentSize;
		internal int FBEStyle_General_IndentSizeAfterRightBE;
		internal int FBEStyle_Function_NOLToInsertBlanklineAfterLeftBE;
		internal int FBEStyle_General_NOLToInsertBlanklineAfterLeftBE;
		internal int FBEStyle_Function_NOLToInsertBlanklineBeforeRightBE;
		internal int FBEStyle_Function_leftBEIndentSize;
		internal int FBEStyle_Function_CuddleBEIndentSize;
		internal int FBEStyle_Function_rightBEIndentSize;
		/// <summary>
		/// Flags for the BEPInsertion group, one per statement kind in the name.
		/// </summary>
		internal bool FBEPInsertion_IfElse;
		internal bool FBEPInsertion_While;
		internal bool FBEPInsertion_DoWhile;
		internal bool FBEPInsertion_Conditions;
		internal bool FBEPInsertion_For;
		internal bool FIfElse_TreatAsOneStmt;
		internal bool FIfElse_SingleElseStmtInOneLine;
		internal bool FIfElse_SingleIfStmtInOneLine;
		/// <summary>
		/// The WSAB and WSPadding groups are all bool switches. None of them carries an amount.
		/// </summary>
		internal bool FWSAB_BeforeLeftParenthesesOfFucntionCall;
		internal bool FWSAB_BeforeOperatorComma;
		internal bool FWSPadding_ParenthesesOfForStmt;
		internal bool FWSPadding_OperatorArithmetic;
		internal bool FWSAB_BeforeOperatorCaseColon;
		internal bool FWSPadding_NoPaddingOfEmptyBrackets;
		internal bool FWSPadding_OperatorConcatenationOP;
		internal bool FWSPadding_ParenthesesInFunctionCall;
		internal bool FWSPadding_ParenthesesInExpression;
		internal bool FWSAB_BeforeLeftParenthesesOfFucntion;
		internal bool FWSAB_BeforeOperatorLabelColon;
		internal bool FWSPadding_OperatorComparison;
		internal bool FWSPadding_OperatorAssignment;
		internal bool FEmptyStmt_InOneLine;
		internal bool FWSAB_BeforeLeftParenthesesOfCatchStmt;
		internal bool FWSAB_AfterOperatorTildes;
		internal bool FWSAB_BeforeLeftParenthesesOfReturnStmt;
		internal bool FWSAB_BeforeLeftParenthesesOfWhileStmt;
		internal bool FWSAB_BeforeOperatorSemiColon;
		internal bool FWSAB_AfterOperatorBangs;
		internal bool FWSPadding_ParenthesesOfSwitchStmt;
		internal bool FWSAB_BeforeLeftParenthesesOfSwitchStmt;
		internal bool FWSPadding_Brackets;
		internal bool FWSAB_AfterOperatorComma;
		internal bool FWSAB_AfterOperatorLabelColon;
		internal bool FWSPadding_ParenthesesInFunction;
		internal bool FWSPadding_ParenthesesOfCatchStmt;
		internal bool FWSPadding_CombineParenthesesToPreventWS;
		internal bool FWSAB_BeforeLeftParenthesesOfIfStmt;
		internal bool FWSPadding_OperatorBitWise;
		internal bool FWSPadding_ParenthesesOfIfStmt;
		internal bool FWSPadding_NoPaddingInEmptyParentheses;
		internal bool FWSPadding_ParenthesesOfWhileStmt;
		internal bool FWSAB_BeforeOperatorBangs;
		internal bool FWSAB_BeforeLeftParenthesesOfForStmt;
		internal bool FWSAB_BeforeOperatorTildes;
		internal bool FWSAB_BeforeLeftParenthesesOfCastStmt;
		/// <summary>
		/// The BL group holds integers rather than flags, unlike the neighbouring groups.
		/// </summary>
		internal int FBL_InsertBlanklinesBetweenDifferentStmtType;
		internal int FBL_InsertBlanklinesBetweenCaseBlock;
		internal int FBL_InsertBlanklinesBeforeBranchStmt;
		internal int FBL_InsertBlanklinesBeforeFirstCaseBlock;
		internal int FBL_InsertBlanklinesAfterBlockStmt;
		internal int FBL_InsertBlankAfterDeclareVars;
		internal int FBL_InsertBlankBeforeDeclareVars;
		internal int FBL_KeepBlanklinesToN;
		internal int FBL_InsertBlanklinesBeforeBlockStmt;
		/// <summary>
		/// The LW group. FLW_MaxLineLength is a separate field from FMaxLengthPerLine and
		/// FLineWidth, and nothing here keeps those three in step.
		/// </summary>
		internal bool FLW_WrapBeforeConditionalOperator;
		internal bool FLW_WrapLinesEvenIfCommentExceedMaxLineLength;
		internal int FLW_MaxLineLength;
		internal bool FLW_WrapBeforeLeftParentheses;
		internal bool FLW_WrapBeforeAssignmentOperator;
		internal bool FLW_EnableLineWrapping;
		internal bool FLW_WrapBeforeComparisonOperator;
		internal bool FLW_WrapBeforeArithmeticOperator;
		/// <summary>
		/// The AL group consists entirely of bool fields.
		/// </summary>
		internal bool FAL_AssignmentExceedMaxLine;
		internal bool FAL_TrailingComments;
		internal bool FAL_Assignment;
		internal bool FAL_MinSpacesToSeperateTrailingCommentsFromCode;
		internal bool FAL_VariableDeclarationExceedMaxLine;
		internal bool FAL_IndentAssignmentByTab;
		internal bool FAL_IndentVariableDeclarationByTab;
		internal bool FAL_VariableDeclaration;
		internal bool FAL_IdentTrailingCommentsByTab;
		internal bool FAL_TrailingCommentsExceedMaxLine;
		/// <summary>
		/// The CMT group. The first six are bools, and the six blank-line settings that follow are
		/// ints.
		/// </summary>
		internal bool FCMT_FormatBlockComment;
		internal bool FCMT_IndentContentOfCommentBeginInFirstColumn;
		internal bool FCMT_FormatSingleLineComment;
		internal bool FCMT_FormatTrailingComment;
		internal bool FCMT_FormatEndOfLineComment;
		internal bool FCMT_NeverFormatCommentBeginInFirstColumn;
		internal int FCMT_BlanklinesBeforeBlockComment;
		internal int FCMT_BlanklinesAfterEndOfLineComment;
		internal int FCMT_BlanklinesBeforeSingleLineComment;
		internal int FCMT_BlanklinesAfterBlockComment;
		internal int FCMT_BlanklinesBeforeEndOfLineComment;
		internal int FCMT_BlanklinesAfterSingleLineComment;
		/// <summary>
		/// Subquery settings. Two of them are integer indents; the rest are bools.
		/// </summary>
		internal bool FSubquery_NewlineBeforeSelect;
		internal bool FSubquery_NewlineBeforeLeftParentheses;
		internal bool FSubquery_NewlineBeforeRightParentheses;
		internal int FSubquery_IndentSelect;
		internal int FSubquery_IndentRightParentheses;
		/// <summary>
		/// Select list item settings. The two comma spacing values are ints, separate from the bool
		/// layout flags.
		/// </summary>
		internal bool FSelect_ListitemInNewLine;
		internal bool FSelect_ListitemAlignByName;
		internal bool FSelect_ListitemCommaInNewLine;
		internal int FSelect_ListitemSpaceAfterComma;
		internal int FSelect_ListitemSpaceBeforeComma;
		/// <summary>
		/// From-clause counterparts of the select list item settings, plus the join-on newline flag
		/// and its integer indent.
		/// </summary>
		internal bool FSelect_FromclauseAlignByTablename;
		internal bool FSelect_FromclauseInNewLine;
		internal bool FSelect_FromclauseCommaInNewline;
		internal int FSelect_FromclauseSpaceAfterComma;
		internal int FSelect_FromclauseSpaceBeforeComma;
		internal bool FSelect_FromclauseJoinOnInNewline;
		internal int FSelect_FromclauseJoinOnIndentSize;
		internal bool FWSAB_AfterCommaInFuncArgs;
		internal bool FWSAB_BeforeCommaInFuncArgs;
		internal int FLW_WrapBeforeLeftParenthesesOfFuncCallIndentSize;
		internal bool FLW_WrapBeforeLeftParenthesesOfFuncCall;
		internal bool FWSAB_BeforeCommaInExpr;
		internal bool FWSAB_AfterCommaInExpr;
		/// <summary>
		/// Block variant of the brace-style group, declared apart from the General and Function
		/// variants above.
		/// </summary>
		internal int FBEStyle_BlockIndentSize;
		internal bool FBEStyle_Block_DontInsertBlanklineBeforeSingleRightBE;
		internal bool FBEStyle_Block_ProhibitBlanklinesAfterLeftBE;
		internal bool FBEStyle_Block_EmptyBECuddle;
		internal bool FBEStyle_Block_leftBEOnNewline;
		internal bool FBEStyle_Block_rightBEOnNewline;
		internal int FBEStyle_Block_rightBEIndentSize;
		internal int FBEStyle_Block_NOLToInsertBlanklineBeforeRightBE;
		internal int FBEStyle_Block_NOLToInsertBlanklineAfterLeftBE;
		internal int FBEStyle_Block_IndentSizeAfterRightBE;
		internal int FBEStyle_Block_CuddleBEIndentSize;
		internal int FBEStyle_Block_leftBEIndentSize;
		/// <summary>
		/// An int, not a TLinefeedsAndOrOption like the other and/or settings.
		/// </summary>
		internal int FExpr_AndOrWithNewline;
		/// <summary>
		/// Createtable brace-style settings. Only the two newline flags and the two indent sizes
		/// exist for this variant.
		/// </summary>
		internal bool FBEStyle_createtable_rightBEOnNewline;
		internal bool FBEStyle_createtable_leftBEOnNewline;
		internal int FBEStyle_createtable_leftBEIndentSize;
		internal int FBEStyle_createtable_rightBEIndentSize;
		internal bool FCreatetable_ListitemInNewLine;
		internal bool FCreatetable_ListitemCommaInNewLine;
		internal bool FCreatetable_ListitemAlignByName;
		internal int FCreatetable_ListitemSpaceBeforeComma;
		internal int FCreatetable_ListitemSpaceAfterComma;
		internal bool FWSPadding_ParenthesesOfTypename;
		internal bool Ftypename_spaceafter;
		/// <summary>
		/// An int, while the neighbouring select list settings are mostly bools.
		/// </summary>
		internal int FSelect_ListitemFitInOneLine;
		internal bool FSubquery_AlignWithExpr;
		internal bool FWSAS_AfterCommaGeneral;
		internal bool FWSAS_BeforeCommaGeneral;
		internal int FBEStyle_Function_BodyIndent;
		internal bool FBEStyle_Function_FirstParamInNewline;
		internal bool FBEStyle_Function_ParamFitInOneLine;
		internal int FLW_WrapTokenIndentSize;
		internal bool FCTE_NewlineBeforeAs;
		internal int FCTE_QueryIndentSize;
		internal bool FAlignSetVariableInSelectList;
		internal bool FAL_AlignWithinLineWidth;
		internal bool FDeclareVar_FirstVarInNewline;
		internal bool FAL_EqualInSetStmt;
		/// <summary>
		/// Default list fit value as an int, declared alongside FDefaultAlignType and
		/// FDefaultCommaOption further down.
		/// </summary>
		internal int FDefaultListFitIntoOne;
		internal int FBL_BlanklinesBetweenSqlInBlock;
		internal int FBL_BlanklinesBetweenSeparateSql;
		internal bool FBL_NoBlanklinesBeforeFirstSqlInBlock;
		internal int FWSGap_EndLineComment;
		internal bool FMDF_WrapParenthesisIfCondition;
		internal bool FMDF_WrapBeginEndIf;
		internal int FMDF_KeepStmtTerminator;
		internal int FWS_SpaceBeofeStmtTerminator;
		internal bool FAndOrAlignWhereClause;
		internal string Fuserdefinekeywords;
		internal TCaseOption Fcase_datatype;
		internal int FBEStyle_IfElseSingleStmtIndentSize;
		/// <summary>
		/// Shared change flag. Tracked setters only ever set it to true, and nothing here sets it
		/// back to false.
		/// </summary>
		internal bool FDirty;
		/// <summary>
		/// Kept apart from FMaxLengthPerLine and FLW_MaxLineLength; no code here links them.
		/// </summary>
		internal int FLineWidth;
		internal string FDemoSqlFile;
		internal bool FExpr_AndOrAlignWithTopLevelExpr;
		internal bool FFetchCursor_FirstVariableInNewline;
		internal int FFetchCursor_VariablesFitIntoOneline;
		/// <summary>
		/// Insert field-list and value-list layout. Each list has its own padding, newline, spacing
		/// and fit-into-one-line values.
		/// </summary>
		internal bool FInsert_FieldParenthesisPadding;
		internal bool FInsert_FieldLeftparenInNewline;
		internal bool FInsert_FieldRightParenInNewline;
		internal int FInsert_FieldSpaceBeforeLeftParen;
		internal int FInsert_FieldSpaceBeforeRightparen;
		internal int FInsert_FieldInOneLine;
		internal bool FInsert_FieldFirstItemInNewline;
		internal bool FInsert_ValueRightParenInNewline;
		internal bool FInsert_ValueLeftparenInNewline;
		internal bool FInsert_ValueFirstItemInNewline;
		internal bool FInsert_ValueParenthesisPadding;
		internal int FInsert_ValueSpaceBeforeLeftParen;
		internal int FInsert_ValueInOneLine;
		internal int FInsert_ValueSpaceBeforeRightparen;
		/// <summary>
		/// Update value-list layout, with only a first-item flag and a fit count.
		/// </summary>
		internal bool FUpdate_ValueFirstItemInNewline;
		internal int FUpdate_ValueInOneLine;
		internal bool FCMT_AlignContinuouslyEndOfLineComment;
		/// <summary>
		/// Format type and margin number, both assigned directly with no setter.
		/// </summary>
		internal TFmtType FFmtType;
		internal int FMarginNum;
		internal bool FCase_Variable_KeepSameAsDeclare;
		internal bool FlangConverterKeepLayout;
		internal int FHighlightingFontsize;
		internal string FHighlightingFontname;
		internal int FHighlightingFontsize2;
		/// <summary>
		/// These strings come in nine prefixes: java, javasb, vc, vb, vbsb, Pascal, php, CSharp and
		/// CSharpsb. Each prefix has exactly four variants, FirstLineStr, FirstCharOfEachLine,
		/// LastCharOfEachLine and LastCharOfLastLine, declared in mixed order.
		/// </summary>
		internal string FjavaFirstLineStr;
		internal string FCSharpFirstLineStr;
		internal string FvcLastCharOfLastLine;
		internal string FvbsbLastCharOfEachLine;
		internal string FvbsbFirstCharOfEachLine;
		internal string FPascalLastCharOfLastLine;
		internal string FphpLastCharOfEachLine;
		internal string FvbsbFirstLineStr;
		internal string FCSharpLastCharOfLastLine;
		internal string FPascalFirstCharOfEachLine;
		internal string FjavasbFirstLineStr;
		internal string FPascalFirstLineStr;
		internal string FvbsbLastCharOfLastLine;
		internal string FCSharpsbLastCharOfEachLine;
		internal string FphpFirstLineStr;
		internal string FjavaFirstCharOfEachLine;
		internal string FCSharpsbFirstLineStr;
		internal string FCSharpLastCharOfEachLine;
		internal string FphpLastCharOfLastLine;
		internal string FvbLastCharOfLastLine;
		internal string FvcFirstCharOfEachLine;
		internal string FvbFirstCharOfEachLine;
		internal string FCSharpsbFirstCharOfEachLine;
		internal string FjavaLastCharOfEachLine;
		internal string FCSharpsbLastCharOfLastLine;
		internal string FvbLastCharOfEachLine;
		internal string FCSharpFirstCharOfEachLine;
		internal string FjavasbFirstCharOfEachLine;
		internal string FvcFirstLineStr;
		internal string FvcLastCharOfEachLine;
		internal string FvbFirstLineStr;
		internal string FjavasbLastCharOfEachLine;
		internal string FjavasbLastCharOfLastLine;
		internal string FjavaLastCharOfLastLine;
		internal string FPascalLastCharOfEachLine;
		internal string FphpFirstCharOfEachLine;
		/// <summary>
		/// Bool switch stored without a setter, ahead of the second block of casing and comma
		/// options.
		/// </summary>
		internal bool FCaseWhenThenInSameLine;
		/// <summary>
		/// Quoted-identifier casing, untracked like Fcase_datatype, unlike the keyword, identifier
		/// and function-name casing above.
		/// </summary>
		internal TCaseOption Fcase_quoted_identifier;
		/// <summary>
		/// Select column comma option, separate from FLinefeedsComma_option and
		/// FSelect_fromclause_Comma.
		/// </summary>
		internal TLinefeedsCommaOption FSelect_Columnlist_Comma;
		/// <summary>
		/// Default align style and comma option, untracked.
		/// </summary>
		internal TAlignStyle FDefaultAlignType;
		internal TLinefeedsCommaOption FDefaultCommaOption;
		internal TLinefeedsCommaOption FSelect_fromclause_Comma;
		internal bool FWSPadding_ParenthesesOfSubQuery;
		/// <summary>
		/// One string per output kind, each named with a _shortcut suffix, all assigned directly.
		/// </summary>
		internal string Fprocobol_shortcut;
		internal string Fproc_shortcut;
		internal string Fhtmlkeeplayout_shortcut;
		internal string Fvbsbd_shortcut;
		internal string Fphp_shortcut;
		internal string Fxml_shortcut;
		internal string Fdbobject_shortcut;
		internal string Fpascal_shortcut;
		internal string Fjava_shortcut;
		internal string Fvc_shortcut;
		internal string Fhtml2_shortcut;
		internal string Fvb_shortcut;
		internal string Fhtmlkeeplayout2modifycase_shortcut;
		internal string Fhtml_shortcut;
		internal string Fhtmlkeeplayoutmodifycase_shortcut;
		internal string Fcsharpsbd_shortcut;
		internal string Frtf_shortcut;
		internal string Fhtmlkeeplayout2_shortcut;
		internal string Frtfkeeplayout_shortcut;
		internal string Fcsharp_shortcut;
		internal string Fjavasbf_shortcut;
		internal string Ftxtmodifycase_shortcut;
		internal string Fsql_shortcut;
		/// <summary>
		/// Input tab size, stored separately from FTabSize. It is not passed through ValueInRange.
		/// </summary>
		internal int FInputTabSize;
		internal bool FTreatDistinctAsVirtualColumn;
		/// <summary>
		/// Indent value for case-then, an int.
		/// </summary>
		internal int FIndent_Case_Then;
		/// <summary>
		/// Line-number settings: two bool switches and integer left and right margins.
		/// </summary>
		internal bool Flinenumber_0_based;
		internal bool Flinenumber_enabled;
		internal int Flinenumber_leftmargin;
		internal int Flinenumber_rightmargin;
		internal bool Fremove_comment;
		internal bool FNoEmptyLinesBetweenMultiSetStmts;
		internal TAlignStyle FFunctionCall_Parameters_Style;
		internal TLinefeedsCommaOption FFunctionCall_Parameters_Comma;
		/// <summary>
		/// Customized keyword and nonkeyword strings for five vendors, db2, oracle, mssql, mysql
		/// and access. Each vendor has one field of each kind.
		/// </summary>
		internal string Fdb2_customized_nonkeywords;
		internal string Foracle_customized_nonkeywords;
		internal string Fmssql_customized_nonkeywords;
		internal string Fmysql_customized_nonkeywords;
		internal string Faccess_customized_nonkeywords;
		internal string Faccess_customized_keywords;
		internal string Fmssql_customized_keywords;
		internal string Fmysql_customized_keywords;
		internal string Foracle_customized_keywords;
		internal string Fdb2_customized_keywords;
		/// <summary>
		/// Clause newline and alignment switches, all bools with no setter.
		/// </summary>
		internal bool FAlignJoinWithFromKeyword;
		internal bool FIntoClauseInNewline;
		internal bool FWhereClauseInNewline;
		internal bool FGroupByClauseInNewline;
		internal bool FOrderByClauseInNewline;
		internal bool FHavingClauseInNewline;
		internal bool Fexpr_remove_redundant_brackets;
		internal bool Fexpr_parenthesis_innewline;
		internal bool FInsert_Parenthesis_in_separate_line;
		internal bool FInsert_Indent_Select;
		internal bool FSubquery_Newline_After_IN;
		internal bool FSubquery_Newline_After_ComparisonOperator;
		internal bool FSubquery_Newline_After_EXISTS;
		internal bool FSubquery_Newline_Before_ComparisonOperator;
		/// <summary>
		/// Declare list style and comma option, using the same types as the other list settings.
		/// </summary>
		internal TAlignStyle Fdeclare_list_style;
		internal TLinefeedsCommaOption Fdeclare_comma_option;
		/// <summary>
		/// Exec parameter settings: two bool switches, a style and a comma option.
		/// </summary>
		internal bool Fexec_first_paramater_in_newline;
		internal bool Fexec_parameters_align_value;
		internal TAlignStyle Fexec_parameters_style;
		internal TLinefeedsCommaOption Fexec_parameters_comma_option;
		/// <summary>
		/// Casing for column, variable, prefix, alias and table names, all assigned directly and
		/// not dirty-tracked.
		/// </summary>
		internal TCaseOption Fcase_column_name;
		internal TCaseOption Fcase_variable_name;
		internal TCaseOption Fcase_prefix_identitfer;
		internal TCaseOption Fcase_alias_name;
		internal TCaseOption Fcase_table_name;
		/// <summary>
		/// Identifier prefix list, held as one string.
		/// </summary>
		internal string Fidentifier_prefix_list;
		/// <summary>
		/// The only public field here. It is an int counter-like value, not an option type.
		/// </summary>
		public int SubqueryInExpr;



		/// <summary>
		/// Tracked-setter pattern: compare with the stored field, set FDirty on a difference, then
		/// assign unconditionally. For example, if the stored value equals the argument, FDirty
		/// keeps its current value; if it differs, FDirty becomes true.
		/// </summary>
		internal void Setcase_keywords([In] TCaseOption Value)
		{
			if (Fcase_keywords != Value)
			{
				FDirty = true;
			}
			Fcase_keywords = Value;
		}

		/// <summary>
		/// Untracked setter. Changing this option never sets FDirty.
		/// </summary>
		internal void SetAssignment_option([In] TAssignmentOption Value)
		{
			FAssignment_option = Value;
		}

		/// <summary>
		/// Stores the path only. Nothing is loaded or validated here.
		/// </summary>
		internal void SetConfigFile([In] string Value)
		{
			FConfigFile = Value;
		}

		/// <summary>
		/// Untracked, unlike the insert, update and select column-list style setters.
		/// </summary>
		internal void SetDelete_Columnlist_Style([In] TAlignStyle Value)
		{
			FDelete_Columnlist_Style = Value;
		}

		internal void SetDelete_keywords_align([In] TAlignOption Value)
		{
			FDelete_keywords_alignOption = Value;
		}

		/// <summary>
		/// Tracked setter; same compare-then-assign order as Setcase_keywords.
		/// </summary>
		internal void SetInsert_Columnlist_Style([In] TAlignStyle Value)
		{
			if (FInsert_Columnlist_Style != Value)
			{
				FDirty = true;
			}
			FInsert_Columnlist_Style = Value;
		}

		internal void SetInsert_keywords_align([In] TAlignOption Value)
		{
			FInsert_keywords_alignOption = Value;
		}

		internal void SetParameters_Style([In] TAlignStyle Value)
		{
			if (FParameters_Style != Value)
			{
				FDirty = true;
			}
			FParameters_Style = Value;
		}

		internal void SetSelect_Columnlist_Style([In] TAlignStyle Value)
		{
			if (FSelect_Columnlist_Style != Value)
			{
				FDirty = true;
			}
			FSelect_Columnlist_Style = Value;
		}

		internal void SetSelect_Groupby_Style([In] TAlignStyle Value)
		{
			if (FSelect_Groupby_Style != Value)
			{
				FDirty = true;
			}
			FSelect_Groupby_Style = Value;
		}

		/// <summary>
		/// Untracked, although the group by and order by style setters on either side of it set
		/// FDirty.
		/// </summary>
		internal void SetSelect_Having_Style([In] TAlignStyle Value)
		{
			FSelect_Having_Style = Value;
		}

		internal void SetSelect_keywords_align([In] TAlignOption Value)
		{
			if (FSelect_keywords_alignOption != Value)
			{
				FDirty = true;
			}
			FSelect_keywords_alignOption = Value;
		}

		internal void SetSelect_Orderby_Style([In] TAlignStyle Value)
		{
			if (FSelect_Orderby_Style != Value)
			{
				FDirty = true;
			}
			FSelect_Orderby_Style = Value;
		}

		internal void SetUpdate_Columnlist_Style([In] TAlignStyle Value)
		{
			if (FUpdate_Columnlist_Style != Value)
			{
				FDirty = true;
			}
			FUpdate_Columnlist_Style = Value;
		}

		internal void SetUpdate_keywords_align([In] TAlignOption Value)
		{
			FUpdate_keywords_alignOption = Value;
		}

		internal void SetInsert_Valuelist_Style([In] TAlignStyle Value)
		{
			if (FInsert_Valuelist_Style != Value)
			{
				FDirty = true;
			}
			FInsert_Valuelist_Style = Value;
		}

		internal void SetLinefeedsAndOr_options([In] TLinefeedsAndOrOption Value)
		{
			if (FLinefeedsAndOr_option != Value)
			{
				FDirty = true;
			}
			FLinefeedsAndOr_option = Value;
		}

		/// <summary>
		/// Untracked, whereas SetLinefeedsAndOr_options directly above sets FDirty on change.
		/// </summary>
		internal void SetLinefeedsComma_options([In] TLinefeedsCommaOption Value)
		{
			FLinefeedsComma_option = Value;
		}

		internal void SetSelect_fromclause_Style([In] TAlignStyle Value)
		{
			if (FSelect_fromclause_Style != Value)
			{
				FDirty = true;
			}
			FSelect_fromclause_Style = Value;
		}

		internal void SetExpression_Align_Style([In] TAlignStyle Value)
		{
			FExpression_Align_Style = Value;
		}

		internal void SetVarAlign_option([In] TAlignOption Value)
		{
			FVarAlign_option = Value;
		}

		internal void SetParameters_align_option([In] TAlignOption Value)
		{
			FParameters_align_option = Value;
		}

		/// <summary>
		/// Tracked, unlike the other two parameter setters just above it.
		/// </summary>
		internal void SetParameters_LinefeedsComma_option([In] TLinefeedsCommaOption Value)
		{
			if (FParameters_LinefeedsComma_option != Value)
			{
				FDirty = true;
			}
			FParameters_LinefeedsComma_option = Value;
		}

		internal void SetCreatetable_Fieldlist_Style([In] TAlignStyle Value)
		{
			if (FCreatetable_Fieldlist_Style != Value)
			{
				FDirty = true;
			}
			FCreatetable_Fieldlist_Style = Value;
		}

		internal void SetCreatetable_Fieldlist_Comma_option([In] TLinefeedsCommaOption Value)
		{
			FCreatetable_Fieldlist_Comma_option = Value;
		}

		/// <summary>
		/// Writes fCreatetable_Fieldlist_Align_option, a TAlignOption, not
		/// FCreatetable_Fieldlist_Style.
		/// </summary>
		internal void SetCreatetable_Fieldlist_Style_option([In] TAlignOption Value)
		{
			if (fCreatetable_Fieldlist_Align_option != Value)
			{
				FDirty = true;
			}
			fCreatetable_Fieldlist_Align_option = Value;
		}

		internal void SetDbVendor([In] TDbVendor Value)
		{
			if (FDbVendor != Value)
			{
				FDirty = true;
			}
			FDbVendor = Value;
		}

		internal void SetOutputFmt([In] TOutputFmt Value)
		{
			if (FOutputFmt != Value)
			{
				FDirty = true;
			}
			FOutputFmt = Value;
		}

		/// <summary>
		/// Strings are compared through fdl, and any nonzero result counts as a change that sets
		/// FDirty. The new string is stored afterwards whatever the result.
		/// </summary>
		internal void SetOutputVarname([In] string Value)
		{
			if (Borland.Delphi.Units.System.fdl(FOutputVarname, Value) != 0)
			{
				FDirty = true;
			}
			FOutputVarname = Value;
		}

		internal void Setcase_identifier([In] TCaseOption Value)
		{
			if (Fcase_identifier != Value)
			{
				FDirty = true;
			}
			Fcase_identifier = Value;
		}

		internal void Setcase_funcname([In] TCaseOption Value)
		{
			if (Fcase_funcname != Value)
			{
				FDirty = true;
			}
			Fcase_funcname = Value;
		}

		internal void SetSelect_ColumnAlias_IsAlign([In] bool Value)
		{
			FSelect_ColumnAlias_IsAlign = Value;
		}

		internal void SetAndOrUnderWhere([In] bool Value)
		{
			if (FAndOrUnderWhere != Value)
			{
				FDirty = true;
			}
			FAndOrUnderWhere = Value;
		}

		internal void Setfunctionparamsalignstyle([In] TAlignStyle Value)
		{
			Ffunctionparamsalignstyle = Value;
		}

		internal void SetCompactMode([In] TCompactMode Value)
		{
			if (FCompactMode != Value)
			{
				FDirty = true;
			}
			FCompactMode = Value;
		}

		/// <summary>
		/// Integer compare. The value is stored as given, with no ValueInRange step, unlike
		/// SetTabSize.
		/// </summary>
		internal void SetMaxLengthPerLine([In] int Value)
		{
			if (FMaxLengthPerLine != Value)
			{
				FDirty = true;
			}
			FMaxLengthPerLine = Value;
		}

		/// <summary>
		/// Char compare. Any differing character, including a change of case, sets FDirty.
		/// </summary>
		internal void SetQuotedCharOfEachLine([In] char Value)
		{
			if (FQuotedCharOfEachLine != Value)
			{
				FDirty = true;
			}
			FQuotedCharOfEachLine = Value;
		}

		internal void SetRemoveLinebreakBeforeParse([In] bool Value)
		{
			if (FRemoveLinebreakBeforeParse != Value)
			{
				FDirty = true;
			}
			FRemoveLinebreakBeforeParse = Value;
		}

		internal void SetTrimQuotedCharOfEachLine([In] bool Value)
		{
			if (FTrimQuotedCharOfEachLine != Value)
			{
				FDirty = true;
			}
			FTrimQuotedCharOfEachLine = Value;
		}

		/// <summary>
		/// The dirty test compares the raw argument with the stored value, which came from
		/// ValueInRange. So a value that ValueInRange alters can still set FDirty on a repeated
		/// identical call.
		/// </summary>
		internal void SetTabSize([In] int Value)
		{
			if (FTabSize != Value)
			{
				FDirty = true;
			}
			FTabSize = ValueInRange(Value);
		}

		internal void SetUseTab([In] bool Value)
		{
			if (FUseTab != Value)
			{
				FDirty = true;
			}
			FUseTab = Value;
		}

		/// <summary>
		/// Steps run in order: dirty check, store the field, then write wb.dictionaryfile. If wb is
		/// null, the field and flag are already updated when the NullReferenceException is thrown.
		/// </summary>
		internal void SetDictionaryFile([In] string Value)
		{
			if (Borland.Delphi.Units.System.fdl(FDictionaryFile, Value) != 0)
			{
				FDirty = true;
			}
			FDictionaryFile = Value;
			wb.dictionaryfile = Value;
		}

		internal void SetSortDeclareVars([In] bool Value)
		{
			FSortDeclareVars = Value;
		}

		internal void SetAlignIFStatement([In] bool Value)
		{
			FAlignIFStatement = Value;
		}

		internal void SetEmptyLines([In] TEmptyLinesOption Value)
		{
			if (FEmptyLines != Value)
			{
				FDirty = true;
			}
			FEmptyLines = Value;
		}

		/// <summary>
		/// Sets FIndentLen. As in SetTabSize, the dirty test uses the raw argument while the stored
		/// value is the ValueInRange result.
		/// </summary>
		internal void SetIdentLen([In] int Value)
		{
			if (FIndentLen != Value)
			{
				FDirty = true;
			}
			FIndentLen = ValueInRange(Value);
		}

		internal void SetSelectItemInNewLine([In] bool Value)
		{
			if (FSelectItemInNewLine != Value)
			{
				FDirty = true;
			}
			FSelectItemInNewLine = Value;
		}

		internal void SetFromClauseInNewLine([In] bool Value)
		{
			if (FFromClauseInNewLine != Value)
			{
				FDirty = true;
			}
			FFromClauseInNewLine = Value;
		}

		internal void SetLinebreakAfterDeclare([In] bool Value)
		{
			if (FLinebreakAfterDeclare != Value)
			{
				FDirty = true;
			}
			FLinebreakAfterDeclare = Value;
		}


		/// <summary>
		/// Disposal state flag, separate from the option fields.
		/// </summary>
		protected internal bool Disposed_;
	}
}
