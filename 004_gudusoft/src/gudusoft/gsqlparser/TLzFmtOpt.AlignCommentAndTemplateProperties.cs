/*
 * Exposes TLzFmtOpt formatting options as public properties: alignment switches, comment
 * blank-line counts and flags, CTE and wrapping settings, per-language first and last line
 * strings, shortcut strings, line-number settings, file names and a keywords string. Every getter
 * returns its F-prefixed backing field. Every setter except the read-only HighlightingFontsize2
 * hands the value to a Set-prefixed method, so that method decides what a later read returns. Each
 * property carries Browsable(false), which keeps it out of the designer's property grid even
 * though the class is a Component. No property here reads another, and none needs the others set
 * first.
 */
using gudusoft.gsqlparser;
using System;

namespace gudusoft.gsqlparser
{
    internal partial class TLzFmtOpt : System.ComponentModel.Component, System.IDisposable, Borland.Vcl.bq, Borland.Vcl.bv
    {
        /// <summary>
        /// LW_WrapTokenIndentSize is an int that the property does not clamp, so zero or negative
        /// values reach SetLW_WrapTokenIndentSize unchanged and any range rule lives in that
        /// method.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int LW_WrapTokenIndentSize { get { int result = FLW_WrapTokenIndentSize; return result; } [param: System.Runtime.InteropServices.In]set { SetLW_WrapTokenIndentSize(value); } }
        /// <summary>
        /// The setter does not write FAL_VariableDeclaration itself, so reading the property right
        /// after assigning it returns whatever SetAL_VariableDeclaration stored, not necessarily
        /// the assigned value.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool AL_VariableDeclaration { get { bool result = FAL_VariableDeclaration; return result; } [param: System.Runtime.InteropServices.In]set { SetAL_VariableDeclaration(value); } }
        /// <summary>
        /// AL_VariableDeclarationExceedMaxLine has its own field, separate from
        /// AL_VariableDeclaration, and its getter does not check the base switch, so a caller that
        /// needs both must read both.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool AL_VariableDeclarationExceedMaxLine { get { bool result = FAL_VariableDeclarationExceedMaxLine; return result; } [param: System.Runtime.InteropServices.In]set { SetAL_VariableDeclarationExceedMaxLine(value); } }
        /// <summary>
        /// As with the other AL_ flags, the In marker on the setter's value parameter is an interop
        /// marshaling hint and changes nothing when managed code assigns the property.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool AL_IndentVariableDeclarationByTab { get { bool result = FAL_IndentVariableDeclarationByTab; return result; } [param: System.Runtime.InteropServices.In]set { SetAL_IndentVariableDeclarationByTab(value); } }
        /// <summary>
        /// AL_Assignment begins a second triple of flags that mirrors the variable-declaration
        /// triple: a base switch, an ExceedMaxLine switch and a by-tab switch, each read straight
        /// from its own field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool AL_Assignment { get { bool result = FAL_Assignment; return result; } [param: System.Runtime.InteropServices.In]set { SetAL_Assignment(value); } }
        [System.ComponentModel.Browsable(false)]
        public bool AL_AssignmentExceedMaxLine { get { bool result = FAL_AssignmentExceedMaxLine; return result; } [param: System.Runtime.InteropServices.In]set { SetAL_AssignmentExceedMaxLine(value); } }
        /// <summary>
        /// AL_IndentAssignmentByTab is read independently of AL_Assignment, and its getter returns
        /// its field even while the assignment switch is off.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool AL_IndentAssignmentByTab { get { bool result = FAL_IndentAssignmentByTab; return result; } [param: System.Runtime.InteropServices.In]set { SetAL_IndentAssignmentByTab(value); } }
        /// <summary>
        /// The trailing-comment group repeats the same pattern: FAL_TrailingComments is read
        /// directly and writes are routed through SetAL_TrailingComments.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool AL_TrailingComments { get { bool result = FAL_TrailingComments; return result; } [param: System.Runtime.InteropServices.In]set { SetAL_TrailingComments(value); } }
        [System.ComponentModel.Browsable(false)]
        public bool AL_TrailingCommentsExceedMaxLine { get { bool result = FAL_TrailingCommentsExceedMaxLine; return result; } [param: System.Runtime.InteropServices.In]set { SetAL_TrailingCommentsExceedMaxLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public bool AL_MinSpacesToSeperateTrailingCommentsFromCode { get { bool result = FAL_MinSpacesToSeperateTrailingCommentsFromCode; return result; } [param: System.Runtime.InteropServices.In]set { SetAL_MinSpacesToSeperateTrailingCommentsFromCode(value); } }
        [System.ComponentModel.Browsable(false)]
        public bool AL_IdentTrailingCommentsByTab { get { bool result = FAL_IdentTrailingCommentsByTab; return result; } [param: System.Runtime.InteropServices.In]set { SetAL_IdentTrailingCommentsByTab(value); } }
        /// <summary>
        /// AL_AlignWithinLineWidth is a standalone flag outside the triples, and its getter returns
        /// FAL_AlignWithinLineWidth without looking at any ExceedMaxLine flag.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool AL_AlignWithinLineWidth { get { bool result = FAL_AlignWithinLineWidth; return result; } [param: System.Runtime.InteropServices.In]set { SetAL_AlignWithinLineWidth(value); } }
        /// <summary>
        /// AL_EqualInSetStmt closes the AL_ group. Like the rest, assigning it calls
        /// SetAL_EqualInSetStmt instead of writing the field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool AL_EqualInSetStmt { get { bool result = FAL_EqualInSetStmt; return result; } [param: System.Runtime.InteropServices.In]set { SetAL_EqualInSetStmt(value); } }
        /// <summary>
        /// CTE_NewlineBeforeAs and CTE_QueryIndentSize are kept in separate fields, and neither
        /// getter reads the other's field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool CTE_NewlineBeforeAs { get { bool result = FCTE_NewlineBeforeAs; return result; } [param: System.Runtime.InteropServices.In]set { SetCTE_NewlineBeforeAs(value); } }
        /// <summary>
        /// CTE_QueryIndentSize is an int with no check in the property, so any value, including
        /// zero or a negative number, is handed to SetCTE_QueryIndentSize.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int CTE_QueryIndentSize { get { int result = FCTE_QueryIndentSize; return result; } [param: System.Runtime.InteropServices.In]set { SetCTE_QueryIndentSize(value); } }
        /// <summary>
        /// The six CMT_Blanklines properties form before/after pairs for block, single-line and
        /// end-of-line comments. Each is a plain int read from its own field, and the property sets
        /// no floor at zero.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int CMT_BlanklinesBeforeBlockComment { get { int result = FCMT_BlanklinesBeforeBlockComment; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_BlanklinesBeforeBlockComment(value); } }
        [System.ComponentModel.Browsable(false)]
        public int CMT_BlanklinesAfterBlockComment { get { int result = FCMT_BlanklinesAfterBlockComment; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_BlanklinesAfterBlockComment(value); } }
        [System.ComponentModel.Browsable(false)]
        public int CMT_BlanklinesBeforeSingleLineComment { get { int result = FCMT_BlanklinesBeforeSingleLineComment; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_BlanklinesBeforeSingleLineComment(value); } }
        [System.ComponentModel.Browsable(false)]
        public int CMT_BlanklinesAfterSingleLineComment { get { int result = FCMT_BlanklinesAfterSingleLineComment; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_BlanklinesAfterSingleLineComment(value); } }
        /// <summary>
        /// Before and after counts are separate fields, so setting
        /// CMT_BlanklinesBeforeEndOfLineComment to 2 leaves CMT_BlanklinesAfterEndOfLineComment at
        /// whatever its field already held.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int CMT_BlanklinesBeforeEndOfLineComment { get { int result = FCMT_BlanklinesBeforeEndOfLineComment; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_BlanklinesBeforeEndOfLineComment(value); } }
        [System.ComponentModel.Browsable(false)]
        public int CMT_BlanklinesAfterEndOfLineComment { get { int result = FCMT_BlanklinesAfterEndOfLineComment; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_BlanklinesAfterEndOfLineComment(value); } }
        /// <summary>
        /// The four CMT_Format flags cover block, single-line, end-of-line and trailing comments,
        /// one each, and are independent of the blank-line counts above.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool CMT_FormatBlockComment { get { bool result = FCMT_FormatBlockComment; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_FormatBlockComment(value); } }
        [System.ComponentModel.Browsable(false)]
        public bool CMT_FormatSingleLineComment { get { bool result = FCMT_FormatSingleLineComment; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_FormatSingleLineComment(value); } }
        [System.ComponentModel.Browsable(false)]
        public bool CMT_FormatEndOfLineComment { get { bool result = FCMT_FormatEndOfLineComment; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_FormatEndOfLineComment(value); } }
        [System.ComponentModel.Browsable(false)]
        public bool CMT_FormatTrailingComment { get { bool result = FCMT_FormatTrailingComment; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_FormatTrailingComment(value); } }
        /// <summary>
        /// CMT_NeverFormatCommentBeginInFirstColumn and
        /// CMT_IndentContentOfCommentBeginInFirstColumn are stored separately, and the getters do
        /// not reconcile them, so both can read true at once.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool CMT_NeverFormatCommentBeginInFirstColumn { get { bool result = FCMT_NeverFormatCommentBeginInFirstColumn; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_NeverFormatCommentBeginInFirstColumn(value); } }
        [System.ComponentModel.Browsable(false)]
        public bool CMT_IndentContentOfCommentBeginInFirstColumn { get { bool result = FCMT_IndentContentOfCommentBeginInFirstColumn; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_IndentContentOfCommentBeginInFirstColumn(value); } }
        /// <summary>
        /// CMT_AlignContinuouslyEndOfLineComment is read directly from its field and does not
        /// consult CMT_FormatEndOfLineComment.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool CMT_AlignContinuouslyEndOfLineComment { get { bool result = FCMT_AlignContinuouslyEndOfLineComment; return result; } [param: System.Runtime.InteropServices.In]set { SetCMT_AlignContinuouslyEndOfLineComment(value); } }
        /// <summary>
        /// The MDF_ flags follow the same pattern as the rest of the class: the getter reads the
        /// field and the setter goes through a method.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool MDF_WrapParenthesisIfCondition { get { bool result = FMDF_WrapParenthesisIfCondition; return result; } [param: System.Runtime.InteropServices.In]set { SetMDF_WrapParenthesisIfCondition(value); } }
        [System.ComponentModel.Browsable(false)]
        public bool MDF_WrapBeginEndIf { get { bool result = FMDF_WrapBeginEndIf; return result; } [param: System.Runtime.InteropServices.In]set { SetMDF_WrapBeginEndIf(value); } }
        /// <summary>
        /// MDF_KeepStmtTerminator is an int rather than a bool, so it can carry more than two
        /// states, and the property passes every int value to SetMDF_KeepStmtTerminator untouched.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int MDF_KeepStmtTerminator { get { int result = FMDF_KeepStmtTerminator; return result; } [param: System.Runtime.InteropServices.In]set { SetMDF_KeepStmtTerminator(value); } }
        /// <summary>
        /// DefaultListFitIntoOne is likewise an int passed through unchecked, and the property adds
        /// no range limit of its own.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int DefaultListFitIntoOne { get { int result = FDefaultListFitIntoOne; return result; } [param: System.Runtime.InteropServices.In]set { SetDefaultListFitIntoOne(value); } }
        /// <summary>
        /// HighlightingFontname returns the string field as it is, and the getter substitutes
        /// nothing for a null or empty name.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string HighlightingFontname { get { string result = FHighlightingFontname; return result; } [param: System.Runtime.InteropServices.In]set { SetHighlightingFontname(value); } }
        /// <summary>
        /// HighlightingFontsize has a setter while HighlightingFontsize2 below does not, and the
        /// two sizes are held in separate fields.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int HighlightingFontsize { get { int result = FHighlightingFontsize; return result; } [param: System.Runtime.InteropServices.In]set { SetHighlightingFontsize(value); } }
        /// <summary>
        /// HighlightingFontsize2 has no set accessor, so its value can change only through code
        /// that writes FHighlightingFontsize2 directly.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int HighlightingFontsize2 { get { int result = FHighlightingFontsize2; return result; } }
        /// <summary>
        /// The php group is the first of nine four-string sets (php, java, javasb, vb, vbsb, vc,
        /// CSharp, CSharpsb, Pascal). Each set holds FirstLineStr, FirstCharOfEachLine,
        /// LastCharOfEachLine and LastCharOfLastLine.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string phpFirstLineStr { get { string result = FphpFirstLineStr; return result; } [param: System.Runtime.InteropServices.In]set { SetphpFirstLineStr(value); } }
        [System.ComponentModel.Browsable(false)]
        public string phpFirstCharOfEachLine { get { string result = FphpFirstCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetphpFirstCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string phpLastCharOfEachLine { get { string result = FphpLastCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetphpLastCharOfEachLine(value); } }
        /// <summary>
        /// LastCharOfEachLine and LastCharOfLastLine are separate strings, so setting the per-line
        /// one does not change what phpLastCharOfLastLine returns.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string phpLastCharOfLastLine { get { string result = FphpLastCharOfLastLine; return result; } [param: System.Runtime.InteropServices.In]set { SetphpLastCharOfLastLine(value); } }
        /// <summary>
        /// The java set mirrors the php set member for member, and only the field and setter names
        /// differ.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string javaFirstLineStr { get { string result = FjavaFirstLineStr; return result; } [param: System.Runtime.InteropServices.In]set { SetjavaFirstLineStr(value); } }
        [System.ComponentModel.Browsable(false)]
        public string javaFirstCharOfEachLine { get { string result = FjavaFirstCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetjavaFirstCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string javaLastCharOfEachLine { get { string result = FjavaLastCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetjavaLastCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string javaLastCharOfLastLine { get { string result = FjavaLastCharOfLastLine; return result; } [param: System.Runtime.InteropServices.In]set { SetjavaLastCharOfLastLine(value); } }
        /// <summary>
        /// javasb has four fields of its own and is not a view over the java strings, so changing
        /// javaFirstLineStr leaves javasbFirstLineStr as it was.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string javasbFirstLineStr { get { string result = FjavasbFirstLineStr; return result; } [param: System.Runtime.InteropServices.In]set { SetjavasbFirstLineStr(value); } }
        [System.ComponentModel.Browsable(false)]
        public string javasbFirstCharOfEachLine { get { string result = FjavasbFirstCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetjavasbFirstCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string javasbLastCharOfEachLine { get { string result = FjavasbLastCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetjavasbLastCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string javasbLastCharOfLastLine { get { string result = FjavasbLastCharOfLastLine; return result; } [param: System.Runtime.InteropServices.In]set { SetjavasbLastCharOfLastLine(value); } }
        /// <summary>
        /// The vb strings are read straight from FvbFirstLineStr and its three siblings, and the
        /// getters return the stored reference without trimming it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string vbFirstLineStr { get { string result = FvbFirstLineStr; return result; } [param: System.Runtime.InteropServices.In]set { SetvbFirstLineStr(value); } }
        [System.ComponentModel.Browsable(false)]
        public string vbFirstCharOfEachLine { get { string result = FvbFirstCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetvbFirstCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string vbLastCharOfEachLine { get { string result = FvbLastCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetvbLastCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string vbLastCharOfLastLine { get { string result = FvbLastCharOfLastLine; return result; } [param: System.Runtime.InteropServices.In]set { SetvbLastCharOfLastLine(value); } }
        /// <summary>
        /// vbsb, like javasb, keeps its own four fields alongside the vb set.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string vbsbFirstLineStr { get { string result = FvbsbFirstLineStr; return result; } [param: System.Runtime.InteropServices.In]set { SetvbsbFirstLineStr(value); } }
        [System.ComponentModel.Browsable(false)]
        public string vbsbFirstCharOfEachLine { get { string result = FvbsbFirstCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetvbsbFirstCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string vbsbLastCharOfEachLine { get { string result = FvbsbLastCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetvbsbLastCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string vbsbLastCharOfLastLine { get { string result = FvbsbLastCharOfLastLine; return result; } [param: System.Runtime.InteropServices.In]set { SetvbsbLastCharOfLastLine(value); } }
        /// <summary>
        /// The vc set uses the same four-string layout, with the getter reading the field and the
        /// setter going through a method.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string vcFirstLineStr { get { string result = FvcFirstLineStr; return result; } [param: System.Runtime.InteropServices.In]set { SetvcFirstLineStr(value); } }
        [System.ComponentModel.Browsable(false)]
        public string vcFirstCharOfEachLine { get { string result = FvcFirstCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetvcFirstCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string vcLastCharOfEachLine { get { string result = FvcLastCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetvcLastCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string vcLastCharOfLastLine { get { string result = FvcLastCharOfLastLine; return result; } [param: System.Runtime.InteropServices.In]set { SetvcLastCharOfLastLine(value); } }
        /// <summary>
        /// The CSharp strings use the same four suffixes, but the prefix is capitalized, unlike the
        /// php, java, vb and vc sets, so the names must be used exactly as spelled.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string CSharpFirstLineStr { get { string result = FCSharpFirstLineStr; return result; } [param: System.Runtime.InteropServices.In]set { SetCSharpFirstLineStr(value); } }
        [System.ComponentModel.Browsable(false)]
        public string CSharpFirstCharOfEachLine { get { string result = FCSharpFirstCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetCSharpFirstCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string CSharpLastCharOfEachLine { get { string result = FCSharpLastCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetCSharpLastCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string CSharpLastCharOfLastLine { get { string result = FCSharpLastCharOfLastLine; return result; } [param: System.Runtime.InteropServices.In]set { SetCSharpLastCharOfLastLine(value); } }
        /// <summary>
        /// CSharpsb keeps its own fields apart from the CSharp set, matching the javasb and vbsb
        /// pairing.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string CSharpsbFirstLineStr { get { string result = FCSharpsbFirstLineStr; return result; } [param: System.Runtime.InteropServices.In]set { SetCSharpsbFirstLineStr(value); } }
        [System.ComponentModel.Browsable(false)]
        public string CSharpsbFirstCharOfEachLine { get { string result = FCSharpsbFirstCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetCSharpsbFirstCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string CSharpsbLastCharOfEachLine { get { string result = FCSharpsbLastCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetCSharpsbLastCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string CSharpsbLastCharOfLastLine { get { string result = FCSharpsbLastCharOfLastLine; return result; } [param: System.Runtime.InteropServices.In]set { SetCSharpsbLastCharOfLastLine(value); } }
        /// <summary>
        /// The Pascal set is the last four-string group, and no Pascalsb set exists among these
        /// properties.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string PascalFirstLineStr { get { string result = FPascalFirstLineStr; return result; } [param: System.Runtime.InteropServices.In]set { SetPascalFirstLineStr(value); } }
        [System.ComponentModel.Browsable(false)]
        public string PascalFirstCharOfEachLine { get { string result = FPascalFirstCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetPascalFirstCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string PascalLastCharOfEachLine { get { string result = FPascalLastCharOfEachLine; return result; } [param: System.Runtime.InteropServices.In]set { SetPascalLastCharOfEachLine(value); } }
        [System.ComponentModel.Browsable(false)]
        public string PascalLastCharOfLastLine { get { string result = FPascalLastCharOfLastLine; return result; } [param: System.Runtime.InteropServices.In]set { SetPascalLastCharOfLastLine(value); } }
        /// <summary>
        /// The shortcut strings follow, one per name prefix. Each is returned from its own
        /// F-prefixed field and set through its own Set-prefixed method.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string sql_shortcut { get { string result = Fsql_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setsql_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string csharp_shortcut { get { string result = Fcsharp_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setcsharp_shortcut(value); } }
        /// <summary>
        /// csharpsbd_shortcut and vbsbd_shortcut have a d after sb and javasbf_shortcut has an f,
        /// unlike the csharpsb, vbsb and javasb line-string sets, so the names must be used exactly
        /// as spelled.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string csharpsbd_shortcut { get { string result = Fcsharpsbd_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setcsharpsbd_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string vb_shortcut { get { string result = Fvb_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setvb_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string vbsbd_shortcut { get { string result = Fvbsbd_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setvbsbd_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string java_shortcut { get { string result = Fjava_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setjava_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string javasbf_shortcut { get { string result = Fjavasbf_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setjavasbf_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string vc_shortcut { get { string result = Fvc_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setvc_shortcut(value); } }
        /// <summary>
        /// pascal_shortcut and php_shortcut are lower-case, while the matching line-string
        /// properties use Pascal and php. The two families are independent fields.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string pascal_shortcut { get { string result = Fpascal_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setpascal_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string php_shortcut { get { string result = Fphp_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setphp_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string proc_shortcut { get { string result = Fproc_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setproc_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string procobol_shortcut { get { string result = Fprocobol_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setprocobol_shortcut(value); } }
        /// <summary>
        /// The html shortcut family has six members, covering html, html2 and their keeplayout and
        /// modifycase combinations, and each has its own field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string html_shortcut { get { string result = Fhtml_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Sethtml_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string html2_shortcut { get { string result = Fhtml2_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Sethtml2_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string htmlkeeplayout_shortcut { get { string result = Fhtmlkeeplayout_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Sethtmlkeeplayout_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string htmlkeeplayout2_shortcut { get { string result = Fhtmlkeeplayout2_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Sethtmlkeeplayout2_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string htmlkeeplayoutmodifycase_shortcut { get { string result = Fhtmlkeeplayoutmodifycase_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Sethtmlkeeplayoutmodifycase_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string htmlkeeplayout2modifycase_shortcut { get { string result = Fhtmlkeeplayout2modifycase_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Sethtmlkeeplayout2modifycase_shortcut(value); } }
        /// <summary>
        /// txtmodifycase_shortcut, xml_shortcut and dbobject_shortcut stand alone, with no matching
        /// four-string set among these properties.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string txtmodifycase_shortcut { get { string result = Ftxtmodifycase_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Settxtmodifycase_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string xml_shortcut { get { string result = Fxml_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setxml_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string dbobject_shortcut { get { string result = Fdbobject_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setdbobject_shortcut(value); } }
        /// <summary>
        /// rtf_shortcut and rtfkeeplayout_shortcut are separate strings, so setting one leaves the
        /// other unchanged.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string rtf_shortcut { get { string result = Frtf_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setrtf_shortcut(value); } }
        [System.ComponentModel.Browsable(false)]
        public string rtfkeeplayout_shortcut { get { string result = Frtfkeeplayout_shortcut; return result; } [param: System.Runtime.InteropServices.In]set { Setrtfkeeplayout_shortcut(value); } }
        /// <summary>
        /// linenumber_enabled is read independently of the base and margin settings below, and none
        /// of their getters checks it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool linenumber_enabled { get { bool result = Flinenumber_enabled; return result; } [param: System.Runtime.InteropServices.In]set { Setlinenumber_enabled(value); } }
        /// <summary>
        /// linenumber_0_based only hands the flag to Setlinenumber_0_based, and the property itself
        /// does no other work.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool linenumber_0_based { get { bool result = Flinenumber_0_based; return result; } [param: System.Runtime.InteropServices.In]set { Setlinenumber_0_based(value); } }
        /// <summary>
        /// linenumber_leftmargin and linenumber_rightmargin are unchecked ints, so zero or negative
        /// margins pass through the property to their setter methods.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int linenumber_leftmargin { get { int result = Flinenumber_leftmargin; return result; } [param: System.Runtime.InteropServices.In]set { Setlinenumber_leftmargin(value); } }
        [System.ComponentModel.Browsable(false)]
        public int linenumber_rightmargin { get { int result = Flinenumber_rightmargin; return result; } [param: System.Runtime.InteropServices.In]set { Setlinenumber_rightmargin(value); } }
        /// <summary>
        /// remove_comment is kept apart from the CMT_ flags, and none of those getters reads
        /// Fremove_comment.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool remove_comment { get { bool result = Fremove_comment; return result; } [param: System.Runtime.InteropServices.In]set { Setremove_comment(value); } }
        /// <summary>
        /// FetchCursor_FirstVariableInNewline is a bool, while FetchCursor_VariablesFitIntoOneline
        /// below is an int, and each has its own field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool FetchCursor_FirstVariableInNewline { get { bool result = FFetchCursor_FirstVariableInNewline; return result; } [param: System.Runtime.InteropServices.In]set { SetFetchCursor_FirstVariableInNewline(value); } }
        /// <summary>
        /// FetchCursor_VariablesFitIntoOneline, like DefaultListFitIntoOne, is an int passed to its
        /// setter with no range check here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int FetchCursor_VariablesFitIntoOneline { get { int result = FFetchCursor_VariablesFitIntoOneline; return result; } [param: System.Runtime.InteropServices.In]set { SetFetchCursor_VariablesFitIntoOneline(value); } }
        /// <summary>
        /// AlignAliasInSelectList and AlignSetVariableInSelectList have no AL_ prefix, and no AL_
        /// getter reads them.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool AlignAliasInSelectList { get { bool result = FAlignAliasInSelectList; return result; } [param: System.Runtime.InteropServices.In]set { SetAlignAliasInSelectList(value); } }
        [System.ComponentModel.Browsable(false)]
        public bool AlignSetVariableInSelectList { get { bool result = FAlignSetVariableInSelectList; return result; } [param: System.Runtime.InteropServices.In]set { SetAlignSetVariableInSelectList(value); } }
        /// <summary>
        /// typename_spaceafter is a single flag read straight from Ftypename_spaceafter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool typename_spaceafter { get { bool result = Ftypename_spaceafter; return result; } [param: System.Runtime.InteropServices.In]set { Settypename_spaceafter(value); } }
        /// <summary>
        /// expr_remove_redundant_brackets and expr_parenthesis_innewline are separate bool fields,
        /// and neither getter looks at the other.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool expr_remove_redundant_brackets { get { bool result = Fexpr_remove_redundant_brackets; return result; } [param: System.Runtime.InteropServices.In]set { Setexpr_remove_redundant_brackets(value); } }
        [System.ComponentModel.Browsable(false)]
        public bool expr_parenthesis_innewline { get { bool result = Fexpr_parenthesis_innewline; return result; } [param: System.Runtime.InteropServices.In]set { Setexpr_parenthesis_innewline(value); } }
        /// <summary>
        /// DemoSqlFile only holds a string. The property does not open, check or resolve any file,
        /// and it returns the path text as stored.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string DemoSqlFile { get { string result = FDemoSqlFile; return result; } [param: System.Runtime.InteropServices.In]set { SetDemoSqlFile(value); } }
        /// <summary>
        /// DictionaryFile, like DemoSqlFile, is plain text here, and any file access depends on
        /// code that reads the value, not on this property.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string DictionaryFile { get { string result = FDictionaryFile; return result; } [param: System.Runtime.InteropServices.In]set { SetDictionaryFile(value); } }
        /// <summary>
        /// oracle_customized_keywords is one string rather than a collection, so any splitting into
        /// keywords happens outside this property, which returns the stored text as it is.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string oracle_customized_keywords { get { string result = Foracle_customized_keywords; return result; } [param: System.Runtime.InteropServices.In]set { Setoracle_customized_keywords(value); } }
    }
}
