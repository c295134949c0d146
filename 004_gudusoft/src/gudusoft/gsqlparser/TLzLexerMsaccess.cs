/*
 * Turns Microsoft Access SQL text into source tokens with a table-driven lexer. yylex walks the
 * transition tables one character at a time, then calls yyaction for the matched rule. The rule
 * actions build multi-part tokens (comments, strings, quoted names) in the shared literal buffer
 * and switch start states as they go. yylexwrap calls yylex once per token, splits the packed code
 * it gets back, and fills in a TSourceToken's code, kind and position. The keyword table is static
 * and shared by every instance, so initdbkeywords must have run before IsKeyword is used.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
  [Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzlexmsaccess")]
  internal class TLzLexerMsaccess: TLzCustomLexer 
  {
    /// <summary>
    /// Backing fields for the IsWhereActive, DateFormat and IgnoreBadDates properties below; the
    /// lexing code here only stores them.
    /// </summary>
    internal bool FIsWhereActive = false;
    internal string FDateFormat = "";
    internal bool FIgnoreBadDates = false;
    /// <summary>
    /// Nesting depth of slash-star comments: rule 2 raises it and rule 1 lowers it. A comment is
    /// returned only when a closing match arrives with the depth at zero or below.
    /// </summary>
    internal int xcdepth = 0;
    /// <summary>
    /// Scratch length used by several rule actions to count how much of the current match to keep.
    /// </summary>
    internal int nchars = 0;
    internal int slashstar = 0;
    internal int dashdash = 0;
    /// <summary>
    /// Receives the packed keyword code from IsKeyword in rule 31 before it is passed to returni.
    /// </summary>
    internal int rw = 0;
    /* this one is added for .net version of this parser since .net doesn't support ungetc, one ch is not enough*/
    internal char dummych1 = '\0';
    internal char dummych2 = '\0';
    /// <summary>
    /// Accumulates the text of the comment, string or quoted name being built across several rule
    /// matches; created in the constructor and freed in Dispose.
    /// </summary>
    protected internal System.Text.StringBuilder literalbuf = null;
    /// <summary>
    /// Truncates the buffer to plen characters; rules 13 and 17 use it to cap a quoted name at 255
    /// characters.
    /// </summary>
    protected internal new void setlengthofliteralbuf (int plen) 
    {
      {
        literalbuf.Length = plen;
      }
    }
    /// <summary>
    /// Count of characters added through addlit and addlitchar; it is kept by hand beside the
    /// buffer, so code that shortens the buffer also sets this field (see rules 13 and 17). These
    /// fields and methods are declared with new and hide the base class members of the same name.
    /// </summary>
    protected internal new int literallen = 0;
    protected internal new int literalalloc = 0;
    /// <summary>
    /// Empties the buffer and zeroes both counters; called whenever a rule enters a new literal
    /// state, so text from the previous literal is not carried over.
    /// </summary>
    protected internal new void startlit () 
    {
      {
        literalbuf.Length = 0;
        literallen = 0;
        literalalloc = 0;
      }
    }
    /// <summary>
    /// Appends only the first yleng characters of ytext, because CopyString takes a 1-based leading
    /// slice. A caller can therefore pass a length shorter than the text to drop its tail, as rule
    /// 11 does with nchars - 1.
    /// </summary>
    protected internal new void addlit (string ytext, int yleng) 
    {
      {
        literallen += yleng;
        literalbuf.Append(Borland.Delphi.Units.System.CopyString(ytext,1,yleng));
      }
    }
    /// <summary>
    /// Appends one character and counts it, for rules whose match stands for one literal character.
    /// </summary>
    protected internal new void addlitchar (char ychar) 
    {
      {
        literallen ++ ;
        literalbuf.Append(ychar) ;
      }
    }
    /// <summary>
    /// Returns the accumulated literal as a new string; the buffer keeps its contents until
    /// startlit or setlengthofliteralbuf changes it.
    /// </summary>
    protected internal new string litbufdup () 
    {
      string result = null;
      {
        result = literalbuf.ToString();
      }
      return result;
    }
    /// <summary>
    /// Tests whether ch is one of the characters in opchars with a linear scan. Rule 26 uses it to
    /// decide whether a trailing plus or minus may be split off an operator run.
    /// </summary>
    protected internal bool isopchar (char ch) 
    {
      bool result = false;
      string opchars = "~!@#^&|`?$%";
      {
        for (int i = 0; i < opchars.Length; i++)
        {
          if (ch == opchars[i])
          {
            result = true;
            break;
          }
        }
      }
      return result;
    }
    /// <summary>
    /// Tests whether ch is one of the single-character token characters in selfchars; rule 26
    /// returns such a character alone when an operator run has been trimmed to one character.
    /// </summary>
    protected internal bool isselfchar (char ch) 
    {
      bool result = false;
      string selfchars = ",()[].;$:+-*/%^<>=";
      {
        for (int i = 0; i < selfchars.Length; i++)
        {
          if (ch == selfchars[i])
          {
            result = true;
            break;
          }
        }
      }
      return result;
    }
    /// <summary>
    /// The buffer must exist before any rule action runs, because every literal-building rule
    /// appends to it.
    /// </summary>
    public TLzLexerMsaccess (TLzComponent AOwner) : base(AOwner) 
    {
      literalbuf = new System.Text.StringBuilder();
    }
    /// <summary>
    /// Keyword table shared by all instances, keyed by upper-case spelling with TRWord values; it
    /// stays null until initdbkeywords runs.
    /// </summary>
    internal static Hashtable dbkeywords = null;
    /// <summary>
    /// Replaces the shared table with a new one and loads every Access keyword with its token code.
    /// Because the table is replaced rather than cleared, calling this again rebuilds it instead of
    /// adding duplicates.
    /// </summary>
    [TMethodAttribute(Borland.Delphi.MethodKind.mkClassProcedure)]
    protected internal new static void initdbkeywords (TLzLexerMsaccessClass Self) 
    {
      {
        dbkeywords = new Hashtable();
        addkeyword(Self, "ADD", 428, TTokenType.ttKeyWord);
        addkeyword(Self, "ALL", 339, TTokenType.ttKeyWord);
        addkeyword(Self, "ALPHANUMBERIC", 532, TTokenType.ttKeyWord);
        addkeyword(Self, "ALTER", 426, TTokenType.ttKeyWord);
        addkeyword(Self, "AND", 319, TTokenType.ttKeyWord);
        addkeyword(Self, "ANY", 533, TTokenType.ttKeyWord);
        addkeyword(Self, "AS", 341, TTokenType.ttKeyWord);
        addkeyword(Self, "ASC", 534, TTokenType.ttKeyWord);
        addkeyword(Self, "BETWEEN", 350, TTokenType.ttKeyWord);
        addkeyword(Self, "BIT", 355, TTokenType.ttKeyWord);
        addkeyword(Self, "BOOLEAN", 537, TTokenType.ttKeyWord);
        addkeyword(Self, "BY", 340, TTokenType.ttKeyWord);
        addkeyword(Self, "CASE", 316, TTokenType.ttKeyWord);
        addkeyword(Self, "CHAR", 379, TTokenType.ttKeyWord);
        addkeyword(Self, "CHARACTER", 381, TTokenType.ttKeyWord);
        addkeyword(Self, "COLUMN", 539, TTokenType.ttKeyWord);
        addkeyword(Self, "CONSTRAINT", 515, TTokenType.ttKeyWord);
        addkeyword(Self, "COUNT", 538, TTokenType.ttKeyWord);
        addkeyword(Self, "COUNTER", 540, TTokenType.ttKeyWord);
        addkeyword(Self, "CREATE", 307, TTokenType.ttKeyWord);
        addkeyword(Self, "CURRENCY", 541, TTokenType.ttKeyWord);
        addkeyword(Self, "DATABASE", 425, TTokenType.ttKeyWord);
        addkeyword(Self, "DATE", 394, TTokenType.ttKeyWord);
        addkeyword(Self, "DELETE", 303, TTokenType.ttKeyWord);
        addkeyword(Self, "DESC", 542, TTokenType.ttKeyWord);
        addkeyword(Self, "DISALLOW", 543, TTokenType.ttKeyWord);
        addkeyword(Self, "DISTINCT", 338, TTokenType.ttKeyWord);
        addkeyword(Self, "DISTINCTROW", 544, TTokenType.ttKeyWord);
        addkeyword(Self, "DOUBLE", 377, TTokenType.ttKeyWord);
        addkeyword(Self, "DROP", 314, TTokenType.ttKeyWord);
        addkeyword(Self, "ELSE", 349, TTokenType.ttKeyWord);
        addkeyword(Self, "END", 313, TTokenType.ttKeyWord);
        addkeyword(Self, "EQV", 546, TTokenType.ttKeyWord);
        addkeyword(Self, "EXISTS", 545, TTokenType.ttKeyWord);
        addkeyword(Self, "FLOAT", 368, TTokenType.ttKeyWord);
        addkeyword(Self, "FLOAT4", 369, TTokenType.ttKeyWord);
        addkeyword(Self, "FLOAT8", 370, TTokenType.ttKeyWord);
        addkeyword(Self, "FOREIGN", 516, TTokenType.ttKeyWord);
        addkeyword(Self, "FROM", 329, TTokenType.ttKeyWord);
        addkeyword(Self, "GENERAL", 547, TTokenType.ttKeyWord);
        addkeyword(Self, "GROUP", 330, TTokenType.ttKeyWord);
        addkeyword(Self, "GUID", 548, TTokenType.ttKeyWord);
        addkeyword(Self, "HAVING", 318, TTokenType.ttKeyWord);
        addkeyword(Self, "IEEEDOUBLE", 549, TTokenType.ttKeyWord);
        addkeyword(Self, "IEEESINGLE", 550, TTokenType.ttKeyWord);
        addkeyword(Self, "IGNORE", 552, TTokenType.ttKeyWord);
        addkeyword(Self, "IMP", 553, TTokenType.ttKeyWord);
        addkeyword(Self, "IN", 551, TTokenType.ttKeyWord);
        addkeyword(Self, "INDEX", 309, TTokenType.ttKeyWord);
        addkeyword(Self, "INNER", 345, TTokenType.ttKeyWord);
        addkeyword(Self, "INSERT", 302, TTokenType.ttKeyWord);
        addkeyword(Self, "INT", 360, TTokenType.ttKeyWord);
        addkeyword(Self, "INTEGER", 361, TTokenType.ttKeyWord);
        addkeyword(Self, "INTEGER1", 554, TTokenType.ttKeyWord);
        addkeyword(Self, "INTEGER2", 555, TTokenType.ttKeyWord);
        addkeyword(Self, "INTEGER4", 556, TTokenType.ttKeyWord);
        addkeyword(Self, "INTO", 332, TTokenType.ttKeyWord);
        addkeyword(Self, "IS", 526, TTokenType.ttKeyWord);
        addkeyword(Self, "JOIN", 324, TTokenType.ttKeyWord);
        addkeyword(Self, "KEY", 557, TTokenType.ttKeyWord);
        addkeyword(Self, "LEFT", 343, TTokenType.ttKeyWord);
        addkeyword(Self, "LEVEL", 558, TTokenType.ttKeyWord);
        addkeyword(Self, "LIKE", 559, TTokenType.ttKeyWord);
        addkeyword(Self, "LOGICAL", 560, TTokenType.ttKeyWord);
        addkeyword(Self, "LOGICAL1", 561, TTokenType.ttKeyWord);
        addkeyword(Self, "LONG", 399, TTokenType.ttKeyWord);
        addkeyword(Self, "LONGBINARY", 562, TTokenType.ttKeyWord);
        addkeyword(Self, "LONGTEXT", 392, TTokenType.ttKeyWord);
        addkeyword(Self, "MAX", 563, TTokenType.ttKeyWord);
        addkeyword(Self, "MEMO", 564, TTokenType.ttKeyWord);
        addkeyword(Self, "MIN", 565, TTokenType.ttKeyWord);
        addkeyword(Self, "MOD", 566, TTokenType.ttKeyWord);
        addkeyword(Self, "MONEY", 567, TTokenType.ttKeyWord);
        addkeyword(Self, "NOT", 321, TTokenType.ttKeyWord);
        addkeyword(Self, "NULL", 568, TTokenType.ttKeyWord);
        addkeyword(Self, "NUMBER", 373, TTokenType.ttKeyWord);
        addkeyword(Self, "NUMERIC", 372, TTokenType.ttKeyWord);
        addkeyword(Self, "OLEOBJECT", 569, TTokenType.ttKeyWord);
        addkeyword(Self, "ON", 323, TTokenType.ttKeyWord);
        addkeyword(Self, "OPTION", 570, TTokenType.ttKeyWord);
        addkeyword(Self, "OR", 320, TTokenType.ttKeyWord);
        addkeyword(Self, "ORDER", 333, TTokenType.ttKeyWord);
        addkeyword(Self, "OUTER", 347, TTokenType.ttKeyWord);
        addkeyword(Self, "OWNERACCESS", 571, TTokenType.ttKeyWord);
        addkeyword(Self, "PARAMETERS", 530, TTokenType.ttKeyWord);
        addkeyword(Self, "PERCENT", 572, TTokenType.ttKeyWord);
        addkeyword(Self, "PIVOT", 531, TTokenType.ttKeyWord);
        addkeyword(Self, "PRIMARY", 513, TTokenType.ttKeyWord);
        addkeyword(Self, "PROCEDURE", 477, TTokenType.ttKeyWord);
        addkeyword(Self, "REAL", 374, TTokenType.ttKeyWord);
        addkeyword(Self, "REFERENCES", 573, TTokenType.ttKeyWord);
        addkeyword(Self, "RIGHT", 344, TTokenType.ttKeyWord);
        addkeyword(Self, "SELECT", 301, TTokenType.ttKeyWord);
        addkeyword(Self, "SET", 325, TTokenType.ttKeyWord);
        addkeyword(Self, "SHORT", 574, TTokenType.ttKeyWord);
        addkeyword(Self, "SINGLE", 578, TTokenType.ttKeyWord);
        addkeyword(Self, "SMALLINT", 357, TTokenType.ttKeyWord);
        addkeyword(Self, "SOME", 579, TTokenType.ttKeyWord);
        addkeyword(Self, "STDEV", 575, TTokenType.ttKeyWord);
        addkeyword(Self, "STDEVP", 576, TTokenType.ttKeyWord);
        addkeyword(Self, "STRING", 580, TTokenType.ttKeyWord);
        addkeyword(Self, "SUM", 577, TTokenType.ttKeyWord);
        addkeyword(Self, "TABLE", 308, TTokenType.ttKeyWord);
        addkeyword(Self, "TABLED", 581, TTokenType.ttKeyWord);
        addkeyword(Self, "TEXT", 390, TTokenType.ttKeyWord);
        addkeyword(Self, "THEN", 348, TTokenType.ttKeyWord);
        addkeyword(Self, "TIME", 393, TTokenType.ttKeyWord);
        addkeyword(Self, "TIMESTAMP", 395, TTokenType.ttKeyWord);
        addkeyword(Self, "TOP", 582, TTokenType.ttKeyWord);
        addkeyword(Self, "TRANSFORM", 529, TTokenType.ttKeyWord);
        addkeyword(Self, "UNION", 342, TTokenType.ttKeyWord);
        addkeyword(Self, "UNIQUE", 514, TTokenType.ttKeyWord);
        addkeyword(Self, "UPDATE", 304, TTokenType.ttKeyWord);
        addkeyword(Self, "VALUE", 585, TTokenType.ttKeyWord);
        addkeyword(Self, "VALUES", 326, TTokenType.ttKeyWord);
        addkeyword(Self, "VAR", 583, TTokenType.ttKeyWord);
        addkeyword(Self, "VARBINARY", 387, TTokenType.ttKeyWord);
        addkeyword(Self, "VARCHAR", 382, TTokenType.ttKeyWord);
        addkeyword(Self, "VARP", 584, TTokenType.ttKeyWord);
        addkeyword(Self, "WHEN", 322, TTokenType.ttKeyWord);
        addkeyword(Self, "WHERE", 317, TTokenType.ttKeyWord);
        addkeyword(Self, "WITH", 311, TTokenType.ttKeyWord);
        addkeyword(Self, "XOR", 586, TTokenType.ttKeyWord);
        addkeyword(Self, "YESNO", 587, TTokenType.ttKeyWord);
      }
    }
    [TMethodAttribute(Borland.Delphi.MethodKind.mkClassProcedure)]
    protected internal new static void addkeyword (TLzLexerMsaccessClass Self, string pkeyword, short ptokencode, TTokenType ptokentype) 
    {
      {
        // Hashtable.Add throws ArgumentException on a duplicate key, so each spelling may be added
        // only once per rebuild; keys must be upper case because IsKeyword upper-cases before
        // looking them up.
        dbkeywords.Add(pkeyword, new TRWord(pkeyword, ptokencode, ptokentype));
      }
    }
    /// <summary>
    /// Looks id up case-insensitively and, on a hit, packs the result into token as code * 1000 +
    /// the byte value of the token type. For example, "select" becomes "SELECT", finds code 301,
    /// and token becomes 301000 plus the type byte. On a miss token is left unchanged. dbkeywords
    /// must already be built.
    /// </summary>
    [TMethodAttribute(Borland.Delphi.MethodKind.mkClassProcedure)]
    public new static bool IsKeyword (TLzLexerMsaccessClass Self, [System.Runtime.InteropServices.In]string id, ref int token) 
    {
      bool result = false;
      string k = null;
      {
        // A null id is looked up as the empty string, which is not among the keywords loaded by
        // initdbkeywords, so the result is false.
        if (id != null)
        k = id.ToUpper();
        else
        k = "";
        result = dbkeywords.Contains(k);
        if (result)
        token = (dbkeywords[k] as TRWord).token * 1000 + (byte)(((dbkeywords[k] as TRWord).tokentype));
      }
      return result;
    }
    /// <summary>
    /// Disposed_ makes a second call do nothing; the buffer is freed before the base class is
    /// disposed.
    /// </summary>
    public override void Dispose () 
    {
      if (! Disposed_)
      {
        TObjectHelper.Free(literalbuf);
        base.Dispose();
        Disposed_ = true;
      }
    }
    /// <summary>
    /// Runs the table-driven scanner until a rule action sets yydone, then returns yyretval. Each
    /// pass starts a new match with yynew, follows transitions while recording candidate rules,
    /// then runs the chosen rule. A rule that sets yyreject makes yyfind try the next candidate.
    /// </summary>
    public override int yylex () 
    {
      int result = 0;
      bool found = false;
      {
        do
        {
          yynew();
          while (true)
          {
            // Records the rules listed for the current state in the yyk range (yymark) and those
            // in the yym range (yymatch), so yyfind can later pick the longest recorded match.
            int first = dq.yykl[yystate];
            int last = dq.yykh[yystate];
            for (int k = first; k <= last; k++)
            yymark(dq.yyk[k - 1]);
            first = dq.yymh[yystate];
            last = dq.yyml[yystate];
            for (int k = first; k >= last; k--)
            yymatch(dq.yym[k - 1]);
            // A state whose transition range is empty has no way forward, so scanning stops and
            // the recorded matches are used.
            if (dq.yytl[yystate] > dq.yyth[yystate])
            break;
            // Reads the next input character, and ToTableChar converts it into yytablechar for the
            // set test below.
            yyscan();
            int t = dq.yytl[yystate];
            ToTableChar();
            // Searches the state's transitions for one whose character set cc contains the current
            // character; if none does, the match ends here.
            while (t <= dq.yyth[yystate] && !Borland.Delphi.Units.System.SetContains(dq.yyt[t - 1].cc, yytablechar, 32))
            t++;
            if (t > dq.yyth[yystate])
            break;
            yystate = dq.yyt[t - 1].s;
          }
          // Runs actions for the candidate rules in order until one does not reject; found stays
          // false when no rule matched at all.
          while (true)
          {
            found = yyfind(ref yyrule);
            if (!found)
            break;
            yyaction(yyrule);
            if (!yyreject)
            break;
          }
          if (!found)
          {
            // When no rule matched, yydefault is tried first; if that fails and yywrap reports the
            // end of input, the scanner is cleared and 0 is returned as the end-of-input code.
            if (!yydefault() && yywrap())
            {
              yyclear();
              returni(0);
            }
          }
        }
        while (!yydone);
        result = yyretval;
      }
      return result;
    }
    /// <summary>
    /// Gets one token from yylex and fills psourcetoken. The packed value is split with
    /// getRealTokenType and getRealTokenCode, and each token code chooses the SourceCode, TokenType
    /// and WordType to set. Returns the token code, which some branches rewrite.
    /// </summary>
    public override int yylexwrap (ref TSourceToken psourcetoken) 
    {
      int result = 0;
      int tokentype = 0;
      {
        result = yylex();
        tokentype = gudusoft.gsqlparser.Units.lzbasetype.getRealTokenType(result);
        result = gudusoft.gsqlparser.Units.lzbasetype.getRealTokenCode(result);
        // The positions written here are those saved after the previous token, so each token is
        // stamped with where it begins; the current scanner position is then saved for the next
        // call.
        psourcetoken.TokenCode = result;
        psourcetoken.XPosition = yylineno_p;
        psourcetoken.YPosition = yycolno_p;
        psourcetoken.Offset = yyoffset_p;
        yylineno_p = yylineno;
        yycolno_p = yycolno;
        yyoffset_p = yyoffset + 1;
        // 258 and 257 are the codes returned by rules 23 and 1/26 for double-hyphen and slash-star
        // comments, and the comment text is the buffer copy held in yylvalStr.
        if (result == 258)
        {
          psourcetoken.SourceCode = yylvalStr;
          psourcetoken.WordType = TWordType.wtBuiltInConstant;
          psourcetoken.TokenType = TTokenType.ttDoublehyphenComment;
          psourcetoken.CommentStyle = TCommentStyle.eDoublehyphen;
        }
        else
        if (result == 257)
        {
          psourcetoken.SourceCode = yylvalStr;
          psourcetoken.WordType = TWordType.wtBuiltInConstant;
          psourcetoken.TokenType = TTokenType.ttSlashStarComment;
          psourcetoken.CommentStyle = TCommentStyle.eSlashStar;
        }
        else
        if (result == 286)
        {
          psourcetoken.SourceCode = yylvalStr;
          psourcetoken.WordType = TWordType.wtReservedWordDirective;
          psourcetoken.TokenType = TTokenType.ttSTMT_DELIMITER;
          // Code 286 is turned into a statement delimiter with TokenCode 257, while the returned
          // result stays 286.
          psourcetoken.TokenCode = 257;
        }
        else
        if (result == 259)
        {
          psourcetoken.SourceCode = yylvalStr;
          psourcetoken.WordType = TWordType.wtReservedWordDirective;
          psourcetoken.TokenType = TTokenType.ttWhiteSpace;
        }
        else
        if (result == 260)
        {
          psourcetoken.SourceCode = yylvalStr;
          psourcetoken.WordType = TWordType.wtReservedWordDirective;
          psourcetoken.TokenType = TTokenType.ttReturn;
        }
        else
        if (result == 267)
        {
          psourcetoken.SourceCode = yylvalStr;
          psourcetoken.WordType = TWordType.wtReservedWordDirective;
          psourcetoken.TokenType = TTokenType.ttBindVar;
        }
        else
        if (result == 275)
        {
          psourcetoken.SourceCode = yylvalStr;
          psourcetoken.WordType = TWordType.wtReservedWordDirective;
          psourcetoken.TokenType = TTokenType.ttSqlVar;
        }
        else
        if (result < 255)
        {
          // Codes below 255 are single characters returned through returnc. Only the first
          // character of the matched text is kept, and TokenType is refined per character,
          // defaulting to ttSingleCharOperator.
          psourcetoken.SourceCode = yylvalStr[0].ToString();
          psourcetoken.TokenType = TTokenType.ttSingleCharOperator;
          psourcetoken.WordType = TWordType.wtOperator;
          switch ((char)result)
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
            default:
            break;
          }
        }
        else
        if (result == 266)
        {
          psourcetoken.SourceCode = yylvalStr;
          psourcetoken.TokenType = TTokenType.ttMultiCharOperator;
          psourcetoken.WordType = TWordType.wtOperator;
        }
        else
        if (result == 265)
        {
          psourcetoken.SourceCode = yylvalStr;
          psourcetoken.TokenType = TTokenType.ttMultiCharOperator;
          psourcetoken.WordType = TWordType.wtOperator;
          // Rule 26 returns every multi-character operator as 265, so the exact spellings are
          // recognized here and given their own codes. For example "<<" becomes 270 and ":="
          // becomes 268, and a lone "?" becomes identifier code 264 when isqmarktoident is set.
          if (yylvalStr == "?" && isqmarktoident)
          {
            result = 264;
            psourcetoken.TokenCode = 264;
          }
          else
          if (yylvalStr != null && yylvalStr.Length == 2 && yylvalStr[0] == '<' && yylvalStr[1] == '<')
          {
            result = 270;
            psourcetoken.TokenCode = result;
          }
          else
          if (yylvalStr != null && yylvalStr.Length == 2 && yylvalStr[0] == '>' && yylvalStr[1] == '>')
          {
            result = 271;
            psourcetoken.TokenCode = result;
          }
          else
          if (yylvalStr != null && yylvalStr.Length == 2 && yylvalStr[0] == ':' && yylvalStr[1] == '=')
          {
            result = 268;
            psourcetoken.TokenCode = result;
          }
          else
          if (yylvalStr != null && yylvalStr.Length == 2 && yylvalStr[0] == '.' && yylvalStr[1] == '.')
          {
            result = 269;
            psourcetoken.TokenCode = result;
          }
        }
        else
        if (result == 261 || result == 263)
        {
          // Rules 28 and 29 return 261 and rules 27 and 28 return 263; both are reported as
          // numbers.
          psourcetoken.SourceCode = yylvalStr;
          psourcetoken.WordType = TWordType.wtBuiltInConstant;
          psourcetoken.TokenType = TTokenType.ttNumber;
        }
        else
        if (result == 262)
        {
          psourcetoken.SourceCode = yylvalStr;
          psourcetoken.WordType = TWordType.wtBuiltInConstant;
          psourcetoken.TokenType = TTokenType.ttSQString;
        }
        else
        if (result == 264)
        {
          psourcetoken.SourceCode = yylvalStr;
          psourcetoken.WordType = TWordType.wtIdentifier;
          // Pos is 1-based, so a result of 1 means the text starts with that character. A name
          // beginning with a double quote or a square bracket is reported as a delimited string
          // type, not an identifier.
          if (Borland.Delphi.Units.System.Pos("\"", yylvalStr) == 1)
          psourcetoken.TokenType = TTokenType.ttDQString;
          else
          if (Borland.Delphi.Units.System.Pos("[", yylvalStr) == 1)
          psourcetoken.TokenType = TTokenType.ttDBString;
          else
          if (IsCustomizedKeyword(yylvalStr))
          psourcetoken.TokenType = TTokenType.ttKeyWord;
          else
          psourcetoken.TokenType = TTokenType.ttIdentifier;
        }
        else
        {
          psourcetoken.SourceCode = yylvalStr;
          // Every other code is a keyword from IsKeyword. A type of -1 defaults to ttKeyWord;
          // ttKeyWord_NotUsed is reported as a keyword but recoded as identifier 264, so the
          // parser treats it as a name.
          if (tokentype == -1)
          psourcetoken.TokenType = TTokenType.ttKeyWord;
          else
          psourcetoken.TokenType = (TTokenType)(byte)tokentype;
          if (psourcetoken.TokenType == TTokenType.ttKeyWord_NotUsed)
          {
            psourcetoken.TokenType = TTokenType.ttKeyWord;
            psourcetoken.TokenCode = 264;
            result = psourcetoken.TokenCode;
          }
          // User-customized lists override the table: a listed non-keyword demotes a keyword to an
          // identifier, and a listed keyword promotes any other token.
          if (psourcetoken.TokenType == TTokenType.ttKeyWord)
          {
            if (IsCustomizedNonKeyword(yylvalStr))
            psourcetoken.TokenType = TTokenType.ttIdentifier;
          }
          else
          if (IsCustomizedKeyword(yylvalStr))
          psourcetoken.TokenType = TTokenType.ttKeyWord;
          psourcetoken.WordType = TWordType.wtReservedWord;
        }
      }
      return result;
    }
    /// <summary>
    /// Transition record: cc is the byte set of characters that take this transition and s is the
    /// state it leads to; yylex tests cc with SetContains and moves to s.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=8)]internal struct YYTRec
    {
      public byte[] cc;
      public int s;
      /// <summary>
      /// Forces the static constructor of the lzlexmsaccess unit type to run before this struct is
      /// used.
      /// </summary>
      static YYTRec ()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzlexmsaccess).TypeHandle);
      }
    }
    /// <summary>
    /// Runs the action for rule yyruleno on the current match, whose text is first copied into
    /// yylvalStr. The rule numbers depend on the generated tables and start states 2, 4, 6, 8 and
    /// 10 used by yylex, so a rule's number and its action must stay paired. Rules that build
    /// literals append to literalbuf; rules that finish a token call returni or returnc.
    /// </summary>
    public void yyaction (int yyruleno) 
    {
      GetyyText(ref yylvalStr);
      switch ( yyruleno )
      {
        case 1:
        {
          // End of a slash-star comment: at depth zero the whole buffered comment is returned as
          // 257 and the start state goes back to 2. Otherwise only the nesting depth drops and
          // scanning stays in state 4.
          addlit(yylvalStr, yyTextLen) ;
          if (xcdepth <= 0)
          {
            start(2) ;
            yylvalStr = litbufdup() ;
            returni(257) ;
          }
          else
          xcdepth -- ;
        }
        break;
        // A nested comment opener inside a comment: the depth rises, and yyless(2) keeps just two
        // characters of the match, so the rest is scanned again.
        case 2:
        {
          xcdepth ++ ;
          yyless(2) ;
          addlit(yylvalStr, yyTextLen) ;
        }
        break;
        case 3:
        {
          // Inside state 8 the opener is ordinary literal text: all but its last character is kept
          // and that character is pushed back. Otherwise a new slash-star comment starts in state
          // 4 with depth zero and a fresh buffer.
          if (Getyysstate() == 8)
          {
            nchars = yyTextLen;
            addlit(yylvalStr, yyTextLen - 1) ;
            yyless(nchars - 1) ;
          }
          else
          {
            xcdepth = 0 ;
            start(4) ;
            startlit() ;
            // Only the first two characters belong to the opener; the rest of the match is
            // rescanned inside the comment state.
            yyless(2) ;
            addlit(yylvalStr, yyTextLen) ;
          }
        }
        break;
        case 4:
        {
          addlit(yylvalStr, yyTextLen) ;
        }
        break;
        case 5:
        // Adds only the first character of the match.
        addlitchar(yylvalStr[1 - 1]) ;
        break;
        // Closes the state 8 literal: the closing text is appended and the whole buffer is
        // returned as 262, which yylexwrap reports as a single-quoted string.
        case 6:
        {
          start(2) ;
          addlit(yylvalStr, yyTextLen) ;
          yylvalStr = litbufdup() ;
          returni(262) ;
        }
        break;
        case 7:
        {
          addlit(yylvalStr, yyTextLen) ;
        }
        break;
        case 8:
        {
          // Same split as rule 3 when already in state 8; otherwise a new state 8 literal begins
          // with the match as its first text.
          if (Getyysstate() == 8)
          {
            nchars = yyTextLen;
            addlit(yylvalStr, yyTextLen - 1) ;
            yyless(nchars - 1) ;
          }
          else
          {
            start(8) ;
            startlit() ;
            addlit(yylvalStr, yyTextLen) ;
          }
        }
        break;
        case 9:
        {
          // In state 6 the match is plain text of the quoted name. Elsewhere it opens a state 8
          // literal.
          if (yysstate == 6)
          {
            addlit(yylvalStr, yyTextLen) ;
          }
          else
          {
            start(8) ;
            startlit() ;
            addlit(yylvalStr, yyTextLen) ;
            // Looks two characters ahead: a backslash followed by a single quote closes the
            // literal at once as 262, with both characters added. Otherwise the characters are
            // pushed back in reverse order, dummych2 first, so dummych1 is read first again.
            dummych1 = get_char();
            if (dummych1 == '\\')
            {
              dummych2 = get_char();
              if (dummych2 == '\'')
              {
                start(2) ;
                addlit("\\", 1) ;
                addlit("'", 1) ;
                yylvalStr = litbufdup() ;
                returni(262) ;
              }
              else
              {
                unget_char(dummych2);
                unget_char(dummych1);
              }
            }
            else
            unget_char(dummych1);
          };
        }
        break;
        case 10:
        {
          addlit(yylvalStr, yyTextLen) ;
        }
        break;
        case 11:
        {
          // Peeks one character and pushes it back, so the check does not consume input.
          dummych1 = get_char();
          unget_char(dummych1);
          if (dummych1 == '\n')
          {
            // With insqlpluscmd set, a newline ends the string: a trailing carriage return is
            // dropped from the match, the state returns to 2 and the literal is returned as 262.
            // Without it, the newline is consumed and kept inside the literal.
            if (insqlpluscmd)
            {
              nchars = yyTextLen ;
              if (yylvalStr[nchars - 1] == '\r')
              {
                yyless(nchars - 1) ;
                yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr,1,nchars - 1);
              }
              start(2) ;
              // Appends the first nchars - 1 characters. After a carriage return was trimmed this
              // is the whole shortened match; without one, the match's last character is left out.
              addlit(yylvalStr, nchars - 1) ;
              yylvalStr = litbufdup() ;
              returni(262) ;
            }
            else
            {
              dummych1 = get_char();
              addlit(yylvalStr + System.Convert.ToChar(dummych1), yyTextLen + 1) ;
            }
          }
          else
          if (dummych1 == '\\')
          {
            // A backslash escape: the backslash and the character after it are both consumed and
            // kept, so an escaped quote cannot end the literal.
            dummych1 = get_char();
            dummych2 = get_char();
            addlit(yylvalStr + System.Convert.ToChar(dummych1) + System.Convert.ToChar(dummych2), yyTextLen + 2) ;
          }
          else
          addlit(yylvalStr, yyTextLen) ;
        }
        break;
        case 12:
        {
          addlit(yylvalStr, yyTextLen) ;
        }
        break;
        case 13:
        {
          // Ends a quoted name and returns it as identifier 264. A name longer than 255 characters
          // is cut to its first 255, with literallen reset to match; for example, 300 characters
          // become 255.
          start(2) ;
          addlit(yylvalStr, yyTextLen) ;
          if ((literallen == 0) && (!insqlpluscmd))
          returni(274) ;
          if (literallen >= 255)
          {
            setlengthofliteralbuf(255);
            literallen = 255;
          }
          yylvalStr = litbufdup() ;
          returni(264) ;
        }
        break;
        case 14:
        {
          addlit(yylvalStr, yyTextLen) ;
        }
        break;
        case 15:
        {
          // Opens a state 6 literal with a fresh buffer; rule 17 closes it with the same
          // 255-character cap as rule 13.
          start(6) ;
          startlit() ;
          addlit(yylvalStr, yyTextLen) ;
        }
        break;
        case 16:
        {
          // Same newline handling as rule 11 but with no backslash escape, so a backslash here is
          // ordinary text.
          dummych1 = get_char();
          unget_char(dummych1);
          if (dummych1 == '\n')
          {
            if (insqlpluscmd)
            {
              nchars = yyTextLen ;
              if (yylvalStr[nchars - 1] == '\r')
              {
                yyless(nchars - 1) ;
                yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr,1,nchars - 1);
              }
              start(2) ;
              addlit(yylvalStr, nchars - 1) ;
              yylvalStr = litbufdup() ;
              returni(262) ;
            }
            else
            {
              dummych1 = get_char();
              addlit(yylvalStr + System.Convert.ToChar(dummych1), yyTextLen + 1) ;
            }
          }
          else
          addlit(yylvalStr, yyTextLen) ;
        }
        break;
        case 17:
        {
          start(2) ;
          addlit(yylvalStr, yyTextLen) ;
          if ((literallen == 0) && (!insqlpluscmd))
          returni(274) ;
          if (literallen >= 255)
          {
            setlengthofliteralbuf(255);
            literallen = 255;
          }
          yylvalStr = litbufdup() ;
          returni(264) ;
        }
        break;
        case 18:
        {
          addlit(yylvalStr, yyTextLen) ;
        }
        break;
        case 19:
        {
          // Opens a state 10 literal with a fresh buffer; rule 20 then handles its text and line
          // ends in the same way as rule 16.
          start(10) ;
          startlit() ;
          addlit(yylvalStr, yyTextLen) ;
        }
        break;
        case 20:
        {
          dummych1 = get_char();
          unget_char(dummych1);
          if (dummych1 == '\n')
          {
            if (insqlpluscmd)
            {
              nchars = yyTextLen ;
              if (yylvalStr[nchars - 1] == '\r')
              {
                yyless(nchars - 1) ;
                yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr,1,nchars - 1);
              }
              start(2) ;
              addlit(yylvalStr, nchars - 1) ;
              yylvalStr = litbufdup() ;
              returni(262) ;
            }
            else
            {
              dummych1 = get_char();
              addlit(yylvalStr + System.Convert.ToChar(dummych1), yyTextLen + 1) ;
            }
          }
          else
          addlit(yylvalStr, yyTextLen) ;
        }
        break;
        case 21:
        {
          // 260 and 259 are reported by yylexwrap as a line break and as whitespace.
          returni(260) ;
        }
        break;
        case 22:
        {
          returni(259) ;
        }
        break;
        case 23:
        {
          // Inside states 8, 6 and 4 the match is not a comment: only its first character is taken
          // as literal text and the rest is rescanned. Elsewhere it is returned as a double-hyphen
          // comment, 258.
          if (Getyysstate() == 8 || Getyysstate() == 6 || Getyysstate() == 4)
          {
            addlit(yylvalStr, 1) ;
            yyless(1) ;
          }
          else
          returni(258) ;
        }
        break;
        case 24:
        {
          // Returns the first character as its own token code.
          returnc(yylvalStr[1 - 1]) ;
        }
        break;
        case 25:
        {
          returni(266) ;
        }
        break;
        case 26:
        {
          if (Getyysstate() == 4)
          {
            slashstar = System.Convert.ToInt32(Borland.Delphi.Units.System.Pos("*/", yylvalStr));
            if (slashstar > 0)
            {
              start(2) ;
              addlit(yylvalStr, slashstar + 1) ;
              yylvalStr = litbufdup() ;
              yyless(slashstar + 1) ;
              returni(257) ;
            }
            else
            {
              addlit(yylvalStr, 1) ;
              yyless(1) ;
            }
          }
          else
          {
            nchars = yyTextLen;
            slashstar = System.Convert.ToInt32(Borland.Delphi.Units.System.Pos("/*", yylvalStr));
            dashdash = System.Convert.ToInt32(Borland.Delphi.Units.System.Pos("--", yylvalStr));
            if ((slashstar > 0) && (dashdash > 0))
            {
              if (slashstar > dashdash)
              {
                slashstar = dashdash;
              }
            }
            else
            if (dashdash > 0)
            {
              slashstar = dashdash;
            }
            if ((slashstar > 0) && (Getyysstate() != 4))
            {
              nchars = slashstar - 1;
            }
            // A trailing plus or minus is split off while none of the earlier characters is an
            // isopchar. For example, "*-" has no such character before the minus, so nchars drops
            // to 1 and '*' is returned alone with '-' rescanned.
            while (nchars > 1 && ((yylvalStr[nchars - 1] == '+') || (yylvalStr[nchars - 1] == '-')) && Getyysstate() != 4)
            {
              int i = nchars - 1;
              while (i >= 1)
              {
                if (isopchar(yylvalStr[i - 1]))
                break;
                i--;
              }
              if (i >= 1)
              break;
              nchars -- ;
            }
            // Pushes back whatever was trimmed and shortens the text to match.
            if (nchars < yyTextLen)
            {
              yyless(nchars) ;
              yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr,1,nchars);
            }
            // A run cut down to one single-token character, or '@', is returned as that character;
            // break leaves the switch so no later branch runs.
            if ((nchars == 1) && (isselfchar(yylvalStr[1 - 1]) || (yylvalStr[1 - 1] == '@')))
            {
              returnc(yylvalStr[1 - 1]) ;
              break;
            }
            else
            if (nchars >= 2)
            {
              // A comparison or arithmetic character followed by ':' loses the ':', which is
              // pushed back. For example, "=:" returns '=' alone and "<=:" returns "<=" as 265.
              char C = yylvalStr[nchars - 1 - 1];
              if (C == '<' || C == '>' || C == '=' || C == '+' || C == '-' || C == '*' || C == '/')
              {
                if (yylvalStr[nchars - 1] == ':')
                {
                  yyless(nchars - 1) ;
                  yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr,1,nchars - 1);
                  if (nchars == 2)
                  {
                    returnc(yylvalStr[1 - 1]) ;
                  }
                  else
                  returni(265) ;
                  break;
                }
              }
            }
            // The same split for a trailing '@': "<=@" returns "<=" as 265 and the '@' is
            // rescanned.
            if (nchars >= 2)
            {
              char C = yylvalStr[nchars - 1 - 1];
              if (C == '<' || C == '>' || C == '=' || C == '+' || C == '-' || C == '*' || C == '/')
              {
                if (yylvalStr[nchars - 1] == '@')
                {
                  yyless(nchars - 1) ;
                  yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr,1,nchars - 1);
                  if (nchars == 2)
                  {
                    returnc(yylvalStr[1 - 1]) ;
                  }
                  else
                  returni(265) ;
                  break;
                }
              }
            }
            // ".*" is split so the dot is returned alone and the star is rescanned, for example in
            // a qualified star.
            if (nchars == 2 && yylvalStr[1 - 1]== '.' && yylvalStr[2 - 1] == '*')
            {
              yyless(1) ;
              returnc(yylvalStr[1 - 1]) ;
            }
            else
            if (nchars >= 2 && yylvalStr[1 - 1] == '@')
            {
              // An '@' at the start is returned alone and the rest of the run is rescanned.
              yyless(1) ;
              returnc(yylvalStr[1 - 1]) ;
            }
            else
            if ((nchars > 2) && yylvalStr[1 - 1] == '|' && yylvalStr[2 - 1] == '|')
            {
              // A run longer than two characters starting with "||" returns just "||" as 265.
              yyless(2) ;
              yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr,1,2);
              returni(265) ;
            }
            else
            if (nchars > 2 && yylvalStr[1 - 1] == '*' && yylvalStr[2 - 1] == '/' && Getyysstate() == 4)
            {
              yyless(2) ;
              addlit(yylvalStr, yyTextLen) ;
              if (xcdepth <= 0)
              {
                start(2) ;
                yylvalStr = litbufdup() ;
                returni(257) ;
              }
              else
              xcdepth -- ;
            }
            else
            returni(265) ;
          }
        }
        break;
        case 27:
        {
          // 263 and 261 are both numeric codes to yylexwrap.
          returni(263) ;
        }
        break;
        case 28:
        {
          // A number ending in a dot that is followed by another dot loses its dot and is returned
          // as 263. For example, in "1..5" the match "1." becomes "1" and ".." is rescanned.
          // Otherwise the match is returned as 261.
          nchars = yyTextLen ;
          if (yylvalStr[nchars - 1] == '.')
          {
            dummych1 = get_char();
            unget_char(dummych1);
            if (dummych1 == '.')
            {
              yyless(nchars - 1) ;
              yylvalStr = Borland.Delphi.Units.System.CopyString(yylvalStr,1,nchars - 1);
              returni(263) ;
            }
            else
            returni(261) ;
          }
          else
          returni(261) ;
        }
        break;
        case 29:
        {
          returni(261) ;
        }
        break;
        case 30:
        {
          returni(264) ;
        }
        break;
        case 31:
        {
          // Looks the word up in the shared keyword table through the class reference and returns
          // the packed code from rw, or identifier 264 when it is not a keyword.
          if (IsKeyword(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzLexerMsaccessClass, yylvalStr, ref rw))
          returni(rw) ;
          else
          returni(264) ;
        }
        break;
        case 32:
        {
          // 275 and 267 become ttSqlVar and ttBindVar in yylexwrap.
          returni(275) ;
        }
        break;
        case 33:
        {
          returni(267) ;
        }
        break;
        case 34:
        {
          returni(274) ;
        }
        break;
        // Rule 0 and unknown rule numbers do nothing, so no token is produced by this call to
        // yyaction.
        case 0:
        {
          break;
        }
        default:
        {
          break;
        }
      };
    }
    /// <summary>
    /// Writes a message naming the current line number to yyerrorfile; it reports input that ends
    /// inside a comment.
    /// </summary>
    public void commenteof () 
    {
      {
        int i = yylineno;
        string si = Convert.ToString(i);
        writeln(yyerrorfile, "unexpected EOF inside comment at line " + si);
      }
    }
    /// <summary>
    /// Browsable(false) hides these properties from design-time property grids; each one reads or
    /// writes its F field directly.
    /// </summary>
    [Browsable(false)]
    public bool IsWhereActive
    {
      get {
        bool result = false;
        result = FIsWhereActive;
        return result;
      }
      set {
        FIsWhereActive = value;
      }
    }
    [Browsable(false)]
    public string DateFormat
    {
      get {
        string result = null;
        result = FDateFormat;
        return result;
      }
      set {
        FDateFormat = value;
      }
    }
    [Browsable(false)]
    public bool IgnoreBadDates
    {
      get {
        bool result = false;
        result = FIgnoreBadDates;
        return result;
      }
      set {
        FIgnoreBadDates = value;
      }
    }
    /// <summary>
    /// Class-reference object for TLzLexerMsaccess: it is the Self argument that initdbkeywords,
    /// addkeyword and IsKeyword take, and it can create lexer instances.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class TLzLexerMsaccessClass: TLzCustomLexer.vf 
    {
      /// <summary>
      /// Shared instance; rule 31 gets the class reference through GetMetaClassOf rather than this
      /// field.
      /// </summary>
      public static TLzLexerMsaccess.TLzLexerMsaccessClass Instance = new TLzLexerMsaccess.TLzLexerMsaccessClass();
      /// <summary>
      /// Records the lexer's type handle and its parent class reference.
      /// </summary>
      public TLzLexerMsaccessClass () 
      {
        FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzLexerMsaccess).TypeHandle;
        FClassParent = TLzCustomLexer.vf.hwm;
      }
      /// <summary>
      /// Forces TLzLexerMsaccess's own static constructor to run when this class is first used.
      /// </summary>
      static TLzLexerMsaccessClass ()
      {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzLexerMsaccess).TypeHandle);
      }
      /// <summary>
      /// Creates a new TLzLexerMsaccess owned by AOwner and returns it as object.
      /// </summary>
      public override object __n44d8890f883820620ec58307 (TLzComponent AOwner) 
      {
        object result;
        result = new TLzLexerMsaccess(AOwner);
        return result;
      }
    }
    /// <summary>
    /// Forces the lzlexmsaccess unit type's static constructor to run before the lexer is used.
    /// </summary>
    static TLzLexerMsaccess ()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzlexmsaccess).TypeHandle);
    }
  }
}
