/*
 * Holds part of the formatter options class: change-tracking setters, helpers that build tab
 * padding for HTML and RTF output, and INI persistence for highlighter and code-template settings.
 * Every setter first compares the incoming value with its backing field and sets the shared FDirty
 * flag on a difference, then stores the value, so FDirty records that some option changed since it
 * was last cleared elsewhere. The tab helpers repeat a filler string once per column of a tab size
 * held by gFmtOpt. The Read and Save pairs use the same INI sections, keys and order, so a saved
 * file loads back into the same fields.
 */
namespace gudusoft.gsqlparser
{
    internal partial class TLzFmtOpt : System.ComponentModel.Component, System.IDisposable, Borland.Vcl.bq, Borland.Vcl.bv
    {
        /// <summary>
        /// The string setters in this file all follow this pattern: a nonzero result from fdl on
        /// the old and new value marks the options dirty, and the new value is stored either way.
        /// FDirty is only ever set here, never cleared, so changing a value and then changing it
        /// back still leaves the object dirty.
        /// </summary>
        internal void Sethtml2_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            // The comparison must run before the assignment below; once the field holds Value, the
            // two would always match and FDirty would never be set.
            if (Borland.Delphi.Units.System.fdl(this.Fhtml2_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            // Assigned unconditionally, so an equal value is simply stored again with no effect on
            // FDirty.
            this.Fhtml2_shortcut = Value;
        }
        internal void Sethtmlkeeplayout_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fhtmlkeeplayout_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fhtmlkeeplayout_shortcut = Value;
        }
        internal void Sethtmlkeeplayout2_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fhtmlkeeplayout2_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fhtmlkeeplayout2_shortcut = Value;
        }
        internal void Sethtmlkeeplayout2modifycase_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fhtmlkeeplayout2modifycase_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fhtmlkeeplayout2modifycase_shortcut = Value;
        }
        internal void Sethtmlkeeplayoutmodifycase_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fhtmlkeeplayoutmodifycase_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fhtmlkeeplayoutmodifycase_shortcut = Value;
        }
        /// <summary>
        /// Same compare-then-store pattern as the setters above; only the backing field differs.
        /// </summary>
        internal void Setjava_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fjava_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fjava_shortcut = Value;
        }
        internal void Setjavasbf_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fjavasbf_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fjavasbf_shortcut = Value;
        }
        internal void Setpascal_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fpascal_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fpascal_shortcut = Value;
        }
        internal void Setphp_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fphp_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fphp_shortcut = Value;
        }
        internal void Setproc_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fproc_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fproc_shortcut = Value;
        }
        internal void Setprocobol_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fprocobol_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fprocobol_shortcut = Value;
        }
        internal void Setrtf_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Frtf_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Frtf_shortcut = Value;
        }
        internal void Setrtfkeeplayout_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Frtfkeeplayout_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Frtfkeeplayout_shortcut = Value;
        }
        /// <summary>
        /// Same pattern; no setter in this group trims, validates or range-checks the string, so
        /// null or empty values are stored as given.
        /// </summary>
        internal void Setsql_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fsql_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fsql_shortcut = Value;
        }
        internal void Settxtmodifycase_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Ftxtmodifycase_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Ftxtmodifycase_shortcut = Value;
        }
        internal void Setvb_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fvb_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fvb_shortcut = Value;
        }
        internal void Setvbsbd_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fvbsbd_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fvbsbd_shortcut = Value;
        }
        internal void Setvc_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fvc_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fvc_shortcut = Value;
        }
        internal void Setxml_shortcut([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fxml_shortcut , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fxml_shortcut = Value;
        }
        /// <summary>
        /// Builds one "&amp;nbsp;" per column of gFmtOpt.TabSize. It reads gFmtOpt rather than this
        /// object's own fields, so the result follows whatever gFmtOpt holds at call time.
        /// </summary>
        internal string GetTabHtmlStr()
        {
            string Result = "";
            int Num = 1;
            // Num2 is the countdown, and highBound keeps the starting size for the single entry
            // test. With TabSize 4, the loop appends four times (Num2 goes 4, 3, 2, 1, 0) and
            // returns "&nbsp;&nbsp;&nbsp;&nbsp;".
            int Num2 = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.TabSize;
            int lowBound = Num;
            int highBound = Num2;
            int firstIndex = lowBound;
            while (true)
            {
                // highBound never changes, so this test only decides whether any padding is
                // produced at all. With a TabSize of 0 or less it fails on the first pass and the
                // empty string is returned.
                if (highBound >= firstIndex)
                {
                    Result += "&nbsp;";
                    // The loop ends when the decremented counter reaches exactly 0. This is
                    // reached only because the entry test guaranteed a starting value of at least
                    // 1.
                    Num2--;
                    if (Num2 != 0)
                    {
                        continue;
                    }
                }
                // Reached either straight away for a nonpositive size, or after the last append
                // once Num2 hits 0.
                return Result;
            }
        }
        /// <summary>
        /// Same counting loop as GetTabHtmlStr, but it appends plain spaces, so TabSize 3 yields
        /// three spaces and a size of 0 or less yields "".
        /// </summary>
        internal string GetTabRTFStr()
        {
            string Result = "";
            int Num = 1;
            int Num2 = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.TabSize;
            int lowBound = Num;
            int highBound = Num2;
            int firstIndex = lowBound;
            while (true)
            {
                if (highBound >= firstIndex)
                {
                    Result += " ";
                    Num2--;
                    if (Num2 != 0)
                    {
                        continue;
                    }
                }
                return Result;
            }
        }
        /// <summary>
        /// Uses gFmtOpt.InputTabSize instead of TabSize and emits one space per column. For
        /// example, InputTabSize 2 gives two spaces.
        /// </summary>
        internal string GetInputTabRTFStr()
        {
            string Result = "";
            int Num = 1;
            int Num2 = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.InputTabSize;
            int lowBound = Num;
            int highBound = Num2;
            int firstIndex = lowBound;
            while (true)
            {
                if (highBound >= firstIndex)
                {
                    Result += " ";
                    Num2--;
                    if (Num2 != 0)
                    {
                        continue;
                    }
                }
                return Result;
            }
        }
        /// <summary>
        /// HTML counterpart of GetInputTabRTFStr: one "&amp;nbsp;" per column of
        /// gFmtOpt.InputTabSize, and an empty string when that size is not positive.
        /// </summary>
        internal string GetInputTabHtmlStr()
        {
            string Result = "";
            int Num = 1;
            int Num2 = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.InputTabSize;
            int lowBound = Num;
            int highBound = Num2;
            int firstIndex = lowBound;
            while (true)
            {
                if (highBound >= firstIndex)
                {
                    Result += "&nbsp;";
                    Num2--;
                    if (Num2 != 0)
                    {
                        continue;
                    }
                }
                return Result;
            }
        }
        /// <summary>
        /// The only setter here that clamps its input. The stored value goes through ValueInRange,
        /// so it always lies between 0 and 30.
        /// </summary>
        internal void SetInputTabSize([System.Runtime.InteropServices.In] int Value)
        {
            // The dirty check uses the raw Value, not the clamped one. With FInputTabSize already
            // 30, setting 45 still marks the options dirty even though the stored value stays 30.
            if (this.FInputTabSize != Value)
            {
                this.FDirty = true ;
            }
            this.FInputTabSize = this.ValueInRange(Value);
        }
        /// <summary>
        /// Boolean and integer setters compare with != directly rather than through fdl, but they
        /// follow the same mark-then-store order.
        /// </summary>
        internal void SetTreatDistinctAsVirtualColumn([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FTreatDistinctAsVirtualColumn != Value)
            {
                this.FDirty = true ;
            }
            this.FTreatDistinctAsVirtualColumn = Value;
        }
        /// <summary>
        /// Unlike SetInputTabSize, this integer is stored without any range limit, so negative or
        /// large values pass through unchanged.
        /// </summary>
        internal void SetIndent_Case_Then([System.Runtime.InteropServices.In] int Value)
        {
            if (this.FIndent_Case_Then != Value)
            {
                this.FDirty = true ;
            }
            this.FIndent_Case_Then = Value;
        }
        internal void Setlinenumber_0_based([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.Flinenumber_0_based != Value)
            {
                this.FDirty = true ;
            }
            this.Flinenumber_0_based = Value;
        }
        internal void Setlinenumber_enabled([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.Flinenumber_enabled != Value)
            {
                this.FDirty = true ;
            }
            this.Flinenumber_enabled = Value;
        }
        /// <summary>
        /// The margin setters accept any int with no clamping, so callers must keep the values
        /// sensible themselves.
        /// </summary>
        internal void Setlinenumber_leftmargin([System.Runtime.InteropServices.In] int Value)
        {
            if (this.Flinenumber_leftmargin != Value)
            {
                this.FDirty = true ;
            }
            this.Flinenumber_leftmargin = Value;
        }
        internal void Setlinenumber_rightmargin([System.Runtime.InteropServices.In] int Value)
        {
            if (this.Flinenumber_rightmargin != Value)
            {
                this.FDirty = true ;
            }
            this.Flinenumber_rightmargin = Value;
        }
        internal void Setremove_comment([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.Fremove_comment != Value)
            {
                this.FDirty = true ;
            }
            this.Fremove_comment = Value;
        }
        internal void SetNoEmptyLinesBetweenMultiSetStmts([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FNoEmptyLinesBetweenMultiSetStmts != Value)
            {
                this.FDirty = true ;
            }
            this.FNoEmptyLinesBetweenMultiSetStmts = Value;
        }
        /// <summary>
        /// The enum-typed setters compare enum values with !=. Any value of the enum type,
        /// including ones outside its declared members, is stored as given.
        /// </summary>
        internal void SetFunctionCall_Parameters_Comma([System.Runtime.InteropServices.In] TLinefeedsCommaOption Value)
        {
            if (this.FFunctionCall_Parameters_Comma != Value)
            {
                this.FDirty = true ;
            }
            this.FFunctionCall_Parameters_Comma = Value;
        }
        internal void SetFunctionCall_Parameters_Style([System.Runtime.InteropServices.In] TAlignStyle Value)
        {
            if (this.FFunctionCall_Parameters_Style != Value)
            {
                this.FDirty = true ;
            }
            this.FFunctionCall_Parameters_Style = Value;
        }
        /// <summary>
        /// The per-dialect customized keyword and nonkeyword strings are stored exactly as passed.
        /// Nothing here splits or parses them into lists.
        /// </summary>
        internal void Setaccess_customized_keywords([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Faccess_customized_keywords , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Faccess_customized_keywords = Value;
        }
        internal void Setaccess_customized_nonkeywords([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Faccess_customized_nonkeywords , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Faccess_customized_nonkeywords = Value;
        }
        internal void Setdb2_customized_keywords([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fdb2_customized_keywords , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fdb2_customized_keywords = Value;
        }
        internal void Setdb2_customized_nonkeywords([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fdb2_customized_nonkeywords , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fdb2_customized_nonkeywords = Value;
        }
        internal void Setmssql_customized_keywords([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fmssql_customized_keywords , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fmssql_customized_keywords = Value;
        }
        internal void Setmssql_customized_nonkeywords([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fmssql_customized_nonkeywords , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fmssql_customized_nonkeywords = Value;
        }
        internal void Setmysql_customized_keywords([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fmysql_customized_keywords , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fmysql_customized_keywords = Value;
        }
        internal void Setmysql_customized_nonkeywords([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fmysql_customized_nonkeywords , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fmysql_customized_nonkeywords = Value;
        }
        internal void Setoracle_customized_keywords([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Foracle_customized_keywords , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Foracle_customized_keywords = Value;
        }
        internal void Setoracle_customized_nonkeywords([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Foracle_customized_nonkeywords , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Foracle_customized_nonkeywords = Value;
        }
        /// <summary>
        /// The clause-layout flags from here on each have their own field and are independent, so
        /// changing one never touches another apart from the shared FDirty.
        /// </summary>
        internal void SetAlignJoinWithFromKeyword([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FAlignJoinWithFromKeyword != Value)
            {
                this.FDirty = true ;
            }
            this.FAlignJoinWithFromKeyword = Value;
        }
        internal void SetIntoClauseInNewline([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FIntoClauseInNewline != Value)
            {
                this.FDirty = true ;
            }
            this.FIntoClauseInNewline = Value;
        }
        internal void SetWhereClauseInNewline([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FWhereClauseInNewline != Value)
            {
                this.FDirty = true ;
            }
            this.FWhereClauseInNewline = Value;
        }
        internal void SetGroupByClauseInNewline([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FGroupByClauseInNewline != Value)
            {
                this.FDirty = true ;
            }
            this.FGroupByClauseInNewline = Value;
        }
        internal void SetOrderByClauseInNewline([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FOrderByClauseInNewline != Value)
            {
                this.FDirty = true ;
            }
            this.FOrderByClauseInNewline = Value;
        }
        internal void SetHavingClauseInNewline([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FHavingClauseInNewline != Value)
            {
                this.FDirty = true ;
            }
            this.FHavingClauseInNewline = Value;
        }
        internal void Setexpr_remove_redundant_brackets([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.Fexpr_remove_redundant_brackets != Value)
            {
                this.FDirty = true ;
            }
            this.Fexpr_remove_redundant_brackets = Value;
        }
        internal void Setexpr_parenthesis_innewline([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.Fexpr_parenthesis_innewline != Value)
            {
                this.FDirty = true ;
            }
            this.Fexpr_parenthesis_innewline = Value;
        }
        internal void SetInsert_Parenthesis_in_separate_line([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FInsert_Parenthesis_in_separate_line != Value)
            {
                this.FDirty = true ;
            }
            this.FInsert_Parenthesis_in_separate_line = Value;
        }
        internal void SetInsert_Indent_Select([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FInsert_Indent_Select != Value)
            {
                this.FDirty = true ;
            }
            this.FInsert_Indent_Select = Value;
        }
        internal void SetSubquery_Newline_After_IN([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FSubquery_Newline_After_IN != Value)
            {
                this.FDirty = true ;
            }
            this.FSubquery_Newline_After_IN = Value;
        }
        internal void SetSubquery_Newline_After_ComparisonOperator([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FSubquery_Newline_After_ComparisonOperator != Value)
            {
                this.FDirty = true ;
            }
            this.FSubquery_Newline_After_ComparisonOperator = Value;
        }
        internal void SetSubquery_Newline_After_EXISTS([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FSubquery_Newline_After_EXISTS != Value)
            {
                this.FDirty = true ;
            }
            this.FSubquery_Newline_After_EXISTS = Value;
        }
        internal void SetSubquery_Newline_Before_ComparisonOperator([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.FSubquery_Newline_Before_ComparisonOperator != Value)
            {
                this.FDirty = true ;
            }
            this.FSubquery_Newline_Before_ComparisonOperator = Value;
        }
        /// <summary>
        /// The declare, exec and function-call options store a comma option and an align style
        /// separately, so each pair can be changed independently.
        /// </summary>
        internal void Setdeclare_comma_option([System.Runtime.InteropServices.In] TLinefeedsCommaOption Value)
        {
            if (this.Fdeclare_comma_option != Value)
            {
                this.FDirty = true ;
            }
            this.Fdeclare_comma_option = Value;
        }
        internal void Setdeclare_list_style([System.Runtime.InteropServices.In] TAlignStyle Value)
        {
            if (this.Fdeclare_list_style != Value)
            {
                this.FDirty = true ;
            }
            this.Fdeclare_list_style = Value;
        }
        internal void Setexec_first_paramater_in_newline([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.Fexec_first_paramater_in_newline != Value)
            {
                this.FDirty = true ;
            }
            this.Fexec_first_paramater_in_newline = Value;
        }
        internal void Setexec_parameters_align_value([System.Runtime.InteropServices.In] bool Value)
        {
            if (this.Fexec_parameters_align_value != Value)
            {
                this.FDirty = true ;
            }
            this.Fexec_parameters_align_value = Value;
        }
        internal void Setexec_parameters_comma_option([System.Runtime.InteropServices.In] TLinefeedsCommaOption Value)
        {
            if (this.Fexec_parameters_comma_option != Value)
            {
                this.FDirty = true ;
            }
            this.Fexec_parameters_comma_option = Value;
        }
        internal void Setexec_parameters_style([System.Runtime.InteropServices.In] TAlignStyle Value)
        {
            if (this.Fexec_parameters_style != Value)
            {
                this.FDirty = true ;
            }
            this.Fexec_parameters_style = Value;
        }
        /// <summary>
        /// Case options for names are stored per kind (alias, column, prefix, table, variable).
        /// Each setter only updates its own field.
        /// </summary>
        internal void Setcase_alias_name([System.Runtime.InteropServices.In] TCaseOption Value)
        {
            if (this.Fcase_alias_name != Value)
            {
                this.FDirty = true ;
            }
            this.Fcase_alias_name = Value;
        }
        internal void Setcase_column_name([System.Runtime.InteropServices.In] TCaseOption Value)
        {
            if (this.Fcase_column_name != Value)
            {
                this.FDirty = true ;
            }
            this.Fcase_column_name = Value;
        }
        internal void Setcase_prefix_identitfer([System.Runtime.InteropServices.In] TCaseOption Value)
        {
            if (this.Fcase_prefix_identitfer != Value)
            {
                this.FDirty = true ;
            }
            this.Fcase_prefix_identitfer = Value;
        }
        internal void Setcase_table_name([System.Runtime.InteropServices.In] TCaseOption Value)
        {
            if (this.Fcase_table_name != Value)
            {
                this.FDirty = true ;
            }
            this.Fcase_table_name = Value;
        }
        internal void Setcase_variable_name([System.Runtime.InteropServices.In] TCaseOption Value)
        {
            if (this.Fcase_variable_name != Value)
            {
                this.FDirty = true ;
            }
            this.Fcase_variable_name = Value;
        }
        /// <summary>
        /// The prefix list is kept as one raw string and compared through fdl like the other string
        /// options; no parsing happens on assignment.
        /// </summary>
        internal void Setidentifier_prefix_list([System.Runtime.InteropServices.In] string Value)
        {
            if (Borland.Delphi.Units.System.fdl(this.Fidentifier_prefix_list , Value) != 0)
            {
                this.FDirty = true ;
            }
            this.Fidentifier_prefix_list = Value;
        }
        /// <summary>
        /// Clamps an integer to the closed range 0 to 30. For example, 45 becomes 30, -3 becomes 0,
        /// and 12 is returned unchanged.
        /// </summary>
        protected internal int ValueInRange(int pInt)
        {
            int result = pInt;
            // The upper bound is checked first. Since 30 > 0, no input can meet both conditions,
            // so the else branch only matters for values of 30 or less.
            if (pInt > 30)
            {
                result = 30;
            }
            else
            {
                if (pInt < 0)
                {
                    result = 0;
                }
            }
            return result;
        }
        /// <summary>
        /// Loads the highlighter font settings, then asks each of 34 highlighting elements to read
        /// its own entries from the same INI object. HighlightingElements must therefore hold at
        /// least 34 non-null entries, or indexing or the call will throw.
        /// </summary>
        protected internal void ReadHighlighterConfig(Borland.Vcl.TMemIniFile pini)
        {
            // With Delphi's ini classes, ReadString returns the given default when the key is
            // absent, so a missing "highlighter" section falls back to Courier New at size 10.
            this.HighlightingFontname = pini.ReadString("highlighter", "fontname", "Courier New");
            // The size is taken as read or defaulted; it is not range-checked here.
            this.HighlightingFontsize = pini.ReadInteger("highlighter", "fontsize", 10);
            // The do-while runs the body before testing, so element 0 is always loaded. The loop
            // covers indexes 0 through 33 and stops when i reaches 34.
            int i = 0;
            do
            {
                // Each element reads its own keys from pini. The order of calls matches
                // SaveHighlighterConfig, so elements load back in the order they were written.
                this.HighlightingElements[i].LoadFromFile(pini);
                i += 1;
            }
            while (i != 34);
        }
        /// <summary>
        /// Mirror of ReadHighlighterConfig: it writes the same "highlighter" keys and then lets
        /// each of the 34 elements write itself. This keeps the files produced here readable by the
        /// reader above.
        /// </summary>
        protected internal void SaveHighlighterConfig(Borland.Vcl.TMemIniFile pini)
        {
            // The font name is written as is, without brackets, unlike the code-template values
            // saved by SaveLangTplConfig.
            pini.WriteString("highlighter", "fontname", this.HighlightingFontname);
            pini.WriteInteger("highlighter", "fontsize", this.HighlightingFontsize);
            int i = 0;
            // Same fixed bound of 34 as the reader; changing one count without the other would
            // leave elements unsaved or unread.
            do
            {
                this.HighlightingElements[i].SaveToFile(pini);
                i += 1;
            }
            while (i != 34);
        }
        /// <summary>
        /// Reads the code-template strings that wrap output lines for each target language: a
        /// first-line string, plus a prefix and a suffix for each line and a suffix for the last
        /// line. Every raw INI value, or its bracketed default when the key is missing, passes
        /// through clg before it is stored.
        /// </summary>
        protected internal void ReadLangTplConfig(Borland.Vcl.TMemIniFile ini)
        {
            // The defaults are wrapped in square brackets, the same form SaveLangTplConfig writes.
            // %varname% and %linebreak% are kept as literal text in the stored field; nothing in
            // this file replaces them.
            this.phpFirstLineStr = clg(ini.ReadString("codetemplate", "phpFirstLineStr", "[$%varname% = \"\";%linebreak%]"));
            this.phpFirstCharOfEachLine = clg(ini.ReadString("codetemplate", "phpFirstCharOfEachLine", "[$%varname% .= \"]"));
            this.phpLastCharOfEachLine = clg(ini.ReadString("codetemplate", "phpLastCharOfEachLine", "[ \";]"));
            this.phpLastCharOfLastLine = clg(ini.ReadString("codetemplate", "phpLastCharOfLastLine", "[\" ;]"));
            this.javaFirstLineStr = clg(ini.ReadString("codetemplate", "javaFirstLineStr", "[String %varname% = \"\"%linebreak%]"));
            this.javaFirstCharOfEachLine = clg(ini.ReadString("codetemplate", "javaFirstCharOfEachLine", "[+ \"]"));
            this.javaLastCharOfEachLine = clg(ini.ReadString("codetemplate", "javaLastCharOfEachLine", "[ \"]"));
            this.javaLastCharOfLastLine = clg(ini.ReadString("codetemplate", "javaLastCharOfLastLine", "[\";]"));
            this.javasbFirstLineStr = clg(ini.ReadString("codetemplate", "javasbFirstLineStr", "[StringBuffer  %varname% = new StringBuffer();%linebreak%]"));
            this.javasbFirstCharOfEachLine = clg(ini.ReadString("codetemplate", "javasbFirstCharOfEachLine", "[%varname%.append(\"]"));
            this.javasbLastCharOfEachLine = clg(ini.ReadString("codetemplate", "javasbLastCharOfEachLine", "[ \");]"));
            this.javasbLastCharOfLastLine = clg(ini.ReadString("codetemplate", "javasbLastCharOfLastLine", "[\");]"));
            this.vbFirstLineStr = clg(ini.ReadString("codetemplate", "vbFirstLineStr", "[%varname% = \"\"%linebreak%]"));
            this.vbFirstCharOfEachLine = clg(ini.ReadString("codetemplate", "vbFirstCharOfEachLine", "[%varname% = %varname% & \"]"));
            this.vbLastCharOfEachLine = clg(ini.ReadString("codetemplate", "vbLastCharOfEachLine", "[ \" & vbCrLf]"));
            this.vbLastCharOfLastLine = clg(ini.ReadString("codetemplate", "vbLastCharOfLastLine", "[\"]"));
            this.vbsbFirstLineStr = clg(ini.ReadString("codetemplate", "vbsbFirstLineStr", "[Dim  %varname% As new System.Text.StringBuilder%linebreak%]"));
            this.vbsbFirstCharOfEachLine = clg(ini.ReadString("codetemplate", "vbsbFirstCharOfEachLine", "[%varname%.Append(\"]"));
            this.vbsbLastCharOfEachLine = clg(ini.ReadString("codetemplate", "vbsbLastCharOfEachLine", "[ \" & vbCrLf)]"));
            this.vbsbLastCharOfLastLine = clg(ini.ReadString("codetemplate", "vbsbLastCharOfLastLine", "[\")]"));
            this.vcFirstLineStr = clg(ini.ReadString("codetemplate", "vcFirstLineStr", "[strcat(%varname%, \"\");%linebreak%]"));
            this.vcFirstCharOfEachLine = clg(ini.ReadString("codetemplate", "vcFirstCharOfEachLine", "[strcat(%varname%, \"]"));
            this.vcLastCharOfEachLine = clg(ini.ReadString("codetemplate", "vcLastCharOfEachLine", "[ \");]"));
            this.vcLastCharOfLastLine = clg(ini.ReadString("codetemplate", "vcLastCharOfLastLine", "[\");]"));
            this.CSharpFirstLineStr = clg(ini.ReadString("codetemplate", "CSharpFirstLineStr", "[String %varname% = \"\";%linebreak%]"));
            this.CSharpFirstCharOfEachLine = clg(ini.ReadString("codetemplate", "CSharpFirstCharOfEachLine", "[%varname% = %varname% +\"]"));
            // In the C# source, "\\n" in this default produces a backslash followed by n in the
            // string, so the template text itself contains that two-character escape rather than a
            // real line break.
            this.CSharpLastCharOfEachLine = clg(ini.ReadString("codetemplate", "CSharpLastCharOfEachLine", "[ \"+\"\\n\";]"));
            this.CSharpLastCharOfLastLine = clg(ini.ReadString("codetemplate", "CSharpLastCharOfLastLine", "[\";]"));
            this.CSharpsbFirstLineStr = clg(ini.ReadString("codetemplate", "CSharpsbFirstLineStr", "[StringBuilder  %varname% = new StringBuilder();%linebreak%]"));
            this.CSharpsbFirstCharOfEachLine = clg(ini.ReadString("codetemplate", "CSharpsbFirstCharOfEachLine", "[%varname%.Append(\"]"));
            // As above, the default holds a literal backslash-n sequence inside the Append call
            // text, not a newline character.
            this.CSharpsbLastCharOfEachLine = clg(ini.ReadString("codetemplate", "CSharpsbLastCharOfEachLine", "[ \\n\");]"));
            this.CSharpsbLastCharOfLastLine = clg(ini.ReadString("codetemplate", "CSharpsbLastCharOfLastLine", "[\");]"));
            // The Pascal templates use single quotes inside the brackets, and '' in the first-line
            // default is two quote characters. The C# literal does not need to escape them.
            this.PascalFirstLineStr = clg(ini.ReadString("codetemplate", "PascalFirstLineStr", "[%varname% := ''%linebreak%]"));
            this.PascalFirstCharOfEachLine = clg(ini.ReadString("codetemplate", "PascalFirstCharOfEachLine", "[+']"));
            this.PascalLastCharOfEachLine = clg(ini.ReadString("codetemplate", "PascalLastCharOfEachLine", "[ ']"));
            this.PascalLastCharOfLastLine = clg(ini.ReadString("codetemplate", "PascalLastCharOfLastLine", "[';]"));
        }
        /// <summary>
        /// Writes the same 36 "codetemplate" keys in the same order that ReadLangTplConfig reads,
        /// so a saved file round-trips into the same fields.
        /// </summary>
        protected internal void SaveLangTplConfig(Borland.Vcl.TMemIniFile ini)
        {
            // Each value is wrapped as '[' + field + ']'. The char-plus-string concatenation
            // yields a string, giving the same bracketed shape as the defaults the reader falls
            // back to.
            ini.WriteString("codetemplate", "phpFirstLineStr", '[' + this.phpFirstLineStr + ']');
            ini.WriteString("codetemplate", "phpFirstCharOfEachLine", '[' + this.phpFirstCharOfEachLine + ']');
            ini.WriteString("codetemplate", "phpLastCharOfEachLine", '[' + this.phpLastCharOfEachLine + ']');
            ini.WriteString("codetemplate", "phpLastCharOfLastLine", '[' + this.phpLastCharOfLastLine + ']');
            ini.WriteString("codetemplate", "javaFirstLineStr", '[' + this.javaFirstLineStr + ']');
            ini.WriteString("codetemplate", "javaFirstCharOfEachLine", '[' + this.javaFirstCharOfEachLine + ']');
            ini.WriteString("codetemplate", "javaLastCharOfEachLine", '[' + this.javaLastCharOfEachLine + ']');
            ini.WriteString("codetemplate", "javaLastCharOfLastLine", '[' + this.javaLastCharOfLastLine + ']');
            ini.WriteString("codetemplate", "javasbFirstLineStr", '[' + this.javasbFirstLineStr + ']');
            ini.WriteString("codetemplate", "javasbFirstCharOfEachLine", '[' + this.javasbFirstCharOfEachLine + ']');
            ini.WriteString("codetemplate", "javasbLastCharOfEachLine", '[' + this.javasbLastCharOfEachLine + ']');
            ini.WriteString("codetemplate", "javasbLastCharOfLastLine", '[' + this.javasbLastCharOfLastLine + ']');
            ini.WriteString("codetemplate", "vbFirstLineStr", '[' + this.vbFirstLineStr + ']');
            ini.WriteString("codetemplate", "vbFirstCharOfEachLine", '[' + this.vbFirstCharOfEachLine + ']');
            ini.WriteString("codetemplate", "vbLastCharOfEachLine", '[' + this.vbLastCharOfEachLine + ']');
            ini.WriteString("codetemplate", "vbLastCharOfLastLine", '[' + this.vbLastCharOfLastLine + ']');
            ini.WriteString("codetemplate", "vbsbFirstLineStr", '[' + this.vbsbFirstLineStr + ']');
            ini.WriteString("codetemplate", "vbsbFirstCharOfEachLine", '[' + this.vbsbFirstCharOfEachLine + ']');
            ini.WriteString("codetemplate", "vbsbLastCharOfEachLine", '[' + this.vbsbLastCharOfEachLine + ']');
            ini.WriteString("codetemplate", "vbsbLastCharOfLastLine", '[' + this.vbsbLastCharOfLastLine + ']');
            ini.WriteString("codetemplate", "vcFirstLineStr", '[' + this.vcFirstLineStr + ']');
            ini.WriteString("codetemplate", "vcFirstCharOfEachLine", '[' + this.vcFirstCharOfEachLine + ']');
            ini.WriteString("codetemplate", "vcLastCharOfEachLine", '[' + this.vcLastCharOfEachLine + ']');
            ini.WriteString("codetemplate", "vcLastCharOfLastLine", '[' + this.vcLastCharOfLastLine + ']');
            ini.WriteString("codetemplate", "CSharpFirstLineStr", '[' + this.CSharpFirstLineStr + ']');
            ini.WriteString("codetemplate", "CSharpFirstCharOfEachLine", '[' + this.CSharpFirstCharOfEachLine + ']');
            ini.WriteString("codetemplate", "CSharpLastCharOfEachLine", '[' + this.CSharpLastCharOfEachLine + ']');
            ini.WriteString("codetemplate", "CSharpLastCharOfLastLine", '[' + this.CSharpLastCharOfLastLine + ']');
            ini.WriteString("codetemplate", "CSharpsbFirstLineStr", '[' + this.CSharpsbFirstLineStr + ']');
            ini.WriteString("codetemplate", "CSharpsbFirstCharOfEachLine", '[' + this.CSharpsbFirstCharOfEachLine + ']');
            ini.WriteString("codetemplate", "CSharpsbLastCharOfEachLine", '[' + this.CSharpsbLastCharOfEachLine + ']');
            ini.WriteString("codetemplate", "CSharpsbLastCharOfLastLine", '[' + this.CSharpsbLastCharOfLastLine + ']');
            ini.WriteString("codetemplate", "PascalFirstLineStr", '[' + this.PascalFirstLineStr + ']');
            ini.WriteString("codetemplate", "PascalFirstCharOfEachLine", '[' + this.PascalFirstCharOfEachLine + ']');
            ini.WriteString("codetemplate", "PascalLastCharOfEachLine", '[' + this.PascalLastCharOfEachLine + ']');
            ini.WriteString("codetemplate", "PascalLastCharOfLastLine", '[' + this.PascalLastCharOfLastLine + ']');
        }
    }
}
