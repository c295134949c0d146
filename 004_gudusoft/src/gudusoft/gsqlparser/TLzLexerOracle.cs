using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.Units;
using System.ComponentModel;
using System.Collections;
using System.Text;

using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Lexer built on TLzCustomLexer. It holds the literal buffer and the scratch fields that the
    /// rule actions in yyaction share, the token post-processing in yylexwrap, and the static
    /// keyword table that rule 27 reads. All actions read and write the same instance fields, so an
    /// instance's state belongs to the scan in progress.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzlexoracle")]
    internal class TLzLexerOracle : TLzCustomLexer
    {
        /// <summary>
        /// Backing field of IsWhereActive; within this class it is only read and written through
        /// that property.
        /// </summary>
        internal bool FIsWhereActive;

        /// <summary>
        /// Backing field of DateFormat; the property getter is the only reader in this class.
        /// </summary>
        internal string FDateFormat;

        /// <summary>
        /// Backing field of IgnoreBadDates, passed through the property unchanged.
        /// </summary>
        internal bool FIgnoreBadDates;

        /// <summary>
        /// Class-reference object for TLzLexerOracle. Its constructor records the lexer's type
        /// handle and uses TLzCustomLexer.vf.hwm as the parent, and its factory override builds a
        /// lexer for a given owner. IsKeyword and initdbkeywords take an instance of it as Self,
        /// and rule 27 gets one through GetMetaClassOf(this).
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class vd : TLzCustomLexer.vf
        {
            /// <summary>
            /// Single shared instance, created by the static constructor, so it is set before any
            /// code can read vd.hwl.
            /// </summary>
            public static TLzLexerOracle.vd hwl;

            /// <summary>
            /// Reading TLzCustomLexer.vf.hwm here runs vf's static initialization first, so the
            /// parent reference already exists when it is stored in FClassParent.
            /// </summary>
            public vd()
            {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzLexerOracle).TypeHandle;
                FClassParent = gudusoft.gsqlparser.TLzCustomLexer.vf.hwm;
            }

            /// <summary>
            /// Creates hwl and then forces TLzLexerOracle's static constructor to run, which in
            /// turn runs the class constructor of Units.lzlexoracle. All of this initialization
            /// therefore happens the first time vd is touched, not later when the lexer type itself
            /// is first used.
            /// </summary>
            static vd()
            {
                hwl = new TLzLexerOracle.vd();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzLexerOracle).TypeHandle);
            }

            /// <summary>
            /// Creates and returns a new TLzLexerOracle owned by AOwner. Each call gives a separate
            /// lexer with its own literal buffer and scratch state.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object Result = new TLzLexerOracle(AOwner);
                return Result;
            }
        }

        protected internal int xcdepth;

        /// <summary>
        /// Scratch length inside rule actions, mostly the matched length yyTextLen taken before
        /// yyless shortens the match. In rule 23 it becomes the length of the operator being kept.
        /// Its value means nothing from one action to the next.
        /// </summary>
        protected internal int nchars;

        protected internal int slashstar;

        /// <summary>
        /// 1-based position of "--" inside an operator match in rule 23, or 0 when absent. It is
        /// compared with slashstar to find which comment start comes first.
        /// </summary>
        protected internal int dashdash;

        /// <summary>
        /// Receives the packed keyword value from IsKeyword in rule 27, and returni then passes it
        /// on.
        /// </summary>
        protected internal int rw;

        /// <summary>
        /// Look-ahead characters read with get_char in rules 9, 11, 17 and 25. Any character read
        /// only to peek is handed back with unget_char, the later one first, so the input order is
        /// restored.
        /// </summary>
        protected internal char dummych1;

        protected internal char dummych2;

        /// <summary>
        /// Collects the text of a comment or quoted literal across several rule matches. startlit
        /// clears it when one opens, and litbufdup copies it out when it closes. It is created in
        /// the constructor and freed in Dispose.
        /// </summary>
        protected internal System.Text.StringBuilder literalbuf;

        /// <summary>
        /// Number of characters appended through addlit and addlitchar since the last startlit.
        /// Rule 13 tests it for 0 and caps it, together with the buffer, at 255.
        /// </summary>
        protected internal int literallen;

        protected internal int literalalloc;

        /// <summary>
        /// Keyword table shared by all lexer instances, keyed by upper-case word and holding TRWord
        /// entries. It is null until initdbkeywords runs, and each run replaces it with a new
        /// table.
        /// </summary>
        internal static System.Collections.Hashtable dbkeywords;

        /// <summary>
        /// Sets the buffer length directly. Rule 13 uses it to cut a literal down to 255
        /// characters. A StringBuilder set longer than its content would be padded with '\0'
        /// characters.
        /// </summary>
        protected internal void setlengthofliteralbuf(int plen)
        {
            literalbuf.Length = plen;
        }

        /// <summary>
        /// Starts a new literal by emptying literalbuf and zeroing the counters. Rules 3, 8, 9 and
        /// 16 call it as they enter a comment or quoted state, so text from the previous literal
        /// does not leak into the new one.
        /// </summary>
        protected internal void startlit()
        {
            literalbuf.Length = 0;
            literallen = 0;
            literalalloc = 0;
        }

        protected internal void addlit(string ytext, int yleng)
        {
            literallen = literallen + yleng;
            literalbuf.Append(Borland.Delphi.Units.System.CopyString(ytext, 1, yleng));
        }

        /// <summary>
        /// Appends and counts a single character; rule 5 uses it to take only the first character
        /// of its match.
        /// </summary>
        protected internal void addlitchar(char ychar)
        {
            literallen++;
            literalbuf.Append(ychar);
        }

        /// <summary>
        /// Returns the collected literal as a new string. The buffer keeps its content until the
        /// next startlit or length change.
        /// </summary>
        protected internal string litbufdup()
        {
            string Result = literalbuf.ToString();
            return Result;
        }

        /// <summary>
        /// Reports whether ch is one of ~ ! @ # ^ &amp; | ` ? $ %, scanning the set with a 1-based
        /// index and stopping at the first hit. Rule 23 uses it to decide whether a trailing + or -
        /// stays part of a multi-character operator.
        /// </summary>
        protected internal bool isopchar(char ch)
        {
            bool Result = false;
            string checkChar = "~!@#^&|`?$%";
            int localCount = checkChar != null ? checkChar.Length : 0;
            int i = 1;
            int Helper = localCount;
            if (Helper >= i)
            {
                Helper = Helper + 1;
                do
                {
                    if (ch == (checkChar[i - 1]))
                    {
                        Result = true;
                        break;
                    }
                    i = i + 1;
                }
                while (i != Helper);
            }

            return Result;

        }

        /// <summary>
        /// Reports whether ch belongs to the punctuation that rule 23 may return as a one-character
        /// token, using the same 1-based linear scan as isopchar. The characters $, % and ^ belong
        /// to both sets.
        /// </summary>
        protected internal bool isselfchar(char ch)
        {
            bool Result = false;
            string checkChar = ",()[].;$:+-*/%^<>=!";
            int localCount = checkChar != null ? checkChar.Length : 0;
            int i = 1;
            int Helper = localCount;
            if (Helper >= i)
            {
                Helper = Helper + 1;
                do
                {
                    if (ch == (checkChar[i - 1]))
                    {
                        Result = true;
                        break;
                    }
                    i = i + 1;
                }
                while (i != Helper);
            }

            return Result;

        }

        /// <summary>
        /// Creates the lexer for AOwner and allocates its literal buffer. The static keyword table
        /// is not filled here.
        /// </summary>
        public TLzLexerOracle(TLzComponent AOwner)
            : base(AOwner)
        {
            literalbuf = new System.Text.StringBuilder();
        }

        /// <summary>
        /// Frees literalbuf first and then lets the base class release its resources. The Disposed_
        /// flag turns a second call into a no-op.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                TObjectHelper.Free(literalbuf);
                base.Dispose();
                Disposed_ = true;
            }

        }

        /// <summary>
        /// Runs the table-driven scanner until an action ends a token, then returns yyretval. Each
        /// pass of the outer loop handles one match: it follows the state tables as far as the
        /// input allows, then tries candidate rules in the order yyfind gives them until an action
        /// does not reject. Actions that only add to literalbuf call neither returni nor returnc,
        /// and the loop goes on to the next match. One call can therefore consume many matches, as
        /// it does for a long comment.
        /// </summary>
        public override int yylex()
        {
            int Result;
            int p;
            int stop;
            bool matched;

            do
            {
                // Resets the per-match bookkeeping before each new match.
                yynew();
                while (true)
                {
                    // Table bounds are 1-based, so each entry is read at index p - 1. First, every
                    // yyk entry from yykl to yykh of the current state is passed to yymark in
                    // ascending order.
                    p = eq.yykl[yystate];
                    stop = eq.yykh[yystate];
                    if (stop >= p)
                    {
                        ++stop;
                        do
                        {
                            yymark(eq.yyk[p - 1]);
                            p++;
                        }
                        while (p != stop);
                    }

                    // Next, the yym entries are passed to yymatch from yymh down to yyml, which is
                    // reverse table order.
                    p = eq.yymh[yystate];
                    stop = eq.yyml[yystate];
                    if (stop <= p)
                    {
                        --stop;
                        do
                        {
                            yymatch(eq.yym[p - 1]);
                            p--;
                        }
                        while (p != stop);
                    }

                    // If a state's transition range is empty (low bound above high bound), the
                    // walk ends without reading another character.
                    if (eq.yytl[yystate] > eq.yyth[yystate])
                    {
                        break;
                    }

                    // yyscan reads the next character and ToTableChar sets yytablechar. Each
                    // transition's cc set is then tested in table order, and the first set that
                    // contains the character is chosen.
                    yyscan();
                    p = eq.yytl[yystate];
                    ToTableChar();
                    while (p <= eq.yyth[yystate])
                    {
                        if (Borland.Delphi.Units.System.SetContains(eq.yyt[p - 1].cc, yytablechar, 32))
                        {
                            break;
                        }

                        p++;
                    }

                    // No transition accepts the character, so the walk stops and the rules
                    // registered so far are tried below.
                    if (p > eq.yyth[yystate])
                    {
                        break;
                    }

                    // Moves to the target state of the chosen transition and repeats the walk from
                    // there.
                    yystate = eq.yyt[p - 1].s;
                }

                // Tries candidate rules one after another. An action that sets yyreject passes the
                // match on to the next candidate.
                matched = false;
                while (yyfind(ref yyrule))
                {
                    yyaction(yyrule);
                    if (!yyreject)
                    {
                        matched = true;
                        break;
                    }
                }

                // If no rule accepts, yydefault is tried. If it also returns false and yywrap
                // returns true, the buffers are cleared and 0 is returned.
                if (!matched && !yydefault() && yywrap())
                {
                    yyclear();
                    returni(0);
                }

            }
            while (!yydone);

            Result = yyretval;

            return Result;

        }

        /// <summary>
        /// Gets the next token from yylex and fills psourcetoken from it. The raw result goes
        /// through getRealTokenType and getRealTokenCode, and the code is stored. A chain of tests
        /// on the code then sets SourceCode, TokenType and WordType. Some branches replace the
        /// code, and the replaced value is what the caller receives. In most branches SourceCode is
        /// yylvalStr as the last action left it.
        /// </summary>
        public override int yylexwrap(ref TSourceToken psourcetoken)
        {
            int Result = yylex();

            // getRealTokenType reads the raw value before getRealTokenCode overwrites Result.
            // Swapping these two lines would hand an already converted code to getRealTokenType.
            int tokenType = Units.lzbasetype.getRealTokenType(Result);
            Result = Units.lzbasetype.getRealTokenCode(Result);
            psourcetoken.TokenCode = Result;
            // The token's position comes from the _p fields saved at the end of the previous call,
            // which is where the lexer stood after the previous token. The fields are then moved
            // to the current line, column and offset for the next token. The stored offset is one
            // past yyoffset.
            psourcetoken.XPosition = yylineno_p;
            psourcetoken.YPosition = yycolno_p;
            psourcetoken.Offset = yyoffset_p;
            yylineno_p = yylineno;
            yycolno_p = yycolno;
            yyoffset_p = yyoffset + 1;

            if (Result == (int)TTokenCode.tcCPPCommentA)
            {
                psourcetoken.SourceCode = yylvalStr;
                psourcetoken.WordType = TWordType.wtBuiltInConstant;
                psourcetoken.TokenType = TTokenType.ttDoublehyphenComment;
                psourcetoken.CommentStyle = TCommentStyle.eDoublehyphen;
            }
            else
            {
                if (Result == (int)TTokenCode.tcANSICComment)
                {
                    psourcetoken.SourceCode = yylvalStr;
                    psourcetoken.WordType = TWordType.wtBuiltInConstant;
                    psourcetoken.TokenType = TTokenType.ttSlashStarComment;
                    psourcetoken.CommentStyle = TCommentStyle.eSlashStar;
                }
                else if (Result == (int)TTokenCode.tcSQLPlusCmd)
                {
                    psourcetoken.SourceCode = yylvalStr;
                    psourcetoken.WordType = TWordType.wtReservedWordDirective;
                    psourcetoken.TokenType = TTokenType.ttWhiteSpace;
                }
                else if (Result == (int)TTokenCode.tcReturn)
                {
                    psourcetoken.SourceCode = yylvalStr;
                    psourcetoken.WordType = TWordType.wtReservedWordDirective;
                    psourcetoken.TokenType = TTokenType.ttReturn;
                }
                else if (Result == (int)TTokenCode.tcWideString)
                {
                    psourcetoken.PrevSourceCode = yylvalStr;
                    psourcetoken.SourceCode = Units.lzbasetype.LzWideStringReplace(yylvalStr, Units.lzbasetype.return_code, "", TReplaceFlags.rfReplaceAll, false);

                    psourcetoken.WordType = TWordType.wtReservedWordDirective;
                    psourcetoken.TokenType = TTokenType.ttBindVar;

                }
                else if (Result == (int)TTokenCode.tcCustomized)
                {
                    psourcetoken.SourceCode = yylvalStr;
                    psourcetoken.WordType = TWordType.wtReservedWordDirective;
                    psourcetoken.TokenType = TTokenType.ttSTMT_DELIMITER;
                    psourcetoken.TokenCode = (int)(TTokenCode.tcANSICComment);

                }
                else if (Result < 255)
                {
                    psourcetoken.SourceCode = Borland.Delphi.Units.System.CharToString(yylvalStr[0]);
                    psourcetoken.TokenType = TTokenType.ttSingleCharOperator;
                    psourcetoken.WordType = TWordType.wtOperator;
                    switch ((char)Result)
                    {
                        case ',':
                            psourcetoken.TokenType = TTokenType.ttComma;
                            break;
                        case '(':
                            psourcetoken.TokenType = TTokenType.ttOpenBracket;
                            break;
                        case ')':
                            psourcetoken.TokenType = TTokenType.ttCloseBracket;
                            break;
                        case '[':
                            psourcetoken.TokenType = TTokenType.ttOpenSquareBracket;
                            break;
                        case ']':
                            psourcetoken.TokenType = TTokenType.ttCloseSquareBracket;
                            break;
                        case '.':
                            psourcetoken.TokenType = TTokenType.ttDot;
                            break;
                        case ';':
                            psourcetoken.TokenType = TTokenType.ttSemicolon;
                            break;
                        case '$':
                            psourcetoken.TokenType = TTokenType.ttDolorSign;
                            break;
                        case ':':
                            psourcetoken.TokenType = TTokenType.ttColon;
                            break;
                        case '+':
                            psourcetoken.TokenType = TTokenType.ttPlus;
                            break;
                        case '-':
                            psourcetoken.TokenType = TTokenType.ttMinus;
                            break;
                        case '*':
                            psourcetoken.TokenType = TTokenType.ttMulti;
                            break;
                        case '/':
                            psourcetoken.TokenType = TTokenType.ttDiv;
                            break;
                        case '^':
                            psourcetoken.TokenType = TTokenType.ttHat;
                            break;
                        case '<':
                            psourcetoken.TokenType = TTokenType.ttLessThan;
                            break;
                        case '>':
                            psourcetoken.TokenType = TTokenType.ttGreaterThan;
                            break;
                        case '=':
                            psourcetoken.TokenType = TTokenType.ttEquals;
                            break;
                        case '@':
                            psourcetoken.TokenType = TTokenType.ttAtSign;
                            break;
                        case '~':
                        case '&':
                        case '|':
                            psourcetoken.TokenType = TTokenType.ttBitWise;
                            break;
                    }
                }
                else if (Result == (int)TTokenCode.tcConcatSQLServer)
                {
                    psourcetoken.SourceCode = yylvalStr;
                    psourcetoken.TokenType = TTokenType.ttConcatenationOP;
                    psourcetoken.WordType = TWordType.wtOperator;
                }
                else if (Result == (int)TTokenCode.tcMultiCharOperator)
                {
                    psourcetoken.SourceCode = yylvalStr;
                    psourcetoken.TokenType = TTokenType.ttMultiCharOperator;
                    psourcetoken.WordType = TWordType.wtOperator;
                }
                else if (Result == (int)TTokenCode.tcOpq)
                {
                    psourcetoken.SourceCode = yylvalStr;
                    psourcetoken.TokenType = TTokenType.ttMultiCharOperator;
                    psourcetoken.WordType = TWordType.wtOperator;

                    // When fdl(yylvalStr, "?") returns 0 and isqmarktoident is set, the token
                    // becomes an identifier. This test runs before the two-character checks.
                    if (Borland.Delphi.Units.System.fdl(yylvalStr, "?") == 0 && isqmarktoident)
                    {
                        Result = (int)(TTokenCode.tcIdentifier);
                        psourcetoken.TokenCode = (int)(TTokenCode.tcIdentifier);
                    }
                    else if (yylvalStr != null && yylvalStr.Length== 2 && yylvalStr[0] == '<' && yylvalStr[1] == '<')
                    {
                        Result = (int)TTokenCode.tcLabelBegin;
                        psourcetoken.TokenCode = Result;
                        psourcetoken.TokenType = TTokenType.ttLabelBegin;
                    }
                    else if (yylvalStr != null && yylvalStr.Length == 2 && yylvalStr[0] == '>' && yylvalStr[1] == '>')
                    {
                        Result = (int)TTokenCode.tcLabelEnd;
                        psourcetoken.TokenCode = Result;
                        psourcetoken.TokenType = TTokenType.ttLabelEnd;

                    }
                    else if (yylvalStr != null && yylvalStr.Length == 2 && yylvalStr[0] == ':' && yylvalStr[1] == '=')
                    {
                        Result = (int)TTokenCode.tcColonEquals;
                        psourcetoken.TokenCode = Result;
                    }
                    else if (yylvalStr != null && yylvalStr.Length == 2 && yylvalStr[0] == '.' && yylvalStr[1] == '.')
                    {
                        Result = (int)TTokenCode.tcDoubleDotSign;
                        psourcetoken.TokenCode = Result;
                    }

                }
                else if (Result == (int)TTokenCode.tcNumberA
                  || Result == (int)TTokenCode.tcDigital)
                {
                    psourcetoken.SourceCode = yylvalStr;
                    psourcetoken.WordType = TWordType.wtBuiltInConstant;
                    psourcetoken.TokenType = TTokenType.ttNumber;
                }
                else if (Result == (int)TTokenCode.tcSQString)
                {
                    psourcetoken.SourceCode = yylvalStr;
                    psourcetoken.WordType = TWordType.wtBuiltInConstant;
                    psourcetoken.TokenType = TTokenType.ttSQString;
                }
                else if (Result == (int)TTokenCode.tcIdentifier)
                {
                    psourcetoken.SourceCode = yylvalStr;
                    psourcetoken.WordType = TWordType.wtIdentifier;
                    if (Borland.Delphi.Units.System.Pos("\"", yylvalStr) == 1)
                    {
                        psourcetoken.TokenType = TTokenType.ttDQString;
                    }
                    else
                    {
                        if (IsCustomizedKeyword(yylvalStr))
                        {
                            psourcetoken.TokenType = TTokenType.ttKeyWord;
                        }
                        else
                        {
                            psourcetoken.TokenType = TTokenType.ttIdentifier;
                        }
                    }
                }
                else
                {
                    psourcetoken.SourceCode = yylvalStr;
                    if (tokenType == -1)
                    {
                        psourcetoken.TokenType = TTokenType.ttKeyWord;
                    }
                    else
                    {
                        psourcetoken.TokenType = (TTokenType)(byte)tokenType;
                    }
                    // When the type is ttKeyWord_NotUsed, the token is reported as keyword-typed
                    // but with code tcIdentifier, and that code is also what the caller receives.
                    if (psourcetoken.TokenType == TTokenType.ttKeyWord_NotUsed)
                    {
                        psourcetoken.TokenType = TTokenType.ttKeyWord;
                        psourcetoken.TokenCode = (int)(TTokenCode.tcIdentifier);
                        Result = psourcetoken.TokenCode;
                    }

                    // Custom word lists override the table type. A keyword listed by
                    // IsCustomizedNonKeyword drops to ttIdentifier, and any other type rises to
                    // ttKeyWord when IsCustomizedKeyword lists the word. This runs after the
                    // NotUsed rewrite, so those words can be demoted too.
                    if (psourcetoken.TokenType == TTokenType.ttKeyWord)
                    {
                        if (IsCustomizedNonKeyword(yylvalStr))
                        {
                            psourcetoken.TokenType = TTokenType.ttIdentifier;
                        }
                    }
                    else
                    {
                        if (IsCustomizedKeyword(yylvalStr))
                        {
                            psourcetoken.TokenType = TTokenType.ttKeyWord;
                        }
                    }
                    // Every token from this branch gets wtReservedWord, whatever type the checks
                    // above chose.
                    psourcetoken.WordType = TWordType.wtReservedWord;
                }
            }


            return Result;

        }

        public void yyaction(int yyruleno)
        {
            GetyyText(ref yylvalStr);
            switch (yyruleno)
            {

                // Closing text of a comment. It is appended, and the comment is returned as
                // tcANSICComment only when xcdepth is 0 or less; otherwise one nesting level is
                // closed and scanning stays inside the comment. For example, after one nested
                // opening xcdepth is 1, so the first close lowers it to 0 and the second close
                // returns the whole comment.
                case 1:
                    {
                        addlit(yylvalStr, yyTextLen);
                        if (xcdepth <= 0)
                        {
                            start(2);
                            yylvalStr = litbufdup();
                            returni((int)(TTokenCode.tcANSICComment));
                        }
                        else
                        {
                            xcdepth--;
                        }
                    }
                    break;

                case 2:
                    {
                        if (Borland.Delphi.Units.System.fdl(yylvalStr, "/*+") == 0)
                        {
                            xcdepth++;
                            yyless(2);
                            addlit(yylvalStr, yyTextLen);
                        }
                        else
                        {
                            yyless(1);
                            addlit(yylvalStr, 1);
                        }
                    }
                    break;

                // Inside a string (state 8), this match is string content: all but its last
                // character is appended and the last character is pushed back for rescanning.
                // Anywhere else it opens a comment: the depth resets, state 4 starts, the literal
                // is cleared, and the two characters kept by yyless(2) begin it while the rest is
                // rescanned inside the comment.
                case 3:
                    {
                        if (Getyysstate() == 8)
                        {
                            nchars = yyTextLen;
                            addlit(yylvalStr, yyTextLen - 1);
                            yyless((nchars - 1));
                        }
                        else
                        {
                            xcdepth = 0;
                            start(4);
                            startlit();
                            yyless(2);
                            addlit(yylvalStr, yyTextLen);
                        }
                    }
                    break;

                // Appends the whole match to the open literal without changing state.
                case 4:
                    {
                        addlit(yylvalStr, yyTextLen);
                    }
                    break;

                // Only the first character of the match is added. Any further matched characters
                // are not put into the literal.
                case 5:
                    {
                        addlitchar(yylvalStr[0]);
                    }
                    break;

                // Closes a string literal: state 2 is restored, the closing text is appended, and
                // the whole literal is returned as tcSQString.
                case 6:
                    {
                        start(2);
                        addlit(yylvalStr, yyTextLen);
                        yylvalStr = litbufdup();
                        returni((int)TTokenCode.tcSQString);
                    }
                    break;

                // When insqlpluscmd is set, the literal ends early. yyless(0) gives the entire
                // match back, the literal collected so far is returned as tcSQString, and the
                // match is rescanned in state 2. Otherwise the match is simply part of the
                // literal.
                case 7:
                    {
                        if (insqlpluscmd)
                        {
                            yyless(0);
                            yylvalStr = litbufdup();
                            start(2);
                            returni((int)TTokenCode.tcSQString);
                        }
                        else
                        {
                            addlit(yylvalStr, yyTextLen);
                        }
                    }
                    break;

                // Inside a string this splits the match the same way as rule 3. Otherwise the
                // match opens a string literal in state 8 and becomes its first text.
                case 8:
                    {
                        if (Getyysstate() == 8)
                        {
                            nchars = yyTextLen;
                            addlit(yylvalStr, (yyTextLen - 1));
                            yyless((nchars - 1));

                        }
                        else
                        {
                            start(8);
                            startlit();
                            addlit(yylvalStr, yyTextLen);
                        }
                    }
                    break;

                // Opens a string literal and then peeks at two characters. If they are a backslash
                // followed by a quote, the literal closes at once with both appended and is
                // returned as tcSQString. Otherwise the peeked characters are handed back, second
                // then first, so the input resumes at the first one.
                case 9:
                    {
                        start(8);
                        startlit();
                        addlit(yylvalStr, yyTextLen);
                        dummych1 = get_char();
                        if (dummych1 == '\\')
                        {
                            dummych2 = get_char();

                            if (dummych2 == '\'')
                            {
                                start(2);
                                addlit("\\", 1);
                                addlit("'", 1);
                                yylvalStr = litbufdup();
                                returni((int)TTokenCode.tcSQString);

                            }
                            else
                            {
                                unget_char(dummych2);
                                unget_char(dummych1);
                            }
                        }
                        else
                        {
                            unget_char(dummych1);
                        }
                    }
                    break;

                // Like rule 4, the whole match is literal content and is appended as is.
                case 10:
                    {
                        addlit(yylvalStr, yyTextLen);
                    }
                    break;

                // Peeks at one character without consuming it. If a line feed follows and
                // insqlpluscmd is set, the literal ends at the line end: a trailing '\r' is given
                // back and cut from yylvalStr, the first nchars - 1 characters are appended, and
                // the literal is returned as tcSQString. For example, a match of "abc\r" has
                // nchars 4, so "abc" is appended and '\r' is rescanned. Without insqlpluscmd, the
                // line feed is consumed and appended, so the literal spans lines.
                case 11:
                    {
                        dummych1 = get_char();
                        unget_char(dummych1);
                        if (dummych1 == '\n')
                        {
                            if (insqlpluscmd)
                            {
                                nchars = yyTextLen;
                                if (yylvalStr[nchars - 1] == '\r')
                                {
                                    yyless((nchars - 1));
                                    yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr, 1, (nchars - 1));
                                }

                                start(2);
                                addlit(yylvalStr, (nchars - 1));
                                yylvalStr = litbufdup();
                                returni((int)TTokenCode.tcSQString);
                            }
                            else
                            {
                                dummych1 = get_char();
                                addlit(yylvalStr + Borland.Delphi.Units.System.CharToString(dummych1), yyTextLen + 1);
                            }
                        }
                        else
                        {
                            if (dummych1 == '\\')
                            {
                                addlit(yylvalStr, yyTextLen);
                            }
                            else
                            {
                                addlit(yylvalStr, yyTextLen);
                            }
                        }
                    }
                    break;

                case 12:
                    {
                        addlit(yylvalStr, yyTextLen);
                    }
                    break;

                // Returns to state 2 and returns the collected literal as tcIdentifier. A literal
                // of 255 or more characters is cut to its first 255, with literallen set to match;
                // for example, a 300-character literal comes back as its first 255 characters.
                case 13:
                    {
                        start(2);
                        addlit(yylvalStr, yyTextLen);
                        if (literallen == 0 && !insqlpluscmd)
                        {
                            returni((int)(TTokenCode.tcUndefined));
                        }

                        if (literallen >= 255)
                        {
                            setlengthofliteralbuf(255);
                            literallen = 255;
                        }
                        yylvalStr = litbufdup();
                        returni((int)(TTokenCode.tcIdentifier));
                    }
                    break;

                // Ends the literal early as rule 7 does when insqlpluscmd is set; otherwise the
                // match is added to the literal.
                case 14:
                    {
                        if (insqlpluscmd)
                        {
                            yyless(0);
                            yylvalStr = litbufdup();
                            start(2);
                            returni((int)TTokenCode.tcSQString);
                        }
                        else
                        {
                            addlit(yylvalStr, yyTextLen);
                        }
                    }
                    break;

                case 15:
                    {
                        addlit(yylvalStr, yyTextLen);
                    }
                    break;

                // Enters state 6, clears the buffer, and starts the new literal with the whole
                // match.
                case 16:
                    {
                        start(6);
                        startlit();
                        addlit(yylvalStr, yyTextLen);
                    }
                    break;

                // Handles a following line feed as rule 11 does. When insqlpluscmd is set, the
                // literal ends and a trailing '\r' is trimmed; otherwise the line feed is consumed
                // into the literal. Any other following character leaves the match appended
                // unchanged.
                case 17:
                    {
                        dummych1 = get_char();
                        unget_char(dummych1);

                        if (dummych1 == '\n')
                        {
                            if (insqlpluscmd)
                            {
                                nchars = yyTextLen;
                                if (yylvalStr[nchars - 1] == '\r')
                                {
                                    yyless((nchars - 1));
                                    yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr, 1, (nchars - 1));

                                }

                                start(2);
                                addlit(yylvalStr, (nchars - 1));
                                yylvalStr = litbufdup();
                                returni((int)(TTokenCode.tcSQString));
                            }
                            else
                            {
                                dummych1 = get_char();
                                addlit(yylvalStr + Borland.Delphi.Units.System.CharToString(dummych1), yyTextLen + 1);
                            }
                        }
                        else
                        {
                            addlit(yylvalStr, yyTextLen);
                        }
                    }
                    break;

                // Line breaks and command text are returned as whole tokens without touching
                // literalbuf.
                case 18:
                    {
                        returni((int)(TTokenCode.tcReturn));
                    }
                    break;

                case 19:
                    {
                        returni((int)(TTokenCode.tcSQLPlusCmd));
                    }
                    break;

                // Inside a string, comment or state 6 literal (states 8, 4 and 6), this match does
                // not start a comment. Its first character is appended and the rest is rescanned
                // within that state. Anywhere else it is returned as tcCPPCommentA, which
                // yylexwrap treats as a double-hyphen comment.
                case 20:
                    {

                        if (Getyysstate() == 8 || Getyysstate() == 6 || Getyysstate() == 4)
                        {
                            addlit(yylvalStr, 1);
                            yyless(1);
                        }
                        else
                        {
                            returni((int)(TTokenCode.tcCPPCommentA));
                        }
                    }
                    break;

                // Returns the first character of the match as a one-character token, whose char
                // code is the token value.
                case 21:
                    {
                        returnc(yylvalStr[0]);
                    }
                    break;

                case 22:
                    {
                        returni((int)TTokenCode.tcMultiCharOperator);
                    }
                    break;

                case 23:
                    {
                        if (Getyysstate() == 4)
                        {
                            slashstar = Borland.Delphi.Units.System.Pos("*/", yylvalStr);

                            if (slashstar > 0)
                            {
                                start(2);
                                addlit(yylvalStr, slashstar + 1);
                                yylvalStr = litbufdup();
                                yyless((slashstar + 1));
                                returni((int)TTokenCode.tcANSICComment);
                            }
                            else
                            {
                                addlit(yylvalStr, 1);
                                yyless(1);
                            }
                        }
                        else if (Getyysstate() == 8)
                        {
                            addlit(yylvalStr, 1);
                            yyless(1);
                        }
                        else
                        {
                            nchars = yyTextLen;
                            slashstar = Borland.Delphi.Units.System.Pos("/*", yylvalStr);
                            dashdash = Borland.Delphi.Units.System.Pos("--", yylvalStr);

                            if (slashstar > 0 && dashdash > 0)
                            {
                                if (slashstar > dashdash)
                                {
                                    slashstar = dashdash;
                                }
                            }
                            else if (dashdash > 0)
                            {
                                slashstar = dashdash;
                            }
                            if (slashstar > 0 && Getyysstate() != 4)
                            {
                                nchars = slashstar - 1;
                            }
                            // Trailing '+' or '-' characters are removed one at a time as long as
                            // no character before the last one is in isopchar's set, so a sign can
                            // begin the next token. For example, "*-" has no such character, so
                            // nchars drops to 1 and '*' is returned alone. In "&-" the '&' is
                            // found, so the pair is kept.
                            while (nchars > 1 && (yylvalStr[nchars - 1] == '+' || yylvalStr[nchars - 1] == '-') && Getyysstate() != 4)
                            {
                                int localCount = nchars - 1;
                                int i = localCount;
                                if (i >= 1)
                                {
                                    do
                                    {
                                        if (isopchar(yylvalStr[i - 1]))
                                        {
                                            break;
                                        }

                                        i--;
                                    }
                                    while (i != 0);
                                }

                                if (i < 1)
                                {
                                    nchars--;
                                }
                                else
                                {
                                    break;
                                }

                            }

                            // Gives the trimmed tail back to the input and shortens yylvalStr to
                            // match, so the token text and the consumed input stay in step.
                            if (nchars < yyTextLen)
                            {
                                yyless(nchars);
                                yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr, 1, nchars);
                            }

                            // A single remaining character that is in isselfchar's set, or is '@',
                            // is returned as itself. The break leaves the switch so none of the
                            // checks below run.
                            if (nchars == 1)
                            {
                                if (isselfchar(yylvalStr[0]) || (yylvalStr[0] == '@'))
                                {
                                    returnc(yylvalStr[0]);
                                    break;
                                }
                            }

                            // Applies when the next-to-last character is '*' or '+' (codes 42 and
                            // 43), '-', '/', or '<', '=', '>' (60 to 62), and the last character
                            // is '.' or ':'. The last character goes back to the input. For
                            // example, "=:" returns '=' alone and rescans ':', while "<=:" returns
                            // "<=" as tcOpq.
                            if (nchars >= 2)
                            {
                                char tempChar = yylvalStr[nchars - 1 - 1];
                                if (tempChar >= 42)
                                {
                                    if (tempChar < 44 || tempChar == '-' || tempChar == '/' || (tempChar >= 60 && tempChar < 63))
                                    {
                                        if (yylvalStr[nchars - 1] == '.' || yylvalStr[nchars - 1] == ':')
                                        {
                                            yyless((nchars - 1));
                                            yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr, 1, nchars - 1);
                                            if (nchars == 2)
                                            {
                                                returnc(yylvalStr[0]);
                                                break;
                                            }
                                            returni((int)TTokenCode.tcOpq);
                                            break;
                                        }
                                    }
                                }
                            }
                            // Same test with '&' as the last character, so "=&" returns '=' and
                            // leaves '&' to begin the next token.
                            if (nchars >= 2)
                            {
                                char tempChar = yylvalStr[(nchars - 1) - 1];
                                if (tempChar >= 42)
                                {
                                    if (tempChar < 44 || (tempChar == '-' || tempChar == '/') || (tempChar >= 60 && tempChar < 63))
                                    {
                                        if (yylvalStr[nchars - 1] == '&')
                                        {
                                            yyless((nchars - 1));
                                            yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr, 1, nchars - 1);
                                            if (nchars == 2)
                                            {
                                                returnc(yylvalStr[0]);
                                                break;
                                            }
                                            returni((int)TTokenCode.tcOpq);
                                            break;
                                        }
                                    }
                                }
                            }
                            // Remaining cases: ".*" returns '.' and rescans '*'. Text starting
                            // with '@' returns '@' alone. Text starting with "||" is cut to "||"
                            // and returned as tcConcatSQLServer. Otherwise the text is returned
                            // whole as tcOpq.
                            if (nchars == 2 && yylvalStr[0] == '.' && yylvalStr[1] == '*')
                            {
                                yyless(1);
                                returnc(yylvalStr[0]);
                            }
                            else if (nchars >= 2 && yylvalStr[0] == '@')
                            {
                                yyless(1);
                                returnc(yylvalStr[0]);
                            }
                            else if (nchars > 2 && yylvalStr[0] == '|' && yylvalStr[1] == '|')
                            {

                                yyless(2);
                                yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr, 1, 2);
                                returni((int)TTokenCode.tcConcatSQLServer);
                            }
                            else if (nchars == 2 && yylvalStr[0] == '|' && yylvalStr[1] == '|')
                            {
                                yyless(2);
                                yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr, 1, 2);
                                returni((int)TTokenCode.tcConcatSQLServer);
                            }
                            else if (nchars > 2 && yylvalStr[0] == '*' && yylvalStr[1] == '/' && Getyysstate() == 4)
                            {
                                yyless(2);
                                addlit(yylvalStr, yyTextLen);
                                if (xcdepth <= 0)
                                {
                                    start(2);
                                    yylvalStr = litbufdup();
                                    returni((int)TTokenCode.tcANSICComment);
                                }
                                else
                                {
                                    xcdepth--;
                                }
                            }
                            else
                            {
                                returni((int)TTokenCode.tcOpq);
                            }
                        }
                    }
                    break;

                // Returns tcDigital with yylvalStr unchanged.
                case 24:
                    {
                        returni((int)(TTokenCode.tcDigital));
                    }
                    break;

                // If a number's text ends in '.' and another '.' follows in the input, the '.' is
                // dropped and the number is returned as tcDigital, leaving ".." for the next
                // token. For example, in 1..10 the match "1." yields "1". Any other match is
                // tcNumberA. The break after returni keeps tcNumberA from replacing tcDigital.
                case 25:
                    {
                        nchars = yyTextLen;
                        if (yylvalStr[nchars - 1] == '.')
                        {
                            dummych1 = get_char();
                            unget_char(dummych1);
                            if (dummych1 == '.')
                            {
                                yyless((nchars - 1));
                                yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr, 1, (nchars - 1));
                                returni((int)(TTokenCode.tcDigital));
                                break;

                            }
                        }
                        returni((int)(TTokenCode.tcNumberA));
                    }
                    break;

                case 26:
                    {
                        returni((int)(TTokenCode.tcNumberA));
                    }
                    break;

                // Looks the matched word up through this instance's class reference. A hit returns
                // the packed value placed in rw; a miss returns tcIdentifier.
                case 27:
                    {
                        if (TLzLexerOracle.IsKeyword(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzLexerOracle.vd, yylvalStr, ref rw))
                        {
                            returni(rw);
                        }
                        else
                        {
                            returni((int)TTokenCode.tcIdentifier);
                        }
                    }
                    break;

                // Rules 28 to 30 return fixed codes and do not touch the literal buffer.
                case 28:
                    {
                        returni((int)(TTokenCode.tcCode289));
                    }
                    break;

                case 29:
                    {
                        returni((int)(TTokenCode.tcCode288));
                    }
                    break;

                case 30:
                    {
                        returni((int)(TTokenCode.tcCode287));
                    }
                    break;

                // Rules 31 to 33 also return fixed codes; yylexwrap gives tcWideString its own
                // handling.
                case 31:
                    {
                        returni((int)(TTokenCode.tcWideString));
                    }
                    break;

                case 32:
                    {
                        returni((int)(TTokenCode.tcIdentifier));
                    }
                    break;

                case 33:
                    {
                        returni((int)TTokenCode.tcUndefined);
                    }
                    break;

                case 0:
                    break;
            }

        }

        /// <summary>
        /// Writes a message about end of input inside a comment, with the current line number, to
        /// yyerrorfile. It leaves the lexer state unchanged.
        /// </summary>
        public void commenteof()
        {

            int localyylineno = yylineno;
            string localInteger = System.Convert.ToString(localyylineno);

            writeln(yyerrorfile, "unexpected EOF inside comment at line " + localInteger);

        }

        /// <summary>
        /// Exposes FIsWhereActive. Browsable(false) hides it from designer property lists, and the
        /// setter stores the value without checks.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsWhereActive
        {
            get
            {
                return FIsWhereActive;
            }
            set
            {
                FIsWhereActive = value;
            }
        }

        /// <summary>
        /// Stores the date format text as given, with no validation; it is hidden from the designer
        /// like the other settings.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string DateFormat
        {
            get
            {
                return FDateFormat;
            }
            set
            {
                FDateFormat = value;
            }
        }

        /// <summary>
        /// Plain flag kept in FIgnoreBadDates; nothing in this class acts on it beyond the
        /// accessors.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IgnoreBadDates
        {
            get
            {
                return FIgnoreBadDates;
            }
            set
            {
                FIgnoreBadDates = value;
            }
        }

        /// <summary>
        /// Creates a new dbkeywords table and registers each keyword with its token code and
        /// default type. Hashtable.Add throws ArgumentException on a repeated key, so a duplicated
        /// word would make the whole initialization fail. Words are written in upper case because
        /// IsKeyword upper-cases its input before the lookup.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4)]
        protected internal static void initdbkeywords(TLzLexerOracle.vd Self)
        {
            dbkeywords = new System.Collections.Hashtable();
            // ttKeyWord_NotUsed entries such as ABORT carry a type that, once yylexwrap extracts
            // it, makes the token come back with code tcIdentifier while still typed as a keyword.
            addkeyword(Self, "ABORT", 1039, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "ACCEPT", 1040, TTokenType.ttKeyWord_NotUsed);
            // ttKeyWord entries such as ACCESS are keywords by default; IsCustomizedNonKeyword can
            // demote them in yylexwrap.
            addkeyword(Self, "ACCESS", 583, TTokenType.ttKeyWord);
            // ttIdentifier entries such as ACTION have a token code but a non-keyword default
            // type; IsCustomizedKeyword can still raise them to ttKeyWord in yylexwrap.
            addkeyword(Self, "ACTION", 852, TTokenType.ttIdentifier);
            addkeyword(Self, "ADD", 428, TTokenType.ttKeyWord);
            addkeyword(Self, "ADMIN", 533, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "AFTER", 628, TTokenType.ttKeyWord);
            addkeyword(Self, "ALL", 339, TTokenType.ttKeyWord);
            addkeyword(Self, "ALLOCATE", 480, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "ALTER", 426, TTokenType.ttKeyWord);
            addkeyword(Self, "ANALYZE", 465, TTokenType.ttKeyWord);
            addkeyword(Self, "AND", 319, TTokenType.ttKeyWord);
            addkeyword(Self, "ANY", 584, TTokenType.ttKeyWord);
            addkeyword(Self, "ARCHIVE", 534, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "ARCHIVELOG", 535, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "ARRAY", 543, TTokenType.ttKeyWord);
            addkeyword(Self, "ARRAYLEN", 981, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "ARROW", 943, TTokenType.ttIdentifier);
            addkeyword(Self, "AS", 341, TTokenType.ttKeyWord);
            addkeyword(Self, "ASC", 585, TTokenType.ttKeyWord);
            addkeyword(Self, "ASSERT", 1041, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "ASSIGN", 544, TTokenType.ttKeyWord);
            addkeyword(Self, "ASSOCIATE", 466, TTokenType.ttIdentifier);
            addkeyword(Self, "AT", 545, TTokenType.ttKeyWord);
            addkeyword(Self, "AUDIT", 467, TTokenType.ttKeyWord);
            addkeyword(Self, "AUTHID", 898, TTokenType.ttIdentifier);
            addkeyword(Self, "AUTHORIZATION", 984, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "AUTONOMOUS_TRANSACTION", 884, TTokenType.ttIdentifier);
            addkeyword(Self, "AVG", 985, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "BACKUP", 431, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "BASE_TABLE", 1042, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "BASICFILE", 925, TTokenType.ttIdentifier);
            addkeyword(Self, "BECOME", 986, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "BEFORE", 633, TTokenType.ttKeyWord);
            addkeyword(Self, "BEGIN", 351, TTokenType.ttKeyWord);
            addkeyword(Self, "BETWEEN", 350, TTokenType.ttKeyWord);
            addkeyword(Self, "BFILE", 408, TTokenType.ttIdentifier);
            addkeyword(Self, "BINARY_DOUBLE", 937, TTokenType.ttIdentifier);
            addkeyword(Self, "BINARY_FLOAT", 936, TTokenType.ttIdentifier);
            addkeyword(Self, "BINARY_INTEGER", 546, TTokenType.ttKeyWord);
            addkeyword(Self, "BITMAP", 634, TTokenType.ttIdentifier);
            addkeyword(Self, "BLOB", 401, TTokenType.ttIdentifier);
            addkeyword(Self, "BLOCK", 635, TTokenType.ttKeyWord);
            addkeyword(Self, "BODY", 527, TTokenType.ttKeyWord);
            addkeyword(Self, "BOOLEAN", 1044, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "BOTH", 865, TTokenType.ttIdentifier);
            addkeyword(Self, "BUFFER_POOL", 889, TTokenType.ttIdentifier);
            addkeyword(Self, "BUILD", 969, TTokenType.ttIdentifier);
            addkeyword(Self, "BULK", 433, TTokenType.ttIdentifier);
            addkeyword(Self, "BULK_EXCEPTIONS", 538, TTokenType.ttIdentifier);
            addkeyword(Self, "BULK_ROWCOUNT", 539, TTokenType.ttIdentifier);
            addkeyword(Self, "BY", 340, TTokenType.ttKeyWord);
            addkeyword(Self, "BYTE", 857, TTokenType.ttIdentifier);
            addkeyword(Self, "CACHE", 497, TTokenType.ttKeyWord);
            addkeyword(Self, "CALL", 468, TTokenType.ttIdentifier);
            addkeyword(Self, "CANCEL", 987, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "CASCADE", 637, TTokenType.ttKeyWord);
            addkeyword(Self, "CASE", 316, TTokenType.ttKeyWord);
            addkeyword(Self, "CAST", 638, TTokenType.ttIdentifier);
            addkeyword(Self, "CHANGE", 498, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "CHAR", 379, TTokenType.ttKeyWord);
            addkeyword(Self, "CHAR_BASE", 1045, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "CHARACTER", 381, TTokenType.ttKeyWord);
            addkeyword(Self, "CHECK", 499, TTokenType.ttKeyWord);
            addkeyword(Self, "CHECKPOINT", 518, TTokenType.ttKeyWord);
            addkeyword(Self, "CHUNK", 642, TTokenType.ttIdentifier);
            addkeyword(Self, "CLOB", 405, TTokenType.ttIdentifier);
            addkeyword(Self, "CLOSE", 429, TTokenType.ttKeyWord);
            addkeyword(Self, "CLUSTER", 586, TTokenType.ttKeyWord);
            addkeyword(Self, "CLUSTERS", 944, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "COBOL", 988, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "COLAUTH", 945, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "COLLECT", 848, TTokenType.ttIdentifier);
            addkeyword(Self, "COLUMN", 587, TTokenType.ttKeyWord);
            addkeyword(Self, "COLUMNS", 647, TTokenType.ttKeyWord);
            addkeyword(Self, "COMMENT", 469, TTokenType.ttKeyWord);
            addkeyword(Self, "COMMIT", 419, TTokenType.ttKeyWord);
            addkeyword(Self, "COMMITTED", 868, TTokenType.ttIdentifier);
            addkeyword(Self, "COMPILE", 989, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "COMPLETE", 650, TTokenType.ttIdentifier);
            addkeyword(Self, "COMPRESS", 588, TTokenType.ttKeyWord);
            addkeyword(Self, "CONNECT", 481, TTokenType.ttKeyWord);
            addkeyword(Self, "CONNECT_BY_ROOT", 979, TTokenType.ttIdentifier);
            addkeyword(Self, "CONSTANT", 547, TTokenType.ttKeyWord);
            addkeyword(Self, "CONSTRAINT", 515, TTokenType.ttKeyWord);
            addkeyword(Self, "CONSTRAINTS", 654, TTokenType.ttKeyWord);
            addkeyword(Self, "CONSTRUCTOR", 953, TTokenType.ttIdentifier);
            addkeyword(Self, "CONTENTS", 990, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "CONTINUE", 430, TTokenType.ttKeyWord);
            addkeyword(Self, "CONTROLFILE", 991, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "COUNT", 542, TTokenType.ttKeyWord);
            addkeyword(Self, "CRASH", 946, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "CREATE", 307, TTokenType.ttKeyWord);
            addkeyword(Self, "CROSS", 847, TTokenType.ttIdentifier);
            addkeyword(Self, "CUBE", 892, TTokenType.ttIdentifier);
            addkeyword(Self, "CURRENT", 589, TTokenType.ttKeyWord);
            addkeyword(Self, "CURRVAL", 532, TTokenType.ttKeyWord);
            addkeyword(Self, "CURSOR", 548, TTokenType.ttKeyWord);
            addkeyword(Self, "CYCLE", 660, TTokenType.ttKeyWord);
            addkeyword(Self, "DATA_BASE", 1047, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DATABASE", 425, TTokenType.ttKeyWord);
            addkeyword(Self, "DATAFILE", 1000, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DATE", 394, TTokenType.ttKeyWord);
            addkeyword(Self, "DAY", 862, TTokenType.ttIdentifier);
            addkeyword(Self, "DBA", 1001, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DDL", 896, TTokenType.ttIdentifier);
            addkeyword(Self, "DEBUGOFF", 1048, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DEBUGON", 1049, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DEC", 376, TTokenType.ttKeyWord);
            addkeyword(Self, "DECIMAL", 375, TTokenType.ttKeyWord);
            addkeyword(Self, "DECLARE", 315, TTokenType.ttKeyWord);
            addkeyword(Self, "DEFAULT", 590, TTokenType.ttKeyWord);
            addkeyword(Self, "DEFERRABLE", 665, TTokenType.ttIdentifier);
            addkeyword(Self, "DEFERRED", 666, TTokenType.ttIdentifier);
            addkeyword(Self, "DEFINITION", 1050, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DELAY", 1051, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DELETE", 303, TTokenType.ttKeyWord);
            addkeyword(Self, "DELTA", 1052, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DEMAND", 964, TTokenType.ttIdentifier);
            addkeyword(Self, "DENSE_RANK", 905, TTokenType.ttIdentifier);
            addkeyword(Self, "DESC", 591, TTokenType.ttKeyWord);
            addkeyword(Self, "DETERMINISTIC", 886, TTokenType.ttIdentifier);
            addkeyword(Self, "DIGITS", 1060, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DIRECT_LOAD", 525, TTokenType.ttIdentifier);
            addkeyword(Self, "DIRECTORY", 669, TTokenType.ttIdentifier);
            addkeyword(Self, "DISABLE", 437, TTokenType.ttKeyWord);
            addkeyword(Self, "DISASSOCIATE", 470, TTokenType.ttIdentifier);
            addkeyword(Self, "DISMOUNT", 1002, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DISPOSE", 1061, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "DISTINCT", 338, TTokenType.ttKeyWord);
            addkeyword(Self, "DO", 501, TTokenType.ttKeyWord);
            addkeyword(Self, "DOUBLE", 377, TTokenType.ttKeyWord);
            addkeyword(Self, "DROP", 314, TTokenType.ttKeyWord);
            addkeyword(Self, "DUMP", 1003, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "EACH", 672, TTokenType.ttKeyWord);
            addkeyword(Self, "ELSE", 349, TTokenType.ttKeyWord);
            addkeyword(Self, "ELSIF", 550, TTokenType.ttKeyWord);
            addkeyword(Self, "ENABLE", 438, TTokenType.ttKeyWord);
            addkeyword(Self, "ENCRYPT", 915, TTokenType.ttIdentifier);
            addkeyword(Self, "END", 313, TTokenType.ttKeyWord);
            addkeyword(Self, "ENFORCED", 965, TTokenType.ttIdentifier);
            addkeyword(Self, "ENTRY", 1062, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "ERROR_CODE", 541, TTokenType.ttIdentifier);
            addkeyword(Self, "ERROR_INDEX", 540, TTokenType.ttIdentifier);
            addkeyword(Self, "ESCAPE", 674, TTokenType.ttKeyWord);
            addkeyword(Self, "EVENTS", 1004, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "EXCEPT", 352, TTokenType.ttKeyWord);
            addkeyword(Self, "EXCEPTION", 551, TTokenType.ttKeyWord);
            addkeyword(Self, "EXCEPTION_INIT", 552, TTokenType.ttKeyWord);
            addkeyword(Self, "EXCEPTIONS", 537, TTokenType.ttKeyWord);
            addkeyword(Self, "EXCLUDING", 678, TTokenType.ttIdentifier);
            addkeyword(Self, "EXCLUSIVE", 592, TTokenType.ttKeyWord);
            addkeyword(Self, "EXEC", 439, TTokenType.ttKeyWord);
            addkeyword(Self, "EXECUTE", 440, TTokenType.ttKeyWord);
            addkeyword(Self, "EXISTS", 593, TTokenType.ttKeyWord);
            addkeyword(Self, "EXIT", 553, TTokenType.ttKeyWord);
            addkeyword(Self, "EXPLAIN", 471, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "EXTENT", 681, TTokenType.ttKeyWord);
            addkeyword(Self, "EXTERNAL", 930, TTokenType.ttIdentifier);
            addkeyword(Self, "EXTERNALLY", 1005, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "EXTRACT", 337, TTokenType.ttIdentifier);
            addkeyword(Self, "FALSE", 1063, TTokenType.ttKeyWord);
            addkeyword(Self, "FAST", 684, TTokenType.ttIdentifier);
            addkeyword(Self, "FETCH", 334, TTokenType.ttKeyWord);
            addkeyword(Self, "FILE", 594, TTokenType.ttKeyWord);
            addkeyword(Self, "FILESYSTEM_LIKE_LOGGING", 918, TTokenType.ttIdentifier);
            addkeyword(Self, "FINAL", 951, TTokenType.ttIdentifier);
            addkeyword(Self, "FIRST", 872, TTokenType.ttIdentifier);
            addkeyword(Self, "FIRST_VALUE", 978, TTokenType.ttIdentifier);
            addkeyword(Self, "FLOAT", 368, TTokenType.ttKeyWord);
            addkeyword(Self, "FLUSH", 484, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "FOLLOWING", 908, TTokenType.ttIdentifier);
            addkeyword(Self, "FOR", 306, TTokenType.ttKeyWord);
            addkeyword(Self, "FORALL", 873, TTokenType.ttIdentifier);
            addkeyword(Self, "FORCE", 687, TTokenType.ttKeyWord);
            addkeyword(Self, "FOREIGN", 516, TTokenType.ttKeyWord);
            addkeyword(Self, "FORM", 947, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "FORTRAN", 1006, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "FOUND", 881, TTokenType.ttKeyWord);
            addkeyword(Self, "FREELIST", 688, TTokenType.ttKeyWord);
            addkeyword(Self, "FREELISTS", 689, TTokenType.ttKeyWord);
            addkeyword(Self, "FREEPOOLS", 975, TTokenType.ttIdentifier);
            addkeyword(Self, "FROM", 329, TTokenType.ttKeyWord);
            addkeyword(Self, "FULL", 346, TTokenType.ttIdentifier);
            addkeyword(Self, "FUNCTION", 478, TTokenType.ttKeyWord);
            addkeyword(Self, "GENERIC", 1043, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "GLOBAL", 690, TTokenType.ttIdentifier);
            addkeyword(Self, "GO", 463, TTokenType.ttKeyWord);
            addkeyword(Self, "GOTO", 441, TTokenType.ttKeyWord);
            addkeyword(Self, "GRANT", 423, TTokenType.ttKeyWord);
            addkeyword(Self, "GROUP", 330, TTokenType.ttKeyWord);
            addkeyword(Self, "GROUPING", 894, TTokenType.ttIdentifier);
            addkeyword(Self, "GROUPS", 691, TTokenType.ttKeyWord);
            addkeyword(Self, "HAVING", 318, TTokenType.ttKeyWord);
            addkeyword(Self, "HEAP", 695, TTokenType.ttIdentifier);
            addkeyword(Self, "HOUR", 861, TTokenType.ttIdentifier);
            addkeyword(Self, "ID", 972, TTokenType.ttIdentifier);
            addkeyword(Self, "IDENTIFIED", 938, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "IF", 305, TTokenType.ttKeyWord);
            addkeyword(Self, "IGNORE", 976, TTokenType.ttIdentifier);
            addkeyword(Self, "IMMEDIATE", 595, TTokenType.ttKeyWord);
            addkeyword(Self, "IN", 596, TTokenType.ttKeyWord);
            addkeyword(Self, "INCLUDING", 697, TTokenType.ttKeyWord);
            addkeyword(Self, "INCREMENT", 597, TTokenType.ttKeyWord);
            addkeyword(Self, "INDEX", 309, TTokenType.ttKeyWord);
            addkeyword(Self, "INDEXES", 948, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "INDEXTYPE", 911, TTokenType.ttIdentifier);
            addkeyword(Self, "INDICATOR", 554, TTokenType.ttKeyWord);
            addkeyword(Self, "INDICES", 536, TTokenType.ttIdentifier);
            addkeyword(Self, "INITIAL", 598, TTokenType.ttKeyWord);
            addkeyword(Self, "INITIALLY", 700, TTokenType.ttIdentifier);
            addkeyword(Self, "INITRANS", 701, TTokenType.ttKeyWord);
            addkeyword(Self, "INNER", 345, TTokenType.ttIdentifier);
            addkeyword(Self, "INSERT", 302, TTokenType.ttKeyWord);
            addkeyword(Self, "INSTANCE", 1011, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "INSTANTIABLE", 952, TTokenType.ttIdentifier);
            addkeyword(Self, "INSTEAD", 703, TTokenType.ttIdentifier);
            addkeyword(Self, "INT", 360, TTokenType.ttKeyWord);
            addkeyword(Self, "INTEGER", 361, TTokenType.ttKeyWord);
            addkeyword(Self, "INTERSECT", 354, TTokenType.ttKeyWord);
            addkeyword(Self, "INTERVAL", 416, TTokenType.ttIdentifier);
            addkeyword(Self, "INTO", 332, TTokenType.ttKeyWord);
            addkeyword(Self, "INVALIDATE", 895, TTokenType.ttIdentifier);
            addkeyword(Self, "INVISIBLE", 920, TTokenType.ttIdentifier);
            addkeyword(Self, "IS", 526, TTokenType.ttKeyWord);
            addkeyword(Self, "ISOLATION", 705, TTokenType.ttIdentifier);
            addkeyword(Self, "ISOPEN", 879, TTokenType.ttIdentifier);
            addkeyword(Self, "JOIN", 324, TTokenType.ttIdentifier);
            addkeyword(Self, "KEEP", 707, TTokenType.ttIdentifier);
            addkeyword(Self, "KEY", 708, TTokenType.ttKeyWord);
            addkeyword(Self, "LANGUAGE", 1012, TTokenType.ttKeyWord);
            addkeyword(Self, "LAST", 871, TTokenType.ttIdentifier);
            addkeyword(Self, "LAST_VALUE", 977, TTokenType.ttIdentifier);
            addkeyword(Self, "LAYER", 1013, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "LEADING", 866, TTokenType.ttIdentifier);
            addkeyword(Self, "LEFT", 343, TTokenType.ttIdentifier);
            addkeyword(Self, "LESS", 927, TTokenType.ttIdentifier);
            addkeyword(Self, "LEVEL", 599, TTokenType.ttKeyWord);
            addkeyword(Self, "LIKE", 600, TTokenType.ttKeyWord);
            addkeyword(Self, "LIMIT", 709, TTokenType.ttIdentifier);
            addkeyword(Self, "LIMITED", 556, TTokenType.ttKeyWord);
            addkeyword(Self, "LINK", 1014, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "LISTS", 1015, TTokenType.ttKeyWord);
            addkeyword(Self, "LOB", 711, TTokenType.ttIdentifier);
            addkeyword(Self, "LOCAL", 397, TTokenType.ttIdentifier);
            addkeyword(Self, "LOCATION", 935, TTokenType.ttIdentifier);
            addkeyword(Self, "LOCK", 473, TTokenType.ttKeyWord);
            addkeyword(Self, "LOG", 970, TTokenType.ttIdentifier);
            addkeyword(Self, "LOGFILE", 1016, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "LOGGING", 712, TTokenType.ttIdentifier);
            addkeyword(Self, "LONG", 399, TTokenType.ttKeyWord);
            addkeyword(Self, "LOOP", 490, TTokenType.ttKeyWord);
            addkeyword(Self, "MANAGE", 1017, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "MANUAL", 1018, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "MAP", 870, TTokenType.ttIdentifier);
            addkeyword(Self, "MAPPING", 932, TTokenType.ttIdentifier);
            addkeyword(Self, "MASTER", 715, TTokenType.ttIdentifier);
            addkeyword(Self, "MATCH", 849, TTokenType.ttIdentifier);
            addkeyword(Self, "MATCHED", 874, TTokenType.ttIdentifier);
            addkeyword(Self, "MATERIALIZED", 912, TTokenType.ttIdentifier);
            addkeyword(Self, "MAX", 557, TTokenType.ttKeyWord);
            addkeyword(Self, "MAXDATAFILES", 1019, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "MAXEXTENTS", 601, TTokenType.ttKeyWord);
            addkeyword(Self, "MAXINSTANCES", 1020, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "MAXLOGFILES", 1021, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "MAXLOGHISTORY", 1022, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "MAXLOGMEMBERS", 1023, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "MAXTRANS", 718, TTokenType.ttKeyWord);
            addkeyword(Self, "MAXVALUE", 719, TTokenType.ttKeyWord);
            addkeyword(Self, "MEMBER", 720, TTokenType.ttIdentifier);
            addkeyword(Self, "MERGE", 418, TTokenType.ttIdentifier);
            addkeyword(Self, "MIN", 558, TTokenType.ttKeyWord);
            addkeyword(Self, "MINEXTENTS", 721, TTokenType.ttKeyWord);
            addkeyword(Self, "MINING", 913, TTokenType.ttIdentifier);
            addkeyword(Self, "MINUS", 353, TTokenType.ttKeyWord);
            addkeyword(Self, "MINUTE", 860, TTokenType.ttIdentifier);
            addkeyword(Self, "MINVALUE", 723, TTokenType.ttKeyWord);
            addkeyword(Self, "MLSLABEL", 939, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "MOD", 559, TTokenType.ttKeyWord);
            addkeyword(Self, "MODE", 602, TTokenType.ttKeyWord);
            addkeyword(Self, "MODEL", 914, TTokenType.ttIdentifier);
            addkeyword(Self, "MODIFY", 603, TTokenType.ttKeyWord);
            addkeyword(Self, "MODULE", 1024, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "MONITORING", 875, TTokenType.ttIdentifier);
            addkeyword(Self, "MONTH", 863, TTokenType.ttIdentifier);
            addkeyword(Self, "MOUNT", 1030, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "NAME", 882, TTokenType.ttIdentifier);
            addkeyword(Self, "NATIONAL", 384, TTokenType.ttIdentifier);
            addkeyword(Self, "NATURAL", 560, TTokenType.ttKeyWord);
            addkeyword(Self, "NATURALN", 561, TTokenType.ttIdentifier);
            addkeyword(Self, "NCHAR", 380, TTokenType.ttIdentifier);
            addkeyword(Self, "NCLOB", 406, TTokenType.ttIdentifier);
            addkeyword(Self, "NESTED", 728, TTokenType.ttIdentifier);
            addkeyword(Self, "NEVER", 963, TTokenType.ttIdentifier);
            addkeyword(Self, "NEW", 562, TTokenType.ttKeyWord);
            addkeyword(Self, "NEXT", 729, TTokenType.ttKeyWord);
            addkeyword(Self, "NEXTVAL", 530, TTokenType.ttKeyWord);
            addkeyword(Self, "NO", 851, TTokenType.ttIdentifier);
            addkeyword(Self, "NOARCHIVELOG", 738, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "NOAUDIT", 474, TTokenType.ttKeyWord);
            addkeyword(Self, "NOCACHE", 739, TTokenType.ttKeyWord);
            addkeyword(Self, "NOCOMPRESS", 605, TTokenType.ttKeyWord);
            addkeyword(Self, "NOCOPY", 899, TTokenType.ttIdentifier);
            addkeyword(Self, "NOCYCLE", 740, TTokenType.ttKeyWord);
            addkeyword(Self, "NOFORCE", 741, TTokenType.ttIdentifier);
            addkeyword(Self, "NOLOGGING", 742, TTokenType.ttIdentifier);
            addkeyword(Self, "NOMAPPING", 933, TTokenType.ttIdentifier);
            addkeyword(Self, "NOMAXVALUE", 743, TTokenType.ttKeyWord);
            addkeyword(Self, "NOMINVALUE", 869, TTokenType.ttKeyWord);
            addkeyword(Self, "NOMONITORING", 876, TTokenType.ttIdentifier);
            addkeyword(Self, "NONE", 1031, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "NOORDER", 744, TTokenType.ttKeyWord);
            addkeyword(Self, "NOPARALLEL", 746, TTokenType.ttIdentifier);
            addkeyword(Self, "NORELY", 917, TTokenType.ttIdentifier);
            addkeyword(Self, "NORESETLOGS", 1032, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "NORMAL", 1033, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "NOSORT", 748, TTokenType.ttKeyWord);
            addkeyword(Self, "NOT", 321, TTokenType.ttKeyWord);
            addkeyword(Self, "NOTFOUND", 880, TTokenType.ttKeyWord);
            addkeyword(Self, "NOVALIDATE", 897, TTokenType.ttIdentifier);
            addkeyword(Self, "NOWAIT", 606, TTokenType.ttKeyWord);
            addkeyword(Self, "NULL", 607, TTokenType.ttKeyWord);
            addkeyword(Self, "NULLS", 888, TTokenType.ttIdentifier);
            addkeyword(Self, "NUMBER", 373, TTokenType.ttKeyWord);
            addkeyword(Self, "NUMBER_BASE", 1046, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "NUMERIC", 372, TTokenType.ttKeyWord);
            addkeyword(Self, "NVARCHAR2", 386, TTokenType.ttIdentifier);
            addkeyword(Self, "OBJECT", 327, TTokenType.ttIdentifier);
            addkeyword(Self, "OF", 608, TTokenType.ttKeyWord);
            addkeyword(Self, "OFF", 751, TTokenType.ttKeyWord);
            addkeyword(Self, "OFFLINE", 940, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "OID", 752, TTokenType.ttIdentifier);
            addkeyword(Self, "OLD", 754, TTokenType.ttKeyWord);
            addkeyword(Self, "ON", 323, TTokenType.ttKeyWord);
            addkeyword(Self, "ONLINE", 941, TTokenType.ttKeyWord);
            addkeyword(Self, "ONLY", 755, TTokenType.ttKeyWord);
            addkeyword(Self, "OPEN", 443, TTokenType.ttKeyWord);
            addkeyword(Self, "OPERATIONS", 924, TTokenType.ttIdentifier);
            addkeyword(Self, "OPERATOR", 910, TTokenType.ttIdentifier);
            addkeyword(Self, "OPTIMAL", 757, TTokenType.ttKeyWord);
            addkeyword(Self, "OPTION", 609, TTokenType.ttKeyWord);
            addkeyword(Self, "OR", 320, TTokenType.ttKeyWord);
            addkeyword(Self, "ORDER", 333, TTokenType.ttKeyWord);
            addkeyword(Self, "ORGANIZATION", 759, TTokenType.ttIdentifier);
            addkeyword(Self, "OTHERS", 563, TTokenType.ttKeyWord);
            addkeyword(Self, "OUT", 564, TTokenType.ttKeyWord);
            addkeyword(Self, "OUTER", 347, TTokenType.ttIdentifier);
            addkeyword(Self, "OVER", 336, TTokenType.ttIdentifier);
            addkeyword(Self, "OVERRIDING", 960, TTokenType.ttIdentifier);
            addkeyword(Self, "OVERFLOW", 923, TTokenType.ttIdentifier);
            addkeyword(Self, "OVERLAPS", 854, TTokenType.ttIdentifier);
            addkeyword(Self, "OWN", 760, TTokenType.ttKeyWord);
            addkeyword(Self, "PACKAGE", 479, TTokenType.ttKeyWord);
            addkeyword(Self, "PARALLEL", 761, TTokenType.ttKeyWord);
            addkeyword(Self, "PARALLEL_ENABLE", 887, TTokenType.ttIdentifier);
            addkeyword(Self, "PARAMETERS", 934, TTokenType.ttIdentifier);
            addkeyword(Self, "PARENT", 903, TTokenType.ttIdentifier);
            addkeyword(Self, "PARTIAL", 850, TTokenType.ttIdentifier);
            addkeyword(Self, "PARTITION", 565, TTokenType.ttKeyWord);
            addkeyword(Self, "PARTITIONS", 929, TTokenType.ttIdentifier);
            addkeyword(Self, "PCTFREE", 610, TTokenType.ttKeyWord);
            addkeyword(Self, "PCTINCREASE", 768, TTokenType.ttKeyWord);
            addkeyword(Self, "PCTTHRESHOLD", 769, TTokenType.ttIdentifier);
            addkeyword(Self, "PCTUSED", 770, TTokenType.ttKeyWord);
            addkeyword(Self, "PCTVERSION", 771, TTokenType.ttIdentifier);
            addkeyword(Self, "PIPE", 974, TTokenType.ttIdentifier);
            addkeyword(Self, "PIPELINED", 973, TTokenType.ttIdentifier);
            addkeyword(Self, "PLAN", 1034, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "PLI", 1035, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "PLS_INTEGER", 566, TTokenType.ttIdentifier);
            addkeyword(Self, "POSITIVE", 567, TTokenType.ttKeyWord);
            addkeyword(Self, "POSITIVEN", 568, TTokenType.ttIdentifier);
            addkeyword(Self, "PRAGMA", 569, TTokenType.ttKeyWord);
            addkeyword(Self, "PREBUILT", 961, TTokenType.ttIdentifier);
            addkeyword(Self, "PRECEDING", 907, TTokenType.ttIdentifier);
            addkeyword(Self, "PRECISION", 378, TTokenType.ttKeyWord);
            addkeyword(Self, "PRESERVE", 775, TTokenType.ttIdentifier);
            addkeyword(Self, "PRIMARY", 513, TTokenType.ttKeyWord);
            addkeyword(Self, "PRIOR", 611, TTokenType.ttKeyWord);
            addkeyword(Self, "PRIVATE", 1036, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "PRIVILEGES", 612, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "PROCEDURE", 477, TTokenType.ttKeyWord);
            addkeyword(Self, "PROFILE", 992, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "PUBLIC", 613, TTokenType.ttKeyWord);
            addkeyword(Self, "PURGE", 475, TTokenType.ttIdentifier);
            addkeyword(Self, "PX_GRANULE", 904, TTokenType.ttIdentifier);
            addkeyword(Self, "QUERY", 967, TTokenType.ttIdentifier);
            addkeyword(Self, "QUOTA", 993, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "RAISE", 877, TTokenType.ttKeyWord);
            addkeyword(Self, "RANGE", 570, TTokenType.ttKeyWord);
            addkeyword(Self, "RAW", 400, TTokenType.ttKeyWord);
            addkeyword(Self, "READ", 781, TTokenType.ttKeyWord);
            addkeyword(Self, "REAL", 374, TTokenType.ttKeyWord);
            addkeyword(Self, "RECORD", 328, TTokenType.ttKeyWord);
            addkeyword(Self, "RECOVER", 994, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "RECYCLE", 890, TTokenType.ttIdentifier);
            addkeyword(Self, "REDUCED", 962, TTokenType.ttIdentifier);
            addkeyword(Self, "REF", 571, TTokenType.ttIdentifier);
            addkeyword(Self, "REFERENCES", 785, TTokenType.ttKeyWord);
            addkeyword(Self, "REFERENCING", 786, TTokenType.ttKeyWord);
            addkeyword(Self, "REFRESH", 492, TTokenType.ttIdentifier);
            addkeyword(Self, "REJECT", 931, TTokenType.ttIdentifier);
            addkeyword(Self, "RELEASE", 493, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "RELY", 916, TTokenType.ttIdentifier);
            addkeyword(Self, "REMR", 1053, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "RENAME", 476, TTokenType.ttKeyWord);
            addkeyword(Self, "REPLACE", 505, TTokenType.ttIdentifier);
            addkeyword(Self, "RESETLOGS", 995, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "RESOURCE", 942, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "RESTRICT", 853, TTokenType.ttIdentifier);
            addkeyword(Self, "RESTRICT_REFERENCES", 885, TTokenType.ttIdentifier);
            addkeyword(Self, "RESTRICTED", 996, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "RETURN", 427, TTokenType.ttKeyWord);
            addkeyword(Self, "RETURNING", 788, TTokenType.ttIdentifier);
            addkeyword(Self, "REUSE", 997, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "REVERSE", 572, TTokenType.ttKeyWord);
            addkeyword(Self, "REVOKE", 422, TTokenType.ttKeyWord);
            addkeyword(Self, "REWRITE", 968, TTokenType.ttIdentifier);
            addkeyword(Self, "RIGHT", 344, TTokenType.ttIdentifier);
            addkeyword(Self, "ROLE", 998, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "ROLES", 999, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "ROLLBACK", 420, TTokenType.ttKeyWord);
            addkeyword(Self, "ROLLUP", 891, TTokenType.ttIdentifier);
            addkeyword(Self, "ROW", 614, TTokenType.ttKeyWord);
            addkeyword(Self, "ROWCOUNT", 878, TTokenType.ttIdentifier);
            addkeyword(Self, "ROWID", 529, TTokenType.ttKeyWord);
            addkeyword(Self, "ROWLABEL", 982, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "ROWNUM", 615, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "ROWS", 616, TTokenType.ttKeyWord);
            addkeyword(Self, "ROWTYPE", 573, TTokenType.ttKeyWord);
            addkeyword(Self, "RUN", 1054, TTokenType.ttKeyWord);
            addkeyword(Self, "SAMPLE", 790, TTokenType.ttIdentifier);
            addkeyword(Self, "SAVE", 444, TTokenType.ttIdentifier);
            addkeyword(Self, "SAVEPOINT", 421, TTokenType.ttKeyWord);
            addkeyword(Self, "SCHEMA", 574, TTokenType.ttKeyWord);
            addkeyword(Self, "SCN", 792, TTokenType.ttKeyWord);
            addkeyword(Self, "SECOND", 859, TTokenType.ttIdentifier);
            addkeyword(Self, "SECTION", 1007, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SECUREFILE", 926, TTokenType.ttIdentifier);
            addkeyword(Self, "SEED", 902, TTokenType.ttIdentifier);
            addkeyword(Self, "SEGMENT", 796, TTokenType.ttKeyWord);
            // SELECT is stored with code 301, so IsKeyword returns 301 * 1000 plus the byte value
            // of ttKeyWord for it.
            addkeyword(Self, "SELECT", 301, TTokenType.ttKeyWord);
            addkeyword(Self, "SELF", 954, TTokenType.ttIdentifier);
            addkeyword(Self, "SEPARATE", 1055, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SEQUENCE", 799, TTokenType.ttKeyWord);
            addkeyword(Self, "SERIALIZABLE", 800, TTokenType.ttIdentifier);
            addkeyword(Self, "SERIALLY_REUSABLE", 883, TTokenType.ttIdentifier);
            addkeyword(Self, "SESSION", 617, TTokenType.ttKeyWord);
            addkeyword(Self, "SET", 325, TTokenType.ttKeyWord);
            addkeyword(Self, "SETS", 893, TTokenType.ttIdentifier);
            addkeyword(Self, "SHARE", 618, TTokenType.ttKeyWord);
            addkeyword(Self, "SHARED", 1008, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SIZE", 619, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SMALLINT", 357, TTokenType.ttKeyWord);
            addkeyword(Self, "SNAPSHOT", 1009, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SOME", 806, TTokenType.ttKeyWord);
            addkeyword(Self, "SORT", 331, TTokenType.ttKeyWord);
            addkeyword(Self, "SPACE", 1056, TTokenType.ttKeyWord);
            addkeyword(Self, "SQL", 578, TTokenType.ttKeyWord);
            addkeyword(Self, "SQLBUF", 983, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SQLCODE", 809, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SQLERRM", 1057, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SQLERROR", 1010, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SQLSTATE", 1025, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "START", 312, TTokenType.ttKeyWord);
            addkeyword(Self, "STATEMENT", 1058, TTokenType.ttKeyWord);
            addkeyword(Self, "STATEMENT_ID", 1026, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "STATISTICS", 812, TTokenType.ttKeyWord);
            addkeyword(Self, "STDDEV", 1059, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "STOP", 509, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "STORAGE", 813, TTokenType.ttKeyWord);
            addkeyword(Self, "STORE", 814, TTokenType.ttIdentifier);
            addkeyword(Self, "SUBPARTITION", 900, TTokenType.ttIdentifier);
            addkeyword(Self, "SUBTYPE", 579, TTokenType.ttKeyWord);
            addkeyword(Self, "SUCCESSFUL", 620, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SUM", 816, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SWITCH", 1027, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "SYNONYM", 621, TTokenType.ttKeyWord);
            addkeyword(Self, "SYSDATE", 531, TTokenType.ttKeyWord);
            addkeyword(Self, "SYSTEM", 819, TTokenType.ttKeyWord);
            addkeyword(Self, "TABAUTH", 949, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "TABLE", 308, TTokenType.ttKeyWord);
            addkeyword(Self, "TABLES", 1028, TTokenType.ttKeyWord);
            addkeyword(Self, "TABLESPACE", 820, TTokenType.ttKeyWord);
            addkeyword(Self, "TASK", 1064, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "TEMP", 845, TTokenType.ttIdentifier);
            addkeyword(Self, "TEMPORARY", 823, TTokenType.ttKeyWord);
            addkeyword(Self, "TERMINATE", 511, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "THAN", 928, TTokenType.ttIdentifier);
            addkeyword(Self, "THEN", 348, TTokenType.ttKeyWord);
            addkeyword(Self, "THREAD", 1029, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "TIME", 393, TTokenType.ttKeyWord);
            addkeyword(Self, "TIMESTAMP", 395, TTokenType.ttIdentifier);
            addkeyword(Self, "TO", 512, TTokenType.ttKeyWord);
            addkeyword(Self, "TRACING", 1037, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "TRAILING", 867, TTokenType.ttIdentifier);
            addkeyword(Self, "TRANSACTION", 827, TTokenType.ttKeyWord);
            addkeyword(Self, "TRIGGER", 622, TTokenType.ttKeyWord);
            addkeyword(Self, "TRIGGERS", 829, TTokenType.ttKeyWord);
            addkeyword(Self, "TRIM", 864, TTokenType.ttIdentifier);
            addkeyword(Self, "TRUE", 1065, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "TRUNCATE", 424, TTokenType.ttKeyWord);
            addkeyword(Self, "TRUSTED", 966, TTokenType.ttIdentifier);
            addkeyword(Self, "TYPE", 580, TTokenType.ttKeyWord);
            addkeyword(Self, "TYPECAST", 855, TTokenType.ttIdentifier);
            addkeyword(Self, "UID", 623, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "UNBOUNDED", 906, TTokenType.ttIdentifier);
            addkeyword(Self, "UNDER", 833, TTokenType.ttKeyWord);
            addkeyword(Self, "UNION", 342, TTokenType.ttKeyWord);
            addkeyword(Self, "UNIQUE", 514, TTokenType.ttKeyWord);
            addkeyword(Self, "UNLIMITED", 835, TTokenType.ttKeyWord);
            addkeyword(Self, "UNTIL", 1038, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "UNUSED", 838, TTokenType.ttIdentifier);
            addkeyword(Self, "UPDATE", 304, TTokenType.ttKeyWord);
            addkeyword(Self, "UROWID", 417, TTokenType.ttIdentifier);
            addkeyword(Self, "USE", 458, TTokenType.ttKeyWord);
            addkeyword(Self, "USER", 624, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "USING", 840, TTokenType.ttKeyWord);
            addkeyword(Self, "VALIDATE", 625, TTokenType.ttKeyWord);
            addkeyword(Self, "VALUE", 842, TTokenType.ttIdentifier);
            addkeyword(Self, "VALUES", 326, TTokenType.ttKeyWord);
            addkeyword(Self, "VARCHAR", 382, TTokenType.ttKeyWord);
            addkeyword(Self, "VARCHAR2", 383, TTokenType.ttKeyWord);
            addkeyword(Self, "VARIANCE", 1066, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "VARRAY", 843, TTokenType.ttIdentifier);
            addkeyword(Self, "VARYING", 388, TTokenType.ttIdentifier);
            addkeyword(Self, "VERSIONS", 901, TTokenType.ttIdentifier);
            addkeyword(Self, "VIEW", 310, TTokenType.ttKeyWord);
            addkeyword(Self, "VIEWS", 950, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "VISIBLE", 919, TTokenType.ttIdentifier);
            addkeyword(Self, "WAIT", 846, TTokenType.ttIdentifier);
            addkeyword(Self, "WHEN", 322, TTokenType.ttKeyWord);
            addkeyword(Self, "WHENEVER", 626, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "WHERE", 317, TTokenType.ttKeyWord);
            addkeyword(Self, "WHILE", 460, TTokenType.ttKeyWord);
            addkeyword(Self, "WITH", 311, TTokenType.ttKeyWord);
            addkeyword(Self, "WITHIN", 909, TTokenType.ttIdentifier);
            addkeyword(Self, "WITHOUT", 971, TTokenType.ttIdentifier);
            addkeyword(Self, "WORK", 581, TTokenType.ttKeyWord);
            addkeyword(Self, "WRITE", 582, TTokenType.ttKeyWord);
            addkeyword(Self, "XMLQUERY", 980, TTokenType.ttIdentifier);
            addkeyword(Self, "XOR", 1067, TTokenType.ttKeyWord_NotUsed);
            addkeyword(Self, "YEAR", 396, TTokenType.ttIdentifier);
            addkeyword(Self, "ZONE", 398, TTokenType.ttIdentifier);

        }

        /// <summary>
        /// Adds one keyword as a TRWord keyed by its exact text. The key is not upper-cased here,
        /// so entries must already be upper case for IsKeyword to find them. A repeated key throws
        /// from Hashtable.Add.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4)]
        protected internal static void addkeyword(TLzLexerOracle.vd Self, string pkeyword, short ptokencode, TTokenType ptokentype)
        {
            dbkeywords.Add(pkeyword, new TRWord(pkeyword, ptokencode, ptokentype));
        }

        /// <summary>
        /// Looks id up in dbkeywords after upper-casing it; Self is not used. On a hit, token
        /// becomes the entry's code times 1000 plus its type as a byte; on a miss, token is left
        /// unchanged. For example, "select" becomes "SELECT" with code 301, so token is 301000 plus
        /// the byte value of ttKeyWord. It needs initdbkeywords to have run, because dbkeywords is
        /// null until then.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4)]
        public static bool IsKeyword(TLzLexerOracle.vd Self, [System.Runtime.InteropServices.In] string id, ref int token)
        {
            string localid;
            // Null or empty input becomes the empty string, so ToUpper is never called on null. No
            // registered keyword is empty, so that lookup fails.
            if (!string.IsNullOrEmpty(id))
            {
                localid = id.ToUpper();
            }
            else
            {
                localid = "";
            }
            string key = localid;
            bool Result = dbkeywords.Contains(key);

            if (Result)
            {
                // Packs both values into one int. Since ptokencode is a short, the largest
                // possible result is 32767 * 1000 + 255 = 32767255, well within int range.
                token = (dbkeywords[key] as TRWord).token * 1000 + (byte)(dbkeywords[key] as TRWord).tokentype;
            }
            return Result;

        }

        /// <summary>
        /// Forces the Units.lzlexoracle class constructor to run before anything in TLzLexerOracle
        /// is used.
        /// </summary>
        static TLzLexerOracle()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzlexoracle).TypeHandle);
        }

        /// <summary>
        /// Pair of a byte array cc and an int s, laid out sequentially with 8-byte packing. Its
        /// static constructor runs the Units.lzlexoracle class constructor when ve is first used.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
        internal struct ve
        {
            public byte[] cc;
            public int s;
            static ve()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzlexoracle).TypeHandle);
            }
        }
    }
}
