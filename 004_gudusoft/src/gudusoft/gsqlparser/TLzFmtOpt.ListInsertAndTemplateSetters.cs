/*
 * Setters for the formatter's option fields, covering brace-style indents, list layout,
 * INSERT/UPDATE lists, blank lines, highlighting fonts and per-language wrapping strings. Most
 * setters compare the incoming value with the stored one and set the shared FDirty flag only when
 * they differ. They then store the value. A few setters store without touching FDirty. The brace
 * indent, CTE indent, blank-line and terminator-space setters pass the value through ValueInRange
 * before storing it. FDirty is only ever raised here, except by SetDirty, so a caller that wants
 * to detect edits must clear it with SetDirty(false) and then read it back after a batch of setter
 * calls.
 */
using System.Runtime.InteropServices;
using DelphiSystem = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
    internal partial class TLzFmtOpt
    {
        // SetBEStyle_Block_NOLToInsertBlanklineBeforeRightBE
        internal void SetBEStyle_Block_NOLToInsertBlanklineBeforeRightBE([In] int Value)
        {
            // Stored as given, with no range check and no FDirty update, so changing only this
            // option leaves the dirty flag as it was.
            this.FBEStyle_Block_NOLToInsertBlanklineBeforeRightBE = Value;
        }

        // SetBEStyle_Block_ProhibitBlanklinesAfterLeftBE
        internal void SetBEStyle_Block_ProhibitBlanklinesAfterLeftBE([In] bool Value)
        {
            // No FDirty update here either, so toggling this flag alone never marks the options as
            // changed.
            this.FBEStyle_Block_ProhibitBlanklinesAfterLeftBE = Value;
        }

        // SetBEStyle_Block_rightBEIndentSize
        internal void SetBEStyle_Block_rightBEIndentSize([In] int Value)
        {
            // The comparison uses the raw Value, while the field below receives ValueInRange's
            // result. The two can differ, so a Value that ValueInRange adjusts may raise FDirty on
            // every call even when the stored number ends up the same.
            if (this.FBEStyle_Block_rightBEIndentSize != Value)
            {
                this.FDirty = true;
            }
            // Readers of this field see what ValueInRange returns for Value, not necessarily Value
            // itself.
            this.FBEStyle_Block_rightBEIndentSize = this.ValueInRange(Value);
        }

        // SetBEStyle_Block_rightBEOnNewline
        internal void SetBEStyle_Block_rightBEOnNewline([In] bool Value)
        {
            // Unlike the createtable right-brace flag further down, this one is stored without any
            // FDirty check.
            this.FBEStyle_Block_rightBEOnNewline = Value;
        }

        // SetExpr_AndOrWithNewline
        internal void SetExpr_AndOrWithNewline([In] int Value)
        {
            // This integer is stored unchanged, not passed through ValueInRange, so any int,
            // including a negative one, is kept.
            if (this.FExpr_AndOrWithNewline != Value)
            {
                this.FDirty = true;
            }
            this.FExpr_AndOrWithNewline = Value;
        }

        // SetBEStyle_createtable_leftBEIndentSize
        internal void SetBEStyle_createtable_leftBEIndentSize([In] int Value)
        {
            // The dirty test happens before clamping. It compares the caller's Value with the
            // previously stored, already clamped value.
            if (this.FBEStyle_createtable_leftBEIndentSize != Value)
            {
                this.FDirty = true;
            }
            // The stored indent is the ValueInRange result, as with the other brace indent sizes
            // in this file.
            this.FBEStyle_createtable_leftBEIndentSize = this.ValueInRange(Value);
        }

        // SetBEStyle_createtable_leftBEOnNewline
        internal void SetBEStyle_createtable_leftBEOnNewline([In] bool Value)
        {
            // FDirty only ever moves to true in these setters. Assigning the same bool again
            // leaves any earlier dirty state untouched rather than clearing it.
            if (this.FBEStyle_createtable_leftBEOnNewline != Value)
            {
                this.FDirty = true;
            }
            this.FBEStyle_createtable_leftBEOnNewline = Value;
        }

        // SetBEStyle_createtable_rightBEIndentSize
        internal void SetBEStyle_createtable_rightBEIndentSize([In] int Value)
        {
            // Same dirty-then-clamp order as the left-brace indent above.
            if (this.FBEStyle_createtable_rightBEIndentSize != Value)
            {
                this.FDirty = true;
            }
            // The clamped value is stored, so reading the field back may not return the Value just
            // passed.
            this.FBEStyle_createtable_rightBEIndentSize = this.ValueInRange(Value);
        }

        // SetBEStyle_createtable_rightBEOnNewline
        internal void SetBEStyle_createtable_rightBEOnNewline([In] bool Value)
        {
            // Unlike SetBEStyle_Block_rightBEOnNewline, this create-table variant does raise
            // FDirty on a change.
            if (this.FBEStyle_createtable_rightBEOnNewline != Value)
            {
                this.FDirty = true;
            }
            this.FBEStyle_createtable_rightBEOnNewline = Value;
        }

        // SetCreatetable_ListitemAlignByName
        internal void SetCreatetable_ListitemAlignByName([In] bool Value)
        {
            // A bool toggle for create-table list items; a change from false to true or from true
            // to false marks the options dirty.
            if (this.FCreatetable_ListitemAlignByName != Value)
            {
                this.FDirty = true;
            }
            this.FCreatetable_ListitemAlignByName = Value;
        }

        // SetCreatetable_ListitemCommaInNewLine
        internal void SetCreatetable_ListitemCommaInNewLine([In] bool Value)
        {
            // Raises FDirty only on a real change of the comma-placement flag.
            if (this.FCreatetable_ListitemCommaInNewLine != Value)
            {
                this.FDirty = true;
            }
            this.FCreatetable_ListitemCommaInNewLine = Value;
        }

        // SetCreatetable_ListitemInNewLine
        internal void SetCreatetable_ListitemInNewLine([In] bool Value)
        {
            // Same compare-then-store pattern; repeated calls with the same value have no side
            // effect.
            if (this.FCreatetable_ListitemInNewLine != Value)
            {
                this.FDirty = true;
            }
            this.FCreatetable_ListitemInNewLine = Value;
        }

        // SetCreatetable_ListitemSpaceAfterComma
        internal void SetCreatetable_ListitemSpaceAfterComma([In] int Value)
        {
            // The space count is stored as given, without ValueInRange, so negative or large
            // counts pass through.
            if (this.FCreatetable_ListitemSpaceAfterComma != Value)
            {
                this.FDirty = true;
            }
            this.FCreatetable_ListitemSpaceAfterComma = Value;
        }

        // SetCreatetable_ListitemSpaceBeforeComma
        internal void SetCreatetable_ListitemSpaceBeforeComma([In] int Value)
        {
            // Unlike the after-comma setter just above, this one neither checks nor raises FDirty.
            this.FCreatetable_ListitemSpaceBeforeComma = Value;
        }

        // Settypename_spaceafter
        internal void Settypename_spaceafter([In] bool Value)
        {
            // A change to this type-name spacing flag is reported through FDirty like most other
            // options.
            if (this.Ftypename_spaceafter != Value)
            {
                this.FDirty = true;
            }
            this.Ftypename_spaceafter = Value;
        }

        // SetWSPadding_ParenthesesOfTypename
        internal void SetWSPadding_ParenthesesOfTypename([In] bool Value)
        {
            // Raises FDirty when the padding flag for type-name parentheses changes.
            if (this.FWSPadding_ParenthesesOfTypename != Value)
            {
                this.FDirty = true;
            }
            this.FWSPadding_ParenthesesOfTypename = Value;
        }

        // SetSelect_ListitemFitInOneLine
        internal void SetSelect_ListitemFitInOneLine([In] int Value)
        {
            // An integer threshold stored unchanged, without clamping; only an actual change
            // raises FDirty.
            if (this.FSelect_ListitemFitInOneLine != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_ListitemFitInOneLine = Value;
        }

        // SetSubquery_AlignWithExpr
        internal void SetSubquery_AlignWithExpr([In] bool Value)
        {
            // Compare-then-store: FDirty goes true only when the subquery alignment flag flips.
            if (this.FSubquery_AlignWithExpr != Value)
            {
                this.FDirty = true;
            }
            this.FSubquery_AlignWithExpr = Value;
        }

        // SetWSAS_AfterCommaGeneral
        internal void SetWSAS_AfterCommaGeneral([In] bool Value)
        {
            // The after-comma and before-comma general spacing flags are separate fields; changing
            // one does not touch the other.
            if (this.FWSAS_AfterCommaGeneral != Value)
            {
                this.FDirty = true;
            }
            this.FWSAS_AfterCommaGeneral = Value;
        }

        // SetWSAS_BeforeCommaGeneral
        internal void SetWSAS_BeforeCommaGeneral([In] bool Value)
        {
            // Same dirty rule as the after-comma flag above.
            if (this.FWSAS_BeforeCommaGeneral != Value)
            {
                this.FDirty = true;
            }
            this.FWSAS_BeforeCommaGeneral = Value;
        }

        // SetBEStyle_Function_BodyIndent
        internal void SetBEStyle_Function_BodyIndent([In] int Value)
        {
            // The dirty test compares the raw Value with the clamped value stored before.
            if (this.FBEStyle_Function_BodyIndent != Value)
            {
                this.FDirty = true;
            }
            // The body indent is clamped through ValueInRange, like the brace indents.
            this.FBEStyle_Function_BodyIndent = this.ValueInRange(Value);
        }

        // SetBEStyle_Function_FirstParamInNewline
        internal void SetBEStyle_Function_FirstParamInNewline([In] bool Value)
        {
            // Raises FDirty when the first-parameter newline flag changes.
            if (this.FBEStyle_Function_FirstParamInNewline != Value)
            {
                this.FDirty = true;
            }
            this.FBEStyle_Function_FirstParamInNewline = Value;
        }

        // SetBEStyle_Function_ParamFitInOneLine
        internal void SetBEStyle_Function_ParamFitInOneLine([In] bool Value)
        {
            // This one is a bool, unlike the int list-fit thresholds elsewhere in this file, so
            // only true and false are possible.
            if (this.FBEStyle_Function_ParamFitInOneLine != Value)
            {
                this.FDirty = true;
            }
            this.FBEStyle_Function_ParamFitInOneLine = Value;
        }

        // SetLW_WrapTokenIndentSize
        internal void SetLW_WrapTokenIndentSize([In] int Value)
        {
            // The wrap indent is stored without ValueInRange, unlike the brace and CTE indent
            // sizes, so any int is accepted.
            if (this.FLW_WrapTokenIndentSize != Value)
            {
                this.FDirty = true;
            }
            this.FLW_WrapTokenIndentSize = Value;
        }

        // SetCTE_NewlineBeforeAs
        internal void SetCTE_NewlineBeforeAs([In] bool Value)
        {
            // Raises FDirty when the CTE newline-before-AS flag flips.
            if (this.FCTE_NewlineBeforeAs != Value)
            {
                this.FDirty = true;
            }
            this.FCTE_NewlineBeforeAs = Value;
        }

        // SetCTE_QueryIndentSize
        internal void SetCTE_QueryIndentSize([In] int Value)
        {
            // Dirty check on the raw Value; the stored field below is the clamped result.
            if (this.FCTE_QueryIndentSize != Value)
            {
                this.FDirty = true;
            }
            // The CTE query indent goes through ValueInRange, like the other indent sizes that
            // clamp.
            this.FCTE_QueryIndentSize = this.ValueInRange(Value);
        }

        // SetAlignSetVariableInSelectList
        internal void SetAlignSetVariableInSelectList([In] bool Value)
        {
            // Compare-then-store for the SET-variable alignment flag.
            if (this.FAlignSetVariableInSelectList != Value)
            {
                this.FDirty = true;
            }
            this.FAlignSetVariableInSelectList = Value;
        }

        // SetAL_AlignWithinLineWidth
        internal void SetAL_AlignWithinLineWidth([In] bool Value)
        {
            // Stored without any FDirty check, so this option alone never marks the options as
            // changed.
            this.FAL_AlignWithinLineWidth = Value;
        }

        // SetDeclareVar_FirstVarInNewline
        internal void SetDeclareVar_FirstVarInNewline([In] bool Value)
        {
            // Raises FDirty when the first-variable newline flag changes.
            if (this.FDeclareVar_FirstVarInNewline != Value)
            {
                this.FDirty = true;
            }
            this.FDeclareVar_FirstVarInNewline = Value;
        }

        // SetAL_EqualInSetStmt
        internal void SetAL_EqualInSetStmt([In] bool Value)
        {
            // Same compare-then-store rule for the SET statement alignment flag.
            if (this.FAL_EqualInSetStmt != Value)
            {
                this.FDirty = true;
            }
            this.FAL_EqualInSetStmt = Value;
        }

        // SetDefaultListFitIntoOne
        internal void SetDefaultListFitIntoOne([In] int Value)
        {
            // The default list-fit value is stored as given, with no clamping.
            if (this.FDefaultListFitIntoOne != Value)
            {
                this.FDirty = true;
            }
            this.FDefaultListFitIntoOne = Value;
        }

        // SetBL_BlanklinesBetweenSeparateSql
        internal void SetBL_BlanklinesBetweenSeparateSql([In] int Value)
        {
            // Raw Value against the stored clamped count; see the store below.
            if (this.FBL_BlanklinesBetweenSeparateSql != Value)
            {
                this.FDirty = true;
            }
            // The blank-line count between separate statements is kept within ValueInRange's
            // bounds.
            this.FBL_BlanklinesBetweenSeparateSql = this.ValueInRange(Value);
        }

        // SetBL_BlanklinesBetweenSqlInBlock
        internal void SetBL_BlanklinesBetweenSqlInBlock([In] int Value)
        {
            // Same dirty-then-clamp order as the separate-statement count.
            if (this.FBL_BlanklinesBetweenSqlInBlock != Value)
            {
                this.FDirty = true;
            }
            // The blank-line count inside a block is clamped, like the count between separate
            // statements.
            this.FBL_BlanklinesBetweenSqlInBlock = this.ValueInRange(Value);
        }

        // SetBL_NoBlanklinesBeforeFirstSqlInBlock
        internal void SetBL_NoBlanklinesBeforeFirstSqlInBlock([In] bool Value)
        {
            // Bool flag; a change raises FDirty.
            if (this.FBL_NoBlanklinesBeforeFirstSqlInBlock != Value)
            {
                this.FDirty = true;
            }
            this.FBL_NoBlanklinesBeforeFirstSqlInBlock = Value;
        }

        // SetWSGap_EndLineComment
        internal void SetWSGap_EndLineComment([In] int Value)
        {
            // The gap before an end-of-line comment is stored without clamping.
            if (this.FWSGap_EndLineComment != Value)
            {
                this.FDirty = true;
            }
            this.FWSGap_EndLineComment = Value;
        }

        // SetMDF_WrapParenthesisIfCondition
        internal void SetMDF_WrapParenthesisIfCondition([In] bool Value)
        {
            // Raises FDirty when the wrap-parenthesis flag changes.
            if (this.FMDF_WrapParenthesisIfCondition != Value)
            {
                this.FDirty = true;
            }
            this.FMDF_WrapParenthesisIfCondition = Value;
        }

        // SetMDF_WrapBeginEndIf
        internal void SetMDF_WrapBeginEndIf([In] bool Value)
        {
            // Raises FDirty when the BEGIN/END wrapping flag changes.
            if (this.FMDF_WrapBeginEndIf != Value)
            {
                this.FDirty = true;
            }
            this.FMDF_WrapBeginEndIf = Value;
        }

        // SetMDF_KeepStmtTerminator
        internal void SetMDF_KeepStmtTerminator([In] int Value)
        {
            // Despite a name that reads like a switch, this is an int stored unchanged, so values
            // other than 0 and 1 are kept as given.
            if (this.FMDF_KeepStmtTerminator != Value)
            {
                this.FDirty = true;
            }
            this.FMDF_KeepStmtTerminator = Value;
        }

        // SetWS_SpaceBeofeStmtTerminator
        internal void SetWS_SpaceBeofeStmtTerminator([In] int Value)
        {
            // Dirty test on the raw Value before clamping.
            if (this.FWS_SpaceBeofeStmtTerminator != Value)
            {
                this.FDirty = true;
            }
            // The space count before the terminator is clamped through ValueInRange.
            this.FWS_SpaceBeofeStmtTerminator = this.ValueInRange(Value);
        }

        // SetAndOrAlignWhereClause
        internal void SetAndOrAlignWhereClause([In] bool Value)
        {
            // Compare-then-store for the WHERE-clause AND/OR alignment flag.
            if (this.FAndOrAlignWhereClause != Value)
            {
                this.FDirty = true;
            }
            this.FAndOrAlignWhereClause = Value;
        }

        // Setuserdefinekeywords
        internal void Setuserdefinekeywords([In] string Value)
        {
            // The keyword string is stored without FDirty or any comparison, so replacing it does
            // not flag a change.
            this.Fuserdefinekeywords = Value;
        }

        // Setcase_datatype
        internal void Setcase_datatype([In] TCaseOption Value)
        {
            // TCaseOption values are compared with != and, as an enum, compare by underlying
            // value.
            if (this.Fcase_datatype != Value)
            {
                this.FDirty = true;
            }
            this.Fcase_datatype = Value;
        }

        // SetBEStyle_IfElseSingleStmtIndentSize
        internal void SetBEStyle_IfElseSingleStmtIndentSize([In] int Value)
        {
            // Dirty test on the raw Value before the clamp below.
            if (this.FBEStyle_IfElseSingleStmtIndentSize != Value)
            {
                this.FDirty = true;
            }
            // The single-statement indent is clamped like the other indent sizes.
            this.FBEStyle_IfElseSingleStmtIndentSize = this.ValueInRange(Value);
        }

        // SetDirty
        internal void SetDirty([In] bool Value)
        {
            // This is the only setter here that can clear FDirty. Calling it with false after
            // saving resets tracking, and any later changing setter raises the flag again.
            this.FDirty = Value;
        }

        // SetLineWidth
        internal void SetLineWidth([In] int Value)
        {
            // The line width is stored without ValueInRange, so zero or negative widths are kept
            // as given.
            if (this.FLineWidth != Value)
            {
                this.FDirty = true;
            }
            this.FLineWidth = Value;
        }

        // SetDemoSqlFile
        internal void SetDemoSqlFile([In] string Value)
        {
            // The demo file path is stored without FDirty, so changing it never marks the options
            // as modified.
            this.FDemoSqlFile = Value;
        }

        // SetExpr_AndOrAlignWithTopLevelExpr
        internal void SetExpr_AndOrAlignWithTopLevelExpr([In] bool Value)
        {
            // Raises FDirty when the top-level AND/OR alignment flag changes.
            if (this.FExpr_AndOrAlignWithTopLevelExpr != Value)
            {
                this.FDirty = true;
            }
            this.FExpr_AndOrAlignWithTopLevelExpr = Value;
        }

        // SetFetchCursor_FirstVariableInNewline
        internal void SetFetchCursor_FirstVariableInNewline([In] bool Value)
        {
            // Compare-then-store for the FETCH first-variable newline flag.
            if (this.FFetchCursor_FirstVariableInNewline != Value)
            {
                this.FDirty = true;
            }
            this.FFetchCursor_FirstVariableInNewline = Value;
        }

        // SetFetchCursor_VariablesFitIntoOneline
        internal void SetFetchCursor_VariablesFitIntoOneline([In] int Value)
        {
            // The FETCH variable-fit threshold is an int stored unchanged.
            if (this.FFetchCursor_VariablesFitIntoOneline != Value)
            {
                this.FDirty = true;
            }
            this.FFetchCursor_VariablesFitIntoOneline = Value;
        }

        // SetInsert_FieldInOneLine
        internal void SetInsert_FieldInOneLine([In] int Value)
        {
            // The INSERT field setters from here on each own a separate field; field-list options
            // do not affect the value-list ones below.
            if (this.FInsert_FieldInOneLine != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_FieldInOneLine = Value;
        }

        // SetInsert_FieldLeftparenInNewline
        internal void SetInsert_FieldLeftparenInNewline([In] bool Value)
        {
            // Raises FDirty when the field list's left-paren newline flag changes.
            if (this.FInsert_FieldLeftparenInNewline != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_FieldLeftparenInNewline = Value;
        }

        // SetInsert_FieldParenthesisPadding
        internal void SetInsert_FieldParenthesisPadding([In] bool Value)
        {
            // Raises FDirty when the field list's parenthesis padding flag changes.
            if (this.FInsert_FieldParenthesisPadding != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_FieldParenthesisPadding = Value;
        }

        // SetInsert_FieldRightParenInNewline
        internal void SetInsert_FieldRightParenInNewline([In] bool Value)
        {
            // Raises FDirty when the field list's right-paren newline flag changes.
            if (this.FInsert_FieldRightParenInNewline != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_FieldRightParenInNewline = Value;
        }

        // SetInsert_FieldSpaceBeforeRightparen
        internal void SetInsert_FieldSpaceBeforeRightparen([In] int Value)
        {
            // The space count is stored without ValueInRange, unlike the terminator space count
            // above.
            if (this.FInsert_FieldSpaceBeforeRightparen != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_FieldSpaceBeforeRightparen = Value;
        }

        // SetInsert_FieldSpaceBeforeLeftParen
        internal void SetInsert_FieldSpaceBeforeLeftParen([In] int Value)
        {
            // Same unclamped int store for the space before the field list's left parenthesis.
            if (this.FInsert_FieldSpaceBeforeLeftParen != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_FieldSpaceBeforeLeftParen = Value;
        }

        // SetInsert_FieldFirstItemInNewline
        internal void SetInsert_FieldFirstItemInNewline([In] bool Value)
        {
            // Raises FDirty when the field list's first-item newline flag changes.
            if (this.FInsert_FieldFirstItemInNewline != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_FieldFirstItemInNewline = Value;
        }

        // SetInsert_ValueFirstItemInNewline
        internal void SetInsert_ValueFirstItemInNewline([In] bool Value)
        {
            // The value-list setters mirror the field-list ones above, one field each.
            if (this.FInsert_ValueFirstItemInNewline != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_ValueFirstItemInNewline = Value;
        }

        // SetInsert_ValueInOneLine
        internal void SetInsert_ValueInOneLine([In] int Value)
        {
            // The value-list fit threshold is stored unchanged.
            if (this.FInsert_ValueInOneLine != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_ValueInOneLine = Value;
        }

        // SetInsert_ValueLeftparenInNewline
        internal void SetInsert_ValueLeftparenInNewline([In] bool Value)
        {
            // Raises FDirty when the value list's left-paren newline flag changes.
            if (this.FInsert_ValueLeftparenInNewline != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_ValueLeftparenInNewline = Value;
        }

        // SetInsert_ValueParenthesisPadding
        internal void SetInsert_ValueParenthesisPadding([In] bool Value)
        {
            // Raises FDirty when the value list's padding flag changes.
            if (this.FInsert_ValueParenthesisPadding != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_ValueParenthesisPadding = Value;
        }

        // SetInsert_ValueRightParenInNewline
        internal void SetInsert_ValueRightParenInNewline([In] bool Value)
        {
            // Raises FDirty when the value list's right-paren newline flag changes.
            if (this.FInsert_ValueRightParenInNewline != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_ValueRightParenInNewline = Value;
        }

        // SetInsert_ValueSpaceBeforeLeftParen
        internal void SetInsert_ValueSpaceBeforeLeftParen([In] int Value)
        {
            // Unclamped space count before the value list's left parenthesis.
            if (this.FInsert_ValueSpaceBeforeLeftParen != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_ValueSpaceBeforeLeftParen = Value;
        }

        // SetInsert_ValueSpaceBeforeRightparen
        internal void SetInsert_ValueSpaceBeforeRightparen([In] int Value)
        {
            // Unclamped space count before the value list's right parenthesis.
            if (this.FInsert_ValueSpaceBeforeRightparen != Value)
            {
                this.FDirty = true;
            }
            this.FInsert_ValueSpaceBeforeRightparen = Value;
        }

        // SetUpdate_ValueFirstItemInNewline
        internal void SetUpdate_ValueFirstItemInNewline([In] bool Value)
        {
            // The UPDATE value options are separate fields from the INSERT ones.
            if (this.FUpdate_ValueFirstItemInNewline != Value)
            {
                this.FDirty = true;
            }
            this.FUpdate_ValueFirstItemInNewline = Value;
        }

        // SetUpdate_ValueInOneLine
        internal void SetUpdate_ValueInOneLine([In] int Value)
        {
            // The UPDATE fit threshold is an int stored unchanged.
            if (this.FUpdate_ValueInOneLine != Value)
            {
                this.FDirty = true;
            }
            this.FUpdate_ValueInOneLine = Value;
        }

        // SetCMT_AlignContinuouslyEndOfLineComment
        internal void SetCMT_AlignContinuouslyEndOfLineComment([In] bool Value)
        {
            // Raises FDirty when the end-of-line comment alignment flag changes.
            if (this.FCMT_AlignContinuouslyEndOfLineComment != Value)
            {
                this.FDirty = true;
            }
            this.FCMT_AlignContinuouslyEndOfLineComment = Value;
        }

        // SetFmtType
        internal void SetFmtType([In] TFmtType Value)
        {
            // The TFmtType enum is compared by value; choosing the same type again leaves FDirty
            // alone.
            if (this.FFmtType != Value)
            {
                this.FDirty = true;
            }
            this.FFmtType = Value;
        }

        // SetMarginNum
        internal void SetMarginNum([In] int Value)
        {
            // The margin number is stored without FDirty or any range check.
            this.FMarginNum = Value;
        }

        // SetCase_Variable_KeepSameAsDeclare
        internal void SetCase_Variable_KeepSameAsDeclare([In] bool Value)
        {
            // Raises FDirty when the keep-same-as-declared flag changes.
            if (this.FCase_Variable_KeepSameAsDeclare != Value)
            {
                this.FDirty = true;
            }
            this.FCase_Variable_KeepSameAsDeclare = Value;
        }

        // SetHighlightingFontname
        internal void SetHighlightingFontname([In] string Value)
        {
            // FDirty is raised when DelphiSystem.fdl returns nonzero for the old and new names.
            // The copy loop below runs in every case.
            if (DelphiSystem.fdl(this.FHighlightingFontname, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FHighlightingFontname = Value;
            // The name is pushed into HighlightingElements at indices 0 through 33, so the array
            // must have at least 34 entries or the indexing throws.
            int i = 0;
            // The do-while runs its body before testing i, so index 0 is written even before the
            // first check.
            do
            {
                // Each element's fontname is overwritten, which discards any per-element font set
                // earlier.
                this.HighlightingElements[i].fontname = Value;
                i++;
            }
            while (i != 34);
        }

        // SetHighlightingFontsize
        internal void SetHighlightingFontsize([In] int Value)
        {
            // Unlike most setters, this marks the options dirty unconditionally, even when the
            // size is unchanged.
            this.FDirty = true;
            this.FHighlightingFontsize = Value;
            // Like the font name, the size is copied into elements 0 through 33, replacing any
            // per-element sizes.
            int i = 0;
            do
            {
                this.HighlightingElements[i].Size = Value;
                i++;
            }
            while (i != 34); 
            // The size maps to a secondary step in FHighlightingFontsize2. For example, 10 gives
            // 2, 16 gives 4, 13 gives 3 and 8 gives 1. Sizes 9 and 11 match no branch, so
            // FHighlightingFontsize2 keeps its previous value.
            if (this.FHighlightingFontsize == 10)
            {
                this.FHighlightingFontsize2 = 2;
            }
            else
            {
                // This test runs before the >11 test, so 15 and above give 4 and only 12 to 14
                // reach the next branch.
                if (this.FHighlightingFontsize > 14)
                {
                    this.FHighlightingFontsize2 = 4;
                }
                else
                {
                    // At this point the size is 14 or less and not 10, so 12, 13 and 14 give 3.
                    if (this.FHighlightingFontsize > 11)
                    {
                        this.FHighlightingFontsize2 = 3;
                    }
                    else
                    {
                        // Only sizes 9 or less and 11 reach here. Below 9 gives 1, while 9 and 11
                        // leave the previous value in place.
                        if (this.FHighlightingFontsize < 9)
                        {
                            this.FHighlightingFontsize2 = 1;
                        }
                    }
                }
            }
        }

        // SetCSharpFirstCharOfEachLine
        internal void SetCSharpFirstCharOfEachLine([In] string Value)
        {
            // The string setters from here on follow one pattern: FDirty is raised when
            // DelphiSystem.fdl returns nonzero for the old and new strings, and the new string is
            // stored either way.
            if (DelphiSystem.fdl(this.FCSharpFirstCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FCSharpFirstCharOfEachLine = Value;
        }

        // SetCSharpFirstLineStr
        internal void SetCSharpFirstLineStr([In] string Value)
        {
            // Same fdl-based dirty test for the C# first-line string.
            if (DelphiSystem.fdl(this.FCSharpFirstLineStr, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FCSharpFirstLineStr = Value;
        }

        // SetCSharpLastCharOfEachLine
        internal void SetCSharpLastCharOfEachLine([In] string Value)
        {
            // Same pattern for the C# last character of each line.
            if (DelphiSystem.fdl(this.FCSharpLastCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FCSharpLastCharOfEachLine = Value;
        }

        // SetCSharpLastCharOfLastLine
        internal void SetCSharpLastCharOfLastLine([In] string Value)
        {
            // Same pattern for the C# last character of the last line.
            if (DelphiSystem.fdl(this.FCSharpLastCharOfLastLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FCSharpLastCharOfLastLine = Value;
        }

        // SetCSharpsbFirstCharOfEachLine
        internal void SetCSharpsbFirstCharOfEachLine([In] string Value)
        {
            // The "sb" variants are separate fields from the plain C# ones, so setting one leaves
            // the other unchanged.
            if (DelphiSystem.fdl(this.FCSharpsbFirstCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FCSharpsbFirstCharOfEachLine = Value;
        }

        // SetCSharpsbFirstLineStr
        internal void SetCSharpsbFirstLineStr([In] string Value)
        {
            // Same fdl-based dirty test for the C# sb first-line string.
            if (DelphiSystem.fdl(this.FCSharpsbFirstLineStr, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FCSharpsbFirstLineStr = Value;
        }

        // SetCSharpsbLastCharOfEachLine
        internal void SetCSharpsbLastCharOfEachLine([In] string Value)
        {
            // Same pattern for the C# sb last character of each line.
            if (DelphiSystem.fdl(this.FCSharpsbLastCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FCSharpsbLastCharOfEachLine = Value;
        }

        // SetCSharpsbLastCharOfLastLine
        internal void SetCSharpsbLastCharOfLastLine([In] string Value)
        {
            // Same pattern for the C# sb last character of the last line.
            if (DelphiSystem.fdl(this.FCSharpsbLastCharOfLastLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FCSharpsbLastCharOfLastLine = Value;
        }

        // SetjavaFirstCharOfEachLine
        internal void SetjavaFirstCharOfEachLine([In] string Value)
        {
            // The Java strings follow the same fdl-then-store pattern with their own fields.
            if (DelphiSystem.fdl(this.FjavaFirstCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FjavaFirstCharOfEachLine = Value;
        }

        // SetjavaFirstLineStr
        internal void SetjavaFirstLineStr([In] string Value)
        {
            // Same pattern for the Java first-line string.
            if (DelphiSystem.fdl(this.FjavaFirstLineStr, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FjavaFirstLineStr = Value;
        }

        // SetjavaLastCharOfEachLine
        internal void SetjavaLastCharOfEachLine([In] string Value)
        {
            // Same pattern for the Java last character of each line.
            if (DelphiSystem.fdl(this.FjavaLastCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FjavaLastCharOfEachLine = Value;
        }

        // SetjavaLastCharOfLastLine
        internal void SetjavaLastCharOfLastLine([In] string Value)
        {
            // Same pattern for the Java last character of the last line.
            if (DelphiSystem.fdl(this.FjavaLastCharOfLastLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FjavaLastCharOfLastLine = Value;
        }

        // SetjavasbFirstCharOfEachLine
        internal void SetjavasbFirstCharOfEachLine([In] string Value)
        {
            // The Java "sb" fields are separate from the plain Java ones above.
            if (DelphiSystem.fdl(this.FjavasbFirstCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FjavasbFirstCharOfEachLine = Value;
        }

        // SetjavasbFirstLineStr
        internal void SetjavasbFirstLineStr([In] string Value)
        {
            // Same pattern for the Java sb first-line string.
            if (DelphiSystem.fdl(this.FjavasbFirstLineStr, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FjavasbFirstLineStr = Value;
        }

        // SetjavasbLastCharOfEachLine
        internal void SetjavasbLastCharOfEachLine([In] string Value)
        {
            // Same pattern for the Java sb last character of each line.
            if (DelphiSystem.fdl(this.FjavasbLastCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FjavasbLastCharOfEachLine = Value;
        }

        // SetjavasbLastCharOfLastLine
        internal void SetjavasbLastCharOfLastLine([In] string Value)
        {
            // Same pattern for the Java sb last character of the last line.
            if (DelphiSystem.fdl(this.FjavasbLastCharOfLastLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FjavasbLastCharOfLastLine = Value;
        }

        // SetPascalFirstCharOfEachLine
        internal void SetPascalFirstCharOfEachLine([In] string Value)
        {
            // The Pascal strings use the same fdl-then-store pattern; no sb variants appear for
            // Pascal here.
            if (DelphiSystem.fdl(this.FPascalFirstCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FPascalFirstCharOfEachLine = Value;
        }

        // SetPascalFirstLineStr
        internal void SetPascalFirstLineStr([In] string Value)
        {
            // Same pattern for the Pascal first-line string.
            if (DelphiSystem.fdl(this.FPascalFirstLineStr, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FPascalFirstLineStr = Value;
        }

        // SetPascalLastCharOfEachLine
        internal void SetPascalLastCharOfEachLine([In] string Value)
        {
            // Same pattern for the Pascal last character of each line.
            if (DelphiSystem.fdl(this.FPascalLastCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FPascalLastCharOfEachLine = Value;
        }

        // SetPascalLastCharOfLastLine
        internal void SetPascalLastCharOfLastLine([In] string Value)
        {
            // Same pattern for the Pascal last character of the last line.
            if (DelphiSystem.fdl(this.FPascalLastCharOfLastLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FPascalLastCharOfLastLine = Value;
        }

        // SetphpFirstCharOfEachLine
        internal void SetphpFirstCharOfEachLine([In] string Value)
        {
            // The PHP strings use the same pattern and also have no sb variants here.
            if (DelphiSystem.fdl(this.FphpFirstCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FphpFirstCharOfEachLine = Value;
        }

        // SetphpFirstLineStr
        internal void SetphpFirstLineStr([In] string Value)
        {
            // Same pattern for the PHP first-line string.
            if (DelphiSystem.fdl(this.FphpFirstLineStr, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FphpFirstLineStr = Value;
        }

        // SetphpLastCharOfEachLine
        internal void SetphpLastCharOfEachLine([In] string Value)
        {
            // Same pattern for the PHP last character of each line.
            if (DelphiSystem.fdl(this.FphpLastCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FphpLastCharOfEachLine = Value;
        }

        // SetphpLastCharOfLastLine
        internal void SetphpLastCharOfLastLine([In] string Value)
        {
            // Same pattern for the PHP last character of the last line.
            if (DelphiSystem.fdl(this.FphpLastCharOfLastLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FphpLastCharOfLastLine = Value;
        }

        // SetvbFirstCharOfEachLine
        internal void SetvbFirstCharOfEachLine([In] string Value)
        {
            // The vb strings use the same pattern; the vbsb fields below are separate.
            if (DelphiSystem.fdl(this.FvbFirstCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FvbFirstCharOfEachLine = Value;
        }

        // SetvbFirstLineStr
        internal void SetvbFirstLineStr([In] string Value)
        {
            // Same pattern for the vb first-line string.
            if (DelphiSystem.fdl(this.FvbFirstLineStr, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FvbFirstLineStr = Value;
        }

        // SetvbLastCharOfEachLine
        internal void SetvbLastCharOfEachLine([In] string Value)
        {
            // Same pattern for the vb last character of each line.
            if (DelphiSystem.fdl(this.FvbLastCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FvbLastCharOfEachLine = Value;
        }

        // SetvbLastCharOfLastLine
        internal void SetvbLastCharOfLastLine([In] string Value)
        {
            // Same pattern for the vb last character of the last line.
            if (DelphiSystem.fdl(this.FvbLastCharOfLastLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FvbLastCharOfLastLine = Value;
        }

        // SetvbsbFirstCharOfEachLine
        internal void SetvbsbFirstCharOfEachLine([In] string Value)
        {
            // The vbsb fields are set independently of the plain vb ones.
            if (DelphiSystem.fdl(this.FvbsbFirstCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FvbsbFirstCharOfEachLine = Value;
        }

        // SetvbsbFirstLineStr
        internal void SetvbsbFirstLineStr([In] string Value)
        {
            // Same pattern for the vbsb first-line string.
            if (DelphiSystem.fdl(this.FvbsbFirstLineStr, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FvbsbFirstLineStr = Value;
        }

        // SetvbsbLastCharOfEachLine
        internal void SetvbsbLastCharOfEachLine([In] string Value)
        {
            // Same pattern for the vbsb last character of each line.
            if (DelphiSystem.fdl(this.FvbsbLastCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FvbsbLastCharOfEachLine = Value;
        }

        // SetvbsbLastCharOfLastLine
        internal void SetvbsbLastCharOfLastLine([In] string Value)
        {
            // Same pattern for the vbsb last character of the last line.
            if (DelphiSystem.fdl(this.FvbsbLastCharOfLastLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FvbsbLastCharOfLastLine = Value;
        }

        // SetvcFirstCharOfEachLine
        internal void SetvcFirstCharOfEachLine([In] string Value)
        {
            // The vc strings follow the same fdl-then-store pattern with their own fields.
            if (DelphiSystem.fdl(this.FvcFirstCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FvcFirstCharOfEachLine = Value;
        }

        // SetvcFirstLineStr
        internal void SetvcFirstLineStr([In] string Value)
        {
            // Same pattern for the vc first-line string.
            if (DelphiSystem.fdl(this.FvcFirstLineStr, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FvcFirstLineStr = Value;
        }

        // SetvcLastCharOfEachLine
        internal void SetvcLastCharOfEachLine([In] string Value)
        {
            // Same pattern for the vc last character of each line.
            if (DelphiSystem.fdl(this.FvcLastCharOfEachLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FvcLastCharOfEachLine = Value;
        }

        // SetvcLastCharOfLastLine
        internal void SetvcLastCharOfLastLine([In] string Value)
        {
            // Same pattern for the vc last character of the last line.
            if (DelphiSystem.fdl(this.FvcLastCharOfLastLine, Value) != 0)
            {
                this.FDirty = true;
            }
            this.FvcLastCharOfLastLine = Value;
        }

        // SetCaseWhenThenInSameLine
        internal void SetCaseWhenThenInSameLine([In] bool Value)
        {
            // Raises FDirty when the WHEN/THEN same-line flag changes.
            if (this.FCaseWhenThenInSameLine != Value)
            {
                this.FDirty = true;
            }
            this.FCaseWhenThenInSameLine = Value;
        }

        // Setcase_quoted_identifier
        internal void Setcase_quoted_identifier([In] TCaseOption Value)
        {
            // Enum compare on TCaseOption, kept separate from the data-type casing option above.
            if (this.Fcase_quoted_identifier != Value)
            {
                this.FDirty = true;
            }
            this.Fcase_quoted_identifier = Value;
        }

        // SetSelect_Columnlist_Comma
        internal void SetSelect_Columnlist_Comma([In] TLinefeedsCommaOption Value)
        {
            // TLinefeedsCommaOption is compared by enum value; this field covers only the select
            // column list.
            if (this.FSelect_Columnlist_Comma != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_Columnlist_Comma = Value;
        }

        // SetDefaultAlignStype
        internal void SetDefaultAlignStype([In] TAlignStyle Value)
        {
            // This setter writes FDefaultAlignType, a field whose name differs from the setter's,
            // so search for that field when tracing readers.
            if (this.FDefaultAlignType != Value)
            {
                this.FDirty = true;
            }
            this.FDefaultAlignType = Value;
        }

        // SetDefaultCommaOption
        internal void SetDefaultCommaOption([In] TLinefeedsCommaOption Value)
        {
            // The default comma option is a separate field from the select column-list and
            // FROM-clause comma options.
            if (this.FDefaultCommaOption != Value)
            {
                this.FDirty = true;
            }
            this.FDefaultCommaOption = Value;
        }

        // SetSelect_fromclause_Comma
        internal void SetSelect_fromclause_Comma([In] TLinefeedsCommaOption Value)
        {
            // The FROM-clause comma option is set independently of the column-list one.
            if (this.FSelect_fromclause_Comma != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_fromclause_Comma = Value;
        }

        // SetWSPadding_ParenthesesOfSubQuery
        internal void SetWSPadding_ParenthesesOfSubQuery([In] bool Value)
        {
            // Raises FDirty when the subquery parenthesis padding flag changes.
            if (this.FWSPadding_ParenthesesOfSubQuery != Value)
            {
                this.FDirty = true;
            }
            this.FWSPadding_ParenthesesOfSubQuery = Value;
        }

        // Setcsharp_shortcut
        internal void Setcsharp_shortcut([In] string Value)
        {
            // The shortcut strings use the same fdl-based dirty test as the per-language strings
            // above.
            if (DelphiSystem.fdl(this.Fcsharp_shortcut, Value) != 0)
            {
                this.FDirty = true;
            }
            this.Fcsharp_shortcut = Value;
        }

        // Setcsharpsbd_shortcut
        internal void Setcsharpsbd_shortcut([In] string Value)
        {
            // Same pattern for the csharpsbd shortcut string.
            if (DelphiSystem.fdl(this.Fcsharpsbd_shortcut, Value) != 0)
            {
                this.FDirty = true;
            }
            this.Fcsharpsbd_shortcut = Value;
        }

        // Setdbobject_shortcut
        internal void Setdbobject_shortcut([In] string Value)
        {
            // Same pattern for the dbobject shortcut string.
            if (DelphiSystem.fdl(this.Fdbobject_shortcut, Value) != 0)
            {
                this.FDirty = true;
            }
            this.Fdbobject_shortcut = Value;
        }

        // Sethtml_shortcut
        internal void Sethtml_shortcut([In] string Value)
        {
            // Same pattern for the html shortcut string; this is the last setter in the file.
            if (DelphiSystem.fdl(this.Fhtml_shortcut, Value) != 0)
            {
                this.FDirty = true;
            }
            this.Fhtml_shortcut = Value;
        }
    }
}
