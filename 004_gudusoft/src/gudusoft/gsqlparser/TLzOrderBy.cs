/*
 * A sort item node that renders itself as plain text, pretty text and XML, and passes visitors and
 * ppv3 calls down to its children. _OrderType picks one of three shapes: a sort expression or
 * subquery followed by direction and nulls words, an order-of table name form, or an input
 * sequence form. When orignode is set, the direction and nulls tokens are read from that
 * TLz_SortGroupBy node, and GetRawNode returns it. Otherwise the node's own _stAsc, _stDesc and
 * _dnNulls tokens are used. The properties route their setters through Set methods that only store
 * the backing fields, and the nested Meta class registers the type and creates instances for an
 * owner.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Delphi.Classes;
using Interop.Delphi.Classes;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using extensionmethod;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser.Nodes;
using gudusoft.gsqlparser.Compiler;
using DelphiSystem = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
        /// <summary>
        /// In case 1, every text and iterate method reads the same parts in the same order: the
        /// sort item, then the direction, then the nulls tokens.
        /// </summary>
        [TUnitName("gudusoft.gsqlparser.sqlstatement")]
        class TLzOrderBy: TLz_Node
        {

            /// <summary>
            /// Expression used when SortItemType is sitExpression; it starts null and must be set
            /// before GetAsXmlText, p3_subnode or Iterate reach that branch, since those
            /// dereference it without a check.
            /// </summary>
            internal TLzCustomExpression FSortExpr = null;
            /// <summary>
            /// Only srtAsc and srtDesc add a direction word; every other value leaves the item
            /// without one.
            /// </summary>
            internal TLzSortType FSortType = TLzSortType.srtNone;
            /// <summary>
            /// Chooses between FSortExpr and FsortSubquery in case 1; sitNone makes GetAsText and
            /// GetAsPrettyText produce an empty string for that case.
            /// </summary>
            internal TLzSortItemType FSortItemType = TLzSortItemType.sitNone;

            /// <summary>
            /// Subquery rendered in place of the expression when SortItemType is sitSubquery.
            /// </summary>
            internal TCustomSqlStatement FsortSubquery = null;

            internal TLzSortNulls FSortNulls = TLzSortNulls.srnNone;

            /// <summary>
            /// Created by the constructor with text asc; GetAsPrettyText and Iterate use it when no
            /// orignode supplies the direction.
            /// </summary>
            public TSourceToken _stAsc = null;

            public TSourceToken _stDesc = null;

            /// <summary>
            /// Nulls clause tokens for items without orignode; every raw token is appended in
            /// order, so a two-token clause adds two words. The constructor creates it empty, so
            /// its count is zero until tokens are added.
            /// </summary>
            public TLz_DummyNode _dnNulls = null;

            /// <summary>
            /// 1 is the sort expression or subquery form, 2 the order-of table form and 3 the input
            /// sequence form; any other value gives an empty text body and makes Iterate visit only
            /// this node.
            /// </summary>
            public int _OrderType = 0;

            /// <summary>
            /// _stOrder and _stof are the keyword tokens of case 2; GetAsPrettyText, GetAsXmlText
            /// and Iterate read them, while GetAsText writes literal words instead.
            /// </summary>
            public TSourceToken _stOrder = null;

            public TSourceToken _stof = null;

            /// <summary>
            /// _stInput and _stSequence are the tokens of case 3; GetAsText writes a literal input
            /// keyword but still reads _stSequence.
            /// </summary>
            public TSourceToken _stInput = null;

            public TSourceToken _stSequence = null;

            /// <summary>
            /// Table name of case 2, and the only case 2 part that p3_subnode forwards to.
            /// </summary>
            public TLz_Attr _ndTablename = null;
            /// <summary>
            /// This setter and the four below only assign their backing field; the matching
            /// properties route their setters through them.
            /// </summary>
            internal void SetSortExpr([In] TLzCustomExpression Value)
            {
                FSortExpr = Value;
            }

            internal void SetSortType([In] TLzSortType Value)
            {
                FSortType = Value;
            }

            internal void SetSortItemType([In] TLzSortItemType Value)
            {
                FSortItemType = Value;
            }

            internal void SetsortSubquery([In] TCustomSqlStatement Value)
            {
                FsortSubquery = Value;
            }

            internal void SetSortNulls([In] TLzSortNulls Value)
            {
                FSortNulls = Value;
            }

            /// <summary>
            /// A non-empty FAsText is returned unchanged, so assigned text replaces everything
            /// built from the fields.
            /// </summary>
            protected internal override string GetAsText()
            {
                string Result = "";
                if ((FAsText ?? "").Length>0)
                {
                    Result = FAsText;
                }
                else
                    switch (_OrderType)
                    {
                        // Example: expression col1, SortType srtDesc, no orignode and a nulls node
                        // with two tokens gives col1, then desc, then both tokens, each joined by
                        // the DmChars character.
                        case 1:
                            if (SortItemType != TLzSortItemType.sitNone)
                            {
                                // The two type tests exclude each other, so at most one sets
                                // Result; a null child leaves Result empty, and the direction and
                                // nulls suffixes are still appended after it.
                                if (SortItemType == TLzSortItemType.sitSubquery && sortSubquery != null)
                                {
                                    Result = sortSubquery.AsText;
                                }
                                if (SortItemType == TLzSortItemType.sitExpression && SortExpr != null)
                                {
                                    Result = SortExpr.AsText;
                                }
                                // With orignode set, the direction and nulls text come from that
                                // node, which the code reads as a TLz_SortGroupBy.
                                if (orignode != null)
                                {
                                    // The direction word is taken from the raw node's useOp token,
                                    // not from the literal asc or desc.
                                    if (SortType == TLzSortType.srtAsc || SortType == TLzSortType.srtDesc)
                                    {
                                        Result = Result +  DelphiSystem.CharToString(lzbasetype.DmChars) + ((orignode as TLz_SortGroupBy).useOp.AsText);
                                    }
                                    // usenulls above zero marks a nulls clause on the raw node,
                                    // and exactly its first two raw tokens are appended; the
                                    // TLz_SortGroupBy constructor default of -9999 fails this
                                    // test.
                                    if ((orignode as TLz_SortGroupBy).usenulls > 0)
                                    {
                                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + ((orignode as TLz_SortGroupBy)._usenulls.RawTokens[0].AsText);
                                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + ((orignode as TLz_SortGroupBy)._usenulls.RawTokens[1].AsText);
                                    }
                                }
                                else
                                {
                                    // Without orignode, the literal words asc and desc are written
                                    // here, not the _stAsc and _stDesc token text that
                                    // GetAsPrettyText uses.
                                    if (SortType == TLzSortType.srtAsc)
                                    {
                                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + "asc";
                                    }
                                    else
                                        if (SortType == TLzSortType.srtDesc)
                                        {
                                            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + "desc";
                                        }
                                    if (_dnNulls.RawTokens.Count() > 0)
                                    {
                                        int iv = 0;
                                        // iv3 is set to the last index and then raised to the
                                        // count, so the do-while covers indexes 0 to count - 1;
                                        // with three tokens, iv2 takes 0, 1 and 2 and the loop
                                        // stops at 3.
                                        int iv3 = _dnNulls.RawTokens.Count() - 1;
                                        int iv2 = iv;
                                        if (iv3 >= iv2)
                                        {
                                            iv3++;
                                            do
                                            {
                                                Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_dnNulls.RawTokens[iv2].AsText);
                                                iv2++;
                                            }
                                            while (iv2 != iv3);
                                        }
                                    }
                                }
                            }
                        break;
                        // Case 2 writes both keywords as literals, so the table name is the only
                        // part read from the tree here.
                        case 2:
                            Result = "order";
                            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + "of";
                            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_ndTablename.AsText);
                        break;
                        // Case 3 writes a literal input keyword followed by the sequence token
                        // text.
                        case 3:
                            Result = "input";
                            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_stSequence.AsText);
                        break;
                    }
                return Result;
            }

            /// <summary>
            /// Unlike GetAsText, FAsText is not consulted here, and every word, including the
            /// direction and the case 2 and 3 keywords, comes from token pretty text.
            /// </summary>
            protected internal override string GetAsPrettyText()
            {
                string Result = "";
                switch (_OrderType)
                {
                    case 1:
                        if (SortItemType != TLzSortItemType.sitNone)
                        {
                            if (SortItemType == TLzSortItemType.sitSubquery && sortSubquery != null)
                            {
                                Result = sortSubquery.AsPrettyText;
                            }
                            if (SortItemType == TLzSortItemType.sitExpression && SortExpr != null)
                            {
                                Result = SortExpr.AsPrettyText;
                            }
                            if (orignode != null)
                            {
                                if (SortType == TLzSortType.srtAsc || SortType == TLzSortType.srtDesc)
                                {
                                    Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + ((orignode as TLz_SortGroupBy).useOp.AsPrettyText);
                                }
                                if ((orignode as TLz_SortGroupBy).usenulls > 0)
                                {
                                    Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + ((orignode as TLz_SortGroupBy)._usenulls.RawTokens[0].AsPrettyText);
                                    Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + ((orignode as TLz_SortGroupBy)._usenulls.RawTokens[1].AsPrettyText);
                                }
                            }
                            else
                            {
                                if (SortType == TLzSortType.srtAsc)
                                {
                                    Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_stAsc.AsPrettyText);
                                }
                                else
                                    if (SortType == TLzSortType.srtDesc)
                                    {
                                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_stDesc.AsPrettyText);
                                    }
                                if (_dnNulls.RawTokens.Count() > 0)
                                {
                                    int iv = 0;
                                    // Same bound handling as in GetAsText: iv2 is raised to the
                                    // count, and iv3 runs from 0 up to it, exclusive.
                                    int iv2 = _dnNulls.RawTokens.Count() - 1;
                                    int iv3 = iv;
                                    if (iv2 >= iv3)
                                    {
                                        iv2++;
                                        do
                                        {
                                            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_dnNulls.RawTokens[iv3].AsPrettyText);
                                            iv3++;
                                        }
                                        while (iv3 != iv2);
                                    }
                                }
                            }
                        }
                    break;
                    case 2:
                        Result = _stOrder.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_stof.AsPrettyText);
                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_ndTablename.AsPrettyText);
                    break;
                    case 3:
                        Result = _stInput.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_stSequence.AsPrettyText);
                    break;
                }
                return Result;
            }

            /// <summary>
            /// Builds an orderbyitem element with the attributes first, then the item content, then
            /// the closing tag.
            /// </summary>
            protected internal override string GetAsXmlText()
            {
                string Result = "";
                string SortOrder = "";
                string SortNull = "";
                // Both attributes are filled only from orignode; without it, both are written as
                // empty strings even when SortType is set.
                if (orignode != null)
                {
                    if (SortType == TLzSortType.srtAsc)
                    {
                        SortOrder = "asc";
                    }
                    if (SortType == TLzSortType.srtDesc)
                    {
                        SortOrder = "desc";
                    }
                    if ((orignode as TLz_SortGroupBy).usenulls > 0)
                    {
                        // Only the second nulls token becomes the sortnull value.
                        SortNull = (orignode as TLz_SortGroupBy)._usenulls.RawTokens[1].AsText;
                    }
                }
                // Example: orignode set, SortType srtDesc and usenulls not above zero give
                // <orderbyitem sortorder="desc" sortnull="">.
                Result = SysUtils.Format("<orderbyitem sortorder=\"%s\" sortnull=\"%s\">", new object[] { SortOrder, SortNull });
                string Content = "";
                switch (_OrderType)
                {
                    case 1:
                        // Case 1 embeds the child's XML, so the child for the chosen type must be
                        // non-null; sitNone leaves the element empty.
                        if (SortItemType == TLzSortItemType.sitExpression)
                        {
                            Content = SortExpr.AsXmlText;
                        }
                        else
                            if (SortItemType == TLzSortItemType.sitSubquery)
                        {
                            Content = sortSubquery.AsXmlText;
                        }
                        break;
                    // Cases 2 and 3 embed plain token text joined by DmChars, not XML.
                    case 2:
                        Content = _stOrder.AsText;
                        Content = Content + DelphiSystem.CharToString(lzbasetype.DmChars) + (_stof.AsText);
                        Content = Content + DelphiSystem.CharToString(lzbasetype.DmChars) + (_ndTablename.AsText);
                        break;
                    case 3:
                        Content = _stInput.AsText;
                        Content = Content + DelphiSystem.CharToString(lzbasetype.DmChars) + (_stSequence.AsText);
                        break;
                }
                // PPAddLinebreak is applied only to the opening tag; the content and the closing
                // tag follow it directly.
                Result = lzbasetype.PPAddLinebreak(Result) + Content + "</orderbyitem>";
                return Result;
            }


            /// <summary>
            /// Returns the TLz_SortGroupBy this item was built from when one is attached, otherwise
            /// this item itself.
            /// </summary>
            protected internal override TLz_Node GetRawNode()
            {
                TLz_Node Result = null;
                if (orignode != null)
                {
                    Result = orignode;
                }
                else
                    Result = this;
                return Result;
            }

            /// <summary>
            /// Passes this node as owner to ppv3 on the child that carries structure; case 3 holds
            /// only tokens and forwards nothing, and so does case 1 with sitNone.
            /// </summary>
            protected internal override void p3_subnode()
            {
                switch (_OrderType)
                {
                    case 1:
                        if (SortItemType == TLzSortItemType.sitExpression)
                        {
                            SortExpr.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
                        }
                        else
                            if (SortItemType == TLzSortItemType.sitSubquery)
                        {
                            sortSubquery.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
                        }
                    break;
                    case 2:
                        _ndTablename.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
                    break;
                }
            }

            /// <summary>
            /// Only the sort item defaults are set here; the case 2 and 3 tokens and the table name
            /// stay null, so those cases need them assigned before rendering or iteration.
            /// </summary>
            public TLzOrderBy(TLzComponent AOwner) : base(AOwner)
            {
                SortType = TLzSortType.srtNone;
                SortExpr = null;
                SortItemType = TLzSortItemType.sitNone;
                FSortNulls = TLzSortNulls.srnNone;
                // The direction tokens and an empty nulls node are created up front, so the
                // no-orignode branches find objects to read even when the parser adds none.
                _stAsc = new TSourceToken(this);
                _stDesc = new TSourceToken(this);
                _dnNulls = new TLz_DummyNode(this);
                _stAsc.AsText = "asc";
                _stDesc.AsText = "desc";
                // New items default to the sort expression or subquery form.
                _OrderType = 1;
            }

            /// <summary>
            /// Depth is raised before PreExecute and lowered in finally, so it stays balanced even
            /// when a child throws. An exception is caught and rethrown as an Iterate error, which
            /// skips PostExecute for this node.
            /// </summary>
            public override void Iterate(TLzVisitorAbs pVisitor)
            {
                if (pVisitor.ContinueVisiting)
                {
                    pVisitor.Depth = pVisitor.Depth + 1;
                    try
                    {
                        pVisitor.PreExecute(this);
                        // Children are visited in the same order the text methods write them: sort
                        // item, direction, then nulls tokens.
                        switch (_OrderType)
                        {
                            case 1:
                                if (SortItemType == TLzSortItemType.sitExpression)
                                {
                                    SortExpr.Iterate(pVisitor);
                                }
                                else
                                    if (SortItemType == TLzSortItemType.sitSubquery)
                                    {
                                        sortSubquery.Iterate(pVisitor);
                                    }
                                // With orignode set, the direction and nulls tokens are visited on
                                // that raw node instead of this item's own tokens.
                                if (orignode != null)
                                {
                                    if (SortType == TLzSortType.srtAsc || SortType == TLzSortType.srtDesc)
                                    {
                                        (orignode as TLz_SortGroupBy).useOp.Iterate(pVisitor);
                                    }
                                    if ((orignode as TLz_SortGroupBy).usenulls > 0)
                                    {
                                        (orignode as TLz_SortGroupBy)._usenulls.RawTokens[0].Iterate(pVisitor);
                                        (orignode as TLz_SortGroupBy)._usenulls.RawTokens[1].Iterate(pVisitor);
                                    }
                                }
                                else
                                {
                                    if (SortType == TLzSortType.srtAsc)
                                    {
                                        _stAsc.Iterate(pVisitor);
                                    }
                                    else
                                        if (SortType == TLzSortType.srtDesc)
                                        {
                                            _stDesc.Iterate(pVisitor);
                                        }
                                    // lastIndex is -1 for an empty nulls node, so the loop does
                                    // not run.
                                    int lastIndex = _dnNulls.RawTokens.Count() - 1;
                                    for (int index = 0; index <= lastIndex; index++)
                                    {
                                        _dnNulls.RawTokens[index].Iterate(pVisitor);
                                    }
                                }
                            break;
                            case 2:
                                _stOrder.Iterate(pVisitor);
                                _stof.Iterate(pVisitor);
                                _ndTablename.Iterate(pVisitor);
                            break;
                            case 3:
                                _stInput.Iterate(pVisitor);
                                _stSequence.Iterate(pVisitor);
                            break;
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception ex)
                    {
                        DelphiSystem.CurrentException = ex;
                        // The rethrown exception's message is the class name followed by "
                        // Iterate"; ex is held in CurrentException only until the next line clears
                        // it.
                        Exception _ = new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as Meta) + " Iterate");
                        DelphiSystem.CurrentException = null;
                        throw _;
                    }
                    finally
                    {
                        pVisitor.Depth = pVisitor.Depth - 1;
                    }
                }
            }

            [System.ComponentModel.Browsable(true)]
            public TLzSortType SortType
            {
                get
                {
                    TLzSortType Result = FSortType;
                    return Result;
                }
                [param: In]
                set
                {
                    SetSortType(value);
                }
            }

            [System.ComponentModel.Browsable(true)]
            public TLzCustomExpression SortExpr
            {
                get
                {
                    TLzCustomExpression Result = FSortExpr;
                    return Result;
                }
                [param: In]
                set
                {
                    SetSortExpr(value);
                }
            }
            [System.ComponentModel.Browsable(true)]
            public TLzSortItemType SortItemType
            {
                get
                {
                    TLzSortItemType Result = FSortItemType;
                    return Result;
                }
                [param: In]
                set
                {
                    SetSortItemType(value);
                }
            }
            [System.ComponentModel.Browsable(true)]
            public TCustomSqlStatement sortSubquery
            {
                get
                {
                    TCustomSqlStatement Result = FsortSubquery;
                    return Result;
                }
                [param: In]
                set
                {
                    SetsortSubquery(value);
                }
            }
            [System.ComponentModel.Browsable(true)]
            public TLzSortNulls SortNulls
            {
                get
                {
                    TLzSortNulls Result = FSortNulls;
                    return Result;
                }
                [param: In]
                set
                {
                    SetSortNulls(value);
                }
            }

            /// <summary>
            /// Metaclass for TLzOrderBy: it records the type handle and the parent metaclass, and
            /// its factory override creates a new TLzOrderBy for the given owner.
            /// </summary>
            [ComVisible(false)]
            [CLSCompliant(false)]
            public class Meta: TLz_Node.vp
            {
                /// <summary>
                /// Shared instance, created when the Meta type is initialized.
                /// </summary>
                public static Meta Instance = new Meta();
                public Meta():base()
                {
                    FInstanceTypeHandle = typeof(TLzOrderBy).TypeHandle;
                    FClassParent = TLz_Node.vp.hww;
                }
                public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
                {
                    Object Result = new TLzOrderBy(AOwner);
                    return Result;
                }
            }
        }
}
