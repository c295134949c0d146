/*
 * Saves formatter options to a Borland.Vcl.TMemIniFile and loads them back, and exposes the
 * formatting settings as properties of this partial TLzFmtOpt. The shortcut pair handles the
 * "shortcut" section one key at a time. On load, each string read goes through clh. On save, a key
 * whose value is blank is deleted. The Read and Write helper pairs convert TAlignStyle,
 * TLinefeedsCommaOption and TCaseOption values to and from fixed text tokens, and the readers
 * match those tokens with MyCompareText, so a reader and its writer must spell the tokens the same
 * way. Every property getter returns its backing F field directly, while every setter calls a Set
 * method, so any side effect of changing a setting lives in those setters.
 */
namespace gudusoft.gsqlparser {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    internal partial class TLzFmtOpt {



        /// <summary>
        /// Loads twenty-three shortcut strings from the "shortcut" section, one per field. A
        /// missing key returns the "[]" default, which reaches clh exactly like a stored value, so
        /// clh sees the same bracketed form that SaveShortCutConfig writes. Each key name equals
        /// its field name, and SaveShortCutConfig uses the same names. A key renamed in only one of
        /// the two methods is not found on the next load and falls back to the default.
        /// </summary>
        internal protected void ReadShortCutConfig(Borland.Vcl.TMemIniFile ini) {
            this.sql_shortcut = clh(ini.ReadString("shortcut", "sql_shortcut", "[]"));
            this.csharp_shortcut = clh(ini.ReadString("shortcut", "csharp_shortcut", "[]"));
            this.csharpsbd_shortcut = clh(ini.ReadString("shortcut", "csharpsbd_shortcut", "[]"));
            this.vb_shortcut = clh(ini.ReadString("shortcut", "vb_shortcut", "[]"));
            this.vbsbd_shortcut = clh(ini.ReadString("shortcut", "vbsbd_shortcut", "[]"));
            this.java_shortcut = clh(ini.ReadString("shortcut", "java_shortcut", "[]"));
            this.javasbf_shortcut = clh(ini.ReadString("shortcut", "javasbf_shortcut", "[]"));
            this.vc_shortcut = clh(ini.ReadString("shortcut", "vc_shortcut", "[]"));
            this.pascal_shortcut = clh(ini.ReadString("shortcut", "pascal_shortcut", "[]"));
            this.php_shortcut = clh(ini.ReadString("shortcut", "php_shortcut", "[]"));
            this.proc_shortcut = clh(ini.ReadString("shortcut", "proc_shortcut", "[]"));
            this.procobol_shortcut = clh(ini.ReadString("shortcut", "procobol_shortcut", "[]"));
            this.html_shortcut = clh(ini.ReadString("shortcut", "html_shortcut", "[]"));
            this.html2_shortcut = clh(ini.ReadString("shortcut", "html2_shortcut", "[]"));
            this.htmlkeeplayout_shortcut = clh(ini.ReadString("shortcut", "htmlkeeplayout_shortcut", "[]"));
            this.htmlkeeplayout2_shortcut = clh(ini.ReadString("shortcut", "htmlkeeplayout2_shortcut", "[]"));
            this.htmlkeeplayoutmodifycase_shortcut = clh(ini.ReadString("shortcut", "htmlkeeplayoutmodifycase_shortcut", "[]"));
            this.htmlkeeplayout2modifycase_shortcut = clh(ini.ReadString("shortcut", "htmlkeeplayout2modifycase_shortcut", "[]"));
            this.txtmodifycase_shortcut = clh(ini.ReadString("shortcut", "txtmodifycase_shortcut", "[]"));
            this.xml_shortcut = clh(ini.ReadString("shortcut", "xml_shortcut", "[]"));
            this.dbobject_shortcut = clh(ini.ReadString("shortcut", "dbobject_shortcut", "[]"));
            this.rtf_shortcut = clh(ini.ReadString("shortcut", "rtf_shortcut", "[]"));
            this.rtfkeeplayout_shortcut = clh(ini.ReadString("shortcut", "rtfkeeplayout_shortcut", "[]"));
        }

        /// <summary>
        /// Writes the same twenty-three fields back, matching ReadShortCutConfig key for key. A
        /// field is written only when its trimmed form is non-empty, but the untrimmed value is
        /// what gets wrapped, so " a " is stored as "[ a ]". A null, empty or all-whitespace field
        /// removes the key instead, and the next ReadShortCutConfig then uses "[]" for it. The ?.
        /// and ?? 0 make a null result from Trim count as length zero instead of throwing.
        /// </summary>
        internal protected void SaveShortCutConfig(Borland.Vcl.TMemIniFile ini) {
            if ((Borland.Vcl.Units.SysUtils.Trim(this.sql_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "sql_shortcut", "[" + this.sql_shortcut + "]"); else ini.DeleteKey("shortcut", "sql_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.csharp_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "csharp_shortcut", "[" + this.csharp_shortcut + "]"); else ini.DeleteKey("shortcut", "csharp_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.csharpsbd_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "csharpsbd_shortcut", "[" + this.csharpsbd_shortcut + "]"); else ini.DeleteKey("shortcut", "csharpsbd_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.vb_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "vb_shortcut", "[" + this.vb_shortcut + "]"); else ini.DeleteKey("shortcut", "vb_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.vbsbd_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "vbsbd_shortcut", "[" + this.vbsbd_shortcut + "]"); else ini.DeleteKey("shortcut", "vbsbd_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.java_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "java_shortcut", "[" + this.java_shortcut + "]"); else ini.DeleteKey("shortcut", "java_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.javasbf_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "javasbf_shortcut", "[" + this.javasbf_shortcut + "]"); else ini.DeleteKey("shortcut", "javasbf_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.vc_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "vc_shortcut", "[" + this.vc_shortcut + "]"); else ini.DeleteKey("shortcut", "vc_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.pascal_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "pascal_shortcut", "[" + this.pascal_shortcut + "]"); else ini.DeleteKey("shortcut", "pascal_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.php_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "php_shortcut", "[" + this.php_shortcut + "]"); else ini.DeleteKey("shortcut", "php_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.proc_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "proc_shortcut", "[" + this.proc_shortcut + "]"); else ini.DeleteKey("shortcut", "proc_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.procobol_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "procobol_shortcut", "[" + this.procobol_shortcut + "]"); else ini.DeleteKey("shortcut", "procobol_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.html_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "html_shortcut", "[" + this.html_shortcut + "]"); else ini.DeleteKey("shortcut", "html_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.html2_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "html2_shortcut", "[" + this.html2_shortcut + "]"); else ini.DeleteKey("shortcut", "html2_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.htmlkeeplayout_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "htmlkeeplayout_shortcut", "[" + this.htmlkeeplayout_shortcut + "]"); else ini.DeleteKey("shortcut", "htmlkeeplayout_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.htmlkeeplayout2_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "htmlkeeplayout2_shortcut", "[" + this.htmlkeeplayout2_shortcut + "]"); else ini.DeleteKey("shortcut", "htmlkeeplayout2_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.htmlkeeplayoutmodifycase_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "htmlkeeplayoutmodifycase_shortcut", "[" + this.htmlkeeplayoutmodifycase_shortcut + "]"); else ini.DeleteKey("shortcut", "htmlkeeplayoutmodifycase_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.htmlkeeplayout2modifycase_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "htmlkeeplayout2modifycase_shortcut", "[" + this.htmlkeeplayout2modifycase_shortcut + "]"); else ini.DeleteKey("shortcut", "htmlkeeplayout2modifycase_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.txtmodifycase_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "txtmodifycase_shortcut", "[" + this.txtmodifycase_shortcut + "]"); else ini.DeleteKey("shortcut", "txtmodifycase_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.xml_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "xml_shortcut", "[" + this.xml_shortcut + "]"); else ini.DeleteKey("shortcut", "xml_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.dbobject_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "dbobject_shortcut", "[" + this.dbobject_shortcut + "]"); else ini.DeleteKey("shortcut", "dbobject_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.rtf_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "rtf_shortcut", "[" + this.rtf_shortcut + "]"); else ini.DeleteKey("shortcut", "rtf_shortcut"); 
            if ((Borland.Vcl.Units.SysUtils.Trim(this.rtfkeeplayout_shortcut)?.Length ?? 0) > 0) ini.WriteString("shortcut", "rtfkeeplayout_shortcut", "[" + this.rtfkeeplayout_shortcut + "]"); else ini.DeleteKey("shortcut", "rtfkeeplayout_shortcut"); 
        }

        /// <summary>
        /// Maps the text under Section/Ident to a TAlignStyle, using Default as the text when the
        /// key is absent. Only a value that MyCompareText reports equal to "stacked" gives
        /// asStacked. Everything else, including an empty string or a typo such as "stackd", falls
        /// through to asWrapped, so Default should be one of the two tokens WriteAlignStyle
        /// produces.
        /// </summary>
        internal protected TAlignStyle ReadAlignStyle([In]Borland.Vcl.TMemIniFile ini, [In]string Section, [In]string Ident, [In]string Default) {
            TAlignStyle Result;
            string value;
            value = ini.ReadString(Section, Ident, Default);
            if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(value, "stacked") == 0) Result = TAlignStyle.asStacked; else Result = TAlignStyle.asWrapped;
            return Result;
        }

        /// <summary>
        /// Maps the stored text to a line-feed comma option by testing "aftercomma", "beforecomma"
        /// and "beforeCommaWithSpace" in turn. Result starts as new TLinefeedsCommaOption(), the
        /// enum's zero value, and stays there when no token matches. That includes
        /// "NolinebreakComma", which WriteCommaOption writes for any other option, so such a value
        /// reads back as whichever member has the value zero.
        /// </summary>
        internal protected TLinefeedsCommaOption ReadCommaOption([In]Borland.Vcl.TMemIniFile ini, [In]string Section, [In]string Ident, [In]string Default) {
            TLinefeedsCommaOption Result = new TLinefeedsCommaOption();
            string value;
            value = ini.ReadString(Section, Ident, Default);
            // The first match wins and the later tests are skipped. A value matching none of the
            // three leaves Result as it was initialised.
            if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(value, "aftercomma") == 0) Result = TLinefeedsCommaOption.lfAfterComma; else if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(value, "beforecomma") == 0) Result = TLinefeedsCommaOption.lfBeforeComma; else if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(value, "beforeCommaWithSpace") == 0) Result = TLinefeedsCommaOption.lfbeforeCommaWithSpace;
            return Result;
        }

        /// <summary>
        /// Inverse of ReadAlignStyle: asStacked becomes "stacked" and every other value becomes
        /// "wrapped", which ReadAlignStyle turns back into asWrapped. Unlike the shortcut entries,
        /// the key is always written and never deleted.
        /// </summary>
        internal protected void WriteAlignStyle([In]Borland.Vcl.TMemIniFile ini, [In]string Section, [In]string Ident, TAlignStyle alignStyle) {
            string value;
            if (alignStyle == TAlignStyle.asStacked) value = "stacked"; else value = "wrapped";
            ini.WriteString(Section, Ident, value);
        }

        /// <summary>
        /// Writes the token that ReadCommaOption tests for, so lfAfterComma, lfBeforeComma and
        /// lfbeforeCommaWithSpace survive a write followed by a read. Any other member goes to the
        /// default branch.
        /// </summary>
        internal protected void WriteCommaOption([In]Borland.Vcl.TMemIniFile ini, [In]string Section, [In]string Ident, TLinefeedsCommaOption commaOption) {
            string value;
            switch (commaOption) {
                case TLinefeedsCommaOption.lfAfterComma : value = "aftercomma"; break;
                case TLinefeedsCommaOption.lfBeforeComma : value = "beforecomma"; break;
                case TLinefeedsCommaOption.lfbeforeCommaWithSpace : value = "beforeCommaWithSpace"; break;
                // "NolinebreakComma" is not among the tokens ReadCommaOption checks, so reading it
                // back yields the enum's zero value and not a matching member.
                default : value = "NolinebreakComma"; break;

            }
            ini.WriteString(Section, Ident, value);
        }

        /// <summary>
        /// Maps stored text to a TCaseOption. The value from new TCaseOption() is replaced at once
        /// by coNoChange, which the method returns when the text matches none of uppercase,
        /// lowercase, InitCap, NoChange or initcapeachword. The explicit "NoChange" test therefore
        /// gives the same result as the fallback. Example: a missing key with Default "uppercase"
        /// gives coUppercase, while a stored "Title" gives coNoChange.
        /// </summary>
        internal protected TCaseOption ReadCaseOption([In]Borland.Vcl.TMemIniFile ini, [In]string Section, [In]string Ident, [In]string Default) {
            TCaseOption Result = new TCaseOption();
            Result = TCaseOption.coNoChange;
            string value;
            value = ini.ReadString(Section, Ident, Default);
            if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(value, "uppercase") == 0) Result = TCaseOption.coUppercase; else if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(value, "lowercase") == 0) Result = TCaseOption.coLowercase; else if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(value, "InitCap") == 0) Result = TCaseOption.coInitCap; else if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(value, "NoChange") == 0) Result = TCaseOption.coNoChange; else if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(value, "initcapeachword") == 0) Result = TCaseOption.coInitCapEachWord;
            return Result;
        }

        /// <summary>
        /// Writes the token for a TCaseOption. coNoChange, and any member without its own case, is
        /// written as "NoChange", which ReadCaseOption maps back to coNoChange. The key is always
        /// written, even for the no-change setting.
        /// </summary>
        internal protected void WriteCaseOption([In]Borland.Vcl.TMemIniFile ini, [In]string Section, [In]string Ident, TCaseOption caseOption) {
            string value;
            switch (caseOption) {
                case TCaseOption.coUppercase : value = "uppercase"; break;
                case TCaseOption.coLowercase : value = "lowercase"; break;
                case TCaseOption.coInitCap : value = "initcap"; break;
                case TCaseOption.coInitCapEachWord : value = "initcapeachword"; break;
                default : value = "NoChange"; break;

            }

            ini.WriteString(Section, Ident, value);

        }

        /// <summary>
        /// The properties from here on share one shape. The getter copies the backing field into
        /// Result and returns it, and the setter passes the value to a Set method, so changing a
        /// setting always runs that method and never assigns the field here. [Browsable(false)]
        /// hides each property from designer property grids that honour System.ComponentModel
        /// attributes but does not affect access from code. MarginNum is an int, and this accessor
        /// enforces no range; any limit would come from SetMarginNum.
        /// </summary>
        [Browsable(false)]
        public int MarginNum {get{
            int Result = FMarginNum;
            return Result;
        }[param: In]set{
            this.SetMarginNum(value);
        }}

        /// <summary>
        /// DefaultAlignType is a TAlignStyle, the type that ReadAlignStyle and WriteAlignStyle
        /// convert. Its setter is named SetDefaultAlignStype, so a search for a setter by the
        /// property name will not find it.
        /// </summary>
        [Browsable(false)]
        public TAlignStyle DefaultAlignType {get{
            TAlignStyle Result = FDefaultAlignType;
            return Result;
        }[param: In]set{
            this.SetDefaultAlignStype(value);
        }}

        /// <summary>
        /// DefaultCommaOption and LinefeedsComma_option are separate fields of the same
        /// TLinefeedsCommaOption type. In this code, setting one does not change the other.
        /// </summary>
        [Browsable(false)]
        public TLinefeedsCommaOption DefaultCommaOption {get{
            TLinefeedsCommaOption Result = FDefaultCommaOption;
            return Result;
        }[param: In]set{
            this.SetDefaultCommaOption(value);
        }}

        /// <summary>
        /// The setter called here is SetLinefeedsComma_options, with a trailing s that the property
        /// name lacks.
        /// </summary>
        [Browsable(false)]
        public TLinefeedsCommaOption LinefeedsComma_option {get{
            TLinefeedsCommaOption Result = FLinefeedsComma_option;
            return Result;
        }[param: In]set{
            this.SetLinefeedsComma_options(value);
        }}

        /// <summary>
        /// LinefeedsAndOr_option uses TLinefeedsAndOrOption, a type that none of the Read/Write
        /// helpers in this file convert.
        /// </summary>
        [Browsable(false)]
        public TLinefeedsAndOrOption LinefeedsAndOr_option {get{
            TLinefeedsAndOrOption Result = FLinefeedsAndOr_option;
            return Result;
        }[param: In]set{
            this.SetLinefeedsAndOr_options(value);
        }}

        /// <summary>
        /// Assignment_option is typed TAssignmentOption, which also has no text conversion helper
        /// here.
        /// </summary>
        [Browsable(false)]
        public TAssignmentOption Assignment_option {get{
            TAssignmentOption Result = FAssignment_option;
            return Result;
        }[param: In]set{
            this.SetAssignment_option(value);
        }}

        /// <summary>
        /// Parameters_Style and Parameters_Comma form a style-and-comma pair for parameters,
        /// separate from the FunctionCall_Parameters pair below.
        /// </summary>
        [Browsable(false)]
        public TAlignStyle Parameters_Style {get{
            TAlignStyle Result = FParameters_Style;
            return Result;
        }[param: In]set{
            this.SetParameters_Style(value);
        }}

        /// <summary>
        /// The property name differs from its backing field FParameters_LinefeedsComma_option and
        /// its setter SetParameters_LinefeedsComma_option. Code that looks for the field by the
        /// property name will miss it.
        /// </summary>
        [Browsable(false)]
        public TLinefeedsCommaOption Parameters_Comma {get{
            TLinefeedsCommaOption Result = FParameters_LinefeedsComma_option;
            return Result;
        }[param: In]set{
            this.SetParameters_LinefeedsComma_option(value);
        }}

        /// <summary>
        /// FunctionCall_Parameters_Style is distinct from functionparamsalignstyle further down.
        /// Both are TAlignStyle, but that property has its own field Ffunctionparamsalignstyle and
        /// its own setter.
        /// </summary>
        [Browsable(false)]
        public TAlignStyle FunctionCall_Parameters_Style {get{
            TAlignStyle Result = FFunctionCall_Parameters_Style;
            return Result;
        }[param: In]set{
            this.SetFunctionCall_Parameters_Style(value);
        }}

        [Browsable(false)]
        public TLinefeedsCommaOption FunctionCall_Parameters_Comma {get{
            TLinefeedsCommaOption Result = FFunctionCall_Parameters_Comma;
            return Result;
        }[param: In]set{
            this.SetFunctionCall_Parameters_Comma(value);
        }}

        /// <summary>
        /// The Select_ properties pair a TAlignStyle with a TLinefeedsCommaOption for the column
        /// list and the FROM clause. HAVING, GROUP BY and ORDER BY get a style only.
        /// </summary>
        [Browsable(false)]
        public TAlignStyle Select_Columnlist_Style {get{
            TAlignStyle Result = FSelect_Columnlist_Style;
            return Result;
        }[param: In]set{
            this.SetSelect_Columnlist_Style(value);
        }}

        [Browsable(false)]
        public TLinefeedsCommaOption Select_Columnlist_Comma {get{
            TLinefeedsCommaOption Result = FSelect_Columnlist_Comma;
            return Result;
        }[param: In]set{
            this.SetSelect_Columnlist_Comma(value);
        }}

        /// <summary>
        /// A bool, not an align style. In this code it is independent of Select_Columnlist_Style.
        /// </summary>
        [Browsable(false)]
        public bool Select_ColumnAlias_IsAlign {get{
            bool Result = FSelect_ColumnAlias_IsAlign;
            return Result;
        }[param: In]set{
            this.SetSelect_ColumnAlias_IsAlign(value);
        }}

        [Browsable(false)]
        public TAlignStyle Select_fromclause_Style {get{
            TAlignStyle Result = FSelect_fromclause_Style;
            return Result;
        }[param: In]set{
            this.SetSelect_fromclause_Style(value);
        }}

        [Browsable(false)]
        public TLinefeedsCommaOption Select_fromclause_Comma {get{
            TLinefeedsCommaOption Result = FSelect_fromclause_Comma;
            return Result;
        }[param: In]set{
            this.SetSelect_fromclause_Comma(value);
        }}

        [Browsable(false)]
        public TAlignStyle Select_Having_Style {get{
            TAlignStyle Result = FSelect_Having_Style;
            return Result;
        }[param: In]set{
            this.SetSelect_Having_Style(value);
        }}

        [Browsable(false)]
        public TAlignStyle Select_Groupby_Style {get{
            TAlignStyle Result = FSelect_Groupby_Style;
            return Result;
        }[param: In]set{
            this.SetSelect_Groupby_Style(value);
        }}

        [Browsable(false)]
        public TAlignStyle Select_Orderby_Style {get{
            TAlignStyle Result = FSelect_Orderby_Style;
            return Result;
        }[param: In]set{
            this.SetSelect_Orderby_Style(value);
        }}

        /// <summary>
        /// Insert, Update and Delete each expose only a TAlignStyle, with no matching comma option
        /// property.
        /// </summary>
        [Browsable(false)]
        public TAlignStyle Insert_Columnlist_Style {get{
            TAlignStyle Result = FInsert_Columnlist_Style;
            return Result;
        }[param: In]set{
            this.SetInsert_Columnlist_Style(value);
        }}

        [Browsable(false)]
        public TAlignStyle Insert_Valuelist_Style {get{
            TAlignStyle Result = FInsert_Valuelist_Style;
            return Result;
        }[param: In]set{
            this.SetInsert_Valuelist_Style(value);
        }}

        [Browsable(false)]
        public TAlignStyle Update_Columnlist_Style {get{
            TAlignStyle Result = FUpdate_Columnlist_Style;
            return Result;
        }[param: In]set{
            this.SetUpdate_Columnlist_Style(value);
        }}

        [Browsable(false)]
        public TAlignStyle Delete_Columnlist_Style {get{
            TAlignStyle Result = FDelete_Columnlist_Style;
            return Result;
        }[param: In]set{
            this.SetDelete_Columnlist_Style(value);
        }}

        /// <summary>
        /// Expression_Align_Style has its own field, separate from functionparamsalignstyle and the
        /// parameter styles, so expressions and parameter lists can be laid out differently.
        /// </summary>
        [Browsable(false)]
        public TAlignStyle Expression_Align_Style {get{
            TAlignStyle Result = FExpression_Align_Style;
            return Result;
        }[param: In]set{
            this.SetExpression_Align_Style(value);
        }}

        /// <summary>
        /// Createtable_Fieldlist_Style and Createtable_Fieldlist_Comma_option follow the same
        /// style-plus-comma shape as the Select column list pair.
        /// </summary>
        [Browsable(false)]
        public TAlignStyle Createtable_Fieldlist_Style {get{
            TAlignStyle Result = FCreatetable_Fieldlist_Style;
            return Result;
        }[param: In]set{
            this.SetCreatetable_Fieldlist_Style(value);
        }}

        [Browsable(false)]
        public TLinefeedsCommaOption Createtable_Fieldlist_Comma_option {get{
            TLinefeedsCommaOption Result = FCreatetable_Fieldlist_Comma_option;
            return Result;
        }[param: In]set{
            this.SetCreatetable_Fieldlist_Comma_option(value);
        }}

        /// <summary>
        /// AndOrUnderWhere is a plain bool, separate from the TLinefeedsAndOrOption held in
        /// LinefeedsAndOr_option.
        /// </summary>
        [Browsable(false)]
        public bool AndOrUnderWhere {get{
            bool Result = FAndOrUnderWhere;
            return Result;
        }[param: In]set{
            this.SetAndOrUnderWhere(value);
        }}

        /// <summary>
        /// The lower-case name is used as it stands for the property, for Ffunctionparamsalignstyle
        /// and for Setfunctionparamsalignstyle. Renaming one means renaming all three.
        /// </summary>
        [Browsable(false)]
        public TAlignStyle functionparamsalignstyle {get{
            TAlignStyle Result = Ffunctionparamsalignstyle;
            return Result;
        }[param: In]set{
            this.Setfunctionparamsalignstyle(value);
        }}

        [Browsable(false)]
        public bool AlignIFStatement {get{
            bool Result = FAlignIFStatement;
            return Result;
        }[param: In]set{
            this.SetAlignIFStatement(value);
        }}

        [Browsable(false)]
        public bool InsertBlankLineInBatchSqls {get{
            bool Result = FInsertBlankLineInBatchSqls;
            return Result;
        }[param: In]set{
            this.SetInsertBlankLineInBatchSqls(value);
        }}

        /// <summary>
        /// MatheMaticalOption reuses the TLinefeedsAndOrOption type of LinefeedsAndOr_option but
        /// has its own field, so the two can hold different values.
        /// </summary>
        [Browsable(false)]
        public TLinefeedsAndOrOption MatheMaticalOption {get{
            TLinefeedsAndOrOption Result = FMatheMaticalOption;
            return Result;
        }[param: In]set{
            this.SetMatheMaticalOption(value);
        }}

        [Browsable(false)]
        public bool MssqlIgnoreSemiColon {get{
            bool Result = FMssqlIgnoreSemiColon;
            return Result;
        }[param: In]set{
            this.SetMssqlIgnoreSemiColon(value);
        }}

        /// <summary>
        /// EmptyLinesBetweenCmtAndSql is an int count. This accessor passes any value, including a
        /// negative one, straight to SetEmptyLinesBetweenCmtAndSql.
        /// </summary>
        [Browsable(false)]
        public int EmptyLinesBetweenCmtAndSql {get{
            int Result = FEmptyLinesBetweenCmtAndSql;
            return Result;
        }[param: In]set{
            this.SetEmptyLinesBetweenCmtAndSql(value);
        }}

        /// <summary>
        /// LinebreakBeforeParamInExec and the lower-case exec_ properties below are separate
        /// settings with separate fields, even where their names overlap in meaning.
        /// </summary>
        [Browsable(false)]
        public bool LinebreakBeforeParamInExec {get{
            bool Result = FLinebreakBeforeParamInExec;
            return Result;
        }[param: In]set{
            this.SetLinebreakBeforeParamInExec(value);
        }}

        [Browsable(false)]
        public bool exec_first_paramater_in_newline {get{
            bool Result = Fexec_first_paramater_in_newline;
            return Result;
        }[param: In]set{
            this.Setexec_first_paramater_in_newline(value);
        }}

        /// <summary>
        /// exec_parameters_style and exec_parameters_comma_option form another style-and-comma
        /// pair, like the Parameters_ and FunctionCall_Parameters_ pairs, each with its own backing
        /// field.
        /// </summary>
        [Browsable(false)]
        public TAlignStyle exec_parameters_style {get{
            TAlignStyle Result = Fexec_parameters_style;
            return Result;
        }[param: In]set{
            this.Setexec_parameters_style(value);
        }}

        [Browsable(false)]
        public TLinefeedsCommaOption exec_parameters_comma_option {get{
            TLinefeedsCommaOption Result = Fexec_parameters_comma_option;
            return Result;
        }[param: In]set{
            this.Setexec_parameters_comma_option(value);
        }}

        [Browsable(false)]
        public bool exec_parameters_align_value {get{
            bool Result = Fexec_parameters_align_value;
            return Result;
        }[param: In]set{
            this.Setexec_parameters_align_value(value);
        }}

        /// <summary>
        /// LinebreakAfterDeclare, declare_list_style, declare_comma_option and SortDeclareVars each
        /// keep their own field. Setting one here leaves the others as they were.
        /// </summary>
        [Browsable(false)]
        public bool LinebreakAfterDeclare {get{
            bool Result = FLinebreakAfterDeclare;
            return Result;
        }[param: In]set{
            this.SetLinebreakAfterDeclare(value);
        }}

        [Browsable(false)]
        public TAlignStyle declare_list_style {get{
            TAlignStyle Result = Fdeclare_list_style;
            return Result;
        }[param: In]set{
            this.Setdeclare_list_style(value);
        }}

        [Browsable(false)]
        public TLinefeedsCommaOption declare_comma_option {get{
            TLinefeedsCommaOption Result = Fdeclare_comma_option;
            return Result;
        }[param: In]set{
            this.Setdeclare_comma_option(value);
        }}

        [Browsable(false)]
        public bool SortDeclareVars {get{
            bool Result = FSortDeclareVars;
            return Result;
        }[param: In]set{
            this.SetSortDeclareVars(value);
        }}

        /// <summary>
        /// SelectItemInNewLine and FromClauseInNewLine are bools kept apart from the Select_ align
        /// styles above.
        /// </summary>
        [Browsable(false)]
        public bool SelectItemInNewLine {get{
            bool Result = FSelectItemInNewLine;
            return Result;
        }[param: In]set{
            this.SetSelectItemInNewLine(value);
        }}

        [Browsable(false)]
        public bool FromClauseInNewLine {get{
            bool Result = FFromClauseInNewLine;
            return Result;
        }[param: In]set{
            this.SetFromClauseInNewLine(value);
        }}

        [Browsable(false)]
        public bool CaseWhenThenInSameLine {get{
            bool Result = FCaseWhenThenInSameLine;
            return Result;
        }[param: In]set{
            this.SetCaseWhenThenInSameLine(value);
        }}

        /// <summary>
        /// The setter for IndentLen is SetIdentLen, spelled without the n, and must be looked up
        /// under that name.
        /// </summary>
        [Browsable(false)]
        public int IndentLen {get{
            int Result = FIndentLen;
            return Result;
        }[param: In]set{
            this.SetIdentLen(value);
        }}

        /// <summary>
        /// ConfigFile returns FConfigFile exactly as stored. This accessor neither opens nor reads
        /// an INI file, and any such effect on assignment belongs to SetConfigFile.
        /// </summary>
        [Browsable(false)]
        public string ConfigFile {get{
            string Result = FConfigFile;
            return Result;
        }[param: In]set{
            this.SetConfigFile(value);
        }}

        /// <summary>
        /// From here on, each case_ property holds a TCaseOption, the enum that ReadCaseOption and
        /// WriteCaseOption translate to and from text. Each has its own field, so keywords,
        /// identifiers, function names, data types and the rest can be cased differently.
        /// </summary>
        [Browsable(false)]
        public TCaseOption case_keywords {get{
            TCaseOption Result = Fcase_keywords;
            return Result;
        }[param: In]set{
            this.Setcase_keywords(value);
        }}

        [Browsable(false)]
        public TCaseOption case_identifier {get{
            TCaseOption Result = Fcase_identifier;
            return Result;
        }[param: In]set{
            this.Setcase_identifier(value);
        }}

        /// <summary>
        /// case_quoted_identifier is a separate setting from case_identifier, with its own field
        /// and setter.
        /// </summary>
        [Browsable(false)]
        public TCaseOption case_quoted_identifier {get{
            TCaseOption Result = Fcase_quoted_identifier;
            return Result;
        }[param: In]set{
            this.Setcase_quoted_identifier(value);
        }}

        [Browsable(false)]
        public TCaseOption case_funcname {get{
            TCaseOption Result = Fcase_funcname;
            return Result;
        }[param: In]set{
            this.Setcase_funcname(value);
        }}

        [Browsable(false)]
        public TCaseOption case_datatype {get{
            TCaseOption Result = Fcase_datatype;
            return Result;
        }[param: In]set{
            this.Setcase_datatype(value);
        }}

        [Browsable(false)]
        public TCaseOption case_table_name {get{
            TCaseOption Result = Fcase_table_name;
            return Result;
        }[param: In]set{
            this.Setcase_table_name(value);
        }}

        [Browsable(false)]
        public TCaseOption case_column_name {get{
            TCaseOption Result = Fcase_column_name;
            return Result;
        }[param: In]set{
            this.Setcase_column_name(value);
        }}

        [Browsable(false)]
        public TCaseOption case_alias_name {get{
            TCaseOption Result = Fcase_alias_name;
            return Result;
        }[param: In]set{
            this.Setcase_alias_name(value);
        }}

        [Browsable(false)]
        public TCaseOption case_variable_name {get{
            TCaseOption Result = Fcase_variable_name;
            return Result;
        }[param: In]set{
            this.Setcase_variable_name(value);
        }}

        /// <summary>
        /// The name case_prefix_identitfer is used in exactly this form for the property, the field
        /// Fcase_prefix_identitfer and the setter Setcase_prefix_identitfer, so all three must be
        /// renamed together.
        /// </summary>
        [Browsable(false)]
        public TCaseOption case_prefix_identitfer {get{
            TCaseOption Result = Fcase_prefix_identitfer;
            return Result;
        }[param: In]set{
            this.Setcase_prefix_identitfer(value);
        }}

    }

}
