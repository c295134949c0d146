/*
 * Publishes the formatter's stored option values as public properties on TLzFmtOpt. The options
 * cover keyword and list alignment, the BEStyle groups for functions, blocks, general code and
 * create-table lists, select-list and from-clause layout, subquery line breaks, tabs and output
 * settings. Each read-write property has the same shape: the getter copies a backing field into a
 * local and returns it, and the setter never writes that field but passes the value to a matching
 * Set method elsewhere in the class, so any checks or side effects on assignment belong to those
 * methods. SupportedDbVendors and NewLine have no setter and compute their value through Get
 * methods on every read. Every property is marked Browsable(false), so designers and property
 * grids skip it while code can still read and assign it.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Delphi;

namespace gudusoft.gsqlparser {
    internal partial class TLzFmtOpt : System.ComponentModel.Component, System.IDisposable, Borland.Vcl.bq, Borland.Vcl.bv {
        /// <summary>
        /// Browsable(false) keeps this flag out of the Properties window and any PropertyGrid; it
        /// has no effect on reading or assigning the property from code.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Case_Variable_KeepSameAsDeclare {
            // Storing into a local and then returning it behaves the same as returning the field
            // directly; the getter does no lookup, conversion or defaulting.
            get {
                bool result;
                result = FCase_Variable_KeepSameAsDeclare;
return result;
            }
            // The In attribute marks the setter's value parameter as input-only for interop
            // marshaling; for ordinary managed callers it changes nothing about how the bool is
            // passed.
            [param: System.Runtime.InteropServices.In]
            set {
                // Assignment goes to SetCase_Variable_KeepSameAsDeclare instead of the field, so
                // the getter shows a new value only after that method stores it in
                // FCase_Variable_KeepSameAsDeclare.
                this.SetCase_Variable_KeepSameAsDeclare(value);
            }
        }
        
        /// <summary>
        /// Any string, including null or empty, reaches Setuserdefinekeywords unchanged; this
        /// property does no trimming, splitting or null check of its own.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string userdefinekeywords {
            get {
                string result;
                result = Fuserdefinekeywords;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.Setuserdefinekeywords(value);
            }
        }
        
        /// <summary>
        /// The getter reads FSelect_keywords_alignOption, but the setter calls
        /// SetSelect_keywords_align, whose name drops the Option suffix; search for both names when
        /// tracing or renaming this option.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TAlignOption Select_keywords_alignOption {
            get {
                TAlignOption result;
                result = FSelect_keywords_alignOption;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_keywords_align(value);
            }
        }
        
        /// <summary>
        /// Insert, Update and Delete keyword alignment each have their own field and setter, so
        /// assigning this one leaves the other statement kinds' alignment fields untouched here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TAlignOption Insert_keywords_alignOption {
            get {
                TAlignOption result;
                result = FInsert_keywords_alignOption;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetInsert_keywords_align(value);
            }
        }
        
        /// <summary>
        /// Like its siblings, the getter returns the stored value as is; it never falls back to the
        /// select alignment when this one has not been set.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TAlignOption Update_keywords_alignOption {
            get {
                TAlignOption result;
                result = FUpdate_keywords_alignOption;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetUpdate_keywords_align(value);
            }
        }
        
        /// <summary>
        /// Reads have no side effects because the getter never calls SetDelete_keywords_align, so
        /// polling this value while formatting cannot change it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TAlignOption Delete_keywords_alignOption {
            get {
                TAlignOption result;
                result = FDelete_keywords_alignOption;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetDelete_keywords_align(value);
            }
        }
        
        /// <summary>
        /// Uses the same TAlignOption type as the keyword alignments but has its own field and
        /// setter, so parameters can be aligned differently from keywords.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TAlignOption Parameters_align_option {
            get {
                TAlignOption result;
                result = FParameters_align_option;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetParameters_align_option(value);
            }
        }
        
        /// <summary>
        /// The backing field starts with a lower-case f, and assignment calls
        /// SetCreatetable_Fieldlist_Style_option rather than an Align-named setter; both names
        /// matter when following this option through the class.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TAlignOption Createtable_Fieldlist_Align_option {
            get {
                TAlignOption result;
                result = fCreatetable_Fieldlist_Align_option;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetCreatetable_Fieldlist_Style_option(value);
            }
        }
        
        /// <summary>
        /// Adds no handling of its own; any response to a new alignment comes from
        /// SetVarAlign_option.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TAlignOption VarAlign_option {
            get {
                TAlignOption result;
                result = FVarAlign_option;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetVarAlign_option(value);
            }
        }
        
        /// <summary>
        /// The TDbVendor value is handed to SetDbVendor as given; this property does not check it
        /// against SupportedDbVendors first.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TDbVendor DbVendor {
            get {
                TDbVendor result;
                result = FDbVendor;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetDbVendor(value);
            }
        }
        
        /// <summary>
        /// OutputFmt and OutputVarname below have separate fields, so in this file setting one does
        /// not change what the other's getter returns.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TOutputFmt OutputFmt {
            get {
                TOutputFmt result;
                result = FOutputFmt;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetOutputFmt(value);
            }
        }
        
        /// <summary>
        /// Any string, null included, is forwarded to SetOutputVarname without being checked at
        /// this level.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string OutputVarname {
            get {
                string result;
                result = FOutputVarname;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetOutputVarname(value);
            }
        }
        
        /// <summary>
        /// The value is neither checked nor normalized before SetCompactMode receives it; reads
        /// return FCompactMode directly.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TCompactMode CompactMode {
            get {
                TCompactMode result;
                result = FCompactMode;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetCompactMode(value);
            }
        }
        
        /// <summary>
        /// Accepts any int, including zero or negative numbers, and forwards it; any bound comes
        /// from SetMaxLengthPerLine. LineWidth further down is a separate field with its own
        /// setter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int MaxLengthPerLine {
            get {
                int result;
                result = FMaxLengthPerLine;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetMaxLengthPerLine(value);
            }
        }
        
        /// <summary>
        /// The getter returns FRemoveLinebreakBeforeParse exactly as stored, with no default put in
        /// its place.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool RemoveLinebreakBeforeParse {
            get {
                bool result;
                result = FRemoveLinebreakBeforeParse;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetRemoveLinebreakBeforeParse(value);
            }
        }
        
        /// <summary>
        /// This flag and QuotedCharOfEachLine are stored apart; in this file assigning the flag
        /// does not assign the character, so callers that need both must set both.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool TrimQuotedCharOfEachLine {
            get {
                bool result;
                result = FTrimQuotedCharOfEachLine;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetTrimQuotedCharOfEachLine(value);
            }
        }
        
        /// <summary>
        /// Any char value is forwarded unchanged to SetQuotedCharOfEachLine; the property does not
        /// restrict it to quote characters.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public char QuotedCharOfEachLine {
            get {
                char result;
                result = FQuotedCharOfEachLine;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetQuotedCharOfEachLine(value);
            }
        }
        
        /// <summary>
        /// UseTab, TabSize and InputTabSize read three independent fields; for example, TabSize
        /// still returns its stored number when UseTab is false.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool UseTab {
            get {
                bool result;
                result = FUseTab;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetUseTab(value);
            }
        }
        
        /// <summary>
        /// An int such as 4 passes straight to SetTabSize; the property itself does not reject zero
        /// or negative sizes.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int TabSize {
            get {
                int result;
                result = FTabSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetTabSize(value);
            }
        }
        
        /// <summary>
        /// Kept apart from TabSize, so an input width of 8 and an output width of 4 can be held at
        /// the same time; neither getter reads the other's field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int InputTabSize {
            get {
                int result;
                result = FInputTabSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetInputTabSize(value);
            }
        }
        
        /// <summary>
        /// The TEmptyLinesOption value goes to SetEmptyLines; reads return FEmptyLines without
        /// recomputing it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TEmptyLinesOption EmptyLines {
            get {
                TEmptyLinesOption result;
                result = FEmptyLines;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetEmptyLines(value);
            }
        }
        
        /// <summary>
        /// Read-only: with no setter, any assignment fails to compile, and each read calls
        /// GetSupportedDbVendors again instead of returning a cached string.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string SupportedDbVendors {
            get {
                string result;
                result = this.GetSupportedDbVendors();
return result;
            }
        }
        
        /// <summary>
        /// Also read-only and computed: every access calls GetNewLine, so code that reads it in a
        /// loop makes that call each time; hold the result in a local if that matters.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string NewLine {
            get {
                string result;
                result = this.GetNewLine();
return result;
            }
        }
        
        /// <summary>
        /// The getter returns FFmtType; assignment is routed through SetFmtType, and reading never
        /// triggers it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TFmtType FmtType {
            get {
                TFmtType result;
                result = FFmtType;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetFmtType(value);
            }
        }
        
        /// <summary>
        /// Separate from MaxLengthPerLine: each has its own field and setter, and this getter never
        /// falls back to the other value.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int LineWidth {
            get {
                int result;
                result = FLineWidth;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetLineWidth(value);
            }
        }
        
        /// <summary>
        /// The int indent is passed unchanged to SetIndent_CaseFromSwitch; the getter reports
        /// whatever FIndent_CaseFromSwitch holds, not the last value assigned, if the setter stores
        /// something else.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Indent_CaseFromSwitch {
            get {
                int result;
                result = FIndent_CaseFromSwitch;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetIndent_CaseFromSwitch(value);
            }
        }
        
        /// <summary>
        /// Independent of Indent_CaseFromSwitch; the two case indents read different fields, so
        /// changing one leaves the other's reported value as it was.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Indent_Case_Then {
            get {
                int result;
                result = FIndent_Case_Then;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetIndent_Case_Then(value);
            }
        }
        
        /// <summary>
        /// Opens the BEStyle_Function group; the Block and General groups below repeat these option
        /// names with their own fields and setters, so each group is configured separately.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_Function_leftBEOnNewline {
            get {
                bool result;
                result = FBEStyle_Function_leftBEOnNewline;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_leftBEOnNewline(value);
            }
        }
        
        /// <summary>
        /// Pairs with the left flag above but is stored in its own field; setting one does not
        /// change what the other's getter returns in this file.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_Function_rightBEOnNewline {
            get {
                bool result;
                result = FBEStyle_Function_rightBEOnNewline;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_rightBEOnNewline(value);
            }
        }
        
        /// <summary>
        /// Int sizes in this group pass through unchecked, so 0 or a negative number still reaches
        /// SetBEStyle_Function_leftBEIndentSize.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Function_leftBEIndentSize {
            get {
                int result;
                result = FBEStyle_Function_leftBEIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_leftBEIndentSize(value);
            }
        }
        
        /// <summary>
        /// Returned as stored and independent of the left indent size; setting both to 2 takes two
        /// separate assignments.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Function_rightBEIndentSize {
            get {
                int result;
                result = FBEStyle_Function_rightBEIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_rightBEIndentSize(value);
            }
        }
        
        /// <summary>
        /// Distinct from both the left and right sizes; nothing here keeps the three consistent, so
        /// that is left to callers or the setters.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Function_IndentSizeAfterRightBE {
            get {
                int result;
                result = FBEStyle_Function_IndentSizeAfterRightBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_IndentSizeAfterRightBE(value);
            }
        }
        
        /// <summary>
        /// The flag is forwarded to SetBEStyle_Function_EmptyBECuddle; its companion int,
        /// BEStyle_Function_CuddleBEIndentSize, is a separate option.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_Function_EmptyBECuddle {
            get {
                bool result;
                result = FBEStyle_Function_EmptyBECuddle;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_EmptyBECuddle(value);
            }
        }
        
        /// <summary>
        /// The value is kept whether or not EmptyBECuddle is true; the getter does not check the
        /// flag before returning the field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Function_CuddleBEIndentSize {
            get {
                int result;
                result = FBEStyle_Function_CuddleBEIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_CuddleBEIndentSize(value);
            }
        }
        
        /// <summary>
        /// Stored apart from the NOL counts below; turning this flag on does not reset
        /// BEStyle_Function_NOLToInsertBlanklineAfterLeftBE through this property.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_Function_ProhibitBlanklinesAfterLeftBE {
            get {
                bool result;
                result = FBEStyle_Function_ProhibitBlanklinesAfterLeftBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_ProhibitBlanklinesAfterLeftBE(value);
            }
        }
        
        /// <summary>
        /// The int count is forwarded unchanged, and the getter reports the stored number even when
        /// the prohibit flag above is set.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Function_NOLToInsertBlanklineAfterLeftBE {
            get {
                int result;
                result = FBEStyle_Function_NOLToInsertBlanklineAfterLeftBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_NOLToInsertBlanklineAfterLeftBE(value);
            }
        }
        
        /// <summary>
        /// The right-side counterpart of the after-left count, with its own field and its own
        /// setter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Function_NOLToInsertBlanklineBeforeRightBE {
            get {
                int result;
                result = FBEStyle_Function_NOLToInsertBlanklineBeforeRightBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_NOLToInsertBlanklineBeforeRightBE(value);
            }
        }
        
        /// <summary>
        /// The getter returns only this bool; it does not combine it with the before-right count
        /// above.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_Function_DontInsertBlanklineBeforeSingleRightBE {
            get {
                bool result;
                result = FBEStyle_Function_DontInsertBlanklineBeforeSingleRightBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_DontInsertBlanklineBeforeSingleRightBE(value);
            }
        }
        
        /// <summary>
        /// Kept in FBEStyle_Function_BodyIndent; the getter does not derive it from TabSize or
        /// BEStyle_BlockIndentSize.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Function_BodyIndent {
            get {
                int result;
                result = FBEStyle_Function_BodyIndent;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_BodyIndent(value);
            }
        }
        
        /// <summary>
        /// FirstParamInNewline and ParamFitInOneLine are stored independently, and nothing in these
        /// properties stops both from being true at once.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_Function_FirstParamInNewline {
            get {
                bool result;
                result = FBEStyle_Function_FirstParamInNewline;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_FirstParamInNewline(value);
            }
        }
        
        /// <summary>
        /// Returned as stored; how it interacts with FirstParamInNewline is not decided by this
        /// property.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_Function_ParamFitInOneLine {
            get {
                bool result;
                result = FBEStyle_Function_ParamFitInOneLine;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Function_ParamFitInOneLine(value);
            }
        }
        
        /// <summary>
        /// Opens the BEStyle_Block group, which parallels the Function options; setting a Block
        /// option here does not copy it into the Function or General fields.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_Block_leftBEOnNewline {
            get {
                bool result;
                result = FBEStyle_Block_leftBEOnNewline;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Block_leftBEOnNewline(value);
            }
        }
        
        /// <summary>
        /// The bool goes to SetBEStyle_Block_rightBEOnNewline unchanged; reads come straight from
        /// FBEStyle_Block_rightBEOnNewline.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_Block_rightBEOnNewline {
            get {
                bool result;
                result = FBEStyle_Block_rightBEOnNewline;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Block_rightBEOnNewline(value);
            }
        }
        
        /// <summary>
        /// Block-group ints follow the same rule as the Function group: there is no range check
        /// before the setter is called.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Block_leftBEIndentSize {
            get {
                int result;
                result = FBEStyle_Block_leftBEIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Block_leftBEIndentSize(value);
            }
        }
        
        /// <summary>
        /// Independent of the left size above; the getter never mirrors it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Block_rightBEIndentSize {
            get {
                int result;
                result = FBEStyle_Block_rightBEIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Block_rightBEIndentSize(value);
            }
        }
        
        /// <summary>
        /// Separate from the left and right indent sizes; the getter returns only
        /// FBEStyle_Block_IndentSizeAfterRightBE.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Block_IndentSizeAfterRightBE {
            get {
                int result;
                result = FBEStyle_Block_IndentSizeAfterRightBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Block_IndentSizeAfterRightBE(value);
            }
        }
        
        /// <summary>
        /// Flag paired with BEStyle_Block_CuddleBEIndentSize below; each is assigned through its
        /// own Set method.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_Block_EmptyBECuddle {
            get {
                bool result;
                result = FBEStyle_Block_EmptyBECuddle;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Block_EmptyBECuddle(value);
            }
        }
        
        /// <summary>
        /// The stored size is returned even while the cuddle flag is false; the getter does not
        /// consult it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Block_CuddleBEIndentSize {
            get {
                int result;
                result = FBEStyle_Block_CuddleBEIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Block_CuddleBEIndentSize(value);
            }
        }
        
        /// <summary>
        /// Does not clear or override the Block NOL counts below; those keep their own fields.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_Block_ProhibitBlanklinesAfterLeftBE {
            get {
                bool result;
                result = FBEStyle_Block_ProhibitBlanklinesAfterLeftBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Block_ProhibitBlanklinesAfterLeftBE(value);
            }
        }
        
        /// <summary>
        /// The count is forwarded as given, whether 0, 1 or more; any limits live in the setter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Block_NOLToInsertBlanklineAfterLeftBE {
            get {
                int result;
                result = FBEStyle_Block_NOLToInsertBlanklineAfterLeftBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Block_NOLToInsertBlanklineAfterLeftBE(value);
            }
        }
        
        /// <summary>
        /// The before-right counterpart, with its own field and setter, so the two counts can
        /// differ, for example 1 after the left and 0 before the right.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_Block_NOLToInsertBlanklineBeforeRightBE {
            get {
                int result;
                result = FBEStyle_Block_NOLToInsertBlanklineBeforeRightBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Block_NOLToInsertBlanklineBeforeRightBE(value);
            }
        }
        
        /// <summary>
        /// The getter returns this flag alone; applying it together with the count above is not
        /// done here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_Block_DontInsertBlanklineBeforeSingleRightBE {
            get {
                bool result;
                result = FBEStyle_Block_DontInsertBlanklineBeforeSingleRightBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_Block_DontInsertBlanklineBeforeSingleRightBE(value);
            }
        }
        
        /// <summary>
        /// Has no group suffix, unlike BEStyle_Block_leftBEIndentSize, and reads its own field
        /// FBEStyle_BlockIndentSize, so the two are separate settings.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_BlockIndentSize {
            get {
                int result;
                result = FBEStyle_BlockIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_BlockIndentSize(value);
            }
        }
        
        /// <summary>
        /// A stand-alone int outside the Function, Block and General groups, forwarded to
        /// SetBEStyle_IfElseSingleStmtIndentSize.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_IfElseSingleStmtIndentSize {
            get {
                int result;
                result = FBEStyle_IfElseSingleStmtIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_IfElseSingleStmtIndentSize(value);
            }
        }
        
        /// <summary>
        /// Opens the BEStyle_General group, the third parallel set; its fields are separate from
        /// the Function and Block ones.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_General_leftBEOnNewline {
            get {
                bool result;
                result = FBEStyle_General_leftBEOnNewline;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_General_leftBEOnNewline(value);
            }
        }
        
        /// <summary>
        /// The right flag has its own field, so the left and right General flags can be set to
        /// different values.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_General_rightBEOnNewline {
            get {
                bool result;
                result = FBEStyle_General_rightBEOnNewline;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_General_rightBEOnNewline(value);
            }
        }
        
        /// <summary>
        /// The int passes unchecked to SetBEStyle_General_leftBEIndentSize, with no clamp applied
        /// by the property.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_General_leftBEIndentSize {
            get {
                int result;
                result = FBEStyle_General_leftBEIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_General_leftBEIndentSize(value);
            }
        }
        
        /// <summary>
        /// Returned exactly as stored; not derived from the left size or from
        /// BEStyle_BlockIndentSize.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_General_rightBEIndentSize {
            get {
                int result;
                result = FBEStyle_General_rightBEIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_General_rightBEIndentSize(value);
            }
        }
        
        /// <summary>
        /// The third General size is kept apart from the left and right sizes by its own field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_General_IndentSizeAfterRightBE {
            get {
                int result;
                result = FBEStyle_General_IndentSizeAfterRightBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_General_IndentSizeAfterRightBE(value);
            }
        }
        
        /// <summary>
        /// The flag is stored separately from BEStyle_General_CuddleBEIndentSize; assigning it does
        /// not set a size.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_General_EmptyBECuddle {
            get {
                bool result;
                result = FBEStyle_General_EmptyBECuddle;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_General_EmptyBECuddle(value);
            }
        }
        
        /// <summary>
        /// The stored value is returned regardless of the General cuddle flag.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_General_CuddleBEIndentSize {
            get {
                int result;
                result = FBEStyle_General_CuddleBEIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_General_CuddleBEIndentSize(value);
            }
        }
        
        /// <summary>
        /// Independent of the General NOL counts below; this property does not zero them.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_General_ProhibitBlanklinesAfterLeftBE {
            get {
                bool result;
                result = FBEStyle_General_ProhibitBlanklinesAfterLeftBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_General_ProhibitBlanklinesAfterLeftBE(value);
            }
        }
        
        /// <summary>
        /// Counts pass straight through; the getter shows
        /// FBEStyle_General_NOLToInsertBlanklineAfterLeftBE as held.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_General_NOLToInsertBlanklineAfterLeftBE {
            get {
                int result;
                result = FBEStyle_General_NOLToInsertBlanklineAfterLeftBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_General_NOLToInsertBlanklineAfterLeftBE(value);
            }
        }
        
        /// <summary>
        /// Before-right count for the General group, stored and set independently of the after-left
        /// count.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_General_NOLToInsertBlanklineBeforeRightBE {
            get {
                int result;
                result = FBEStyle_General_NOLToInsertBlanklineBeforeRightBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_General_NOLToInsertBlanklineBeforeRightBE(value);
            }
        }
        
        /// <summary>
        /// The last General option; like the others in the group, reads have no side effects and
        /// writes go only to its Set method.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_General_DontInsertBlanklineBeforeSingleRightBE {
            get {
                bool result;
                result = FBEStyle_General_DontInsertBlanklineBeforeSingleRightBE;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_General_DontInsertBlanklineBeforeSingleRightBE(value);
            }
        }
        
        /// <summary>
        /// The BEStyle_createtable group has only four options: left and right flags plus left and
        /// right sizes, with no cuddle or blank-line settings of its own.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_createtable_leftBEOnNewline {
            get {
                bool result;
                result = FBEStyle_createtable_leftBEOnNewline;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_createtable_leftBEOnNewline(value);
            }
        }
        
        /// <summary>
        /// Stored in FBEStyle_createtable_rightBEOnNewline, separately from the left flag.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool BEStyle_createtable_rightBEOnNewline {
            get {
                bool result;
                result = FBEStyle_createtable_rightBEOnNewline;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_createtable_rightBEOnNewline(value);
            }
        }
        
        /// <summary>
        /// The int goes to SetBEStyle_createtable_leftBEIndentSize without a range check here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_createtable_leftBEIndentSize {
            get {
                int result;
                result = FBEStyle_createtable_leftBEIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_createtable_leftBEIndentSize(value);
            }
        }
        
        /// <summary>
        /// The right size is independent of the left one; each has its own field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int BEStyle_createtable_rightBEIndentSize {
            get {
                int result;
                result = FBEStyle_createtable_rightBEIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetBEStyle_createtable_rightBEIndentSize(value);
            }
        }
        
        /// <summary>
        /// Opens the Createtable_Listitem options, which mirror the Select_Listitem names below but
        /// use separate fields, so create-table and select lists are laid out independently.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Createtable_ListitemInNewLine {
            get {
                bool result;
                result = FCreatetable_ListitemInNewLine;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetCreatetable_ListitemInNewLine(value);
            }
        }
        
        /// <summary>
        /// The comma placement flag is stored apart from Createtable_ListitemInNewLine; the two can
        /// be combined freely.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Createtable_ListitemCommaInNewLine {
            get {
                bool result;
                result = FCreatetable_ListitemCommaInNewLine;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetCreatetable_ListitemCommaInNewLine(value);
            }
        }
        
        /// <summary>
        /// Accepts any int count, for example 1 for a single space after each comma, and forwards
        /// it unchecked.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Createtable_ListitemSpaceAfterComma {
            get {
                int result;
                result = FCreatetable_ListitemSpaceAfterComma;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetCreatetable_ListitemSpaceAfterComma(value);
            }
        }
        
        /// <summary>
        /// The bool goes to SetCreatetable_ListitemAlignByName; reads return the field directly.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Createtable_ListitemAlignByName {
            get {
                bool result;
                result = FCreatetable_ListitemAlignByName;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetCreatetable_ListitemAlignByName(value);
            }
        }
        
        /// <summary>
        /// The space count before a comma is stored separately from the space count after it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Createtable_ListitemSpaceBeforeComma {
            get {
                int result;
                result = FCreatetable_ListitemSpaceBeforeComma;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetCreatetable_ListitemSpaceBeforeComma(value);
            }
        }
        
        /// <summary>
        /// A stand-alone flag for variable declarations, read from FDeclareVar_FirstVarInNewline.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool DeclareVar_FirstVarInNewline {
            get {
                bool result;
                result = FDeclareVar_FirstVarInNewline;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetDeclareVar_FirstVarInNewline(value);
            }
        }
        
        /// <summary>
        /// Opens the Select_Listitem options; they share names with the Createtable ones but not
        /// their fields, so changing one set leaves the other as it was.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Select_ListitemInNewLine {
            get {
                bool result;
                result = FSelect_ListitemInNewLine;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_ListitemInNewLine(value);
            }
        }
        
        /// <summary>
        /// Independent of Select_ListitemInNewLine; each flag has its own field and setter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Select_ListitemCommaInNewLine {
            get {
                bool result;
                result = FSelect_ListitemCommaInNewLine;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_ListitemCommaInNewLine(value);
            }
        }
        
        /// <summary>
        /// The int passes unchanged to SetSelect_ListitemSpaceAfterComma, with zero allowed by this
        /// property.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Select_ListitemSpaceAfterComma {
            get {
                int result;
                result = FSelect_ListitemSpaceAfterComma;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_ListitemSpaceAfterComma(value);
            }
        }
        
        /// <summary>
        /// Returned as stored; it is not tied to the create-table AlignByName flag.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Select_ListitemAlignByName {
            get {
                bool result;
                result = FSelect_ListitemAlignByName;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_ListitemAlignByName(value);
            }
        }
        
        /// <summary>
        /// Kept apart from the after-comma count, so a list can use, for example, 0 spaces before
        /// and 1 after each comma.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Select_ListitemSpaceBeforeComma {
            get {
                int result;
                result = FSelect_ListitemSpaceBeforeComma;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_ListitemSpaceBeforeComma(value);
            }
        }
        
        /// <summary>
        /// An int, not a bool like the flags around it, and it has no Createtable counterpart; any
        /// value is forwarded to SetSelect_ListitemFitInOneLine.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Select_ListitemFitInOneLine {
            get {
                int result;
                result = FSelect_ListitemFitInOneLine;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_ListitemFitInOneLine(value);
            }
        }
        
        /// <summary>
        /// Opens the from-clause options, which have their own fields separate from the select-list
        /// ones.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Select_FromclauseInNewLine {
            get {
                bool result;
                result = FSelect_FromclauseInNewLine;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_FromclauseInNewLine(value);
            }
        }
        
        /// <summary>
        /// The comma flag is stored independently of Select_FromclauseInNewLine.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Select_FromclauseCommaInNewline {
            get {
                bool result;
                result = FSelect_FromclauseCommaInNewline;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_FromclauseCommaInNewline(value);
            }
        }
        
        /// <summary>
        /// The int count goes through unchecked, as with the select-list comma spacing.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Select_FromclauseSpaceAfterComma {
            get {
                int result;
                result = FSelect_FromclauseSpaceAfterComma;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_FromclauseSpaceAfterComma(value);
            }
        }
        
        /// <summary>
        /// Reads return FSelect_FromclauseAlignByTablename; assignment calls its Set method.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Select_FromclauseAlignByTablename {
            get {
                bool result;
                result = FSelect_FromclauseAlignByTablename;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_FromclauseAlignByTablename(value);
            }
        }
        
        /// <summary>
        /// The before-comma count is independent of the after-comma count above.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Select_FromclauseSpaceBeforeComma {
            get {
                int result;
                result = FSelect_FromclauseSpaceBeforeComma;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_FromclauseSpaceBeforeComma(value);
            }
        }
        
        /// <summary>
        /// The join flag and the join indent below are separate fields; setting the flag does not
        /// assign an indent.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Select_FromclauseJoinOnInNewline {
            get {
                bool result;
                result = FSelect_FromclauseJoinOnInNewline;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_FromclauseJoinOnInNewline(value);
            }
        }
        
        /// <summary>
        /// The stored indent is returned even when Select_FromclauseJoinOnInNewline is false.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Select_FromclauseJoinOnIndentSize {
            get {
                int result;
                result = FSelect_FromclauseJoinOnIndentSize;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSelect_FromclauseJoinOnIndentSize(value);
            }
        }
        
        /// <summary>
        /// Has no Select_ prefix but sits with the from-clause options; it has its own field and
        /// setter and is not derived from the JoinOn settings.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool AlignJoinWithFromKeyword {
            get {
                bool result;
                result = FAlignJoinWithFromKeyword;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetAlignJoinWithFromKeyword(value);
            }
        }
        
        /// <summary>
        /// Opens the Subquery options; the left and right parenthesis flags are stored
        /// independently.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Subquery_NewlineBeforeLeftParentheses {
            get {
                bool result;
                result = FSubquery_NewlineBeforeLeftParentheses;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSubquery_NewlineBeforeLeftParentheses(value);
            }
        }
        
        /// <summary>
        /// The right-parenthesis flag is returned as stored, without regard to the left one.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Subquery_NewlineBeforeRightParentheses {
            get {
                bool result;
                result = FSubquery_NewlineBeforeRightParentheses;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSubquery_NewlineBeforeRightParentheses(value);
            }
        }
        
        /// <summary>
        /// Kept separate from the parenthesis flags, so any combination can be held at once.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Subquery_NewlineBeforeSelect {
            get {
                bool result;
                result = FSubquery_NewlineBeforeSelect;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSubquery_NewlineBeforeSelect(value);
            }
        }
        
        /// <summary>
        /// An int passed through unchanged; not linked to Subquery_IndentRightParentheses.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Subquery_IndentSelect {
            get {
                int result;
                result = FSubquery_IndentSelect;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSubquery_IndentSelect(value);
            }
        }
        
        /// <summary>
        /// Has its own field; the getter does not derive it from Subquery_IndentSelect.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Subquery_IndentRightParentheses {
            get {
                int result;
                result = FSubquery_IndentRightParentheses;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSubquery_IndentRightParentheses(value);
            }
        }
        
        /// <summary>
        /// The bool goes to SetSubquery_AlignWithExpr; reads have no side effects.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Subquery_AlignWithExpr {
            get {
                bool result;
                result = FSubquery_AlignWithExpr;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSubquery_AlignWithExpr(value);
            }
        }
        
        /// <summary>
        /// The IN, EXISTS and comparison-operator newline flags are four independent fields, so
        /// each context is switched separately.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Subquery_Newline_After_IN {
            get {
                bool result;
                result = FSubquery_Newline_After_IN;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSubquery_Newline_After_IN(value);
            }
        }
        
        /// <summary>
        /// Stored separately from the IN flag above.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Subquery_Newline_After_EXISTS {
            get {
                bool result;
                result = FSubquery_Newline_After_EXISTS;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSubquery_Newline_After_EXISTS(value);
            }
        }
        
        /// <summary>
        /// The after-operator flag is independent of the before-operator flag below; both can be
        /// true in this file.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Subquery_Newline_After_ComparisonOperator {
            get {
                bool result;
                result = FSubquery_Newline_After_ComparisonOperator;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSubquery_Newline_After_ComparisonOperator(value);
            }
        }
        
        /// <summary>
        /// Returned exactly as stored, whatever the after-operator flag holds.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Subquery_Newline_Before_ComparisonOperator {
            get {
                bool result;
                result = FSubquery_Newline_Before_ComparisonOperator;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetSubquery_Newline_Before_ComparisonOperator(value);
            }
        }
        
        /// <summary>
        /// An int, like Select_ListitemFitInOneLine, forwarded unchecked to
        /// SetInsert_FieldInOneLine; it does not share a field with the select option.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Insert_FieldInOneLine {
            get {
                int result;
                result = FInsert_FieldInOneLine;
return result;
            }
            [param: System.Runtime.InteropServices.In]
            set {
                this.SetInsert_FieldInOneLine(value);
            }
        }
    }
}
