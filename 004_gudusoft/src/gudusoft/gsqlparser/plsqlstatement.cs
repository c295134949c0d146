/*
 * Holds the parse-tree nodes for a PL/SQL CREATE TYPE statement and for one attribute
 * name/datatype pair of its attribute list, and turns them back into SQL text. A grammar action
 * fills the statement node through setElement, and DoParseStatement then parses each nested
 * subprogram with the statement as context. GetAsText rebuilds the text with single separators,
 * while GetAsPrettyText and the p3_ hooks lay it out over several lines using the shared
 * lzbasetype.gFmtOpt options. Iterate walks the same tokens and children for a visitor in text
 * order. Each Meta class keeps a singleton Instance whose Create builds a fresh node.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using gudusoft.gsqlparser.Units;
    using Borland.Delphi;
    using Borland.Delphi.Units;

    /// <summary>
    /// Node for a CREATE [OR REPLACE] TYPE statement whose fields keep the individual keyword
    /// tokens and child lists so the statement can be re-emitted or visited token by token. A null
    /// field means that optional part was absent. Text output, layout and iteration all branch on
    /// these nulls in the same way.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.plsqlstatement")]
    internal class TLzPlsql_CreateType : TLzPlsql_Stmt
    {
        /// <summary>
        /// _ndCreateOrReplace, _stType and _ndTypename are read without null checks by GetAsText,
        /// GetAsPrettyText and Iterate, so they must be set before any of those run.
        /// </summary>
        public TLz_Node _ndCreateOrReplace;
        public TSourceToken _stType;
        public TLz_Attr _ndTypename;
        public TLz_Attr _ndSuperTypename;
        /// <summary>
        /// _stOid/_stObjectIdentifier and _stAuthid/_stCurrent_User are each filled as a pair from
        /// the two tokens of a dummy node. Output tests only the first token of each pair, so the
        /// second must be present whenever the first is.
        /// </summary>
        public TSourceToken _stOid;
        public TSourceToken _stObjectIdentifier;
        public TSourceToken _stAuthid;
        public TSourceToken _stCurrent_User;
        public TSourceToken _stComma;
        public TSourceToken _stIsAs;
        /// <summary>
        /// _stObject and _stUnder pick the form of the type. When _stObject is set, the UNDER
        /// branch is skipped in both output and visiting, even if _stUnder is also set.
        /// </summary>
        public TSourceToken _stObject;
        public TSourceToken _stUnder;
        /// <summary>
        /// _stLparen, _lstType_attributes and _stRparen are used whenever _stObject or
        /// _ndSuperTypename is non-null. _lstElement_Specs, and the _stComma that precedes it, are
        /// optional inside the parentheses.
        /// </summary>
        public TSourceToken _stLparen;
        public TSourceToken _stRparen;
        public TLz_Node _ndFinal_clause;
        public TLz_Node _ndInstantiable_clause;
        public TLz_List _lstType_attributes;
        public TLz_List _lstElement_Specs;
        /// <summary>
        /// _stBody, _lstSubprograms and _stEnd are not assigned by setElement. When _lstSubprograms
        /// is non-null, _stEnd is read without a check and emitted after the subprogram block.
        /// </summary>
        public TSourceToken _stBody;
        public TSourceToken _stEnd;
        public TLz_List _lstSubprograms;

        /// <summary>
        /// Forces the static constructor of plsqlstatement to run before this class is first used.
        /// </summary>
        static TLzPlsql_CreateType()
        {
            RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Builds the text in one pass, putting one DmChars character before each part that is
        /// present. The order is CREATE/OR REPLACE, TYPE, BODY, name, OID pair, AUTHID pair, IS/AS,
        /// OBJECT or UNDER plus supertype, the parenthesized lists, the subprograms with END,
        /// FINAL, INSTANTIABLE and the semicolon.
        /// </summary>
        protected internal override string GetAsText()
        {
            string str2;
            string str = _ndCreateOrReplace.AsText +
                         System.CharToString(lzbasetype.DmChars) +
                         _stType.AsText;
            if (_stBody != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stBody.AsText;
            }
            str = str + System.CharToString(lzbasetype.DmChars) +
                  _ndTypename.AsText;
            // The OID clause is written as two tokens, the OID token followed by the object
            // identifier. The AUTHID clause below has the same two-token shape.
            if (_stOid != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stOid.AsText;
                str = str + System.CharToString(lzbasetype.DmChars) +

                      _stObjectIdentifier.AsText;
            }
            if (_stAuthid != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stAuthid.AsText;
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stCurrent_User.AsText;
            }
            if (_stIsAs != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stIsAs.AsText;
            }
            if (_stObject != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stObject.AsText;
            }
            else if (_stUnder != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +

                      _stUnder.AsText;
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _ndSuperTypename.AsText;
            }
            // The parenthesized list is written when the type is OBJECT or a supertype node
            // exists. The test uses _ndSuperTypename, not _stUnder.
            if ((_stObject != null) || (_ndSuperTypename != null))
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stLparen.AsText;
                str2 = "";
                int num = 0;
                // Counted loop over indices 0..Count-1: the bound is raised to Count and the
                // do-while stops when the index reaches it. For an empty list Count-1 is -1, the
                // guard fails and nothing is appended. With 3 attributes the indices run 0, 1, 2,
                // and a comma plus PPAddLinebreak follows items 0 and 1 only.
                int num3 = _lstType_attributes.Count() - 1;
                int num2 = num;
                if (num3 >= num2)
                {
                    num3++;
                    do
                    {
                        // Each item is cast with as, so every entry must be a
                        // TLzPlsql_AttributeDatatype for AsText to be reachable.
                        str2 = str2 +
                               (_lstType_attributes[num2] as TLzPlsql_AttributeDatatype).AsText;
                        if (num2 != (_lstType_attributes.Count() - 1))
                        {
                            str2 = lzbasetype.PPAddLinebreak(str2 + ",");
                        }
                        num2++;
                    } while (num2 != num3);
                }
                // The joined attribute text goes through AdjustPos with the pretty-print length of
                // everything built so far. This places the list relative to the current end of str
                // instead of at column zero.
                str = str + lzbasetype.AdjustPos(str2, lzbasetype.GetPPLength(str));
                // Element specs follow the attributes after the stored _stComma token, which joins
                // the two lists. The specs are then comma-joined the same way and adjusted against
                // the new length of str.
                if (_lstElement_Specs != null)
                {
                    str = lzbasetype.PPAddLinebreak(str +
                                                    _stComma.AsText);
                    str2 = "";
                    int num4 = 0;
                    int num6 = _lstElement_Specs.Count() - 1;
                    int num5 = num4;
                    if (num6 >= num5)
                    {
                        num6++;
                        do
                        {
                            str2 = str2 +
                                   (_lstElement_Specs[num5] as TLzPlsql_ElementSpec).AsText;
                            if (num5 != (_lstElement_Specs.Count() - 1))
                            {
                                str2 = lzbasetype.PPAddLinebreak(str2 + ",");
                            }
                            num5++;
                        } while (num5 != num6);
                    }
                    str = str + lzbasetype.AdjustPos(str2, lzbasetype.GetPPLength(str));
                }
                // The closing parenthesis is appended directly, with no separator in front.
                str = str + _stRparen.AsText;
            }
            // Subprograms are joined without commas. The block starts after PPAddLinebreak with
            // IndentLen DmChars characters, AdjustPos shifts it by that same IndentLen, and END
            // follows after another PPAddLinebreak.
            if (_lstSubprograms != null)
            {
                str2 = "";
                int num7 = 0;
                int num9 = _lstSubprograms.Count() - 1;
                int num8 = num7;
                if (num9 >= num8)
                {
                    num9++;
                    do
                    {
                        str2 = str2 +
                               (_lstSubprograms[num8] as TLzPlsql_SubProgram).AsText;
                        if (num8 != (_lstSubprograms.Count() - 1))
                        {
                            str2 = lzbasetype.PPAddLinebreak(str2);
                        }
                        num8++;
                    } while (num8 != num9);
                }
                str = lzbasetype.PPAddLinebreak(str) +
                      System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) +
                      lzbasetype.AdjustPos(str2, lzbasetype.gFmtOpt.IndentLen);
                str = lzbasetype.PPAddLinebreak(str) +
                      _stEnd.AsText;
            }
            // FINAL and INSTANTIABLE are dummy nodes with a required token1 and an optional
            // token2. Each token present is printed with a leading separator.
            if (_ndFinal_clause != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      (_ndFinal_clause as TLz_DummyNode).token1.AsText;
                if ((_ndFinal_clause as TLz_DummyNode).token2 != null)
                {
                    str = str + System.CharToString(lzbasetype.DmChars) +
                          (_ndFinal_clause as TLz_DummyNode).token2.AsText;
                }
            }
            if (_ndInstantiable_clause != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      (_ndInstantiable_clause as TLz_DummyNode).token1.AsText;
                if ((_ndInstantiable_clause as TLz_DummyNode).token2 != null)
                {
                    str = str + System.CharToString(lzbasetype.DmChars) +
                          (_ndInstantiable_clause as TLz_DummyNode).token2.AsText;
                }
            }
            // _semicolon comes from the base statement and is appended with no separator, so it
            // sits directly after the last token.
            if (_semicolon != null)
            {
                str = str +
                      _semicolon.AsText;
            }
            return str;
        }

        /// <summary>
        /// Adds no clearing of its own and returns the base result.
        /// </summary>
        protected internal override int DoClear()
        {
            return base.DoClear();
        }

        /// <summary>
        /// Keeps the same part order and null tests as GetAsText, but uses AsPrettyText and lays
        /// out the parentheses differently. Each parenthesis starts a new line indented by
        /// IndentLen. The attributes and element specs are built into one string and aligned with a
        /// single AdjustPos call.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string str2;
            string str = _ndCreateOrReplace.AsPrettyText +
                         System.CharToString(lzbasetype.DmChars) +
                         _stType.AsPrettyText;
            if (_stBody != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stBody.AsPrettyText;
            }
            str = str + System.CharToString(lzbasetype.DmChars) +
                  _ndTypename.AsPrettyText;
            if (_stOid != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stOid.AsPrettyText;
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stObjectIdentifier.AsPrettyText;
            }
            if (_stAuthid != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stAuthid.AsPrettyText;
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stCurrent_User.AsPrettyText;
            }
            if (_stIsAs != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stIsAs.AsPrettyText;
            }
            if (_stObject != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stObject.AsPrettyText;
            }
            else if (_stUnder != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _stUnder.AsPrettyText;
                str = str + System.CharToString(lzbasetype.DmChars) +
                      _ndSuperTypename.AsPrettyText;
            }
            if ((_stObject != null) || (_ndSuperTypename != null))
            {
                // The opening parenthesis moves to its own line, indented by IndentLen DmChars
                // characters.
                str = lzbasetype.PPAddLinebreak(str) +
                      System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) +
                      _stLparen.AsPrettyText;
                str2 = "";
                int num = 0;
                int num3 = _lstType_attributes.Count() - 1;
                int num2 = num;
                if (num3 >= num2)
                {
                    num3++;
                    do
                    {
                        str2 = str2 +
                               (_lstType_attributes[num2] as TLzPlsql_AttributeDatatype).AsPrettyText;
                        if (num2 != (_lstType_attributes.Count() - 1))
                        {
                            str2 = lzbasetype.PPAddLinebreak(str2 + ",");
                        }
                        num2++;
                    } while (num2 != num3);
                }
                // Here the comma and the specs go into str2 rather than str. Attributes and specs
                // therefore form one block that is aligned once against the length of str after
                // the opening parenthesis.
                if (_lstElement_Specs != null)
                {
                    str2 = lzbasetype.PPAddLinebreak(str2 +
                                                     _stComma.AsPrettyText);
                    // str3 collects only the specs, so the comma-and-break logic compares against
                    // the spec count and not the attribute count.
                    string str3 = "";
                    int num4 = 0;
                    int num6 = _lstElement_Specs.Count() - 1;
                    int num5 = num4;
                    if (num6 >= num5)
                    {
                        num6++;
                        do
                        {
                            str3 = str3 +
                                   (_lstElement_Specs[num5] as TLzPlsql_ElementSpec).AsPrettyText;
                            if (num5 != (_lstElement_Specs.Count() - 1))
                            {
                                str3 = lzbasetype.PPAddLinebreak(str3 + ",");
                            }
                            num5++;
                        } while (num5 != num6);
                    }
                    str2 = str2 + str3;
                }
                // Whatever str2 holds at this point, attributes alone or attributes plus specs, is
                // positioned against the pretty length of str.
                str = str + lzbasetype.AdjustPos(str2, lzbasetype.GetPPLength(str));
                // The closing parenthesis gets its own indented line, matching the opening one.
                str = lzbasetype.PPAddLinebreak(str) +
                      System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) +
                      _stRparen.AsPrettyText;
            }
            // The subprogram block and END use the same layout as in GetAsText, built from
            // AsPrettyText.
            if (_lstSubprograms != null)
            {
                str2 = "";
                int num7 = 0;
                int num9 = _lstSubprograms.Count() - 1;
                int num8 = num7;
                if (num9 >= num8)
                {
                    num9++;
                    do
                    {
                        str2 = str2 +
                               (_lstSubprograms[num8] as TLzPlsql_SubProgram).AsPrettyText;
                        if (num8 != (_lstSubprograms.Count() - 1))
                        {
                            str2 = lzbasetype.PPAddLinebreak(str2);
                        }
                        num8++;
                    } while (num8 != num9);
                }
                str = lzbasetype.PPAddLinebreak(str) +
                      System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) +
                      lzbasetype.AdjustPos(str2, lzbasetype.gFmtOpt.IndentLen);
                str = lzbasetype.PPAddLinebreak(str) +
                      _stEnd.AsPrettyText;
            }
            if (_ndFinal_clause != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      (_ndFinal_clause as TLz_DummyNode).token1.AsPrettyText;
                if ((_ndFinal_clause as TLz_DummyNode).token2 != null)
                {
                    str = str + System.CharToString(lzbasetype.DmChars) +
                          (_ndFinal_clause as TLz_DummyNode).token2.AsPrettyText;
                }
            }
            if (_ndInstantiable_clause != null)
            {
                str = str + System.CharToString(lzbasetype.DmChars) +
                      (_ndInstantiable_clause as TLz_DummyNode).token1.AsPrettyText;
                if ((_ndInstantiable_clause as TLz_DummyNode).token2 != null)
                {
                    str = str + System.CharToString(lzbasetype.DmChars) +
                          (_ndInstantiable_clause as TLz_DummyNode).token2.AsPrettyText;
                }
            }
            if (_semicolon != null)
            {
                str = str +
                      _semicolon.AsPrettyText;
            }
            return str;
        }

        /// <summary>
        /// Third layout pass over the children. Each attribute and element spec receives ppv3 with
        /// this node as owner, then the first item's StartToken and the last item's EndToken go to
        /// p3_adjustOffsetWithStartEndToken with IndentLen to offset the whole list. The second
        /// ppv3 argument is false for attributes and true for specs and subprograms.
        /// </summary>
        protected internal override void p3_subnode()
        {
            int num;
            int num3;
            if ((_stObject != null) || (_ndSuperTypename != null))
            {
                int num4 = 0;
                int num6 = _lstType_attributes.Count() - 1;
                int num5 = num4;
                if (num6 >= num5)
                {
                    num6++;
                    do
                    {
                        (_lstType_attributes[num5] as TLzPlsql_AttributeDatatype).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
                        num5++;
                    } while (num5 != num6);
                }
                // Reads items 0 and Count-1 directly, so _lstType_attributes must be non-empty
                // whenever this branch is taken.
                p3_adjustOffsetWithStartEndToken((_lstType_attributes[0] as TLzPlsql_AttributeDatatype).StartToken, (_lstType_attributes[_lstType_attributes.Count() - 1] as TLzPlsql_AttributeDatatype).EndToken, true, lzbasetype.gFmtOpt.IndentLen, 0, true);
                if (_lstElement_Specs != null)
                {
                    num = 0;
                    num3 = _lstElement_Specs.Count() - 1;
                    int num2 = num;
                    if (num3 >= num2)
                    {
                        num3++;
                        do
                        {
                            (_lstElement_Specs[num2] as TLzPlsql_ElementSpec).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
                            num2++;
                        } while (num2 != num3);
                    }
                    p3_adjustOffsetWithStartEndToken((_lstElement_Specs[0] as TLzPlsql_ElementSpec).StartToken, (_lstElement_Specs[_lstElement_Specs.Count() - 1] as TLzPlsql_ElementSpec).EndToken, true, lzbasetype.gFmtOpt.IndentLen, 0, true);
                }
            }
            // Subprograms receive IndentLen as an argument to ppv3 rather than a separate offset
            // call.
            if (_lstSubprograms != null)
            {
                num = 0;
                num3 = _lstSubprograms.Count() - 1;
                int num7 = num;
                if (num3 >= num7)
                {
                    num3++;
                    do
                    {
                        (_lstSubprograms[num7] as TLzPlsql_SubProgram).ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
                        num7++;
                    } while (num7 != num3);
                }
            }
        }

        /// <summary>
        /// Sets line-break options. Separators in the attribute list follow the create-table
        /// field-list style and comma option. END, the first FINAL token and the first INSTANTIABLE
        /// token each get pp_linebreakbefore = 1.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            TAlignStyle eAlignStyle = lzbasetype.gFmtOpt.Createtable_Fieldlist_Style;
            TLinefeedsCommaOption elCommaOption = lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option;
            if ((_stObject != null) || (_ndSuperTypename != null))
            {
                int num = 0;
                int num3 = _lstType_attributes.Count() - 1;
                int num2 = num;
                if (num3 >= num2)
                {
                    num3++;
                    do
                    {
                        // The comma before item i+1 is reached through that item's TokenBefore, so
                        // the last index is skipped. With 3 attributes, p3_formatlfcomma runs for
                        // the tokens before items 1 and 2. Element specs are not formatted here.
                        if (num2 != (_lstType_attributes.Count() - 1))
                        {
                            p3_formatlfcomma((_lstType_attributes[num2 + 1] as TLzPlsql_AttributeDatatype).TokenBefore, eAlignStyle, elCommaOption, 0);
                        }
                        num2++;
                    } while (num2 != num3);
                }
            }
            if (_lstSubprograms != null)
            {
                _stEnd.pp_linebreakbefore = 1;
            }
            if (_ndFinal_clause != null)
            {
                (_ndFinal_clause as TLz_DummyNode).token1.pp_linebreakbefore = 1;
            }
            if (_ndInstantiable_clause != null)
            {
                (_ndInstantiable_clause as TLz_DummyNode).token1.pp_linebreakbefore = 1;
            }
        }

        /// <summary>
        /// Sets the node tag and statement kind so callers can identify the node from those values.
        /// The vendor defaults to DbVGeneric.
        /// </summary>
        public TLzPlsql_CreateType([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            Nodetype = TNodeTag.T_Plsql_CreateType;
            SqlStatementType = TSqlStatementType.sstplsql_createtype;
        }

        /// <summary>
        /// Disposed_ keeps the base disposal from running twice.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Parses through the base statement first, then calls DoParseStatement on each subprogram
        /// with this statement as context. The return value is the base result, so subprogram
        /// results do not change it.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int num = base.DoParseStatement(pSql);
            if (_lstSubprograms != null)
            {
                int num2 = 0;
                int num4 = _lstSubprograms.Count() - 1;
                int num3 = num2;
                if (num4 >= num3)
                {
                    num4++;
                    do
                    {
                        (_lstSubprograms[num3] as TLzPlsql_SubProgram).DoParseStatement(this);
                        num3++;
                    } while (num3 != num4);
                }
            }
            return num;
        }

        /// <summary>
        /// Visits this node between PreExecute and PostExecute, and only while the visitor's
        /// ContinueVisiting is true. Depth is raised for the walk and restored in finally. Any
        /// exception is replaced by a new one whose message is the class name plus " Iterate", so
        /// the inner exception is not carried along.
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
                        _ndCreateOrReplace.Iterate(pVisitor);
                        _stType.Iterate(pVisitor);
                        if (_stBody != null)
                        {
                            _stBody.Iterate(pVisitor);
                        }
                        _ndTypename.Iterate(pVisitor);
                        if (_stOid != null)
                        {
                            _stOid.Iterate(pVisitor);
                            _stObjectIdentifier.Iterate(pVisitor);
                        }
                        if (_stAuthid != null)
                        {
                            _stAuthid.Iterate(pVisitor);
                            _stCurrent_User.Iterate(pVisitor);
                        }
                        if (_stIsAs != null)
                        {
                            _stIsAs.Iterate(pVisitor);
                        }
                        if (_stObject != null)
                        {
                            _stObject.Iterate(pVisitor);
                        }
                        else if (_stUnder != null)
                        {
                            _stUnder.Iterate(pVisitor);
                            _ndSuperTypename.Iterate(pVisitor);
                        }
                        int num;
                        int num3;
                        if ((_stObject != null) || (_ndSuperTypename != null))
                        {
                            _stLparen.Iterate(pVisitor);
                            int num5 = 0;
                            num = _lstType_attributes.Count() - 1;
                            int num4 = num5;
                            if (num >= num4)
                            {
                                num++;
                                do
                                {
                                    (_lstType_attributes[num4] as TLzPlsql_AttributeDatatype).Iterate(pVisitor);
                                    // Commas between list items are visited through the next
                                    // item's TokenBefore, so each separator is seen between its
                                    // two neighbours, as in the text.
                                    if (num4 != (_lstType_attributes.Count() - 1))
                                    {
                                        (_lstType_attributes[num4 + 1] as TLzPlsql_AttributeDatatype).TokenBefore.Iterate(pVisitor);
                                    }
                                    num4++;
                                } while (num4 != num);
                            }
                            if (_lstElement_Specs != null)
                            {
                                _stComma.Iterate(pVisitor);
                                int num6 = 0;
                                num3 = _lstElement_Specs.Count() - 1;
                                int num7 = num6;
                                if (num3 >= num7)
                                {
                                    num3++;
                                    do
                                    {
                                        (_lstElement_Specs[num7] as TLzPlsql_ElementSpec).Iterate(pVisitor);
                                        if (num7 != (_lstElement_Specs.Count() - 1))
                                        {
                                            (_lstElement_Specs[num7 + 1] as TLzPlsql_ElementSpec).TokenBefore.Iterate(pVisitor);
                                        }
                                        num7++;
                                    } while (num7 != num3);
                                }
                            }
                            _stRparen.Iterate(pVisitor);
                        }
                        if (_lstSubprograms != null)
                        {
                            int num2 = 0;
                            num3 = _lstSubprograms.Count() - 1;
                            int num8 = num2;
                            if (num3 >= num8)
                            {
                                num3++;
                                do
                                {
                                    (_lstSubprograms[num8] as TLzPlsql_SubProgram).Iterate(pVisitor);
                                    num8++;
                                } while (num8 != num3);
                            }
                            // END is visited only when subprograms exist, after the last of them.
                            _stEnd.Iterate(pVisitor);
                        }
                        if (_ndFinal_clause != null)
                        {
                            (_ndFinal_clause as TLz_DummyNode).token1.Iterate(pVisitor);
                            if ((_ndFinal_clause as TLz_DummyNode).token2 != null)
                            {
                                (_ndFinal_clause as TLz_DummyNode).token2.Iterate(pVisitor);
                            }
                        }
                        if (_ndInstantiable_clause != null)
                        {
                            (_ndInstantiable_clause as TLz_DummyNode).token1.Iterate(pVisitor);
                            if ((_ndInstantiable_clause as TLz_DummyNode).token2 != null)
                            {
                                (_ndInstantiable_clause as TLz_DummyNode).token2.Iterate(pVisitor);
                            }
                        }
                        if (_semicolon != null)
                        {
                            _semicolon.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception)
                    {
                        System.ExceptObject = exception;
                        Exception exception2 = new Exception(TLzComponent.ClassName(System.GetMetaClass(this) as MetaTLzPlsql_CreateType) + " Iterate");
                        System.ExceptObject = null;
                        throw exception2;
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Fills the node from grammar-action arguments. The optional object-id and invoker-rights
        /// clauses arrive as dummy nodes and are split into their token1/token2. When either
        /// argument is null, the matching token pair keeps its earlier value. All other arguments
        /// are stored as given, nulls included.
        /// </summary>
        public void setElement(TLz_Node p_ndCreateOrReplace, TSourceToken p_stType, TLz_Attr p_ndTypename, TLz_Node p_opt_objectid, TLz_Node p_opt_invoker_rights_clause, TSourceToken p_stIsAs, TSourceToken p_stObject, TSourceToken p_stUnder, TLz_Attr p_ndSuperTypename, TSourceToken p_stLparen, TLz_List p_lstType_attributes, TSourceToken p_stComma, TLz_List p_lstElement_Specs, TSourceToken p_stRparen, TLz_Node p_ndFinal_clause, TLz_Node p_ndInstantiable_clause)
        {
            _ndCreateOrReplace = p_ndCreateOrReplace;
            _stType = p_stType;
            _ndTypename = p_ndTypename;
            if (p_opt_objectid != null)
            {
                _stOid = (p_opt_objectid as TLz_DummyNode).token1;
                _stObjectIdentifier = (p_opt_objectid as TLz_DummyNode).token2;
            }
            if (p_opt_invoker_rights_clause != null)
            {
                _stAuthid = (p_opt_invoker_rights_clause as TLz_DummyNode).token1;
                _stCurrent_User = (p_opt_invoker_rights_clause as TLz_DummyNode).token2;
            }
            _stIsAs = p_stIsAs;
            _stObject = p_stObject;
            _stUnder = p_stUnder;
            _ndSuperTypename = p_ndSuperTypename;
            _stLparen = p_stLparen;
            _lstType_attributes = p_lstType_attributes;
            _stComma = p_stComma;
            _lstElement_Specs = p_lstElement_Specs;
            _stRparen = p_stRparen;
            _ndFinal_clause = p_ndFinal_clause;
            _ndInstantiable_clause = p_ndInstantiable_clause;
        }

        /// <summary>
        /// Class reference for TLzPlsql_CreateType that records the instance type and the parent
        /// meta class. Create builds a new statement for the given vendor.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class MetaTLzPlsql_CreateType : MetaTLzPlsql_Stmt
        {
            public static MetaTLzPlsql_CreateType Instance;

            public MetaTLzPlsql_CreateType()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_CreateType).TypeHandle;
                FClassParent = MetaTLzPlsql_Stmt.Instance;
            }

            /// <summary>
            /// Builds the singleton Instance, then forces the static constructor of the node class.
            /// </summary>
            static MetaTLzPlsql_CreateType()
            {
                Instance = new MetaTLzPlsql_CreateType();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CreateType).TypeHandle);
            }

            public override object Create([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) => 
                new TLzPlsql_CreateType(pDbVendor);
        }
    }

    /// <summary>
    /// One attribute of the type's list: a name token followed by its datatype. Both fields are
    /// read without null checks, and text output joins them with one DmChars character.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.plsqlstatement")]
    internal class TLzPlsql_AttributeDatatype : TLzPlsql_Node
    {
        public TSourceToken _stAttributeName;
        public TLz_TypeName _stAttributeDatatype;

        static TLzPlsql_AttributeDatatype()
        {
            RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
        }

        protected internal override string GetAsText() => 
            (_stAttributeName.AsText + System.CharToString(lzbasetype.DmChars) + _stAttributeDatatype.AsText);

        protected internal override string GetAsPrettyText() => 
            (_stAttributeName.AsPrettyText + System.CharToString(lzbasetype.DmChars) + _stAttributeDatatype.AsPrettyText);

        protected internal override int DoParse(TCustomSqlStatement psql) => 
            base.DoParse(psql);

        protected internal override int DoClear() => 
            base.DoClear();

        /// <summary>
        /// Adds the datatype's start token, not the name token, to upLevelNode's p3_aligntokens
        /// collection, so upLevelNode must be set before this runs.
        /// </summary>
        protected internal override void p3_collectaligntoken()
        {
            upLevelNode.p3_aligntokens.Add(_stAttributeDatatype.StartToken);
        }

        /// <summary>
        /// Tags the node as T_Plsql_AttributeDatatype. The owner is passed on to the base node.
        /// </summary>
        public TLzPlsql_AttributeDatatype(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_Plsql_AttributeDatatype;
        }

        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Uses the same depth and exception handling as the statement's Iterate, visiting the name
        /// token and then the datatype.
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
                        _stAttributeName.Iterate(pVisitor);
                        _stAttributeDatatype.Iterate(pVisitor);
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception)
                    {
                        System.ExceptObject = exception;
                        Exception exception2 = new Exception(TLzComponent.ClassName(System.GetMetaClass(this) as MetaTLzPlsql_AttributeDatatype) + " Iterate");
                        System.ExceptObject = null;
                        throw exception2;
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Class reference for TLzPlsql_AttributeDatatype. Its static constructor fills Instance,
        /// and Create builds a node for the given owner.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTLzPlsql_AttributeDatatype : MetaTLzPlsql_Node
        {
            public static MetaTLzPlsql_AttributeDatatype Instance;

            public MetaTLzPlsql_AttributeDatatype()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_AttributeDatatype).TypeHandle;
                FClassParent = MetaTLzPlsql_Node.Instance;
            }

            static MetaTLzPlsql_AttributeDatatype()
            {
                Instance = new MetaTLzPlsql_AttributeDatatype();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_AttributeDatatype).TypeHandle);
            }

            public override object Create(TLzComponent AOwner) => 
                new TLzPlsql_AttributeDatatype(AOwner);
        }
    }
}
