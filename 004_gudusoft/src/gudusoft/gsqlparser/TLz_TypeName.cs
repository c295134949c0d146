/*
 * Represents a SQL data type in the parse tree and turns its stored source tokens back into text.
 * The parser fills the token fields for whatever the written type used and sets ft to choose a
 * layout. GetAsText, GetAsPrettyText and Iterate branch on ft in the same way and walk the tokens
 * in the same order, so plain text, formatted text and visitors all see the type in written order.
 * p3_space sets the spacing around the parentheses for formatting, and the nested TypeNameMeta
 * class creates new instances for a given owner. Assigning any of the three type name tokens tags
 * that token as a data type object.
 */
using System;
using Borland.Delphi;
namespace gudusoft.gsqlparser
{
    using System.Runtime.InteropServices;
    using gudusoft.gsqlparser.Units;
    using static gudusoft.gsqlparser.Units.lzbasetype;
    using System.ComponentModel;

    /// <summary>
    /// Node for one type name. A null token field means that part was not written. The text and
    /// visit methods check most optional tokens for null, but they read the tokens that the chosen
    /// ft branch needs without a check, so the parser must set those tokens together with ft. When
    /// adding a token, keep GetAsText, GetAsPrettyText and Iterate in step.
    /// </summary>
    internal class TLz_TypeName : TLz_Node
    {
        public TLz_DummyNode _charactername;
        /// <summary>
        /// _attrname supplies the whole text of a user-defined type (lfdpldt_userdef) and the first
        /// part of a cursor or ref cursor type. Those branches read it without a null check.
        /// </summary>
        public TLz_Attr _attrname;
        /// <summary>
        /// timezone, setof, typmod and arrayBounds are not read by any method in this file.
        /// </summary>
        public bool timezone, setof;
        public int typmod;
        public TLz_List arrayBounds;

        public string attrname;

        /// <summary>
        /// Intp1 and Intp2 start at -9999 and Strp1 and Strp2 start as empty strings in the
        /// constructor. Nothing else in this file reads them.
        /// </summary>
        public int Intp1, Intp2;
        public string Strp1, Strp2;

        /// <summary>
        /// Backing fields for the _stTypename, _stTypename2 and _stTypename3 properties. Assign
        /// through the properties or the Set_ methods so the token gets its DBObjType tag. Writing
        /// these fields directly skips the tag.
        /// </summary>
        internal TSourceToken F_stTypename3;
        internal TSourceToken F_stTypename2;
        internal TSourceToken F_stTypename;

        public TSourceToken name;
        /// <summary>
        /// _ndList holds the member list of a SET or ENUM type. It is written between _stLparen and
        /// _stRparen by ExprlistAsPrettytext and visited by IterateExprlist.
        /// </summary>
        public TLz_List _ndList;

        /// <summary>
        /// Stores the token and, when it is not null, sets its DBObjType to ttObjDataType so later
        /// passes treat it as a data type name. A null value is stored without tagging, which
        /// clears the name.
        /// </summary>
        internal void Set_stTypename([In] TSourceToken Value)
        {
            F_stTypename = Value;
            if (F_stTypename != null) F_stTypename.DBObjType = TDBObjType.ttObjDataType;
        }

        /// <summary>
        /// Same as Set_stTypename, for the second name token, which the general layout writes after
        /// the first name and any timestamp attributes.
        /// </summary>
        internal void Set_stTypename2([In] TSourceToken Value)
        {
            F_stTypename2 = Value;
            if (F_stTypename2 != null) F_stTypename2.DBObjType = TDBObjType.ttObjDataType;
        }

        /// <summary>
        /// Same as Set_stTypename, for the third name token, which the general layout writes right
        /// after the second.
        /// </summary>
        internal void Set_stTypename3([In] TSourceToken Value)
        {
            F_stTypename3 = Value;
            if (F_stTypename3 != null) F_stTypename3.DBObjType = TDBObjType.ttObjDataType;
        }

        /// <summary>
        /// bytechar, charset, varying, unsigned, zerofill and bau start at -9999. The text output
        /// here depends on the matching token fields, not on these integers.
        /// </summary>
        public int bytechar;

        public int charset;

        public int varying;

        /// <summary>
        /// ft selects the branch in GetAsText, GetAsPrettyText and Iterate. It starts as lfdNone,
        /// which falls to the general branch.
        /// </summary>
        public TLzFieldDataType ft;

        public int unsigned, zerofill, bau;
        public TSourceToken _stNational;
        /// <summary>
        /// _stPrecision and _stScale are the numbers inside the parentheses. The general branch
        /// joins them with _stComma, while interval types wrap each one in its own pair of
        /// parentheses.
        /// </summary>
        public TSourceToken _stPrecision;
        public TSourceToken _stScale;
        /// <summary>
        /// _stPrecDanwei is appended directly after _stPrecision with no separator, and only when
        /// _stPrecision is present.
        /// </summary>
        public TSourceToken _stPrecDanwei;
        public TSourceToken _stLparen;
        public TSourceToken _stRparen;
        /// <summary>
        /// _stLparen2 and _stRparen2 are used only by interval types, around _stScale.
        /// </summary>
        public TSourceToken _stLparen2;
        public TSourceToken _stRparen2;
        public TSourceToken _stVarying;
        public TSourceToken _stWith;
        public TSourceToken _stLocal;
        public TSourceToken _stTime;
        public TSourceToken _stZone;
        /// <summary>
        /// The three character set tokens are written as a group. Only _stCharacterSet1 is tested,
        /// so when it is set the other two must be set as well.
        /// </summary>
        public TSourceToken _stCharacterSet1;
        public TSourceToken _stCharacterSet2;
        public TSourceToken _stCharacterSet3;
        public TSourceToken _stByteChar;
        /// <summary>
        /// Interval tokens: From1 and From2 open the type, and To1 and To2 follow the optional
        /// precision. The interval branch reads all four without checks.
        /// </summary>
        public TSourceToken _stIntervalFrom1;
        public TSourceToken _stIntervalFrom2;
        public TSourceToken _stIntervalTo1;
        public TSourceToken _stIntervalTo2;

        /* for mysql */
        public TLz_List _lstMySQLTimestampAttrs;

        /// <summary>
        /// _stUnsigned and _stZerofill are written after the closing parenthesis, each with a
        /// separator before it.
        /// </summary>
        public TSourceToken _stUnsigned;
        public TSourceToken _stZerofill;
        /// <summary>
        /// _stBau carries up to five tokens in token1 to token5. token1 must be set whenever _stBau
        /// is set; the rest are optional. Each token is preceded by the separator. The SET/ENUM
        /// branch reads only token1 to token3.
        /// </summary>
        public TLz_DummyNode _stBau;
        /// <summary>
        /// _stUnsigned_sybase is written before the type name, unlike _stUnsigned, which comes
        /// after the parentheses.
        /// </summary>
        public TSourceToken _stUnsigned_sybase;

        /// <summary>
        /// Hidden from property browsers. The setter goes through Set_stTypename, so every
        /// assignment tags the token.
        /// </summary>
        [Browsable(false)]
        public TSourceToken _stTypename
        {
            get
            {
                TSourceToken result = F_stTypename;
                return result;
            }

            set { Set_stTypename(value); }
        }

        [Browsable(false)]
        public TSourceToken _stTypename2
        {
            get
            {
                TSourceToken result = F_stTypename2;
                return result;
            }

            set { Set_stTypename2(value); }
        }

        [Browsable(false)]
        public TSourceToken _stTypename3
        {
            get
            {
                TSourceToken result = F_stTypename3;
                return result;
            }

            set { Set_stTypename3(value); }
        }

        /// <summary>
        /// Returns FAsText when it is non-empty; otherwise builds the text from the tokens. Parts
        /// joined with DmChars get a separator, while parentheses, precision, comma and scale are
        /// appended directly. Example: DECIMAL with _stLparen '(', _stPrecision '10', _stComma ',',
        /// _stScale '2' and _stRparen ')' gives DECIMAL(10,2).
        /// </summary>
        protected internal override String GetAsText()
        {
            String Result = "";

            // A cached text takes priority over the tokens, so changes to the tokens do not show
            // here while FAsText is non-empty.
            if ((FAsText?.Length ?? 0) > 0)
            {
                Result = FAsText;
                return Result;
            }

            // ft is boxed and compared with each listed enum value in turn through
            // TLzObject.Equals. Every value not listed falls to the final else branch.
            object _obj1 = ft;

            if (TLzObject.Equals(_obj1, TLzFieldDataType.lfdMySQLSet) ||
                TLzObject.Equals(_obj1, TLzFieldDataType.lfdEnum))
            {
                // SET/ENUM layout: the name, then '(' member list ')', then the optional _stBau
                // words. _stTypename, _stLparen and _stRparen must all be set here.
                Result = _stTypename.AsText;
                Result += _stLparen.AsText;
                Result += gudusoft.gsqlparser.Units.u_nodes.ExprlistAsPrettytext(_ndList);
                Result += _stRparen.AsText;
                if (_stBau != null)
                {
                    Result = Result + DmChars +
                             _stBau.token1.AsText;

                    if (_stBau.token2 != null)
                    {
                        Result = Result + DmChars +
                                 _stBau.token2.AsText;
                    }

                    if (_stBau.token3 != null)
                    {
                        Result = Result + DmChars +
                                 _stBau.token3.AsText;
                    }
                }
            }
            else if (TLzObject.Equals(_obj1, TLzFieldDataType.lfdIntervalDayToSecond) ||
                     TLzObject.Equals(_obj1, TLzFieldDataType.lfdIntervalYearToMonth))
            {
                // Interval layout, for example INTERVAL DAY(2) TO SECOND(6): From1, From2,
                // optional (precision), To1, To2, then optional (scale) using the second pair of
                // parentheses. Precision and scale attach to the word before them with no
                // separator.
                Result = _stIntervalFrom1.AsText;
                Result = Result + DmChars +
                         _stIntervalFrom2.AsText;
                if (_stPrecision != null)
                {
                    Result += _stLparen.AsText;
                    Result += _stPrecision.AsText;
                    Result += _stRparen.AsText;
                }

                Result = Result + DmChars +
                         _stIntervalTo1.AsText;
                Result = Result + DmChars +
                         _stIntervalTo2.AsText;
                if (_stScale != null)
                {
                    Result += _stLparen2.AsText;
                    Result += _stScale.AsText;
                    Result += _stRparen2.AsText;
                }
            }
            else if (TLzObject.Equals(_obj1, TLzFieldDataType.lfdpldt_cursor) || TLzObject.Equals(_obj1,
                         TLzFieldDataType.lfdpldt_ref_cursor))
            {
                // The cursor layout joins _attrname, _stTypename and _stTypename2 with no
                // separator between them, and none of the three may be null.
                Result = _attrname.AsText;
                Result += _stTypename.AsText;
                Result += _stTypename2.AsText;
            }
            else if (TLzObject.Equals(_obj1, TLzFieldDataType.lfdpldt_userdef))
            {
                // A user-defined type is written from _attrname alone.
                Result = _attrname.AsText;
            }
            else
            {
                // General layout. The national and Sybase unsigned tokens come before the name,
                // each followed by a separator. When neither is present, Result is still empty
                // when the name is added.
                if (_stNational != null)
                {
                    Result = _stNational.AsText + DmChars;
                }

                if (_stUnsigned_sybase != null)
                {
                    Result = Result + _stUnsigned_sybase.AsText + DmChars;
                }

                Result += _stTypename.AsText;

                // Each timestamp attribute node adds token1 and token2, each with a separator,
                // then optional token3 to token5. token3 gets a separator before it unless it is
                // '('. token4 and token5 are appended directly, so token3 '(', token4 '6', token5
                // ')' gives '(6)' right after token2.
                if (_lstMySQLTimestampAttrs != null)
                {
                    for (int i = 0, stop___ = _lstMySQLTimestampAttrs.Count() - 1; i <= stop___; i++)
                    {
                        Result = Result + DmChars +
                                 (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token1.AsText;
                        Result = Result + DmChars +
                                 (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token2.AsText;
                        if ((_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token3 != null)
                        {
                            if ((_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token3.AsText != "(") Result += DmChars;

                            Result += (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token3.AsText;
                        }

                        if ((_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token4 != null)
                        {
                            Result += (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token4.AsText;
                        }

                        if ((_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token5 != null)
                        {
                            Result += (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token5.AsText;
                        }
                    }
                }

                if (_stVarying != null) Result = Result + DmChars + _stVarying.AsText;

                // The second and third name tokens follow the first with separators, so the words
                // of a multi-word type name stay apart.
                if (_stTypename2 != null) Result = Result + DmChars + _stTypename2.AsText;

                if (_stTypename3 != null) Result = Result + DmChars + _stTypename3.AsText;

                // The parenthesised part: _stLparen, the precision plus optional _stPrecDanwei,
                // optional _stByteChar with a separator, then the comma and scale, then _stRparen.
                // For example, VARCHAR2 with precision 10 and _stByteChar BYTE gives VARCHAR2(10,
                // then DmChars, then BYTE).
                if (_stLparen != null) Result += _stLparen.AsText;

                if (_stPrecision != null)
                {
                    Result += _stPrecision.AsText;
                    if (_stPrecDanwei != null) Result += _stPrecDanwei.AsText;
                }

                if (_stByteChar != null) Result = Result + DmChars + _stByteChar.AsText;

                // _stComma is read whenever _stScale is set, so the parser must supply both.
                if (_stScale != null)
                {
                    Result += _stComma.AsText;
                    Result += _stScale.AsText;
                }

                if (_stRparen != null) Result += _stRparen.AsText;

                if (_stUnsigned != null) Result = Result + DmChars + _stUnsigned.AsText;

                if (_stZerofill != null) Result = Result + DmChars + _stZerofill.AsText;

                // Here the _stBau words can use all five tokens, each with a separator, after
                // unsigned and zerofill.
                if (_stBau != null)
                {
                    Result = Result + DmChars +
                             _stBau.token1.AsText;
                    if (_stBau.token2 != null)
                    {
                        Result = Result + DmChars +
                                 _stBau.token2.AsText;
                    }

                    if (_stBau.token3 != null)
                    {
                        Result = Result + DmChars +
                                 _stBau.token3.AsText;
                    }

                    if (_stBau.token4 != null)
                    {
                        Result = Result + DmChars +
                                 _stBau.token4.AsText;
                    }

                    if (_stBau.token5 != null)
                    {
                        Result = Result + DmChars +
                                 _stBau.token5.AsText;
                    }
                }


                // The character set clause and then the WITH, LOCAL, TIME and ZONE words end the
                // general layout, each with a separator before it.
                if (_stCharacterSet1 != null)
                {
                    Result = Result + DmChars +
                             _stCharacterSet1.AsText;
                    Result = Result + DmChars +
                             _stCharacterSet2.AsText;
                    Result = Result + DmChars +
                             _stCharacterSet3.AsText;
                }

                if (_stWith != null) Result = Result + DmChars + _stWith.AsText;

                if (_stLocal != null) Result = Result + DmChars + _stLocal.AsText;

                if (_stTime != null) Result = Result + DmChars + _stTime.AsText;

                if (_stZone != null) Result = Result + DmChars + _stZone.AsText;
            }

            return Result;
        }

        /// <summary>
        /// Uses the same layouts and order as GetAsText but builds from each token's AsPrettyText,
        /// and it does not check FAsText. It first tags both name tokens as data types again, which
        /// restores the tag even if DBObjType was changed after assignment.
        /// </summary>
        protected internal override String GetAsPrettyText()
        {
            String Result = "";

            if (_stTypename != null) _stTypename.DBObjType = TDBObjType.ttObjDataType;

            if (_stTypename2 != null) _stTypename2.DBObjType = TDBObjType.ttObjDataType;

            object _obj1 = ft;

            if (TLzObject.Equals(_obj1, TLzFieldDataType.lfdMySQLSet) ||
                TLzObject.Equals(_obj1, TLzFieldDataType.lfdEnum))
            {
                Result = _stTypename.AsPrettyText;
                Result += _stLparen.AsPrettyText;
                Result += gudusoft.gsqlparser.Units.u_nodes.ExprlistAsPrettytext(_ndList);
                Result += _stRparen.AsPrettyText;
                if (_stBau != null)
                {
                    Result = Result + DmChars +
                             _stBau.token1.AsPrettyText;

                    if (_stBau.token2 != null)
                    {
                        Result = Result + DmChars +
                                 _stBau.token2.AsPrettyText;
                    }

                    if (_stBau.token3 != null)
                    {
                        Result = Result + DmChars +
                                 _stBau.token3.AsPrettyText;
                    }
                }
            }
            else if (TLzObject.Equals(_obj1, TLzFieldDataType.lfdIntervalDayToSecond) ||
                     TLzObject.Equals(_obj1, TLzFieldDataType.lfdIntervalYearToMonth))
            {
                Result = _stIntervalFrom1.AsPrettyText;
                Result = Result + DmChars +
                         _stIntervalFrom2.AsPrettyText;
                if (_stPrecision != null)
                {
                    Result += _stLparen.AsPrettyText;
                    Result += _stPrecision.AsPrettyText;
                    Result += _stRparen.AsPrettyText;
                }

                Result = Result + DmChars +
                         _stIntervalTo1.AsPrettyText;
                Result = Result + DmChars +
                         _stIntervalTo2.AsPrettyText;
                if (_stScale != null)
                {
                    Result += _stLparen2.AsPrettyText;
                    Result += _stScale.AsPrettyText;
                    Result += _stRparen2.AsPrettyText;
                }
            }
            else if (TLzObject.Equals(_obj1, TLzFieldDataType.lfdpldt_cursor) || TLzObject.Equals(_obj1,
                         TLzFieldDataType.lfdpldt_ref_cursor))
            {
                Result = _attrname.AsPrettyText;
                Result += _stTypename.AsPrettyText;
                Result += _stTypename2.AsPrettyText;
            }
            else if (TLzObject.Equals(_obj1, TLzFieldDataType.lfdpldt_userdef))
            {
                Result = _attrname.AsPrettyText;
            }
            else
            {
                // Starts from empty here, as in GetAsText, so the optional prefixes decide what
                // comes before the name.
                Result = "";
                if (_stNational != null)
                {
                    Result = _stNational.AsPrettyText + DmChars;
                }

                if (_stUnsigned_sybase != null)
                {
                    Result = Result + _stUnsigned_sybase.AsPrettyText + DmChars;
                }

                Result += _stTypename.AsPrettyText;

                if (_lstMySQLTimestampAttrs != null)
                {
                    for (int i = 0, stop___ = _lstMySQLTimestampAttrs.Count() - 1; i <= stop___; i++)
                    {
                        Result = Result + DmChars +
                                 (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token1.AsPrettyText;
                        Result = Result + DmChars +
                                 (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token2.AsPrettyText;
                        if ((_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token3 != null)
                        {
                            // The test reads AsText, not AsPrettyText, so whether a separator goes
                            // before token3 depends on the raw token.
                            if ((_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token3.AsText != "(") Result += DmChars;

                            Result += (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token3.AsPrettyText;
                        }

                        if ((_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token4 != null)
                        {
                            Result += (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token4.AsPrettyText;
                        }

                        if ((_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token5 != null)
                        {
                            Result += (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token5.AsPrettyText;
                        }
                    }
                }

                if (_stVarying != null) Result = Result + DmChars + _stVarying.AsPrettyText;

                if (_stTypename2 != null) Result = Result + DmChars + _stTypename2.AsPrettyText;

                if (_stTypename3 != null) Result = Result + DmChars + _stTypename3.AsPrettyText;

                if (_stLparen != null) Result += _stLparen.AsPrettyText;

                if (_stPrecision != null)
                {
                    Result += _stPrecision.AsPrettyText;
                    if (_stPrecDanwei != null) Result += _stPrecDanwei.AsPrettyText;
                }

                if (_stByteChar != null) Result = Result + DmChars + _stByteChar.AsPrettyText;

                if (_stScale != null)
                {
                    Result += _stComma.AsPrettyText;
                    Result += _stScale.AsPrettyText;
                }

                if (_stRparen != null) Result += _stRparen.AsPrettyText;

                if (_stUnsigned != null) Result = Result + DmChars + _stUnsigned.AsPrettyText;

                if (_stZerofill != null) Result = Result + DmChars + _stZerofill.AsPrettyText;

                if (_stBau != null)
                {
                    Result = Result + DmChars +
                             _stBau.token1.AsPrettyText;
                    if (_stBau.token2 != null)
                    {
                        Result = Result + DmChars +
                                 _stBau.token2.AsPrettyText;
                    }

                    if (_stBau.token3 != null)
                    {
                        Result = Result + DmChars +
                                 _stBau.token3.AsPrettyText;
                    }

                    if (_stBau.token4 != null)
                    {
                        Result = Result + DmChars +
                                 _stBau.token4.AsPrettyText;
                    }

                    if (_stBau.token5 != null)
                    {
                        Result = Result + DmChars +
                                 _stBau.token5.AsPrettyText;
                    }
                }

                if (_stCharacterSet1 != null)
                {
                    Result = Result + DmChars +
                             _stCharacterSet1.AsPrettyText;
                    Result = Result + DmChars +
                             _stCharacterSet2.AsPrettyText;
                    Result = Result + DmChars +
                             _stCharacterSet3.AsPrettyText;
                }

                if (_stWith != null) Result = Result + DmChars + _stWith.AsPrettyText;

                if (_stLocal != null) Result = Result + DmChars + _stLocal.AsPrettyText;

                if (_stTime != null) Result = Result + DmChars + _stTime.AsPrettyText;

                if (_stZone != null) Result = Result + DmChars + _stZone.AsPrettyText;
            }

            return Result;
        }

        /// <summary>
        /// Wraps the plain text in a typename element. The content is AsText, not the pretty form.
        /// </summary>
        protected internal override String GetAsXmlText()
        {
            String Result = "<typename>" + AsText + "</typename>";
            return Result;
        }

        /// <summary>
        /// Formatter spacing: with WSPadding_ParenthesesOfTypename on, one space goes inside each
        /// parenthesis; otherwise none. After ')' one space follows unless the next solid token is
        /// a comma or a close bracket, so VARCHAR(10), keeps the comma attached.
        /// </summary>
        protected internal override void p3_space()
        {
            if (gFmtOpt.WSPadding_ParenthesesOfTypename)
            {
                if (_stLparen != null) _stLparen.pp_spaceafter = 1;
                if (_stRparen != null) _stRparen.pp_spacebefore_afterprevtoken = 1;
            }
            else
            {
                if (_stLparen != null) _stLparen.pp_spaceafter = 0;
                if (_stRparen != null) _stRparen.pp_spacebefore_afterprevtoken = 0;
            }

            // Runs after the padding choice and sets only pp_spaceafter of ')', which the padding
            // branch does not touch.
            if (_stRparen != null)
            {
                _stRparen.pp_spaceafter = 1;
                TSourceToken nextToken;
                nextToken = _stRparen.NextSolidToken(1, false);
                if (nextToken != null)
                {
                    object _obj1 = nextToken.TokenType;

                    if (TLzObject.Equals(_obj1, TTokenType.ttComma) ||
                        TLzObject.Equals(_obj1, TTokenType.ttCloseBracket))
                    {
                        _stRparen.pp_spaceafter = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the node tag and starts every field empty: ft is lfdNone, integers are -9999,
        /// strings are empty and tokens are null. Assigning null through the _stTypename properties
        /// stores null and skips tagging.
        /// </summary>
        public TLz_TypeName(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_TypeName;
            ft = TLzFieldDataType.lfdNone;
            bytechar = -9999;
            charset = -9999;
            varying = -9999;
            unsigned = -9999;
            zerofill = -9999;
            bau = -9999;
            name = null;
            _charactername = null;
            _attrname = null;
            Intp1 = -9999;
            Intp2 = -9999;
            Strp1 = "";
            Strp2 = "";
            bytechar = -9999;
            charset = -9999;
            varying = -9999;

            _ndList = null;
            _stTypename = null;
            _stTypename2 = null;

            _stPrecision = null;
            _stScale = null;
            _stLparen = null;
            _stRparen = null;
            _stLparen2 = null;
            _stRparen2 = null;
            _stNational = null;
            _stVarying = null;
            _stWith = null;
            _stLocal = null;
            _stTime = null;
            _stZone = null;
            _stCharacterSet1 = null;
            _stCharacterSet2 = null;
            _stCharacterSet3 = null;
            _stByteChar = null;
            _stIntervalFrom1 = null;
            _stIntervalFrom2 = null;
            _stIntervalTo1 = null;
            _stIntervalTo2 = null;
            _stUnsigned = null;
            _stZerofill = null;
            _stBau = null;
        }

        /// <summary>
        /// Disposed_ makes sure base.Dispose runs only once, no matter how many times Dispose is
        /// called.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        #region TypeNameMeta

        /// <summary>
        /// Metaclass object for TLz_TypeName. It records the node's type handle and parent
        /// metaclass and creates instances on request.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class TypeNameMeta : TLz_Node.vp
        {
            /// <summary>
            /// Shared instance, created when TypeNameMeta is first initialised.
            /// </summary>
            public static TypeNameMeta Instance = new TypeNameMeta();

            public TypeNameMeta()
            {
                FInstanceTypeHandle = typeof(TLz_TypeName).TypeHandle;
                FClassParent = TLz_Node.vp.hww;
            }

            /// <summary>
            /// Makes TLz_TypeName's static constructor run before this metaclass is used, so the
            /// node type's static state is ready first.
            /// </summary>
            static TypeNameMeta()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_TypeName).TypeHandle);
            }

            /// <summary>
            /// Returns a new TLz_TypeName owned by AOwner, created through the constructor above.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                return new TLz_TypeName(AOwner);
            }
        }

        #endregion

        /// <summary>
        /// Visits this node and its tokens in the same order that GetAsText writes them, between
        /// PreExecute and PostExecute. Does nothing when ContinueVisiting is false. Depth is raised
        /// for the walk and lowered in finally, so it is restored even when a visit throws.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
                        object _obj1 = ft;

                        if (TLzObject.Equals(_obj1, TLzFieldDataType.lfdMySQLSet) ||
                            TLzObject.Equals(_obj1, TLzFieldDataType.lfdEnum))
                        {
                            // Same SET/ENUM branch as the text methods, with the member list
                            // passed to IterateExprlist.
                            _stTypename.Iterate(pVisitor);
                            _stLparen.Iterate(pVisitor);
                            gudusoft.gsqlparser.Units.u_nodes.IterateExprlist(_ndList, pVisitor);
                            _stRparen.Iterate(pVisitor);
                            if (_stBau != null)
                            {
                                _stBau.token1.Iterate(pVisitor);
                                if (_stBau.token2 != null) _stBau.token2.Iterate(pVisitor);
                                if (_stBau.token3 != null) _stBau.token3.Iterate(pVisitor);
                            }
                        }
                        else if (TLzObject.Equals(_obj1, TLzFieldDataType.lfdIntervalDayToSecond) ||
                                 TLzObject.Equals(_obj1, TLzFieldDataType.lfdIntervalYearToMonth))
                        {
                            // Interval branch: all four interval tokens are required, and each
                            // optional number is visited together with its own parentheses.
                            _stIntervalFrom1.Iterate(pVisitor);
                            _stIntervalFrom2.Iterate(pVisitor);
                            if (_stPrecision != null)
                            {
                                _stLparen.Iterate(pVisitor);
                                _stPrecision.Iterate(pVisitor);
                                _stRparen.Iterate(pVisitor);
                            }

                            _stIntervalTo1.Iterate(pVisitor);
                            _stIntervalTo2.Iterate(pVisitor);
                            if (_stScale != null)
                            {
                                _stLparen2.Iterate(pVisitor);
                                _stScale.Iterate(pVisitor);
                                _stRparen2.Iterate(pVisitor);
                            }
                        }
                        else if (TLzObject.Equals(_obj1, TLzFieldDataType.lfdpldt_cursor) || TLzObject.Equals(_obj1,
                                     TLzFieldDataType.lfdpldt_ref_cursor))
                        {
                            _attrname.Iterate(pVisitor);
                            _stTypename.Iterate(pVisitor);
                            _stTypename2.Iterate(pVisitor);
                        }
                        else if (TLzObject.Equals(_obj1, TLzFieldDataType.lfdpldt_userdef))
                        {
                            _attrname.Iterate(pVisitor);
                        }
                        else
                        {
                            if (_stNational != null) _stNational.Iterate(pVisitor);
                            if (_stUnsigned_sybase != null) _stUnsigned_sybase.Iterate(pVisitor);
                            _stTypename.Iterate(pVisitor);
                            if (_lstMySQLTimestampAttrs != null)
                            {
                                // Each timestamp attribute node must have token1 and token2.
                                // token3 to token5 are visited only when present.
                                for (int i = 0, stop___ = _lstMySQLTimestampAttrs.Count() - 1; i <= stop___; i++)
                                {
                                    (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token1.Iterate(pVisitor);
                                    (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token2.Iterate(pVisitor);
                                    if ((_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token3 != null)
                                    {
                                        (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token3.Iterate(pVisitor);
                                    }

                                    if ((_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token4 != null)
                                    {
                                        (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token4.Iterate(pVisitor);
                                    }

                                    if ((_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token5 != null)
                                    {
                                        (_lstMySQLTimestampAttrs[i] as TLz_DummyNode).token5.Iterate(pVisitor);
                                    }
                                }
                            }

                            if (_stVarying != null) _stVarying.Iterate(pVisitor);
                            if (_stTypename2 != null) _stTypename2.Iterate(pVisitor);
                            if (_stTypename3 != null) _stTypename3.Iterate(pVisitor);
                            if (_stLparen != null) _stLparen.Iterate(pVisitor);
                            if (_stPrecision != null)
                            {
                                _stPrecision.Iterate(pVisitor);
                                if (_stPrecDanwei != null) _stPrecDanwei.Iterate(pVisitor);
                            }

                            if (_stByteChar != null) _stByteChar.Iterate(pVisitor);
                            if (_stScale != null)
                            {
                                // Visited whenever _stScale is set, as in the text methods.
                                _stComma.Iterate(pVisitor);
                                _stScale.Iterate(pVisitor);
                            }

                            if (_stRparen != null) _stRparen.Iterate(pVisitor);
                            if (_stUnsigned != null) _stUnsigned.Iterate(pVisitor);
                            if (_stZerofill != null) _stZerofill.Iterate(pVisitor);
                            if (_stBau != null)
                            {
                                _stBau.token1.Iterate(pVisitor);
                                if (_stBau.token2 != null) _stBau.token2.Iterate(pVisitor);
                                if (_stBau.token3 != null) _stBau.token3.Iterate(pVisitor);
                                if (_stBau.token4 != null) _stBau.token4.Iterate(pVisitor);
                                if (_stBau.token5 != null) _stBau.token5.Iterate(pVisitor);
                            }

                            if (_stCharacterSet1 != null)
                            {
                                _stCharacterSet1.Iterate(pVisitor);
                                _stCharacterSet2.Iterate(pVisitor);
                                _stCharacterSet3.Iterate(pVisitor);
                            }

                            if (_stWith != null) _stWith.Iterate(pVisitor);
                            if (_stLocal != null) _stLocal.Iterate(pVisitor);
                            if (_stTime != null) _stTime.Iterate(pVisitor);
                            if (_stZone != null) _stZone.Iterate(pVisitor);
                        }

                        // PostExecute is skipped if any visit above throws.
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception e)
                    {
                        System.Exception e1;
                        // Any exception from the visits is replaced by a new Exception whose
                        // message is the class name taken from the metaclass plus " Iterate". The
                        // new exception carries only that message.
                        e1 = new System.Exception(ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_TypeName.TypeNameMeta) + " Iterate");
                        throw e1;
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
    }
}
