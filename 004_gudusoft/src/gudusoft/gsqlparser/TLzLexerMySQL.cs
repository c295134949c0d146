/*
 * Turns SQL source text into tokens. yylex runs a table-driven scanner over the state tables in
 * dv: it records candidate rules for each state and follows character transitions until none
 * applies. yyfind then picks a rule and yyaction runs it. Most actions return a token code at
 * once. Comments, strings and quoted names switch the start state and gather their pieces in
 * literalbuf until a closing rule returns the whole text. yylexwrap is the per-token entry point
 * that fills a TSourceToken with text, position, code, token type and word type, looking words up
 * without regard to case in the static dbkeywords table that initdbkeywords must have built first.
 */
namespace gudusoft.gsqlparser
{
    using gudusoft.gsqlparser.Units;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Lexer whose rule actions and keyword table are specific to this dialect; the scanning
    /// tables, start-state handling, character input and pushback (yyless, get_char, unget_char)
    /// come from TLzCustomLexer.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzlexmysql")]
    internal class TLzLexerMySQL : TLzCustomLexer
    {
        internal bool FIsWhereActive;
        internal string FDateFormat;
        internal bool FIgnoreBadDates;
        /// <summary>
        /// Nesting depth of slash-star comments. Rule 3 sets it to 0 when a comment opens, rule 2
        /// raises it for each further opener, and a closer only ends the comment token when it is
        /// already 0 or below; otherwise it is decremented.
        /// </summary>
        internal int xcdepth;
        /// <summary>
        /// Scratch length shared by several yyaction cases, usually the length of the matched text
        /// before it is cut back with yyless.
        /// </summary>
        internal int nchars;
        /// <summary>
        /// 1-based position of a comment marker found in the matched operator text by Pos, or 0
        /// when absent.
        /// </summary>
        internal int slashstar;
        /// <summary>
        /// 1-based position of "--" in the matched operator text, 0 when absent; rule 0x1d keeps
        /// whichever of the two markers comes first.
        /// </summary>
        internal int dashdash;
        /// <summary>
        /// Receives the packed keyword value from IsKeyword so rule 0x21 can return it as the token
        /// code.
        /// </summary>
        internal int rw;
        /// <summary>
        /// Characters read ahead with get_char to look past the match; each is pushed back with
        /// unget_char unless the action means to consume it.
        /// </summary>
        internal char dummych1;
        internal char dummych2;
        /// <summary>
        /// Holds the text of a token that spans several rule matches (comments, strings, quoted
        /// names); litbufdup copies it out when the closing rule fires.
        /// </summary>
        protected internal StringBuilder literalbuf;
        /// <summary>
        /// Count of characters requested through addlit and addlitchar, checked by rules 0x11 and
        /// 0x15 to cap a name at 255 characters.
        /// </summary>
        protected internal int literallen;
        /// <summary>
        /// Only reset by startlit; the buffer grows on its own as a StringBuilder.
        /// </summary>
        protected internal int literalalloc;
        /// <summary>
        /// Static map from an upper-case keyword to its TRWord, shared by every instance; it stays
        /// null until initdbkeywords runs, and IsKeyword would then fail on Contains.
        /// </summary>
        internal static Hashtable dbkeywords;
        /// <summary>
        /// Truncates the collected text; rules 0x11 and 0x15 use it with 255 so literalbuf and
        /// literallen agree after the cap.
        /// </summary>
        protected internal void setlengthofliteralbuf(int plen)
        {
            this.literalbuf.Length = plen;
        }

        /// <summary>
        /// Clears the collected text and counters. Every opening rule calls it before its first
        /// addlit so text from the previous multi-part token does not leak into the new one.
        /// </summary>
        protected internal void startlit()
        {
            this.literalbuf.Length = 0;
            this.literallen = 0;
            this.literalalloc = 0;
        }

        /// <summary>
        /// Appends part of the matched text to the literal. Most actions pass the full match
        /// length, but some pass one less to leave a character out.
        /// </summary>
        protected internal void addlit(string ytext, int yleng)
        {
            // literallen counts the requested length. CopyString takes the first yleng characters, so a
            // shorter count cuts the matched text.
            this.literallen += yleng;
            this.literalbuf.Append(Borland.Delphi.Units.System.CopyString(ytext, 1, yleng));
        }

        /// <summary>
        /// Appends a single character. Rule 5 uses it to take only the first character of its
        /// match.
        /// </summary>
        protected internal void addlitchar(char ychar)
        {
            this.literallen++;
            this.literalbuf.Append(ychar);
        }

        /// <summary>
        /// Returns the collected text as a new string; the closing rules store it in yylvalStr so
        /// yylexwrap sees the whole multi-part token.
        /// </summary>
        protected internal string litbufdup()
        {
            string str = this.literalbuf.ToString();
            return str;
        }

        /// <summary>
        /// Tests whether ch is one of the operator characters in the string below. Rule 0x1d uses
        /// it to decide whether a trailing '+' or '-' may stay part of an operator.
        /// </summary>
        protected internal bool isopchar(char ch)
        {
            bool flag = false;
            string str = "~!@#^&|`?$%";
            int num3 = 1;
            int num = (str != null) ? str.Length : 0;
            int num2 = num3;
            if (num >= num2)
            {
                // The loop runs 1-based positions 1 to length, so the end bound is length + 1. For
                // '|' the match is found at position 7 and the loop stops early.
                num++;
                do
                {
                    if (ch == str[num2 - 1])
                    {
                        flag = true;
                        break;
                    }
                    num2++;
                }
                while (num2 != num);
            }
            return flag;
        }

        /// <summary>
        /// Tests whether ch may stand alone as a one-character token. Rule 0x1d returns such a
        /// character with returnc when the operator run is cut down to one character.
        /// </summary>
        protected internal bool isselfchar(char ch)
        {
            bool flag = false;
            string str = ",()[].;$:+-*/%^<>=";
            int num3 = 1;
            int num = (str != null) ? str.Length : 0;
            int num2 = num3;
            if (num >= num2)
            {
                num++;
                do
                {
                    if (ch == str[num2 - 1])
                    {
                        flag = true;
                        break;
                    }
                    num2++;
                }
                while (num2 != num);
            }
            return flag;
        }

        /// <summary>
        /// literalbuf must exist before any rule action runs, because every collecting case appends
        /// to it.
        /// </summary>
        public TLzLexerMySQL(TLzComponent AOwner) : base(AOwner)
        {
            this.literalbuf = new StringBuilder();
        }

        /// <summary>
        /// The Disposed_ flag makes repeated calls do nothing, so the buffer is freed only once.
        /// </summary>
        public override void Dispose()
        {
            if (!base.Disposed_)
            {
                Borland.Delphi.TObjectHelper.Free(this.literalbuf);
                // The buffer is freed before the base class is disposed, and the flag is set only
                // after both steps finish.
                base.Dispose();
                base.Disposed_ = true;
            }
        }

        /// <summary>
        /// Scans tokens until an action marks the lexer done and returns that action's value. Each
        /// pass of the outer loop scans one match from the current start state, runs its action,
        /// and repeats if the action set no result (whitespace-like rules that call nothing).
        /// </summary>
        public override int yylex()
        {
            int num3;
            int num10;
            do
            {
                // Resets the per-match state, so each pass begins a fresh match from the current
                // position.
                this.yynew();
                while (true)
                {
                    // Records every rule that may apply in the current state. yyk holds them in
                    // the 1-based index range yykl to yykh of this state.
                    int num = base.dv.yykl[this.yystate];
                    num3 = base.dv.yykh[this.yystate];
                    int num2 = num;
                    if (num3 >= num2)
                    {
                        num3++;
                        do
                        {
                            this.yymark(base.dv.yyk[num2 - 1]);
                            num2++;
                        }
                        while (num2 != num3);
                    }
                    // Records rules that a complete match in this state would accept, walking yym
                    // from yymh down to yyml so the order is the reverse of the yyk walk.
                    int num4 = base.dv.yymh[this.yystate];
                    num10 = base.dv.yyml[this.yystate];
                    num2 = num4;
                    if (num10 <= num2)
                    {
                        num10--;
                        do
                        {
                            this.yymatch(base.dv.yym[num2 - 1]);
                            num2--;
                        }
                        while (num2 != num10);
                    }
                    // A state whose transition range is empty (low index above high index) ends
                    // the scan, because no further character can extend the match.
                    if (base.dv.yytl[this.yystate] > base.dv.yyth[this.yystate])
                    {
                        break;
                    }
                    // Reads the next character, and ToTableChar turns it into yytablechar for the
                    // set tests below.
                    this.yyscan();
                    num2 = base.dv.yytl[this.yystate];
                    this.ToTableChar();
                    // The loop searches this state's transitions for a character set that contains
                    // the current character. SetContains tests set membership against a 32-byte bit table.
                    while ((num2 <= base.dv.yyth[this.yystate]) && !Borland.Delphi.Units.System.SetContains(base.dv.yyt[num2 - 1].cc, this.yytablechar, 0x20))
                    {
                        num2++;
                    }
                    if (num2 > base.dv.yyth[this.yystate])
                    {
                        break;
                    }
                    // Moves to the target state of the first transition whose character set holds
                    // the character, then repeats the marking for the new state.
                    this.yystate = base.dv.yyt[num2 - 1].s;
                }
                bool found;
                // yyfind picks the rule to apply. If its action calls reject, the next candidate
                // is tried, so several rules can see the same text.
                do
                {
                    found = this.yyfind(ref this.yyrule);
                    if (found)
                    {
                        this.yyaction(this.yyrule);
                    }
                }
                while (found && this.yyreject);
                // When no rule matched, no default action applies and yywrap reports the end of
                // input, the lexer returns 0 as the end-of-input token.
                if (!found && !this.yydefault() && this.yywrap())
                {
                    this.yyclear();
                    this.returni(0);
                }
            }
            while (!this.yydone);
            // The value left by the last returni or returnc call.
            int yyretval = this.yyretval;
            return yyretval;
        }
        /// <summary>
        /// Wraps yylex for callers that want a filled TSourceToken. Codes below 0xff are single
        /// characters. Larger codes stand for comments, whitespace, numbers, strings, names and
        /// operators. Any other code is a keyword whose packed value carries its token type as
        /// well.
        /// </summary>
        public override int yylexwrap(ref TSourceToken psourcetoken)
        {
            // The raw value may be a packed keyword value from IsKeyword (code × 1000 + type
            // byte); the two lzbasetype calls give the separate type and code used below.
            int val = this.yylex();
            int value = lzbasetype.getRealTokenType(val);
            val = lzbasetype.getRealTokenCode(val);
            psourcetoken.TokenCode = val;
            // Positions come from the *_p fields saved after the previous token, so each token
            // gets the position where it started, not where it ended.
            psourcetoken.XPosition = base.yylineno_p;
            psourcetoken.YPosition = base.yycolno_p;
            psourcetoken.Offset = base.yyoffset_p;
            // Saves the current scanner position as the start of the next token; the offset is
            // moved one past the current offset.
            base.yylineno_p = base.yylineno;
            base.yycolno_p = base.yycolno;
            base.yyoffset_p = base.yyoffset + 1;
            // Comment and whitespace codes carry their full text from yylvalStr; for comments that
            // is the text gathered in literalbuf.
            if (val == 0x102)
            {
                psourcetoken.SourceCode = this.yylvalStr;
                psourcetoken.WordType = TWordType.wtBuiltInConstant;
                psourcetoken.TokenType = TTokenType.ttDoublehyphenComment;
                psourcetoken.CommentStyle = TCommentStyle.eDoublehyphen;
            }
            else if (val == 0x101)
            {
                psourcetoken.SourceCode = this.yylvalStr;
                psourcetoken.WordType = TWordType.wtBuiltInConstant;
                psourcetoken.TokenType = TTokenType.ttSlashStarComment;
                psourcetoken.CommentStyle = TCommentStyle.eSlashStar;
            }
            else if (val == 0x11e)
            {
                psourcetoken.SourceCode = this.yylvalStr;
                psourcetoken.WordType = TWordType.wtReservedWordDirective;
                psourcetoken.TokenType = TTokenType.ttSTMT_DELIMITER;
                psourcetoken.TokenCode = 0x101;
            }
            else if (val == 0x103)
            {
                psourcetoken.SourceCode = this.yylvalStr;
                psourcetoken.WordType = TWordType.wtReservedWordDirective;
                psourcetoken.TokenType = TTokenType.ttWhiteSpace;
            }
            else if (val == 260)
            {
                psourcetoken.SourceCode = this.yylvalStr;
                psourcetoken.WordType = TWordType.wtReservedWordDirective;
                psourcetoken.TokenType = TTokenType.ttReturn;
            }
            else if (val == 0x10b)
            {
                psourcetoken.SourceCode = this.yylvalStr;
                psourcetoken.WordType = TWordType.wtReservedWordDirective;
                psourcetoken.TokenType = TTokenType.ttBindVar;
            }
            else if (val == 0x113)
            {
                psourcetoken.SourceCode = this.yylvalStr;
                psourcetoken.WordType = TWordType.wtReservedWordDirective;
                psourcetoken.TokenType = TTokenType.ttSqlVar;
            }
            else
            {
                // Codes below 0xff are the character itself, passed up by returnc, so the token
                // text is just the first character of the match.
                if (val < 0xff)
                {
                    psourcetoken.SourceCode = Borland.Delphi.Units.System.CharToString((char) this.yylvalStr[0]);
                    psourcetoken.TokenType = TTokenType.ttSingleCharOperator;
                    psourcetoken.WordType = TWordType.wtOperator;
                    // Each listed character gets its own token type. Any other single character,
                    // such as '!' or '%', keeps ttSingleCharOperator.
                    switch (((char) val))
                    {
                        case ',':
                            psourcetoken.TokenType = TTokenType.ttComma;
                            return val;

                        case '(':
                            psourcetoken.TokenType = TTokenType.ttOpenBracket;
                            return val;

                        case ')':
                            psourcetoken.TokenType = TTokenType.ttCloseBracket;
                            return val;

                        case '[':
                            psourcetoken.TokenType = TTokenType.ttOpenSquareBracket;
                            return val;

                        case ']':
                            psourcetoken.TokenType = TTokenType.ttCloseSquareBracket;
                            return val;

                        case '.':
                            psourcetoken.TokenType = TTokenType.ttDot;
                            return val;

                        case ';':
                            psourcetoken.TokenType = TTokenType.ttSemicolon;
                            return val;

                        case '$':
                            psourcetoken.TokenType = TTokenType.ttDolorSign;
                            return val;

                        case ':':
                            psourcetoken.TokenType = TTokenType.ttColon;
                            return val;

                        case '+':
                            psourcetoken.TokenType = TTokenType.ttPlus;
                            return val;

                        case '-':
                            psourcetoken.TokenType = TTokenType.ttMinus;
                            return val;

                        case '*':
                            psourcetoken.TokenType = TTokenType.ttMulti;
                            return val;

                        case '/':
                            psourcetoken.TokenType = TTokenType.ttDiv;
                            return val;

                        case '^':
                            psourcetoken.TokenType = TTokenType.ttHat;
                            return val;

                        case '<':
                            psourcetoken.TokenType = TTokenType.ttLessThan;
                            return val;

                        case '>':
                            psourcetoken.TokenType = TTokenType.ttGreaterThan;
                            return val;

                        case '=':
                            psourcetoken.TokenType = TTokenType.ttEquals;
                            return val;

                        case '@':
                            psourcetoken.TokenType = TTokenType.ttAtSign;
                            return val;
                    }
                    return val;
                }
                // Code 0x10a is a multi-character operator with no further sorting.
                if (val == 0x10a)
                {
                    psourcetoken.SourceCode = this.yylvalStr;
                    psourcetoken.TokenType = TTokenType.ttMultiCharOperator;
                    psourcetoken.WordType = TWordType.wtOperator;
                    return val;
                }
                // Code 0x109 comes from rule 0x1d. It may become an identifier code, an assignment
                // code or a range code depending on its text.
                if (val == 0x109)
                {
                    psourcetoken.SourceCode = this.yylvalStr;
                    psourcetoken.TokenType = TTokenType.ttMultiCharOperator;
                    psourcetoken.WordType = TWordType.wtOperator;
                    // When fdl(yylvalStr, "?") gives 0 and isqmarktoident is set, the operator
                    // takes the identifier code 0x108, though its token type stays
                    // ttMultiCharOperator.
                    if ((Borland.Delphi.Units.System.fdl(this.yylvalStr, "?") == 0) && this.isqmarktoident)
                    {
                        val = 0x108;
                        psourcetoken.TokenCode = 0x108;
                        return val;
                    }
                    string Self = this.yylvalStr;
                    // Exactly ":=" becomes code 0x10c. Longer text starting with ":=" keeps 0x109.
                    if ((((Self != null) ? Self.Length : 0) == 2) && ((this.yylvalStr[0] == ':') && (this.yylvalStr[1] == '=')))
                    {
                        val = 0x10c;
                        psourcetoken.TokenCode = val;
                        return val;
                    }
                    string str2 = this.yylvalStr;
                    // Exactly ".." becomes code 0x10d. Rule 0x1f cuts a trailing '.' off numbers
                    // so that "1..5" reaches here as "..".
                    if (((((str2 != null) ? str2.Length : 0) == 2) && (this.yylvalStr[0] == '.')) && (this.yylvalStr[1] == '.'))
                    {
                        val = 0x10d;
                        psourcetoken.TokenCode = val;
                    }
                    return val;
                }
                // Codes 0x105 and 0x107 are both numbers. Rule 0x1f gives 0x107 when it cuts a
                // trailing '.', and rule 30 always gives 0x107.
                if ((val == 0x105) || (val == 0x107))
                {
                    psourcetoken.SourceCode = this.yylvalStr;
                    psourcetoken.WordType = TWordType.wtBuiltInConstant;
                    psourcetoken.TokenType = TTokenType.ttNumber;
                }
                else if (val == 0x106)
                {
                    psourcetoken.SourceCode = this.yylvalStr;
                    psourcetoken.WordType = TWordType.wtBuiltInConstant;
                    psourcetoken.TokenType = TTokenType.ttSQString;
                }
                else if (val == 0x108)
                {
                    psourcetoken.SourceCode = this.yylvalStr;
                    psourcetoken.WordType = TWordType.wtIdentifier;
                    // Pos is 1-based, so 1 means the text starts with the double-quote character.
                    if (Borland.Delphi.Units.System.Pos("\"", this.yylvalStr) == 1)
                    {
                        psourcetoken.TokenType = TTokenType.ttDQString;
                        return val;
                    }
                    if (Borland.Delphi.Units.System.Pos("[", this.yylvalStr) == 1)
                    {
                        psourcetoken.TokenType = TTokenType.ttDBString;
                        return val;
                    }
                    // A plain name that the user added as a keyword is typed as a keyword but
                    // keeps code 0x108.
                    if (this.IsCustomizedKeyword(this.yylvalStr))
                    {
                        psourcetoken.TokenType = TTokenType.ttKeyWord;
                        return val;
                    }
                    psourcetoken.TokenType = TTokenType.ttIdentifier;
                    return val;
                }
                else
                {
                    // Only packed keyword values from IsKeyword reach this branch; value is the
                    // token type they were added with.
                    psourcetoken.SourceCode = this.yylvalStr;
                    // A type of -1 from getRealTokenType is reported as a plain keyword.
                    if (value == -1)
                    {
                        psourcetoken.TokenType = TTokenType.ttKeyWord;
                    }
                    else
                    {
                        psourcetoken.TokenType = (TTokenType) ((byte) value);
                    }
                    // Entries added as ttKeyWord_NotUsed are shown as keywords but get the
                    // identifier code 0x108, so the parser sees them as names; "ANALYZE" is one
                    // such entry.
                    if (psourcetoken.TokenType == TTokenType.ttKeyWord_NotUsed)
                    {
                        psourcetoken.TokenType = TTokenType.ttKeyWord;
                        psourcetoken.TokenCode = 0x108;
                        val = psourcetoken.TokenCode;
                    }
                    // The user's lists can override the table either way: a table keyword on the
                    // non-keyword list becomes an identifier, and a table non-keyword on the
                    // keyword list becomes a keyword.
                    if (psourcetoken.TokenType == TTokenType.ttKeyWord)
                    {
                        if (this.IsCustomizedNonKeyword(this.yylvalStr))
                        {
                            psourcetoken.TokenType = TTokenType.ttIdentifier;
                        }
                    }
                    else if (this.IsCustomizedKeyword(this.yylvalStr))
                    {
                        psourcetoken.TokenType = TTokenType.ttKeyWord;
                    }
                    // Every table entry gets wtReservedWord, whatever token type was chosen above.
                    psourcetoken.WordType = TWordType.wtReservedWord;
                }
            }
            return val;
        }

        /// <summary>
        /// Runs the action for the rule number chosen by yyfind. Opening rules call start with a
        /// start state and startlit, middle rules append to literalbuf, and closing rules go back
        /// to state 2, copy the buffer into yylvalStr and return a code. Simple rules return a code
        /// straight away. yyless(n) keeps the first n matched characters and gives the rest back to
        /// the input.
        /// </summary>
        public void yyaction(int yyruleno)
        {
            // Every case sees the matched text in yylvalStr; the multi-part cases later replace it
            // with the whole gathered text.
            this.GetyyText(ref this.yylvalStr);
            switch (yyruleno)
            {
                // Rule 1 closes a comment level. With no open nested level it leaves state 4,
                // returns the whole comment as code 0x101 (ttSlashStarComment), and otherwise just
                // lowers xcdepth.
                case 1:
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    if (this.xcdepth <= 0)
                    {
                        base.start(2);
                        this.yylvalStr = this.litbufdup();
                        this.returni(0x101);
                    }
                    else
                    {
                        this.xcdepth--;
                    }
                    return;

                // A further comment opener inside a comment raises xcdepth. Only two characters
                // are kept, so whatever follows the opener is scanned again in the comment state.
                case 2:
                    this.xcdepth++;
                    base.yyless(2);
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                // Rule 3 opens a comment unless the lexer is in state 8. There the match is plain
                // text: all but its last character is kept and the last is pushed back to be
                // scanned again.
                case 3:
                    if (base.Getyysstate() == 8)
                    {
                        this.nchars = base.yyTextLen;
                        this.addlit(this.yylvalStr, base.yyTextLen - 1);
                        base.yyless(this.nchars - 1);
                        return;
                    }
                    // Starts a new comment at depth 0 in state 4 with an empty buffer; yyless(2)
                    // keeps just the two-character opener as the start of the comment text.
                    this.xcdepth = 0;
                    base.start(4);
                    this.startlit();
                    base.yyless(2);
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                // Middle rule: the match is more text of the current multi-part token.
                case 4:
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                case 5:
                    this.addlitchar(this.yylvalStr[0]);
                    return;

                // Rule 6 begins a literal in state 8. When already in state 8 it behaves like rule
                // 3 there, taking all but the last character and pushing that back.
                case 6:
                    if (base.Getyysstate() == 8)
                    {
                        this.nchars = base.yyTextLen;
                        this.addlit(this.yylvalStr, base.yyTextLen - 1);
                        base.yyless(this.nchars - 1);
                        return;
                    }
                    base.start(8);
                    this.startlit();
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                // Closes the current literal and returns it with code 0x108. yylexwrap then types
                // it by its first character, for example ttDQString when it starts with a double
                // quote.
                case 7:
                    base.start(2);
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    this.yylvalStr = this.litbufdup();
                    this.returni(0x108);
                    return;

                // Opens a literal in state 12 with the match as its first text; rules 9 and 10 add
                // to it and rule 11 closes it.
                case 8:
                    base.start(12);
                    this.startlit();
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                case 9:
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                case 10:
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                // Closes the literal with code 0x106, which yylexwrap types as ttSQString.
                case 11:
                    base.start(2);
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    this.yylvalStr = this.litbufdup();
                    this.returni(0x106);
                    return;

                case 12:
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                // Opens a literal in state 8, then looks two characters ahead. A backslash
                // followed by a quote ends the literal at once, adding both characters and
                // returning code 0x106.
                case 13:
                    base.start(8);
                    this.startlit();
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    // The read-ahead character is consumed only in the backslash-quote case; every
                    // other path pushes it back.
                    this.dummych1 = base.get_char();
                    if (this.dummych1 == '\\')
                    {
                        this.dummych2 = base.get_char();
                        if (this.dummych2 == '\'')
                        {
                            base.start(2);
                            this.addlit("\\", 1);
                            this.addlit("'", 1);
                            this.yylvalStr = this.litbufdup();
                            this.returni(0x106);
                            return;
                        }
                        // Characters are pushed back in reverse order of reading, so the next read
                        // gives dummych1 again, then dummych2.
                        base.unget_char(this.dummych2);
                        base.unget_char(this.dummych1);
                        return;
                    }
                    base.unget_char(this.dummych1);
                    return;

                case 14:
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                // Rule 15 looks at the next character to decide whether the literal runs on past
                // it. It then either consumes that character with the match or closes the literal
                // at the line end.
                case 15:
                    this.dummych1 = base.get_char();
                    base.unget_char(this.dummych1);
                    // A following newline continues the literal, unless insqlpluscmd is set, in
                    // which case the line end closes it.
                    if (this.dummych1 == '\n')
                    {
                        // Not in command mode: the newline is consumed and added with the match,
                        // so the literal spans lines.
                        if (!this.insqlpluscmd)
                        {
                            this.dummych1 = base.get_char();
                            this.addlit(this.yylvalStr + Borland.Delphi.Units.System.CharToString(this.dummych1), base.yyTextLen + 1);
                            return;
                        }
                        // In command mode the literal ends at the line. A trailing '\r' is given
                        // back to the input, so "ab\r" leaves "ab" in yylvalStr and the two
                        // characters are added before returning code 0x106.
                        this.nchars = base.yyTextLen;
                        if (this.yylvalStr[this.nchars - 1] == '\r')
                        {
                            base.yyless(this.nchars - 1);
                            this.yylvalStr = Borland.Delphi.Units.System.CopyString(this.yylvalStr, 1, this.nchars - 1);
                        }
                        base.start(2);
                        this.addlit(this.yylvalStr, this.nchars - 1);
                        this.yylvalStr = this.litbufdup();
                        this.returni(0x106);
                        return;
                    }
                    // A backslash and the character after it are consumed together, so the
                    // character after the backslash cannot close the literal.
                    if (this.dummych1 == '\\')
                    {
                        this.dummych1 = base.get_char();
                        this.dummych2 = base.get_char();
                        this.addlit(this.yylvalStr + Borland.Delphi.Units.System.CharToString(this.dummych1) + Borland.Delphi.Units.System.CharToString(this.dummych2), base.yyTextLen + 2);
                        return;
                    }
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                case 0x10:
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                // Closes a name literal and returns it as code 0x108, so yylexwrap classifies it
                // by its first character.
                case 0x11:
                    base.start(2);
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    if ((this.literallen == 0) && !this.insqlpluscmd)
                    {
                        this.returni(0x112);
                    }
                    // Names longer than 255 characters are cut. A 300-character name keeps its
                    // first 255, and literallen is set to match.
                    if (this.literallen >= 0xff)
                    {
                        this.setlengthofliteralbuf(0xff);
                        this.literallen = 0xff;
                    }
                    this.yylvalStr = this.litbufdup();
                    this.returni(0x108);
                    return;

                case 0x12:
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                // Opens a literal in state 6; rule 0x12 adds text and rule 0x15 closes it.
                case 0x13:
                    base.start(6);
                    this.startlit();
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                // Same line-end handling as rule 15 without the backslash step: a newline
                // continues the literal unless insqlpluscmd is set, and then the literal closes at
                // the line with code 0x106.
                case 20:
                    this.dummych1 = base.get_char();
                    base.unget_char(this.dummych1);
                    if (this.dummych1 != '\n')
                    {
                        this.addlit(this.yylvalStr, base.yyTextLen);
                        return;
                    }
                    if (!this.insqlpluscmd)
                    {
                        this.dummych1 = base.get_char();
                        this.addlit(this.yylvalStr + Borland.Delphi.Units.System.CharToString(this.dummych1), base.yyTextLen + 1);
                        return;
                    }
                    this.nchars = base.yyTextLen;
                    if (this.yylvalStr[this.nchars - 1] == '\r')
                    {
                        base.yyless(this.nchars - 1);
                        this.yylvalStr = Borland.Delphi.Units.System.CopyString(this.yylvalStr, 1, this.nchars - 1);
                    }
                    base.start(2);
                    this.addlit(this.yylvalStr, this.nchars - 1);
                    this.yylvalStr = this.litbufdup();
                    this.returni(0x106);
                    return;

                // Same as rule 0x11: returns the name as code 0x108 and caps it at 255 characters.
                case 0x15:
                    base.start(2);
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    if ((this.literallen == 0) && !this.insqlpluscmd)
                    {
                        this.returni(0x112);
                    }
                    if (this.literallen >= 0xff)
                    {
                        this.setlengthofliteralbuf(0xff);
                        this.literallen = 0xff;
                    }
                    this.yylvalStr = this.litbufdup();
                    this.returni(0x108);
                    return;

                // Opens a literal in state 10 with the match as its first text.
                case 0x16:
                    base.start(10);
                    this.startlit();
                    this.addlit(this.yylvalStr, base.yyTextLen);
                    return;

                // Same line-end handling as rule 20, with the next character only peeked at unless
                // it is a newline that continues the literal.
                case 0x17:
                    this.dummych1 = base.get_char();
                    base.unget_char(this.dummych1);
                    if (this.dummych1 != '\n')
                    {
                        this.addlit(this.yylvalStr, base.yyTextLen);
                        return;
                    }
                    if (!this.insqlpluscmd)
                    {
                        this.dummych1 = base.get_char();
                        this.addlit(this.yylvalStr + Borland.Delphi.Units.System.CharToString(this.dummych1), base.yyTextLen + 1);
                        return;
                    }
                    this.nchars = base.yyTextLen;
                    if (this.yylvalStr[this.nchars - 1] == '\r')
                    {
                        base.yyless(this.nchars - 1);
                        this.yylvalStr = Borland.Delphi.Units.System.CopyString(this.yylvalStr, 1, this.nchars - 1);
                    }
                    base.start(2);
                    this.addlit(this.yylvalStr, this.nchars - 1);
                    this.yylvalStr = this.litbufdup();
                    this.returni(0x106);
                    return;

                // Code 260 is reported by yylexwrap as ttReturn.
                case 0x18:
                    this.returni(260);
                    return;

                // Code 0x103 is reported by yylexwrap as ttWhiteSpace with the matched text.
                case 0x19:
                    this.returni(0x103);
                    return;

                // Rule 0x1a returns a double-hyphen comment (code 0x102). In states 8, 6 and 4 the
                // marker is just text, so only its first character is added and the rest is
                // scanned again.
                case 0x1a:
                    if (((base.Getyysstate() == 8) || (base.Getyysstate() == 6)) || (base.Getyysstate() == 4))
                    {
                        this.addlit(this.yylvalStr, 1);
                        base.yyless(1);
                        return;
                    }
                    this.returni(0x102);
                    return;

                // Returns the first matched character as its own token code.
                case 0x1b:
                    this.returnc(this.yylvalStr[0]);
                    return;

                case 0x1c:
                    this.returni(0x10a);
                    return;

                // Rule 0x1d sorts out a run of operator characters. In a comment it looks for the
                // closer. Otherwise it cuts the run before any comment marker, strips trailing
                // signs that belong to the next token, and splits off known prefixes, then returns
                // a single character with returnc or the rest as code 0x109.
                case 0x1d:
                    if (base.Getyysstate() == 4)
                    {
                        this.slashstar = Borland.Delphi.Units.System.Pos("*/", this.yylvalStr);
                        if (this.slashstar > 0)
                        {
                            base.start(2);
                            this.addlit(this.yylvalStr, this.slashstar + 1);
                            this.yylvalStr = this.litbufdup();
                            base.yyless(this.slashstar + 1);
                            this.returni(0x101);
                            return;
                        }
                        // No closer in the run: only its first character becomes comment text, so
                        // a closer starting later is still found.
                        this.addlit(this.yylvalStr, 1);
                        base.yyless(1);
                        return;
                    }
                    this.nchars = base.yyTextLen;
                    this.slashstar = Borland.Delphi.Units.System.Pos("/*", this.yylvalStr);
                    this.dashdash = Borland.Delphi.Units.System.Pos("--", this.yylvalStr);
                    // With both markers present the earlier one wins; with only "--" its position
                    // is used.
                    if ((this.slashstar > 0) && (this.dashdash > 0))
                    {
                        if (this.slashstar > this.dashdash)
                        {
                            this.slashstar = this.dashdash;
                        }
                    }
                    else if (this.dashdash > 0)
                    {
                        this.slashstar = this.dashdash;
                    }
                    if ((this.slashstar > 0) && (base.Getyysstate() != 4))
                    {
                        this.nchars = this.slashstar - 1;
                    }
                    // A trailing '+' or '-' is removed unless some earlier character of the run is
                    // an isopchar character. "=-" loses its '-' (no opchar before it) and leaves
                    // "="; "<>-" becomes "<>"; "|-" is kept whole because '|' is an opchar.
                    while ((this.nchars > 1) && (((this.yylvalStr[this.nchars - 1] == '+') || (this.yylvalStr[this.nchars - 1] == '-')) && (base.Getyysstate() != 4)))
                    {
                        int num2 = this.nchars - 1;
                        int num = 1;
                        if (num2 >= num)
                        {
                            do
                            {
                                if (this.isopchar(this.yylvalStr[num2 - 1]))
                                {
                                    break;
                                }
                                num2--;
                            }
                            while (num2 != 0);
                        }
                        // num2 is 0 only when the scan found no opchar, so reaching 1 or more
                        // means the run is kept as it is.
                        if (num2 >= 1)
                        {
                            break;
                        }
                        this.nchars--;
                    }
                    // Any cut-off tail is given back to the input, and yylvalStr is trimmed to
                    // match so the token text is right.
                    if (this.nchars < base.yyTextLen)
                    {
                        base.yyless(this.nchars);
                        this.yylvalStr = Borland.Delphi.Units.System.CopyString(this.yylvalStr, 1, this.nchars);
                    }
                    // A run cut to one character that isselfchar accepts, or '@', goes up as a
                    // single-character token.
                    if (this.nchars == 1)
                    {
                        if (this.isselfchar(this.yylvalStr[0]) || (this.yylvalStr[0] == '@'))
                        {
                            this.returnc(this.yylvalStr[0]);
                            return;
                        }
                    }
                    // When the character before the last is one of * + - / < = >, a trailing ':'
                    // or '@' belongs to the next token.
                    if (this.nchars >= 2)
                    {
                        char ch = this.yylvalStr[this.nchars - 1 - 1];
                        // The range test picks '*' and '+' (from '*' up to before ','), '-', '/',
                        // and '<', '=' and '>' (from '<' up to before '?').
                        if ((ch >= '\x002a') && (((ch < ',') || (ch == '-')) || ((ch == '/') || ((ch >= '<') && (ch < '?')))))
                        {
                            // "=:" returns '=' alone with returnc; "<=:" returns "<=" as code
                            // 0x109, and ':' is scanned again.
                            if (this.yylvalStr[this.nchars - 1] == ':')
                            {
                                base.yyless(this.nchars - 1);
                                this.yylvalStr = Borland.Delphi.Units.System.CopyString(this.yylvalStr, 1, this.nchars - 1);
                                if (this.nchars == 2)
                                {
                                    this.returnc(this.yylvalStr[0]);
                                    return;
                                }
                                this.returni(0x109);
                                return;
                            }
                            // Same split for '@': "=@" gives '=', and ">=@" gives ">=" followed by
                            // the '@' scanned again.
                            if (this.yylvalStr[this.nchars - 1] == '@')
                            {
                                base.yyless(this.nchars - 1);
                                this.yylvalStr = Borland.Delphi.Units.System.CopyString(this.yylvalStr, 1, this.nchars - 1);
                                if (this.nchars == 2)
                                {
                                    this.returnc(this.yylvalStr[0]);
                                    return;
                                }
                                this.returni(0x109);
                                return;
                            }
                        }
                    }
                    // ".*" is split so that "t.*" gives '.' then '*' as separate tokens.
                    if ((this.nchars == 2) && (this.yylvalStr[0] == '.') && (this.yylvalStr[1] == '*'))
                    {
                        base.yyless(1);
                        this.returnc(this.yylvalStr[0]);
                        return;
                    }
                    // A run starting with '@' gives only '@', so the following characters are
                    // scanned again.
                    if ((this.nchars >= 2) && (this.yylvalStr[0] == '@'))
                    {
                        base.yyless(1);
                        this.returnc(this.yylvalStr[0]);
                        return;
                    }
                    // A run longer than two that starts with "||" returns just "||" as code 0x109,
                    // so "||-" gives "||" and then '-'.
                    if ((this.nchars > 2) && (this.yylvalStr[0] == '|') && (this.yylvalStr[1] == '|'))
                    {
                        base.yyless(2);
                        this.yylvalStr = Borland.Delphi.Units.System.CopyString(this.yylvalStr, 1, 2);
                        this.returni(0x109);
                        return;
                    }
                    if ((this.nchars > 2) && ((this.yylvalStr[0] == '*') && ((this.yylvalStr[1] == '/') && (base.Getyysstate() == 4))))
                    {
                        base.yyless(2);
                        this.addlit(this.yylvalStr, base.yyTextLen);
                        if (this.xcdepth <= 0)
                        {
                            base.start(2);
                            this.yylvalStr = this.litbufdup();
                            this.returni(0x101);
                            return;
                        }
                        this.xcdepth--;
                        return;
                    }
                    // Any other run is returned whole as a multi-character operator.
                    this.returni(0x109);
                    return;

                case 30:
                    this.returni(0x107);
                    return;

                // A number ending in '.' followed by another '.' gives that '.' back. "1..5" then
                // lexes as "1" (code 0x107), "..", "5" instead of "1." and ".5".
                case 0x1f:
                    this.nchars = base.yyTextLen;
                    if (this.yylvalStr[this.nchars - 1] == '.')
                    {
                        this.dummych1 = base.get_char();
                        base.unget_char(this.dummych1);
                        if (this.dummych1 == '.')
                        {
                            base.yyless(this.nchars - 1);
                            this.yylvalStr = Borland.Delphi.Units.System.CopyString(this.yylvalStr, 1, this.nchars - 1);
                            this.returni(0x107);
                            return;
                        }
                    }
                    this.returni(0x105);
                    return;

                // Code 0x105 is reported by yylexwrap as ttNumber.
                case 0x20:
                    this.returni(0x105);
                    return;

                // Rule 0x21 matches a word. A table keyword returns its packed value from
                // IsKeyword, and any other word returns code 0x108.
                case 0x21:
                    if (IsKeyword((object) Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzLexerMySQL.MetaClass, this.yylvalStr, ref this.rw))
                    {
                        this.returni(this.rw);
                        return;
                    }
                    this.returni(0x108);
                    return;

                // Codes 0x113 and 0x10b below are typed by yylexwrap as ttSqlVar and ttBindVar.
                case 0x22:
                    this.returni(0x113);
                    return;

                case 0x23:
                    this.returni(0x11a);
                    return;

                case 0x24:
                    this.returni(0x10b);
                    return;

                case 0x25:
                    this.returni(0x112);
                    return;

                // Rule 0 does nothing; no code is set, so yylex goes on scanning.
                case 0:
                    return;
            }
        }

        /// <summary>
        /// Reports end of input inside a comment by writing the current line number to yyerrorfile.
        /// </summary>
        public void commenteof()
        {
            string str = Convert.ToString(base.yylineno);
            base.writeln(base.yyerrorfile, "unexpected EOF inside comment at line " + str);
        }

        [Browsable(false)]
        public bool IsWhereActive
        {
            get
            {
                return this.FIsWhereActive;
            }
            set
            {
                this.FIsWhereActive = value;
            }
        }

        [Browsable(false)]
        public string DateFormat
        {
            get
            {
                return this.FDateFormat;
            }
            set
            {
                this.FDateFormat = value;
            }
        }

        [Browsable(false)]
        public bool IgnoreBadDates
        {
            get
            {
                return this.FIgnoreBadDates;
            }
            set
            {
                this.FIgnoreBadDates = value;
            }
        }

        /// <summary>
        /// Fills dbkeywords with each keyword in upper case, its token code and a token type. A new
        /// Hashtable replaces any earlier one on each call, and a repeated name would make
        /// Hashtable.Add throw. The type decides how yylexwrap reports the word: ttKeyWord as a
        /// keyword, ttIdentifier as an identifier, and ttKeyWord_NotUsed as a keyword with the
        /// identifier code 0x108.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4)]
        protected internal static void initdbkeywords(MetaClass Self)
        {
            // Must run before any lexing, since IsKeyword reads this table with no null check.
            dbkeywords = new Hashtable();
            // Entries typed ttIdentifier, such as "ACTION", are still found by IsKeyword and
            // returned with their own code, but yylexwrap types them as identifiers unless the
            // user lists them as keywords.
            addkeyword(Self, "ACTION", 0x367, TTokenType.ttIdentifier);
            addkeyword(Self, "ADD", 0x1ac, TTokenType.ttKeyWord);
            addkeyword(Self, "ADDDATE", 0x3bf, TTokenType.ttIdentifier);
            addkeyword(Self, "AFTER", 0x272, TTokenType.ttIdentifier);
            addkeyword(Self, "ALGORITHM", 0x3dc, TTokenType.ttIdentifier);
            addkeyword(Self, "ALL", 0x153, TTokenType.ttKeyWord);
            addkeyword(Self, "ALTER", 0x1aa, TTokenType.ttKeyWord);
            addkeyword(Self, "ANALYZE", 0x1d1, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "AND", 0x13f, TTokenType.ttKeyWord);
            addkeyword(Self, "ANY", 0x24f, TTokenType.ttIdentifier);
            addkeyword(Self, "AS", 0x155, TTokenType.ttKeyWord);
            addkeyword(Self, "ASC", 0x250, TTokenType.ttKeyWord);
            addkeyword(Self, "ASCII", 0x38e, TTokenType.ttIdentifier);
            addkeyword(Self, "ASENSITIVE", 0x3eb, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "AUTO_INCREMENT", 0x381, TTokenType.ttIdentifier);
            addkeyword(Self, "AVG_ROW_LENGTH", 0x382, TTokenType.ttIdentifier);
            addkeyword(Self, "BEFORE", 0x27a, TTokenType.ttKeyWord);
            addkeyword(Self, "BEGIN", 0x15f, TTokenType.ttIdentifier);
            addkeyword(Self, "BETWEEN", 350, TTokenType.ttKeyWord);
            addkeyword(Self, "BIGINT", 0x16f, TTokenType.ttKeyWord);
            addkeyword(Self, "BINARY", 0x19b, TTokenType.ttKeyWord);
            addkeyword(Self, "BIT", 0x163, TTokenType.ttIdentifier);
            addkeyword(Self, "BLOB", 0x191, TTokenType.ttKeyWord);
            addkeyword(Self, "BOTH", 0x373, TTokenType.ttKeyWord);
            addkeyword(Self, "BY", 340, TTokenType.ttKeyWord);
            addkeyword(Self, "CACHE", 0x1f1, TTokenType.ttIdentifier);
            addkeyword(Self, "CALL", 0x1d4, TTokenType.ttKeyWord);
            addkeyword(Self, "CASCADE", 0x27e, TTokenType.ttKeyWord);
            addkeyword(Self, "CASCADED", 0x3df, TTokenType.ttIdentifier);
            addkeyword(Self, "CASE", 0x13c, TTokenType.ttKeyWord);
            addkeyword(Self, "CAST", 0x27f, TTokenType.ttIdentifier);
            addkeyword(Self, "CHANGE", 0x1f2, TTokenType.ttKeyWord);
            addkeyword(Self, "CHAR", 0x17b, TTokenType.ttKeyWord);
            addkeyword(Self, "CHARACTER", 0x17d, TTokenType.ttKeyWord);
            addkeyword(Self, "CHARSET", 0x38b, TTokenType.ttIdentifier);
            addkeyword(Self, "CHECK", 0x1f3, TTokenType.ttKeyWord);
            addkeyword(Self, "CHECKSUM", 500, TTokenType.ttIdentifier);
            addkeyword(Self, "CLOSE", 0x1ad, TTokenType.ttIdentifier);
            addkeyword(Self, "COLLATE", 0x36c, TTokenType.ttKeyWord);
            addkeyword(Self, "COLUMN", 594, TTokenType.ttKeyWord);
            addkeyword(Self, "COMMENT", 0x1d5, TTokenType.ttIdentifier);
            addkeyword(Self, "COMMIT", 0x1a3, TTokenType.ttIdentifier);
            addkeyword(Self, "CONDITION", 0x3e6, TTokenType.ttKeyWord);
            addkeyword(Self, "CONSTRAINT", 0x203, TTokenType.ttKeyWord);
            addkeyword(Self, "CONTINUE", 430, TTokenType.ttKeyWord);
            addkeyword(Self, "CONVERT", 659, TTokenType.ttKeyWord);
            addkeyword(Self, "CREATE", 0x133, TTokenType.ttKeyWord);
            addkeyword(Self, "CROSS", 0x363, TTokenType.ttKeyWord);
            addkeyword(Self, "CURRENT", 0x254, TTokenType.ttIdentifier);
            addkeyword(Self, "CURRENT_DATE", 0x394, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "CURRENT_TIME", 0x395, TTokenType.ttKeyWord);
            addkeyword(Self, "CURRENT_TIMESTAMP", 0x396, TTokenType.ttKeyWord);
            addkeyword(Self, "CURRENT_USER", 0x3ec, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "CURSOR", 0x220, TTokenType.ttKeyWord);
            addkeyword(Self, "DATA", 410, TTokenType.ttIdentifier);
            addkeyword(Self, "DATABASE", 425, TTokenType.ttKeyWord);
            addkeyword(Self, "DATABASES", 0x397, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DATE", 0x18a, TTokenType.ttIdentifier);
            addkeyword(Self, "DATE_ADD", 0x3c7, TTokenType.ttIdentifier);
            addkeyword(Self, "DATE_SUB", 0x3c9, TTokenType.ttIdentifier);
            addkeyword(Self, "DATETIME", 0x390, TTokenType.ttIdentifier);
            addkeyword(Self, "DAY", 880, TTokenType.ttIdentifier);
            addkeyword(Self, "DAY_HOUR", 920, TTokenType.ttKeyWord);
            addkeyword(Self, "DAY_MICROSECOND", 964, TTokenType.ttKeyWord);
            addkeyword(Self, "DAY_MINUTE", 0x39a, TTokenType.ttKeyWord);
            addkeyword(Self, "DAY_SECOND", 0x399, TTokenType.ttKeyWord);
            addkeyword(Self, "DEC", 376, TTokenType.ttKeyWord);
            addkeyword(Self, "DECIMAL", 0x177, TTokenType.ttKeyWord);
            addkeyword(Self, "DECLARE", 0x13b, TTokenType.ttKeyWord);
            addkeyword(Self, "DEFAULT", 0x255, TTokenType.ttKeyWord);
            addkeyword(Self, "DEFINER", 0x3e4, TTokenType.ttIdentifier);
            addkeyword(Self, "DELAY_KEY_WRITE", 0x386, TTokenType.ttIdentifier);
            addkeyword(Self, "DELAYED", 0x39b, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DELETE", 0x12f, TTokenType.ttKeyWord);
            addkeyword(Self, "DESC", 0x256, TTokenType.ttKeyWord);
            addkeyword(Self, "DESCRIBE", 0x1e2, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DETERMINISTIC", 0x3e1, TTokenType.ttKeyWord);
            addkeyword(Self, "DIRECTORY", 0x2a1, TTokenType.ttIdentifier);
            addkeyword(Self, "DISTINCT", 0x152, TTokenType.ttKeyWord);
            addkeyword(Self, "DISTINCTROW", 0x39c, TTokenType.ttKeyWord);
            addkeyword(Self, "DIV", 0x39d, TTokenType.ttKeyWord);
            addkeyword(Self, "DO", 0x1f5, TTokenType.ttIdentifier);
            addkeyword(Self, "DOUBLE", 0x179, TTokenType.ttKeyWord);
            addkeyword(Self, "DROP", 0x13a, TTokenType.ttKeyWord);
            addkeyword(Self, "DUAL", 0x3ed, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DYNAMIC", 0x391, TTokenType.ttIdentifier);
            addkeyword(Self, "EACH", 0x2a5, TTokenType.ttKeyWord);
            addkeyword(Self, "ELSE", 0x15d, TTokenType.ttKeyWord);
            addkeyword(Self, "ELSEIF", 0x3ea, TTokenType.ttKeyWord);
            addkeyword(Self, "ENCLOSED", 0x39e, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "END", 0x139, TTokenType.ttIdentifier);
            addkeyword(Self, "ENGINE", 0x380, TTokenType.ttIdentifier);
            addkeyword(Self, "ENUM", 0x19f, TTokenType.ttIdentifier);
            addkeyword(Self, "ESCAPE", 0x2a7, TTokenType.ttIdentifier);
            addkeyword(Self, "ESCAPED", 0x39f, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "EXISTS", 0x258, TTokenType.ttKeyWord);
            addkeyword(Self, "EXIT", 0x22b, TTokenType.ttKeyWord);
            addkeyword(Self, "EXPLAIN", 0x1d7, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "EXTRACT", 0x151, TTokenType.ttIdentifier);
            addkeyword(Self, "FALSE", 0x22c, TTokenType.ttKeyWord);
            addkeyword(Self, "FETCH", 0x14e, TTokenType.ttKeyWord);
            addkeyword(Self, "FIRST", 0x379, TTokenType.ttIdentifier);
            addkeyword(Self, "FIXED", 914, TTokenType.ttIdentifier);
            addkeyword(Self, "FLOAT", 368, TTokenType.ttKeyWord);
            addkeyword(Self, "FLOAT4", 369, TTokenType.ttKeyWord);
            addkeyword(Self, "FLOAT8", 370, TTokenType.ttKeyWord);
            addkeyword(Self, "FOR", 0x132, TTokenType.ttKeyWord);
            addkeyword(Self, "FORCE", 0x2b6, TTokenType.ttKeyWord);
            addkeyword(Self, "FOREIGN", 0x204, TTokenType.ttKeyWord);
            addkeyword(Self, "FOUND", 0x37e, TTokenType.ttIdentifier);
            addkeyword(Self, "FRAC_SECOND", 972, TTokenType.ttIdentifier);
            addkeyword(Self, "FROM", 0x149, TTokenType.ttKeyWord);
            addkeyword(Self, "FULL", 0x15a, TTokenType.ttIdentifier);
            addkeyword(Self, "FULLTEXT", 0x3a0, TTokenType.ttKeyWord);
            addkeyword(Self, "FUNCTION", 0x1de, TTokenType.ttIdentifier);
            addkeyword(Self, "GRANT", 0x1a7, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "GROUP", 330, TTokenType.ttKeyWord);
            addkeyword(Self, "GROUP_CONCAT", 0x3d6, TTokenType.ttIdentifier);
            addkeyword(Self, "HANDLER", 0x1f6, TTokenType.ttIdentifier);
            addkeyword(Self, "HAVING", 0x13e, TTokenType.ttKeyWord);
            addkeyword(Self, "HIGH_PRIORITY", 0x3a1, TTokenType.ttKeyWord);
            addkeyword(Self, "HOUR", 879, TTokenType.ttIdentifier);
            addkeyword(Self, "HOUR_MICROSECOND", 963, TTokenType.ttKeyWord);
            addkeyword(Self, "HOUR_MINUTE", 930, TTokenType.ttKeyWord);
            addkeyword(Self, "HOUR_SECOND", 0x3a3, TTokenType.ttKeyWord);
            addkeyword(Self, "IF", 0x131, TTokenType.ttKeyWord);
            addkeyword(Self, "IGNORE", 0x37f, TTokenType.ttKeyWord);
            addkeyword(Self, "IN", 0x25a, TTokenType.ttKeyWord);
            addkeyword(Self, "INDEX", 0x135, TTokenType.ttKeyWord);
            addkeyword(Self, "INFILE", 0x3a4, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "INNER", 0x159, TTokenType.ttKeyWord);
            addkeyword(Self, "INOUT", 0x3e0, TTokenType.ttKeyWord);
            addkeyword(Self, "INSENSITIVE", 0x3ee, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "INSERT", 0x12e, TTokenType.ttKeyWord);
            addkeyword(Self, "INSERT_METHOD", 0x3d9, TTokenType.ttIdentifier);
            addkeyword(Self, "INT", 360, TTokenType.ttKeyWord);
            addkeyword(Self, "INT1", 0x16a, TTokenType.ttKeyWord);
            addkeyword(Self, "INT2", 0x16b, TTokenType.ttKeyWord);
            addkeyword(Self, "INT3", 0x16c, TTokenType.ttKeyWord);
            addkeyword(Self, "INT4", 0x16d, TTokenType.ttKeyWord);
            addkeyword(Self, "INT8", 0x16e, TTokenType.ttKeyWord);
            addkeyword(Self, "INTEGER", 0x169, TTokenType.ttKeyWord);
            addkeyword(Self, "INTERSECT", 0x162, TTokenType.ttIdentifier);
            addkeyword(Self, "INTERVAL", 0x1a0, TTokenType.ttKeyWord);
            addkeyword(Self, "INTO", 0x14c, TTokenType.ttKeyWord);
            addkeyword(Self, "INVOKER", 0x3e5, TTokenType.ttIdentifier);
            addkeyword(Self, "IS", 0x20e, TTokenType.ttKeyWord);
            addkeyword(Self, "ITERATE", 0x1e8, TTokenType.ttKeyWord);
            addkeyword(Self, "JOIN", 0x144, TTokenType.ttKeyWord);
            addkeyword(Self, "KEY", 0x2c9, TTokenType.ttKeyWord);
            addkeyword(Self, "KEYS", 0x3a5, TTokenType.ttKeyWord);
            addkeyword(Self, "KILL", 0x1ba, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "LANGUAGE", 0x3e2, TTokenType.ttIdentifier);
            addkeyword(Self, "LAST", 0x378, TTokenType.ttIdentifier);
            addkeyword(Self, "LEADING", 0x374, TTokenType.ttKeyWord);
            addkeyword(Self, "LEAVE", 0x1e9, TTokenType.ttKeyWord);
            addkeyword(Self, "LEFT", 0x157, TTokenType.ttKeyWord);
            addkeyword(Self, "LIKE", 0x25b, TTokenType.ttKeyWord);
            addkeyword(Self, "LIMIT", 0x2cd, TTokenType.ttKeyWord);
            addkeyword(Self, "LINES", 0x3a6, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "LOAD", 0x1f7, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "LOB", 720, TTokenType.ttIdentifier);
            addkeyword(Self, "LOCAL", 0x18d, TTokenType.ttIdentifier);
            addkeyword(Self, "LOCALTIME", 0x3a7, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "LOCALTIMESTAMP", 0x3a8, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "LOCK", 0x1d9, TTokenType.ttKeyWord);
            addkeyword(Self, "LONG", 0x18f, TTokenType.ttKeyWord);
            addkeyword(Self, "LONGBLOB", 0x194, TTokenType.ttKeyWord);
            addkeyword(Self, "LONGTEXT", 0x188, TTokenType.ttKeyWord);
            addkeyword(Self, "LOOP", 490, TTokenType.ttKeyWord);
            addkeyword(Self, "LOW_PRIORITY", 0x3a9, TTokenType.ttKeyWord);
            addkeyword(Self, "MATCH", 0x364, TTokenType.ttKeyWord);
            addkeyword(Self, "MAX_ROWS", 0x383, TTokenType.ttIdentifier);
            addkeyword(Self, "MEDIUMBLOB", 0x193, TTokenType.ttKeyWord);
            addkeyword(Self, "MEDIUMINT", 0x166, TTokenType.ttKeyWord);
            addkeyword(Self, "MEDIUMTEXT", 0x187, TTokenType.ttKeyWord);
            addkeyword(Self, "MERGE", 0x1a2, TTokenType.ttIdentifier);
            addkeyword(Self, "MICROSECOND", 960, TTokenType.ttIdentifier);
            addkeyword(Self, "MIDDLEINT", 0x167, TTokenType.ttKeyWord);
            addkeyword(Self, "MIN_ROWS", 900, TTokenType.ttIdentifier);
            addkeyword(Self, "MINUS", 0x161, TTokenType.ttIdentifier);
            addkeyword(Self, "MINUTE", 0x36e, TTokenType.ttIdentifier);
            addkeyword(Self, "MINUTE_MICROSECOND", 962, TTokenType.ttKeyWord);
            addkeyword(Self, "MINUTE_SECOND", 0x3aa, TTokenType.ttKeyWord);
            addkeyword(Self, "MOD", 563, TTokenType.ttKeyWord);
            addkeyword(Self, "MODE", 0x25e, TTokenType.ttIdentifier);
            addkeyword(Self, "MODIFIES", 0x3ef, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "MODIFY", 0x25f, TTokenType.ttIdentifier);
            addkeyword(Self, "MONTH", 0x371, TTokenType.ttIdentifier);
            addkeyword(Self, "NATIONAL", 0x180, TTokenType.ttIdentifier);
            addkeyword(Self, "NATURAL", 0x234, TTokenType.ttKeyWord);
            addkeyword(Self, "NCHAR", 0x17c, TTokenType.ttIdentifier);
            addkeyword(Self, "NEXT", 0x2e8, TTokenType.ttIdentifier);
            addkeyword(Self, "NO", 0x366, TTokenType.ttIdentifier);
            addkeyword(Self, "NO_WRITE_TO_BINLOG", 0x3f0, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "NOT", 0x141, TTokenType.ttKeyWord);
            addkeyword(Self, "NOW", 0x3d8, TTokenType.ttIdentifier);
            addkeyword(Self, "NULL", 0x262, TTokenType.ttKeyWord);
            addkeyword(Self, "NUMERIC", 372, TTokenType.ttKeyWord);
            addkeyword(Self, "OF", 0x263, TTokenType.ttIdentifier);
            addkeyword(Self, "OFFSET", 0x393, TTokenType.ttIdentifier);
            addkeyword(Self, "ON", 0x143, TTokenType.ttKeyWord);
            addkeyword(Self, "ONLY", 0x305, TTokenType.ttIdentifier);
            addkeyword(Self, "OPEN", 0x1bb, TTokenType.ttIdentifier);
            addkeyword(Self, "OPTIMIZE", 504, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "OPTION", 0x266, TTokenType.ttKeyWord);
            addkeyword(Self, "OPTIONALLY", 0x3ab, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "OR", 320, TTokenType.ttKeyWord);
            addkeyword(Self, "ORDER", 0x14d, TTokenType.ttKeyWord);
            addkeyword(Self, "OUT", 0x237, TTokenType.ttKeyWord);
            addkeyword(Self, "OUTER", 0x15b, TTokenType.ttKeyWord);
            addkeyword(Self, "OUTFILE", 0x3ac, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "PACK_KEYS", 0x385, TTokenType.ttIdentifier);
            addkeyword(Self, "PARTIAL", 0x36d, TTokenType.ttIdentifier);
            addkeyword(Self, "PASSWORD", 780, TTokenType.ttIdentifier);
            addkeyword(Self, "PRECISION", 0x17a, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "PRIMARY", 0x201, TTokenType.ttKeyWord);
            addkeyword(Self, "PRIOR", 0x267, TTokenType.ttIdentifier);
            addkeyword(Self, "PROCEDURE", 0x1dd, TTokenType.ttKeyWord);
            addkeyword(Self, "PURGE", 0x1db, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "QUARTER", 966, TTokenType.ttIdentifier);
            addkeyword(Self, "QUICK", 0x3db, TTokenType.ttIdentifier);
            addkeyword(Self, "RAID_CHUNKS", 0x389, TTokenType.ttIdentifier);
            addkeyword(Self, "RAID_CHUNKSIZE", 0x38a, TTokenType.ttIdentifier);
            addkeyword(Self, "RAID_TYPE", 0x388, TTokenType.ttIdentifier);
            addkeyword(Self, "READ", 0x322, TTokenType.ttKeyWord);
            addkeyword(Self, "READS", 0x3f1, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "REAL", 374, TTokenType.ttKeyWord);
            addkeyword(Self, "REFERENCES", 807, TTokenType.ttKeyWord);
            addkeyword(Self, "REGEXP", 0x3ad, TTokenType.ttKeyWord);
            addkeyword(Self, "RELEASE", 0x1ed, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "RENAME", 0x1dc, TTokenType.ttKeyWord);
            addkeyword(Self, "REPEAT", 0x1ee, TTokenType.ttKeyWord);
            addkeyword(Self, "REPLACE", 0x1f9, TTokenType.ttKeyWord);
            addkeyword(Self, "REQUIRE", 0x3ae, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "RESTRICT", 0x368, TTokenType.ttKeyWord);
            addkeyword(Self, "RETURN", 0x1ab, TTokenType.ttKeyWord);
            addkeyword(Self, "RETURNS", 0x3af, TTokenType.ttIdentifier);
            addkeyword(Self, "REVOKE", 0x1a6, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "RIGHT", 0x158, TTokenType.ttKeyWord);
            addkeyword(Self, "RLIKE", 0x3b0, TTokenType.ttKeyWord);
            addkeyword(Self, "ROLLBACK", 420, TTokenType.ttIdentifier);
            addkeyword(Self, "ROW", 0x269, TTokenType.ttIdentifier);
            addkeyword(Self, "ROW_FORMAT", 0x387, TTokenType.ttIdentifier);
            addkeyword(Self, "SAVEPOINT", 0x1a5, TTokenType.ttIdentifier);
            addkeyword(Self, "SCHEMA", 0x32f, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SCHEMAS", 0x3f2, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SECOND", 877, TTokenType.ttIdentifier);
            addkeyword(Self, "SECOND_MICROSECOND", 961, TTokenType.ttKeyWord);
            addkeyword(Self, "SECURITY", 0x3e3, TTokenType.ttIdentifier);
            addkeyword(Self, "SELECT", 0x12d, TTokenType.ttKeyWord);
            addkeyword(Self, "SENSITIVE", 0x3f3, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SEPARATOR", 0x3d7, TTokenType.ttKeyWord);
            addkeyword(Self, "SET", 0x145, TTokenType.ttKeyWord);
            addkeyword(Self, "SHARE", 0x26c, TTokenType.ttIdentifier);
            addkeyword(Self, "SHOW", 0x1fc, TTokenType.ttKeyWord);
            addkeyword(Self, "SIGNED", 0x3bd, TTokenType.ttIdentifier);
            addkeyword(Self, "SIMPLE", 0x3da, TTokenType.ttIdentifier);
            addkeyword(Self, "SIZE", 0x26d, TTokenType.ttIdentifier);
            addkeyword(Self, "SMALLINT", 0x165, TTokenType.ttKeyWord);
            addkeyword(Self, "SOME", 829, TTokenType.ttIdentifier);
            addkeyword(Self, "SONAME", 945, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SPATIAL", 946, TTokenType.ttKeyWord);
            addkeyword(Self, "SPECIFIC", 0x3f4, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SQL", 578, TTokenType.ttKeyWord);
            addkeyword(Self, "SQL_BIG_RESULT", 947, TTokenType.ttKeyWord);
            addkeyword(Self, "SQL_CALC_FOUND_ROWS", 948, TTokenType.ttKeyWord);
            addkeyword(Self, "SQL_SMALL_RESULT", 0x3b5, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SQL_TSI_DAY", 977, TTokenType.ttIdentifier);
            addkeyword(Self, "SQL_TSI_FRAC_SECOND", 973, TTokenType.ttIdentifier);
            addkeyword(Self, "SQL_TSI_HOUR", 976, TTokenType.ttIdentifier);
            addkeyword(Self, "SQL_TSI_MINUTE", 975, TTokenType.ttIdentifier);
            addkeyword(Self, "SQL_TSI_MONTH", 0x3d3, TTokenType.ttIdentifier);
            addkeyword(Self, "SQL_TSI_QUARTER", 980, TTokenType.ttIdentifier);
            addkeyword(Self, "SQL_TSI_SECOND", 974, TTokenType.ttIdentifier);
            addkeyword(Self, "SQL_TSI_WEEK", 978, TTokenType.ttIdentifier);
            addkeyword(Self, "SQL_TSI_YEAR", 981, TTokenType.ttIdentifier);
            addkeyword(Self, "SQLEXCEPTION", 0x3e9, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SQLSTATE", 0x3e7, TTokenType.ttKeyWord);
            addkeyword(Self, "SQLWARNING", 0x3e8, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SSL", 0x3b6, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "STARTING", 0x3b7, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "STRAIGHT_JOIN", 0x3b8, TTokenType.ttKeyWord);
            addkeyword(Self, "STRIPED", 0x3b9, TTokenType.ttIdentifier);
            addkeyword(Self, "SUBDATE", 0x3c8, TTokenType.ttIdentifier);
            addkeyword(Self, "SUBSTRING", 0x3be, TTokenType.ttIdentifier);
            addkeyword(Self, "SUM", 0x245, TTokenType.ttIdentifier);
            addkeyword(Self, "TABLE", 0x134, TTokenType.ttKeyWord);
            addkeyword(Self, "TEMP", 0x362, TTokenType.ttIdentifier);
            addkeyword(Self, "TEMPORARY", 0x34c, TTokenType.ttIdentifier);
            addkeyword(Self, "TEMPTABLE", 0x3de, TTokenType.ttIdentifier);
            addkeyword(Self, "TERMINATED", 0x3ba, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "TEXT", 390, TTokenType.ttIdentifier);
            addkeyword(Self, "THEN", 0x15c, TTokenType.ttKeyWord);
            addkeyword(Self, "TIME", 0x189, TTokenType.ttIdentifier);
            addkeyword(Self, "TIMESTAMP", 0x18b, TTokenType.ttIdentifier);
            addkeyword(Self, "TIMESTAMPADD", 970, TTokenType.ttIdentifier);
            addkeyword(Self, "TIMESTAMPDIFF", 971, TTokenType.ttIdentifier);
            addkeyword(Self, "TINYBLOB", 0x192, TTokenType.ttKeyWord);
            addkeyword(Self, "TINYINT", 0x164, TTokenType.ttKeyWord);
            addkeyword(Self, "TINYTEXT", 0x185, TTokenType.ttKeyWord);
            addkeyword(Self, "TO", 0x200, TTokenType.ttKeyWord);
            addkeyword(Self, "TRAILING", 0x375, TTokenType.ttKeyWord);
            addkeyword(Self, "TRANSACTION", 850, TTokenType.ttIdentifier);
            addkeyword(Self, "TRIGGER", 0x26e, TTokenType.ttKeyWord);
            addkeyword(Self, "TRIM", 0x372, TTokenType.ttIdentifier);
            addkeyword(Self, "TRUE", 0x3f5, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "TYPE", 0x248, TTokenType.ttIdentifier);
            addkeyword(Self, "UNDEFINED", 0x3dd, TTokenType.ttIdentifier);
            addkeyword(Self, "UNDO", 1014, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "UNICODE", 911, TTokenType.ttIdentifier);
            addkeyword(Self, "UNION", 0x156, TTokenType.ttKeyWord);
            addkeyword(Self, "UNIQUE", 0x202, TTokenType.ttKeyWord);
            addkeyword(Self, "UNLOCK", 510, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "UNSIGNED", 0x38c, TTokenType.ttKeyWord);
            addkeyword(Self, "UNTIL", 858, TTokenType.ttIdentifier);
            addkeyword(Self, "UPDATE", 0x130, TTokenType.ttKeyWord);
            addkeyword(Self, "USAGE", 1015, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "USE", 0x1ca, TTokenType.ttKeyWord);
            addkeyword(Self, "USING", 0x35e, TTokenType.ttKeyWord);
            addkeyword(Self, "UTC_DATE", 1016, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "UTC_TIME", 1017, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "UTC_TIMESTAMP", 1018, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "VALUE", 0x360, TTokenType.ttIdentifier);
            addkeyword(Self, "VALUES", 0x146, TTokenType.ttKeyWord);
            addkeyword(Self, "VARBINARY", 0x183, TTokenType.ttKeyWord);
            addkeyword(Self, "VARCHAR", 0x17e, TTokenType.ttKeyWord);
            addkeyword(Self, "VARCHARACTER", 0x3bb, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "VARYING", 0x184, TTokenType.ttKeyWord);
            addkeyword(Self, "VIEW", 310, TTokenType.ttIdentifier);
            addkeyword(Self, "WEEK", 965, TTokenType.ttIdentifier);
            addkeyword(Self, "WHEN", 0x142, TTokenType.ttKeyWord);
            addkeyword(Self, "WHERE", 0x13d, TTokenType.ttKeyWord);
            addkeyword(Self, "WHILE", 460, TTokenType.ttKeyWord);
            addkeyword(Self, "WITH", 0x137, TTokenType.ttKeyWord);
            addkeyword(Self, "WORK", 0x24b, TTokenType.ttIdentifier);
            addkeyword(Self, "WRITE", 0x24c, TTokenType.ttKeyWord);
            addkeyword(Self, "XOR", 0x24d, TTokenType.ttKeyWord);
            addkeyword(Self, "YEAR", 0x18c, TTokenType.ttIdentifier);
            addkeyword(Self, "YEAR_MONTH", 956, TTokenType.ttKeyWord);
            addkeyword(Self, "ZEROFILL", 0x38d, TTokenType.ttKeyWord);
        }

        /// <summary>
        /// Adds one entry keyed by the exact string given; callers pass upper case because
        /// IsKeyword upper-cases before looking up.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4)]
        protected internal static void addkeyword(MetaClass Self, string pkeyword, short ptokencode, TTokenType ptokentype)
        {
            dbkeywords.Add(pkeyword, new TRWord(pkeyword, ptokencode, ptokentype));
        }

        /// <summary>
        /// Looks up id without regard to case. On a hit it sets token to the packed value code ×
        /// 1000 + type byte and returns true; on a miss token is left as it was. "select" finds
        /// "SELECT" with code 0x12d (301), so token becomes 301000 plus the byte value of
        /// ttKeyWord.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4)]
        public static bool IsKeyword(MetaClass Self, [In] string id, ref int token)
        {
            string upper;
            // When fdl reports id as not matching null, id is upper-cased; otherwise the lookup
            // uses an empty string, which initdbkeywords never adds.
            if (Borland.Delphi.Units.System.fdl(id, null) != 0)
            {
                upper = id.ToUpper();
            }
            else
            {
                upper = "";
            }
            string str = upper;
            bool flag = dbkeywords.Contains(str);
            if (flag)
            {
                // The type is cast to byte, so the low part is 0 to 255 and code × 1000 stays
                // apart from it.
                token = (((TRWord)dbkeywords[str]).token * 0x3e8) + ((byte)(((TRWord)dbkeywords[str]).tokentype));
            }
            return flag;
        }

        /// <summary>
        /// Forces the class constructor of the lzlexmysql unit type to run before this class is
        /// used.
        /// </summary>
        static TLzLexerMySQL()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzlexmysql).TypeHandle);
        }

        /// <summary>
        /// Class-level object for TLzLexerMySQL: it records the instance type and parent class, and
        /// its factory method builds lexers for a given owner.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class MetaClass : TLzCustomLexer.vf
        {
            /// <summary>
            /// Singleton made by the static constructor below.
            /// </summary>
            public static TLzLexerMySQL.MetaClass Instance;

            /// <summary>
            /// Stores the type handle of TLzLexerMySQL and links to the parent class object
            /// TLzCustomLexer.vf.hwm.
            /// </summary>
            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TLzLexerMySQL).TypeHandle;
                this.FClassParent = TLzCustomLexer.vf.hwm;
            }

            /// <summary>
            /// The singleton is created first, then the lexer's own static constructor is forced to
            /// run.
            /// </summary>
            static MetaClass()
            {
                Instance = new TLzLexerMySQL.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TLzLexerMySQL).TypeHandle);
            }

            /// <summary>
            /// Factory that returns a new TLzLexerMySQL owned by AOwner, typed as object.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object obj;
                obj = new TLzLexerMySQL(AOwner);
                return obj;
            }
        }

        /// <summary>
        /// One scanner transition: a character set and the state to go to, the same shape as the
        /// dv.yyt entries yylex reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        internal struct TransitionRec
        {
            /// <summary>
            /// Bit set of characters tested with SetContains over 32 bytes, one bit for each of 256
            /// table characters.
            /// </summary>
            public byte[] cc;
            /// <summary>
            /// Target state taken when the current character is in cc.
            /// </summary>
            public int s;

            static TransitionRec()
            {
                RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzlexmysql).TypeHandle);
            }
        }
    }
}
