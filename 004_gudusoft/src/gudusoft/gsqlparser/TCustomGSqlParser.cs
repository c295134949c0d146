/*
 * Turns SQL text into per-statement parse results and formatted output for the one vendor fixed at
 * construction. readsql loads FSqlText, from Sqlfilename when one is set, applies optional
 * substitution, writes the text as Unicode into fInputStream, and binds the shared lexer and
 * parser to FSourceTokenList. DoSQLTextToTokenList then fills that list one token at a time and
 * retags codes according to the vendor. DoGetRawSqlStatements walks the list with a state machine
 * held in gSt and gCurrentSqlStatement; DoOnGetRawSqlStatementEvent appends each finished
 * statement to FSqlStatements and gives it this parser's handlers. DoParse parses every statement
 * and gathers errors into the 100-slot FSyntaxErrors through IncErrorCount, while ppv3 runs the
 * p3_ layout passes over token spacing fields and renders FFormattedSqlText. A static license
 * check, single-handler event accessors and component plumbing complete the class.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Borland.Vcl;
using gudusoft.gsqlparser.Units;
using DelphiSystem = Borland.Delphi.Units.System;
using SysUtils = Borland.Vcl.Units.SysUtils;

namespace gudusoft.gsqlparser {
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.gsqlparser")]
    internal partial class TCustomGSqlParser : System.ComponentModel.Component, System.IDisposable, Borland.Vcl.bq, Borland.Vcl.bv {
        /// <summary>
        /// When non-empty, readsql loads FSqlText from this file and so replaces any text set
        /// directly; an empty name means FSqlText is tokenized as it stands.
        /// </summary>
        internal string FSqlfilename;
        /// <summary>
        /// Source lines; readsql may rewrite them in place (substitution, quote trimming, line
        /// joining) before saving them to fInputStream, so after a run this list holds the text
        /// that was actually tokenized.
        /// </summary>
        internal TStrings FSqlText;
        /// <summary>
        /// Target file for Writepptexttofile; while it is empty, formatted output stays only in
        /// FFormattedSqlText.
        /// </summary>
        internal string FFormattedSqlfilename;
        /// <summary>
        /// Filled by p3_outputformatsql; ValidatePPText tokenizes it again to compare it with
        /// FSourceTokenList, and Writepptexttofile saves it.
        /// </summary>
        internal TStrings FFormattedSqlText;
        /// <summary>
        /// Number of used slots in FSyntaxErrors, from 0 to 100; IncErrorCount never lets it pass
        /// 100, and DoParse, GetRawSqlStatements and SQLTextToTokenList reset it to 0.
        /// </summary>
        internal int FErrorCount;
        /// <summary>
        /// Fixed array of 100 slots allocated in the constructor; every writer calls IncErrorCount
        /// and then fills slot FErrorCount-1, so once 100 errors exist each further error
        /// overwrites slot 99.
        /// </summary>
        internal TSyntaxError[] FSyntaxErrors;
        /// <summary>
        /// Directory part of FSqlfilename, set by readsql; empty when the name carries no path.
        /// </summary>
        internal string inputsqlfilepath;
        /// <summary>
        /// Path that readsql tests with FileExists and then loads; readsql resets it to empty at
        /// the start of every call.
        /// </summary>
        internal string fullpathSqlfilename;
        /// <summary>
        /// Vendor chosen in the constructor through CheckDbVendor; it selects the tokenizer and
        /// splitter branches, the default DelimiterChar, and whether sqlplus commands and
        /// substitution variables are processed by default.
        /// </summary>
        internal TDbVendor FDbVendor;
        /// <summary>
        /// Set by the constructor and by the file and text setters, cleared by readsql once the
        /// lexer is bound to fresh input.
        /// </summary>
        internal bool fbSqltextChanged;
        internal bool fbPrettyPrinted;
        /// <summary>
        /// Returned by GetRoot; the constructor sets it to null.
        /// </summary>
        internal TLz_Node fcRoot;
        /// <summary>
        /// Builds vendor-specific lexers and parsers; besides the main pair made in the
        /// constructor, ParseStrToTokenList and ValidatePPText each take a short-lived lexer from
        /// it and free it afterwards.
        /// </summary>
        internal TLzParserFactory fParserFactory;
        /// <summary>
        /// Parser that readsql binds to FSourceTokenList, installing ParseErrorMessageHandle as its
        /// error callback at the same time.
        /// </summary>
        internal TLzCustomParser fParser;
        /// <summary>
        /// Main lexer; readsql points its input, output and error streams at the three members
        /// below, and SetDelimiterChar and the customized keyword setters push their values into it
        /// at once.
        /// </summary>
        internal TLzCustomLexer fLexer;
        /// <summary>
        /// Receives FSqlText as Unicode in readsql and is rewound to position 0 before the lexer
        /// reads it; Clear empties it.
        /// </summary>
        internal TMemoryStream fInputStream;
        /// <summary>
        /// Handed to the lexer as its output stream in readsql; Dispose frees it.
        /// </summary>
        internal TMemoryStream fOutputStream;
        /// <summary>
        /// Handed to the lexer as its error stream in readsql; Dispose frees it.
        /// </summary>
        internal TMemoryStream fErrorStream;
        /// <summary>
        /// When true, every read of FormattedSqlText clears the buffer and puts a fixed notice in
        /// it instead of formatted SQL.
        /// </summary>
        internal bool FCheckSyntaxOnly;
        /// <summary>
        /// Statements found by the splitter, in source order; DoOnGetRawSqlStatementEvent is where
        /// this file adds to it, and readsql and Dispose free its items.
        /// </summary>
        internal TLzStatementList FSqlStatements;
        internal bool FIsCreateStatements;
        /// <summary>
        /// Handler that readsql gives to TSubStitutionVarProcess; it is used only while
        /// FIsProcessSubstitutionVar is also true.
        /// </summary>
        internal TOnSubstitutionVarEvent FOnSubstitutionVarProcess;
        /// <summary>
        /// Gate checked by isvalidsqlpluscmd, so with false no word becomes a sqlplus command in
        /// DoOracleSQLTextToTokenList or ValidatePPText; the constructor sets it true only for
        /// DbVOracle.
        /// </summary>
        internal bool FIsProcessSqlplusCmd;
        /// <summary>
        /// Second gate for readsql's substitution step; the constructor sets it true only for
        /// DbVOracle.
        /// </summary>
        internal bool FIsProcessSubstitutionVar;
        internal bool fbIsPassSolidToken;
        /// <summary>
        /// Called by GetANewSourceToken for every token the lexer returns, including the final
        /// token with code 0.
        /// </summary>
        internal TOnTokenlizerTokenEvent FOnTokenlizerToken;
        /// <summary>
        /// Called by DoOnGetRawSqlStatementEvent with the statement type and the posinlist of its
        /// first and last tokens.
        /// </summary>
        internal TOnGetRawSqlStatementEvent FOnGetRawSqlStatement;
        /// <summary>
        /// Like the other per-statement handlers (bind var, sql var, parser token error, statement
        /// field and table, field and table token), copied into each statement when
        /// DoOnGetRawSqlStatementEvent emits it; a later change does not reach statements already
        /// emitted.
        /// </summary>
        internal TOnParserTokenEvent FOnParserTokenEvent;
        /// <summary>
        /// Defaults to On_ParserTokenErrorKeywordToIdent, which the constructor installs.
        /// </summary>
        internal TOnParserTokenErrorEvent FOnParserTokenError;
        internal TOnBindVarEvent FOnBindVar;
        internal string FVersionId;
        internal string FVersionMsg;
        /// <summary>
        /// Called by AddTokenizeError, before the error is recorded, when no statement can start at
        /// a token.
        /// </summary>
        internal TOnTokenlizerTokenErrorEvent FOnTokenlizerTokenError;
        internal TOnStatementFieldEvent FOnStatementField;
        internal TOnStatementTableEvent FOnStatementTable;
        internal bool FIsLinebreakInSql;
        /// <summary>
        /// Copied into fLexer.isqmarktoident once, by the constructor; SetIsQMarkToIdent changes
        /// only this field.
        /// </summary>
        internal bool FIsQMarkToIdent;
        internal TOnFieldTokenEvent FOnFieldToken;
        internal TOnTableTokenEvent FOnTableToken;
        /// <summary>
        /// Called by DoSQLTextToTokenList after the whole token list is built and before any
        /// splitting.
        /// </summary>
        internal TAfterTokenlizerEvent FAfterTokenlizer;
        internal TOnSqlVarEvent FOnSqlVar;
        /// <summary>
        /// Character set choice read by Writepptexttofile; the constructor starts it at lzcsAnsi.
        /// </summary>
        internal TLzStreamCharSet FStreamCharSet;
        /// <summary>
        /// Starts as the value of lzbasetype.LzDefaultSystemCodePage().
        /// </summary>
        internal uint FLzCodePage;
        internal TAfterParseSql FAfterParseSql;
        internal bool FKeepSqlWhenPp;
        /// <summary>
        /// Delimiter for stored unit bodies: '/' for DbVOracle, '$' for DbVMysql, '@' for DbVDB2
        /// and ';' for the rest; the DbVDB2 and DbVMysql splitters switch CurDelimiterChar to it
        /// once a body starts.
        /// </summary>
        internal char FDelimiterChar;
        /// <summary>
        /// Tokens of the whole input in source order; while tokenizing, Curpos is the index of the
        /// last token appended, and while splitting it is the index of the token being classified.
        /// </summary>
        internal TSourceTokenList FSourceTokenList;
        /// <summary>
        /// Text handed to fLexer.customizeKeyword with false, the non-keyword form of the call.
        /// </summary>
        internal string Fcustomized_nonkeywords;
        /// <summary>
        /// Text handed to fLexer.customizeKeyword with true, the keyword form of the call.
        /// </summary>
        internal string Fcustomized_keywords;
        internal TBeforeGenerateFormattedSQL FBeforeGenerateFormattedSQL;
        /// <summary>
        /// Executing assembly; validateLicense searches its folder first for the license file.
        /// </summary>
        protected internal static System.Reflection.Assembly asmb;
        /// <summary>
        /// Static, so one value is shared by every instance; each constructor overwrites it with
        /// LicenseManager.Validate's result, and Dispose frees it and sets it to null.
        /// </summary>
        protected internal static System.ComponentModel.License license;
        protected internal bool fbSqlPrepared;
        /// <summary>
        /// Statement being assembled by the active splitter; once emitted it stays referenced, so
        /// separators and comments reaching stNormal are attached to the statement emitted last.
        /// </summary>
        protected internal TCustomSqlStatement gCurrentSqlStatement;
        /// <summary>
        /// Splitter state; each GetRawSqlStatements variant resets it to stNormal before walking
        /// the tokens.
        /// </summary>
        protected internal TLzFindSqlstateType gSt;
        /// <summary>
        /// Statement recognizer; isSql returns a new statement when the given token can start one
        /// for the vendor, state and current statement, otherwise null.
        /// </summary>
        protected internal TLzSqlCmds SqlCmds;
        protected internal int mssqlstpos;
        /// <summary>
        /// Delimiter in force inside a DbVDB2 or DbVMysql stored unit: ';' for the header, then
        /// DelimiterChar from the first code-351 token on.
        /// </summary>
        protected internal char CurDelimiterChar;
        protected internal string gtabhtmlstr;
        protected internal string gtabrtfstr;
        /// <summary>
        /// Result of validateLicense; false until a key matches.
        /// </summary>
        public static bool licenseOK;
        /// <summary>
        /// Text that validateLicense leaves for callers: the owner and licensee on success,
        /// otherwise a message that ends with the machine UUID.
        /// </summary>
        public static string licenseMessage;
        /// <summary>
        /// Lets Dispose run its body only once.
        /// </summary>
        protected internal bool Disposed_;

        internal void SetCheckSyntaxOnly([In] bool Value) {
            FCheckSyntaxOnly = Value;
        }

        internal void SetIsCreateStatements([In] bool Value) {
            FIsCreateStatements = Value;
        }

        /// <summary>
        /// A new file name marks the text as changed; the next readsql loads from this name.
        /// </summary>
        internal void SetSqlfilename([In] string Value) {
            FSqlfilename = Value;
            fbSqltextChanged = true;
        }

        /// <summary>
        /// Assign copies Value's lines into the existing list, so the caller keeps ownership of
        /// Value and later edits to Value are not seen here.
        /// </summary>
        internal void SetSqlText([In] TStrings Value) {
            FSqlText.Assign(Value);
            fbSqltextChanged = true;
        }

        internal void SetFormattedSqlfilename([In] string Value) {
            FFormattedSqlfilename = Value;
        }

        internal void SetFormattedSqlText([In] TStrings Value) {
            FFormattedSqlText.Assign(Value);
        }

        /// <summary>
        /// Value must hold at least 100 elements, since Array.Copy copies exactly 100 and throws
        /// ArgumentException for a shorter array.
        /// </summary>
        internal void SetSyntaxErrors([In] TSyntaxError[] Value) {
            System.Array.Copy((System.Array)Value, (System.Array)this.FSyntaxErrors, 100);
        }

        /// <summary>
        /// In check-syntax-only mode the buffer is cleared and refilled with the notice on every
        /// read, so any earlier formatted text is lost.
        /// </summary>
        internal TStrings GetFormattedSqlText() {
            TStrings get;
            if (this.CheckSyntaxOnly) {
                this.FFormattedSqlText.Clear();
                this.FFormattedSqlText.Add("Current status is check syntax only,no formatted sql outputted!");
            }

            get = this.FFormattedSqlText;
            return get;
        }

        /// <summary>
        /// Builds one line per recorded error, joined by CRLF with none after the last;
        /// pretty-print errors show only their hint, other errors show token, X, Y and the
        /// expected-token hint. Example: two syntax errors give "x(1,8) expected token:..." CRLF
        /// "y(2,1) expected token:...".
        /// </summary>
        internal string GetErrorMessages() {
            string get = "";
            for (int cnt = 1; cnt <= this.ErrorCount; cnt++) {
                // Every SyntaxErrors read returns a fresh 100-element copy, so this loop copies
                // the array several times per error; FSyntaxErrors holds the same data.
                TSyntaxParseError el = this.SyntaxErrors[cnt - 1].ErrorType;
                if (el == TSyntaxParseError.spPpError || el == TSyntaxParseError.spPpDifferenceText) {
                    get += 
                        "pretty print error("
                        + this.SyntaxErrors[cnt - 1].Hint + ")";
                }
                else {
                    get += 
                        this.SyntaxErrors[cnt - 1].Token 
                        + "(";
                    int i = this.SyntaxErrors[cnt - 1].XPosition;
                    string s = System.Convert.ToString(i);
                    get += s + ",";
                    int i_1 = this.SyntaxErrors[cnt - 1].YPosition;
                    string s_1 = System.Convert.ToString(i_1);
                    get += s_1 
                        + ") expected token:"
                        + this.SyntaxErrors[cnt - 1].Hint;
                }

                // The separator goes only between entries, so a single error yields text without
                // any line break.
                if (cnt != this.ErrorCount) {
                    get += "\r\n";
                }
            }

            return get;
        }

        internal void SetIsProcessSqlplusCmd([In] bool Value) {
            FIsProcessSqlplusCmd = Value;
        }

        internal void SetIsProcessSubstitutionVar([In] bool Value) {
            FIsProcessSubstitutionVar = Value;
        }

        internal string GetHeaderSourceCode() {
            string get = "";
            return get;
        }

        internal int GetErrorCount() {
            int get = FErrorCount;
            return get;
        }

        internal void SetOnTokenlizerToken([In] TOnTokenlizerTokenEvent Value) {
            FOnTokenlizerToken = Value;
        }

        internal void SetOnGetRawSqlStatement([In] TOnGetRawSqlStatementEvent Value) {
            FOnGetRawSqlStatement = Value;
        }

        internal void SetOnParserTokenEvent([In] TOnParserTokenEvent Value) {
            FOnParserTokenEvent = Value;
        }

        internal void SetOnParserTokenError([In] TOnParserTokenErrorEvent Value) {
            FOnParserTokenError = Value;
        }

        internal void SetOnBindVar([In] TOnBindVarEvent Value) {
            FOnBindVar = Value;
        }

        internal void SetVersionId([In] string Value) {
            FVersionId = Value;
        }

        internal void SetVersionMsg([In] string Value) {
            FVersionMsg = Value;
        }

        internal void SetOnTokenlizerTokenError([In] TOnTokenlizerTokenErrorEvent Value) {
            FOnTokenlizerTokenError = Value;
        }

        internal void SetOnStatementField([In] TOnStatementFieldEvent Value) {
            FOnStatementField = Value;
        }

        internal void SetOnStatementTable([In] TOnStatementTableEvent Value) {
            FOnStatementTable = Value;
        }

        internal void SetIsLinebreakInSql([In] bool Value) {
            FIsLinebreakInSql = Value;
        }

        internal void SetIsQMarkToIdent([In] bool Value) {
            FIsQMarkToIdent = Value;
        }

        /// <summary>
        /// Scans only the first ErrorCount slots and stops at the first match; slots beyond the
        /// count are never looked at, whatever they hold.
        /// </summary>
        internal bool GetErrorByType(TSyntaxParseError pErrorType) {
            bool get = false;
            for (int cnt = 1; cnt <= this.ErrorCount; cnt++) {
                TSyntaxError e = this.SyntaxErrors[cnt - 1];
                if (e.ErrorType == pErrorType) {
                    get = true;
                    break;
                }
            }

            return get;
        }

        /// <summary>
        /// True when any recorded error has type spPpError, the type CheckIterate records.
        /// </summary>
        internal bool GetPPError() {
            bool get = this.GetErrorByType(TSyntaxParseError.spPpError);
            return get;
        }

        internal bool GetPPException() {
            bool get = false;
            return get;
        }

        /// <summary>
        /// Calls Parse first, so each read of XmlText reloads the input and repeats the whole
        /// parse, replacing FSqlStatements and the error list.
        /// </summary>
        internal string GetXmlText() {
            this.Parse();
            // The document grows by appending each part after PPAddLinebreak: the XML declaration,
            // a sqlscript element whose dbvendor attribute comes from DbVendorStr, then either the
            // error block or the statements, then the closing tag.
            string xmlText = "<?xml version=\"1.0\" ?>";
            xmlText = 
                lzbasetype.PPAddLinebreak(xmlText) 
                + SysUtils.Format(
                    "<sqlscript dbvendor=\"%s\">",
                    new object[] { lzbasetype.DbVendorStr[(int)this.FDbVendor] });
            // With any error the output holds only the joined ErrorMessages text inside
            // SyntaxError and no statement at all, even if some statements parsed.
            if (this.ErrorCount > 0) {
                xmlText = lzbasetype.PPAddLinebreak(xmlText) + "<SyntaxError>";
                xmlText = lzbasetype.PPAddLinebreak(xmlText) + this.ErrorMessages;
                xmlText = lzbasetype.PPAddLinebreak(xmlText) + "</SyntaxError>";
                xmlText = lzbasetype.PPAddLinebreak(xmlText) + "</sqlscript>";
            }
            else {
                // Each statement supplies its own XML through AsXmlText, in source order.
                int count = this.SqlStatements.Count();
                for (int cnt = 0; cnt < count; cnt++) {
                    xmlText = 
                        lzbasetype.PPAddLinebreak(xmlText) 
                        + this.SqlStatements[cnt].AsXmlText;
                }

                xmlText = lzbasetype.PPAddLinebreak(xmlText) + "</sqlscript>";
            }

            return xmlText;
        }

        internal void SetOnFieldToken([In] TOnFieldTokenEvent Value) {
            FOnFieldToken = Value;
        }

        internal void SetOnTableToken([In] TOnTableTokenEvent Value) {
            FOnTableToken = Value;
        }

        /// <summary>
        /// True when p3_outputformatsql has recorded an spPpDifferenceText error, meaning
        /// ValidatePPText found that the formatted tokens differ from the original ones.
        /// </summary>
        internal bool GetPPDifferenceTextError() {
            bool get = 
                this.GetErrorByType(
                    TSyntaxParseError.spPpDifferenceText);
            return get;
        }

        internal void SetAfterTokenlizer([In] TAfterTokenlizerEvent Value) {
            FAfterTokenlizer = Value;
        }

        internal void SetOnSqlVar([In] TOnSqlVarEvent Value) {
            FOnSqlVar = Value;
        }

        internal void SetStreamCharSet([In] TLzStreamCharSet Value) {
            FStreamCharSet = Value;
        }

        internal void SetLzCodePage([In] uint Value) {
            FLzCodePage = Value;
        }

        internal void SetAfterParseSql([In] TAfterParseSql Value) {
            FAfterParseSql = Value;
        }

        internal void SetKeepSqlWhenPp([In] bool Value) {
            FKeepSqlWhenPp = Value;
        }

        /// <summary>
        /// The constructor sets FDelimiterChar and the lexer directly, so this setter depends on
        /// fLexer already existing, which holds for every call after construction.
        /// </summary>
        internal void SetDelimiterChar([In] char Value) {
            FDelimiterChar = Value;
            this.fLexer.DelimiterChar = this.FDelimiterChar;
        }

        internal TDbVendor GetDbVendor() {
            TDbVendor get = this.FDbVendor;
            return get;
        }

        internal TLzStatementList GetSqlStatements() {
            TLzStatementList get = this.FSqlStatements;
            return get;
        }

        internal TSourceTokenList GetSourceTokenList() {
            TSourceTokenList get = this.FSourceTokenList;
            return get;
        }

        /// <summary>
        /// Passing true marks the listed words as keywords in fLexer; Setcustomized_nonkeywords
        /// makes the same call with false.
        /// </summary>
        internal void Setcustomized_keywords([In] string Value) {
            Fcustomized_keywords = Value;
            this.fLexer.customizeKeyword(Value, true);
        }

        internal void Setcustomized_nonkeywords([In] string Value) {
            Fcustomized_nonkeywords = Value;
            this.fLexer.customizeKeyword(Value, false);
        }

        internal void SetBeforeBeforeGenerateFormattedSQL([In] TBeforeGenerateFormattedSQL Value) {
            FBeforeGenerateFormattedSQL = Value;
        }

        /// <summary>
        /// Static check that sets licenseOK and licenseMessage for the process. It looks for
        /// gsp_license.txt beside the assembly, then in the Personal folder, splits the text read
        /// at '|' into owner, licensedFor and licenseKey, hashes a fixed prefix plus licensedFor
        /// (plus the machine UUID unless owner is "dist") with MD5, writes the 16 bytes as 32 hex
        /// characters and compares them with licenseKey.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        protected internal static void validateLicense(TCustomGSqlParser.ClassRef Self) {
            Borland.Delphi.Text f = default(Borland.Delphi.Text);
            string keyHash = null;
            // Reset first, so every path that ends without a match, caught exceptions included,
            // leaves licenseOK false.
            licenseOK = false;
            string owner = "";
            string licensedFor = "";
            string licenseKey = "";
            asmb = System.Reflection.Assembly.GetExecutingAssembly();
            string modpath = SysUtils.ExtractFileDir(asmb.Location);
            string user_home_dir = 
                System.Environment.GetFolderPath(
                    System.Environment.SpecialFolder.Personal);
            // Paths are joined with a backslash, so the lookup expects Windows-style folders; the
            // Personal folder is tried only when the file is absent beside the assembly.
            string keyname = (modpath + "\\") + "gsp_license.txt";
            if (!SysUtils.FileExists(keyname)) {
                keyname = (user_home_dir + "\\") + "gsp_license.txt";
            }

            // Computed before the file test so every failure message can include it;
            // GetMachineUuid returns null when the adapter query throws, and the messages then end
            // with nothing after the colon.
            string uuid = GetMachineUuid();
            if (SysUtils.FileExists(keyname)) {
                try {
                    DelphiSystem.fbn(ref f, keyname);
                    DelphiSystem.fbq(f);
                    DelphiSystem.fbp();
                    // Only the text returned by ReadWideString is split below; anything after it
                    // in the file is ignored.
                    string s = f.ReadWideString();
                    f.ReadLn();
                    DelphiSystem.fbp();
                    // With s = "o|f|k", Pos finds '|' at 2, owner takes the 1 character before it
                    // and s becomes "f|k"; the second split gives licensedFor "f" and leaves "k"
                    // as licenseKey.
                    if (DelphiSystem.Pos("|", s) > 0) {
                        owner = DelphiSystem.fdx(s, 1, DelphiSystem.Pos("|", s) - 1);
                        s = DelphiSystem.fdx(
                            s, 
                            DelphiSystem.Pos("|", s) + 1, 
                            (s?.Length ?? 0) - DelphiSystem.Pos("|", s));
                    }

                    if (DelphiSystem.Pos("|", s) > 0) {
                        licensedFor = DelphiSystem.fdx(s, 1, DelphiSystem.Pos("|", s) - 1);
                        s = DelphiSystem.fdx(
                            s, 
                            DelphiSystem.Pos("|", s) + 1, 
                            (s?.Length ?? 0) - DelphiSystem.Pos("|", s));
                    }

                    // Whatever remains after the second '|' is the key, so with fewer than two
                    // separators owner or licensedFor stays empty and the content check below
                    // fails.
                    licenseKey = s;
                    DelphiSystem.fbo(f);
                    DelphiSystem.fbp();
                }
                catch (System.Exception e) {
                    // A read failure sets this message, but the check below still runs on whatever
                    // was split before the failure and may replace the message.
                    DelphiSystem.fao = e;
                    licenseMessage = 
                        "invalid license file,please contact support@vendor.example to get a license file using this UUID:" 
                        + uuid;
                    DelphiSystem.fao = null;
                }

                if ((owner?.Length ?? 0) > 0 
                    && (licensedFor?.Length ?? 0) > 0 
                    && (licenseKey?.Length ?? 0) > 0) {
                    try {
                        MD5 md5Hasher = new MD5CryptoServiceProvider();
                        string license_line;
                        byte[] data;
                        // For owner "dist" the hash covers licensedFor alone, so such a key does
                        // not depend on the machine; any other owner has the machine UUID appended
                        // before hashing.
                        if (lzbasetype.MySameText(owner, "dist")) {
                            if (DelphiSystem.fdl(licensedFor, null) != 0) {
                                license_line = licensedFor.ToLower();
                            }
                            else {
                                license_line = "";
                            }

                            data = 
                                md5Hasher.ComputeHash(
                                    System.Text.Encoding.UTF8.GetBytes(
                                        "LICENSE_SALT_PLACEHOLDER" + license_line));
                        }
                        else {
                            if (DelphiSystem.fdl(licensedFor + uuid, null) != 0) {
                                license_line = (licensedFor + uuid).ToLower();
                            }
                            else {
                                license_line = "";
                            }

                            data = 
                                md5Hasher.ComputeHash(
                                    System.Text.Encoding.UTF8.GetBytes(
                                        "LICENSE_SALT_PLACEHOLDER" + license_line));
                        }

                        // keyHash becomes a 32-character buffer of spaces, one place for each hex
                        // digit of the 16-byte MD5 result.
                        if (keyHash == null) {
                            keyHash = string.Empty;
                        }

                        if (32 > keyHash.Length) {
                            keyHash = keyHash.PadRight(32);
                        }
                        else {
                            keyHash = keyHash.Substring(0, 32);
                        }

                        // Byte k fills the places given by 2*k and 2*k+1 as passed to fec: the
                        // high nibble (data[k] >> 4) first, then the low nibble (data[k] & 15),
                        // each looked up in ee.IdHexDigits. Example: a byte 0x3C writes the digits
                        // for 3 and 12.
                        for (int cnt = 0; cnt < 16; cnt++) {
                            DelphiSystem.fec(ref keyHash, (cnt << 1) + 1 - 1, ee.IdHexDigits[data[cnt] >> 4]);
                            DelphiSystem.fec(ref keyHash, (cnt << 1) + 2 - 1, ee.IdHexDigits[data[cnt] & 15]);
                        }

                        // On a match the message reads owner, " license for ", licensedFor, e.g.
                        // "dist license for x"; on a mismatch licenseOK stays false and the
                        // message carries the UUID.
                        if (lzbasetype.MySameText(licenseKey, keyHash)) {
                            licenseOK = true;
                            licenseMessage = 
                                owner 
                                + " license for " 
                                + licensedFor;
                        }
                        else {
                            licenseOK = false;
                            licenseMessage = 
                                "invalid license key,please contact support@vendor.example to get a license file using this UUID:" 
                                + uuid;
                        }
                    }
                    catch (System.Exception e) {
                        DelphiSystem.fao = e;
                        DelphiSystem.fao = null;
                    }
                }
                else {
                    licenseOK = false;
                    licenseMessage = 
                        "invalid license content,please contact support@vendor.example to get a license file using this UUID:" 
                        + uuid;
                }
            }
            else {
                // The missing-file message lists both folders in the order they were searched.
                licenseMessage = 
                    "license file is missing,please contact support@vendor.example to get a license file using this UUID:" 
                    + uuid + System.Environment.NewLine 
                    + "license file should be put in " 
                    + System.Environment.NewLine + "GSP library directory: " 
                    + modpath + System.Environment.NewLine + "Or, User home directory:" 
                    + user_home_dir;
            }
        }

        protected internal TLz_Node GetRoot() {
            TLz_Node get = this.fcRoot;
            return get;
        }

        /// <summary>
        /// Clears only the input stream; tokens, statements and errors stay until the next readsql.
        /// </summary>
        protected internal virtual void Clear() {
            this.fInputStream.Clear();
        }

        /// <summary>
        /// Appends every error of Src after the parser's own ones through IncErrorCount, copying
        /// token, hint, type and both positions field by field; once 100 are held, all further
        /// errors land in slot 99 and only the last survives.
        /// </summary>
        protected internal void CopyErrorMsg(TCustomSqlStatement Src) {
            int count = Src.ErrorCount;
            for (int I = 1; I <= count; I++) {
                this.IncErrorCount();
                this.FSyntaxErrors[this.FErrorCount - 1].Token =
                    Src.SyntaxErrors[I - 1].Token;
                this.FSyntaxErrors[this.FErrorCount - 1].Hint =
                    Src.SyntaxErrors[I - 1].Hint;
                this.FSyntaxErrors[this.FErrorCount - 1].ErrorType =
                    Src.SyntaxErrors[I - 1].ErrorType;
                this.FSyntaxErrors[this.FErrorCount - 1].XPosition =
                    Src.SyntaxErrors[I - 1].XPosition;
                this.FSyntaxErrors[this.FErrorCount - 1].YPosition =
                    Src.SyntaxErrors[I - 1].YPosition;
            }
        }

        /// <summary>
        /// Installed by readsql as the parser's error callback and also called by CheckIterate. An
        /// spmssqlrecover notice is recorded only while no error exists yet, so it never adds to an
        /// existing list; every other type always takes a slot. A negative Y is stored as 0, and
        /// the result is aopContinue on every path.
        /// </summary>
        protected internal TActionOnParseError ParseErrorMessageHandle(
            [In] TSyntaxParseError ErrorType, 
            [In] string ErrorMessage, 
            [In] string errortoken, 
            [In] int errorxpos, 
            [In] int errorypos) {
            TActionOnParseError get = TActionOnParseError.aopContinue;
            if (ErrorType != TSyntaxParseError.spmssqlrecover 
                || this.FErrorCount <= 0) {
                this.IncErrorCount();
                this.FSyntaxErrors[this.FErrorCount - 1].Token = errortoken;
                this.FSyntaxErrors[this.FErrorCount - 1].Hint = ErrorMessage;
                this.FSyntaxErrors[this.FErrorCount - 1].ErrorType = ErrorType;
                this.FSyntaxErrors[this.FErrorCount - 1].XPosition = errorxpos;
                this.FSyntaxErrors[this.FErrorCount - 1].YPosition = errorypos;
                if (this.FSyntaxErrors[this.FErrorCount - 1].YPosition < 0) {
                    this.FSyntaxErrors[this.FErrorCount - 1].YPosition = 0;
                }

                get = TActionOnParseError.aopContinue;
            }

            return get;
        }

        /// <summary>
        /// True when the token just before pPos is a line-break token whose text does not end in a
        /// space. GetANewSourceToken folds spaces that follow a line break into that line-break
        /// token, so "\r\n/" qualifies while "\r\n  /" does not. A pPos of 0 or beyond Count-1
        /// gives false.
        /// </summary>
        protected internal bool IsValidPlaceForDivToSqlplusCmd(TSourceTokenList pstlist, int pPos) {
            bool get = false;
            if (pPos > 0 && pPos <= pstlist.Count() - 1) {
                TSourceToken pst = pstlist[pPos - 1];
                if (pst.TokenType == TTokenType.ttReturn) {
                    string s = pst.AsText;
                    int i = s?.Length ?? 0;
                    if (pst.AsText[i - 1] != ' ') {
                        get = true;
                    }
                }
            }

            return get;
        }

        /// <summary>
        /// For a line-break token at ppos, looks ahead to the first token that is neither layout
        /// nor comment and decides whether it starts a new command. Statement types 40 to 48 accept
        /// "go" or "use", plus "if" for sstMssqlIf and "while" for sstMssqlWhile; other types
        /// accept any of the 32 words in ef.CmdToken. False when ppos is out of range, is not a
        /// line break, or only layout and comments follow.
        /// </summary>
        protected internal bool IsValidForNewMssqlCmd(TSqlStatementType psst, int ppos) {
            bool get = false;
            if (ppos >= 0 && ppos <= this.FSourceTokenList.Count() - 1) {
                TSourceToken pst = this.FSourceTokenList[ppos];
                if (pst.TokenType == TTokenType.ttReturn) {
                    pst = null;
                    int count = this.FSourceTokenList.Count();
                    for (int I = ppos + 1; I < count; I++) {
                        TTokenType e = this.FSourceTokenList[I].TokenType;
                        if (!IsLayoutToken(e) && !IsCommentToken(e)) {
                            pst = this.FSourceTokenList[I];
                            break;
                        }
                    }

                    if (pst != null) {
                        // Casting to ushort makes the range test follow the enum's numeric values.
                        if ((ushort)psst >= 40 && (ushort)psst < 49) {
                            if (lzbasetype.MyCompareText(lzbasetype.lzWideLowerCase(pst.SourceCode), "go") == 0 
                                || lzbasetype.MyCompareText(lzbasetype.lzWideLowerCase(pst.SourceCode), "use") == 0) {
                                get = true;
                            }

                            if (psst == TSqlStatementType.sstMssqlIf 
                                && lzbasetype.MyCompareText(lzbasetype.lzWideLowerCase(pst.SourceCode), "if") == 0) {
                                get = true;
                            }

                            if (psst == TSqlStatementType.sstMssqlWhile 
                                && lzbasetype.MyCompareText(lzbasetype.lzWideLowerCase(pst.SourceCode), "while") == 0) {
                                get = true;
                            }
                        }
                        else {
                            // k runs from 1 to 32 and reads entries 0 to 31; the token text is
                            // lowered before each comparison.
                            for (int k = 1; k < 33; k++) {
                                if (lzbasetype.MyCompareText(
                                        ef.CmdToken[k - 1], 
                                        lzbasetype.lzWideLowerCase(pst.SourceCode)) == 0) {
                                    get = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return get;
        }

        /// <summary>
        /// Returns the nearest earlier token outside the NonSolidToken set: the direct predecessor
        /// when it qualifies, otherwise the result of NextSolidToken searching from that
        /// predecessor with -1. Null when ptoken has no container or is first in its list.
        /// </summary>
        protected internal TSourceToken getprevsolidtoken([In] TSourceToken ptoken) {
            TSourceToken get = null;
            TSourceTokenList f = ptoken.Container;
            if (f != null && ptoken.posinlist > 0 
                && f.Count() > ptoken.posinlist - 1) {
                if (!DelphiSystem.SetContains(
                    lzbasetype.NonSolidToken, 
                    (byte)f[ptoken.posinlist - 1].TokenType, 
                    19)) {
                    get = f[ptoken.posinlist - 1];
                }
                else {
                    get = f.NextSolidToken(ptoken.posinlist - 1, -1, false);
                }
            }

            return get;
        }

        /// <summary>
        /// Pulls the next token from fLexer into pst and normalizes layout: whitespace right after
        /// a line-break token, and consecutive line-break tokens, are appended to the line-break
        /// token already in FSourceTokenList and the loop reads again. Example: "a\r\n\r\n  b"
        /// gives a, one line-break token holding "\r\n\r\n  ", then b. Code 0 marks end of input.
        /// </summary>
        protected internal void GetANewSourceToken(ref TSourceToken pst) {
            TSourceToken b = null;
            bool checkPrevWhiteSpace = false;
            while (true) {
                u_nodes.NewSourceToken(
                    ref pst, 
                    "", 
                    TTokenType.ttUnknown, 
                    TWordType.wtNotAWord, 
                    TCommentStyle.eNotAComment, 
                    -1, 
                    -1);
                pst.DbVendor = this.FDbVendor;
                pst.TokenStatus = TTokenStatus.tsOriginal;
                pst.CodeSource = TCodeSource.csOriginal;
                pst.TokenCode = this.fLexer.yylexwrap(ref pst);
                // Line-break text is converted by ToWinLinebreak before any merge, so merged line
                // breaks share one form.
                if (pst.TokenType == TTokenType.ttReturn) {
                    pst.AsText = lzbasetype.ToWinLinebreak(pst.AsText);
                }

                // FSourceTokenList.Curpos is the index of the last token appended; this holds only
                // because every caller appends each nonzero token before asking for the next one.
                if (pst.TokenType == TTokenType.ttWhiteSpace 
                    && this.FSourceTokenList.Curpos >= 0) {
                    b = this.FSourceTokenList[this.FSourceTokenList.Curpos];
                    if (b.TokenType == TTokenType.ttReturn) {
                        b.SourceCode = b.SourceCode + pst.SourceCode;
                        continue;
                    }
                }

                // The loop ends for any token other than a line break, and for a line break that
                // would be the very first token.
                if (pst.TokenType != TTokenType.ttReturn 
                    || this.FSourceTokenList.Curpos < 0) {
                    break;
                }

                b = this.FSourceTokenList[this.FSourceTokenList.Curpos];
                // A line break after a non-line-break token stays a token of its own; the flag
                // lets the step below look at that previous token.
                if (b.TokenType != TTokenType.ttReturn) {
                    checkPrevWhiteSpace = true;
                    break;
                }

                b.SourceCode = b.SourceCode + pst.SourceCode;
            }

            // Whitespace just before a line break keeps its text in PrevSourceCode and loses its
            // SourceCode, so trailing spaces drop out of the token text; p3_process_noFormatToken
            // reads PrevSourceCode back when it must keep the original layout.
            if (checkPrevWhiteSpace && b.TokenType == TTokenType.ttWhiteSpace) {
                b.PrevSourceCode = b.SourceCode;
                b.SourceCode = "";
            }

            // The handler sees every token read, including the zero-code end token, and may change
            // pst before it gets its position.
            if (this.get_OnTokenlizerToken() != null) {
                this.get_OnTokenlizerToken()(this, pst);
            }

            // Only real tokens get a container and a position; posinlist equals the index the
            // caller's Add will give the token.
            if (pst.TokenCode != 0) {
                pst.Container = this.FSourceTokenList;
                this.FSourceTokenList.Curpos = this.FSourceTokenList.Curpos + 1;
                pst.posinlist = this.FSourceTokenList.Curpos;
            }
        }

        /// <summary>
        /// DbVOracle tokenizer: appends each token, then tracks whether a sqlplus command is open,
        /// whether a '/' may act as a command, and a few retaggings of adjacent token codes. A
        /// command can start only at the first token of the input, or right after a code-260 token
        /// that closes a command, follows a ';', or follows a candidate '/'.
        /// </summary>
        protected internal void DoOracleSQLTextToTokenList() {
            bool isSqlplusCmd = false;
            // True only for the first token and after the code-260 cases handled below; any token
            // outside codes 257 to 260 clears it, so command words after other tokens stay
            // ordinary.
            bool isValidPlaceForSqlplusCmd = true;
            bool isValidPlaceForDiv = false;
            bool _isCmdEnd = false;
            bool isLineContinued = false;
            TSourceToken divToken = null;
            TSourceToken prevsolidtoken = null;
            TSourceToken asourcetoken = new TSourceToken(null);
            this.GetANewSourceToken(ref asourcetoken);
            // Empty input adds nothing to FSourceTokenList.
            if (asourcetoken.TokenCode == 0) {
                asourcetoken.Free();
                asourcetoken = null;
            }
            else {
                int tokenCode = asourcetoken.TokenCode;
                while (tokenCode > 0) {
                    // The token is appended before it is inspected, so its posinlist is already
                    // valid for IsValidPlaceForDivToSqlplusCmd and getprevsolidtoken.
                    this.FSourceTokenList.Add(asourcetoken);
                    // Codes 257 to 259 only inherit the open-command flag and leave every other
                    // state alone, so they neither close a place where a command may start nor
                    // cancel a pending '/'.
                    if (tokenCode >= 257 && tokenCode < 260) {
                        if (isSqlplusCmd) {
                            asourcetoken.insqlpluscmd = true;
                        }
                    }
                    else if (tokenCode == 260) {
                        if (isSqlplusCmd) {
                            isSqlplusCmd = false;
                            isValidPlaceForSqlplusCmd = true;
                            // A line continued by a "-" token keeps the command open across this
                            // code-260 token, which is marked as part of the command.
                            if (isLineContinued) {
                                isSqlplusCmd = true;
                                isValidPlaceForSqlplusCmd = false;
                                asourcetoken.insqlpluscmd = true;
                            }
                        }

                        if (_isCmdEnd) {
                            isValidPlaceForSqlplusCmd = true;
                        }

                        // A '/' remembered below becomes code 273 only here, when a code-260 token
                        // follows it directly or after codes 257 to 259. It was chosen only with
                        // TokenType ttDiv, so it keeps ttDiv; DoOracleGetRawSqlStatements ends a
                        // stored unit on exactly ttDiv with code 273.
                        if (isValidPlaceForDiv) {
                            isValidPlaceForSqlplusCmd = true;
                            divToken.TokenCode = 273;
                            if (divToken.TokenType != TTokenType.ttDiv) {
                                divToken.TokenType = TTokenType.ttsqlpluscmd;
                            }
                        }

                        // Keeps the lexer's insqlpluscmd flag equal to this method's view after
                        // each code-260 token.
                        this.fLexer.insqlpluscmd = isSqlplusCmd;
                    }
                    else {
                        // Any other token cancels a continuation, a pending ';' and a pending '/',
                        // so "/ x" leaves that '/' as an ordinary token.
                        isLineContinued = false;
                        _isCmdEnd = false;
                        isValidPlaceForDiv = false;
                        if (isSqlplusCmd) {
                            asourcetoken.insqlpluscmd = true;
                            // When fdl compares the token text with "-" and returns 0, the next
                            // code-260 token continues the command.
                            if (DelphiSystem.fdl(asourcetoken.SourceCode, "-") == 0) {
                                isLineContinued = true;
                            }
                        }
                        else {
                            if (asourcetoken.TokenType 
                                == TTokenType.ttSemicolon) {
                                _isCmdEnd = true;
                            }

                            // A '/' becomes a candidate when it stands where a command may start,
                            // or directly after a line-break token whose text ends without a
                            // space.
                            if (asourcetoken.TokenType == TTokenType.ttDiv) {
                                if (isValidPlaceForSqlplusCmd 
                                    || this.IsValidPlaceForDivToSqlplusCmd(
                                        this.FSourceTokenList, 
                                        asourcetoken.posinlist)) {
                                    divToken = asourcetoken;
                                    isValidPlaceForDiv = true;
                                }
                            }

                            // isvalidsqlpluscmd also requires FIsProcessSqlplusCmd, so with that
                            // flag off no command is ever opened here.
                            if (isValidPlaceForSqlplusCmd 
                                && this.isvalidsqlpluscmd(
                                    asourcetoken.SourceCode)) {
                                asourcetoken.TokenCode = 273;
                                if (asourcetoken.TokenType != TTokenType.ttDiv) {
                                    asourcetoken.TokenType = TTokenType.ttsqlpluscmd;
                                }

                                isSqlplusCmd = true;
                                this.fLexer.insqlpluscmd = isSqlplusCmd;
                            }
                        }

                        isValidPlaceForSqlplusCmd = false;
                        // prevsolidtoken holds only a code-345 or code-321 token that was the last
                        // token through this branch; the next token through the branch may retag
                        // it: 345 becomes 264 unless that token is 324, and 321 becomes 284 when
                        // that token is 665.
                        if (prevsolidtoken != null) {
                            if (prevsolidtoken.TokenCode == 345 
                                && asourcetoken.TokenCode != 324) {
                                prevsolidtoken.TokenCode = 264;
                            }

                            if (prevsolidtoken.TokenCode == 321 
                                && asourcetoken.TokenCode == 665) {
                                prevsolidtoken.TokenCode = 284;
                            }
                        }

                        if (asourcetoken.TokenCode == 345) {
                            prevsolidtoken = asourcetoken;
                        }
                        else if (asourcetoken.TokenCode == 321) {
                            prevsolidtoken = asourcetoken;
                        }
                        else {
                            prevsolidtoken = null;
                        }

                        // After code 525 or 339, the earlier solid token becomes 285 when its code
                        // is 306; getprevsolidtoken skips tokens in NonSolidToken to reach it.
                        if (asourcetoken.TokenCode == 525 
                            || asourcetoken.TokenCode == 339) {
                            TSourceToken thetokenatvalues = 
                                this.getprevsolidtoken(asourcetoken);
                            if (thetokenatvalues != null 
                                && thetokenatvalues.TokenCode == 306) {
                                thetokenatvalues.TokenCode = 285;
                            }
                        }
                    }

                    // Each token is a new object; at end of input the zero-code token is freed and
                    // never added.
                    asourcetoken = new TSourceToken(null);
                    this.GetANewSourceToken(ref asourcetoken);
                    tokenCode = asourcetoken.TokenCode;
                    if (tokenCode == 0) {
                        asourcetoken.Free();
                        asourcetoken = null;
                    }

                    // A code-345 token still pending at end of input becomes 264, as if something
                    // other than 324 had followed it.
                    if (tokenCode == 0 && prevsolidtoken != null 
                        && prevsolidtoken.TokenCode == 345) {
                        prevsolidtoken.TokenCode = 264;
                    }
                }
            }
        }

        /// <summary>
        /// DbVDB2 tokenizer: inspects each token before appending it. Code-258 tokens whose text
        /// contains "ScriptOptions" become identifiers with code 278, "echo" at a valid place opens
        /// a command that lasts until the next code-260 token, and codes 292 to 295 are checked
        /// against the solid token before them.
        /// </summary>
        protected internal void DoDb2SQLTextToTokenList() {
            bool isSqlplusCmd = false;
            bool isValidPlaceForSqlplusCmd = true;
            TSourceToken asourcetoken = new TSourceToken(null);
            GetANewSourceToken(ref asourcetoken);
            if (asourcetoken.TokenCode == 0) {
                asourcetoken.Free();
                asourcetoken = null;
            } else {
                int tokenCode = asourcetoken.TokenCode;
                while (tokenCode > 0) {
                    if (tokenCode == 258) {
                        if (DelphiSystem.Pos("ScriptOptions", 
                            asourcetoken.AsText) > 0) {
                            asourcetoken.TokenCode = 278;
                            asourcetoken.TokenType = TTokenType.ttIdentifier;
                        }

                        if (isSqlplusCmd) {
                            asourcetoken.insqlpluscmd = true;
                        }
                    }
                    else if (tokenCode == 260) {
                        isSqlplusCmd = false;
                        isValidPlaceForSqlplusCmd = true;
                    }
                    else {
                        // For codes 292 to 295, NextSolidToken with -1 looks back through the
                        // Container that GetANewSourceToken set: a previous solid token with code
                        // 311 becomes 291, otherwise this token becomes an identifier with code
                        // 264. A token without a container is left alone.
                        if (tokenCode == 292 
                            || tokenCode == 293 
                            || tokenCode == 294 
                            || tokenCode == 295) {
                            TSourceToken f = null;
                            if (asourcetoken.Container != null) {
                                f = asourcetoken.Container.NextSolidToken(
                                    asourcetoken, 
                                    -1, 
                                    false);
                                if (f != null && f.TokenCode == 311) {
                                    f.TokenCode = 291;
                                }
                                else {
                                    asourcetoken.TokenCode = 264;
                                    asourcetoken.TokenType = TTokenType.ttIdentifier;
                                }
                            }
                        }

                        if (isSqlplusCmd) {
                            asourcetoken.insqlpluscmd = true;
                        }
                        else if (isValidPlaceForSqlplusCmd 
                            && lzbasetype.MyCompareText(
                                lzbasetype.lzWideLowerCase(asourcetoken.AsText), 
                                "echo") == 0) {
                            // Unlike the DbVOracle path, "echo" is matched here without
                            // isvalidsqlpluscmd, so FIsProcessSqlplusCmd does not gate it; the
                            // text is lowered before comparison.
                            asourcetoken.TokenCode = 273;
                            if (asourcetoken.TokenType != TTokenType.ttDiv) {
                                asourcetoken.TokenType = TTokenType.ttsqlpluscmd;
                            }

                            asourcetoken.insqlpluscmd = true;
                            isSqlplusCmd = true;
                        }

                        // Any token other than codes 258 and 260 closes the place where a command
                        // may start until the next code-260 token.
                        isValidPlaceForSqlplusCmd = false;
                    }

                    this.FSourceTokenList.Add(asourcetoken);
                    asourcetoken = new TSourceToken(null);
                    this.GetANewSourceToken(ref asourcetoken);
                    tokenCode = asourcetoken.TokenCode;
                    if (tokenCode == 0) {
                        asourcetoken.Free();
                        asourcetoken = null;
                    }
                }
            }
        }

        /// <summary>
        /// DbVMssql tokenizer: retags codes from nearby context before appending each token. A
        /// code-464 token opens a bracket block whose ';' tokens become ttSemicolon2 until its
        /// parentheses close; codes 513, 516 and 514 are retagged when '(' follows within a few
        /// solid tokens; ';', '.', code 308 and code 463 are checked against the token czl returns
        /// for tokenState.
        /// </summary>
        protected internal void DoMssqlSQLTextToTokenList() {
            dp tokenState = default(dp);
            tokenState.lcPrevToken = null;
            // Countdown of solid tokens still allowed between a code-513, 516 or 514 token and a
            // '(' for the retag to apply; "clustered" and "nonclustered" do not count.
            int f = 0;
            TSourceToken asourcetoken = new TSourceToken(null);
            this.GetANewSourceToken(ref asourcetoken);
            if (asourcetoken.TokenCode == 0) {
                asourcetoken.Free();
                asourcetoken = null;
            }
            else {
                int tokenCode = asourcetoken.TokenCode;
                bool inBracketBlock = false;
                int bracketLevel = 0;
                while (tokenCode > 0) {
                    // The level restarts at 0, so the '(' after code 464 raises it to 1 and the
                    // matching ')' ends the block. Example: 464 ( a ; b ) ; keeps the first ';' as
                    // ttSemicolon2 and the last as an ordinary ';'.
                    if (asourcetoken.TokenCode == 464) {
                        inBracketBlock = true;
                        bracketLevel = 0;
                    }
                    else if (asourcetoken.TokenType == TTokenType.ttOpenBracket) {
                        // Example: 513 X ( sets f to 2, X lowers it to 1, so '(' still sees f
                        // above 0 and 513 becomes 299; with 513 X Y ( the count reaches 0 first
                        // and nothing changes. The pending token is cleared either way.
                        if (f > 0 && tokenState.lcPrevToken != null) {
                            if (tokenState.lcPrevToken.TokenCode == 513) {
                                tokenState.lcPrevToken.TokenCode = 299;
                                AdjustTokenBeforePrevToken(ref tokenState);
                            }
                            else if (tokenState.lcPrevToken.TokenCode == 516) {
                                tokenState.lcPrevToken.TokenCode = 297;
                                AdjustTokenBeforePrevToken(ref tokenState);
                            }
                            else if (tokenState.lcPrevToken.TokenCode == 514) {
                                tokenState.lcPrevToken.TokenCode = 300;
                                AdjustTokenBeforePrevToken(ref tokenState);
                            }

                            tokenState.lcPrevToken = null;
                            f = 0;
                        }

                        if (inBracketBlock) {
                            bracketLevel++;
                        }
                    }
                    else if (asourcetoken.TokenType 
                        == TTokenType.ttCloseBracket) {
                        if (inBracketBlock) {
                            // The level never drops below 0, and a ')' outside a block is ignored.
                            if (bracketLevel > 0) {
                                bracketLevel--;
                            }

                            if (bracketLevel == 0) {
                                inBracketBlock = false;
                            }
                        }
                    }
                    else {
                        TSourceToken yylval1;
                        if (asourcetoken.TokenType 
                            == TTokenType.ttSemicolon) {
                            if (inBracketBlock) {
                                asourcetoken.TokenType = 
                                    TTokenType.ttSemicolon2;
                            }
                            else {
                                // Outside a bracket block a ';' becomes code 291 with ttSemicolon3
                                // when czl yields a code-351 token, either directly or through a
                                // code-456 or 462 token.
                                yylval1 = this.czl(ref tokenState, asourcetoken);
                                if (yylval1 != null) {
                                    if (yylval1.TokenCode == 351) {
                                        asourcetoken.TokenCode = 291;
                                        asourcetoken.TokenType = TTokenType.ttSemicolon3;
                                    }
                                    else if (yylval1.TokenCode == 456 
                                        || yylval1.TokenCode == 462) {
                                        TSourceToken a0 = this.czl(ref tokenState, yylval1);
                                        if (a0 != null 
                                            && a0.TokenCode == 351) {
                                            asourcetoken.TokenCode = 291;
                                            asourcetoken.TokenType = TTokenType.ttSemicolon3;
                                        }
                                    }
                                }
                            }
                        }
                        else if (asourcetoken.TokenType == TTokenType.ttDot) {
                            // A code-463 token that czl yields before a '.' becomes an identifier.
                            yylval1 = this.czl(ref tokenState, asourcetoken);
                            if (yylval1 != null 
                                && yylval1.TokenCode == 463) {
                                yylval1.TokenCode = 264;
                                yylval1.TokenType = TTokenType.ttIdentifier;
                            }
                        }
                        else if (asourcetoken.TokenCode == 308) {
                            yylval1 = this.czl(ref tokenState, asourcetoken);
                            if (yylval1 != null 
                                && yylval1.TokenCode == 473) {
                                yylval1.TokenCode = 296;
                            }
                        }
                        else if (asourcetoken.TokenCode == 463) {
                            // A code-463 token at the same XPosition as the token czl yields
                            // becomes an identifier; otherwise it ends any bracket block and
                            // becomes the pending token for the '(' check.
                            bool _isNotAliasAfteras = true;
                            yylval1 = this.czl(ref tokenState, asourcetoken);
                            if (yylval1 != null 
                                && yylval1.XPosition == asourcetoken.XPosition) {
                                _isNotAliasAfteras = false;
                            }

                            if (_isNotAliasAfteras) {
                                inBracketBlock = false;
                                bracketLevel = 0;
                                tokenState.lcPrevToken = asourcetoken;
                            }
                            else {
                                asourcetoken.TokenCode = 264;
                                asourcetoken.TokenType = TTokenType.ttIdentifier;
                            }
                        }
                        else if (asourcetoken.TokenCode == 513) {
                            // Codes 513 and 516 allow two more solid tokens before '(', code 514
                            // only one.
                            f = 2;
                            tokenState.lcPrevToken = asourcetoken;
                        }
                        else if (asourcetoken.TokenCode == 516) {
                            f = 2;
                            tokenState.lcPrevToken = asourcetoken;
                        }
                        else if (asourcetoken.TokenCode == 514) {
                            f = 1;
                            tokenState.lcPrevToken = asourcetoken;
                        }
                        else if (asourcetoken.IsSolidToken() 
                            && f > 0 
                            && !lzbasetype.MySameText("clustered", asourcetoken.AsText) 
                            && !lzbasetype.MySameText("nonclustered", asourcetoken.AsText)) {
                            f--;
                        }
                    }

                    this.FSourceTokenList.Add(asourcetoken);
                    asourcetoken = new TSourceToken(null);
                    this.GetANewSourceToken(ref asourcetoken);
                    tokenCode = asourcetoken.TokenCode;
                    if (tokenCode == 0) {
                        asourcetoken.Free();
                        asourcetoken = null;
                    }
                }
            }
        }

        /// <summary>
        /// Appends tokens as read with no retagging; used for every vendor that lacks its own
        /// tokenizer.
        /// </summary>
        protected internal void DoCommonSQLTextToTokenList() {
            TSourceToken asourcetoken = new TSourceToken(null);
            this.GetANewSourceToken(ref asourcetoken);
            if (asourcetoken.TokenCode == 0) {
                asourcetoken.Free();
                asourcetoken = null;
            }
            else {
                int tokenCode = asourcetoken.TokenCode;
                while (tokenCode > 0) {
                    this.FSourceTokenList.Add(asourcetoken);
                    asourcetoken = new TSourceToken(null);
                    this.GetANewSourceToken(ref asourcetoken);
                    tokenCode = asourcetoken.TokenCode;
                    if (tokenCode == 0) {
                        asourcetoken.Free();
                        asourcetoken = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same loop as DoCommonSQLTextToTokenList, selected for DbVMdx.
        /// </summary>
        protected internal void DoMdxTextToTokenList() {
            TSourceToken asourcetoken = new TSourceToken(null);
            this.GetANewSourceToken(ref asourcetoken);
            if (asourcetoken.TokenCode == 0) {
                asourcetoken.Free();
                asourcetoken = null;
            }
            else {
                int tokenCode = asourcetoken.TokenCode;
                while (tokenCode > 0) {
                    this.FSourceTokenList.Add(asourcetoken);
                    asourcetoken = new TSourceToken(null);
                    this.GetANewSourceToken(ref asourcetoken);
                    tokenCode = asourcetoken.TokenCode;
                    if (tokenCode == 0) {
                        asourcetoken.Free();
                        asourcetoken = null;
                    }
                }
            }
        }

        /// <summary>
        /// False whenever FIsProcessSqlplusCmd is off; otherwise the text is uppercased and looked
        /// up by IsSqlplusCommandWord.
        /// </summary>
        protected internal bool isvalidsqlpluscmd(string astr) {
            bool get = false;
            if (FIsProcessSqlplusCmd) {
                get = IsSqlplusCommandWord(lzbasetype.lzWideUpperCase(astr));
            }

            return get;
        }

        /// <summary>
        /// Clears FSqlStatements without freeing its items (readsql frees them before each read)
        /// and dispatches by vendor; DbVAccess and every vendor without its own splitter,
        /// DbVGeneric included, use the DbVMssql splitter. Returns -1 without a token list,
        /// otherwise the splitter's result, which is the error count for all but DbVMdx, which
        /// gives 0.
        /// </summary>
        protected internal int DoGetRawSqlStatements() {
            int get = -1;
            if (FSqlStatements != null) {
                FSqlStatements.Clear();
            }

            if (FSourceTokenList != null) {
                switch (this.DbVendor) {
                case TDbVendor.DbVOracle:
                    get = this.DoOracleGetRawSqlStatements();
                    break;
                case TDbVendor.DbVMssql:
                    get = this.DoMssqlGetRawSqlStatements();
                    break;
                case TDbVendor.DbVDB2:
                    get = this.DoDB2GetRawSqlStatements();
                    break;
                case TDbVendor.DbVMysql:
                    get = this.DoMySQLGetRawSqlStatements();
                    break;
                case TDbVendor.DbVAccess:
                    get = this.DoMssqlGetRawSqlStatements();
                    break;
                case TDbVendor.DbVMdx:
                    get = this.DoMdxGetRawSqlStatements();
                    break;
                default:
                    get = this.DoMssqlGetRawSqlStatements();
                    break;
                }
            }

            return get;
        }

        /// <summary>
        /// Used when no statement can start at a token: calls OnTokenlizerTokenError, records an
        /// spTokenlize error at the token's position (a negative Y stored as 0), types the token
        /// ttTokenlizerErrorToken and opens a TUnknownSqlStatement of type sstInvalid in stError.
        /// Later tokens join it until a ';', or in the DbVMssql splitter until a ';' or a new
        /// statement.
        /// </summary>
        private void AddTokenizeError(TSourceToken errorToken) {
            if (this.get_OnTokenlizerTokenError() != null) {
                this.get_OnTokenlizerTokenError()(this, errorToken);
            }

            this.IncErrorCount();
            this.FSyntaxErrors[this.FErrorCount - 1].Hint = "Error when tokenlize";
            this.FSyntaxErrors[this.FErrorCount - 1].ErrorType = TSyntaxParseError.spTokenlize;
            this.FSyntaxErrors[this.FErrorCount - 1].Token = errorToken.SourceCode;
            this.FSyntaxErrors[this.FErrorCount - 1].XPosition = errorToken.XPosition;
            this.FSyntaxErrors[this.FErrorCount - 1].YPosition = errorToken.YPosition;
            if (this.FSyntaxErrors[this.FErrorCount - 1].YPosition < 0) {
                this.FSyntaxErrors[this.FErrorCount - 1].YPosition = 0;
            }

            errorToken.TokenType = TTokenType.ttTokenlizerErrorToken;
            this.gSt = TLzFindSqlstateType.stError;
            this.gCurrentSqlStatement = new TUnknownSqlStatement(this.FDbVendor);
            this.gCurrentSqlStatement.SqlStatementType = TSqlStatementType.sstInvalid;
            this.gCurrentSqlStatement.AddTokenToList(errorToken);
        }

        /// <summary>
        /// DbVOracle splitter. Plain SQL runs to a ';' or to just before a sqlplus command; a
        /// sqlplus command runs while tokens carry insqlpluscmd; statement types in eb.lcPlsqlTypes
        /// go through a per-level state machine that counts opening and closing codes until the
        /// body ends and a '/', a lone '.', or the start of another unit closes it.
        /// </summary>
        protected internal int DoOracleGetRawSqlStatements() {
            int keywordCode = 0;
            // Per nesting level, indexed by _nlevel: a_erec counts blocks still waiting for a
            // code-313 token, _nposi records the kind of unit that opened the level, and c_nstat
            // its progress (start, is/as, body, bodyend). A level above 1023 sends the splitter to
            // stError.
            int[] a_erec = new int[1024];
            Tstored_procedure_type[] _nposi =
                new Tstored_procedure_type[1024];
            Tstored_procedure_status[] c_nstat =
                new Tstored_procedure_status[1024];
            this.gCurrentSqlStatement = null;
            this.gSt = TLzFindSqlstateType.stNormal;
            // Last solid token before the current one, taken from the previous pass at the top of
            // each loop.
            TSourceToken prettytoken = null;
            TSourceToken asourcetoken = null;
            // True only for spt_others units, which reach sps_bodyend at once; with it set, the
            // look-ahead tests in sps_bodyend cannot end the statement, so only a '/' or a lone
            // '.' does.
            bool b_invalidhint = true;
            int _nlevel = 0;
            int count = this.FSourceTokenList.Count();
            for (int pos = 0; pos < count; pos++) {
                if (u_nodes.IsSolidToken(asourcetoken)) {
                    prettytoken = asourcetoken;
                }

                asourcetoken = this.FSourceTokenList[pos];
                // Curpos is set to the token being classified; the CurToken helpers used below
                // take no position argument.
                this.FSourceTokenList.Curpos = pos;
                switch (this.gSt) {
                // After a tokenizer error every token joins the invalid statement, and a ';' ends
                // it.
                case TLzFindSqlstateType.stError:
                    if (asourcetoken.TokenType == TTokenType.ttSemicolon) {
                        this.gCurrentSqlStatement.SourceTokenList.Add(asourcetoken);
                        this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                        this.gSt = TLzFindSqlstateType.stNormal;
                    }
                    else {
                        this.gCurrentSqlStatement.SourceTokenList.Add(asourcetoken);
                    }
                    break;
                case TLzFindSqlstateType.stNormal:
                    // Codes 257 to 260 and ';' between statements attach to the statement emitted
                    // last, or to nothing before the first, and never start a statement.
                    if (asourcetoken.TokenCode == 258 
                        || asourcetoken.TokenCode == 257 
                        || asourcetoken.TokenCode == 259 
                        || asourcetoken.TokenCode == 260 
                        || asourcetoken.TokenType == TTokenType.ttSemicolon) {
                        if (this.gCurrentSqlStatement != null) {
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        }

                        // A ';' right after another ';' becomes a code-258 ttDoublehyphenComment,
                        // so no empty statement is created; it stays attached to the previous
                        // statement.
                        if (prettytoken != null 
                            && asourcetoken.TokenType == TTokenType.ttSemicolon 
                            && prettytoken.TokenType == TTokenType.ttSemicolon) {
                            asourcetoken.TokenType = TTokenType.ttDoublehyphenComment;
                            asourcetoken.TokenCode = 258;
                        }
                    }
                    else if (asourcetoken.TokenCode == 273) {
                        this.gSt = TLzFindSqlstateType.stSqlplus;
                        this.gCurrentSqlStatement = new TSqlplusCmdStatement(this.FDbVendor);
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                    }
                    else {
                        // isSql returns either a fresh statement starting at this token or null,
                        // which records a tokenizer error below.
                        this.gCurrentSqlStatement = this.SqlCmds.isSql(
                            asourcetoken, 
                            this.DbVendor, 
                            this.gSt, 
                            this.gCurrentSqlStatement);
                        if (this.gCurrentSqlStatement != null) {
                            if (lzbasetype.IsSqlStatementTypeInArray2(
                                    this.gCurrentSqlStatement.SqlStatementType, 
                                    eb.lcPlsqlTypes)) {
                                this.gSt = TLzFindSqlstateType.stStoredProcedure;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                _nlevel = 0;
                                // Level 0 takes its kind from the statement type; a package where
                                // searchToken(527, 5) finds a token counts as a body, and a block
                                // whose first token has code 351 is a begin block rather than a
                                // declare block.
                                switch (this.gCurrentSqlStatement.SqlStatementType) {
                                case TSqlStatementType.sstplsql_createprocedure:
                                    _nposi[_nlevel] = Tstored_procedure_type.spt_procedure;
                                    break;
                                case TSqlStatementType.sstplsql_createfunction:
                                    _nposi[_nlevel] = Tstored_procedure_type.spt_function;
                                    break;
                                case TSqlStatementType.sstplsql_createpackage:
                                    _nposi[_nlevel] = Tstored_procedure_type.spt_package_spec;
                                    if (asourcetoken.searchToken(527, 5) != null) {
                                        _nposi[_nlevel] = Tstored_procedure_type.spt_package_body;
                                    }
                                    break;
                                case TSqlStatementType.sstplsql_block:
                                    _nposi[_nlevel] = Tstored_procedure_type.spt_block_with_declare;
                                    // Only the token that started the statement is tested here.
                                    if (asourcetoken.TokenCode == 351) {
                                        _nposi[_nlevel] = Tstored_procedure_type.spt_block_with_begin;
                                    }
                                    break;
                                default:
                                    _nposi[_nlevel] = Tstored_procedure_type.spt_others;
                                    break;
                                }

                                // Starting status by kind: a begin block goes straight to body
                                // counting, a declare block to sps_is_as, spt_others straight to
                                // sps_bodyend, and procedures, functions and packages to
                                // sps_start.
                                Tstored_procedure_type firstType = _nposi[0];
                                if (firstType == Tstored_procedure_type.spt_block_with_begin) {
                                    b_invalidhint = false;
                                    c_nstat[0] = Tstored_procedure_status.sps_body;
                                }
                                else if (firstType == Tstored_procedure_type.spt_block_with_declare) {
                                    b_invalidhint = false;
                                    c_nstat[0] = Tstored_procedure_status.sps_is_as;
                                }
                                else if (firstType == Tstored_procedure_type.spt_others) {
                                    b_invalidhint = true;
                                    c_nstat[0] = Tstored_procedure_status.sps_bodyend;
                                }
                                else {
                                    b_invalidhint = false;
                                    c_nstat[0] = Tstored_procedure_status.sps_start;
                                }

                                // Begin blocks and packages start owing one closing code-313
                                // token, since their opening token was consumed here and never
                                // passes through the counting states.
                                a_erec[_nlevel] = 0;
                                if (_nposi[0] == Tstored_procedure_type.spt_block_with_begin 
                                    || _nposi[0] == Tstored_procedure_type.spt_package_spec 
                                    || _nposi[0] == Tstored_procedure_type.spt_package_body) {
                                    a_erec[_nlevel] = 1;
                                }
                            }
                            else {
                                // Any other recognized statement is plain SQL, ending at ';' or
                                // just before a sqlplus command.
                                this.gSt = TLzFindSqlstateType.stSql;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            }
                        }

                        if (this.gCurrentSqlStatement == null) {
                            this.AddTokenizeError(asourcetoken);
                        }
                    }
                    break;
                case TLzFindSqlstateType.stSqlplus:
                    // A sqlplus command ends with the first token not flagged insqlpluscmd; that
                    // token is still added to the command before it is emitted.
                    if (asourcetoken.insqlpluscmd) {
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                    }
                    else {
                        this.gSt = TLzFindSqlstateType.stNormal;
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                    }
                    break;
                case TLzFindSqlstateType.stSql:
                    // SemiColonEnded records the ';' that ended the statement.
                    if (asourcetoken.TokenType == TTokenType.ttSemicolon) {
                        this.gSt = TLzFindSqlstateType.stNormal;
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        this.gCurrentSqlStatement.SemiColonEnded = asourcetoken;
                        this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                    }
                    else if (this.FSourceTokenList.SqlplusAfterCurToken()) {
                        // Without a ';', the statement also ends when SqlplusAfterCurToken reports
                        // a sqlplus command after the current token, so that command becomes a
                        // statement of its own.
                        this.gSt = TLzFindSqlstateType.stNormal;
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                    }
                    else {
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                    }
                    break;
                case TLzFindSqlstateType.stStoredProcedure:
                    // Tokens are added here for every status except sps_bodyend, whose branches
                    // add the token themselves because a '/' or '.' goes into a new statement.
                    if (c_nstat[_nlevel] != Tstored_procedure_status.sps_bodyend) {
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                    }

                    switch (c_nstat[_nlevel]) {
                    case Tstored_procedure_status.sps_start:
                        // In sps_start, codes 341 and 526 move to sps_is_as, except on a nested
                        // level of a package spec.
                        if (asourcetoken.TokenCode == 341 || asourcetoken.TokenCode == 526) {
                            if (_nposi[0] != Tstored_procedure_type.spt_package_spec || _nlevel <= 0) {
                                c_nstat[_nlevel] = Tstored_procedure_status.sps_is_as;
                            }
                        }
                        else if (asourcetoken.TokenCode == 351) {
                            // A code-351 token in sps_start closes a nested header by returning to
                            // the parent level and starts body counting there.
                            if (_nlevel > 0) {
                                _nlevel--;
                            }

                            c_nstat[_nlevel] = Tstored_procedure_status.sps_body;
                        }
                        else if (asourcetoken.TokenCode == 313) {
                            // A code-313 token ending a nested header inside a package that still
                            // owes one end closes the package: the parent level goes to
                            // sps_bodyend.
                            if (_nlevel > 0 
                                && a_erec[_nlevel - 1] == 1 
                                && (_nposi[_nlevel - 1] == Tstored_procedure_type.spt_package_body 
                                    || _nposi[_nlevel - 1] == Tstored_procedure_type.spt_package_spec)) {
                                _nlevel--;
                                c_nstat[_nlevel] = Tstored_procedure_status.sps_bodyend;
                            }
                        }
                        else if (asourcetoken.TokenCode == 477 || asourcetoken.TokenCode == 478) {
                            // Codes 477 or 478 on a nested level that has opened nothing yet
                            // restart that same level at sps_start; the decrement and increment
                            // leave _nlevel unchanged.
                            if (_nlevel > 0 
                                && a_erec[_nlevel] == 0 
                                && c_nstat[_nlevel - 1] == Tstored_procedure_status.sps_is_as) {
                                _nlevel--;
                                _nlevel++;
                                a_erec[_nlevel] = 0;
                                c_nstat[_nlevel] = Tstored_procedure_status.sps_start;
                            }
                        }
                        break;
                    case Tstored_procedure_status.sps_is_as:
                        // In sps_is_as, codes 477 and 478 open a nested level; beyond 1023 the
                        // level is dropped again and the splitter switches to stError.
                        if (asourcetoken.TokenCode == 477 || asourcetoken.TokenCode == 478) {
                            _nlevel++;
                            a_erec[_nlevel] = 0;
                            c_nstat[_nlevel] = Tstored_procedure_status.sps_start;
                            if (_nlevel > 1023) {
                                this.gSt = TLzFindSqlstateType.stError;
                                _nlevel--;
                            }
                        }
                        else if (asourcetoken.TokenCode == 351) {
                            // Code 351 opens the body and counts one block, except at level 0 of a
                            // package, which already owes its end.
                            if (!(_nlevel == 0 
                                && (_nposi[_nlevel] == Tstored_procedure_type.spt_package_body 
                                    || _nposi[_nlevel] == Tstored_procedure_type.spt_package_spec))) {
                                a_erec[_nlevel] += 1;
                            }

                            c_nstat[_nlevel] = Tstored_procedure_status.sps_body;
                        }
                        else if (asourcetoken.TokenCode == 313 
                            && _nlevel == 0 
                            && a_erec[_nlevel] == 1) {
                            // At level 0 of a package owing exactly one end, code 313 closes the
                            // package and clears the count.
                            if (_nposi[_nlevel] == Tstored_procedure_type.spt_package_body 
                                || _nposi[_nlevel] == Tstored_procedure_type.spt_package_spec) {
                                c_nstat[_nlevel] = Tstored_procedure_status.sps_bodyend;
                                a_erec[_nlevel]--;
                            }
                        }
                        break;
                    // Body counting. Example from sps_is_as: 351 gives a_erec 1, an inner 351
                    // makes 2, a 313 makes 1, and the last 313 makes 0; at level 0 that means
                    // sps_bodyend, on a nested level it returns to the parent's sps_is_as so more
                    // declarations can follow.
                    case Tstored_procedure_status.sps_body:
                        if (asourcetoken.TokenCode == 351) {
                            a_erec[_nlevel] += 1;
                        }
                        else if (asourcetoken.TokenCode == 305) {
                            // Codes 305, 316 and 490 count as an opening only when
                            // searchToken(313, -1) returns null.
                            if (asourcetoken.searchToken(313, -1) == null) {
                                a_erec[_nlevel] += 1;
                            }
                        }
                        else if (asourcetoken.TokenCode == 316) {
                            if (asourcetoken.searchToken(313, -1) == null) {
                                a_erec[_nlevel] += 1;
                            }
                        }
                        else if (asourcetoken.TokenCode == 490) {
                            if (asourcetoken.searchToken(313, -1) == null) {
                                a_erec[_nlevel] += 1;
                            }
                        }
                        else if (asourcetoken.TokenCode == 313) {
                            a_erec[_nlevel]--;
                            if (a_erec[_nlevel] == 0) {
                                if (_nlevel == 0) {
                                    c_nstat[_nlevel] = Tstored_procedure_status.sps_bodyend;
                                }
                                else {
                                    _nlevel--;
                                    c_nstat[_nlevel] = Tstored_procedure_status.sps_is_as;
                                }
                            }
                        }
                        break;
                    // After the body: a '/' with code 273 ends the statement and becomes a
                    // statement of its own; a '.' with line breaks on both sides does the same;
                    // with b_invalidhint false, a token for which searchToken finds code 479, 477
                    // or 478 at offset 1 is the last of the statement; anything else is added.
                    case Tstored_procedure_status.sps_bodyend:
                        if (asourcetoken.TokenType == TTokenType.ttDiv 
                            && asourcetoken.TokenCode == 273) {
                            // The '/' is kept out of the unit: it is emitted separately, marked
                            // tsIgnoreByYacc and typed ttSTMT_DELIMITER.
                            asourcetoken.TokenStatus = TTokenStatus.tsIgnoreByYacc;
                            this.gSt = TLzFindSqlstateType.stNormal;
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                            this.gCurrentSqlStatement = new TSqlplusCmdStatement(this.FDbVendor);
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            asourcetoken.TokenType = TTokenType.ttSTMT_DELIMITER;
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                        }
                        else if (asourcetoken.TokenType == TTokenType.ttDot 
                            && this.FSourceTokenList.ReturnAfterCurToken(false) 
                            && this.FSourceTokenList.ReturnBeforeCurToken()) {
                            // A '.' counts here only when both ReturnAfterCurToken(false) and
                            // ReturnBeforeCurToken hold for it.
                            asourcetoken.TokenStatus = TTokenStatus.tsIgnoreByYacc;
                            this.gSt = TLzFindSqlstateType.stNormal;
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                            this.gCurrentSqlStatement = new TSqlplusCmdStatement(this.FDbVendor);
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                        }
                        else if (asourcetoken.searchToken(479, 1) != null && !b_invalidhint) {
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            this.gSt = TLzFindSqlstateType.stNormal;
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                        }
                        else if (asourcetoken.searchToken(477, 1) != null && !b_invalidhint) {
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            this.gSt = TLzFindSqlstateType.stNormal;
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                        }
                        else if (asourcetoken.searchToken(478, 1) != null && !b_invalidhint) {
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            this.gSt = TLzFindSqlstateType.stNormal;
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                        }
                        else {
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        }
                        break;
                    }

                    // Any code-273 token left in a stored unit gets back its keyword code, or 264
                    // when TLzLexerOracle.IsKeyword does not know its text. This also runs for a
                    // '/' that ended the unit above, after it was emitted; its TokenType and
                    // tsIgnoreByYacc status stay.
                    if (asourcetoken.TokenCode == 273) {
                        if (TLzLexerOracle.IsKeyword(
                            TLzLexerOracle.vd.hwl, 
                            asourcetoken.SourceCode, 
                            ref keywordCode)) {
                            asourcetoken.TokenCode = lzbasetype.getRealTokenCode(keywordCode);
                        }
                        else {
                            asourcetoken.TokenCode = 264;
                        }
                    }
                    break;
                }
            }

            // A statement still open at end of input is emitted; in stNormal the last one was
            // emitted already.
            if (this.gCurrentSqlStatement != null) {
                if (this.gSt == TLzFindSqlstateType.stSqlplus 
                    || this.gSt == TLzFindSqlstateType.stSql 
                    || this.gSt == TLzFindSqlstateType.stStoredProcedure 
                    || this.gSt == TLzFindSqlstateType.stError) {
                    this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                }
            }

            // The result is the error count, not the number of statements.
            return this.ErrorCount;
        }

        /// <summary>
        /// DbVDB2 splitter: the DbVOracle states without the nesting arrays. Types in
        /// ec.lcdb2spTypes run in stStoredProcedure, ending at the first ';' until a code-351 token
        /// appears and afterwards only at a token whose last character is the delimiter.
        /// </summary>
        protected internal int DoDB2GetRawSqlStatements() {
            this.gCurrentSqlStatement = null;
            this.gSt = TLzFindSqlstateType.stNormal;
            int keywordCode = 0;
            int count = this.FSourceTokenList.Count();
            for (int I = 0; I < count; I++) {
                TSourceToken asourcetoken = this.FSourceTokenList[I];
                this.FSourceTokenList.Curpos = I;
                switch (this.gSt) {
                case TLzFindSqlstateType.stError:
                    if (asourcetoken.TokenType == TTokenType.ttSemicolon) {
                        this.gCurrentSqlStatement.SourceTokenList.Add(asourcetoken);
                        this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                        this.gSt = TLzFindSqlstateType.stNormal;
                    }
                    else {
                        this.gCurrentSqlStatement.SourceTokenList.Add(asourcetoken);
                    }
                    break;
                case TLzFindSqlstateType.stNormal:
                    if (asourcetoken.TokenCode == 258 
                        || asourcetoken.TokenCode == 257 
                        || asourcetoken.TokenCode == 259 
                        || asourcetoken.TokenCode == 260 
                        || asourcetoken.TokenType == TTokenType.ttSemicolon) {
                        if (this.gCurrentSqlStatement != null) {
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        }
                    }
                    else if (asourcetoken.TokenCode == 273) {
                        this.gSt = TLzFindSqlstateType.stSqlplus;
                        this.gCurrentSqlStatement = new TSqlplusCmdStatement(this.FDbVendor);
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                    }
                    else {
                        this.gCurrentSqlStatement = this.SqlCmds.isSql(
                            asourcetoken, 
                            this.DbVendor, 
                            this.gSt, 
                            this.gCurrentSqlStatement);
                        if (this.gCurrentSqlStatement != null) {
                            if (lzbasetype.IsSqlStatementTypeInArray2(
                                    this.gCurrentSqlStatement.SqlStatementType, 
                                    ec.lcdb2spTypes)) {
                                this.gSt = TLzFindSqlstateType.stStoredProcedure;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                // Only procedures, functions and triggers reset CurDelimiterChar
                                // to ';'; other stored unit types keep whatever value it last had.
                                if (this.gCurrentSqlStatement.SqlStatementType == TSqlStatementType.sstDb2CreateProcedure 
                                    || this.gCurrentSqlStatement.SqlStatementType == TSqlStatementType.sstDb2Createfunction 
                                    || this.gCurrentSqlStatement.SqlStatementType == TSqlStatementType.sstDb2CreateTrigger) {
                                    this.CurDelimiterChar = ';';
                                }
                            }
                            else {
                                this.gSt = TLzFindSqlstateType.stSql;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            }
                        }

                        if (this.gCurrentSqlStatement == null) {
                            this.AddTokenizeError(asourcetoken);
                        }
                    }
                    break;
                case TLzFindSqlstateType.stSqlplus:
                    if (asourcetoken.insqlpluscmd) {
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                    }
                    else {
                        this.gSt = TLzFindSqlstateType.stNormal;
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                    }
                    break;
                case TLzFindSqlstateType.stSql:
                    if (asourcetoken.TokenType == TTokenType.ttSemicolon) {
                        this.gSt = TLzFindSqlstateType.stNormal;
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        this.gCurrentSqlStatement.SemiColonEnded = asourcetoken;
                        this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                    }
                    else {
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                    }
                    break;
                case TLzFindSqlstateType.stStoredProcedure:
                    // The first code-351 token switches to DelimiterChar ('@' by default here);
                    // until then the header ends at the first ';'.
                    if (this.CurDelimiterChar != this.DelimiterChar 
                        && asourcetoken.TokenCode == 351) {
                        this.CurDelimiterChar = this.DelimiterChar;
                    }

                    if (this.CurDelimiterChar == ';') {
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        if (asourcetoken.TokenType == TTokenType.ttSemicolon) {
                            this.gSt = TLzFindSqlstateType.stNormal;
                            // In ';' mode the ending ';' is stored in _semicolon, where the stSql
                            // branch uses SemiColonEnded.
                            this.gCurrentSqlStatement._semicolon = asourcetoken;
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                        }
                    }
                    else {
                        // gotch is the token's last character, or a space for empty text. Example:
                        // a single-character token "@" is the delimiter itself; a token "end@"
                        // also ends the statement, and when "end" is a keyword for TLzLexerdb2 its
                        // code replaces the token's.
                        char gotch;
                        string tokenText = asourcetoken.AsText;
                        if ((tokenText?.Length ?? 0) == 1) {
                            gotch = asourcetoken.AsText[0];
                        }
                        else if ((tokenText?.Length ?? 0) > 1) {
                            gotch = tokenText[tokenText.Length - 1];
                        }
                        else {
                            gotch = ' ';
                        }

                        if (gotch == this.CurDelimiterChar) {
                            if ((tokenText?.Length ?? 0) > 1) {
                                string tmpstr = 
                                    DelphiSystem.CopyString(tokenText, 1, tokenText.Length - 1);
                                if (TLzLexerdb2.IsKeyword(
                                    TLzLexerdb2.arm.ism, 
                                    tmpstr, 
                                    ref keywordCode)) {
                                    asourcetoken.TokenCode = lzbasetype.getRealTokenCode(keywordCode);
                                }
                            }
                            else {
                                // A delimiter token of exactly one character is recorded in
                                // _semicolon.
                                this.gCurrentSqlStatement._semicolon = asourcetoken;
                            }

                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            this.gSt = TLzFindSqlstateType.stNormal;
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                        }
                        else {
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        }
                    }
                    break;
                }
            }

            if (this.gCurrentSqlStatement != null) {
                if (this.gSt == TLzFindSqlstateType.stSqlplus 
                    || this.gSt == TLzFindSqlstateType.stSql 
                    || this.gSt == TLzFindSqlstateType.stStoredProcedure 
                    || this.gSt == TLzFindSqlstateType.stError) {
                    this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                }
            }

            return this.ErrorCount;
        }

        /// <summary>
        /// DbVMysql splitter: like the DbVDB2 one without sqlplus states. Every type in
        /// ed.lcMySQLspTypes starts with ';' as its delimiter and switches to DelimiterChar ('$' by
        /// default) at the first code-351 token.
        /// </summary>
        protected internal int DoMySQLGetRawSqlStatements() {
            int keywordCode = 0;
            this.gCurrentSqlStatement = null;
            this.gSt = TLzFindSqlstateType.stNormal;
            int count = this.FSourceTokenList.Count();
            for (int I = 0; I < count; I++) {
                TSourceToken asourcetoken = this.FSourceTokenList[I];
                this.FSourceTokenList.Curpos = I;
                switch (this.gSt) {
                case TLzFindSqlstateType.stNormal:
                    if (asourcetoken.TokenCode == 258 
                        || asourcetoken.TokenCode == 257 
                        || asourcetoken.TokenCode == 259 
                        || asourcetoken.TokenCode == 260 
                        || asourcetoken.TokenType == TTokenType.ttSemicolon) {
                        if (this.gCurrentSqlStatement != null) {
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        }
                    }
                    else {
                        this.gCurrentSqlStatement = this.SqlCmds.isSql(
                            asourcetoken, 
                            this.DbVendor, 
                            this.gSt, 
                            this.gCurrentSqlStatement);
                        if (this.gCurrentSqlStatement != null) {
                            if (lzbasetype.IsSqlStatementTypeInArray2(
                                    this.gCurrentSqlStatement.SqlStatementType, 
                                    ed.lcMySQLspTypes)) {
                                this.gSt = TLzFindSqlstateType.stStoredProcedure;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                this.CurDelimiterChar = ';';
                            }
                            else {
                                this.gSt = TLzFindSqlstateType.stSql;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            }
                        }

                        if (this.gCurrentSqlStatement == null) {
                            this.AddTokenizeError(asourcetoken);
                        }
                    }
                    break;
                case TLzFindSqlstateType.stSql:
                    if (asourcetoken.TokenType == TTokenType.ttSemicolon) {
                        this.gSt = TLzFindSqlstateType.stNormal;
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        this.gCurrentSqlStatement.SemiColonEnded = asourcetoken;
                        this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                    }
                    else {
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                    }
                    break;
                case TLzFindSqlstateType.stStoredProcedure:
                    if (this.CurDelimiterChar != this.DelimiterChar 
                        && asourcetoken.TokenCode == 351) {
                        this.CurDelimiterChar = this.DelimiterChar;
                    }

                    if (this.CurDelimiterChar == ';') {
                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        if (asourcetoken.TokenType == TTokenType.ttSemicolon) {
                            this.gSt = TLzFindSqlstateType.stNormal;
                            // Here the ending ';' is recorded in SemiColonEnded.
                            this.gCurrentSqlStatement.SemiColonEnded = asourcetoken;
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                        }
                    }
                    else {
                        char gotch;
                        string tokenText = asourcetoken.AsText;
                        if ((tokenText?.Length ?? 0) == 1) {
                            gotch = asourcetoken.AsText[0];
                        }
                        else if ((tokenText?.Length ?? 0) > 1) {
                            gotch = tokenText[tokenText.Length - 1];
                        }
                        else {
                            gotch = ' ';
                        }

                        // A lone delimiter token becomes a tsIgnoreByYacc token typed as a comment
                        // so the parser skips it; a longer token ending in the delimiter gets the
                        // keyword code of its text without that last character.
                        if (gotch == this.CurDelimiterChar) {
                            if ((tokenText?.Length ?? 0) > 1) {
                                string tmpstr = 
                                    DelphiSystem.CopyString(tokenText, 1, tokenText.Length - 1);
                                if (TLzLexerMySQL.IsKeyword(
                                    TLzLexerMySQL.afp.igq, 
                                    tmpstr, 
                                    ref keywordCode)) {
                                    asourcetoken.TokenCode = lzbasetype.getRealTokenCode(keywordCode);
                                }
                            }
                            else {
                                asourcetoken.TokenStatus = TTokenStatus.tsIgnoreByYacc;
                                asourcetoken.TokenType = TTokenType.ttDoublehyphenComment;
                            }

                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            this.gSt = TLzFindSqlstateType.stNormal;
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                        }
                        else {
                            // In delimiter mode a ';' still ends the unit when the solid token
                            // before it has code 313, so a body closed that way needs no
                            // DelimiterChar after it.
                            if (asourcetoken.TokenType == TTokenType.ttSemicolon) {
                                TSourceToken endSpToken = 
                                    asourcetoken.Container.NextSolidToken(
                                        asourcetoken, 
                                        -1, 
                                        false);
                                if (endSpToken != null 
                                    && endSpToken.TokenCode == 313) {
                                    this.gSt = TLzFindSqlstateType.stNormal;
                                    this.gCurrentSqlStatement.SemiColonEnded = asourcetoken;
                                    this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                    this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                                    // This break leaves the switch only; the for loop goes on with
                                    // the next token.
                                    break;
                                }
                            }

                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        }
                    }
                    break;
                case TLzFindSqlstateType.stError:
                    if (asourcetoken.TokenType == TTokenType.ttSemicolon) {
                        this.gCurrentSqlStatement.SourceTokenList.Add(asourcetoken);
                        this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                        this.gSt = TLzFindSqlstateType.stNormal;
                    }
                    else {
                        this.gCurrentSqlStatement.SourceTokenList.Add(asourcetoken);
                    }
                    break;
                }
            }

            // No stSqlplus state exists here, so only stSql, stStoredProcedure and stError are
            // flushed.
            if (this.gCurrentSqlStatement != null) {
                if (this.gSt == TLzFindSqlstateType.stSql 
                    || this.gSt == TLzFindSqlstateType.stStoredProcedure 
                    || this.gSt == TLzFindSqlstateType.stError) {
                    this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                }
            }

            return this.ErrorCount;
        }

        /// <summary>
        /// Maps a newly started statement's type to the next state: 40 to 45 start a stored unit,
        /// sstMssqlGo returns to stNormal, 207 and 208 start stTryCatch with the level reset, and
        /// every other type is plain SQL.
        /// </summary>
        private void SetMssqlStateAfterNewStatement(ref int _tryblocklevel) {
            TSqlStatementType newType = this.gCurrentSqlStatement.SqlStatementType;
            if ((ushort)newType >= 40 && (ushort)newType < 46) {
                this.gSt = TLzFindSqlstateType.stStoredProcedure;
            }
            else if (newType == TSqlStatementType.sstMssqlGo) {
                this.gSt = TLzFindSqlstateType.stNormal;
            }
            else if ((ushort)newType >= 207 && (ushort)newType < 209) {
                this.gSt = TLzFindSqlstateType.stTryCatch;
                _tryblocklevel = 0;
            }
            else {
                this.gSt = TLzFindSqlstateType.stSql;
            }
        }

        /// <summary>
        /// Emits the current statement, then emits goStatement holding only this token as a
        /// separate statement, and returns to stNormal.
        /// </summary>
        private void EmitAndStartGoStatement(TCustomSqlStatement goStatement, TSourceToken asourcetoken) {
            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
            this.gCurrentSqlStatement = goStatement;
            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
            this.gSt = TLzFindSqlstateType.stNormal;
        }

        /// <summary>
        /// DbVMssql splitter, also used for DbVAccess and vendors without their own. isSql runs on
        /// every token not skipped in body mode, so acustomstatement is the statement that could
        /// start here; each state adopts it, emits the current statement first, or frees it.
        /// Statements end at ';', at a new start, at a go statement, or when block levels close.
        /// </summary>
        protected internal int DoMssqlGetRawSqlStatements() {
            int get = -1;
            if (FSqlStatements != null) {
                FSqlStatements.Clear();
            }

            if (FSourceTokenList != null) {
                this.gCurrentSqlStatement = null;
                this.gSt = TLzFindSqlstateType.stNormal;
                int _blockendlevel = 0;
                // _blockendlevel counts open levels in stBlock, _tryblocklevel nested stTryCatch
                // statements, and _beginendlevel the 316/313 nesting seen in stSql.
                int _tryblocklevel = 0;
                TSourceToken prettytoken = null;
                TSourceToken asourcetoken = null;
                int _beginendlevel = 0;
                int count = this.FSourceTokenList.Count();
                for (int I = 0; I < count; I++) {
                    // prettytoken is the previous solid token; the double ';' test and the
                    // stTryCatch end test read it.
                    if (u_nodes.IsSolidToken(asourcetoken)) {
                        prettytoken = asourcetoken;
                    }

                    asourcetoken = this.FSourceTokenList[I];
                    this.FSourceTokenList.Curpos = I;
                    // Tokens the tokenizer marked tsIgnoredByGetRawStatement go straight into the
                    // current statement, which must therefore exist already.
                    if (asourcetoken.TokenStatus 
                        == TTokenStatus.tsIgnoredByGetRawStatement) {
                        this.gCurrentSqlStatement.SourceTokenList.Add(asourcetoken);
                        continue;
                    }

                    // Inside a stored unit body only codes 463, 307 and 426 are offered to isSql;
                    // every other token is appended without recognition.
                    if (this.gSt == TLzFindSqlstateType.stStoredProcedureBody 
                        && asourcetoken.TokenCode != 463 
                        && asourcetoken.TokenCode != 307 
                        && asourcetoken.TokenCode != 426) {
                        this.gCurrentSqlStatement.SourceTokenList.Add(asourcetoken);
                        continue;
                    }

                    TCustomSqlStatement acustomstatement = 
                        this.SqlCmds.isSql(
                            asourcetoken, 
                            this.DbVendor, 
                            this.gSt, 
                            this.gCurrentSqlStatement);

                    switch (this.gSt) {
                    case TLzFindSqlstateType.stError:
                        // Unlike the other splitters, an error statement also ends as soon as a
                        // new statement is recognized, which then continues in stSql.
                        if (acustomstatement != null) {
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                            this.gCurrentSqlStatement = acustomstatement;
                            this.gCurrentSqlStatement.SourceTokenList.Add(asourcetoken);
                            this.gSt = TLzFindSqlstateType.stSql;
                        }
                        else if (asourcetoken.TokenType == TTokenType.ttSemicolon) {
                            this.gCurrentSqlStatement.SourceTokenList.Add(asourcetoken);
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                            this.gSt = TLzFindSqlstateType.stNormal;
                        }
                        else {
                            this.gCurrentSqlStatement.SourceTokenList.Add(asourcetoken);
                        }
                        break;
                    case TLzFindSqlstateType.stNormal:
                        if (asourcetoken.TokenCode == 258 
                            || asourcetoken.TokenCode == 257 
                            || asourcetoken.TokenCode == 259 
                            || asourcetoken.TokenCode == 260 
                            || asourcetoken.TokenType == TTokenType.ttSemicolon) {
                            if (this.gCurrentSqlStatement != null) {
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            }

                            // A ';' at the very start of input, or right after another ';',
                            // becomes a code-258 comment token.
                            if (asourcetoken.TokenType == TTokenType.ttSemicolon 
                                && (prettytoken == null 
                                    || prettytoken.TokenType == TTokenType.ttSemicolon)) {
                                asourcetoken.TokenType = TTokenType.ttDoublehyphenComment;
                                asourcetoken.TokenCode = 258;
                            }
                        }
                        else {
                            this.gCurrentSqlStatement = acustomstatement;
                            if (this.gCurrentSqlStatement != null) {
                                TSqlStatementType newType = 
                                    this.gCurrentSqlStatement.SqlStatementType;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                // Same mapping as SetMssqlStateAfterNewStatement, except that a go
                                // statement is emitted at once since it holds a single token.
                                if ((ushort)newType >= 40 && (ushort)newType < 46) {
                                    this.gSt = TLzFindSqlstateType.stStoredProcedure;
                                }
                                else if (newType == TSqlStatementType.sstMssqlGo) {
                                    this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                                    this.gSt = TLzFindSqlstateType.stNormal;
                                }
                                else if ((ushort)newType >= 207 && (ushort)newType < 209) {
                                    this.gSt = TLzFindSqlstateType.stTryCatch;
                                    _tryblocklevel = 0;
                                }
                                else {
                                    this.gSt = TLzFindSqlstateType.stSql;
                                }
                            }
                            else if (asourcetoken.TokenCode == 351) {
                                // Code 351 with no recognized statement starts a TMssqlBlock in
                                // stBlock.
                                this.gCurrentSqlStatement = new TMssqlBlock(this.FDbVendor);
                                this.gCurrentSqlStatement.SqlStatementType = TSqlStatementType.sstMssqlBlock;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                this.gSt = TLzFindSqlstateType.stBlock;
                            }
                            else if (this.SqlStatements.Count() == 0) {
                                // An unrecognized token at the start of input, or right after a go
                                // statement, starts a TMssqlExecute marked metNoExecKeyword;
                                // anywhere else it becomes a tokenizer error.
                                this.gSt = TLzFindSqlstateType.stSql;
                                this.gCurrentSqlStatement = new TMssqlExecute(this.FDbVendor);
                                ((TMssqlExecute)this.gCurrentSqlStatement).ExecType = 
                                    TLzMssqlExecType.metNoExecKeyword;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            }
                            else if (this.SqlStatements[this.SqlStatements.Count() - 1].SqlStatementType 
                                == TSqlStatementType.sstMssqlGo) {
                                this.gSt = TLzFindSqlstateType.stSql;
                                this.gCurrentSqlStatement = new TMssqlExecute(this.FDbVendor);
                                ((TMssqlExecute)this.gCurrentSqlStatement).ExecType = 
                                    TLzMssqlExecType.metNoExecKeyword;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            }

                            if (this.gCurrentSqlStatement == null) {
                                this.AddTokenizeError(asourcetoken);
                            }
                        }
                        break;
                    case TLzFindSqlstateType.stBlock: {
                        // Inside a block only a go statement interrupts; other candidates are
                        // freed and their tokens belong to the block.
                        if (acustomstatement != null) {
                            if (acustomstatement.SqlStatementType == TSqlStatementType.sstMssqlGo) {
                                this.EmitAndStartGoStatement(acustomstatement, asourcetoken);
                            }
                            else {
                                acustomstatement.Free();
                                acustomstatement = null;
                            }
                        }

                        // EmitAndStartGoStatement leaves stBlock, so the go token is not added to
                        // the block as well.
                        if (this.gSt != TLzFindSqlstateType.stBlock) {
                            break;
                        }

                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        TSourceToken g_next;
                        // Code 351 raises the level unless the next solid token reads tran,
                        // transaction, distributed, dialog or conversation in any case, which open
                        // no level.
                        if (asourcetoken.TokenCode == 351) {
                            g_next = this.FSourceTokenList.NextSolidToken(I, 1, false);
                            if (g_next == null 
                                || !(lzbasetype.MySameText(g_next.AsText, "tran") 
                                    || lzbasetype.MySameText(g_next.AsText, "transaction") 
                                    || lzbasetype.MySameText(g_next.AsText, "distributed") 
                                    || lzbasetype.MySameText(g_next.AsText, "dialog") 
                                    || lzbasetype.MySameText(g_next.AsText, "conversation"))) {
                                _blockendlevel++;
                            }

                            break;
                        }

                        if (asourcetoken.TokenCode == 316) {
                            _blockendlevel++;
                            break;
                        }

                        // Only code 313 can close a level, and it is ignored when the next solid
                        // token has code 1049.
                        if (asourcetoken.TokenCode != 313) {
                            break;
                        }

                        g_next = this.FSourceTokenList.NextSolidToken(I, 1, false);
                        if (g_next != null && g_next.TokenCode == 1049) {
                            break;
                        }

                        // Example: the block's own 351 leaves the level at 0, an inner 351 makes
                        // 1, the inner 313 lowers it to 0, and the outer 313 finds 0 and ends the
                        // block.
                        if (_blockendlevel == 0) {
                            TSqlStatementType blockType = 
                                this.gCurrentSqlStatement.SqlStatementType;
                            // For statement types 46 and 47, a closing 313 followed by code 349,
                            // directly or after one ';', returns to stSql so the code-349 part
                            // stays in the same statement.
                            if ((ushort)blockType >= 46 && (ushort)blockType < 48 
                                && g_next != null) {
                                if (g_next.TokenCode == 349) {
                                    this.gSt = TLzFindSqlstateType.stSql;
                                }
                                else if (g_next.TokenType == TTokenType.ttSemicolon) {
                                    TSourceToken g_next2 =
                                        this.FSourceTokenList.NextSolidToken(
                                            g_next.posinlist, 
                                            1, 
                                            false);
                                    if (g_next2 != null && g_next2.TokenCode == 349) {
                                        this.gSt = TLzFindSqlstateType.stSql;
                                    }
                                }
                            }

                            if (this.gSt != TLzFindSqlstateType.stSql) {
                                this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                                this.gSt = TLzFindSqlstateType.stNormal;
                            }
                        }
                        else {
                            _blockendlevel--;
                        }
                        break;
                    }
                    case TLzFindSqlstateType.stTryCatch:
                        // Nested candidates of type 207 or 208 raise _tryblocklevel; every non-go
                        // candidate is freed.
                        if (acustomstatement != null) {
                            if (acustomstatement.SqlStatementType == TSqlStatementType.sstMssqlGo) {
                                this.EmitAndStartGoStatement(acustomstatement, asourcetoken);
                            }
                            else {
                                TSqlStatementType nestedType = acustomstatement.SqlStatementType;
                                if ((ushort)nestedType >= 207 && (ushort)nestedType < 209) {
                                    _tryblocklevel++;
                                }

                                acustomstatement.Free();
                                acustomstatement = null;
                            }
                        }

                        // After a go statement the state is stNormal and the token is already
                        // placed.
                        if (this.gSt != TLzFindSqlstateType.stTryCatch) {
                            break;
                        }

                        this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        // Code 456 or 462 right after a code-313 token ends the statement at level
                        // 0, or else closes one nested level.
                        if ((asourcetoken.TokenCode == 456 || asourcetoken.TokenCode == 462) 
                            && prettytoken != null 
                            && prettytoken.TokenCode == 313) {
                            if (_tryblocklevel == 0) {
                                this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                                this.gSt = TLzFindSqlstateType.stNormal;
                            }
                            else {
                                _tryblocklevel--;
                            }
                        }
                        break;
                    case TLzFindSqlstateType.stSql: {
                        // A ';' ends the statement, except in types 46 and 47 when the next solid
                        // token has code 349; it then stays inside.
                        if (asourcetoken.TokenType == TTokenType.ttSemicolon) {
                            bool hasAdded = false;
                            TSqlStatementType currentType = 
                                this.gCurrentSqlStatement.SqlStatementType;
                            if ((ushort)currentType >= 46 && (ushort)currentType < 48) {
                                TSourceToken currentColon2 = 
                                    this.FSourceTokenList.NextSolidToken(I, 1, false);
                                if (currentColon2 != null && currentColon2.TokenCode == 349) {
                                    this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                    hasAdded = true;
                                }
                            }

                            if (!hasAdded) {
                                this.gSt = TLzFindSqlstateType.stNormal;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                this.gCurrentSqlStatement.SemiColonEnded = asourcetoken;
                                this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                            }
                            break;
                        }

                        if (acustomstatement != null) {
                            if (acustomstatement.SqlStatementType == TSqlStatementType.sstMssqlGo) {
                                this.EmitAndStartGoStatement(acustomstatement, asourcetoken);
                                break;
                            }

                            TSqlStatementType currentType = 
                                this.gCurrentSqlStatement.SqlStatementType;
                            bool startNewStatement;
                            // Outside types 46 and 47 a candidate starts a new statement, except
                            // that sstMssqlCreateSchema absorbs every candidate and
                            // sstMssqlAlterQueue absorbs sstMssqlExec candidates.
                            if ((ushort)currentType < 46 || (ushort)currentType >= 48) {
                                if (currentType == TSqlStatementType.sstMssqlAlterQueue) {
                                    startNewStatement = 
                                        acustomstatement.SqlStatementType != TSqlStatementType.sstMssqlExec;
                                }
                                else {
                                    startNewStatement = 
                                        currentType != TSqlStatementType.sstMssqlCreateSchema;
                                }

                                // An absorbed candidate's token joins the current statement and
                                // the candidate object is freed.
                                if (!startNewStatement) {
                                    this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                    acustomstatement.Free();
                                    acustomstatement = null;
                                    break;
                                }
                            }
                            else {
                                // Inside types 46 and 47, a nested type 207 or 208 becomes part of
                                // the statement and switches to stBlock with one level open.
                                TSqlStatementType nestedType = acustomstatement.SqlStatementType;
                                if ((ushort)nestedType >= 207 && (ushort)nestedType < 209) {
                                    this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                    this.gSt = TLzFindSqlstateType.stBlock;
                                    _blockendlevel = 0;
                                    _blockendlevel++;
                                    acustomstatement.Free();
                                    acustomstatement = null;
                                    break;
                                }

                                // DummyTag 1, set when a level-0 code 349 was seen in sstMssqlIf
                                // or sstMssqlWhile, makes the next candidate part of this
                                // statement; the tag stays 1 only when that candidate is itself
                                // sstMssqlIf or sstMssqlWhile, so the candidate after any other
                                // one ends the statement.
                                if (this.gCurrentSqlStatement.DummyTag == 1) {
                                    this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                    if (acustomstatement.SqlStatementType == TSqlStatementType.sstMssqlIf 
                                        || acustomstatement.SqlStatementType == TSqlStatementType.sstMssqlWhile) {
                                        this.gCurrentSqlStatement.DummyTag = 1;
                                    }
                                    else {
                                        this.gCurrentSqlStatement.DummyTag = 0;
                                    }

                                    acustomstatement.Free();
                                    acustomstatement = null;
                                    break;
                                }
                            }

                            // Otherwise the current statement is emitted and the candidate takes
                            // over, its state chosen by SetMssqlStateAfterNewStatement.
                            this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                            this.gCurrentSqlStatement = acustomstatement;
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            this.SetMssqlStateAfterNewStatement(ref _tryblocklevel);
                            break;
                        }

                        // Code 351 inside sstMssqlIf or sstMssqlWhile starts block counting at
                        // level 0; after sstMssqlDeclare it ends the declare and starts a
                        // TMssqlBlock.
                        if (asourcetoken.TokenCode == 351) {
                            if (this.gCurrentSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlIf 
                                || this.gCurrentSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlWhile) {
                                this.gSt = TLzFindSqlstateType.stBlock;
                                _blockendlevel = 0;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            }
                            else if (this.gCurrentSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlDeclare) {
                                this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                                this.gCurrentSqlStatement = new TMssqlBlock(this.FDbVendor);
                                this.gCurrentSqlStatement.SqlStatementType = TSqlStatementType.sstMssqlBlock;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                this.gSt = TLzFindSqlstateType.stBlock;
                            }
                            else {
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            }
                        }
                        else if (asourcetoken.TokenCode == 316) {
                            // _beginendlevel counts code 316 against code 313, never below 0, and
                            // serves only the DummyTag test below.
                            _beginendlevel++;
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        }
                        else if (asourcetoken.TokenCode == 313) {
                            if (_beginendlevel > 0) {
                                _beginendlevel--;
                            }

                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        }
                        else if (asourcetoken.TokenCode == 349) {
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            if ((this.gCurrentSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlIf 
                                    || this.gCurrentSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlWhile) 
                                && _beginendlevel == 0) {
                                this.gCurrentSqlStatement.DummyTag = 1;
                            }
                        }
                        else {
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        }
                        break;
                    }
                    case TLzFindSqlstateType.stStoredProcedure:
                        // The first recognized statement in a stored unit header switches to body
                        // mode; the token is added once in that branch, and the state test below
                        // prevents a second add.
                        if (acustomstatement != null) {
                            if (acustomstatement.SqlStatementType == TSqlStatementType.sstMssqlGo) {
                                this.EmitAndStartGoStatement(acustomstatement, asourcetoken);
                            }
                            else {
                                this.gSt = TLzFindSqlstateType.stStoredProcedureBody;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                acustomstatement.Free();
                                acustomstatement = null;
                            }
                        }

                        if (this.gSt == TLzFindSqlstateType.stStoredProcedure) {
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                            // A code-351 token before that hands the unit to block counting, which
                            // ends it when the levels close.
                            if (asourcetoken.TokenCode == 351) {
                                this.gSt = TLzFindSqlstateType.stBlock;
                            }
                        }
                        break;
                    case TLzFindSqlstateType.stStoredProcedureBody:
                        if (acustomstatement != null) {
                            TSqlStatementType newType = acustomstatement.SqlStatementType;
                            // In body mode another stored unit type (40 to 45) ends the current
                            // unit, a go statement ends it too, and any other candidate is freed.
                            if ((ushort)newType >= 40 && (ushort)newType < 46) {
                                this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                                this.gCurrentSqlStatement = acustomstatement;
                                this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                                this.gSt = TLzFindSqlstateType.stStoredProcedure;
                            }
                            else if (newType == TSqlStatementType.sstMssqlGo) {
                                this.EmitAndStartGoStatement(acustomstatement, asourcetoken);
                            }
                            else {
                                acustomstatement.Free();
                                acustomstatement = null;
                            }
                        }

                        if (this.gSt == TLzFindSqlstateType.stStoredProcedureBody) {
                            this.gCurrentSqlStatement.AddTokenToList(asourcetoken);
                        }
                        break;
                    }
                }

                // An unfinished statement is emitted unless the splitter is back in stNormal.
                if (this.gCurrentSqlStatement != null 
                    && this.gSt != TLzFindSqlstateType.stNormal) {
                    this.DoOnGetRawSqlStatementEvent(this.gCurrentSqlStatement);
                }

                get = this.ErrorCount;
            }

            return get;
        }

        /// <summary>
        /// DbVMdx input: every token goes into one TSelectSqlStatement, and the result is always 0.
        /// </summary>
        protected internal int DoMdxGetRawSqlStatements() {
            int get = 0;
            if (FSqlStatements != null) {
                FSqlStatements.Clear();
            }

            if (FSourceTokenList != null) {
                gCurrentSqlStatement = new TSelectSqlStatement(DbVendor);
                int count = FSourceTokenList.Count();
                for (int k = 0; k < count; k++) {
                    TSourceToken sourceToken = FSourceTokenList[k];
                    FSourceTokenList.Curpos = k;
                    gCurrentSqlStatement.SourceTokenList.Add(sourceToken);
                }

                this.DoOnGetRawSqlStatementEvent(gCurrentSqlStatement);
            }

            return get;
        }

        /// <summary>
        /// The handler receives the type and the posinlist of the statement's first and last
        /// tokens, so with a handler set the statement must hold at least one token. The statement
        /// is then appended to FSqlStatements, given this parser as OwnerGSP, and handed the
        /// parser's current per-statement handlers.
        /// </summary>
        protected internal void DoOnGetRawSqlStatementEvent(TCustomSqlStatement pcsqlstatement) {
            if (this.get_OnGetRawSqlStatement() != null) {
                this.get_OnGetRawSqlStatement()(
                    this, 
                    pcsqlstatement.SqlStatementType, 
                    pcsqlstatement.SourceTokenList[0].posinlist, 
                    pcsqlstatement.SourceTokenList[
                        pcsqlstatement.SourceTokenList.Count() - 1].posinlist);
            }

            // The list now holds the statement; readsql and Dispose free what it holds.
            FSqlStatements.Add(pcsqlstatement);
            pcsqlstatement.OwnerGSP = this;
            pcsqlstatement.set_OnParserToken(this.get_OnParserToken());
            pcsqlstatement.set_OnBindVar(this.get_OnBindVar());
            pcsqlstatement.set_OnSqlVar(this.get_OnSqlVar());
            pcsqlstatement.set_OnParserTokenError(this.get_OnParserTokenError());
            pcsqlstatement.set_OnStatementField(this.get_OnStatementField());
            pcsqlstatement.set_OnStatementTable(this.get_OnStatementTable());
            pcsqlstatement.set_OnTableToken(this.get_OnTableToken());
            pcsqlstatement.set_OnFieldToken(this.get_OnFieldToken());
        }

        /// <summary>
        /// Returns 0 when nothing is written or the save succeeds, and 1 when saving throws, in
        /// which case FFormattedSqlText is replaced by the exception message. pIsPPError prepends a
        /// notice line and an empty line.
        /// </summary>
        protected internal int Writepptexttofile(bool pIsPPError) {
            int get = 0;
            string formattedFileName = FormattedSqlfilename;
            string tmpstr = "";
            string fullname = "";
            if ((formattedFileName?.Length ?? 0) != 0) {
                tmpstr = SysUtils.ExtractFilePath(formattedFileName);
                if ((tmpstr?.Length ?? 0) == 0) {
                    fullname = tmpstr + formattedFileName;
                }
                else {
                    fullname = formattedFileName;
                }

                if (pIsPPError) {
                    FFormattedSqlText.Text = 
                        "/* Formatted sql is not the same as original */" 
                        + lzbasetype.return_code 
                        + lzbasetype.return_code 
                        + FFormattedSqlText.Text;
                }

                try {
                    if (StreamCharSet == TLzStreamCharSet.lzcsUnicode) {
                        FFormattedSqlText.SaveToFile(fullname, System.Text.Encoding.Unicode);
                    }
                    else {
                        FFormattedSqlText.SaveToFile(fullname, System.Text.Encoding.Unicode);
                    }
                }
                catch (System.Exception e) {
                    DelphiSystem.CurrentException = e;
                    FFormattedSqlText.Clear();
                    FFormattedSqlText.Add(e.Message);
                    get = 1;
                    DelphiSystem.CurrentException = null;
                }
            }

            return get;
        }

        /// <summary>
        /// Saturating increment: 99 becomes 100, and 100 stays 100, so the caller's write to slot
        /// FErrorCount-1 reuses slot 99. Returns the new count.
        /// </summary>
        protected internal int IncErrorCount() {
            if (this.FErrorCount < 100) {
                this.FErrorCount++;
            }
            else {
                this.FErrorCount = 100;
            }

            int get = this.FErrorCount;
            return get;
        }

        protected internal void CheckSqlplusCmd(TCustomSqlStatement pSql) {
            if (this.FDbVendor == TDbVendor.DbVOracle 
                && pSql.SourceTokenList.Count() != 0) {
                TSourceToken pstls = pSql.SourceTokenList[0];
                if (DelphiSystem.fdl(lzbasetype.lzWideLowerCase(pstls.AsText), "a") == 0 
                    || DelphiSystem.fdl(lzbasetype.lzWideLowerCase(pstls.AsText), "c") == 0 
                    || DelphiSystem.fdl(lzbasetype.lzWideLowerCase(pstls.AsText), "i") == 0) {
                    pSql.SourceTokenList.NextSolidToken(1, 1, false);
                }
            }
        }

        /// <summary>
        /// DbVMysql, DbVAccess, DbVGeneric and any other vendor without a branch use
        /// DoCommonSQLTextToTokenList.
        /// </summary>
        protected internal void DoSQLTextToTokenList() {
            switch (this.FDbVendor) {
            case TDbVendor.DbVOracle:
                this.DoOracleSQLTextToTokenList();
                break;
            case TDbVendor.DbVDB2:
                this.DoDb2SQLTextToTokenList();
                break;
            case TDbVendor.DbVMssql:
                this.DoMssqlSQLTextToTokenList();
                break;
            case TDbVendor.DbVMdx:
                this.DoMdxTextToTokenList();
                break;
            default:
                this.DoCommonSQLTextToTokenList();
                break;
            }

            // AfterTokenlizer sees the complete token list before any splitting.
            if (this.get_AfterTokenlizer() != null) {
                this.get_AfterTokenlizer()(this, this.FSourceTokenList);
            }
        }

        /// <summary>
        /// Resets the error count, reads and splits the input through GetRawSqlStatements, then
        /// parses each statement and copies its errors. A negative read or split result is returned
        /// unchanged and nothing is parsed; otherwise the result is the total error count, at most
        /// 100.
        /// </summary>
        protected internal int DoParse(bool pIsFetchDBObject) {
            this.FErrorCount = 0;
            int result = this.GetRawSqlStatements();
            if (result >= 0) {
                int count = this.FSqlStatements.Count();
                for (int cnt = 0; cnt < count; cnt++) {
                    // ParseStatement gets null and false for every statement; a nonzero result
                    // alone is enough to copy the statement's errors.
                    int parseResult = this.FSqlStatements[cnt].ParseStatement(null, false);
                    if (parseResult != 0 
                        || this.FSqlStatements[cnt].ErrorCount > 0) {
                        this.CopyErrorMsg(this.FSqlStatements[cnt]);
                    }
                }

                result = this.ErrorCount;
            }

            return result;
        }

        /// <summary>
        /// Marks tokens up to pEndPos, clamped to the last index, whose code lies in 355 to 417 as
        /// ttObjDataType. For DbVGeneric a ttDBString token's text without its first and last
        /// characters is first looked up in the DbVMssql lexer's keyword table, which may replace
        /// tokenCode. Example: code 360 gives a1 = 5, inside 0 to 62, so it is marked.
        /// </summary>
        protected internal void FindDBObjectInSourceTokenList(int pEndPos) {
            if (this.FSourceTokenList.Count() != 0) {
                int n;
                // Example: with 10 tokens and pEndPos 50, n is 9; with pEndPos 4 only tokens 0 to
                // 4 are checked.
                if (this.FSourceTokenList.Count() <= pEndPos) {
                    n = this.FSourceTokenList.Count() - 1;
                }
                else {
                    n = pEndPos;
                }

                for (int pos = 0; pos <= n; pos++) {
                    TSourceToken a_pst = this.FSourceTokenList[pos];
                    int tokenCode = a_pst.TokenCode;
                    if (a_pst.TokenType == TTokenType.ttDBString 
                        && this.DbVendor == TDbVendor.DbVGeneric) {
                        string x = a_pst.AsText;
                        string ObjName = DelphiSystem.CopyString(x, 2, (x?.Length ?? 0) - 2);
                        TLzLexerMssql.IsKeyword(
                            (object)DelphiSystem.GetMetaClassOf((object)this.Lexer as TLzLexerMssql) as TLzLexerMssql.aqu, 
                            ObjName, 
                            ref tokenCode);
                    }

                    int a1 = tokenCode - 355;
                    if (a1 >= 0 && a1 < 63) {
                        a_pst.DBObjType = TDBObjType.ttObjDataType;
                    }
                }
            }
        }

        /// <summary>
        /// True when SortDeclareVars or expr_remove_redundant_brackets is on, since the formatted
        /// text may then differ from the original on purpose and ValidatePPText skips its
        /// comparison.
        /// </summary>
        protected internal bool sqlMaybeChangedAfterPP() {
            bool get = lzbasetype.gFmtOpt.SortDeclareVars;
            int changed;
            if (!get && !lzbasetype.gFmtOpt.expr_remove_redundant_brackets) {
                changed = 0;
            }
            else {
                changed = 1;
            }

            get = changed != 0;
            return get;
        }

        /// <summary>
        /// Runs the layout passes in a fixed order: p3_preprocess seeds spacing from the original
        /// layout, each statement's ppv3 applies formatting, the next passes adjust breaks and
        /// comments, p3_removespaceintheendofeachline reads the breaks they set, and
        /// p3_process_noFormatToken runs last so its reset of keep-layout spacing is not
        /// overwritten.
        /// </summary>
        protected internal void p3_doppv3(TOutputFmt pouttype) {
            this.p3_preprocess();
            int count = this.FSqlStatements.Count();
            for (int cnt = 0; cnt < count; cnt++) {
                this.FSqlStatements[cnt].ppv3((TLz_Node)null, true, 0, 0, (TSourceToken)null, 
                    default(TLzOwnerLocation));
            }

            this.p3_removeEmptyLineBetweenSQL();
            this.p3_sqlbeginwithnewline(pouttype);
            this.p3_processEmptylines();
            this.p3_processComment();
            this.p3_removespaceintheendofeachline();
            this.p3_process_noFormatToken();
        }

        /// <summary>
        /// Seeds pp_ fields from the original text, with prettytoken as the last non-layout token.
        /// After a line break a solid token gets one space after it and a comment as many breaks as
        /// the line-break token held; a comment that starts its line gets a break before. Comments
        /// for which p3_isNoFormatMark holds open and close keep-layout regions.
        /// </summary>
        protected internal void p3_preprocess() {
            if (this.FSourceTokenList.Count() != 0) {
                TSourceToken prettytoken = null;
                bool _isAlone = false;
                bool inNoFormatBlock = false;
                int count = this.FSourceTokenList.Count();
                for (int cnt = 0; cnt < count; cnt++) {
                    TSourceToken asourcetoken = this.FSourceTokenList[cnt];
                    // isKeepLayout takes the region state from before this token, while the
                    // markers themselves are set true below, so both markers and everything
                    // between them keep their layout.
                    asourcetoken.isKeepLayout = inNoFormatBlock;
                    switch (asourcetoken.TokenType) {
                    case TTokenType.ttReturn:
                        _isAlone = true;
                        // A line break with no earlier non-layout token sets nothing.
                        if (prettytoken != null) {
                            if (prettytoken.IsSolidToken()) {
                                prettytoken.pp_spaceafter = 1;
                            }
                            else {
                                prettytoken.pp_linebreakafter = asourcetoken.Lines;
                            }
                        }
                        break;
                    case TTokenType.ttWhiteSpace:
                        if (prettytoken != null) {
                            prettytoken.pp_spaceafter = 1;
                        }

                        _isAlone = false;
                        break;
                    case TTokenType.ttSlashStarComment:
                        // Whitespace after a line break is already merged into the line-break
                        // token by GetANewSourceToken, so an indented comment at a line start
                        // still finds _isAlone true.
                        if (_isAlone) {
                            asourcetoken.pp_linebreakbefore = 1;
                        }

                        prettytoken = asourcetoken;
                        _isAlone = false;
                        break;
                    case TTokenType.ttDoublehyphenComment:
                        // The begin test applies only outside a region and the end test only
                        // inside one, so a second begin marker inside a region has no effect.
                        if (!inNoFormatBlock 
                            && lzbasetype.p3_isNoFormatMark(asourcetoken.AsText, true, true)) {
                            asourcetoken.isKeepLayout = true;
                            asourcetoken.isBegin_no_format = true;
                            inNoFormatBlock = true;
                        }
                        else if (inNoFormatBlock 
                            && lzbasetype.p3_isNoFormatMark(asourcetoken.AsText, true, false)) {
                            asourcetoken.isKeepLayout = true;
                            asourcetoken.isEnd_no_format = true;
                            inNoFormatBlock = false;
                        }

                        if (_isAlone) {
                            asourcetoken.pp_linebreakbefore = 1;
                        }

                        prettytoken = asourcetoken;
                        _isAlone = false;
                        break;
                    // Commas and semicolons lose any space before them and get one after, so "a ,
                    // b" comes out as "a, b".
                    case TTokenType.ttSemicolon:
                    case TTokenType.ttComma:
                        if (prettytoken != null && prettytoken.pp_spaceafter > 0) {
                            prettytoken.pp_spaceafter = 0;
                        }

                        asourcetoken.pp_spaceafter = 1;
                        prettytoken = asourcetoken;
                        _isAlone = false;
                        break;
                    // A concatenation operator removes the space after the token before it.
                    case TTokenType.ttConcatenationOP:
                        if (prettytoken.pp_spaceafter > 0) {
                            prettytoken.pp_spaceafter = 0;
                        }

                        prettytoken = asourcetoken;
                        _isAlone = false;
                        break;
                    default:
                        prettytoken = asourcetoken;
                        _isAlone = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each statement's first token gets a line break before it when it is not the first
        /// statement and the previous token has no break after it. Language outputs and the last
        /// statement lose the break after their EndToken.
        /// </summary>
        protected internal void p3_sqlbeginwithnewline(TOutputFmt pouttype) {
            int count = this.FSqlStatements.Count();
            for (int stmtIndex = 0; stmtIndex < count; stmtIndex++) {
                TSourceToken tokenbegin;
                // An empty statement falls back to its StartToken; a statement with neither is
                // skipped.
                if (this.FSqlStatements[stmtIndex].SourceTokenList.Count() > 0) {
                    tokenbegin = this.FSqlStatements[stmtIndex].SourceTokenList[0];
                }
                else {
                    tokenbegin = this.FSqlStatements[stmtIndex].StartToken;
                }

                if (tokenbegin != null) {
                    tokenbegin.pp_linebreakbefore = 0;
                    // NextSolidToken with -1 and true searches back from the statement's first
                    // token.
                    TSourceToken pre_token = 
                        tokenbegin.Container.NextSolidToken(tokenbegin, -1, true);
                    if (pre_token != null && stmtIndex != 0 
                        && pre_token.pp_linebreakafter == 0) {
                        tokenbegin.pp_linebreakbefore = 1;
                    }

                    if (IsFmtInSet((uint)lzbasetype.OutputLangSet, pouttype) 
                        && this.FSqlStatements[stmtIndex].EndToken != null) {
                        this.FSqlStatements[stmtIndex].EndToken.pp_linebreakafter = 0;
                    }

                    if (stmtIndex == this.FSqlStatements.Count() - 1 
                        && this.FSqlStatements[stmtIndex].EndToken != null) {
                        this.FSqlStatements[stmtIndex].EndToken.pp_linebreakafter = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Handles line-break tokens spanning two or more lines after a non-layout token, according
        /// to gFmtOpt.EmptyLines. Example with Lines = 3 after a comment whose pp_linebreakafter is
        /// 2: eloRemove sets 1, eloMergeIntoOne keeps 2, eloPreserve sets 3. A break-after of
        /// exactly 1 is never raised by merge or preserve.
        /// </summary>
        protected internal void p3_processEmptylines() {
            if (this.FSourceTokenList.Count() != 0) {
                TSourceToken prettytoken = null;
                int count = this.FSourceTokenList.Count();
                for (int cnt = 0; cnt < count; cnt++) {
                    TSourceToken asourcetoken = this.FSourceTokenList[cnt];
                    if (asourcetoken.TokenType == TTokenType.ttWhiteSpace) {
                        continue;
                    }

                    // prettytoken tracks the last token that is neither whitespace nor a line
                    // break.
                    if (asourcetoken.TokenType != TTokenType.ttReturn) {
                        prettytoken = asourcetoken;
                        continue;
                    }

                    // Single breaks need no change; blank lines exist only when a line-break token
                    // spans two or more lines.
                    if (asourcetoken.Lines < 2 || prettytoken == null) {
                        continue;
                    }

                    // When the previous token has no break after it, the same option is applied to
                    // the break before the next solid token instead, merge and preserve then
                    // depending on the previous token allowing empty lines.
                    if (prettytoken.pp_linebreakafter > 0) {
                        switch (lzbasetype.gFmtOpt.EmptyLines) {
                        case TEmptyLinesOption.eloRemove:
                            if (IsCommentToken(prettytoken.TokenType)) {
                                prettytoken.pp_linebreakafter = 1;
                            }
                            break;
                        case TEmptyLinesOption.eloMergeIntoOne:
                            // Non-comment tokens keep blank lines only with
                            // pp_allowToKeepEmptyLines set; eloRemove changes only comments.
                            if (!prettytoken.pp_allowToKeepEmptyLines 
                                && !IsCommentToken(prettytoken.TokenType)) {
                                break;
                            }

                            if (prettytoken.pp_linebreakafter != 1) {
                                prettytoken.pp_linebreakafter = 2;
                            }
                            break;
                        case TEmptyLinesOption.eloPreserve:
                            if (!prettytoken.pp_allowToKeepEmptyLines 
                                && !IsCommentToken(prettytoken.TokenType)) {
                                break;
                            }

                            if (prettytoken.pp_linebreakafter != 1) {
                                prettytoken.pp_linebreakafter = asourcetoken.Lines;
                            }
                            break;
                        }
                    }
                    else {
                        TSourceToken nextSolid =
                            asourcetoken.Container.NextSolidToken(asourcetoken, 1, true);
                        // The null-conditional comparison is false when no solid token follows.
                        if (nextSolid?.pp_linebreakbefore > 0) {
                            switch (lzbasetype.gFmtOpt.EmptyLines) {
                            case TEmptyLinesOption.eloRemove:
                                nextSolid.pp_linebreakbefore = 1;
                                break;
                            case TEmptyLinesOption.eloMergeIntoOne:
                                if (prettytoken.pp_allowToKeepEmptyLines) {
                                    nextSolid.pp_linebreakbefore = 2;
                                }
                                break;
                            case TEmptyLinesOption.eloPreserve:
                                if (prettytoken.pp_allowToKeepEmptyLines) {
                                    nextSolid.pp_linebreakbefore = asourcetoken.Lines;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A comment on its own line takes the indent of the next solid token that NextSolidToken
        /// finds, and so does every other own-line comment between them. Multi-line slash-star
        /// comments then lose the leading spaces of each line through
        /// removeSpaceAtBeginOfEachLineInToken.
        /// </summary>
        protected internal void p3_processComment() {
            if (this.FSourceTokenList.Count() != 0) {
                int count = this.FSourceTokenList.Count();
                TSourceToken asourcetoken;
                for (int cnt = 0; cnt < count; cnt++) {
                    asourcetoken = this.FSourceTokenList[cnt];
                    if (IsCommentToken(asourcetoken.TokenType) 
                        && asourcetoken.pp_linebreakbefore != 0 
                        && asourcetoken.pp_linebreakafter != 0) {
                        TSourceToken solidtoken = 
                            asourcetoken.Container.NextSolidToken(asourcetoken, 1, false);
                        if (solidtoken != null) {
                            asourcetoken.pp_spacebefore = solidtoken.pp_spacebefore;
                            // Covers only the tokens strictly between the comment and that solid
                            // token.
                            for (int pos = asourcetoken.posinlist + 1; pos <= solidtoken.posinlist - 1; pos++) {
                                TSourceToken commentToken = this.FSourceTokenList[pos];
                                if (IsCommentToken(commentToken.TokenType) 
                                    && commentToken.pp_linebreakbefore > 0 
                                    && commentToken.pp_linebreakafter > 0) {
                                    commentToken.pp_spacebefore = solidtoken.pp_spacebefore;
                                }
                            }
                        }
                    }
                }

                count = this.FSourceTokenList.Count();
                for (int cnt = 0; cnt < count; cnt++) {
                    asourcetoken = this.FSourceTokenList[cnt];
                    // Lines > 0 selects slash-star comments that span several lines.
                    if (asourcetoken.TokenType == TTokenType.ttSlashStarComment 
                        && asourcetoken.Lines > 0) {
                        asourcetoken.AsText = 
                            lzbasetype.removeSpaceAtBeginOfEachLineInToken(asourcetoken);
                    }
                }
            }
        }

        /// <summary>
        /// Drops trailing spaces before line breaks: a non-layout token loses its space after when
        /// it has a break after, or when the next non-layout token has a break before. Example: a
        /// break before "a" sets pp_spaceafter of the token before "a" to 0.
        /// </summary>
        protected internal void p3_removespaceintheendofeachline() {
            if (this.FSourceTokenList.Count() != 0) {
                TSourceToken prettytoken = null;
                int count = this.FSourceTokenList.Count();
                for (int cnt = 0; cnt < count; cnt++) {
                    TSourceToken asourcetoken = this.FSourceTokenList[cnt];
                    if (!IsLayoutToken(asourcetoken.TokenType)) {
                        if (asourcetoken.pp_linebreakafter > 0) {
                            asourcetoken.pp_spaceafter = 0;
                        }

                        if (asourcetoken.pp_linebreakbefore > 0 && prettytoken != null) {
                            prettytoken.pp_spaceafter = 0;
                        }

                        prettytoken = asourcetoken;
                    }
                }
            }
        }

        /// <summary>
        /// For tokens in keep-layout regions, clears the four spacing fields and rebuilds them from
        /// the original text: a whitespace token's length becomes the previous token's space after,
        /// and a token after a line break takes the spaces and lines at the end of that line-break
        /// token's text.
        /// </summary>
        protected internal void p3_process_noFormatToken() {
            if (this.FSourceTokenList.Count() != 0) {
                TSourceToken prettytoken = null;
                TSourceToken begintoken = null;
                TSourceToken before_return = null;
                int count = this.FSourceTokenList.Count();
                for (int cnt = 0; cnt < count; cnt++) {
                    TSourceToken asourcetoken = this.FSourceTokenList[cnt];
                    // Leaving a region forgets the previous token, the begin marker and the
                    // pending line break.
                    if (!asourcetoken.isKeepLayout) {
                        prettytoken = null;
                        begintoken = null;
                        before_return = null;
                        continue;
                    }

                    // Formatter spacing is discarded for region tokens, so only the original
                    // layout remains.
                    asourcetoken.pp_spacebefore = 0;
                    asourcetoken.pp_spaceafter = 0;
                    asourcetoken.pp_linebreakbefore = 0;
                    asourcetoken.pp_linebreakafter = 0;
                    if (asourcetoken.TokenType == TTokenType.ttWhiteSpace) {
                        if (prettytoken != null) {
                            string whiteSpaceText = asourcetoken.AsText;
                            // GetANewSourceToken empties whitespace that precedes a line break and
                            // keeps it in PrevSourceCode, so its length is read from there.
                            // Example: "x   " before a line break gives x a space after of 3.
                            if ((whiteSpaceText?.Length ?? 0) == 0) {
                                string prevText = asourcetoken.PrevSourceCode;
                                prettytoken.pp_spaceafter = prevText?.Length ?? 0;
                            }
                            else {
                                prettytoken.pp_spaceafter = whiteSpaceText.Length;
                            }
                        }

                        continue;
                    }

                    // A line break sets no spacing itself; the next token reads the spaces and
                    // lines at the end of its text.
                    if (asourcetoken.TokenType == TTokenType.ttReturn) {
                        before_return = asourcetoken;
                        continue;
                    }

                    // The begin marker gets no break before when the previous token already ends
                    // its line, otherwise 2, and takes the indent of the line start found by
                    // FindLineStartToken.
                    if (asourcetoken.isBegin_no_format) {
                        begintoken = asourcetoken;
                        TSourceToken thepre = 
                            asourcetoken.Container.NextSolidToken(asourcetoken, -1, true);
                        if (thepre != null) {
                            if (thepre.pp_linebreakafter > 0) {
                                asourcetoken.pp_linebreakbefore = 0;
                            }
                            else {
                                asourcetoken.pp_linebreakbefore = 2;
                            }
                        }
                        else {
                            asourcetoken.pp_spacebefore = 0;
                            asourcetoken.pp_linebreakbefore = 0;
                        }

                        asourcetoken.pp_spacebefore = 0;
                        TSourceToken pre_return = FindLineStartToken(this, cnt);
                        if (pre_return != null) {
                            asourcetoken.pp_spacebefore = pre_return.pp_spacebefore;
                        }
                    }
                    else if (asourcetoken.isEnd_no_format) {
                        // The end marker always gets two breaks after it, and uses the begin
                        // marker's indent when one is pending.
                        asourcetoken.pp_spacebefore = 0;
                        asourcetoken.pp_linebreakafter = 2;
                        if (before_return != null) {
                            asourcetoken.pp_spacebefore = 
                                lzbasetype.SpacesAtTheEndofStr(before_return.AsText);
                            asourcetoken.pp_linebreakbefore = 
                                lzbasetype.LinesAtTheEndofStr(before_return.AsText);
                        }

                        if (begintoken != null) {
                            asourcetoken.pp_spacebefore = begintoken.pp_spacebefore;
                            begintoken = null;
                        }
                    }
                    else if (before_return != null) {
                        // Inside a region a token at a line start takes its original indent and
                        // line count, the indent replaced by the begin marker's while that marker
                        // is pending.
                        asourcetoken.pp_spacebefore = 
                            lzbasetype.SpacesAtTheEndofStr(before_return.AsText);
                        asourcetoken.pp_linebreakbefore = 
                            lzbasetype.LinesAtTheEndofStr(before_return.AsText);
                        if (begintoken != null) {
                            asourcetoken.pp_spacebefore = begintoken.pp_spacebefore;
                        }
                    }

                    prettytoken = asourcetoken;
                    // Every non-layout token uses up the pending line break.
                    before_return = null;
                }
            }
        }

        /// <summary>
        /// With DbVGeneric and NoEmptyLinesBetweenMultiSetStmts, consecutive TMssqlSet or
        /// TMssqlDeclare statements of the same type are separated by a single line break; any
        /// other statement breaks the run.
        /// </summary>
        protected internal void p3_removeEmptyLineBetweenSQL() {
            if (this.DbVendor == TDbVendor.DbVGeneric 
                && lzbasetype.gFmtOpt.NoEmptyLinesBetweenMultiSetStmts) {
                TCustomSqlStatement lastSql = null;
                int count = this.FSqlStatements.Count();
                for (int cnt = 0; cnt < count; cnt++) {
                    // The runtime type picks candidates, and the previous one must also share its
                    // SqlStatementType.
                    if ((object)this.FSqlStatements[cnt] is TMssqlSet 
                        || (object)this.FSqlStatements[cnt] is TMssqlDeclare) {
                        if (lastSql != null 
                            && lastSql.SqlStatementType == this.FSqlStatements[cnt].SqlStatementType 
                            && lastSql.EndToken != null) {
                            lastSql.EndToken.pp_linebreakafter = 1;
                        }

                        lastSql = this.FSqlStatements[cnt];
                    }
                    else {
                        lastSql = null;
                    }
                }
            }
        }

        /// <summary>
        /// Concatenates each statement's rendered text, putting two line breaks between statements
        /// only for language outputs. For ofSql it then runs ValidatePPText and records an
        /// spPpDifferenceText error whose hint carries the mismatch; line numbers and HTML wrappers
        /// come last.
        /// </summary>
        protected internal void p3_outputformatsql(TOutputFmt pouttype) {
            string errormsg1 = null;
            FFormattedSqlText.Clear();
            string tmpFormattedText = "";
            int count = this.FSqlStatements.Count();
            for (int stmtIndex = 0; stmtIndex < count; stmtIndex++) {
                // p3_outputsql is told whether the statement is first, whether it is last, and its
                // index.
                this.FSqlStatements[stmtIndex].p3_outputsql(pouttype, 
                    stmtIndex == 0, 
                    stmtIndex == this.FSqlStatements.Count() - 1, 
                    stmtIndex);
                tmpFormattedText += this.FSqlStatements[stmtIndex].p3_gettext();
                if (stmtIndex != this.FSqlStatements.Count() - 1) {
                    if (IsFmtInSet((uint)lzbasetype.OutputLangSet, pouttype)) {
                        tmpFormattedText += 
                            lzbasetype.return_code 
                            + lzbasetype.return_code;
                    }
                }
            }

            // ValidatePPText reads FormattedSqlText, so the text is stored before validation.
            FFormattedSqlText.Text = tmpFormattedText;
            if (pouttype == TOutputFmt.ofSql && this.ValidatePPText(ref errormsg1) != 0) {
                this.IncErrorCount();
                this.FSyntaxErrors[this.FErrorCount - 1].Hint = 
                    "pp check error:" + errormsg1;
                this.FSyntaxErrors[this.FErrorCount - 1].ErrorType = 
                    TSyntaxParseError.spPpDifferenceText;
            }

            // Line numbers are added after validation, so they never take part in the comparison.
            if (lzbasetype.gFmtOpt.linenumber_enabled) {
                this.p3_addlinenumber(pouttype);
            }

            // HTML outputs are wrapped in a div and span carrying the highlighting font name and a
            // size in points; the html2 variants use a font tag with HighlightingFontsize2.
            if (pouttype == TOutputFmt.ofhtml 
                || pouttype == TOutputFmt.ofhtmlkeeplayout 
                || pouttype == TOutputFmt.ofhtmlkeeplayoutmodifycase) {
                int mtt = lzbasetype.gFmtOpt.HighlightingFontsize;
                string texttemp = System.Convert.ToString(mtt);
                this.FFormattedSqlText.Text = 
                    SysUtils.Format("<div><span style=\"font-family: %s; font-size: %s;\">", 
                        new object[] { lzbasetype.gFmtOpt.HighlightingFontname, texttemp + "pt" }) 
                    + lzbasetype.return_code 
                    + this.FFormattedSqlText.Text + "</span></div>";
            }
            else if (pouttype == TOutputFmt.ofhtml2 
                || pouttype == TOutputFmt.ofhtmlkeeplayout2 
                || pouttype == TOutputFmt.ofhtmlkeeplayout2modifycase) {
                this.FFormattedSqlText.Text = 
                    SysUtils.Format("<font face=\"%s\" size=\"%d\">", 
                        new object[] { 
                            lzbasetype.gFmtOpt.HighlightingFontname, 
                            (object)lzbasetype.gFmtOpt.HighlightingFontsize2 }) 
                    + lzbasetype.return_code 
                    + this.FFormattedSqlText.Text + "</font>";
            }
        }

        /// <summary>
        /// Prefixes zero-padded line numbers to non-language output. The width follows the line
        /// count: 250 lines give width 3, so with 1-based numbering the first line reads "001";
        /// 10,000,000 lines or more use width 10.
        /// </summary>
        protected internal void p3_addlinenumber(TOutputFmt pouttype) {
            if (!IsFmtInSet((uint)lzbasetype.OutputLangSet, pouttype) 
                && this.FFormattedSqlText.Count != 0) {
                int linenumberwidth;
                if (this.FFormattedSqlText.Count < 10) {
                    linenumberwidth = 1;
                }
                else if (this.FFormattedSqlText.Count < 100) {
                    linenumberwidth = 2;
                }
                else if (this.FFormattedSqlText.Count < 1000) {
                    linenumberwidth = 3;
                }
                else if (this.FFormattedSqlText.Count < 10000) {
                    linenumberwidth = 4;
                }
                else if (this.FFormattedSqlText.Count < 100000) {
                    linenumberwidth = 5;
                }
                else if (this.FFormattedSqlText.Count < 1000000) {
                    linenumberwidth = 6;
                }
                else if (this.FFormattedSqlText.Count < 10000000) {
                    linenumberwidth = 7;
                }
                else {
                    linenumberwidth = 10;
                }

                // Both margins are built by getspaces for this output type.
                string leftmagin = lzbasetype.getspaces(
                    lzbasetype.gFmtOpt.linenumber_leftmargin, pouttype);
                string rightmagin = lzbasetype.getspaces(
                    lzbasetype.gFmtOpt.linenumber_rightmargin, pouttype);
                int linenumber;
                // linenumber_0_based lowers every number by one.
                if (lzbasetype.gFmtOpt.linenumber_0_based) {
                    linenumber = 0;
                }
                else {
                    linenumber = 1;
                }

                int colortemp = 0;
                int lineCount = this.FFormattedSqlText.Count;
                for (int line = 0; line < lineCount; line++) {
                    // "%.<width>d" pads with leading zeros to the width, so width 3 and value 7
                    // give "007".
                    string linenumberstr = 
                        SysUtils.Format("%." + System.Convert.ToString(linenumberwidth) + "d", 
                            new object[] { line + linenumber });
                    string tmptxtsql;
                    string lineText;
                    if (IsFmtInSet((uint)lzbasetype.OutputHtmlSet | (uint)lzbasetype.OutputHtml2Set, pouttype)) {
                        linenumberstr = 
                            lzbasetype.gFmtOpt.HighlightingElements[1].GetHtmlStart(pouttype) 
                            + linenumberstr 
                            + lzbasetype.gFmtOpt.HighlightingElements[1].GetHtmlEnd(pouttype);
                        if (line == 0) {
                            this.FFormattedSqlText.set_Strings(line, 
                                leftmagin + linenumberstr + rightmagin 
                                    + this.FFormattedSqlText.get_Strings(line));
                        }
                        else if (IsHtmlLineBreakStart(this.FFormattedSqlText.get_Strings(line))) {
                            // the line begins with <br>
                            lineText = this.FFormattedSqlText.get_Strings(line);
                            // CopyString(lineText, 5, length - 4) is the text after the leading
                            // "<br>".
                            tmptxtsql = DelphiSystem.CopyString(lineText, 1, 4);
                            this.FFormattedSqlText.set_Strings(line, 
                                tmptxtsql + leftmagin + linenumberstr + rightmagin 
                                    + DelphiSystem.CopyString(lineText, 5, (lineText?.Length ?? 0) - 5 + 1));
                        }
                    }
                    else if (IsFmtInSet((uint)lzbasetype.OutputRTFSet, pouttype)) {
                        // RTF numbers come from colortemp, which counts only lines that start a
                        // paragraph or a \line, so numbering follows those lines rather than text
                        // lines; the number goes after the 34-character paragraph header or the
                        // 6-character "\line ".
                        linenumberstr = 
                            SysUtils.Format("%." + System.Convert.ToString(linenumberwidth) + "d", 
                                new object[] { colortemp + linenumber });
                        linenumberstr = 
                            lzbasetype.gFmtOpt.HighlightingElements[1].GetRTFStart(pouttype) 
                            + lzbasetype.LzMakeRTFStr(linenumberstr, false, true) 
                            + lzbasetype.gFmtOpt.HighlightingElements[1].GetRTFEnd(pouttype);
                        if (IsRtfParagraphStart(this.FFormattedSqlText.get_Strings(line))) {
                            lineText = this.FFormattedSqlText.get_Strings(line);
                            tmptxtsql = DelphiSystem.CopyString(lineText, 1, 34);
                            this.FFormattedSqlText.set_Strings(line, 
                                tmptxtsql + leftmagin + linenumberstr + rightmagin 
                                    + DelphiSystem.CopyString(lineText, 35, (lineText?.Length ?? 0) - 35 + 1));
                            colortemp++;
                        }
                        else if (IsRtfLineStart(this.FFormattedSqlText.get_Strings(line))) {
                            // the line begins with \line
                            lineText = this.FFormattedSqlText.get_Strings(line);
                            tmptxtsql = DelphiSystem.CopyString(lineText, 1, 6);
                            this.FFormattedSqlText.set_Strings(line, 
                                tmptxtsql + leftmagin + linenumberstr + rightmagin 
                                    + DelphiSystem.CopyString(lineText, 7, (lineText?.Length ?? 0) - 7 + 1));
                            colortemp++;
                        }
                    }
                    else {
                        // Plain text: every line gets a number.
                        this.FFormattedSqlText.set_Strings(line, 
                            leftmagin + linenumberstr + rightmagin + 
                                this.FFormattedSqlText.get_Strings(line));
                    }
                }
            }
        }

        /// <summary>
        /// Sets the global gFmtOpt.OutputVarname for the duration of ppv3 and then restores it;
        /// that option is shared by every parser instance, so the temporary name is visible to all
        /// of them during the call.
        /// </summary>
        protected internal string DoToLang([In] string pcVar, TOutputFmt pOutType) {
            string oldcVar = lzbasetype.gFmtOpt.OutputVarname;
            lzbasetype.gFmtOpt.OutputVarname = pcVar;
            this.ppv3(pOutType);
            lzbasetype.gFmtOpt.OutputVarname = oldcVar;
            string s = this.FFormattedSqlText.Text;
            return s;
        }

        protected internal TMemoryStream InputStream {
            get {
                TMemoryStream get = this.fInputStream;
                return get;
            }
            set {
                this.fInputStream = value;
            }
        }

        protected internal TMemoryStream OutputStream {
            get {
                TMemoryStream get = this.fOutputStream;
                return get;
            }
            set {
                this.fOutputStream = value;
            }
        }

        protected internal TMemoryStream ErrorStream {
            get {
                TMemoryStream get = this.fErrorStream;
                return get;
            }
            set {
                this.fErrorStream = value;
            }
        }

        protected internal bool IsPassSolidToken {
            get {
                bool get = this.fbIsPassSolidToken;
                return get;
            }
            set {
                this.fbIsPassSolidToken = value;
            }
        }

        protected internal bool CheckSyntaxOnly {
            get {
                bool get = this.FCheckSyntaxOnly;
                return get;
            }
            [param: In]
            set {
                this.SetCheckSyntaxOnly(value);
            }
        }

        protected internal bool IsCreateStatements {
            get {
                bool get = this.FIsCreateStatements;
                return get;
            }
            [param: In]
            set {
                this.SetIsCreateStatements(value);
            }
        }

        protected internal bool IsLinebreakInSql {
            get {
                bool get = this.FIsLinebreakInSql;
                return get;
            }
            [param: In]
            set {
                this.SetIsLinebreakInSql(value);
            }
        }

        protected internal bool IsProcessSqlplusCmd {
            get {
                bool get = this.FIsProcessSqlplusCmd;
                return get;
            }
            [param: In]
            set {
                this.SetIsProcessSqlplusCmd(value);
            }
        }

        protected internal string VersionMsg {
            get {
                string get = this.FVersionMsg;
                return get;
            }
            [param: In]
            set {
                this.SetVersionMsg(value);
            }
        }

        protected internal string VersionId {
            get {
                string get = this.FVersionId;
                return get;
            }
            [param: In]
            set {
                this.SetVersionId(value);
            }
        }

        /// <summary>
        /// Allocates the error array, registers the component, validates the license through
        /// LicenseManager (which throws LicenseException when none is granted), then sets defaults,
        /// the per-vendor delimiter and sqlplus settings, and creates the factory, lexer and parser
        /// for the checked vendor.
        /// </summary>
        public TCustomGSqlParser([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) {
            this.FSyntaxErrors = new TSyntaxError[100];
            TComponentHelper.Create(this, null);
            // The static license field is overwritten by every new instance.
            license = LicenseManager.Validate(typeof(TCustomGSqlParser), (object)this);
            this.SqlCmds = new TLzSqlCmds();
            FVersionId = "2.1.9";
            FVersionMsg = 
                "General sql parser ver" + FVersionId + " for DB2,Oracle,MSSQL,MySQL,Access";
            this.FSqlfilename = "";
            this.FSqlText = new TStringList();
            this.FFormattedSqlfilename = "";
            this.FFormattedSqlText = new TStringList();
            this.CheckSyntaxOnly = false;
            this.FErrorCount = 0;
            this.FIsQMarkToIdent = true;
            this.FKeepSqlWhenPp = true;
            this.fbSqltextChanged = true;
            this.fbSqlPrepared = false;
            this.fbPrettyPrinted = false;
            this.fInputStream = new TMemoryStream();
            this.fOutputStream = new TMemoryStream();
            this.fErrorStream = new TMemoryStream();
            this.FCheckSyntaxOnly = false;
            this.IsCreateStatements = true;
            // Created with true; every readsql clears and refills it.
            this.FSourceTokenList = new TSourceTokenList(true);
            this.FOnSubstitutionVarProcess = null;
            this.fcRoot = null;
            this.fbIsPassSolidToken = false;
            this.FStreamCharSet = TLzStreamCharSet.lzcsAnsi;
            this.FLzCodePage = lzbasetype.LzDefaultSystemCodePage();
            // CheckDbVendor may adjust the requested vendor, and every vendor-dependent choice
            // below uses its result.
            this.FDbVendor = lzbasetype.CheckDbVendor(pDbVendor);
            if (this.FDbVendor == TDbVendor.DbVGeneric) {
                this.FSqlStatements = new TLzStatementList(false);
            }
            else {
                this.FSqlStatements = new TLzStatementList(false);
            }

            switch (this.FDbVendor) {
                // Delimiter used once stored unit bodies start; it is pushed into the lexer below.
                case TDbVendor.DbVOracle: this.FDelimiterChar = '/';
                    break;
                case TDbVendor.DbVMysql: this.FDelimiterChar = '$';
                    break;
                case TDbVendor.DbVDB2: this.FDelimiterChar = '@';
                    break;
                default: this.FDelimiterChar = ';';
                    break;
            }

            // Only DbVOracle processes sqlplus commands and substitution variables by default.
            if (this.FDbVendor == TDbVendor.DbVOracle) {
                this.FIsProcessSubstitutionVar = true;
                this.FIsProcessSqlplusCmd = true;
            }
            else {
                this.FIsProcessSubstitutionVar = false;
                this.FIsProcessSqlplusCmd = false;
            }

            // The factory made for the checked vendor also serves later for the temporary lexers
            // in ParseStrToTokenList and ValidatePPText.
            this.fParserFactory = new TLzParserFactory(this.FDbVendor);
            this.fLexer = this.fParserFactory.CreateLexerInstance();
            // IsQMarkToIdent reads FIsQMarkToIdent, already set true above.
            this.fLexer.isqmarktoident = this.IsQMarkToIdent;
            this.fParser = this.fParserFactory.CreateYaccInstance();
            this.fLexer.DelimiterChar = this.FDelimiterChar;
            // Installs the keyword-to-identifier handler, which DoOnGetRawSqlStatementEvent copies
            // into every statement.
            this.set_OnParserTokenError(
                new TOnParserTokenErrorEvent(On_ParserTokenErrorKeywordToIdent));
        }

        /// <summary>
        /// Frees owned objects once: text lists, streams, every statement and then the statement
        /// list, the token list, the parser, the lexer and the factory. The license field is
        /// static, so disposing any instance clears it for all of them.
        /// </summary>
        public new virtual void Dispose() {
            if (!Disposed_) {
                this.FSqlfilename = "";
                this.FSqlText.Free();
                this.FFormattedSqlfilename = "";
                this.FFormattedSqlText.Free();
                this.FFormattedSqlText = null;
                this.SqlCmds.Free();
                this.SqlCmds = null;
                this.fInputStream.Free();
                this.fOutputStream.Free();
                this.fErrorStream.Free();
                // Statements are freed one by one before the list is cleared and freed itself.
                if (this.FSqlStatements != null) {
                    int count = this.FSqlStatements.Count();
                    for (int cnt = 0; cnt < count; cnt++) {
                        if (this.FSqlStatements[cnt] != null) {
                            this.FSqlStatements[cnt].Free();
                        }
                    }

                    this.FSqlStatements.Clear();
                    this.FSqlStatements.Free();
                    this.FSqlStatements = null;
                }

                this.FSourceTokenList.Clear();
                this.FSourceTokenList.Free();
                if (this.fParser != null) {
                    this.fParser.Free();
                }

                if (this.fLexer != null) {
                    this.fLexer.Free();
                }

                if (this.fParserFactory != null) {
                    this.fParserFactory.Free();
                }

                if (license != null) {
                    Borland.Delphi.TObjectHelper.Free(license);
                    license = null;
                }

                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Joins each statement's raw text without comments, separating statements with a line of
        /// seven dashes between line breaks; returns null when there are no statements.
        /// </summary>
        public string _getrawtext() {
            string s = null;
            int count = this.SqlStatements.Count();
            for (int cnt = 0; cnt < count; cnt++) {
                s += this.SqlStatements[cnt].GetRawSqlTextWithoutCmt();
                if (cnt != this.SqlStatements.Count() - 1) {
                    s += lzbasetype.return_code 
                        + "-------" + lzbasetype.return_code;
                }
            }

            string result = s;
            return result;
        }

        /// <summary>
        /// Tokenizes str with a fresh lexer and appends the tokens to pstl with the given
        /// CodeSource, without the layout merging of GetANewSourceToken or any vendor retagging.
        /// pstl.Curpos restarts at -1, so posinlist values start at 0 and match list indices only
        /// when pstl starts empty. An exception during tokenizing is caught, leaving the tokens
        /// added so far.
        /// </summary>
        public void ParseStrToTokenList(TLzComponent aowner, string str, [In] TSourceTokenList pstl, 
            TCodeSource pCodeSource) {
            if ((str?.Length ?? 0) != 0) {
                TLzCustomLexer clex = this.fParserFactory.CreateLexerInstance();
                TMemoryStream m_input = new TMemoryStream();
                TMemoryStream m_output = new TMemoryStream();
                TMemoryStream m_error = new TMemoryStream();
                TStringList strlisttemp = new TStringList();
                strlisttemp.Add(str);
                try {
                    try {
                        // The string is saved as Unicode, the same encoding readsql uses for the
                        // main input.
                        strlisttemp.SaveToStream(m_input, System.Text.Encoding.Unicode);
                        m_input.Seek(0L, TSeekOrigin.soBeginning);
                        clex.yyinput = m_input;
                        clex.yyoutput = m_output;
                        clex.yyerrorfile = m_error;
                        clex.yyclear();
                        pstl.Curpos = -1;
                        TSourceToken pst = new TSourceToken(aowner);
                        u_nodes.NewSourceToken(ref pst, "", 
                            TTokenType.ttUnknown, TWordType.wtNotAWord, 
                            TCommentStyle.eNotAComment, -1, -1);
                        int rs = clex.yylexwrap(ref pst);
                        if (rs == 0) {
                            pst.Free();
                        }

                        while (rs != 0) {
                            pst.CodeSource = pCodeSource;
                            pst.TokenStatus = TTokenStatus.tsOriginal;
                            pstl.Add(pst);
                            pstl.Curpos = pstl.Curpos + 1;
                            pst.Container = pstl;
                            pst.posinlist = pstl.Curpos;
                            pst = new TSourceToken(aowner);
                            u_nodes.NewSourceToken(ref pst, "", 
                                TTokenType.ttUnknown, TWordType.wtNotAWord, 
                                TCommentStyle.eNotAComment, -1, -1);
                            rs = clex.yylexwrap(ref pst);
                            if (rs == 0) {
                                pst.Free();
                            }
                        }
                    }
                    catch (System.Exception e) {
                        DelphiSystem.CurrentException = e;
                        new System.Exception("In ParseStrToTokenList:" + e.Message);
                        DelphiSystem.CurrentException = null;
                    }
                }
                finally {
                    strlisttemp.Free();
                    m_input.Free();
                    m_output.Free();
                    m_error.Free();
                    clex.Free();
                }
            }
        }

        /// <summary>
        /// Prepares a fresh run: frees the previous statements, loads FSqlText from Sqlfilename
        /// when one is set, applies substitution and optional line trimming and joining, writes the
        /// text as Unicode into fInputStream, and binds fLexer, fParser and an empty
        /// FSourceTokenList to it. Returns 0 on success, otherwise the error count after recording
        /// the reason.
        /// </summary>
        public int readsql() {
            this.inputsqlfilepath = "";
            this.fullpathSqlfilename = "";
            this.InputStream.Clear();
            // Statements from the previous run are freed here, so references taken from
            // SqlStatements earlier must not be used after this call.
            int statementCount = this.FSqlStatements.Count();
            for (int k = 0; k < statementCount; k++) {
                if (this.FSqlStatements[k] != null) {
                    this.FSqlStatements[k].Free();
                }
            }

            this.FSqlStatements.Clear();
            string sqlFileName = this.FSqlfilename;
            if ((sqlFileName?.Length ?? 0) > 0) {
                this.inputsqlfilepath = SysUtils.ExtractFilePath(this.FSqlfilename);
                string tmpstr2 = this.inputsqlfilepath;
                // An empty directory part leaves the name as given, so a relative name is resolved
                // by FileExists and LoadFromFile against the working directory.
                if ((tmpstr2?.Length ?? 0) == 0) {
                    this.fullpathSqlfilename = this.inputsqlfilepath + this.FSqlfilename;
                }
                else {
                    this.fullpathSqlfilename = this.FSqlfilename;
                }

                if (!SysUtils.FileExists(this.fullpathSqlfilename)) {
                    this.IncErrorCount();
                    this.FSyntaxErrors[this.FErrorCount - 1].Hint = 
                        this.FSqlfilename + " does not exists!";
                    return this.FErrorCount;
                }

                try {
                    // LoadFromFile replaces FSqlText's contents, discarding text set through
                    // SqlText.
                    this.FSqlText.LoadFromFile(this.fullpathSqlfilename);
                }
                catch (System.Exception e) {
                    DelphiSystem.CurrentException = e;
                    this.IncErrorCount();
                    this.FSyntaxErrors[this.FErrorCount - 1].Hint = e.Message;
                    DelphiSystem.CurrentException = null;
                    return this.FErrorCount;
                }
            }

            // Substitution runs only with a handler and FIsProcessSubstitutionVar both present;
            // its result replaces FSqlText.
            if (this.FOnSubstitutionVarProcess != null 
                && this.FIsProcessSubstitutionVar) {
                TSubStitutionVarProcess asubstitutionvar = new TSubStitutionVarProcess();
                try {
                    try {
                        asubstitutionvar.set_SubstitutionVarProcessEvent(
                            this.FOnSubstitutionVarProcess);
                        asubstitutionvar.SqlText = this.FSqlText.Text;
                        asubstitutionvar.ProcessIt();
                        this.FSqlText.Text = asubstitutionvar.SqlText;
                    }
                    catch (System.Exception e) {
                        DelphiSystem.CurrentException = e;
                        this.IncErrorCount();
                        this.FSyntaxErrors[this.FErrorCount - 1].Hint = 
                            "process substitution error: " + e.Message;
                        DelphiSystem.CurrentException = null;
                        return this.FErrorCount;
                    }
                }
                finally {
                    asubstitutionvar.Free();
                }
            }

            int result;
            // Empty text counts as one error, so GetRawSqlStatements returns -1 for it.
            if (this.FSqlText.Count == 0) {
                this.IncErrorCount();
                this.FSyntaxErrors[this.FErrorCount - 1].Hint = "No sql statement!";
                result = this.FErrorCount;
            }
            else {
                // Each line is trimmed of gFmtOpt.QuotedCharOfEachLine by MyTrimQuotedChar before
                // tokenizing.
                if (lzbasetype.gFmtOpt.TrimQuotedCharOfEachLine) {
                    int lineCount = this.FSqlText.Count;
                    for (int k = 0; k < lineCount; k++) {
                        this.FSqlText.set_Strings(
                            k, 
                            lzbasetype.MyTrimQuotedChar(
                                this.FSqlText.get_Strings(k), 
                                lzbasetype.gFmtOpt.QuotedCharOfEachLine));
                    }
                }

                // Lines are joined with no separator, so the text becomes a single line.
                if (lzbasetype.gFmtOpt.RemoveLinebreakBeforeParse) {
                    string tmp = "";
                    int lineCount = this.FSqlText.Count;
                    for (int k = 0; k < lineCount; k++) {
                        tmp += this.FSqlText.get_Strings(k);
                    }

                    this.FSqlText.Text = tmp;
                }

                try {
                    this.FSqlText.SaveToStream(this.InputStream, System.Text.Encoding.Unicode);
                }
                catch (System.Exception e) {
                    DelphiSystem.CurrentException = e;
                    this.IncErrorCount();
                    this.FSyntaxErrors[this.FErrorCount - 1].Hint = e.Message;
                    DelphiSystem.CurrentException = null;
                    return this.FErrorCount;
                }

                // Rewinds so the lexer reads from the first byte, then points the lexer's streams
                // at this parser's members.
                this.InputStream.Seek(0L, TSeekOrigin.soBeginning);
                this.fLexer.yyinput = this.fInputStream;
                this.fLexer.yyoutput = this.fOutputStream;
                this.fLexer.yyerrorfile = this.fErrorStream;
                this.fLexer.yyclear();
                this.FSourceTokenList.Clear();
                // Curpos -1 makes GetANewSourceToken give the first token posinlist 0.
                this.FSourceTokenList.Curpos = -1;
                // The parser shares FSourceTokenList and starts at position 0.
                this.fParser.SourceTokenList = this.FSourceTokenList;
                this.fParser.curtokenpos = 0;
                this.fParser.set_OnParseErrorHandle(
                    new TParseErrorMessageProc(ParseErrorMessageHandle));
                // Cleared only on success; the early error returns above leave it set.
                this.fbSqltextChanged = false;
                result = 0;
            }

            return result;
        }

        public int CheckSyntax() {
            int result = this.DoParse(true);
            return result;
        }

        public int Parse() {
            int result = this.DoParse(true);
            return result;
        }

        public int PrettyPrint() {
            int result = this.ppv3(TOutputFmt.ofSql);
            return result;
        }

        public int ParseSqlStatements() {
            int result = this.Parse();
            return result;
        }

        /// <summary>
        /// Resets errors, runs readsql, then tokenizes and splits. A positive readsql result is
        /// returned negated, so input errors give a negative number; tokenizer or splitter
        /// exceptions are recorded and give -1; otherwise the splitter's error count is returned.
        /// </summary>
        public int GetRawSqlStatements() {
            this.FErrorCount = 0;
            int readResult = this.readsql();
            int result;
            if (readResult != 0) {
                if (readResult > 0) {
                    result = -readResult;
                }
                else {
                    this.IncErrorCount();
                    this.FSyntaxErrors[this.FErrorCount - 1].Hint = 
                        "Fatal error while read input!";
                    result = -1;
                }
            }
            else {
                // A tokenizer exception is recorded with its message and ends the run with -1,
                // leaving the tokens read so far in FSourceTokenList.
                try {
                    this.DoSQLTextToTokenList();
                }
                catch (System.Exception e) {
                    DelphiSystem.CurrentException = e;
                    this.IncErrorCount();
                    this.FSyntaxErrors[this.FErrorCount - 1].Hint = 
                        "Tokenlizer error: " + e.Message;
                    DelphiSystem.CurrentException = null;
                    return -1;
                }

                try {
                    result = this.DoGetRawSqlStatements();
                }
                catch (System.Exception e) {
                    DelphiSystem.CurrentException = e;
                    this.IncErrorCount();
                    this.FSyntaxErrors[this.FErrorCount - 1].Hint = 
                        "Fatal error(123):" + e.Message;
                    result = -1;
                    DelphiSystem.CurrentException = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Same as GetRawSqlStatements but stops after tokenizing; FSqlStatements stays empty and 0
        /// means success.
        /// </summary>
        public int SQLTextToTokenList() {
            this.FErrorCount = 0;
            int readResult = this.readsql();
            int result;
            if (readResult != 0) {
                if (readResult > 0) {
                    result = -readResult;
                }
                else {
                    this.IncErrorCount();
                    this.FSyntaxErrors[this.FErrorCount - 1].Hint = 
                        "Fatal error while read input!";
                    result = -1;
                }
            }
            else {
                try {
                    this.DoSQLTextToTokenList();
                    result = 0;
                }
                catch (System.Exception e) {
                    DelphiSystem.CurrentException = e;
                    this.IncErrorCount();
                    this.FSyntaxErrors[this.FErrorCount - 1].Hint = 
                        "Tokenlizer error: " + e.Message;
                    result = -1;
                    DelphiSystem.CurrentException = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Parses, then formats even when parsing reported errors; BeforeGenerateFormattedSQL runs
        /// after layout and before rendering, and Writepptexttofile saves the result when
        /// FormattedSqlfilename is set. Returns the error count, including any spPpDifferenceText
        /// added while rendering.
        /// </summary>
        public int ppv3(TOutputFmt pouttype) {
            this.DoParse(false);
            this.p3_doppv3(pouttype);
            if (this.FBeforeGenerateFormattedSQL != null) {
                this.FBeforeGenerateFormattedSQL(this);
            }

            this.p3_outputformatsql(pouttype);
            // pIsPPError is false here, so no notice line is prepended.
            this.Writepptexttofile(false);
            int result = this.ErrorCount;
            return result;
        }

        /// <summary>
        /// The To... methods run a full parse and format through DoToLang with their output format
        /// and variable name, and return the formatted text.
        /// </summary>
        public string ToPhp([In] string pcVar) {
            string result = this.DoToLang(pcVar, TOutputFmt.ofphp);
            return result;
        }

        public string ToJava([In] string pcVar) {
            string result = this.DoToLang(pcVar, TOutputFmt.ofjava);
            return result;
        }

        public string ToJavaStringBuffer([In] string pcVar) {
            string result = this.DoToLang(pcVar, TOutputFmt.ofjavasbf);
            return result;
        }

        public string ToVb([In] string pcVar) {
            string result = this.DoToLang(pcVar, TOutputFmt.ofvb);
            return result;
        }

        public string ToCSharp([In] string pcVar) {
            string result = this.DoToLang(pcVar, TOutputFmt.ofCsharp);
            return result;
        }

        public string ToCSharpStringBuilder([In] string pcVar) {
            string result = this.DoToLang(pcVar, TOutputFmt.ofCsharpsbd);
            return result;
        }

        public string ToVbStringBuilder([In] string pcVar) {
            string result = this.DoToLang(pcVar, TOutputFmt.ofvbsbd);
            return result;
        }

        public string ToPascal([In] string pcVar) {
            string result = this.DoToLang(pcVar, TOutputFmt.ofpascal);
            return result;
        }

        public string ToVc([In] string pcVar) {
            string result = this.DoToLang(pcVar, TOutputFmt.ofvc);
            return result;
        }

        /// <summary>
        /// The proc formats take no variable name, so an empty one is passed.
        /// </summary>
        public string ToProc() {
            string result = this.DoToLang("", TOutputFmt.ofproc);
            return result;
        }

        public string ToProCobol() {
            string result = this.DoToLang("", TOutputFmt.ofprocobol);
            return result;
        }

        /// <summary>
        /// Formats outside the two HTML sets fall back to ofhtml.
        /// </summary>
        public string ToHtml(TOutputFmt phtmltype) {
            if (IsFmtInSet((uint)lzbasetype.OutputHtmlSet | (uint)lzbasetype.OutputHtml2Set, phtmltype)) {
                this.ppv3(phtmltype);
            }
            else {
                this.ppv3(TOutputFmt.ofhtml);
            }

            string result = this.FFormattedSqlText.Text;
            return result;
        }

        public string ToTextModifyCaseOnly() {
            this.ppv3(TOutputFmt.oftxtmodifycase);
            string result = this.FFormattedSqlText.Text;
            return result;
        }

        /// <summary>
        /// Formats outside OutputRTFSet fall back to ofrtf.
        /// </summary>
        public string ToRTF(TOutputFmt prtftype) {
            if (IsFmtInSet((uint)lzbasetype.OutputRTFSet, prtftype)) {
                this.ppv3(prtftype);
            }
            else {
                this.ppv3(TOutputFmt.ofrtf);
            }

            string result = this.FFormattedSqlText.Text;
            return result;
        }

        /// <summary>
        /// Checks that non-layout tokens carry pppos values 0, 1, 2 and so on in order, stopping at
        /// the first zero-code token. Each run of out-of-order tokens is reported once, through
        /// ParseErrorMessageHandle as spPpError and in pStr. Example: pppos 0, 1, 5, 6, 2 accepts 0
        /// and 1, reports 5, skips 6, accepts 2 and returns 1.
        /// </summary>
        public int CheckIterate(ref string pStr) {
            int n = 0;
            int piPos = 0;
            bool errorReported = false;
            pStr = "";
            if (this.FSourceTokenList.Count() != 0) {
                int count = this.FSourceTokenList.Count();
                for (int cnt = 0; cnt < count; cnt++) {
                    TSourceToken token = this.FSourceTokenList[cnt];
                    // A zero-code token ends the check.
                    if (token.TokenCode == 0) {
                        break;
                    }

                    if (IsLayoutToken(token.TokenType)) {
                        continue;
                    }

                    // piPos is the next expected position; a match also clears errorReported so
                    // the next mismatch is reported again.
                    if (piPos == token.pppos) {
                        errorReported = false;
                        piPos++;
                    }
                    else if (!errorReported) {
                        string s = System.Convert.ToString(token.XPosition);
                        string s2 = System.Convert.ToString(token.YPosition);
                        pStr = pStr + "\r\n" + "pp error: " 
                            + token.SourceCode + "(" 
                            + s + "," + s2 + ")";
                        string s1 = System.Convert.ToString(token.pppos);
                        this.ParseErrorMessageHandle(
                            TSyntaxParseError.spPpError, 
                            "pp error. current:" 
                                + System.Convert.ToString(piPos) 
                                + " actually:" + s1, 
                            token.SourceCode, 
                            token.XPosition, 
                            token.YPosition);
                        errorReported = true;
                        n++;
                    }
                }
            }

            return n;
        }

        /// <summary>
        /// Rebuilds text from parsed statements with TLzGetTextVisitor, one statement per line;
        /// statements with errors contribute their error messages instead, and unparsed statements
        /// nothing. DbVDB2 dummy statements get an extra line break.
        /// </summary>
        public string GetTextFromParseTree() {
            string get = "";
            TLzGetTextVisitor textVisitor = new TLzGetTextVisitor();
            try {
                int count = this.FSqlStatements.Count();
                for (int cnt = 0; cnt < count; cnt++) {
                    TCustomSqlStatement pntree = this.FSqlStatements[cnt];
                    if (pntree.IsParsed) {
                        if (pntree.ErrorCount > 0) {
                            get = get + "\r\n" + pntree.ErrorMessages;
                        }
                        else {
                            textVisitor.ParseTree = pntree;
                            textVisitor.isGetSemiColon = false;
                            textVisitor.Convert();
                            // Statement 0 assigns rather than appends, so the result does not
                            // start with a line break.
                            if (cnt == 0) {
                                get = textVisitor.Sqltext;
                            }
                            else {
                                get = get + "\r\n" + textVisitor.Sqltext;
                            }

                            if (this.FDbVendor == TDbVendor.DbVDB2 
                                && pntree.SqlStatementType == TSqlStatementType.sstDb2DummyStmt) {
                                get += lzbasetype.return_code;
                            }
                        }
                    }
                }
            }
            finally {
                textVisitor.Free();
            }

            return get;
        }

        /// <summary>
        /// Tokenizes FormattedSqlText again with a fresh lexer and compares those tokens pairwise
        /// with FSourceTokenList, ignoring layout, ttDBString and ttBRString, and original comments
        /// when remove_comment is on (ttObjOracleHint tokens excepted). Returns 0 on a match or
        /// when sqlMaybeChangedAfterPP allows differences, otherwise -1 with pmsg holding a
        /// position and text.
        /// </summary>
        public int ValidatePPText(ref string pmsg) {
            int result = 0;
            if (!this.sqlMaybeChangedAfterPP()) {
                string trimmedSql = SysUtils.Trim(this.SqlText.Text);
                if ((trimmedSql?.Length ?? 0) != 0) {
                    string tmpFormattedText = this.FormattedSqlText.Text;
                    // Empty formatted text fails only when the trimmed source is not empty.
                    if ((tmpFormattedText?.Length ?? 0) == 0) {
                        string trimmedAgain = SysUtils.Trim(this.SqlText.Text);
                        if ((trimmedAgain?.Length ?? 0) != 0) {
                            pmsg = "formatted sql text is empty";
                            return -1;
                        }
                    }

                    TLzCustomLexer clex = this.fParserFactory.CreateLexerInstance();
                    TMemoryStream a_input = new TMemoryStream();
                    TMemoryStream a_output = new TMemoryStream();
                    TMemoryStream a_error = new TMemoryStream();
                    TSourceTokenList mysrclist = new TSourceTokenList(true);
                    bool _turnonInSqlplusCmdFlag = false;
                    bool _isValidPlaceForSqlplusCmdFlag = true;
                    bool _isValidPlaceForDivFlag = false;
                    bool _IsCmdEnd = false;
                    bool _isLineContinued = false;
                    try {
                        try {
                            this.FormattedSqlText.SaveToStream(a_input, System.Text.Encoding.Unicode);
                            a_input.Seek(0L, TSeekOrigin.soBeginning);
                            clex.yyinput = a_input;
                            clex.yyoutput = a_output;
                            clex.yyerrorfile = a_error;
                            clex.yyclear();
                            // Curpos starts at -1 so formatted tokens get posinlist values from 0,
                            // which IsValidPlaceForDivToSqlplusCmd relies on.
                            mysrclist.Curpos = -1;
                            TSourceToken asourcetoken = new TSourceToken(null);
                            u_nodes.NewSourceToken(ref asourcetoken, 
                                "", TTokenType.ttUnknown, TWordType.wtNotAWord, 
                                TCommentStyle.eNotAComment, -1, -1);
                            int rs1 = clex.yylexwrap(ref asourcetoken);
                            if (rs1 == 0) {
                                asourcetoken.Free();
                            }

                            while (rs1 != 0) {
                                mysrclist.Add(asourcetoken);
                                mysrclist.Curpos = mysrclist.Curpos + 1;
                                asourcetoken.Container = mysrclist;
                                asourcetoken.posinlist = mysrclist.Curpos;
                                // For DbVOracle the sqlplus tracking of DoOracleSQLTextToTokenList
                                // is replayed so the lexer's insqlpluscmd flag follows the
                                // formatted text, without turning '/' into code 273 or retagging
                                // neighbouring tokens.
                                if (this.FDbVendor == TDbVendor.DbVOracle) {
                                    if (rs1 >= 257 && rs1 < 260) {
                                        if (_turnonInSqlplusCmdFlag) {
                                            asourcetoken.insqlpluscmd = true;
                                        }
                                    }
                                    else if (rs1 == 260) {
                                        if (_turnonInSqlplusCmdFlag) {
                                            _turnonInSqlplusCmdFlag = false;
                                            _isValidPlaceForSqlplusCmdFlag = true;
                                            if (_isLineContinued) {
                                                _turnonInSqlplusCmdFlag = true;
                                                _isValidPlaceForSqlplusCmdFlag = false;
                                                asourcetoken.insqlpluscmd = true;
                                            }
                                        }

                                        if (_IsCmdEnd) {
                                            _isValidPlaceForSqlplusCmdFlag = true;
                                        }

                                        if (_isValidPlaceForDivFlag) {
                                            _isValidPlaceForSqlplusCmdFlag = true;
                                        }

                                        clex.insqlpluscmd = _turnonInSqlplusCmdFlag;
                                    }
                                    else {
                                        _isLineContinued = false;
                                        _IsCmdEnd = false;
                                        _isValidPlaceForDivFlag = false;
                                        if (_turnonInSqlplusCmdFlag) {
                                            asourcetoken.insqlpluscmd = true;
                                            if (DelphiSystem.fdl(asourcetoken.SourceCode, "-") == 0) {
                                                _isLineContinued = true;
                                            }
                                        }
                                        else {
                                            if (asourcetoken.TokenType == TTokenType.ttSemicolon) {
                                                _IsCmdEnd = true;
                                            }

                                            if (asourcetoken.TokenType == TTokenType.ttDiv) {
                                                if (_isValidPlaceForSqlplusCmdFlag 
                                                    || this.IsValidPlaceForDivToSqlplusCmd(
                                                        mysrclist, 
                                                        asourcetoken.posinlist)) {
                                                    _isValidPlaceForDivFlag = true;
                                                }
                                            }

                                            if (_isValidPlaceForSqlplusCmdFlag 
                                                && this.isvalidsqlpluscmd(asourcetoken.SourceCode)) {
                                                asourcetoken.TokenCode = 273;
                                                if (asourcetoken.TokenType != TTokenType.ttDiv) {
                                                    asourcetoken.TokenType = TTokenType.ttsqlpluscmd;
                                                }

                                                _turnonInSqlplusCmdFlag = true;
                                                clex.insqlpluscmd = _turnonInSqlplusCmdFlag;
                                            }
                                        }

                                        _isValidPlaceForSqlplusCmdFlag = false;
                                    }
                                }

                                asourcetoken = new TSourceToken(null);
                                u_nodes.NewSourceToken(ref asourcetoken, 
                                    "", TTokenType.ttUnknown, TWordType.wtNotAWord, 
                                    TCommentStyle.eNotAComment, -1, -1);
                                rs1 = clex.yylexwrap(ref asourcetoken);
                                if (rs1 == 0) {
                                    asourcetoken.Free();
                                }
                            }
                        }
                        catch (System.Exception e) {
                            // A lexer failure is swallowed, and the comparison runs on the tokens
                            // gathered before it.
                            DelphiSystem.CurrentException = e;
                            DelphiSystem.CurrentException = null;
                        }

                        int i = 0;
                        string mytext1 = "";
                        string mytext2 = "";
                        int count = this.FSourceTokenList.Count();
                        int cnt;
                        for (cnt = 0; cnt < count; cnt++) {
                            TSourceToken sourceToken = this.FSourceTokenList[cnt];
                            if (IsSkippedInPPCheck(sourceToken.TokenType)) {
                                continue;
                            }

                            // Original comments are skipped when remove_comment is on, except
                            // tokens whose DBObjType is ttObjOracleHint.
                            if (IsCommentToken(sourceToken.TokenType) 
                                && sourceToken.DBObjType != TDBObjType.ttObjOracleHint 
                                && lzbasetype.gFmtOpt.remove_comment) {
                                continue;
                            }

                            mytext1 = sourceToken.SourceCode;
                            // i walks the formatted tokens, skipping ignorable ones; once they run
                            // out, mytext2 stays empty for the remaining original tokens.
                            while (i < mysrclist.Count()) {
                                mytext2 = mysrclist[i].SourceCode;
                                if (IsSkippedInPPCheck(mysrclist[i].TokenType)) {
                                    i++;
                                    mytext2 = "";
                                    continue;
                                }

                                i++;
                                break;
                            }

                            // comparewithouttoken decides whether the two texts match; the first
                            // mismatch stops the loop with cnt on the original token.
                            if (!lzbasetype.comparewithouttoken(mytext1, mytext2, true)) {
                                string s1 = System.Convert.ToString(sourceToken.XPosition);
                                string s2 = System.Convert.ToString(sourceToken.YPosition);
                                pmsg = "(" + s1 + "," + s2 + ")" + mytext1;
                                break;
                            }

                            mytext1 = "";
                            mytext2 = "";
                        }

                        // Leaving the loop early means a mismatch, reported at the original
                        // token's position.
                        if (cnt != this.FSourceTokenList.Count()) {
                            string s1 = System.Convert.ToString(this.FSourceTokenList[cnt].XPosition);
                            string s2 = System.Convert.ToString(this.FSourceTokenList[cnt].YPosition);
                            pmsg = "(" + s1 + "," + s2 + ")" + mytext1;
                            DelphiSystem.CurrentException = null;
                            return -1;
                        }

                        // Formatted tokens left over after every original matched are extra
                        // output; the message names the last such token.
                        int formattedCount = mysrclist.Count();
                        for (cnt = i; cnt < formattedCount; cnt++) {
                            if (!IsSkippedInPPCheck(mysrclist[cnt].TokenType)) {
                                string s1 = System.Convert.ToString(mysrclist[cnt].XPosition);
                                string s2 = System.Convert.ToString(mysrclist[cnt].YPosition);
                                pmsg = "(" + s1 + "," + s2 + ")" + mysrclist[cnt].SourceCode;
                                result = -1;
                            }
                        }
                    }
                    finally {
                        mysrclist.Free();
                        a_input.Free();
                        a_output.Free();
                        a_error.Free();
                        clex.Free();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Handler for a code-308 token: when the previous solid token has code 329 it becomes 264,
        /// and when the low byte of dbvendor is 1 it goes back to 308 if the next solid token is
        /// '('.
        /// </summary>
        public void EH_IgnoreTableKeyword(object sender, ref TSourceToken pToken, [In] int dbvendor) {
            if (pToken != null && pToken.Container != null && pToken.TokenCode == 308) {
                TSourceToken thend = pToken.Container.NextSolidToken(pToken, -1, false);
                if (thend != null && thend.TokenCode == 329) {
                    int getTokenCode = pToken.TokenCode;
                    pToken.TokenCode = 264;
                    if ((byte)dbvendor == 1) {
                        TSourceToken nextToken = 
                            pToken.Container.NextSolidToken(pToken, 1, false);
                        if (nextToken != null 
                            && nextToken.TokenType == TTokenType.ttOpenBracket) {
                            pToken.TokenCode = getTokenCode;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Default handler for parser errors: a token with code 300 or more is retried as an
        /// identifier, its old code kept in origTokenCode and one token rolled back; codes below
        /// 300, and code 528 when pdbvendor is 0, abort. Example: a code-450 token becomes 264 with
        /// origTokenCode 450.
        /// </summary>
        public void On_ParserTokenErrorKeywordToIdent(
            object sender, 
            ref TSourceToken pToken, 
            [In] int pdbvendor, 
            [In] string pExpectedTokens, 
            ref TActionOnParseError pAction, 
            ref int pRollbackTokens, 
            ref bool pRollbackState) {
            if (pToken.TokenCode >= 300) {
                if (pdbvendor == 0 && pToken.TokenCode == 528) {
                    pAction = TActionOnParseError.aopAbort;
                }
                else {
                    pToken.origTokenCode = pToken.TokenCode;
                    pToken.TokenCode = 264;
                    pToken.TokenType = TTokenType.ttIdentifier;
                    pAction = TActionOnParseError.aopContinue;
                    pRollbackTokens = 1;
                }
            }
            else {
                pAction = TActionOnParseError.aopAbort;
            }
        }

        [Browsable(false)]
        public TLzCustomParser Parser {
            get {
                TLzCustomParser get = fParser;
                return get;
            }
        }

        [Browsable(false)]
        public TLzCustomLexer Lexer {
            get {
                TLzCustomLexer get = fLexer;
                return get;
            }
        }

        [Browsable(false)]
        public TDbVendor DbVendor {
            get {
                TDbVendor get = this.GetDbVendor();
                return get;
            }
        }

        [Browsable(false)]
        public string Sqlfilename {
            get {
                string get = FSqlfilename;
                return get;
            }
            [param: In]
            set {
                this.SetSqlfilename(value);
            }
        }

        [Browsable(false)]
        public TStrings SqlText {
            get {
                TStrings get = FSqlText;
                return get;
            }
            [param: In]
            set {
                this.SetSqlText(value);
            }
        }

        [Browsable(false)]
        public string FormattedSqlfilename {
            get {
                string get = this.FFormattedSqlfilename;
                return get;
            }
            [param: In]
            set {
                this.SetFormattedSqlfilename(value);
            }
        }

        [Browsable(false)]
        public TStrings FormattedSqlText {
            get {
                TStrings get = this.GetFormattedSqlText();
                return get;
            }
            [param: In]
            set {
                this.SetFormattedSqlText(value);
            }
        }

        [Browsable(false)]
        public int ErrorCount {
            get {
                int get = this.GetErrorCount();
                return get;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnSubstitutionVarEvent get_OnSubstitutionVar() {
            TOnSubstitutionVarEvent get = this.FOnSubstitutionVarProcess;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnSubstitutionVar(TOnSubstitutionVarEvent Value) {
            this.FOnSubstitutionVarProcess = Value;
        }

        [Browsable(false)]
        public event TOnSubstitutionVarEvent OnSubstitutionVar {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnSubstitutionVar(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_OnSubstitutionVar() == (object)value) {
                    this.set_OnSubstitutionVar(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnTokenlizerTokenEvent get_OnTokenlizerToken() {
            TOnTokenlizerTokenEvent get = this.FOnTokenlizerToken;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnTokenlizerToken([In] TOnTokenlizerTokenEvent Value) {
            this.SetOnTokenlizerToken(Value);
        }

        [Browsable(false)]
        public event TOnTokenlizerTokenEvent OnTokenlizerToken {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnTokenlizerToken(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_OnTokenlizerToken() == (object)value) {
                    this.set_OnTokenlizerToken(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnTokenlizerTokenErrorEvent get_OnTokenlizerTokenError() {
            TOnTokenlizerTokenErrorEvent get = this.FOnTokenlizerTokenError;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnTokenlizerTokenError([In] TOnTokenlizerTokenErrorEvent Value) {
            this.SetOnTokenlizerTokenError(Value);
        }

        [Browsable(false)]
        public event TOnTokenlizerTokenErrorEvent OnTokenlizerTokenError {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnTokenlizerTokenError(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_OnTokenlizerTokenError() == (object)value) {
                    this.set_OnTokenlizerTokenError(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TAfterTokenlizerEvent get_AfterTokenlizer() {
            TAfterTokenlizerEvent get = this.FAfterTokenlizer;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_AfterTokenlizer([In] TAfterTokenlizerEvent Value) {
            this.SetAfterTokenlizer(Value);
        }

        [Browsable(false)]
        public event TAfterTokenlizerEvent AfterTokenlizer {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_AfterTokenlizer(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_AfterTokenlizer() == (object)value) {
                    this.set_AfterTokenlizer(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnGetRawSqlStatementEvent get_OnGetRawSqlStatement() {
            TOnGetRawSqlStatementEvent get = this.FOnGetRawSqlStatement;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnGetRawSqlStatement([In] TOnGetRawSqlStatementEvent Value) {
            this.SetOnGetRawSqlStatement(Value);
        }

        [Browsable(false)]
        public event TOnGetRawSqlStatementEvent OnGetRawSqlStatement {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnGetRawSqlStatement(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_OnGetRawSqlStatement() == (object)value) {
                    this.set_OnGetRawSqlStatement(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnParserTokenEvent get_OnParserToken() {
            TOnParserTokenEvent get = this.FOnParserTokenEvent;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnParserToken([In] TOnParserTokenEvent Value) {
            this.SetOnParserTokenEvent(Value);
        }

        [Browsable(false)]
        public event TOnParserTokenEvent OnParserToken {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnParserToken(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_OnParserToken() == (object)value) {
                    this.set_OnParserToken(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnParserTokenErrorEvent get_OnParserTokenError() {
            TOnParserTokenErrorEvent get = this.FOnParserTokenError;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnParserTokenError([In] TOnParserTokenErrorEvent Value) {
            this.SetOnParserTokenError(Value);
        }

        [Browsable(false)]
        public event TOnParserTokenErrorEvent OnParserTokenError {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnParserTokenError(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_OnParserTokenError() == (object)value) {
                    this.set_OnParserTokenError(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnBindVarEvent get_OnBindVar() {
            TOnBindVarEvent get = this.FOnBindVar;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnBindVar([In] TOnBindVarEvent Value) {
            this.SetOnBindVar(Value);
        }

        [Browsable(false)]
        public event TOnBindVarEvent OnBindVar {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnBindVar(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_OnBindVar() == (object)value) {
                    this.set_OnBindVar(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnSqlVarEvent get_OnSqlVar() {
            TOnSqlVarEvent get = this.FOnSqlVar;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnSqlVar([In] TOnSqlVarEvent Value) {
            this.SetOnSqlVar(Value);
        }

        [Browsable(false)]
        public event TOnSqlVarEvent OnSqlVar {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnSqlVar(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_OnSqlVar() == (object)value) {
                    this.set_OnSqlVar(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnStatementFieldEvent get_OnStatementField() {
            TOnStatementFieldEvent get = this.FOnStatementField;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStatementField([In] TOnStatementFieldEvent Value) {
            this.SetOnStatementField(Value);
        }

        [Browsable(false)]
        public event TOnStatementFieldEvent OnStatementField {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnStatementField(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_OnStatementField() == (object)value) {
                    this.set_OnStatementField(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnStatementTableEvent get_OnStatementTable() {
            TOnStatementTableEvent get = this.FOnStatementTable;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStatementTable([In] TOnStatementTableEvent Value) {
            this.SetOnStatementTable(Value);
        }

        [Browsable(false)]
        public event TOnStatementTableEvent OnStatementTable {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnStatementTable(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_OnStatementTable() == (object)value) {
                    this.set_OnStatementTable(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnTableTokenEvent get_OnTableToken() {
            TOnTableTokenEvent get = this.FOnTableToken;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnTableToken([In] TOnTableTokenEvent Value) {
            this.SetOnTableToken(Value);
        }

        [Browsable(false)]
        public event TOnTableTokenEvent OnTableToken {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnTableToken(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_OnTableToken() == (object)value) {
                    this.set_OnTableToken(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TOnFieldTokenEvent get_OnFieldToken() {
            TOnFieldTokenEvent get = this.FOnFieldToken;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnFieldToken([In] TOnFieldTokenEvent Value) {
            this.SetOnFieldToken(Value);
        }

        [Browsable(false)]
        public event TOnFieldTokenEvent OnFieldToken {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnFieldToken(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_OnFieldToken() == (object)value) {
                    this.set_OnFieldToken(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TAfterParseSql get_AfterParseSql() {
            TAfterParseSql get = this.FAfterParseSql;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_AfterParseSql([In] TAfterParseSql Value) {
            this.SetAfterParseSql(Value);
        }

        [Browsable(false)]
        public event TAfterParseSql AfterParseSql {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_AfterParseSql(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_AfterParseSql() == (object)value) {
                    this.set_AfterParseSql(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TBeforeGenerateFormattedSQL get_BeforeGenerateFormattedSQL() {
            TBeforeGenerateFormattedSQL get = this.FBeforeGenerateFormattedSQL;
            return get;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_BeforeGenerateFormattedSQL([In] TBeforeGenerateFormattedSQL Value) {
            this.SetBeforeBeforeGenerateFormattedSQL(Value);
        }

        [Browsable(false)]
        public event TBeforeGenerateFormattedSQL BeforeGenerateFormattedSQL {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_BeforeGenerateFormattedSQL(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if ((object)this.get_BeforeGenerateFormattedSQL() == (object)value) {
                    this.set_BeforeGenerateFormattedSQL(null);
                }
            }
        }

        [Browsable(false)]
        public TLzStatementList SqlStatements {
            get {
                TLzStatementList get = this.GetSqlStatements();
                return get;
            }
            set {
                this.FSqlStatements = value;
            }
        }

        [Browsable(false)]
        public TSourceTokenList SourceTokenList {
            get {
                TSourceTokenList get = this.GetSourceTokenList();
                return get;
            }
            set {
                this.FSourceTokenList = value;
            }
        }

        [Browsable(false)]
        public bool IsProcessSubstitutionVar {
            get {
                bool get = this.FIsProcessSubstitutionVar;
                return get;
            }
            [param: In]
            set {
                this.SetIsProcessSubstitutionVar(value);
            }
        }

        [Browsable(false)]
        public bool IsPPError {
            get {
                bool get = this.GetPPError();
                return get;
            }
        }

        [Browsable(false)]
        public bool IsPPException {
            get {
                bool get = this.GetPPException();
                return get;
            }
        }

        [Browsable(false)]
        public bool IsPPDifferenceText {
            get {
                bool get = this.GetPPDifferenceTextError();
                return get;
            }
        }

        [Browsable(false)]
        public TSyntaxError[] SyntaxErrors {
            get {
                TSyntaxError[] get = new TSyntaxError[100];
                System.Array.Copy((System.Array)this.FSyntaxErrors, (System.Array)get, 100);
                return get;
            }
            [param: In]
            set {
                this.SetSyntaxErrors(value);
            }
        }

        [Browsable(false)]
        public string ErrorMessages {
            get {
                string get = this.GetErrorMessages();
                return get;
            }
        }

        [Browsable(false)]
        public string XmlText {
            get {
                string get = this.GetXmlText();
                return get;
            }
        }

        [Browsable(false)]
        public bool IsQMarkToIdent {
            get {
                bool get = this.FIsQMarkToIdent;
                return get;
            }
            [param: In]
            set {
                this.SetIsQMarkToIdent(value);
            }
        }

        [Browsable(false)]
        public TLzStreamCharSet StreamCharSet {
            get {
                TLzStreamCharSet get = this.FStreamCharSet;
                return get;
            }
            [param: In]
            set {
                this.SetStreamCharSet(value);
            }
        }

        [Browsable(false)]
        public uint LzCodePage {
            get {
                uint get = this.FLzCodePage;
                return get;
            }
            [param: In]
            set {
                this.SetLzCodePage(value);
            }
        }

        [Browsable(false)]
        public bool KeepSqlWhenPp {
            get {
                bool get = this.FKeepSqlWhenPp;
                return get;
            }
            [param: In]
            set {
                this.SetKeepSqlWhenPp(value);
            }
        }

        [Browsable(false)]
        public char DelimiterChar {
            get {
                char get = this.FDelimiterChar;
                return get;
            }
            [param: In]
            set {
                this.SetDelimiterChar(value);
            }
        }

        [Browsable(false)]
        public string HeaderSourceCode {
            get {
                string get = this.GetHeaderSourceCode();
                return get;
            }
        }

        [Browsable(false)]
        public string customized_keywords {
            get {
                string get = this.Fcustomized_keywords;
                return get;
            }
            [param: In]
            set {
                this.Setcustomized_keywords(value);
            }
        }

        [Browsable(false)]
        public string customized_nonkeywords {
            get {
                string get = this.Fcustomized_nonkeywords;
                return get;
            }
            [param: In]
            set {
                this.Setcustomized_nonkeywords(value);
            }
        }

        [return: TComponentName]
        protected internal string GetName() {
            return TComponentHelper.GetName(this);
        }

        [SpecialName]
        [return: TComponentName]
        public string get_Name() {
            string get = this.GetName();
            return get;
        }

        protected internal virtual void SetName([In] [TComponentName] string NewName) {
            TComponentHelper.SetName(this, NewName);
        }

        void Borland.Vcl.bq.SetName(string NewName) {
            this.SetName(NewName);
        }

        [SpecialName]
        public void set_Name([In] [TComponentName] string NewName) {
            this.SetName(NewName);
        }

        public bool stored_Name() {
            return TComponentHelper.stored_Name(this);
        }

        [return: Borland.Vcl.Variant]
        protected internal object GetTag() {
            return TComponentHelper.GetTag(this);
        }

        [Browsable(true)]
        [Borland.Vcl.Variant]
        public object Tag {
            [return: Borland.Vcl.Variant]
            get {
                object get = this.GetTag();
                return get;
            }
            [param: Borland.Vcl.Variant]
            set {
                this.SetTag(value);
            }
        }

        protected internal void SetTag([Borland.Vcl.Variant] object Value) {
            TComponentHelper.SetTag(this, Value);
        }

        protected internal void ChangeName([In] [TComponentName] string NewName) {
            TComponentHelper.ChangeName(this, NewName);
        }

        protected internal virtual void DefineProperties(TFiler Filer) {
            TComponentHelper.DefineProperties(this, Filer);
        }

        void Borland.Vcl.bv.DefineProperties(TFiler Filer) {
            this.DefineProperties(Filer);
        }

        protected internal virtual void GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root) {
            TComponentHelper.GetChildren(this, Proc, Root);
        }

        void Borland.Vcl.bq.GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root) {
            this.GetChildren(Proc, Root);
        }

        protected internal virtual System.ComponentModel.Component GetChildOwner() {
            return TComponentHelper.GetChildOwner(this);
        }

        System.ComponentModel.Component Borland.Vcl.bq.GetChildOwner() {
            return this.GetChildOwner();
        }

        protected internal virtual System.ComponentModel.Component GetChildParent() {
            return TComponentHelper.GetChildParent(this);
        }

        System.ComponentModel.Component Borland.Vcl.bq.GetChildParent() {
            return this.GetChildParent();
        }

        protected internal virtual System.MarshalByRefObject GetOwner() {
            return TComponentHelper.GetOwner(this);
        }

        System.MarshalByRefObject Borland.Vcl.bv.GetOwner() {
            return this.GetOwner();
        }

        protected internal TComponentSite GetSiteObject() {
            return TComponentHelper.GetSiteObject(this);
        }

        protected internal void HandleDisposed(object Sender, System.EventArgs Args) {
            TComponentHelper.HandleDisposed(this, Sender, Args);
        }

        protected internal virtual void Loaded() {
            TComponentHelper.Loaded(this);
        }

        void Borland.Vcl.bq.Loaded() {
            this.Loaded();
        }

        protected internal virtual void Notification(System.ComponentModel.Component AComponent, TOperation Operation) {
            TComponentHelper.Notification(this, AComponent, Operation);
        }

        void Borland.Vcl.bq.Notification(System.ComponentModel.Component AComponent, TOperation Operation) {
            this.Notification(AComponent, Operation);
        }

        protected internal virtual void PaletteCreated() {
            TComponentHelper.PaletteCreated(this);
        }

        void Borland.Vcl.bq.PaletteCreated() {
            this.PaletteCreated();
        }

        protected internal virtual void ReadState(TReader Reader) {
            TComponentHelper.ReadState(this, Reader);
        }

        void Borland.Vcl.bq.ReadState(TReader Reader) {
            this.ReadState(Reader);
        }

        protected internal void SetAncestor(bool Value) {
            TComponentHelper.SetAncestor(this, Value);
        }

        protected internal void SetDesigning(bool Value, [DefaultParameterValue(true)] bool SetChildren) {
            TComponentHelper.SetDesigning(this, Value, SetChildren);
        }

        protected internal void SetInline(bool Value) {
            TComponentHelper.SetInline(this, Value);
        }

        protected internal void SetDesignInstance(bool Value) {
            TComponentHelper.SetDesignInstance(this, Value);
        }

        protected internal virtual void SetChildOrder(System.ComponentModel.Component Child, int Order) {
            TComponentHelper.SetChildOrder(this, Child, Order);
        }

        void Borland.Vcl.bq.SetChildOrder(System.ComponentModel.Component Child, int Order) {
            this.SetChildOrder(Child, Order);
        }

        protected internal virtual void Updating() {
            TComponentHelper.Updating(this);
        }

        void Borland.Vcl.bq.Updating() {
            this.Updating();
        }

        protected internal virtual void Updated() {
            TComponentHelper.Updated(this);
        }

        void Borland.Vcl.bq.Updated() {
            this.Updated();
        }

        protected internal virtual void ValidateRename(System.ComponentModel.Component AComponent, [In] string CurName, [In] string NewName) {
            TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
        }

        void Borland.Vcl.bq.ValidateRename(System.ComponentModel.Component AComponent, string CurName, string NewName) {
            this.ValidateRename(AComponent, CurName, NewName);
        }

        protected internal virtual void ValidateContainer(System.ComponentModel.Component AComponent) {
            TComponentHelper.ValidateContainer(this, AComponent);
        }

        void Borland.Vcl.bq.ValidateContainer(System.ComponentModel.Component AComponent) {
            this.ValidateContainer(AComponent);
        }

        protected internal virtual void ValidateInsert(System.ComponentModel.Component AComponent) {
            TComponentHelper.ValidateInsert(this, AComponent);
        }

        void Borland.Vcl.bq.ValidateInsert(System.ComponentModel.Component AComponent) {
            this.ValidateInsert(AComponent);
        }

        protected internal virtual void WriteState(TWriter Writer) {
            TComponentHelper.WriteState(this, Writer);
        }

        void Borland.Vcl.bq.WriteState(TWriter Writer) {
            this.WriteState(Writer);
        }

        public void DestroyComponents() {
            TComponentHelper.DestroyComponents(this);
        }

        public void Destroying() {
            TComponentHelper.Destroying(this);
        }

        public virtual bool ExecuteAction(TBasicAction Action) {
            return TComponentHelper.ExecuteAction(this, Action);
        }

        public System.ComponentModel.Component FindComponent([In] string AName) {
            return TComponentHelper.FindComponent(this, AName);
        }

        public void FreeNotification(System.ComponentModel.Component AComponent) {
            TComponentHelper.FreeNotification(this, AComponent);
        }

        public void RemoveFreeNotification(System.ComponentModel.Component AComponent) {
            TComponentHelper.RemoveFreeNotification(this, AComponent);
        }

        public TComponentEnumerator GetEnumerator() {
            return TComponentHelper.GetEnumerator(this);
        }

        public virtual System.ComponentModel.Component GetParentComponent() {
            return TComponentHelper.GetParentComponent(this);
        }

        public virtual string GetNamePath() {
            return TComponentHelper.GetNamePath(this);
        }

        public virtual bool HasParent() {
            return TComponentHelper.HasParent(this);
        }

        public void InsertComponent(System.ComponentModel.Component AComponent) {
            TComponentHelper.InsertComponent(this, AComponent);
        }

        public void RemoveComponent(System.ComponentModel.Component AComponent) {
            TComponentHelper.RemoveComponent(this, AComponent);
        }

        public virtual void SetParentComponent(System.ComponentModel.Component Value) {
            TComponentHelper.SetParentComponent(this, Value);
        }

        public void SetSubComponent(bool IsSubComponent) {
            TComponentHelper.SetSubComponent(this, IsSubComponent);
        }

        public virtual bool UpdateAction(TBasicAction Action) {
            return TComponentHelper.UpdateAction(this, Action);
        }

        public bool IsImplementorOf([In] [Borland.Delphi.IInterface] object I) {
            return TComponentHelper.IsImplementorOf(this, I);
        }

        public bool ReferenceInterface([In] [Borland.Delphi.IInterface] object I, TOperation Operation) {
            return TComponentHelper.ReferenceInterface(this, I, Operation);
        }

        public static void ChangeComponentName(System.ComponentModel.Component Instance, [In] string NewName) {
            TComponentHelper.ChangeComponentName(Instance, NewName);
        }

        public static void SetComponentParent(System.ComponentModel.Component Instance, System.ComponentModel.Component Parent) {
            TComponentHelper.SetComponentParent(Instance, Parent);
        }

        protected internal virtual void AssignTo(System.MarshalByRefObject Dest) {
            TPersistentHelper.AssignTo(this, Dest);
        }

        void Borland.Vcl.bv.AssignTo(System.MarshalByRefObject Dest) {
            this.AssignTo(Dest);
        }

        public virtual void Assign(System.MarshalByRefObject Source) {
            TPersistentHelper.Assign(this, Source);
        }

        public virtual IDesignerNotify GetRootDesigner() {
            return TPersistentHelper.GetRootDesigner(this);
        }

        public void Free() {
            Borland.Delphi.TObjectHelper.Free(this);
        }

        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ap))]
        public Borland.Delphi.ap ClassType() {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static string ClassName(TCustomGSqlParser.ClassRef Self) {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool ClassNameIs(TCustomGSqlParser.ClassRef Self, [In] string Name) {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ap))]
        public static Borland.Delphi.ap ClassParent(TCustomGSqlParser.ClassRef Self) {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Type ClassInfo(TCustomGSqlParser.ClassRef Self) {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool InheritsFrom(TCustomGSqlParser.ClassRef Self, Borland.Delphi.ap AClass) {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo MethodAddress(TCustomGSqlParser.ClassRef Self, [In] string AName) {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static string MethodName(TCustomGSqlParser.ClassRef Self, System.Reflection.MemberInfo ACode) {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName) {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message) {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }

        static TCustomGSqlParser() {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.gsqlparser).TypeHandle);
        }

        private static bool IsFmtInSet(uint fmtSet, TOutputFmt fmt) {
            int bit = (byte)fmt;
            return bit < 32 && ((fmtSet >> bit) & 1u) != 0;
        }

        private static bool IsLayoutToken(TTokenType tokenType) {
            return tokenType == TTokenType.ttReturn || tokenType == TTokenType.ttWhiteSpace;
        }

        private static bool IsCommentToken(TTokenType tokenType) {
            return tokenType == TTokenType.ttSlashStarComment 
                || tokenType == TTokenType.ttDoublehyphenComment;
        }

        private static bool IsSkippedInPPCheck(TTokenType tokenType) {
            return IsLayoutToken(tokenType) 
                || tokenType == TTokenType.ttDBString 
                || tokenType == TTokenType.ttBRString;
        }

        private static string GetMachineUuid() {
            string get = null;
            try {
                System.Management.ManagementClass adapterClass = 
                    new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");
                System.Management.ManagementObjectCollection adapters = adapterClass.GetInstances();
                string macList = "network";
                foreach (object item in (System.Collections.IEnumerable)adapters) {
                    System.Management.ManagementObject adapter = item as System.Management.ManagementObject;
                    if (DelphiSystem.fdl(adapter["IPEnabled"].ToString(), "True") == 0) {
                        macList = macList + "-" + adapter["MacAddress"].ToString();
                    }
                }

                MD5 md5Hasher = new MD5CryptoServiceProvider();
                string loweredList;
                if (DelphiSystem.fdl(macList, null) != 0) {
                    loweredList = macList.ToLower();
                }
                else {
                    loweredList = "";
                }

                byte[] data = md5Hasher.ComputeHash(
                    System.Text.Encoding.UTF8.GetBytes("MACHINE_ID_SALT_PLACEHOLDER" + loweredList));
                string uuid = null;
                if (uuid == null) {
                    uuid = string.Empty;
                }

                if (32 > uuid.Length) {
                    uuid = uuid.PadRight(32);
                }
                else {
                    uuid = uuid.Substring(0, 32);
                }

                for (int k = 0; k < 16; k++) {
                    DelphiSystem.fec(ref uuid, (k << 1) + 1 - 1, ee.IdHexDigits[data[k] >> 4]);
                    DelphiSystem.fec(ref uuid, (k << 1) + 2 - 1, ee.IdHexDigits[data[k] & 15]);
                }

                get = uuid;
            }
            catch (System.Exception e) {
                DelphiSystem.fao = e;
                DelphiSystem.fao = null;
            }

            return get;
        }

        private static bool IsSqlplusCommandWord([In] string id) {
            bool get = false;
            for (int k = 1; k < 77; k++) {
                if (lzbasetype.MyCompareTextLocaleIndependant(
                        lzbasetype.lzWideUpperCase(id), 
                        dn.cmdwords[k - 1].words) == 0) {
                    get = true;
                    break;
                }
            }

            return get;
        }

        private static void AdjustTokenBeforePrevToken([In] ref dp tokenState) {
            tokenState.lcStList = tokenState.lcPrevToken.Container;
            if (tokenState.lcStList != null) {
                tokenState.lcPPToken = 
                    tokenState.lcStList.NextSolidToken(tokenState.lcPrevToken.posinlist, -2, false);
                if (tokenState.lcPPToken != null && tokenState.lcPPToken.TokenCode == 515) {
                    tokenState.lcPPToken.TokenCode = 298;
                }
            }
        }

        private static TSourceToken FindLineStartToken([In] TCustomGSqlParser Self, int p) {
            TSourceToken get = null;
            TSourceToken lastSolid = null;
            for (int pos = p - 1; pos >= 0; pos--) {
                TSourceToken token = Self.FSourceTokenList[pos];
                if (IsLayoutToken(token.TokenType)) {
                    continue;
                }

                if (token.pp_linebreakbefore > 0) {
                    get = token;
                    break;
                }

                if (token.pp_linebreakafter > 0 && lastSolid != null) {
                    get = lastSolid;
                    break;
                }

                lastSolid = token;
            }

            return get;
        }

        private static bool IsHtmlLineBreakStart([In] string linestr) {
            bool get = (linestr?.Length ?? 0) >= 4;
            if (get) {
                get = linestr[0] == '<' && linestr[1] == 'b' && linestr[2] == 'r' && linestr[3] == '>';
            }

            return get;
        }

        private static bool IsRtfParagraphStart([In] string linestr) {
            bool get = (linestr?.Length ?? 0) >= 34;
            if (get) {
                get = DelphiSystem.Pos("\\pard\\fi0\\li0\\ql\\ri0\\sb0\\sa0\\itap0", linestr) > 0;
            }

            return get;
        }

        private static bool IsRtfLineStart([In] string linestr) {
            bool get = (linestr?.Length ?? 0) >= 6;
            if (get) {
                get = linestr[0] == '\\' && linestr[1] == 'l' && linestr[2] == 'i' 
                    && linestr[3] == 'n' && linestr[4] == 'e' && linestr[5] == ' ';
            }

            return get;
        }

        [ComVisible(false)]
        [System.CLSCompliant(false)]
        public class ClassRef : Borland.Delphi.ap {
            public static TCustomGSqlParser.ClassRef Instance;

            public ClassRef() {
                this.FInstanceTypeHandle = typeof(TCustomGSqlParser).TypeHandle;
            }

            static ClassRef() {
                Instance = new TCustomGSqlParser.ClassRef();
                RuntimeHelpers.RunClassConstructor(typeof(TCustomGSqlParser).TypeHandle);
            }

            public virtual object Create([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) {
                object get = new TCustomGSqlParser(pDbVendor);
                return get;
            }

            protected internal virtual void UpdateRegistry(bool Register, [In] string ClassID, [In] string ProgID) {
                TComponentHelper.UpdateRegistry(this, Register, ClassID, ProgID);
            }
        }
    }
}
