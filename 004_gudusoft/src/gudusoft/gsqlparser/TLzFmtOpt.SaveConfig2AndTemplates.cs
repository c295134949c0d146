/*
 * Saves the formatter's settings to an INI file and sets up line templates that turn text into
 * string-building code for PHP, Java, VB, C and C#. SaveConfig2 writes every key to section "main"
 * of the file named by ConfigFile. The format type and output format come from this instance, and
 * all other settings come from the shared global gFmtOpt. It returns 0 on success and -1 on
 * failure. ReadConfigFromFile2 and SaveConfigToFile2 point ConfigFile at a given path for one
 * ReadConfig2 or SaveConfig2 call, then put the earlier path back. startWithIdentifierPrefix
 * checks a string against the comma-separated prefix list in gFmtOpt, and each Init…Template
 * method fills four template fields for one target language.
 */
namespace gudusoft.gsqlparser
{
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using gudusoft.gsqlparser.Units;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    internal partial class TLzFmtOpt : Component, bv, IDisposable, bq
    {
        /// <summary>
        /// Writes the current settings to the INI file at ConfigFile and returns 0 if every write
        /// completed, otherwise -1. Enum settings are stored as fixed lowercase words, not as
        /// numbers. Integers go through WriteInteger and most flags through WriteBool. Apart from
        /// FFmtType and OutputFmt, which are read from this instance, each value is read from the
        /// global gFmtOpt, so the saved file reflects the global state, not another TLzFmtOpt
        /// instance.
        /// </summary>
        public int SaveConfig2()
        {
            // Starts as the failure code. It only becomes 0 after the last write in the try block
            // has succeeded, so an exception partway through leaves it at -1.
            int num = -1;
            // The INI object is created outside the try/finally. The finally below frees it
            // whether the writes succeed or fail.
            TIniFile file = new TIniFile(this.ConfigFile);
            try
            {
                string str2;
                try
                {
                    // Only tftCaseOnly gets its own word. Every other format type, including any
                    // later enum member, is written as "tftGeneral", so the saved file can hold
                    // just these two values.
                    if (this.FFmtType == TFmtType.tftGeneral)
                    {
                        file.WriteString("main", "fmttype", "tftGeneral");
                    }
                    else if (this.FFmtType == TFmtType.tftCaseOnly)
                    {
                        file.WriteString("main", "fmttype", "tftCaseOnly");
                    }
                    else
                    {
                        file.WriteString("main", "fmttype", "tftGeneral");
                    }
                    // The vendor is taken from the global gFmtOpt, unlike FFmtType above, which is
                    // an instance field.
                    TDbVendor vendor = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.DbVendor;
                    switch (vendor)
                    {
                        case TDbVendor.DbVMssql:
                            str2 = "mssql";
                            break;

                        case TDbVendor.DbVOracle:
                            str2 = "oracle";
                            break;

                        case TDbVendor.DbVMysql:
                            str2 = "mysql";
                            break;

                        case TDbVendor.DbVAccess:
                            str2 = "msaccess";
                            break;

                        case TDbVendor.DbVGeneric:
                            str2 = "generic";
                            break;

                        case TDbVendor.DbVDB2:
                            str2 = "db2";
                            break;

                        // Any vendor without a case of its own, for example a newly added enum
                        // member, is saved as "generic", the same word as DbVGeneric. A save and
                        // reload cycle therefore turns such a vendor into the generic one.
                        default:
                            str2 = "generic";
                            break;
                    }
                    file.WriteString("main", "database", str2);
                    // OutputFmt is read through this instance's property, not through gFmtOpt.
                    // Each known output format maps to one fixed word, and anything unmatched
                    // falls back to "sql" at the default branch.
                    switch (this.OutputFmt)
                    {
                        case TOutputFmt.ofSql:
                            str2 = "sql";
                            break;

                        case TOutputFmt.ofCsharp:
                            str2 = "csharp";
                            break;

                        case TOutputFmt.ofCsharpsbd:
                            str2 = "csharpsbd";
                            break;

                        case TOutputFmt.ofpascal:
                            str2 = "pascal";
                            break;

                        case TOutputFmt.ofjava:
                            str2 = "java";
                            break;

                        case TOutputFmt.ofjavasbf:
                            str2 = "javasbf";
                            break;

                        case TOutputFmt.ofphp:
                            str2 = "php";
                            break;

                        case TOutputFmt.ofvb:
                            str2 = "vb";
                            break;

                        case TOutputFmt.ofvbsbd:
                            str2 = "vbsbd";
                            break;

                        case TOutputFmt.ofvc:
                            str2 = "vc";
                            break;

                        case TOutputFmt.ofproc:
                            str2 = "proc";
                            break;

                        case TOutputFmt.ofprocobol:
                            str2 = "procobol";
                            break;

                        case TOutputFmt.ofhtml:
                            str2 = "html";
                            break;

                        case TOutputFmt.ofhtml2:
                            str2 = "html2";
                            break;

                        case TOutputFmt.ofhtmlkeeplayout:
                            // This case writes the word spelled exactly as shown. Whatever reads
                            // the key has to match that spelling, or an ofhtmlkeeplayout setting
                            // will not round-trip.
                            str2 = "htmlkeepayout";
                            break;

                        case TOutputFmt.ofhtmlkeeplayout2:
                            str2 = "htmlkeeplayout2";
                            break;

                        case TOutputFmt.ofhtmlkeeplayoutmodifycase:
                            str2 = "htmlkeeplayoutmodifycase";
                            break;

                        case TOutputFmt.ofhtmlkeeplayout2modifycase:
                            str2 = "htmlkeeplayout2modifycase";
                            break;

                        case TOutputFmt.oftxtmodifycase:
                            str2 = "txtmodifycase";
                            break;

                        case TOutputFmt.ofxml:
                            str2 = "xml";
                            break;

                        case TOutputFmt.ofdbobject:
                            str2 = "dbobject";
                            break;

                        default:
                            str2 = "sql";
                            break;
                    }
                    file.WriteString("main", "outputfmt", str2);
                    // Saved as given, with no check. An empty variable name is written as an empty
                    // value.
                    file.WriteString("main", "outputvarname", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.OutputVarname);
                    // The same five-way mapping is repeated for keywords, identifiers, quoted
                    // identifiers, function names and data types, and each is saved under its own
                    // key. Any value not listed, including the no-change option, is written as
                    // "NoChange", the only mixed-case word among these values.
                    switch (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.case_keywords)
                    {
                        case TCaseOption.coUppercase:
                            str2 = "uppercase";
                            break;

                        case TCaseOption.coLowercase:
                            str2 = "lowercase";
                            break;

                        case TCaseOption.coInitCap:
                            str2 = "initcap";
                            break;

                        case TCaseOption.coInitCapEachWord:
                            str2 = "initcapeachword";
                            break;

                        default:
                            str2 = "NoChange";
                            break;
                    }
                    file.WriteString("main", "keywordcs", str2);
                    switch (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.case_identifier)
                    {
                        case TCaseOption.coUppercase:
                            str2 = "uppercase";
                            break;

                        case TCaseOption.coLowercase:
                            str2 = "lowercase";
                            break;

                        case TCaseOption.coInitCap:
                            str2 = "initcap";
                            break;

                        case TCaseOption.coInitCapEachWord:
                            str2 = "initcapeachword";
                            break;

                        default:
                            str2 = "NoChange";
                            break;
                    }
                    file.WriteString("main", "identifiercs", str2);
                    switch (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.case_quoted_identifier)
                    {
                        case TCaseOption.coUppercase:
                            str2 = "uppercase";
                            break;

                        case TCaseOption.coLowercase:
                            str2 = "lowercase";
                            break;

                        case TCaseOption.coInitCap:
                            str2 = "initcap";
                            break;

                        case TCaseOption.coInitCapEachWord:
                            str2 = "initcapeachword";
                            break;

                        default:
                            str2 = "NoChange";
                            break;
                    }
                    file.WriteString("main", "quoted_identifiercs", str2);
                    switch (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.case_funcname)
                    {
                        case TCaseOption.coUppercase:
                            str2 = "uppercase";
                            break;

                        case TCaseOption.coLowercase:
                            str2 = "lowercase";
                            break;

                        case TCaseOption.coInitCap:
                            str2 = "initcap";
                            break;

                        case TCaseOption.coInitCapEachWord:
                            str2 = "initcapeachword";
                            break;

                        default:
                            str2 = "NoChange";
                            break;
                    }
                    file.WriteString("main", "functionnamecs", str2);
                    switch (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.case_datatype)
                    {
                        case TCaseOption.coUppercase:
                            str2 = "uppercase";
                            break;

                        case TCaseOption.coLowercase:
                            str2 = "lowercase";
                            break;

                        case TCaseOption.coInitCap:
                            str2 = "initcap";
                            break;

                        case TCaseOption.coInitCapEachWord:
                            str2 = "initcapeachword";
                            break;

                        default:
                            str2 = "NoChange";
                            break;
                    }
                    file.WriteString("main", "datatypecs", str2);
                    // Written with WriteBool, unlike the two flags just below, which are saved as
                    // the literal text "true" or "false" through WriteString.
                    file.WriteBool("main", "Case_Variable_KeepSameAsDeclare", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Case_Variable_KeepSameAsDeclare);
                    file.WriteString("main", "DictionaryFile", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.DictionaryFile);
                    // This flag is turned into the text "true" or "false" by hand and written with
                    // WriteString, so the key holds those exact words and not the WriteBool form.
                    if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.RemoveLinebreakBeforeParse)
                    {
                        str2 = "true";
                    }
                    else
                    {
                        str2 = "false";
                    }
                    file.WriteString("main", "removeLinebreakbeforeparse", str2);
                    if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.TrimQuotedCharOfEachLine)
                    {
                        str2 = "true";
                    }
                    else
                    {
                        str2 = "false";
                    }
                    file.WriteString("main", "trimquotedcharofeachLine", str2);
                    // A single character can't be written as an INI value directly, so it is first
                    // turned into a one-character string.
                    file.WriteString("main", "quotedcharofeachLine", Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.QuotedCharOfEachLine));
                    file.WriteInteger("main", "indentlen", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
                    file.WriteBool("main", "usetab", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.UseTab);
                    file.WriteInteger("main", "tabsize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.TabSize);
                    file.WriteInteger("main", "inputtabsize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.InputTabSize);
                    file.WriteInteger("main", "BEStyle_BlockIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_BlockIndentSize);
                    file.WriteInteger("main", "BEStyle_Function_BodyIndent", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_Function_BodyIndent);
                    file.WriteInteger("main", "BEStyle_IfElseSingleStmtIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_IfElseSingleStmtIndentSize);
                    file.WriteInteger("main", "Indent_CaseFromSwitch", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Indent_CaseFromSwitch);
                    // Empty-line handling is saved as one of three words. A value outside the enum
                    // falls back to "eloremove", the same as eloRemove.
                    switch (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.EmptyLines)
                    {
                        case TEmptyLinesOption.eloRemove:
                            str2 = "eloremove";
                            break;

                        case TEmptyLinesOption.eloMergeIntoOne:
                            str2 = "elomergeintoone";
                            break;

                        case TEmptyLinesOption.eloPreserve:
                            str2 = "elopreserve";
                            break;

                        default:
                            str2 = "eloremove";
                            break;
                    }
                    file.WriteString("main", "emptylines", str2);
                    file.WriteInteger("main", "BL_BlanklinesBetweenSeparateSql", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BL_BlanklinesBetweenSeparateSql);
                    file.WriteInteger("main", "BL_BlanklinesBetweenSqlInBlock", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BL_BlanklinesBetweenSqlInBlock);
                    file.WriteBool("main", "BL_NoBlanklinesBeforeFirstSqlInBlock", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BL_NoBlanklinesBeforeFirstSqlInBlock);
                    file.WriteBool("main", "AL_EqualInSetStmt", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.AL_EqualInSetStmt);
                    file.WriteBool("main", "AlignSetVariableInSelectList", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.AlignSetVariableInSelectList);
                    file.WriteBool("main", "AlignAliasInSelectList", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.AlignAliasInSelectList);
                    // This switch has no default branch. Only aloLeft, aloRight and aloNone write
                    // the key, so any other value leaves whatever the file already held for
                    // "Select_keywords_alignOption" unchanged.
                    switch (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_keywords_alignOption)
                    {
                        case TAlignOption.aloLeft:
                            file.WriteString("main", "Select_keywords_alignOption", "left");
                            break;

                        case TAlignOption.aloRight:
                            file.WriteString("main", "Select_keywords_alignOption", "right");
                            break;

                        case TAlignOption.aloNone:
                            file.WriteString("main", "Select_keywords_alignOption", "none");
                            break;
                    }
                    file.WriteInteger("main", "LineWidth", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LineWidth);
                    file.WriteInteger("main", "LW_WrapTokenIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LW_WrapTokenIndentSize);
                    file.WriteInteger("main", "DefaultListFitIntoOne", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.DefaultListFitIntoOne);
                    file.WriteInteger("main", "Select_ListitemFitInOneLine", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_ListitemFitInOneLine);
                    file.WriteBool("main", "Select_ListitemInNewLine", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_ListitemInNewLine);
                    file.WriteBool("main", "Select_ListitemCommaInNewLine", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_ListitemCommaInNewLine);
                    file.WriteBool("main", "Select_ListitemAlignByName", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_ListitemAlignByName);
                    file.WriteInteger("main", "Select_ListitemSpaceBeforeComma", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_ListitemSpaceBeforeComma);
                    file.WriteInteger("main", "Select_ListitemSpaceAfterComma", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_ListitemSpaceAfterComma);
                    file.WriteBool("main", "Select_FromclauseInNewLine", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_FromclauseInNewLine);
                    file.WriteBool("main", "Select_FromclauseCommaInNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_FromclauseCommaInNewline);
                    file.WriteInteger("main", "Select_FromclauseSpaceAfterComma", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_FromclauseSpaceAfterComma);
                    file.WriteInteger("main", "Select_FromclauseSpaceBeforeComma", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_FromclauseSpaceBeforeComma);
                    file.WriteBool("main", "Select_FromclauseAlignByTablename", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_FromclauseAlignByTablename);
                    file.WriteBool("main", "Select_FromclauseJoinOnInNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_FromclauseJoinOnInNewline);
                    file.WriteInteger("main", "Select_FromclauseJoinOnIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_FromclauseJoinOnIndentSize);
                    file.WriteBool("main", "AlignJoinWithFromKeyword", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.AlignJoinWithFromKeyword);
                    file.WriteBool("main", "Subquery_NewlineBeforeLeftParentheses", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Subquery_NewlineBeforeLeftParentheses);
                    file.WriteBool("main", "Subquery_NewlineBeforeRightParentheses", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Subquery_NewlineBeforeRightParentheses);
                    file.WriteInteger("main", "Subquery_IndentRightParentheses", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Subquery_IndentRightParentheses);
                    file.WriteBool("main", "Subquery_NewlineBeforeSelect", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Subquery_NewlineBeforeSelect);
                    file.WriteInteger("main", "Subquery_IndentSelect", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Subquery_IndentSelect);
                    file.WriteBool("main", "Subquery_AlignWithExpr", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Subquery_AlignWithExpr);
                    file.WriteInteger("main", "Insert_FieldInOneLine", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_FieldInOneLine);
                    file.WriteBool("main", "Insert_FieldLeftparenInNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_FieldLeftparenInNewline);
                    file.WriteInteger("main", "Insert_FieldSpaceBeforeLeftParen", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_FieldSpaceBeforeLeftParen);
                    file.WriteBool("main", "Insert_FieldParenthesisPadding", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_FieldParenthesisPadding);
                    file.WriteBool("main", "Insert_FieldRightParenInNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_FieldRightParenInNewline);
                    file.WriteInteger("main", "Insert_FieldSpaceBeforeRightparen", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_FieldSpaceBeforeRightparen);
                    file.WriteBool("main", "Insert_FieldFirstItemInNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_FieldFirstItemInNewline);
                    file.WriteInteger("main", "Insert_ValueInOneLine", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_ValueInOneLine);
                    file.WriteBool("main", "Insert_ValueLeftparenInNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_ValueLeftparenInNewline);
                    file.WriteInteger("main", "Insert_ValueSpaceBeforeLeftParen", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_ValueSpaceBeforeLeftParen);
                    file.WriteBool("main", "Insert_ValueParenthesisPadding", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_ValueParenthesisPadding);
                    file.WriteBool("main", "Insert_ValueRightParenInNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_ValueRightParenInNewline);
                    file.WriteInteger("main", "Insert_ValueSpaceBeforeRightparen", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_ValueSpaceBeforeRightparen);
                    file.WriteBool("main", "Insert_ValueFirstItemInNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Insert_ValueFirstItemInNewline);
                    file.WriteInteger("main", "Update_ValueInOneLine", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Update_ValueInOneLine);
                    file.WriteBool("main", "Update_ValueFirstItemInNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Update_ValueFirstItemInNewline);
                    file.WriteBool("main", "BEStyle_createtable_leftBEOnNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_createtable_leftBEOnNewline);
                    file.WriteBool("main", "BEStyle_createtable_rightBEOnNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_createtable_rightBEOnNewline);
                    file.WriteBool("main", "createtable_ListitemInNewLine", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Createtable_ListitemInNewLine);
                    file.WriteInteger("main", "BEStyle_createtable_leftBEIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_createtable_leftBEIndentSize);
                    file.WriteInteger("main", "BEStyle_createtable_rightBEIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_createtable_rightBEIndentSize);
                    file.WriteBool("main", "createtable_ListitemCommaInNewLine", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Createtable_ListitemCommaInNewLine);
                    file.WriteInteger("main", "createtable_ListitemSpaceAfterComma", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Createtable_ListitemSpaceAfterComma);
                    file.WriteBool("main", "createtable_ListitemAlignByName", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Createtable_ListitemAlignByName);
                    file.WriteBool("main", "DeclareVar_FirstVarInNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.DeclareVar_FirstVarInNewline);
                    file.WriteBool("main", "BEStyle_Function_leftBEOnNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_Function_leftBEOnNewline);
                    file.WriteInteger("main", "BEStyle_Function_leftBEIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_Function_leftBEIndentSize);
                    file.WriteBool("main", "BEStyle_Function_rightBEOnNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_Function_rightBEOnNewline);
                    file.WriteInteger("main", "BEStyle_Function_rightBEIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_Function_rightBEIndentSize);
                    file.WriteBool("main", "BEStyle_Function_FirstParamInNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_Function_FirstParamInNewline);
                    file.WriteBool("main", "BEStyle_Function_ParamFitInOneLine", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_Function_ParamFitInOneLine);
                    file.WriteBool("main", "BEStyle_Block_leftBEOnNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_Block_leftBEOnNewline);
                    file.WriteInteger("main", "BEStyle_Block_leftBEIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_Block_leftBEIndentSize);
                    file.WriteInteger("main", "BEStyle_Block_rightBEIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_Block_rightBEIndentSize);
                    // Saved with WriteInteger, so this setting is a count or level and not a flag,
                    // even though its name reads like an on/off choice.
                    file.WriteInteger("main", "Expr_AndOrWithNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Expr_AndOrWithNewline);
                    file.WriteBool("main", "AndOrAlignWhereClause", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.AndOrAlignWhereClause);
                    file.WriteBool("main", "Expr_AndOrAlignWithTopLevelExpr", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Expr_AndOrAlignWithTopLevelExpr);
                    file.WriteBool("main", "LW_WrapBeforeLeftParenthesesOfFuncCall", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LW_WrapBeforeLeftParenthesesOfFuncCall);
                    file.WriteInteger("main", "LW_WrapBeforeLeftParenthesesOfFuncCallIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LW_WrapBeforeLeftParenthesesOfFuncCallIndentSize);
                    file.WriteBool("main", "CTE_NewlineBeforeAs", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CTE_NewlineBeforeAs);
                    file.WriteInteger("main", "CTE_QueryIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CTE_QueryIndentSize);
                    file.WriteBool("main", "FetchCursor_FirstVariableInNewline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.FetchCursor_FirstVariableInNewline);
                    file.WriteInteger("main", "FetchCursor_VariablesFitIntoOneline", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.FetchCursor_VariablesFitIntoOneline);
                    file.WriteBool("main", "WSPadding_ParenthesesInFunction", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction);
                    file.WriteBool("main", "WSPadding_ParenthesesInFunctionCall", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunctionCall);
                    file.WriteBool("main", "WSPadding_ParenthesesInExpression", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSPadding_ParenthesesInExpression);
                    file.WriteBool("main", "WSPadding_CombineParenthesesToPreventWS", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSPadding_CombineParenthesesToPreventWS);
                    file.WriteBool("main", "WSPadding_OperatorAssignment", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSPadding_OperatorAssignment);
                    file.WriteBool("main", "WSPadding_OperatorComparison", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSPadding_OperatorComparison);
                    file.WriteBool("main", "WSPadding_OperatorArithmetic", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSPadding_OperatorArithmetic);
                    file.WriteBool("main", "WSPadding_OperatorConcatenationOP", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSPadding_OperatorConcatenationOP);
                    file.WriteBool("main", "WSPadding_OperatorBitWise", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSPadding_OperatorBitWise);
                    file.WriteBool("main", "WSPadding_ParenthesesOfTypename", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSPadding_ParenthesesOfTypename);
                    file.WriteBool("main", "WSAB_BeforeLeftParenthesesOfFucntionCall", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSAB_BeforeLeftParenthesesOfFucntionCall);
                    // This key was already written earlier in the method from the same gFmtOpt
                    // field. Writing it again stores the same value, so the file ends up with one
                    // entry for it.
                    file.WriteInteger("main", "BEStyle_Function_leftBEIndentSize", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.BEStyle_Function_leftBEIndentSize);
                    file.WriteBool("main", "WSAB_BeforeCommaInExpr", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSAB_BeforeCommaInExpr);
                    file.WriteBool("main", "WSAB_AfterCommaInExpr", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSAB_AfterCommaInExpr);
                    file.WriteBool("main", "WSAS_BeforeCommaGeneral", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSAS_BeforeCommaGeneral);
                    file.WriteBool("main", "WSAS_AfterCommaGeneral", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSAS_AfterCommaGeneral);
                    file.WriteInteger("main", "WS_SpaceBeofeStmtTerminator", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WS_SpaceBeofeStmtTerminator);
                    file.WriteBool("main", "typename_spaceafter", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.typename_spaceafter);
                    file.WriteInteger("main", "MDF_KeepStmtTerminator", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.MDF_KeepStmtTerminator);
                    file.WriteBool("main", "MDF_WrapParenthesisIfCondition", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.MDF_WrapParenthesisIfCondition);
                    file.WriteBool("main", "MDF_WrapBeginEndIf", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.MDF_WrapBeginEndIf);
                    file.WriteInteger("main", "WSGap_EndLineComment", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WSGap_EndLineComment);
                    file.WriteBool("main", "CMT_AlignContinuouslyEndOfLineComment", gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CMT_AlignContinuouslyEndOfLineComment);
                    // The dirty flag is cleared only here, after all writes. A failed save leaves
                    // the instance marked as changed.
                    this.FDirty = false;
                    // Setting success last means the caller sees 0 only if no write above threw.
                    num = 0;
                }
                catch (Exception exception)
                {
                    object E = exception;
                    // The exception is stored in CurrentException and cleared on the next line, and it is not
                    // rethrown. The caller learns of the failure only through the -1 return.
                    Borland.Delphi.Units.System.CurrentException = E;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            finally
            {
                // Runs on both the success and the failure path, so the INI object is always
                // released before the result is returned.
                file.Free();
            }
            // -1 if any write threw, 0 otherwise. No exception reaches the caller.
            return num;
        }

        /// <summary>
        /// Loads settings from pFilename without keeping that path. It returns -1 straight away if
        /// the file does not exist. Otherwise it returns whatever ReadConfig2 returns while
        /// ConfigFile points at pFilename.
        /// </summary>
        public int ReadConfigFromFile2(string pFilename)
        {
            int num;
            // Checking first means ReadConfig2 never runs against a missing file, and ConfigFile
            // is never changed in that case.
            if (!SysUtils.FileExists(pFilename))
            {
                num = -1;
            }
            else
            {
                // The current path is saved so that ConfigFile can be put back once the read is
                // done, and the instance keeps its own config location.
                string str = this.ConfigFile;
                this.ConfigFile = pFilename;
                // ReadConfig2 takes its path from ConfigFile instead of from a parameter, which is
                // why the property is swapped around this call.
                num = this.ReadConfig2();
                // Puts the earlier path back. Later calls to SaveConfig2 or ReadConfig2 then use
                // the instance's own file again, not pFilename.
                this.ConfigFile = str;
            }
            return num;
        }

        /// <summary>
        /// Saves all settings to pFilename and leaves ConfigFile as it was. It returns
        /// SaveConfig2's 0 or -1. Unlike the read method, it does not check whether the file exists
        /// first.
        /// </summary>
        public int SaveConfigToFile2(string pFilename)
        {
            // The path is saved and restored around the call, the same way as in
            // ReadConfigFromFile2.
            string str = this.ConfigFile;
            this.ConfigFile = pFilename;
            // SaveConfig2 catches its own write errors and reports them as -1, so this call comes
            // back normally and the restore on the next line runs.
            int num = this.SaveConfig2();
            this.ConfigFile = str;
            return num;
        }

        /// <summary>
        /// Returns true if any entry of the comma-separated identifier_prefix_list in gFmtOpt
        /// matches pstr through startWith. It returns false when the list is null or empty, or when
        /// no entry matches.
        /// </summary>
        public bool startWithIdentifierPrefix([In] string pstr)
        {
            bool flag = false;
            // The null-conditional check covers a null list and an empty one. In both cases the
            // comparison evaluates to false and the method returns false without creating a string
            // list.
            if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.identifier_prefix_list?.Length > 0)
            {
                // This is a temporary list that only exists for this call. The finally block frees
                // it even if splitting or comparing throws.
                TStringList list = new TStringList();
                try
                {
                    // Splits the prefix list on commas into the temporary list. A list such as
                    // "p_,v_" would give two entries to test.
                    gudusoft.gsqlparser.Units.lzbasetype.StrToStrings(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.identifier_prefix_list, ",", list, false);
                    // The upper bound is Count - 1, and the loop runs while i <= num, so an empty
                    // result gives num = -1 and the loop body never runs.
                    int num = list.Count - 1;
                    for (int i = 0; i <= num; i++)
                    {
                        // Each entry is passed as the first argument and pstr as the second. The
                        // flag is overwritten on every pass, which is why the loop has to break on
                        // the first true result.
                        flag = gudusoft.gsqlparser.Units.lzbasetype.startWith(list[i], pstr);
                        if (flag)
                        {
                            // Stopping here keeps the true result. Going on would let a later
                            // entry that doesn't match reset the flag to false.
                            break;
                        }
                    }
                }
                finally
                {
                    list.Free();
                }
            }
            return flag;
        }

        /// <summary>
        /// Sets the four PHP template strings. They are an opening line that declares the variable,
        /// plus a prefix and a suffix placed around each line. The last line gets its own closing
        /// suffix, and %varname% and %linebreak% are left in as placeholders.
        /// </summary>
        public void InitPhpTemplate()
        {
            // Declares the variable as an empty string and ends with %linebreak%, so the wrapped
            // lines start on a new line.
            this.phpFirstLineStr = "$%varname% = \"\";%linebreak%";
            // Each line is appended with PHP's .= operator, and the prefix opens a double-quoted
            // string.
            this.phpFirstCharOfEachLine = "$%varname% .= \"";
            // Each line ends with a space before the closing quote. When the lines are joined, the
            // last word of one line and the first word of the next stay apart.
            this.phpLastCharOfEachLine = " \";";
            // The last line closes the string without the separating space and ends the statement.
            this.phpLastCharOfLastLine = "\" ;";
        }

        /// <summary>
        /// Sets the Java template strings for building text with + concatenation. Taken together,
        /// the pieces make one statement that runs across several lines.
        /// </summary>
        public void InitJavaTemplate()
        {
            // This opening has no semicolon. The String declaration continues through the + prefix
            // of each later line.
            this.javaFirstLineStr = "String %varname% = \"\"%linebreak%";
            // Each line starts with + and an opening quote, which continues the expression begun
            // on the first line.
            this.javaFirstCharOfEachLine = "+ \"";
            // No semicolon here, because the statement only ends on the last line. The trailing
            // space keeps words on neighbouring lines apart once they are concatenated.
            this.javaLastCharOfEachLine = " \"";
            // The last line closes the string and ends the statement that opened on the first
            // line.
            this.javaLastCharOfLastLine = "\";";
        }

        /// <summary>
        /// Sets the Java template that builds the text with repeated append calls on a
        /// StringBuffer. Unlike the plain Java template, each line is a complete statement of its
        /// own.
        /// </summary>
        public void InitJavaStringBufferTemplate()
        {
            this.javasbFirstLineStr = "StringBuffer  %varname% = new StringBuffer();%linebreak%";
            this.javasbFirstCharOfEachLine = "%varname%.append(\"";
            // Each line's append call is closed and ended with a semicolon, with a trailing space
            // inside the quotes to separate it from the next line's text.
            this.javasbLastCharOfEachLine = " \");";
            this.javasbLastCharOfLastLine = "\");";
        }

        /// <summary>
        /// Sets the VB template, where each line is added to the variable with &amp; in its own
        /// assignment statement.
        /// </summary>
        public void InitVbTemplate()
        {
            this.vbFirstLineStr = "%varname% = \"\"%linebreak%";
            // The variable is repeated on both sides of the assignment, because VB has no append
            // operator like PHP's .=.
            this.vbFirstCharOfEachLine = "%varname% = %varname% & \"";
            // Each line adds vbCrLf after its text, so the built string keeps the original line
            // breaks, unlike the PHP and Java templates, which only add a space.
            this.vbLastCharOfEachLine = " \" & vbCrLf";
            // The last line only closes the quote, so the built text does not end with a line
            // break.
            this.vbLastCharOfLastLine = "\"";
        }

        /// <summary>
        /// Sets the VB template that declares a StringBuilder and calls Append once per line.
        /// </summary>
        public void InitVbStringBuilderTemplate()
        {
            this.vbsbFirstLineStr = "Dim  %varname% As new System.Text.StringBuilder%linebreak%";
            this.vbsbFirstCharOfEachLine = "%varname%.Append(\"";
            // Each Append call includes the text, a space and vbCrLf, then closes the call, so
            // line breaks are kept in the result.
            this.vbsbLastCharOfEachLine = " \" & vbCrLf)";
            // The last Append passes just the closing quote, so nothing is added after the final
            // line.
            this.vbsbLastCharOfLastLine = "\")";
        }

        /// <summary>
        /// Sets the C template, which appends each line to the variable with strcat.
        /// </summary>
        public void InitVcTemplate()
        {
            // The first line is a strcat of an empty string. It does not declare the variable, so
            // %varname% has to name a buffer that already exists in the surrounding code.
            this.vcFirstLineStr = "strcat(%varname%, \"\");%linebreak%";
            this.vcFirstCharOfEachLine = "strcat(%varname%, \"";
            this.vcLastCharOfEachLine = " \");";
            this.vcLastCharOfLastLine = "\");";
        }

        /// <summary>
        /// Sets the C# template, which builds the string with + reassignment, one statement per
        /// line.
        /// </summary>
        public void InitCSharpTemplate()
        {
            this.CSharpFirstLineStr = "String %varname% = \"\";%linebreak%";
            this.CSharpFirstCharOfEachLine = "%varname% = %varname% +\"";
            // The doubled backslash in this literal leaves a backslash-n escape in the template
            // text. Each generated line therefore adds a newline escape after its text, and the
            // last line adds nothing.
            this.CSharpLastCharOfEachLine = " \"+\"\\n\";";
            this.CSharpLastCharOfLastLine = "\";";
        }
    }
}
