/*
 * Models one join entry of a FROM clause: a join kind (JoinType), a right-hand operand that is
 * either a table or a nested join as chosen by the JoinItemTableType tag, and an optional ON or
 * USING qualifier whose kind is JoinQualType. GetAsText, GetAsXmlText, p3_subnode, Iterate and
 * DoParse all use the same guard. The operand is used only when the tag matches and the matching
 * field is non-null, and the qualifier is handled only when such an operand exists. Text output
 * starts with the keyword built by cls, then the operand, then the qualifier's source tokens or
 * the fixed fallback tokens created in the constructor. The nested vx class's code records this
 * type's handle and builds new TLzJoinItem instances for a given owner.
 */
namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
    internal class TLzJoinItem : TLz_Node
    {
        /// <summary>
        /// Stores the nested join without touching JoinItemTableType; the other members read this
        /// value only when that tag is jttJoin, so callers set the tag as well.
        /// </summary>
        internal void SetJoinItemJoin([System.Runtime.InteropServices.In]TLzJoin Value)
        {
            this.FJoinItemJoin = Value
            ;
        }

        /// <summary>
        /// Stores the table operand without touching JoinItemTableType; it is read when the tag is
        /// jttTable, or jttNone in TableToNil.
        /// </summary>
        internal void SetJoinItemTable([System.Runtime.InteropServices.In]TLzTable Value)
        {
            this.FJoinItemTable = Value
            ;
        }

        /// <summary>
        /// Stores the qualifier expression; it is emitted, visited and parsed only when an operand
        /// matching the tag is present.
        /// </summary>
        internal void SetJoinQual([System.Runtime.InteropServices.In]TLzCustomExpression Value)
        {
            this.FJoinQual = Value
            ;
        }

        /// <summary>
        /// Stores the qualifier kind; only sjqOn and sjqUsing change output, other values print the
        /// qualifier without keyword or parentheses.
        /// </summary>
        internal void SetJoinQualType([System.Runtime.InteropServices.In]TSelectJoinQual Value)
        {
            this.FJoinQualType = Value
            ;
        }

        /// <summary>
        /// Sets the tag that decides whether JoinItemTable or JoinItemJoin is the operand; neither
        /// field is cleared when it changes.
        /// </summary>
        internal void SetJoinItemTableType([System.Runtime.InteropServices.In]TJoinTableType Value)
        {
            this.FJoinItemTableType = Value
            ;
        }

        /// <summary>
        /// Sets the join kind that cls turns into keyword text and lengthOfJoinKeyword measures.
        /// </summary>
        internal void SetJoinType([System.Runtime.InteropServices.In]TSelectJoinType Value)
        {
            this.FJoinType = Value
            ;
        }

        /// <summary>
        /// Resolves the leftmost table recursively: a non-null table field wins regardless of the
        /// tag, otherwise the nested join's own LeftMostTable is used, and null results if both
        /// fields are null. For a nested join whose left side is table t1, this returns t1.
        /// </summary>
        internal TLzTable GetLeftMostTable()
        {
            TLzTable _result_GetLeftMostTable = default(TLzTable);
            if ((this.FJoinItemTable != null))
            {
                _result_GetLeftMostTable = this.FJoinItemTable;
            }
            else
            {
                if ((this.FJoinItemJoin != null))
                {
                    _result_GetLeftMostTable = this.FJoinItemJoin.LeftMostTable;
                }
            }
            return _result_GetLeftMostTable;
        }

        /// <summary>
        /// ParentId starts at -1 in the constructor; this setter accepts any value unchecked.
        /// </summary>
        internal void SetParentId([System.Runtime.InteropServices.In]int Value)
        {
            this.FParentId = Value
            ;
        }

        /// <summary>
        /// Detaches pmTable from this item and reports whether it did. With tag jttNone or jttTable
        /// the table field is compared by Object.Equals and set to null on a match. Because two
        /// nulls compare equal, a null field with a null argument also returns true. Any other tag
        /// hands the search to the nested join's TableToNil.
        /// </summary>
        protected internal bool TableToNil(TLzTable pmTable)
        {
            bool _result_TableToNil = default(bool);
            _result_TableToNil = false;
            if (this.JoinItemTableType == TJoinTableType.jttNone || this.JoinItemTableType == TJoinTableType.jttTable)
            {
                if (System.Object.Equals(this.JoinItemTable, pmTable))
                {
                    this.JoinItemTable = null;
                    _result_TableToNil = true;
                }
            }
            else
            {
                _result_TableToNil = this.JoinItemJoin.TableToNil(pmTable);
            }
            return _result_TableToNil;
        }

        /// <summary>
        /// Creates the TLzJoinItemPP helper lazily; later calls keep the first instance.
        /// </summary>
        protected internal override void CreatePP()
        {
            if ((this.fPP == null))
            {
                this.fPP = new TLzJoinItemPP(this);
            }
        }

        /// <summary>
        /// Rebuilds the item as join keyword, then the table or nested join, then the optional ON
        /// or USING clause. Parts are separated by the character from CharToString(DmChars).
        /// </summary>
        protected internal override string GetAsText()
        {
            string _result_GetAsText = default(string);
            _result_GetAsText = "";
            // A non-empty FAsText is returned as is and skips the rebuild; null and empty both
            // count as absent.
            if (((this.FAsText != null ? this.FAsText.Length : 0)) > (0))
            {
                _result_GetAsText = this.FAsText;
            }
            else
            {
                // When the tag is neither jttTable nor jttJoin, or the matching operand is null,
                // the result stays empty and the guard below also drops the qualifier.
                if (this.JoinItemTableType == TJoinTableType.jttTable)
                {
                    if ((this.JoinItemTable != null))
                    {
                        // Keyword first, then the operand; with sjtleft and no hint this gives
                        // "left join", the DmChars separator, then the table text.
                        _result_GetAsText = gudusoft.gsqlparser.TLzJoinItem.cls(this);
                        _result_GetAsText = _result_GetAsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.JoinItemTable.AsText;
                    }
                }
                else
                {
                    if (this.JoinItemTableType == TJoinTableType.jttJoin)
                    {
                        if ((this.JoinItemJoin != null))
                        {
                            _result_GetAsText = gudusoft.gsqlparser.TLzJoinItem.cls(this);
                            _result_GetAsText = _result_GetAsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.JoinItemJoin.AsText;
                        }
                    }
                }
                if ((this.JoinQual != null))
                {
                    // Same guard as above, so a qualifier is never printed without an operand
                    // before it.
                    if ((this.JoinItemTableType == TJoinTableType.jttTable && this.JoinItemTable != null) || (this.JoinItemTableType == TJoinTableType.jttJoin && this.JoinItemJoin != null))
                    {
                        if (this.JoinQualType == TSelectJoinQual.sjqUsing)
                        {
                            // A qualifier parsed from source supplies its own spelling through
                            // orignode's raw tokens. Tokens 0 and 1 are written before the
                            // expression and token 2 after it, in the positions of the _stUsing,
                            // _stLparen and _stRparen fallbacks.
                            if ((this.JoinQual.orignode != null))
                            {
                                _result_GetAsText = _result_GetAsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.JoinQual.orignode.RawTokens[0].AsText;
                                _result_GetAsText = _result_GetAsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.JoinQual.orignode.RawTokens[1].AsText;
                            }
                            else
                            {
                                // No source node: fall back to the fixed "using" and "(" tokens
                                // made in the constructor.
                                _result_GetAsText = _result_GetAsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this._stUsing.AsText;
                                _result_GetAsText = _result_GetAsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this._stLparen.AsText;
                            }
                        }
                        // ON needs only its keyword token before the expression, never
                        // parentheses.
                        if (this.JoinQualType == TSelectJoinQual.sjqOn)
                        {
                            if ((this.JoinQual.orignode != null))
                            {
                                _result_GetAsText = _result_GetAsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.JoinQual.orignode.RawTokens[0].AsText;
                            }
                            else
                            {
                                _result_GetAsText = _result_GetAsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this._stOn.AsText;
                            }
                        }
                        // Expression text follows the keyword; for USING without orignode the
                        // whole item reads keyword, operand, "using", "(", expression, ")" with
                        // DmChars between each part.
                        _result_GetAsText = _result_GetAsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.JoinQual.AsText;
                        // Only USING needs a closing token after the expression.
                        if (this.JoinQualType == TSelectJoinQual.sjqUsing)
                        {
                            if ((this.JoinQual.orignode != null))
                            {
                                _result_GetAsText = _result_GetAsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this.JoinQual.orignode.RawTokens[2].AsText;
                            }
                            else
                            {
                                _result_GetAsText = _result_GetAsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + this._stRparen.AsText;
                            }
                        }
                    }
                }
            }
            return _result_GetAsText;
        }

        /// <summary>
        /// Builds a joinitem element. It holds a WhatsJoin element with this node's raw tokens,
        /// then the operand's XML, then a joinqualtype element with the qualifier's first source
        /// token, then the qualifier's XML. Unlike GetAsText it ignores FAsText and has no fallback
        /// tokens, so ON and USING qualifiers are expected to carry an orignode.
        /// </summary>
        protected internal override string GetAsXmlText()
        {
            string _result_GetAsXmlText = default(string);
            string sTemp = default(string);
            int I = default(int);
            int ITO__1 = default(int);
            _result_GetAsXmlText = "<joinitem>";
            if (this.JoinItemTableType == TJoinTableType.jttTable)
            {
                if ((this.JoinItemTable != null))
                {
                    sTemp = "";
                    {
                        I = 0;
                        // With no raw tokens ITO__1 is -1, the loop is skipped and WhatsJoin stays
                        // empty.
                        ITO__1 = this.RawTokens.Count() - 1;
                        // Raising ITO__1 by one lets the do-while run from 0 through the last
                        // index inclusive. Tokens A, B, C give "A", DmChars, "B", DmChars, "C",
                        // with no separator after the last token.
                        if (ITO__1 >= I) { ITO__1 = ITO__1 + 1; do
                        {
                            sTemp = sTemp + this.RawTokens[I].AsText;
                            if (I != this.RawTokens.Count() - 1)
                            {
                                sTemp = sTemp + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
                            }
                        I++; } while (I != ITO__1); }
                    }
                    _result_GetAsXmlText = _result_GetAsXmlText + "<WhatsJoin>" + sTemp + "</WhatsJoin>";
                    _result_GetAsXmlText = _result_GetAsXmlText + this.JoinItemTable.AsXmlText;
                }
            }
            else
            {
                if (this.JoinItemTableType == TJoinTableType.jttJoin)
                {
                    if ((this.JoinItemJoin != null))
                    {
                        sTemp = "";
                        {
                            I = 0;
                            ITO__1 = this.RawTokens.Count() - 1;
                            if (ITO__1 >= I) { ITO__1 = ITO__1 + 1; do
                            {
                                sTemp = sTemp + this.RawTokens[I].AsText;
                                if (I != this.RawTokens.Count() - 1)
                                {
                                    sTemp = sTemp + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
                                }
                            I++; } while (I != ITO__1); }
                        }
                        _result_GetAsXmlText = _result_GetAsXmlText + "<WhatsJoin>" + sTemp + "</WhatsJoin>";
                        _result_GetAsXmlText = _result_GetAsXmlText + this.JoinItemJoin.AsXmlText;
                    }
                }
            }
            // Qualifier output is under the same operand guard as GetAsText.
            if ((this.JoinQual != null))
            {
                if ((this.JoinItemTableType == TJoinTableType.jttTable && this.JoinItemTable != null) || (this.JoinItemTableType == TJoinTableType.jttJoin && this.JoinItemJoin != null))
                {
                    sTemp = "";
                    // USING and ON write the same element from orignode token 0; any other
                    // qualifier kind writes only the expression XML.
                    if (this.JoinQualType == TSelectJoinQual.sjqUsing)
                    {
                        sTemp = this.JoinQual.orignode.RawTokens[0].AsText;
                        _result_GetAsXmlText = _result_GetAsXmlText + "<joinqualtype>" + sTemp + "</joinqualtype>";
                    }
                    if (this.JoinQualType == TSelectJoinQual.sjqOn)
                    {
                        sTemp = this.JoinQual.orignode.RawTokens[0].AsText;
                        _result_GetAsXmlText = _result_GetAsXmlText + "<joinqualtype>" + sTemp + "</joinqualtype>";
                    }
                    _result_GetAsXmlText = _result_GetAsXmlText + this.JoinQual.AsXmlText;
                }
            }
            _result_GetAsXmlText = _result_GetAsXmlText + "</joinitem>";
            return _result_GetAsXmlText;
        }

        /// <summary>
        /// With ON and the new-line option set, the qualifier's first source token gets IndentLen
        /// spaces before it; p3_linebreak puts a line break on the same token, so the two together
        /// start ON on its own indented line.
        /// </summary>
        protected internal override void p3_space()
        {
            if (this.JoinQualType == TSelectJoinQual.sjqOn && gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_FromclauseJoinOnInNewline)
            {
                this.JoinQual.orignode.RawTokens[0].pp_spacebefore = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen;
            }
        }

        /// <summary>
        /// Asks for one line break before the ON token when the new-line option is on; p3_space
        /// supplies its indentation.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            if (this.JoinQualType == TSelectJoinQual.sjqOn && gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_FromclauseJoinOnInNewline)
            {
                this.JoinQual.orignode.RawTokens[0].pp_linebreakbefore = 1;
            }
        }

        /// <summary>
        /// Runs the printer over the operand and then the qualifier under the same guards as
        /// GetAsText, passing this item's first raw token as the token argument, so RawTokens must
        /// not be empty when an operand exists. With ON and the new-line option the qualifier
        /// instead gets its own first source token, the one p3_space and p3_linebreak marked.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if (this.JoinItemTableType == TJoinTableType.jttTable)
            {
                if ((this.JoinItemTable != null))
                {
                    this.JoinItemTable.ppv3(this, false, 0, (short)0, this.RawTokens[0], TLzOwnerLocation.elUnknown);
                }
            }
            else
            {
                if (this.JoinItemTableType == TJoinTableType.jttJoin)
                {
                    if ((this.JoinItemJoin != null))
                    {
                        this.JoinItemJoin.ppv3(this, false, 0, (short)0, this.RawTokens[0], TLzOwnerLocation.elUnknown);
                    }
                }
            }
            if ((this.JoinQual != null))
            {
                if ((this.JoinItemTableType == TJoinTableType.jttTable && this.JoinItemTable != null) || (this.JoinItemTableType == TJoinTableType.jttJoin && this.JoinItemJoin != null))
                {
                    if (this.JoinQualType == TSelectJoinQual.sjqUsing)
                    {
                        this.JoinQual.ppv3(this, false, 0, (short)0, this.RawTokens[0], TLzOwnerLocation.elUnknown);
                    }
                    if (this.JoinQualType == TSelectJoinQual.sjqOn)
                    {
                        if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_FromclauseJoinOnInNewline)
                        {
                            this.JoinQual.ppv3(this, false, 0, (short)0, this.JoinQual.orignode.RawTokens[0], TLzOwnerLocation.elUnknown);
                        }
                        else
                        {
                            this.JoinQual.ppv3(this, false, 0, (short)0, this.RawTokens[0], TLzOwnerLocation.elUnknown);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The tag that every output, visit and parse method checks before reading JoinItemTable or
        /// JoinItemJoin.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TJoinTableType JoinItemTableType
        {
            get
            {
                TJoinTableType _result_JoinItemTableType = default(TJoinTableType);
                _result_JoinItemTableType = this.FJoinItemTableType;
                return _result_JoinItemTableType;
            }
            [param: System.Runtime.InteropServices.In]set
            {
                this.SetJoinItemTableType(value
                );
            }
        }

        /// <summary>
        /// Table operand; only read as the operand when the tag is jttTable, though
        /// GetLeftMostTable uses it whenever it is non-null.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public gudusoft.gsqlparser.TLzTable JoinItemTable
        {
            get
            {
                gudusoft.gsqlparser.TLzTable _result_JoinItemTable = default(gudusoft.gsqlparser.TLzTable);
                _result_JoinItemTable = this.FJoinItemTable;
                return _result_JoinItemTable;
            }
            [param: System.Runtime.InteropServices.In]set
            {
                this.SetJoinItemTable(value
                );
            }
        }

        /// <summary>
        /// Nested join operand; used when the tag is jttJoin, and by GetLeftMostTable whenever the
        /// table field is null.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public gudusoft.gsqlparser.TLzJoin JoinItemJoin
        {
            get
            {
                gudusoft.gsqlparser.TLzJoin _result_JoinItemJoin = default(gudusoft.gsqlparser.TLzJoin);
                _result_JoinItemJoin = this.FJoinItemJoin;
                return _result_JoinItemJoin;
            }
            [param: System.Runtime.InteropServices.In]set
            {
                this.SetJoinItemJoin(value
                );
            }
        }

        /// <summary>
        /// Join kind that cls and lengthOfJoinKeyword switch on; the constructor sets sjtNone.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TSelectJoinType JoinType
        {
            get
            {
                TSelectJoinType _result_JoinType = default(TSelectJoinType);
                _result_JoinType = this.FJoinType;
                return _result_JoinType;
            }
            [param: System.Runtime.InteropServices.In]set
            {
                this.SetJoinType(value
                );
            }
        }

        /// <summary>
        /// Qualifier kind; sjqOn and sjqUsing decide which keyword and parenthesis tokens surround
        /// the qualifier.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TSelectJoinQual JoinQualType
        {
            get
            {
                TSelectJoinQual _result_JoinQualType = default(TSelectJoinQual);
                _result_JoinQualType = this.FJoinQualType;
                return _result_JoinQualType;
            }
            [param: System.Runtime.InteropServices.In]set
            {
                this.SetJoinQualType(value
                );
            }
        }

        /// <summary>
        /// Qualifier expression; when it has an orignode, its raw tokens are read at fixed
        /// positions for the keyword and parentheses.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public gudusoft.gsqlparser.TLzCustomExpression JoinQual
        {
            get
            {
                gudusoft.gsqlparser.TLzCustomExpression _result_JoinQual = default(gudusoft.gsqlparser.TLzCustomExpression);
                _result_JoinQual = this.FJoinQual;
                return _result_JoinQual;
            }
            [param: System.Runtime.InteropServices.In]set
            {
                this.SetJoinQual(value
                );
            }
        }

        /// <summary>
        /// Read-only; computed on every access by GetLeftMostTable, so it follows later changes to
        /// either operand field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public gudusoft.gsqlparser.TLzTable LeftMostTable
        {
            get
            {
                gudusoft.gsqlparser.TLzTable _result_LeftMostTable = default(gudusoft.gsqlparser.TLzTable);
                _result_LeftMostTable = this.GetLeftMostTable();
                return _result_LeftMostTable;
            }
        }

        /// <summary>
        /// -1 until assigned, as set by the constructor.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int ParentId
        {
            get
            {
                int _result_ParentId = default(int);
                _result_ParentId = this.FParentId;
                return _result_ParentId;
            }
            [param: System.Runtime.InteropServices.In]set
            {
                this.SetParentId(value
                );
            }
        }

        /// <summary>
        /// Forces the sqlstatement unit type's static constructor to run before any TLzJoinItem is
        /// used, so its static state exists first.
        /// </summary>
        static TLzJoinItem()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
        }

        /// <summary>
        /// Builds the join keyword text for Self.JoinType. Outer, plain left/right/full and inner
        /// kinds insert the hint token's text and a space before "join": sjtleft with hint text X
        /// gives "left X join". Inner writes "inner " only when hasInner is set, so a bare inner
        /// join is just "join". Cross, natural and the two apply kinds ignore the hint. sjtNone and
        /// any unlisted value give the empty string.
        /// </summary>
        private static string cls([System.Runtime.InteropServices.In]TLzJoinItem Self)
        {
            string _result_cls = default(string);
            _result_cls = "";
            switch (Self.JoinType)
            {
            case TSelectJoinType.sjtCross:
                _result_cls = "cross join";
                break;
            case TSelectJoinType.sjtNatural:
                _result_cls = "natural join";
                break;
            case TSelectJoinType.sjtjoininner:
                if (Self.hasInner)
                {
                    _result_cls = "inner ";
                }
                if ((Self._stJoinHint != null))
                {
                    _result_cls = _result_cls + Self._stJoinHint.AsText + " ";
                }
                _result_cls = _result_cls + "join";
                break;
            case TSelectJoinType.sjtfullouter:
                _result_cls = "full outer ";
                if ((Self._stJoinHint != null))
                {
                    _result_cls = _result_cls + Self._stJoinHint.AsText + " ";
                }
                _result_cls = _result_cls + "join";
                break;
            case TSelectJoinType.sjtrightouter:
                _result_cls = "right outer ";
                if ((Self._stJoinHint != null))
                {
                    _result_cls = _result_cls + Self._stJoinHint.AsText + " ";
                }
                _result_cls = _result_cls + "join";
                break;
            case TSelectJoinType.sjtleftouter:
                _result_cls = "left outer ";
                if ((Self._stJoinHint != null))
                {
                    _result_cls = _result_cls + Self._stJoinHint.AsText + " ";
                }
                _result_cls = _result_cls + "join";
                break;
            case TSelectJoinType.sjtfull:
                _result_cls = "full ";
                if ((Self._stJoinHint != null))
                {
                    _result_cls = _result_cls + Self._stJoinHint.AsText + " ";
                }
                _result_cls = _result_cls + "join";
                break;
            case TSelectJoinType.sjtright:
                _result_cls = "right ";
                if ((Self._stJoinHint != null))
                {
                    _result_cls = _result_cls + Self._stJoinHint.AsText + " ";
                }
                _result_cls = _result_cls + "join";
                break;
            case TSelectJoinType.sjtleft:
                _result_cls = "left ";
                if ((Self._stJoinHint != null))
                {
                    _result_cls = _result_cls + Self._stJoinHint.AsText + " ";
                }
                _result_cls = _result_cls + "join";
                break;
            case TSelectJoinType.sjtCrossApply:
                _result_cls = "cross apply";
                break;
            case TSelectJoinType.sjtOuterApply:
                _result_cls = "outer apply";
                break;
            case TSelectJoinType.sjtNone:
                break;
            }
            return _result_cls;
        }

        /// <summary>
        /// The constructor records TLzJoinItem's type handle and sets FClassParent to
        /// TLz_Node.vp.hww. The static hxd holds the single instance made when vx is first
        /// initialised, which also runs TLzJoinItem's static constructor.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class vx : gudusoft.gsqlparser.TLz_Node.vp
        {
            public vx():base()
            {
                this.FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLzJoinItem).TypeHandle;
                this.FClassParent = gudusoft.gsqlparser.TLz_Node.vp.hww;
            }
            
            public static gudusoft.gsqlparser.TLzJoinItem.vx hxd;
            static vx()
            {
                hxd = new gudusoft.gsqlparser.TLzJoinItem.vx();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLzJoinItem).TypeHandle);
            }
            
            /// <summary>
            /// Creates a new TLzJoinItem with AOwner as its owner and returns it typed as object.
            /// </summary>
            public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
            {
                object _result___n44d8890f883820620ec58307 = default(object);
                _result___n44d8890f883820620ec58307 = new gudusoft.gsqlparser.TLzJoinItem(AOwner);
                return _result___n44d8890f883820620ec58307;
            }
        }

        /// <summary>
        /// Backing fields for the properties above; the setters assign them directly with no checks
        /// across fields.
        /// </summary>
        internal TJoinTableType FJoinItemTableType;
        internal gudusoft.gsqlparser.TLzCustomExpression FJoinQual;
        internal gudusoft.gsqlparser.TLzJoin FJoinItemJoin;
        internal gudusoft.gsqlparser.TLzTable FJoinItemTable;
        internal TSelectJoinQual FJoinQualType;
        internal TSelectJoinType FJoinType;
        internal int FParentId;
        /// <summary>
        /// These four tokens are owned by this node, and their fixed text is set in the
        /// constructor. GetAsText uses them only when the qualifier has no orignode.
        /// </summary>
        public gudusoft.gsqlparser.TSourceToken _stUsing;
        public gudusoft.gsqlparser.TSourceToken _stOn;
        public gudusoft.gsqlparser.TSourceToken _stLparen;
        public gudusoft.gsqlparser.TSourceToken _stRparen;
        public gudusoft.gsqlparser.TSourceToken _stInner;
        /// <summary>
        /// When non-null, its text plus a space goes before "join" in cls and is counted by
        /// lengthOfJoinKeyword.
        /// </summary>
        public gudusoft.gsqlparser.TSourceToken _stJoinHint;
        /// <summary>
        /// Decides whether an sjtjoininner join is written as "inner join" or just "join"; false by
        /// default.
        /// </summary>
        public bool hasInner;
        /// <summary>
        /// Starts with no operand, no qualifier, sjtNone and ParentId -1, and creates the four
        /// fallback tokens with this node as their owner.
        /// </summary>
        public TLzJoinItem(gudusoft.gsqlparser.TLzComponent AOwner):base(AOwner)
        {
            this.Nodetype = TNodeTag.T_JoinItem;
            this.FJoinItemTableType = TJoinTableType.jttNone;
            this.FJoinQual = null;
            this.FJoinItemJoin = null;
            this.FJoinItemTable = null;
            this.FJoinQualType = TSelectJoinQual.sjqNone;
            this.FJoinType = TSelectJoinType.sjtNone;
            this.FParentId = -1;
            this._stUsing = new TSourceToken(this
            );
            this._stOn = new TSourceToken(this
            );
            this._stLparen = new TSourceToken(this
            );
            this._stRparen = new TSourceToken(this
            );
            this._stUsing.AsText = "using";
            this._stOn.AsText = "on";
            this._stLparen.AsText = "(";
            this._stRparen.AsText = ")";
            this._stInner = null;
            this._stJoinHint = null;
            this.hasInner = false;
        }

        /// <summary>
        /// The Disposed_ flag makes repeat calls no-ops, so base.Dispose runs at most once.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Visits in the order GetAsText prints: PreExecute, this node's raw tokens, the operand,
        /// the qualifier's leading source tokens, the qualifier, the USING closing token, then
        /// PostExecute. Nothing is visited when ContinueVisiting is false. Depth is raised for the
        /// whole visit and lowered in the finally block, including when an exception escapes.
        /// </summary>
        public override void Iterate(gudusoft.gsqlparser.TLzVisitorAbs pVisitor)
        {
            int I = default(int);
            int ITO__1 = default(int);
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
                        if (this.JoinItemTableType == TJoinTableType.jttTable)
                        {
                            if ((this.JoinItemTable != null))
                            {
                                {
                                    I = 0;
                                    ITO__1 = this.RawTokens.Count() - 1;
                                    if (ITO__1 >= I) { ITO__1 = ITO__1 + 1; do
                                    {
                                        // Raw tokens are visited only when a matching operand
                                        // exists; an item without one visits no tokens between
                                        // PreExecute and PostExecute.
                                        this.RawTokens[I].Iterate(pVisitor);
                                    I++; } while (I != ITO__1); }
                                }
                                this.JoinItemTable.Iterate(pVisitor);
                            }
                        }
                        else
                        {
                            if (this.JoinItemTableType == TJoinTableType.jttJoin)
                            {
                                if ((this.JoinItemJoin != null))
                                {
                                    {
                                        I = 0;
                                        ITO__1 = this.RawTokens.Count() - 1;
                                        if (ITO__1 >= I) { ITO__1 = ITO__1 + 1; do
                                        {
                                            this.RawTokens[I].Iterate(pVisitor);
                                        I++; } while (I != ITO__1); }
                                    }
                                    this.JoinItemJoin.Iterate(pVisitor);
                                }
                            }
                        }
                        if ((this.JoinQual != null))
                        {
                            if ((this.JoinItemTableType == TJoinTableType.jttTable && this.JoinItemTable != null) || (this.JoinItemTableType == TJoinTableType.jttJoin && this.JoinItemJoin != null))
                            {
                                if (this.JoinQualType == TSelectJoinQual.sjqUsing)
                                {
                                    // Source tokens come straight from orignode here, with no use
                                    // of the fallback tokens.
                                    this.JoinQual.orignode.RawTokens[0].Iterate(pVisitor);
                                    this.JoinQual.orignode.RawTokens[1].Iterate(pVisitor);
                                }
                                if (this.JoinQualType == TSelectJoinQual.sjqOn)
                                {
                                    this.JoinQual.orignode.RawTokens[0].Iterate(pVisitor);
                                }
                                this.JoinQual.Iterate(pVisitor);
                                if (this.JoinQualType == TSelectJoinQual.sjqUsing)
                                {
                                    this.JoinQual.orignode.RawTokens[2].Iterate(pVisitor);
                                }
                            }
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception e)
                    {
                        // Any exception from the visit is replaced by a new Exception whose
                        // message is the class name from TLzComponent.ClassName plus " Iterate";
                        // the caught exception is not attached.
                        Borland.Delphi.Units.System.CurrentException = e;
                        System.Exception E = e;
                        Borland.Delphi.Units.System.CurrentException = null;
                        throw new System.Exception(gudusoft.gsqlparser.TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzJoinItem.vx)
                        + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Parses only a nested join operand, since table operands are skipped, and does so before
        /// the qualifier. The qualifier is then parsed at location eljoinitemcondition, under the
        /// same operand guard as the other methods.
        /// </summary>
        public void DoParse(object pSql)
        {
            if (this.JoinItemTableType == TJoinTableType.jttJoin)
            {
                if ((this.JoinItemJoin != null))
                {
                    this.JoinItemJoin.DoParse(pSql);
                }
            }
            if ((this.JoinQual != null))
            {
                if ((this.JoinItemTableType == TJoinTableType.jttTable && this.JoinItemTable != null) || (this.JoinItemTableType == TJoinTableType.jttJoin && this.JoinItemJoin != null))
                {
                    this.JoinQual.doParse(pSql, TLzOwnerLocation.eljoinitemcondition, true, null);
                }
            }
        }

        /// <summary>
        /// Returns how many characters the text from cls has without building it: the fixed prefix
        /// length, plus hint text length plus one for its space, plus 4 for "join". With
        /// sjtrightouter and hint text X this gives 12 + 2 + 4 = 18, the length of "right outer X
        /// join".
        /// </summary>
        public int lengthOfJoinKeyword()
        {
            int _result_lengthOfJoinKeyword = default(int);
            // 4 is the starting value, and it stays for sjtNone and any JoinType not listed below.
            _result_lengthOfJoinKeyword = 4;
            switch (this.JoinType)
            {
            case TSelectJoinType.sjtCross:
                _result_lengthOfJoinKeyword = 10;
                break;
            case TSelectJoinType.sjtNatural:
                _result_lengthOfJoinKeyword = 12;
                break;
            case TSelectJoinType.sjtjoininner:
                // Inner starts at 0 and adds 6 only for "inner "; a bare join with no hint totals
                // 4, and "inner join" totals 10.
                _result_lengthOfJoinKeyword = 0;
                if (this.hasInner)
                {
                    _result_lengthOfJoinKeyword = 6;
                }
                if ((this._stJoinHint != null))
                {
                    _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + (this._stJoinHint.AsText + " " != null ? (this._stJoinHint.AsText + " ").Length : 0);
                }
                _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + 4;
                break;
            case TSelectJoinType.sjtfullouter:
                _result_lengthOfJoinKeyword = 11;
                if ((this._stJoinHint != null))
                {
                    _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + (this._stJoinHint.AsText + " " != null ? (this._stJoinHint.AsText + " ").Length : 0);
                }
                _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + 4;
                break;
            case TSelectJoinType.sjtrightouter:
                _result_lengthOfJoinKeyword = 12;
                if ((this._stJoinHint != null))
                {
                    _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + (this._stJoinHint.AsText + " " != null ? (this._stJoinHint.AsText + " ").Length : 0);
                }
                _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + 4;
                break;
            case TSelectJoinType.sjtleftouter:
                _result_lengthOfJoinKeyword = 11;
                if ((this._stJoinHint != null))
                {
                    _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + (this._stJoinHint.AsText + " " != null ? (this._stJoinHint.AsText + " ").Length : 0);
                }
                _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + 4;
                break;
            case TSelectJoinType.sjtfull:
                _result_lengthOfJoinKeyword = 5;
                if ((this._stJoinHint != null))
                {
                    _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + (this._stJoinHint.AsText + " " != null ? (this._stJoinHint.AsText + " ").Length : 0);
                }
                _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + 4;
                break;
            case TSelectJoinType.sjtright:
                _result_lengthOfJoinKeyword = 6;
                if ((this._stJoinHint != null))
                {
                    _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + (this._stJoinHint.AsText + " " != null ? (this._stJoinHint.AsText + " ").Length : 0);
                }
                _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + 4;
                break;
            case TSelectJoinType.sjtleft:
                _result_lengthOfJoinKeyword = 5;
                if ((this._stJoinHint != null))
                {
                    _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + (this._stJoinHint.AsText + " " != null ? (this._stJoinHint.AsText + " ").Length : 0);
                }
                _result_lengthOfJoinKeyword = _result_lengthOfJoinKeyword + 4;
                break;
            case TSelectJoinType.sjtCrossApply:
                _result_lengthOfJoinKeyword = 11;
                break;
            case TSelectJoinType.sjtOuterApply:
                _result_lengthOfJoinKeyword = 11;
                break;
            case TSelectJoinType.sjtNone:
                break;
            }
            return _result_lengthOfJoinKeyword;
        }
    }

}
