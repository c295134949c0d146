/*
 * Loads formatter settings from the INI file named by ConfigFile. Most of them go into the shared
 * global option record lzbasetype.gFmtOpt, and the output format goes into this class's own
 * OutputFmt. ReadConfig2 opens the file once and reads every key from the "main" section in a
 * fixed order. Text values become enum members through chains of MyCompareText tests, while number
 * and flag settings go straight through ReadInteger and ReadBool with defaults written at each
 * call. Because gFmtOpt is global, whatever this method writes is seen by every reader of that
 * record afterwards, and a later call writes over it again. The method returns 0 once every key
 * has been read and -1 if a read throws, and it frees the INI object in both cases.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi;
using static gudusoft.gsqlparser.Units.lzbasetype;
using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;


namespace gudusoft.gsqlparser
{
    partial class TLzFmtOpt : System.ComponentModel.Component, System.IDisposable, Borland.Vcl.bq, Borland.Vcl.bv
    {
        /// <summary>
        /// Returns 0 when every setting was read and -1 when an exception stopped the reads
        /// partway; it gives no way to learn which key failed. Settings assigned before the failure
        /// keep their new values, so after a -1 return gFmtOpt can hold a mix of values from this
        /// file and values it had before. ConfigFile must name the file before the call, and keys
        /// missing from it take the default given in each read.
        /// </summary>
        public int ReadConfig2()
        {
            int result = 0;
            // Starts as failure. Only the assignment at the end of the inner try turns it into 0,
            // so any exit through the catch leaves -1.
            result = -1;
            // Created before either try block, so an exception from this constructor is not caught
            // here. It reaches the caller instead of producing -1, and the finally below only ever
            // frees a V that was actually built.
            var V = new TIniFile(ConfigFile);
            try
            {
                try
                {
                    // Scratch holder reused for every text setting; each ReadString overwrites it
                    // before the next chain of comparisons.
                    String T = "";


                    // The third argument is returned only when the key is absent. A key that is
                    // present with an empty value gives an empty T, which then takes the same path
                    // as any text that matches nothing.
                    T = V.ReadString("main", "fmttype", "tftGeneral");
                    if (MyCompareText(T, "tftGeneral") == 0)
                    {
                        // A missing key and the explicit text tftGeneral both end here.
                        lzbasetype.gFmtOpt.FmtType = TFmtType.tftGeneral;
                    }
                    else
                    {
                        if (MyCompareText(T, "tftCaseOnly") == 0)
                            lzbasetype.gFmtOpt.FmtType = TFmtType.tftCaseOnly;
                        else
                        {
                            // Any other text, including an empty value, falls back to tftGeneral,
                            // so every pass through this block sets FmtType.
                            lzbasetype.gFmtOpt.FmtType = TFmtType.tftGeneral;
                        }

                    }

                    // A missing key means mssql, but a present key with unknown or empty text does
                    // not. Such text falls through all five tests to DbVGeneric, so
                    // database=sybase ends as DbVGeneric and not DbVMssql.
                    T = V.ReadString("main", "database", "mssql");
                    if (MyCompareText(T, "mssql") == 0)
                    {
                        // A key that is absent from the file also lands here, through the default
                        // text mssql.
                        lzbasetype.gFmtOpt.DbVendor = TDbVendor.DbVMssql;
                    }
                    else
                    {
                        if (MyCompareText(T, "oracle") == 0)
                            lzbasetype.gFmtOpt.DbVendor = TDbVendor.DbVOracle;
                        else
                        {
                            if (MyCompareText(T, "mysql") == 0)
                                lzbasetype.gFmtOpt.DbVendor = TDbVendor.DbVMysql;
                            else
                            {
                                if (MyCompareText(T, "msaccess") == 0)
                                    lzbasetype.gFmtOpt.DbVendor = TDbVendor.DbVAccess;
                                else
                                {
                                    if (MyCompareText(T, "db2") == 0)
                                        lzbasetype.gFmtOpt.DbVendor = TDbVendor.DbVDB2;
                                    else
                                    {
                                        // Catch-all vendor, so DbVendor is assigned whatever the
                                        // file says.
                                        lzbasetype.gFmtOpt.DbVendor = TDbVendor.DbVGeneric;
                                    }
                                }
                            }
                        }
                    }

                    // OutputFmt is assigned without the gFmtOpt prefix, so this setting lives on
                    // this class and not in the shared record.
                    T = V.ReadString("main", "outputfmt", "sql");
                    if (MyCompareText(T, "sql") == 0)
                    {
                        // Chosen both for the literal text sql and for a missing key, because sql
                        // is also the default passed to ReadString.
                        OutputFmt = TOutputFmt.ofSql;
                    }
                    else
                    {
                        if (MyCompareText(T, "csharp") == 0)
                            OutputFmt = TOutputFmt.ofCsharp;
                        else
                        {
                            if (MyCompareText(T, "csharpsbd") == 0)
                                OutputFmt = TOutputFmt.ofCsharpsbd;
                            else
                            {
                                if (MyCompareText(T, "pascal") == 0)
                                    OutputFmt = TOutputFmt.ofpascal;
                                else
                                {
                                    if (MyCompareText(T, "java") == 0)
                                        OutputFmt = TOutputFmt.ofjava;
                                    else
                                    {
                                        if (MyCompareText(T, "javasbf") == 0)
                                            OutputFmt = TOutputFmt.ofjavasbf;
                                        else
                                        {
                                            if (MyCompareText(T, "php") == 0)
                                                OutputFmt = TOutputFmt.ofphp;
                                            else
                                            {
                                                if (MyCompareText(T, "vb") == 0)
                                                    OutputFmt = TOutputFmt.ofvb;
                                                else
                                                {
                                                    if (MyCompareText(T, "vbsbd") == 0)
                                                        OutputFmt = TOutputFmt.ofvbsbd;
                                                    else
                                                    {
                                                        if (MyCompareText(T, "vc") == 0)
                                                            OutputFmt = TOutputFmt.ofvc;
                                                        else
                                                        {
                                                            if (MyCompareText(T, "proc") == 0)
                                                                OutputFmt = TOutputFmt.ofproc;
                                                            else
                                                            {
                                                                if (MyCompareText(T, "procobol") == 0)
                                                                    OutputFmt = TOutputFmt.ofprocobol;
                                                                else
                                                                {
                                                                    if (MyCompareText(T, "html") == 0)
                                                                        OutputFmt = TOutputFmt.ofhtml;
                                                                    else
                                                                    {
                                                                        if (MyCompareText(T, "html2") == 0)
                                                                            OutputFmt = TOutputFmt.ofhtml2;
                                                                        else
                                                                        {
                                                                            if (MyCompareText(T, "htmlkeeplayout") == 0)
                                                                                OutputFmt = TOutputFmt.ofhtmlkeeplayout;
                                                                            else
                                                                            {
                                                                                if (MyCompareText(T, "htmlkeeplayout2") == 0)
                                                                                    OutputFmt = TOutputFmt.ofhtmlkeeplayout2;
                                                                                else
                                                                                {
                                                                                    if (MyCompareText(T, "htmlkeepLayoutmodifycase") == 0)
                                                                                        OutputFmt = TOutputFmt.ofhtmlkeeplayoutmodifycase;
                                                                                    else
                                                                                    {
                                                                                        if (MyCompareText(T, "htmlkeepLayout2modifycase") == 0)
                                                                                            OutputFmt = TOutputFmt.ofhtmlkeeplayout2modifycase;
                                                                                        else
                                                                                        {
                                                                                            if (MyCompareText(T, "txtmodifycase") == 0)
                                                                                                OutputFmt = TOutputFmt.oftxtmodifycase;
                                                                                            else
                                                                                            {
                                                                                                if (MyCompareText(T, "xml") == 0)
                                                                                                    OutputFmt = TOutputFmt.ofxml;
                                                                                                else
                                                                                                {
                                                                                                    // The last else makes ofSql the fallback for any
                                                                                                    // unrecognised or empty text, so every successful
                                                                                                    // pass through this chain assigns OutputFmt. A new
                                                                                                    // format needs its own test added before this else,
                                                                                                    // or it will silently map to ofSql.
                                                                                                    if (MyCompareText(T, "dbobject") == 0)
                                                                                                        OutputFmt = TOutputFmt.ofdbobject;
                                                                                                    else
                                                                                                        OutputFmt = TOutputFmt.ofSql;
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }


                    // Copied exactly as read, with no check. A present but empty value gives an
                    // empty name, and varname1 applies only when the key is missing.
                    lzbasetype.gFmtOpt.OutputVarname = V.ReadString("main", "outputvarname", "varname1");

                    // Unlike the blocks above, this chain and the four case chains after it have
                    // no final else. An unrecognised value leaves case_keywords at whatever it
                    // held before the call, for example from an earlier load. With the key
                    // missing, the default text uppercase selects coUppercase.
                    T = V.ReadString("main", "keywordcs", "uppercase");
                    if (MyCompareText(T, "uppercase") == 0)
                    {
                        lzbasetype.gFmtOpt.case_keywords = TCaseOption.coUppercase;
                    }
                    else
                    {
                        if (MyCompareText(T, "lowercase") == 0)
                            lzbasetype.gFmtOpt.case_keywords = TCaseOption.coLowercase;
                        else
                        {
                            if (MyCompareText(T, "InitCap") == 0)
                                lzbasetype.gFmtOpt.case_keywords = TCaseOption.coInitCap;
                            else
                            {
                                if (MyCompareText(T, "NoChange") == 0)
                                    lzbasetype.gFmtOpt.case_keywords = TCaseOption.coNoChange;
                                else
                                {
                                    // If this last test also fails, nothing is assigned, which is
                                    // how unknown text keeps the previous value.
                                    if (MyCompareText(T, "initcapeachword") == 0)
                                        lzbasetype.gFmtOpt.case_keywords = TCaseOption.coInitCapEachWord;
                                }
                            }

                        }

                    }

                    // Same five choices as for keywords, but a missing key selects lowercase
                    // instead of uppercase.
                    T = V.ReadString("main", "identifiercs", "lowercase");
                    if (MyCompareText(T, "uppercase") == 0)
                    {
                        lzbasetype.gFmtOpt.case_identifier = TCaseOption.coUppercase;
                    }
                    else
                    {
                        if (MyCompareText(T, "lowercase") == 0)
                            lzbasetype.gFmtOpt.case_identifier = TCaseOption.coLowercase;
                        else
                        {
                            if (MyCompareText(T, "InitCap") == 0)
                                lzbasetype.gFmtOpt.case_identifier = TCaseOption.coInitCap;
                            else
                            {
                                if (MyCompareText(T, "NoChange") == 0)
                                    lzbasetype.gFmtOpt.case_identifier = TCaseOption.coNoChange;
                                else
                                {
                                    if (MyCompareText(T, "initcapeachword") == 0)
                                        lzbasetype.gFmtOpt.case_identifier = TCaseOption.coInitCapEachWord;
                                }
                            }
                        }

                    }


                    // Quoted identifiers have their own setting, also lowercase when the key is
                    // missing. Unknown text again leaves the field untouched.
                    T = V.ReadString("main", "quoted_identifiercs", "lowercase");
                    if (MyCompareText(T, "uppercase") == 0)
                    {
                        lzbasetype.gFmtOpt.case_quoted_identifier = TCaseOption.coUppercase;

                    }
                    else
                    {
                        if (MyCompareText(T, "lowercase") == 0)
                            lzbasetype.gFmtOpt.case_quoted_identifier = TCaseOption.coLowercase;
                        else
                        {
                            if (MyCompareText(T, "InitCap") == 0)
                                lzbasetype.gFmtOpt.case_quoted_identifier = TCaseOption.coInitCap;
                            else
                            {
                                if (MyCompareText(T, "NoChange") == 0)
                                    lzbasetype.gFmtOpt.case_quoted_identifier = TCaseOption.coNoChange;
                                else
                                {
                                    if (MyCompareText(T, "initcapeachword") == 0)
                                        lzbasetype.gFmtOpt.case_quoted_identifier = TCaseOption.coInitCapEachWord;
                                }
                            }
                        }

                    }

                    // Function names default to InitCap, the only case setting here whose default
                    // is neither upper nor lower.
                    T = V.ReadString("main", "functionnamecs", "InitCap");
                    if (MyCompareText(T, "uppercase") == 0)
                    {
                        lzbasetype.gFmtOpt.case_funcname = TCaseOption.coUppercase;
                    }
                    else
                    {
                        if (MyCompareText(T, "lowercase") == 0)
                            lzbasetype.gFmtOpt.case_funcname = TCaseOption.coLowercase;
                        else
                        {
                            if (MyCompareText(T, "InitCap") == 0)
                                lzbasetype.gFmtOpt.case_funcname = TCaseOption.coInitCap;
                            else
                            {
                                if (MyCompareText(T, "NoChange") == 0)
                                    lzbasetype.gFmtOpt.case_funcname = TCaseOption.coNoChange;
                                else
                                {
                                    if (MyCompareText(T, "initcapeachword") == 0)
                                        lzbasetype.gFmtOpt.case_funcname = TCaseOption.coInitCapEachWord;
                                }
                            }

                        }

                    }

                    // Data type names default to uppercase, matching the keyword default.
                    T = V.ReadString("main", "datatypecs", "uppercase");
                    if (MyCompareText(T, "uppercase") == 0)
                    {
                        lzbasetype.gFmtOpt.case_datatype = TCaseOption.coUppercase;
                    }
                    else
                    {
                        if (MyCompareText(T, "lowercase") == 0)
                            lzbasetype.gFmtOpt.case_datatype = TCaseOption.coLowercase;
                        else
                        {
                            if (MyCompareText(T, "InitCap") == 0)
                                lzbasetype.gFmtOpt.case_datatype = TCaseOption.coInitCap;
                            else
                            {
                                if (MyCompareText(T, "NoChange") == 0)
                                    lzbasetype.gFmtOpt.case_datatype = TCaseOption.coNoChange;
                                else
                                {
                                    if (MyCompareText(T, "initcapeachword") == 0)
                                        lzbasetype.gFmtOpt.case_datatype = TCaseOption.coInitCapEachWord;
                                }
                            }
                        }

                    }


                    // Read as a true boolean through ReadBool, unlike the two true/false settings
                    // below, which are read as text.
                    lzbasetype.gFmtOpt.Case_Variable_KeepSameAsDeclare = V.ReadBool("main", "Case_Variable_KeepSameAsDeclare", false);



                    // The empty default means no dictionary file is named when the key is missing.
                    // The path is stored without checking that the file exists.
                    lzbasetype.gFmtOpt.DictionaryFile = V.ReadString("main", "DictionaryFile", "");

                    // Stored in the file as the words true or false rather than as a ReadBool
                    // value. Any other text, such as yes or 1, leaves RemoveLinebreakBeforeParse
                    // unchanged, because neither test matches.
                    T = V.ReadString("main", "removelinebreakbeforeparse", "false");
                    if (MyCompareText(T, "false") == 0)
                    {
                        lzbasetype.gFmtOpt.RemoveLinebreakBeforeParse = false;
                    }
                    else
                    {
                        if (MyCompareText(T, "true") == 0)
                            lzbasetype.gFmtOpt.RemoveLinebreakBeforeParse = true;
                    }

                    // Same true/false text handling as the key above: other text, or an empty
                    // value, changes nothing.
                    T = V.ReadString("main", "trimquotedcharofeachLine", "false");
                    if (MyCompareText(T, "false") == 0)
                    {
                        lzbasetype.gFmtOpt.TrimQuotedCharOfEachLine = false;
                    }
                    else
                    {
                        if (MyCompareText(T, "true") == 0)
                            lzbasetype.gFmtOpt.TrimQuotedCharOfEachLine = true;
                    }

                    // Only the first character is kept, so a value of 'ab stores the single quote.
                    // A missing key gives the default double quote through ReadString.
                    T = V.ReadString("main", "quotedcharofeachLine", "\"");
                    // The null check keeps the T[0] index below from being reached on a null
                    // string. The length test sends a present but empty value to the else branch.
                    if ((T != null ? T.Length : 0) > 0)
                    {
                        lzbasetype.gFmtOpt.QuotedCharOfEachLine = T[0];
                    }
                    else
                    {
                        // An empty value restores the double quote here rather than leaving the
                        // field unset.
                        lzbasetype.gFmtOpt.QuotedCharOfEachLine = '"';
                    }

                    // The number and flag settings from here on are copied straight from the file
                    // with the given defaults and no range checks. A negative or very large indent
                    // is stored as written.
                    lzbasetype.gFmtOpt.IndentLen = V.ReadInteger("main", "indentlen", 2);
                    lzbasetype.gFmtOpt.UseTab = V.ReadBool("main", "usetab", false);
                    // Tab size for output and tab size for input are read as separate keys, both 2
                    // when missing.
                    lzbasetype.gFmtOpt.TabSize = V.ReadInteger("main", "tabsize", 2);
                    lzbasetype.gFmtOpt.InputTabSize = V.ReadInteger("main", "inputtabsize", 2);
                    // The block, function body and if/else single-statement indents each have
                    // their own key, so changing one does not affect the others.
                    lzbasetype.gFmtOpt.BEStyle_BlockIndentSize = V.ReadInteger("main", "BEStyle_BlockIndentSize", 4);
                    lzbasetype.gFmtOpt.BEStyle_Function_BodyIndent = V.ReadInteger("main", "BEStyle_Function_BodyIndent", 2);
                    lzbasetype.gFmtOpt.BEStyle_IfElseSingleStmtIndentSize = V.ReadInteger("main", "BEStyle_IfElseSingleStmtIndentSize", 2);

                    lzbasetype.gFmtOpt.Indent_CaseFromSwitch = V.ReadInteger("main", "Indent_CaseFromSwitch", 2);

                    // A missing key selects eloRemove. Other unrecognised text leaves EmptyLines
                    // as it was, since this chain has no final else.
                    T = V.ReadString("main", "emptylines", "eloremove");
                    if (MyCompareText(T, "eloremove") == 0)
                    {
                        lzbasetype.gFmtOpt.EmptyLines = TEmptyLinesOption.eloRemove;
                    }
                    else
                    {
                        if (MyCompareText(T, "elomergeintoone") == 0)
                            lzbasetype.gFmtOpt.EmptyLines = TEmptyLinesOption.eloMergeIntoOne;
                        else
                        {
                            if (MyCompareText(T, "elopreserve") == 0)
                                lzbasetype.gFmtOpt.EmptyLines = TEmptyLinesOption.eloPreserve;
                        }
                    }

                    // Defaults to true, unlike most of the newline flags further down, which
                    // default to false.
                    lzbasetype.gFmtOpt.BL_NoBlanklinesBeforeFirstSqlInBlock = V.ReadBool("main", "BL_NoBlanklinesBeforeFirstSqlInBlock", true);



                    // These three alignment flags all default to true when their keys are missing.
                    lzbasetype.gFmtOpt.AL_EqualInSetStmt = V.ReadBool("main", "AL_EqualInSetStmt", true);
                    lzbasetype.gFmtOpt.AlignSetVariableInSelectList = V.ReadBool("main", "AlignSetVariableInSelectList", true);
                    lzbasetype.gFmtOpt.AlignAliasInSelectList = V.ReadBool("main", "AlignAliasInSelectList", true);

                    // Anything other than left or right, including an empty value, becomes
                    // aloNone. A missing key, however, means left and not none.
                    T = V.ReadString("main", "Select_keywords_alignOption", "left");
                    if (MyCompareText(T, "left") == 0)
                    {
                        lzbasetype.gFmtOpt.Select_keywords_alignOption = TAlignOption.aloLeft;
                    }
                    else
                    {
                        if (MyCompareText(T, "right") == 0)
                            lzbasetype.gFmtOpt.Select_keywords_alignOption = TAlignOption.aloRight;
                        else
                        {
                            lzbasetype.gFmtOpt.Select_keywords_alignOption = TAlignOption.aloNone;
                        }

                    }



                    // With the key missing LineWidth is 999. No lower bound is applied, so a value
                    // of 0 in the file is stored as 0.
                    lzbasetype.gFmtOpt.LineWidth = V.ReadInteger("main", "LineWidth", 999);
                    lzbasetype.gFmtOpt.LW_WrapTokenIndentSize = V.ReadInteger("main", "LW_WrapTokenIndentSize", 2);
                    // These fit-into-one-line settings are integers rather than flags, so the file
                    // holds a number. The defaults differ: 0 for the general list setting, 1 for
                    // select list items.
                    lzbasetype.gFmtOpt.DefaultListFitIntoOne = V.ReadInteger("main", "DefaultListFitIntoOne", 0);
                    lzbasetype.gFmtOpt.Select_ListitemFitInOneLine = V.ReadInteger("main", "Select_ListitemFitInOneLine", 1);

                    // Select list layout: newline and comma flags default to false and
                    // align-by-name to true. The two spacing counts around commas default to 0.
                    lzbasetype.gFmtOpt.Select_ListitemInNewLine = V.ReadBool("main", "Select_ListitemInNewLine", false);
                    lzbasetype.gFmtOpt.Select_ListitemCommaInNewLine = V.ReadBool("main", "Select_ListitemCommaInNewLine", false);
                    lzbasetype.gFmtOpt.Select_ListitemAlignByName = V.ReadBool("main", "Select_ListitemAlignByName", true);
                    lzbasetype.gFmtOpt.Select_ListitemSpaceBeforeComma = V.ReadInteger("main", "Select_ListitemSpaceBeforeComma", 0);
                    lzbasetype.gFmtOpt.Select_ListitemSpaceAfterComma = V.ReadInteger("main", "Select_ListitemSpaceAfterComma", 0);

                    // From-clause settings mirror the select-list ones, with their own keys and
                    // the same defaults. Note that the before-comma and after-comma spaces are
                    // read in the opposite order from the select list.
                    lzbasetype.gFmtOpt.Select_FromclauseInNewLine = V.ReadBool("main", "Select_FromclauseInNewLine", false);
                    lzbasetype.gFmtOpt.Select_FromclauseCommaInNewline = V.ReadBool("main", "Select_FromclauseCommaInNewline", false);
                    lzbasetype.gFmtOpt.Select_FromclauseSpaceAfterComma = V.ReadInteger("main", "Select_FromclauseSpaceAfterComma", 0);
                    lzbasetype.gFmtOpt.Select_FromclauseSpaceBeforeComma = V.ReadInteger("main", "Select_FromclauseSpaceBeforeComma", 0);
                    lzbasetype.gFmtOpt.Select_FromclauseAlignByTablename = V.ReadBool("main", "Select_FromclauseAlignByTablename", true);

                    // Join ON placement defaults to a new line with an indent of 2.
                    lzbasetype.gFmtOpt.Select_FromclauseJoinOnInNewline = V.ReadBool("main", "Select_FromclauseJoinOnInNewline", true);
                    lzbasetype.gFmtOpt.Select_FromclauseJoinOnIndentSize = V.ReadInteger("main", "Select_FromclauseJoinOnIndentSize", 2);
                    lzbasetype.gFmtOpt.AlignJoinWithFromKeyword = V.ReadBool("main", "AlignJoinWithFromKeyword", false);

                    // Subquery settings: both parentheses and the SELECT start on new lines by
                    // default. The closing parenthesis gets no extra indent and the SELECT gets 2.
                    lzbasetype.gFmtOpt.Subquery_NewlineBeforeLeftParentheses = V.ReadBool("main", "Subquery_NewlineBeforeLeftParentheses", true);

                    lzbasetype.gFmtOpt.Subquery_NewlineBeforeRightParentheses = V.ReadBool("main", "Subquery_NewlineBeforeRightParentheses", true);
                    lzbasetype.gFmtOpt.Subquery_IndentRightParentheses = V.ReadInteger("main", "Subquery_IndentRightParentheses", 0);
                    lzbasetype.gFmtOpt.Subquery_NewlineBeforeSelect = V.ReadBool("main", "Subquery_NewlineBeforeSelect", true);
                    lzbasetype.gFmtOpt.Subquery_IndentSelect = V.ReadInteger("main", "Subquery_IndentSelect", 2);
                    lzbasetype.gFmtOpt.Subquery_AlignWithExpr = V.ReadBool("main", "Subquery_AlignWithExpr", false);

                    // The field list and the value list of an insert have parallel settings under
                    // separate keys. Their fit-into-one-line defaults differ: 1 for fields, 0 for
                    // values.
                    lzbasetype.gFmtOpt.Insert_FieldInOneLine = V.ReadInteger("main", "Insert_FieldInOneLine", 1);

                    // Each group reads newline and padding flags as booleans and the space counts
                    // before parentheses as integers; all of them default to false or 0.
                    lzbasetype.gFmtOpt.Insert_FieldLeftparenInNewline = V.ReadBool("main", "Insert_FieldLeftparenInNewline", false);
                    lzbasetype.gFmtOpt.Insert_FieldSpaceBeforeLeftParen = V.ReadInteger("main", "Insert_FieldSpaceBeforeLeftParen", 0);
                    lzbasetype.gFmtOpt.Insert_FieldParenthesisPadding = V.ReadBool("main", "Insert_FieldParenthesisPadding", false);
                    lzbasetype.gFmtOpt.Insert_FieldRightParenInNewline = V.ReadBool("main", "Insert_FieldRightParenInNewline", false);
                    lzbasetype.gFmtOpt.Insert_FieldSpaceBeforeRightparen = V.ReadInteger("main", "Insert_FieldSpaceBeforeRightparen", 0);
                    lzbasetype.gFmtOpt.Insert_FieldFirstItemInNewline = V.ReadBool("main", "Insert_FieldFirstItemInNewline", false);


                    lzbasetype.gFmtOpt.Insert_ValueInOneLine = V.ReadInteger("main", "Insert_ValueInOneLine", 0);

                    lzbasetype.gFmtOpt.Insert_ValueLeftparenInNewline = V.ReadBool("main", "Insert_ValueLeftparenInNewline", false);
                    lzbasetype.gFmtOpt.Insert_ValueSpaceBeforeLeftParen = V.ReadInteger("main", "Insert_ValueSpaceBeforeLeftParen", 0);
                    lzbasetype.gFmtOpt.Insert_ValueParenthesisPadding = V.ReadBool("main", "Insert_ValueParenthesisPadding", false);
                    lzbasetype.gFmtOpt.Insert_ValueRightParenInNewline = V.ReadBool("main", "Insert_ValueRightParenInNewline", false);
                    lzbasetype.gFmtOpt.Insert_ValueSpaceBeforeRightparen = V.ReadInteger("main", "Insert_ValueSpaceBeforeRightparen", 0);
                    lzbasetype.gFmtOpt.Insert_ValueFirstItemInNewline = V.ReadBool("main", "Insert_ValueFirstItemInNewline", false);
                    // The update value list has only two settings, the fit-into-one-line count
                    // defaulting to 1 and the first-item-newline flag defaulting to false.
                    lzbasetype.gFmtOpt.Update_ValueInOneLine = V.ReadInteger("main", "Update_ValueInOneLine", 1);
                    lzbasetype.gFmtOpt.Update_ValueFirstItemInNewline = V.ReadBool("main", "Update_ValueFirstItemInNewline", false);

                    // Create-table parentheses default to their own lines with zero extra indent.
                    // List items default to one per line and aligned by name.
                    lzbasetype.gFmtOpt.BEStyle_createtable_leftBEOnNewline = V.ReadBool("main", "BEStyle_createtable_leftBEOnNewline", true);
                    lzbasetype.gFmtOpt.BEStyle_createtable_rightBEOnNewline = V.ReadBool("main", "BEStyle_createtable_rightBEOnNewline", true);
                    // The file key starts with lowercase createtable while the field name is
                    // capitalised, so the key text must be kept exactly as written here.
                    lzbasetype.gFmtOpt.Createtable_ListitemInNewLine = V.ReadBool("main", "createtable_ListitemInNewLine", true);
                    lzbasetype.gFmtOpt.BEStyle_createtable_rightBEIndentSize = V.ReadInteger("main", "BEStyle_createtable_rightBEIndentSize", 0);
                    lzbasetype.gFmtOpt.BEStyle_createtable_leftBEIndentSize = V.ReadInteger("main", "BEStyle_createtable_leftBEIndentSize", 0);
                    lzbasetype.gFmtOpt.Createtable_ListitemCommaInNewLine = V.ReadBool("main", "createtable_ListitemCommaInNewLine", false);
                    lzbasetype.gFmtOpt.Createtable_ListitemSpaceAfterComma = V.ReadInteger("main", "createtable_ListitemSpaceAfterComma", 0);
                    lzbasetype.gFmtOpt.Createtable_ListitemAlignByName = V.ReadBool("main", "createtable_ListitemAlignByName", true);
                    // The first variable of a declaration stays on the declare line unless the
                    // file sets this to true.
                    lzbasetype.gFmtOpt.DeclareVar_FirstVarInNewline = V.ReadBool("main", "DeclareVar_FirstVarInNewline", false);

                    // Function parentheses default to staying on the same line, with 0 indent and
                    // parameters not forced into one line.
                    lzbasetype.gFmtOpt.BEStyle_Function_leftBEOnNewline = V.ReadBool("main", "BEStyle_Function_leftBEOnNewline", false);
                    lzbasetype.gFmtOpt.BEStyle_Function_leftBEIndentSize = V.ReadInteger("main", "BEStyle_Function_leftBEIndentSize", 0);
                    lzbasetype.gFmtOpt.BEStyle_Function_rightBEOnNewline = V.ReadBool("main", "BEStyle_Function_rightBEOnNewline", false);
                    lzbasetype.gFmtOpt.BEStyle_Function_rightBEIndentSize = V.ReadInteger("main", "BEStyle_Function_rightBEIndentSize", 0);
                    lzbasetype.gFmtOpt.BEStyle_Function_FirstParamInNewline = V.ReadBool("main", "BEStyle_Function_FirstParamInNewline", false);
                    lzbasetype.gFmtOpt.BEStyle_Function_ParamFitInOneLine = V.ReadBool("main", "BEStyle_Function_ParamFitInOneLine", false);

                    // Block begin/end defaults differ from functions: the opening one goes on a
                    // new line, and both indents are 2.
                    lzbasetype.gFmtOpt.BEStyle_Block_leftBEOnNewline = V.ReadBool("main", "BEStyle_Block_leftBEOnNewline", true);
                    lzbasetype.gFmtOpt.BEStyle_Block_leftBEIndentSize = V.ReadInteger("main", "BEStyle_Block_leftBEIndentSize", 2);
                    lzbasetype.gFmtOpt.BEStyle_Block_rightBEIndentSize = V.ReadInteger("main", "BEStyle_Block_rightBEIndentSize", 2);

                    // Read as an integer, not a flag, with 0 when the key is missing.
                    lzbasetype.gFmtOpt.Expr_AndOrWithNewline = V.ReadInteger("main", "Expr_AndOrWithNewline", 0);

                    // AND/OR alignment: WHERE-clause alignment defaults off, alignment with the
                    // top-level expression defaults on.
                    lzbasetype.gFmtOpt.AndOrAlignWhereClause = V.ReadBool("main", "AndOrAlignWhereClause", false);
                    lzbasetype.gFmtOpt.Expr_AndOrAlignWithTopLevelExpr = V.ReadBool("main", "Expr_AndOrAlignWithTopLevelExpr", true);

                    // Wrapping before a function call's opening parenthesis is off by default,
                    // with an indent of 4 used when it is on.
                    lzbasetype.gFmtOpt.LW_WrapBeforeLeftParenthesesOfFuncCall = V.ReadBool("main", "LW_WrapBeforeLeftParenthesesOfFuncCall", false);

                    lzbasetype.gFmtOpt.LW_WrapBeforeLeftParenthesesOfFuncCallIndentSize = V.ReadInteger("main", "LW_WrapBeforeLeftParenthesesOfFuncCallIndentSize", 4);

                    // Common table expression settings: AS goes on a new line by default and the
                    // query gets no extra indent.
                    lzbasetype.gFmtOpt.CTE_NewlineBeforeAs = V.ReadBool("main", "CTE_NewlineBeforeAs", true);

                    lzbasetype.gFmtOpt.CTE_QueryIndentSize = V.ReadInteger("main", "CTE_QueryIndentSize", 0);
                    // The fetch-cursor flag is a boolean and the fit count is an integer, both
                    // zero-valued by default.
                    lzbasetype.gFmtOpt.FetchCursor_FirstVariableInNewline = V.ReadBool("main", "FetchCursor_FirstVariableInNewline", false);
                    lzbasetype.gFmtOpt.FetchCursor_VariablesFitIntoOneline = V.ReadInteger("main", "FetchCursor_VariablesFitIntoOneline", 0);

                    // Every whitespace-padding flag in this run defaults to true, so a file that
                    // omits them pads all of these parentheses and operators.
                    lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction = V.ReadBool("main", "WSPadding_ParenthesesInFunction", true);
                    lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunctionCall = V.ReadBool("main", "WSPadding_ParenthesesInFunctionCall", true);
                    lzbasetype.gFmtOpt.WSPadding_ParenthesesInExpression = V.ReadBool("main", "WSPadding_ParenthesesInExpression", true);
                    lzbasetype.gFmtOpt.WSPadding_CombineParenthesesToPreventWS = V.ReadBool("main", "WSPadding_CombineParenthesesToPreventWS", true);
                    lzbasetype.gFmtOpt.WSPadding_OperatorAssignment = V.ReadBool("main", "WSPadding_OperatorAssignment", true);
                    lzbasetype.gFmtOpt.WSPadding_OperatorComparison = V.ReadBool("main", "WSPadding_OperatorComparison", true);
                    lzbasetype.gFmtOpt.WSPadding_OperatorArithmetic = V.ReadBool("main", "WSPadding_OperatorArithmetic", true);
                    lzbasetype.gFmtOpt.WSPadding_OperatorConcatenationOP = V.ReadBool("main", "WSPadding_OperatorConcatenationOP", true);
                    lzbasetype.gFmtOpt.WSPadding_OperatorBitWise = V.ReadBool("main", "WSPadding_OperatorBitWise", true);
                    lzbasetype.gFmtOpt.WSPadding_ParenthesesOfTypename = V.ReadBool("main", "WSPadding_ParenthesesOfTypename", true);
                    lzbasetype.gFmtOpt.WSAB_BeforeLeftParenthesesOfFucntionCall = V.ReadBool("main", "WSAB_BeforeLeftParenthesesOfFucntionCall", true);
                    lzbasetype.gFmtOpt.BEStyle_Function_leftBEIndentSize = V.ReadInteger("main", "BEStyle_Function_leftBEIndentSize", 1);
                    // Comma spacing: no space before and a space after, both inside expressions
                    // and in general, when the keys are missing.
                    lzbasetype.gFmtOpt.WSAB_BeforeCommaInExpr = V.ReadBool("main", "WSAB_BeforeCommaInExpr", false);
                    lzbasetype.gFmtOpt.WSAB_AfterCommaInExpr = V.ReadBool("main", "WSAB_AfterCommaInExpr", true);
                    lzbasetype.gFmtOpt.WSAS_BeforeCommaGeneral = V.ReadBool("main", "WSAS_BeforeCommaGeneral", false);

                    lzbasetype.gFmtOpt.WSAS_AfterCommaGeneral = V.ReadBool("main", "WSAS_afterCommaGeneral", true);


                    // An integer count of spaces before the statement terminator, 0 when the key
                    // is missing.
                    lzbasetype.gFmtOpt.WS_SpaceBeofeStmtTerminator = V.ReadInteger("main", "WS_SpaceBeofeStmtTerminator", 0);


                    lzbasetype.gFmtOpt.typename_spaceafter = V.ReadBool("main", "typename_spaceafter", true);

                    // The terminator setting is an integer, while the two wrap settings for IF
                    // conditions and begin/end are flags defaulting to false.
                    lzbasetype.gFmtOpt.MDF_KeepStmtTerminator = V.ReadInteger("main", "MDF_KeepStmtTerminator", 0);
                    lzbasetype.gFmtOpt.MDF_WrapParenthesisIfCondition = V.ReadBool("main", "MDF_WrapParenthesisIfCondition", false);
                    lzbasetype.gFmtOpt.MDF_WrapBeginEndIf = V.ReadBool("main", "MDF_WrapBeginEndIf", false);

                    // The gap before an end-of-line comment defaults to 2, and alignment of
                    // consecutive end-of-line comments defaults to on.
                    lzbasetype.gFmtOpt.WSGap_EndLineComment = V.ReadInteger("main", "WSGap_EndLineComment", 2);
                    lzbasetype.gFmtOpt.CMT_AlignContinuouslyEndOfLineComment = V.ReadBool("main", "CMT_AlignContinuouslyEndOfLineComment", true);


                    // Reached only after every read above finished without throwing; this is the
                    // one place where result becomes 0.
                    result = 0;
                }
                catch (Exception E)
                {
                    // The exception is handed to CurrentException and then cleared, and it is not rethrown.
                    // Callers learn of the failure only through the -1 result and cannot see its
                    // cause.
                    Object e = E;
                    Borland.Delphi.Units.System.CurrentException = e;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            finally
            {
                // Runs after a successful read and after a caught exception alike, so the INI
                // object is freed on both paths before the method returns.
                V.Free();
            }
            // A result of 0 means the last assignment, the comment alignment flag, was reached. A
            // result of -1 means some earlier read threw and later settings were never read.
            return result;
        }
    }
}
