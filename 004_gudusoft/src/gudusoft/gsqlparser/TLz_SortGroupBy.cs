/*
 * Raw parse node for a sort item, built in one of three shapes chosen by _type: an item node with
 * an optional direction token and nulls tokens, an order-of table name form, or an input sequence
 * form. It renders plain and pretty text, forwards ppv3 and doParse to the item node, and walks
 * its parts for visitors. TLzOrderBy reads useOp, usenulls and _usenulls from it when it is that
 * item's orignode. The constructor leaves node and _usenulls null, so both must be assigned before
 * any method reaches case 1.
 */
using System;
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
using gudusoft.gsqlparser.Nodes.Oracle;
using gudusoft.gsqlparser.Compiler;
using DelphiSystem = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
        /// <summary>
        /// In case 1, a node whose Nodetype is T_SelectStmt is skipped by text output, p3_subnode
        /// and Iterate, so only the direction and nulls tokens are written or visited for it.
        /// </summary>
        [TUnitName("gudusoft.gsqlparser.u_parsenodes")]
        class TLz_SortGroupBy : TLz_Node
        {
            /// <summary>
            /// Direction token; when it is null, no direction is written or visited here.
            /// </summary>
            public TSourceToken useOp = null;

            /// <summary>
            /// TLzOrderBy treats a value above zero as a nulls clause being present, while this
            /// class tests _usenulls.int1 instead.
            /// </summary>
            public int usenulls = 0;

            /// <summary>
            /// Nulls clause whose first two raw tokens are used when int1 is nonzero.
            /// </summary>
            public TLz_DummyNode _usenulls = null;

            /// <summary>
            /// The sort item; it is cast to TLzCustomExpression for plain text, Iterate and
            /// doParse.
            /// </summary>
            public TLz_Node node = null;

            /// <summary>
            /// 1 is the item form, 2 the order-of form and 3 the input sequence form; other values
            /// give empty text and no child visits.
            /// </summary>
            public int _type = 0;

            public TSourceToken _stOrder = null;

            public TSourceToken _stof = null;

            public TSourceToken _stInput = null;

            public TSourceToken _stSequence = null;

            public TLz_Attr _ndTablename = null;
            protected internal override string GetAsText()
            {
                String Result = "";
                switch (_type)
                {
                    case 1:
                        if (node.Nodetype != TNodeTag.T_SelectStmt)
                        {
                            Result = (node as TLzCustomExpression).AsText;
                        }
                        if (useOp != null)
                        {
                            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (useOp.AsText);
                        }
                        // A nonzero int1 selects the nulls clause, and exactly RawTokens[0] and
                        // RawTokens[1] are appended, so the clause needs at least two tokens.
                        if (_usenulls.int1 != 0)
                        {
                            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_usenulls.RawTokens[0].AsText);
                            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_usenulls.RawTokens[1].AsText);
                        }
                    break;
                    case 2:
                        Result = _stOrder.AsText;
                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_stof.AsText);
                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_ndTablename.AsText);
                    break;
                    case 3:
                        // Result is still empty at this point, so the text starts with the input
                        // token.
                        Result = Result + (_stInput.AsText);
                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_stSequence.AsText);
                    break;
                }
                return Result;
            }


            /// <summary>
            /// Same layout as GetAsText, but the node's pretty text is read without the
            /// TLzCustomExpression cast.
            /// </summary>
            protected internal override string GetAsPrettyText()
            {
                String Result = "";
                switch (_type)
                {
                    case 1:
                        if (node.Nodetype != TNodeTag.T_SelectStmt)
                        {
                            Result = node.AsPrettyText;
                        }
                        if (useOp != null)
                        {
                            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (useOp.AsPrettyText);
                        }
                        if (_usenulls.int1 != 0)
                        {
                            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_usenulls.RawTokens[0].AsPrettyText);
                            Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_usenulls.RawTokens[1].AsPrettyText);
                        }
                    break;
                    case 2:
                        Result = _stOrder.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_stof.AsPrettyText);
                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_ndTablename.AsPrettyText);
                    break;
                    case 3:
                        Result = Result + (_stInput.AsPrettyText);
                        Result = Result + DelphiSystem.CharToString(lzbasetype.DmChars) + (_stSequence.AsPrettyText);
                    break;
                }
                return Result;
            }

            /// <summary>
            /// Only case 1 forwards ppv3, passing this node as owner; select statement nodes and
            /// cases 2 and 3 forward nothing.
            /// </summary>
            protected internal override void p3_subnode()
            {
                switch (_type)
                {
                    case 1:
                        if (node.Nodetype != TNodeTag.T_SelectStmt)
                        {
                            node.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
                        }
                    break;
                }
            }

            public TLz_SortGroupBy(TLzComponent AOwner) : base(AOwner)
            {
                Nodetype = TNodeTag.T_SortGroupBy;
                useOp = null;
                node = null;
                // -9999 keeps usenulls from passing TLzOrderBy's above-zero test until a nulls
                // clause is recorded.
                usenulls = -9999;
                _usenulls = null;
                _type = 1;
            }


            /// <summary>
            /// Disposed_ guards base.Dispose, so repeated calls run it only once.
            /// </summary>
            public override void Dispose()
            {
                if (!Disposed_)
                {
                    base.Dispose();
                    Disposed_ = true;
                }
            }

            public override void Iterate(TLzVisitorAbs pVisitor)
            {
                if (pVisitor.ContinueVisiting)
                {
                    pVisitor.Depth = pVisitor.Depth + 1;
                    try
                    {
                        pVisitor.PreExecute(this);
                        // Children are visited in the same order the text methods write them:
                        // item, direction, then nulls tokens.
                        switch (_type)
                        {
                            case 1:
                                if (node.Nodetype != TNodeTag.T_SelectStmt)
                                {
                                    (node as TLzCustomExpression).Iterate(pVisitor);
                                }
                                if (useOp != null)
                                {
                                    useOp.Iterate(pVisitor);
                                }
                                if (_usenulls.int1 != 0)
                                {
                                    _usenulls.RawTokens[0].Iterate(pVisitor);
                                    _usenulls.RawTokens[1].Iterate(pVisitor);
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
                        // The new exception carries only the class name plus " Iterate"; the
                        // finally block still lowers Depth, and PostExecute is skipped.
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

            /// <summary>
            /// Only case 1 parses, passing pLocation and true on to the expression's doParse;
            /// Sender is not passed on, and the other types do nothing.
            /// </summary>
            public void doParse(Object pSql, Object Sender, TLzOwnerLocation pLocation)
            {
                switch (_type)
                {
                    case 1:
                        (node as TLzCustomExpression).doParse(pSql, pLocation, true, null);
                    break;
                }
            }

            [ComVisible(false)]
            [CLSCompliant(false)]
            public class Meta: TLz_Node.vp
            {
                /// <summary>
                /// Shared metaclass instance; the factory override creates a TLz_SortGroupBy for
                /// the given owner.
                /// </summary>
                public static Meta Instance = new Meta();
                public Meta():base()
                {
                    FInstanceTypeHandle = typeof(TLz_SortGroupBy).TypeHandle;
                    FClassParent = TLz_Node.vp.hww;
                }
                public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
                {
                    Object Result = new TLz_SortGroupBy(AOwner);
                    return Result;
                }
            }

        }
}
