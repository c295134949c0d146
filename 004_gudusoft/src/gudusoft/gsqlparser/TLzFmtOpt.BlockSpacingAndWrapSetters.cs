/*
 * Setters for a formatter options object, covering block-delimiter style, blank lines, whitespace
 * around operators and parentheses, line wrapping, alignment, comments, subqueries, select lists
 * and from clauses, plus two small getters. Each setter writes its own backing field. Some setters
 * first compare the new value with the current one and set the shared FDirty flag when they
 * differ, so a caller can tell that some option has changed. Nothing here clears FDirty, and
 * setters without that comparison leave it alone even when the value changes. A few integer
 * setters store ValueInRange's result instead of the raw argument, and
 * SetLinebreakBeforeParamInExec also rewrites two dependent exec-parameter fields.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
    internal partial class TLzFmtOpt
    {
        /// <summary>
        /// Builds one string from five DbVendorStr entries, taken in the fixed order 1, 2, 3, 5 and
        /// then 0; index 4 and any index above 5 are left out. A DmChars character goes before each
        /// entry, so the result starts with a separator and has none at the end. With separator s
        /// and entries v1, v2, v3, v5 and v0, the result is s v1 s v2 s v3 s v5 s v0, run together
        /// with no spaces.
        /// </summary>
        internal string GetSupportedDbVendors()
        {
            // Starts empty, so the first separator appended becomes the first character of the
            // result.
            string result = "";
            result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.DbVendorStr[1];
            result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.DbVendorStr[2];
            result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.DbVendorStr[3];
            result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.DbVendorStr[5];
            // Entry 0 is appended last, after entry 5, so it ends the list instead of starting it.
            result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.DbVendorStr[0];
            return result;
        }

        /// <summary>
        /// This is the change-tracking setter pattern used throughout the file. FDirty is raised
        /// only when the new value differs from the stored one, and the field is assigned in either
        /// case. Setting an equal value leaves FDirty unchanged, and it may already be true from an
        /// earlier change.
        /// </summary>
        internal void SetInsertBlankLineInBatchSqls([In()] bool Value)
        {
            if (this.FInsertBlankLineInBatchSqls != Value)
            {
                this.FDirty = true;
            }
            this.FInsertBlankLineInBatchSqls = Value;
        }
        /// <summary>
        /// Follows the same change-tracking pattern. Passing true when the field is already true
        /// does not raise FDirty.
        /// </summary>
        internal void SetAlignAliasInSelectList([In()] bool Value)
        {
            if (this.FAlignAliasInSelectList != Value)
            {
                this.FDirty = true;
            }
            this.FAlignAliasInSelectList = Value;
        }
        /// <summary>
        /// Stores the option without comparing it with the previous value, so changing it never
        /// raises FDirty.
        /// </summary>
        internal void SetMatheMaticalOption([In()] TLinefeedsAndOrOption Value)
        {
            this.FMatheMaticalOption = Value;
        }
        /// <summary>
        /// Always returns a carriage return followed by a line feed, whatever the platform or any
        /// option held by this object. Output joined with this string gets CR LF line endings.
        /// </summary>
        internal string GetNewLine()
        {
            string result = "\r\n";
            return result;
        }
        /// <summary>
        /// A plain store with no change tracking.
        /// </summary>
        internal void SetMssqlIgnoreSemiColon([In()] bool Value)
        {
            this.FMssqlIgnoreSemiColon = Value;
        }
        /// <summary>
        /// Accepts any int, including negative values. There is no range check and no FDirty
        /// update.
        /// </summary>
        internal void SetEmptyLinesBetweenCmtAndSql([In()] int Value)
        {
            this.FEmptyLinesBetweenCmtAndSql = Value;
        }
        /// <summary>
        /// Besides its own field, this keeps exec_first_paramater_in_newline and
        /// exec_parameters_style in step. True means the first parameter goes on a new line with
        /// asStacked. False means no leading line break with asWrapped.
        /// </summary>
        internal void SetLinebreakBeforeParamInExec([In()] bool Value)
        {
            if (this.FLinebreakBeforeParamInExec != Value)
            {
                this.FDirty = true;
            }
            // The backing field is set first because the two dependent fields below are read from
            // it, not from Value.
            this.FLinebreakBeforeParamInExec = Value;
            this.exec_first_paramater_in_newline = this.FLinebreakBeforeParamInExec;
            // Both branches assign exec_parameters_style, so any value set there earlier is
            // overwritten on every call, even when FDirty stays false.
            if (this.FLinebreakBeforeParamInExec)
            {
                this.exec_parameters_style = TAlignStyle.asStacked;
            }
            else
            {
                this.exec_parameters_style = TAlignStyle.asWrapped;
            }
        }
        /// <summary>
        /// Change-tracked int store. Unlike some other indent setters, this one has no ValueInRange
        /// call, so the raw value is kept.
        /// </summary>
        internal void SetIndent_CaseFromSwitch([In()] int Value)
        {
            if (this.FIndent_CaseFromSwitch != Value)
            {
                this.FDirty = true;
            }
            this.FIndent_CaseFromSwitch = Value;
        }
        /// <summary>
        /// Function-scope block-delimiter options begin here. Among them, only the left and right
        /// indent sizes and the left and right OnNewline flags raise FDirty; the others store their
        /// value without tracking.
        /// </summary>
        internal void SetBEStyle_Function_CuddleBEIndentSize([In()] int Value)
        {
            this.FBEStyle_Function_CuddleBEIndentSize = Value;
        }
        internal void SetBEStyle_Function_DontInsertBlanklineBeforeSingleRightBE([In()] bool Value)
        {
            this.FBEStyle_Function_DontInsertBlanklineBeforeSingleRightBE = Value;
        }
        internal void SetBEStyle_Function_EmptyBECuddle([In()] bool Value)
        {
            this.FBEStyle_Function_EmptyBECuddle = Value;
        }
        /// <summary>
        /// A plain int store. It is separate from the cuddle indent size above, and neither setter
        /// changes the other.
        /// </summary>
        internal void SetBEStyle_Function_IndentSizeAfterRightBE([In()] int Value)
        {
            this.FBEStyle_Function_IndentSizeAfterRightBE = Value;
        }
        /// <summary>
        /// The comparison uses the raw argument, but the stored value is ValueInRange's result for
        /// it, not Value itself.
        /// </summary>
        internal void SetBEStyle_Function_leftBEIndentSize([In()] int Value)
        {
            if (this.FBEStyle_Function_leftBEIndentSize != Value)
            {
                this.FDirty = true;
            }
            this.FBEStyle_Function_leftBEIndentSize = ValueInRange(Value);
        }
        /// <summary>
        /// Change-tracked bool. It is independent of the rightBEOnNewline flag, so each side is set
        /// on its own.
        /// </summary>
        internal void SetBEStyle_Function_leftBEOnNewline([In()] bool Value)
        {
            if (this.FBEStyle_Function_leftBEOnNewline != Value)
            {
                this.FDirty = true;
            }
            this.FBEStyle_Function_leftBEOnNewline = Value;
        }
        /// <summary>
        /// NOL counts here and below are plain int stores with no range check, so zero and negative
        /// values are kept as given.
        /// </summary>
        internal void SetBEStyle_Function_NOLToInsertBlanklineAfterLeftBE([In()] int Value)
        {
            this.FBEStyle_Function_NOLToInsertBlanklineAfterLeftBE = Value;
        }
        internal void SetBEStyle_Function_NOLToInsertBlanklineBeforeRightBE([In()] int Value)
        {
            this.FBEStyle_Function_NOLToInsertBlanklineBeforeRightBE = Value;
        }
        internal void SetBEStyle_Function_ProhibitBlanklinesAfterLeftBE([In()] bool Value)
        {
            this.FBEStyle_Function_ProhibitBlanklinesAfterLeftBE = Value;
        }
        /// <summary>
        /// Same pattern as the left indent size: the raw Value is compared, and ValueInRange(Value)
        /// is what gets stored.
        /// </summary>
        internal void SetBEStyle_Function_rightBEIndentSize([In()] int Value)
        {
            if (this.FBEStyle_Function_rightBEIndentSize != Value)
            {
                this.FDirty = true;
            }
            this.FBEStyle_Function_rightBEIndentSize = ValueInRange(Value);
        }
        internal void SetBEStyle_Function_rightBEOnNewline([In()] bool Value)
        {
            if (this.FBEStyle_Function_rightBEOnNewline != Value)
            {
                this.FDirty = true;
            }
            this.FBEStyle_Function_rightBEOnNewline = Value;
        }
        /// <summary>
        /// General-scope block-delimiter setters begin here. Unlike their Function-scope
        /// counterparts, none of them raise FDirty and none use ValueInRange, including the left
        /// and right indent sizes.
        /// </summary>
        internal void SetBEStyle_General_CuddleBEIndentSize([In()] int Value)
        {
            this.FBEStyle_General_CuddleBEIndentSize = Value;
        }
        internal void SetBEStyle_General_DontInsertBlanklineBeforeSingleRightBE([In()] bool Value)
        {
            this.FBEStyle_General_DontInsertBlanklineBeforeSingleRightBE = Value;
        }
        internal void SetBEStyle_General_EmptyBECuddle([In()] bool Value)
        {
            this.FBEStyle_General_EmptyBECuddle = Value;
        }
        internal void SetBEStyle_General_IndentSizeAfterRightBE([In()] int Value)
        {
            this.FBEStyle_General_IndentSizeAfterRightBE = Value;
        }
        /// <summary>
        /// Stored exactly as given. The matching Function-scope setter goes through ValueInRange
        /// and tracks changes, but this one does neither.
        /// </summary>
        internal void SetBEStyle_General_leftBEIndentSize([In()] int Value)
        {
            this.FBEStyle_General_leftBEIndentSize = Value;
        }
        /// <summary>
        /// Plain store. Unlike SetBEStyle_Function_leftBEOnNewline, a change here does not raise
        /// FDirty.
        /// </summary>
        internal void SetBEStyle_General_leftBEOnNewline([In()] bool Value)
        {
            this.FBEStyle_General_leftBEOnNewline = Value;
        }
        internal void SetBEStyle_General_NOLToInsertBlanklineAfterLeftBE([In()] int Value)
        {
            this.FBEStyle_General_NOLToInsertBlanklineAfterLeftBE = Value;
        }
        internal void SetBEStyle_General_NOLToInsertBlanklineBeforeRightBE([In()] int Value)
        {
            this.FBEStyle_General_NOLToInsertBlanklineBeforeRightBE = Value;
        }
        internal void SetBEStyle_General_ProhibitBlanklinesAfterLeftBE([In()] bool Value)
        {
            this.FBEStyle_General_ProhibitBlanklinesAfterLeftBE = Value;
        }
        /// <summary>
        /// Stored raw with no tracking, unlike the Function-scope right indent size, which is
        /// passed through ValueInRange.
        /// </summary>
        internal void SetBEStyle_General_rightBEIndentSize([In()] int Value)
        {
            this.FBEStyle_General_rightBEIndentSize = Value;
        }
        internal void SetBEStyle_General_rightBEOnNewline([In()] bool Value)
        {
            this.FBEStyle_General_rightBEOnNewline = Value;
        }
        /// <summary>
        /// BEPInsertion flags are plain bool stores with no change tracking, and each setter
        /// touches only its own field.
        /// </summary>
        internal void SetBEPInsertion_Conditions([In()] bool Value)
        {
            this.FBEPInsertion_Conditions = Value;
        }
        internal void SetBEPInsertion_DoWhile([In()] bool Value)
        {
            this.FBEPInsertion_DoWhile = Value;
        }
        internal void SetBEPInsertion_For([In()] bool Value)
        {
            this.FBEPInsertion_For = Value;
        }
        internal void SetBEPInsertion_IfElse([In()] bool Value)
        {
            this.FBEPInsertion_IfElse = Value;
        }
        internal void SetBEPInsertion_While([In()] bool Value)
        {
            this.FBEPInsertion_While = Value;
        }
        /// <summary>
        /// If/else layout flags are plain stores. The single-if, single-else and
        /// treat-as-one-statement flags are independent, so setting one does not adjust the others.
        /// </summary>
        internal void SetIfElse_SingleElseStmtInOneLine([In()] bool Value)
        {
            this.FIfElse_SingleElseStmtInOneLine = Value;
        }
        internal void SetIfElse_SingleIfStmtInOneLine([In()] bool Value)
        {
            this.FIfElse_SingleIfStmtInOneLine = Value;
        }
        internal void SetIfElse_TreatAsOneStmt([In()] bool Value)
        {
            this.FIfElse_TreatAsOneStmt = Value;
        }
        /// <summary>
        /// Plain bool store with no FDirty update.
        /// </summary>
        internal void SetEmptyStmt_InOneLine([In()] bool Value)
        {
            this.FEmptyStmt_InOneLine = Value;
        }
        /// <summary>
        /// WSAB whitespace flags begin here. In this group, only
        /// SetWSAB_BeforeLeftParenthesesOfFucntionCall raises FDirty; every other WSAB setter up to
        /// the padding group assigns without tracking.
        /// </summary>
        internal void SetWSAB_AfterOperatorBangs([In()] bool Value)
        {
            this.FWSAB_AfterOperatorBangs = Value;
        }
        internal void SetWSAB_AfterOperatorComma([In()] bool Value)
        {
            this.FWSAB_AfterOperatorComma = Value;
        }
        internal void SetWSAB_AfterOperatorLabelColon([In()] bool Value)
        {
            this.FWSAB_AfterOperatorLabelColon = Value;
        }
        internal void SetWSAB_AfterOperatorTildes([In()] bool Value)
        {
            this.FWSAB_AfterOperatorTildes = Value;
        }
        /// <summary>
        /// Each BeforeLeftParentheses flag covers one statement kind and has its own field, so
        /// setting one kind does not affect the others.
        /// </summary>
        internal void SetWSAB_BeforeLeftParenthesesOfCastStmt([In()] bool Value)
        {
            this.FWSAB_BeforeLeftParenthesesOfCastStmt = Value;
        }
        internal void SetWSAB_BeforeLeftParenthesesOfCatchStmt([In()] bool Value)
        {
            this.FWSAB_BeforeLeftParenthesesOfCatchStmt = Value;
        }
        internal void SetWSAB_BeforeLeftParenthesesOfForStmt([In()] bool Value)
        {
            this.FWSAB_BeforeLeftParenthesesOfForStmt = Value;
        }
        /// <summary>
        /// This field is separate from the FucntionCall flag below. Setting one does not change the
        /// other, and only the call flag tracks changes.
        /// </summary>
        internal void SetWSAB_BeforeLeftParenthesesOfFucntion([In()] bool Value)
        {
            this.FWSAB_BeforeLeftParenthesesOfFucntion = Value;
        }
        /// <summary>
        /// The only change-tracked setter in this run of WSAB flags.
        /// </summary>
        internal void SetWSAB_BeforeLeftParenthesesOfFucntionCall([In()] bool Value)
        {
            if (this.FWSAB_BeforeLeftParenthesesOfFucntionCall != Value)
            {
                this.FDirty = true;
            }
            this.FWSAB_BeforeLeftParenthesesOfFucntionCall = Value;
        }
        internal void SetWSAB_BeforeLeftParenthesesOfIfStmt([In()] bool Value)
        {
            this.FWSAB_BeforeLeftParenthesesOfIfStmt = Value;
        }
        internal void SetWSAB_BeforeLeftParenthesesOfReturnStmt([In()] bool Value)
        {
            this.FWSAB_BeforeLeftParenthesesOfReturnStmt = Value;
        }
        internal void SetWSAB_BeforeLeftParenthesesOfSwitchStmt([In()] bool Value)
        {
            this.FWSAB_BeforeLeftParenthesesOfSwitchStmt = Value;
        }
        internal void SetWSAB_BeforeLeftParenthesesOfWhileStmt([In()] bool Value)
        {
            this.FWSAB_BeforeLeftParenthesesOfWhileStmt = Value;
        }
        /// <summary>
        /// The Before operator flags mirror the After flags above but are stored separately.
        /// Setting the Before flag for bangs, comma or label colon does not touch the matching
        /// After flag.
        /// </summary>
        internal void SetWSAB_BeforeOperatorBangs([In()] bool Value)
        {
            this.FWSAB_BeforeOperatorBangs = Value;
        }
        internal void SetWSAB_BeforeOperatorCaseColon([In()] bool Value)
        {
            this.FWSAB_BeforeOperatorCaseColon = Value;
        }
        internal void SetWSAB_BeforeOperatorComma([In()] bool Value)
        {
            this.FWSAB_BeforeOperatorComma = Value;
        }
        internal void SetWSAB_BeforeOperatorLabelColon([In()] bool Value)
        {
            this.FWSAB_BeforeOperatorLabelColon = Value;
        }
        internal void SetWSAB_BeforeOperatorSemiColon([In()] bool Value)
        {
            this.FWSAB_BeforeOperatorSemiColon = Value;
        }
        internal void SetWSAB_BeforeOperatorTildes([In()] bool Value)
        {
            this.FWSAB_BeforeOperatorTildes = Value;
        }
        /// <summary>
        /// WSPadding group. CombineParenthesesToPreventWS, the five Operator flags and the
        /// ParenthesesInExpression, InFunction and InFunctionCall flags raise FDirty on change.
        /// Brackets, the two empty-parentheses and empty-brackets flags, and the ParenthesesOf
        /// statement flags are stored without tracking.
        /// </summary>
        internal void SetWSPadding_Brackets([In()] bool Value)
        {
            this.FWSPadding_Brackets = Value;
        }
        /// <summary>
        /// Change-tracked bool. Its value is kept apart from the individual parentheses padding
        /// flags, and no setter here reconciles them.
        /// </summary>
        internal void SetWSPadding_CombineParenthesesToPreventWS([In()] bool Value)
        {
            if (this.FWSPadding_CombineParenthesesToPreventWS != Value)
            {
                this.FDirty = true;
            }
            this.FWSPadding_CombineParenthesesToPreventWS = Value;
        }
        internal void SetWSPadding_NoPaddingInEmptyParentheses([In()] bool Value)
        {
            this.FWSPadding_NoPaddingInEmptyParentheses = Value;
        }
        internal void SetWSPadding_NoPaddingOfEmptyBrackets([In()] bool Value)
        {
            this.FWSPadding_NoPaddingOfEmptyBrackets = Value;
        }
        /// <summary>
        /// The five Operator padding setters from here on all use the change-tracking pattern, one
        /// field each.
        /// </summary>
        internal void SetWSPadding_OperatorArithmetic([In()] bool Value)
        {
            if (this.FWSPadding_OperatorArithmetic != Value)
            {
                this.FDirty = true;
            }
            this.FWSPadding_OperatorArithmetic = Value;
        }
        internal void SetWSPadding_OperatorAssignment([In()] bool Value)
        {
            if (this.FWSPadding_OperatorAssignment != Value)
            {
                this.FDirty = true;
            }
            this.FWSPadding_OperatorAssignment = Value;
        }
        internal void SetWSPadding_OperatorBitWise([In()] bool Value)
        {
            if (this.FWSPadding_OperatorBitWise != Value)
            {
                this.FDirty = true;
            }
            this.FWSPadding_OperatorBitWise = Value;
        }
        internal void SetWSPadding_OperatorComparison([In()] bool Value)
        {
            if (this.FWSPadding_OperatorComparison != Value)
            {
                this.FDirty = true;
            }
            this.FWSPadding_OperatorComparison = Value;
        }
        internal void SetWSPadding_OperatorConcatenationOP([In()] bool Value)
        {
            if (this.FWSPadding_OperatorConcatenationOP != Value)
            {
                this.FDirty = true;
            }
            this.FWSPadding_OperatorConcatenationOP = Value;
        }
        /// <summary>
        /// The three Parentheses-in setters for expression, function and function call track
        /// changes. The ParenthesesOf statement setters after them do not.
        /// </summary>
        internal void SetWSPadding_ParenthesesInExpression([In()] bool Value)
        {
            if (this.FWSPadding_ParenthesesInExpression != Value)
            {
                this.FDirty = true;
            }
            this.FWSPadding_ParenthesesInExpression = Value;
        }
        internal void SetWSPadding_ParenthesesInFunction([In()] bool Value)
        {
            if (this.FWSPadding_ParenthesesInFunction != Value)
            {
                this.FDirty = true;
            }
            this.FWSPadding_ParenthesesInFunction = Value;
        }
        internal void SetWSPadding_ParenthesesInFunctionCall([In()] bool Value)
        {
            if (this.FWSPadding_ParenthesesInFunctionCall != Value)
            {
                this.FDirty = true;
            }
            this.FWSPadding_ParenthesesInFunctionCall = Value;
        }
        /// <summary>
        /// Plain stores with no FDirty update, one per statement kind.
        /// </summary>
        internal void SetWSPadding_ParenthesesOfCatchStmt([In()] bool Value)
        {
            this.FWSPadding_ParenthesesOfCatchStmt = Value;
        }
        internal void SetWSPadding_ParenthesesOfForStmt([In()] bool Value)
        {
            this.FWSPadding_ParenthesesOfForStmt = Value;
        }
        internal void SetWSPadding_ParenthesesOfIfStmt([In()] bool Value)
        {
            this.FWSPadding_ParenthesesOfIfStmt = Value;
        }
        internal void SetWSPadding_ParenthesesOfSwitchStmt([In()] bool Value)
        {
            this.FWSPadding_ParenthesesOfSwitchStmt = Value;
        }
        internal void SetWSPadding_ParenthesesOfWhileStmt([In()] bool Value)
        {
            this.FWSPadding_ParenthesesOfWhileStmt = Value;
        }
        /// <summary>
        /// Blank-line counts are plain int stores with no range check and no FDirty update, so
        /// negative or very large counts are kept as given.
        /// </summary>
        internal void SetBL_InsertBlankAfterDeclareVars([In()] int Value)
        {
            this.FBL_InsertBlankAfterDeclareVars = Value;
        }
        internal void SetBL_InsertBlankBeforeDeclareVars([In()] int Value)
        {
            this.FBL_InsertBlankBeforeDeclareVars = Value;
        }
        internal void SetBL_InsertBlanklinesAfterBlockStmt([In()] int Value)
        {
            this.FBL_InsertBlanklinesAfterBlockStmt = Value;
        }
        internal void SetBL_InsertBlanklinesBeforeBlockStmt([In()] int Value)
        {
            this.FBL_InsertBlanklinesBeforeBlockStmt = Value;
        }
        internal void SetBL_InsertBlanklinesBeforeBranchStmt([In()] int Value)
        {
            this.FBL_InsertBlanklinesBeforeBranchStmt = Value;
        }
        internal void SetBL_InsertBlanklinesBeforeFirstCaseBlock([In()] int Value)
        {
            this.FBL_InsertBlanklinesBeforeFirstCaseBlock = Value;
        }
        internal void SetBL_InsertBlanklinesBetweenCaseBlock([In()] int Value)
        {
            this.FBL_InsertBlanklinesBetweenCaseBlock = Value;
        }
        internal void SetBL_InsertBlanklinesBetweenDifferentStmtType([In()] int Value)
        {
            this.FBL_InsertBlanklinesBetweenDifferentStmtType = Value;
        }
        /// <summary>
        /// Plain int store. No relation to the other blank-line counts is enforced here.
        /// </summary>
        internal void SetBL_KeepBlanklinesToN([In()] int Value)
        {
            this.FBL_KeepBlanklinesToN = Value;
        }
        /// <summary>
        /// The enable flag and the maximum length are independent fields. Setting a length does not
        /// turn wrapping on, and neither setter tracks changes.
        /// </summary>
        internal void SetLW_EnableLineWrapping([In()] bool Value)
        {
            this.FLW_EnableLineWrapping = Value;
        }
        /// <summary>
        /// Any int is accepted, including zero or a negative number, and there is no ValueInRange
        /// call.
        /// </summary>
        internal void SetLW_MaxLineLength([In()] int Value)
        {
            this.FLW_MaxLineLength = Value;
        }
        /// <summary>
        /// The WrapBefore flags are plain bool stores, one per operator kind, with no change
        /// tracking.
        /// </summary>
        internal void SetLW_WrapBeforeArithmeticOperator([In()] bool Value)
        {
            this.FLW_WrapBeforeArithmeticOperator = Value;
        }
        internal void SetLW_WrapBeforeAssignmentOperator([In()] bool Value)
        {
            this.FLW_WrapBeforeAssignmentOperator = Value;
        }
        internal void SetLW_WrapBeforeComparisonOperator([In()] bool Value)
        {
            this.FLW_WrapBeforeComparisonOperator = Value;
        }
        internal void SetLW_WrapBeforeConditionalOperator([In()] bool Value)
        {
            this.FLW_WrapBeforeConditionalOperator = Value;
        }
        internal void SetLW_WrapBeforeLeftParentheses([In()] bool Value)
        {
            this.FLW_WrapBeforeLeftParentheses = Value;
        }
        /// <summary>
        /// Plain bool store. It is independent of both the enable flag and the maximum length.
        /// </summary>
        internal void SetLW_WrapLinesEvenIfCommentExceedMaxLineLength([In()] bool Value)
        {
            this.FLW_WrapLinesEvenIfCommentExceedMaxLineLength = Value;
        }
        /// <summary>
        /// Alignment flags are all plain bool stores with no FDirty update.
        /// </summary>
        internal void SetAL_Assignment([In()] bool Value)
        {
            this.FAL_Assignment = Value;
        }
        internal void SetAL_AssignmentExceedMaxLine([In()] bool Value)
        {
            this.FAL_AssignmentExceedMaxLine = Value;
        }
        internal void SetAL_IdentTrailingCommentsByTab([In()] bool Value)
        {
            this.FAL_IdentTrailingCommentsByTab = Value;
        }
        internal void SetAL_IndentAssignmentByTab([In()] bool Value)
        {
            this.FAL_IndentAssignmentByTab = Value;
        }
        internal void SetAL_IndentVariableDeclarationByTab([In()] bool Value)
        {
            this.FAL_IndentVariableDeclarationByTab = Value;
        }
        /// <summary>
        /// Takes a bool, so the field holds an on/off choice and not a count of spaces.
        /// </summary>
        internal void SetAL_MinSpacesToSeperateTrailingCommentsFromCode([In()] bool Value)
        {
            this.FAL_MinSpacesToSeperateTrailingCommentsFromCode = Value;
        }
        internal void SetAL_TrailingComments([In()] bool Value)
        {
            this.FAL_TrailingComments = Value;
        }
        internal void SetAL_TrailingCommentsExceedMaxLine([In()] bool Value)
        {
            this.FAL_TrailingCommentsExceedMaxLine = Value;
        }
        internal void SetAL_VariableDeclaration([In()] bool Value)
        {
            this.FAL_VariableDeclaration = Value;
        }
        internal void SetAL_VariableDeclarationExceedMaxLine([In()] bool Value)
        {
            this.FAL_VariableDeclarationExceedMaxLine = Value;
        }
        /// <summary>
        /// Comment blank-line counts are plain int stores. Before and after values are separate
        /// fields, and negative values are not rejected.
        /// </summary>
        internal void SetCMT_BlanklinesAfterBlockComment([In()] int Value)
        {
            this.FCMT_BlanklinesAfterBlockComment = Value;
        }
        internal void SetCMT_BlanklinesAfterEndOfLineComment([In()] int Value)
        {
            this.FCMT_BlanklinesAfterEndOfLineComment = Value;
        }
        internal void SetCMT_BlanklinesAfterSingleLineComment([In()] int Value)
        {
            this.FCMT_BlanklinesAfterSingleLineComment = Value;
        }
        internal void SetCMT_BlanklinesBeforeBlockComment([In()] int Value)
        {
            this.FCMT_BlanklinesBeforeBlockComment = Value;
        }
        internal void SetCMT_BlanklinesBeforeEndOfLineComment([In()] int Value)
        {
            this.FCMT_BlanklinesBeforeEndOfLineComment = Value;
        }
        internal void SetCMT_BlanklinesBeforeSingleLineComment([In()] int Value)
        {
            this.FCMT_BlanklinesBeforeSingleLineComment = Value;
        }
        /// <summary>
        /// The comment format flags are plain bool stores, one per comment kind.
        /// </summary>
        internal void SetCMT_FormatBlockComment([In()] bool Value)
        {
            this.FCMT_FormatBlockComment = Value;
        }
        internal void SetCMT_FormatEndOfLineComment([In()] bool Value)
        {
            this.FCMT_FormatEndOfLineComment = Value;
        }
        internal void SetCMT_FormatSingleLineComment([In()] bool Value)
        {
            this.FCMT_FormatSingleLineComment = Value;
        }
        internal void SetCMT_FormatTrailingComment([In()] bool Value)
        {
            this.FCMT_FormatTrailingComment = Value;
        }
        internal void SetCMT_IndentContentOfCommentBeginInFirstColumn([In()] bool Value)
        {
            this.FCMT_IndentContentOfCommentBeginInFirstColumn = Value;
        }
        /// <summary>
        /// Stored independently of IndentContentOfCommentBeginInFirstColumn; no setter here makes
        /// the two agree.
        /// </summary>
        internal void SetCMT_NeverFormatCommentBeginInFirstColumn([In()] bool Value)
        {
            this.FCMT_NeverFormatCommentBeginInFirstColumn = Value;
        }
        /// <summary>
        /// From here through the from-clause setters, every setter raises FDirty on change. Of
        /// these, only the two subquery indent setters store ValueInRange's result; the rest store
        /// the raw value.
        /// </summary>
        internal void SetSubquery_IndentSelect([In()] int Value)
        {
            if (this.FSubquery_IndentSelect != Value)
            {
                this.FDirty = true;
            }
            this.FSubquery_IndentSelect = ValueInRange(Value);
        }
        /// <summary>
        /// Newline-before flags for the left and right parentheses and for SELECT are independent
        /// change-tracked fields.
        /// </summary>
        internal void SetSubquery_NewlineBeforeLeftParentheses([In()] bool Value)
        {
            if (this.FSubquery_NewlineBeforeLeftParentheses != Value)
            {
                this.FDirty = true;
            }
            this.FSubquery_NewlineBeforeLeftParentheses = Value;
        }
        internal void SetSubquery_NewlineBeforeRightParentheses([In()] bool Value)
        {
            if (this.FSubquery_NewlineBeforeRightParentheses != Value)
            {
                this.FDirty = true;
            }
            this.FSubquery_NewlineBeforeRightParentheses = Value;
        }
        internal void SetSubquery_NewlineBeforeSelect([In()] bool Value)
        {
            if (this.FSubquery_NewlineBeforeSelect != Value)
            {
                this.FDirty = true;
            }
            this.FSubquery_NewlineBeforeSelect = Value;
        }
        /// <summary>
        /// Like SetSubquery_IndentSelect, this compares the raw argument and stores
        /// ValueInRange(Value).
        /// </summary>
        internal void SetSubquery_IndentRightParentheses([In()] int Value)
        {
            if (this.FSubquery_IndentRightParentheses != Value)
            {
                this.FDirty = true;
            }
            this.FSubquery_IndentRightParentheses = ValueInRange(Value);
        }
        /// <summary>
        /// Select-list layout setters all track changes and store exactly what they are given.
        /// </summary>
        internal void SetSelect_ListitemInNewLine([In()] bool Value)
        {
            if (this.FSelect_ListitemInNewLine != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_ListitemInNewLine = Value;
        }
        internal void SetSelect_ListitemAlignByName([In()] bool Value)
        {
            if (this.FSelect_ListitemAlignByName != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_ListitemAlignByName = Value;
        }
        internal void SetSelect_ListitemCommaInNewLine([In()] bool Value)
        {
            if (this.FSelect_ListitemCommaInNewLine != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_ListitemCommaInNewLine = Value;
        }
        /// <summary>
        /// Spacing counts are compared and stored as raw ints, so a negative value is accepted
        /// without complaint.
        /// </summary>
        internal void SetSelect_ListitemSpaceAfterComma([In()] int Value)
        {
            if (this.FSelect_ListitemSpaceAfterComma != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_ListitemSpaceAfterComma = Value;
        }
        internal void SetSelect_ListitemSpaceBeforeComma([In()] int Value)
        {
            if (this.FSelect_ListitemSpaceBeforeComma != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_ListitemSpaceBeforeComma = Value;
        }
        /// <summary>
        /// From-clause setters follow the same change-tracking pattern as the select-list setters,
        /// with separate fields for each option.
        /// </summary>
        internal void SetSelect_FromclauseAlignByTablename([In()] bool Value)
        {
            if (this.FSelect_FromclauseAlignByTablename != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_FromclauseAlignByTablename = Value;
        }
        internal void SetSelect_FromclauseCommaInNewline([In()] bool Value)
        {
            if (this.FSelect_FromclauseCommaInNewline != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_FromclauseCommaInNewline = Value;
        }
        internal void SetSelect_FromclauseInNewLine([In()] bool Value)
        {
            if (this.FSelect_FromclauseInNewLine != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_FromclauseInNewLine = Value;
        }
        /// <summary>
        /// Raw int stores. The after-comma and before-comma counts are separate fields with no
        /// range check.
        /// </summary>
        internal void SetSelect_FromclauseSpaceAfterComma([In()] int Value)
        {
            if (this.FSelect_FromclauseSpaceAfterComma != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_FromclauseSpaceAfterComma = Value;
        }
        internal void SetSelect_FromclauseSpaceBeforeComma([In()] int Value)
        {
            if (this.FSelect_FromclauseSpaceBeforeComma != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_FromclauseSpaceBeforeComma = Value;
        }
        internal void SetSelect_FromclauseJoinOnInNewline([In()] bool Value)
        {
            if (this.FSelect_FromclauseJoinOnInNewline != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_FromclauseJoinOnInNewline = Value;
        }
        /// <summary>
        /// Change-tracked, but with no ValueInRange call. It is stored independently of the
        /// JoinOnInNewline flag above.
        /// </summary>
        internal void SetSelect_FromclauseJoinOnIndentSize([In()] int Value)
        {
            if (this.FSelect_FromclauseJoinOnIndentSize != Value)
            {
                this.FDirty = true;
            }
            this.FSelect_FromclauseJoinOnIndentSize = Value;
        }
        /// <summary>
        /// Comma spacing for function arguments is a plain store with no tracking, unlike the
        /// InExpr comma setters further down.
        /// </summary>
        internal void SetWSAB_AfterCommaInFuncArgs([In()] bool Value)
        {
            this.FWSAB_AfterCommaInFuncArgs = Value;
        }
        internal void SetWSAB_BeforeCommaInFuncArgs([In()] bool Value)
        {
            this.FWSAB_BeforeCommaInFuncArgs = Value;
        }
        /// <summary>
        /// Change-tracked bool, kept separate from the general LW_WrapBeforeLeftParentheses flag,
        /// which is set without tracking.
        /// </summary>
        internal void SetLW_WrapBeforeLeftParenthesesOfFuncCall([In()] bool Value)
        {
            if (this.FLW_WrapBeforeLeftParenthesesOfFuncCall != Value)
            {
                this.FDirty = true;
            }
            this.FLW_WrapBeforeLeftParenthesesOfFuncCall = Value;
        }
        /// <summary>
        /// Change-tracked int stored raw. Setting a size does not turn on the wrap flag above.
        /// </summary>
        internal void SetLW_WrapBeforeLeftParenthesesOfFuncCallIndentSize([In()] int Value)
        {
            if (this.FLW_WrapBeforeLeftParenthesesOfFuncCallIndentSize != Value)
            {
                this.FDirty = true;
            }
            this.FLW_WrapBeforeLeftParenthesesOfFuncCallIndentSize = Value;
        }
        /// <summary>
        /// Comma spacing in expressions raises FDirty on change, while the FuncArgs comma setters
        /// above do not.
        /// </summary>
        internal void SetWSAB_AfterCommaInExpr([In()] bool Value)
        {
            if (this.FWSAB_AfterCommaInExpr != Value)
            {
                this.FDirty = true;
            }
            this.FWSAB_AfterCommaInExpr = Value;
        }
        internal void SetWSAB_BeforeCommaInExpr([In()] bool Value)
        {
            if (this.FWSAB_BeforeCommaInExpr != Value)
            {
                this.FDirty = true;
            }
            this.FWSAB_BeforeCommaInExpr = Value;
        }
        /// <summary>
        /// Shared block indent size. It tracks changes and stores ValueInRange's result, like the
        /// Function-scope indent sizes.
        /// </summary>
        internal void SetBEStyle_BlockIndentSize([In()] int Value)
        {
            if (this.FBEStyle_BlockIndentSize != Value)
            {
                this.FDirty = true;
            }
            this.FBEStyle_BlockIndentSize = ValueInRange(Value);
        }
        /// <summary>
        /// Block-scope block-delimiter setters begin here. Among those shown, only leftBEIndentSize
        /// and leftBEOnNewline raise FDirty.
        /// </summary>
        internal void SetBEStyle_Block_CuddleBEIndentSize([In()] int Value)
        {
            this.FBEStyle_Block_CuddleBEIndentSize = Value;
        }
        internal void SetBEStyle_Block_DontInsertBlanklineBeforeSingleRightBE([In()] bool Value)
        {
            this.FBEStyle_Block_DontInsertBlanklineBeforeSingleRightBE = Value;
        }
        internal void SetBEStyle_Block_EmptyBECuddle([In()] bool Value)
        {
            this.FBEStyle_Block_EmptyBECuddle = Value;
        }
        internal void SetBEStyle_Block_IndentSizeAfterRightBE([In()] int Value)
        {
            this.FBEStyle_Block_IndentSizeAfterRightBE = Value;
        }
        /// <summary>
        /// Change-tracked, but the raw Value is stored. Unlike SetBEStyle_BlockIndentSize, this
        /// setter has no ValueInRange call.
        /// </summary>
        internal void SetBEStyle_Block_leftBEIndentSize([In()] int Value)
        {
            if (this.FBEStyle_Block_leftBEIndentSize != Value)
            {
                this.FDirty = true;
            }
            this.FBEStyle_Block_leftBEIndentSize = Value;
        }
        internal void SetBEStyle_Block_leftBEOnNewline([In()] bool Value)
        {
            if (this.FBEStyle_Block_leftBEOnNewline != Value)
            {
                this.FDirty = true;
            }
            this.FBEStyle_Block_leftBEOnNewline = Value;
        }
        /// <summary>
        /// Plain int store with no tracking and no range check, matching the other NOL setters.
        /// </summary>
        internal void SetBEStyle_Block_NOLToInsertBlanklineAfterLeftBE([In()] int Value)
        {
            this.FBEStyle_Block_NOLToInsertBlanklineAfterLeftBE = Value;
        }
    }
}
