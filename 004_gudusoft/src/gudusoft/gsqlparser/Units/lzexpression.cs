/*
 * Turns parsed SQL expression nodes back into text, and folds flat lists of names or expressions
 * into chains of comma expressions. GetLeafAsText and GetNonLeafAsText pick a layout from the
 * operator type of a TLzCustomExpression. They append operand, operator and raw-token text with
 * single spaces, then store the result in the node's FAsText before returning it. GetLeafAsText
 * reads child text through AsText, while GetNonLeafAsText reads the node's lasText and rasText.
 * listtobinaryexpr checks the first list element and hands the list to namelisttobinaryexpr,
 * qualifiednamelisttobinaryexpr or exprlisttobinaryexpr, each of which builds a right-nested tree
 * of Expr_Comma nodes owned by the given component.
 */
using Borland.Delphi.SysUtils;
using System.Numerics;
using System.Collections.Generic;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.ColnEdit;
using Borland.Vcl;
using gudusoft.gsqlparser.gstlog;
using gudusoft.gsqlparser.messages;
using gudusoft.gsqlparser.urls;
using gudusoft.gsqlparser.services;
using gudusoft.gsqlparser.gstlist;
using gudusoft.gsqlparser.gsp_java.util;
namespace gudusoft.gsqlparser.Units
{
	sealed internal class lzexpression
    {
        /// <summary>
        /// Returns an empty string for a null node. For an expression, the built text is written to
        /// FAsText whichever branch runs, even when it stays empty; for any other node nothing is
        /// written. Most branches put a space before each appended piece, so results such as the
        /// default layout's begin with a space.
        /// </summary>
        public static string GetLeafAsText(TLz_Node pcNode)
        {
            
            string vRetval = "";
            if (pcNode != null)
            {
                TLz_List List=default(TLz_List);
                int i=0;
                if (pcNode is TLzCustomExpression)
                {
                    TLzCustomExpression vExpr = (TLzCustomExpression)(pcNode);
                    switch (vExpr.oper)
                    {
                        // Attributes and constants take the left operand's text unchanged.
                        case TLzOpType.Expr_Attr:
                        case TLzOpType.Expr_Const:
                            {
                                vRetval = vExpr.lexpr.AsText;
                                break;
                            }
                        // A function call is written as its left operand, then a dot and the raw
                        // SourceCode of opname when one is set; this branch reads SourceCode where
                        // the others read AsText.
                        case TLzOpType.Expr_FuncCall:
                            {
                                vRetval = vExpr.lexpr.AsText;
                                if (vExpr.opname != null)
                                {
                                    vRetval += "." + vExpr.opname.SourceCode;
                                } // if
                                break;
                            }
                        case TLzOpType.Expr_subquery:
                            {
                                // For a subquery the left operand must be a TSelectSqlStatement,
                                // or the cast fails.
                                vRetval = ((TSelectSqlStatement)(vExpr.lexpr)).AsText;
                                break;
                            }
                        case TLzOpType.Expr_Rollup:
                        case TLzOpType.Expr_Cube:
                            {
                                // The keyword in opname is joined to the left operand's text with
                                // no space between them.
                                vRetval = (vExpr.opname.AsText +vExpr.lexpr.AsText);
                                break;
                            }
                        case TLzOpType.Expr_GroupingSets:
                            {
                                // The two keyword tokens opname and opname2 are separated by a
                                // space and followed directly by the left operand's text.
                                vRetval = vExpr.opname.AsText + " " + vExpr.opname2.AsText + vExpr.lexpr.AsText;
                                break;
                            }
                        case TLzOpType.Expr_func_exprs:
                            {
                                // lexpr holds a TLz_List of TLz_FuncCall items. Each item gets a
                                // leading space, and the separator after it is the next item's
                                // TokenBefore, so items f and g with a comma before g give " f,
                                // g".
                                List = (TLz_List)vExpr.lexpr;
                                for (i = 0; i <= List.Count() - 1; i++)
                                { 
                                    vRetval += " " +
                                      ((TLz_FuncCall)List[i]).AsText;
                                    if (i != List.Count() - 1)
                                    {
                                        vRetval += ((TLz_FuncCall)List[i + 1]).TokenBefore.AsText;
                                    }
                                } // for
                                // With exactly two raw tokens, the right operand is written
                                // between them; otherwise opname and rexpr follow, each only when
                                // not null.
                                if (vExpr.RawTokens.Count() == 2)
                                {
                                    vRetval += " " + vExpr.RawTokens[0].AsText;
                                    vRetval += " " + vExpr.rexpr.AsText;
                                    vRetval += " " + vExpr.RawTokens[1].AsText;
                                }
                                else
                                {
                                    if (vExpr.opname != null)
                                    {
                                        vRetval += " " + vExpr.opname.AsText;
                                    }
                                    if (vExpr.rexpr != null)
                                    {
                                        vRetval += " " + vExpr.rexpr.AsText;
                                    }
                                } // else
                                break;
                            }
                        case TLzOpType.Expr_Plsql_sql_condition:
                            {
                                // Raw tokens are concatenated with no space added between them;
                                // with no raw tokens the result stays empty.
                                for (i = 0; i <= vExpr.RawTokens.Count() - 1; i++)
                                {
                                    if (i == 0)
                                    {
                                        vRetval = vExpr.RawTokens[i].AsText;
                                    } // if
                                    else
                                    {
                                        vRetval += vExpr.RawTokens[i].AsText;
                                    } // else
                                } // for
                                break;
                            }
                        case TLzOpType.Expr_Mssql_timestamp_literal:
                            {
                                // Indexes the first four raw tokens directly, so it relies on at
                                // least four being present; they are joined with single spaces.
                                vRetval = (vExpr.RawTokens[0].AsText + " " + vExpr.RawTokens[1].AsText + " " + vExpr.RawTokens[2].AsText + " " + vExpr.RawTokens[3].AsText);
                                break;
                            }
                        case TLzOpType.Expr_isoftype:
                            {
                                // Output is the left operand, every raw token, then the right
                                // operand, all separated by single spaces; rexpr is read without a
                                // null check.
                                vRetval = vExpr.lexpr.AsText;
                                for (i = 0; i <= vExpr.RawTokens.Count() - 1; i++)
                                {
                                    vRetval += " " + vExpr.RawTokens[i].AsText;
                                } // for
                                vRetval += " " + vExpr.rexpr.AsText;
                                break;
                            }
                        case TLzOpType.Expr_isoftype_list:
                            {
                                // lexpr is a TLz_DummyNode whose token1 and token2 enclose list1.
                                // Each list1 entry is a TLz_DummyNode with an optional token1
                                // before its node1, and entries are separated by the next entry's
                                // TokenBefore.
                                TLz_DummyNode vn = (TLz_DummyNode)vExpr.lexpr;
                                vRetval = vn.token1.AsText;
                                for (i = 0; i <= vn.list1.Count() - 1; i++)
                                {
                                    TLz_DummyNode vdn = (TLz_DummyNode)vn.list1[i];
                                    if (vdn.token1 != null)
                                    {
                                        vRetval += " " + vdn.token1.AsText;
                                    } // if
                                    vRetval += " " + vdn.node1.AsText;
                                    if (i != vn.list1.Count() - 1)
                                    {
                                        vRetval += ((TLz_DummyNode)(vn.list1[i + 1])).TokenBefore.AsText;
                                    } // if
                                } // for
                                vRetval += " " + vn.token2.AsText;
                                break;
                            }
                        // Parenthesis and unsupported expressions leave the result empty, and that
                        // empty text is still written to FAsText; GetNonLeafAsText has its own
                        // branch that wraps the left text in parentheses.
                        case TLzOpType.Expr_Parenthesis:
                            {
                                // do nothing
                                break;
                            }
                        case TLzOpType.Expr_NotSupported:
                            {
                                // do nothing
                                break;
                            }
                        default:
                            {
                                // Default layout: left operand, operator text, an optional
                                // group-compare word, right operand, and for BETWEEN forms the raw
                                // tokens. Each piece starts with a space, so a = b with opname "="
                                // yields " a = b".
                                if (vExpr.lexpr != null)
                                {
                                    vRetval += " " + vExpr.lexpr.AsText;
                                } // if
                                // For these six operators the operator text is every raw token in
                                // order instead of opname.
                                switch (vExpr.oper)
                                {
                                    case TLzOpType.Expr_NotBetween: 
                                    case  TLzOpType.Expr_NotIn:
                                    case TLzOpType.Expr_NotLike:
                                    case  TLzOpType.Expr_Collate: 
                                    case TLzOpType.Expr_AtTimeZone:  
                                    case TLzOpType.Expr_DoubleStar:
                                        {
                                            for (i = 0; i <= vExpr.RawTokens.Count() - 1; i++)
                                            {
                                                vRetval += " " + vExpr.RawTokens[i].AsText;
                                            } // for
                                            break;
                                        } // case
                                    default:
                                        {
                                            if (vExpr.opname != null)
                                            {
                                                vRetval += " " + vExpr.opname.AsText;
                                            } // if
                                            break;
                                        } // default
                                } // case
                                // Only the all, any and some group-compare types add sub_type's
                                // text; any other value adds nothing.
                                switch (vExpr.groupcompareType)
                                { // case
                                    case TLzOPGroupCompareType.expr_groupcompare_all:
                                    case TLzOPGroupCompareType.expr_groupcompare_any:
                                    case TLzOPGroupCompareType.expr_groupcompare_some:
                                        {
                                            vRetval += " " +
                                              vExpr.sub_type.AsText;
                                            break;
                                        } // case
                                } // case
                                if (vExpr.rexpr != null)
                                {
                                    vRetval += " " + vExpr.rexpr.AsText;
                                } // if

                                
                                // For BETWEEN and NOT BETWEEN the raw tokens are also appended
                                // after the right operand.
                                if (vExpr.oper == TLzOpType.Expr_between || vExpr.oper == TLzOpType.Expr_NotBetween)
                                {
                                    for (i = 0; i <= vExpr.RawTokens.Count() - 1; i++)
                                    {
                                        vRetval += " " + vExpr.RawTokens[i].AsText;
                                    }
                                }
                                break;
                            }
                    } // case
                    vExpr.FAsText = vRetval;
                } // if
                else
                {
                    // A non-expression list is joined item by item. Each item's AsText gets a
                    // leading space, and items are separated by the next item's TokenBefore, or by
                    // a comma when that is null; items a and b with a null TokenBefore give " a,
                    // b". Every item must be a TLzCustomExpression.
                    if (pcNode.Nodetype == TNodeTag.T_List)
                    {
                        List = pcNode as TLz_List;
                        for (i = 0; i <= List.Count() - 1; i++)
                        {
                            vRetval += " " + (List[i] as TLzCustomExpression).AsText;
                            if (i != List.Count() - 1)
                            {
                                if ((List[i + 1] as TLzCustomExpression).TokenBefore != null)
                                {
                                    vRetval += (List[i + 1] as TLzCustomExpression).TokenBefore.AsText;
                                }
                                else
                                {
                                    vRetval += ",";
                                }
                            } // if
                        } // for
                    }
                    else
                    {
                        // Any other node supplies its own AsText, and nothing is written to
                        // FAsText.
                        vRetval = pcNode.AsText;
                    } // else
                } // else
            } // if
            return vRetval;
        }
        /// <summary>
        /// Builds the text from the node's lasText and rasText rather than the children's AsText,
        /// and starts without a leading space. A null expression gives an empty string and nothing
        /// is stored. For lasText "a", opname "+" and rasText "b" the result is "a + b".
        /// </summary>
        public static string GetNonLeafAsText(TLzCustomExpression pcExpr)
        {
            string vRetval = "";
            if (pcExpr != null)
            {
                // lasText is read only when lexpr is set; otherwise the text starts empty.
                if (pcExpr.lexpr != null)
                {
                    vRetval = pcExpr.lasText;
                } // if
                switch (pcExpr.oper)
                {
                    // Parentheses wrap only the left text; opname, rexpr and raw tokens are not
                    // written for this type, so lasText "a + b" becomes "(a + b )".
                    case TLzOpType.Expr_Parenthesis: 
                        {
                            vRetval = "(" + vRetval;
                            vRetval = vRetval + " )";
                            break;
                        } // case
                    default: 
                        {
                            // The remaining steps follow the default layout of GetLeafAsText: raw
                            // tokens or opname, the group-compare word, the right text, then the
                            // BETWEEN raw tokens.
                            switch (pcExpr.oper)
                            {
                                case TLzOpType.Expr_NotBetween:
                                case TLzOpType.Expr_NotIn:
                                case TLzOpType.Expr_NotLike:
                                case TLzOpType.Expr_Collate:
                                case TLzOpType.Expr_AtTimeZone:
                                case TLzOpType.Expr_DoubleStar:
                                    {
                                        for (int i = 0; i <= pcExpr.RawTokens.Count() - 1; i++)
                                        {
                                            vRetval += " " + pcExpr.RawTokens[i].AsText;
                                        } // for
                                        break;
                                    }
                                default:
                                    {
                                        if (pcExpr.opname != null)
                                        {
                                            vRetval += " " + pcExpr.opname.AsText;
                                        } // if
                                        break;
                                    }
                            } // case
                            switch (pcExpr.groupcompareType)
                            {
                                case TLzOPGroupCompareType.expr_groupcompare_all:
                                case TLzOPGroupCompareType.expr_groupcompare_any:
                                case TLzOPGroupCompareType.expr_groupcompare_some:
                                    {
                                        vRetval += " " + pcExpr.sub_type.AsText;
                                        break;
                                    }
                            } // case
                            if (pcExpr.rexpr != null)
                            {
                                vRetval += " " + pcExpr.rasText;
                            } // if
                            if (pcExpr.oper == TLzOpType.Expr_between || pcExpr.oper == TLzOpType.Expr_NotBetween)
                            {
                                for (int i = 0; i <= pcExpr.RawTokens.Count() - 1; i++)
                                {
                                    vRetval += " " + pcExpr.RawTokens[i].AsText;
                                }
                            }
                            break;
                        }
                } // case
                pcExpr.FAsText = vRetval;
            } // if
            return vRetval;
        }
        /// <summary>
        /// Folds a list of TSourceToken names into a right-nested chain of Expr_Comma nodes,
        /// creating every node with aowner as its owner; null or empty input returns null. A single
        /// name gives one Expr_Attr node. For names a, b, c the result is Comma(lexpr = attr a,
        /// opname = token before b, rexpr = Comma(lexpr = Expr_Attr(b), opname = token before c,
        /// rexpr = Expr_Attr(c))). The first name is held as a bare TLz_Attr, while each later name
        /// is wrapped in an Expr_Attr expression.
        /// </summary>
        public static TLzCustomExpression namelisttobinaryexpr(TLzComponent aowner,TLz_List namelist)
        {
            TLzCustomExpression Result = null;
            TLzCustomExpression x=default(TLzCustomExpression);
            TLzCustomExpression vlexpr=default(TLzCustomExpression);
            TLz_Attr vattr=default(TLz_Attr);
            int i=0;
            if (namelist!=null)
            {
                if (namelist.Count() > 0)
                {
                    Result = new TLzCustomExpression(aowner);
                    // x tracks the deepest Comma node still waiting for its right operand.
                    x = Result;
                    vattr = new TLz_Attr(aowner);
                    // Each name becomes a TLz_Attr with only relname set; paramNo, attrs and
                    // indirection are cleared.
                    vattr.relname = (TSourceToken)(namelist[0]);
                    vattr.paramNo = null;
                    vattr.attrs = null;
                    vattr.indirection = null;
                    x.lexpr= vattr;
                    x.rexpr = null;
                    if (namelist.Count() == 1)
                    {
                        x.oper = TLzOpType.Expr_Attr;
                    }
                    else
                    {
                        x.oper = TLzOpType.Expr_Comma;
                        // Each Comma node's opname is the separator token before the first name on
                        // its right side.
                        x.opname = ((TSourceToken)(namelist[1])).TokenBefore;
                        for (i = 1; i <= namelist.Count() - 1; i++)
                        {
                            // The last name closes the chain as the right operand of the current
                            // node. Setting opname again here gives the same token that was set
                            // when that node was made.
                            if (i == namelist.Count() - 1)
                            {
                                vattr = new TLz_Attr(aowner);
                                vattr.relname = (TSourceToken)(namelist[i]);
                                vattr.paramNo = null;
                                vattr.attrs = null;
                                vattr.indirection = null;
                                vlexpr = new TLzCustomExpression(aowner);
                                vlexpr.oper = TLzOpType.Expr_Attr;
                                vlexpr.lexpr= vattr;
                                
                                x.rexpr = vlexpr;
                                x.opname = ((TSourceToken)(namelist[i])).TokenBefore;
                            }
                            else
                            {
                                // nested expr:  x.rexpr ;
                                TLzCustomExpression vexpr = new TLzCustomExpression(aowner);
                                vattr = new TLz_Attr(aowner);
                                vattr.relname = (TSourceToken)(namelist[i]);
                                vattr.paramNo = null;
                                vattr.attrs = null;
                                vattr.indirection = null;
                                vlexpr = new TLzCustomExpression(aowner);
                                vlexpr.oper = TLzOpType.Expr_Attr;
                                vlexpr.lexpr= vattr;
                                vexpr.lexpr = vlexpr;
                                vexpr.oper = TLzOpType.Expr_Comma;
                                vexpr.rexpr = null;
                                x.rexpr = vexpr;
                                // Reads the next name's TokenBefore, which exists because this
                                // branch never runs for the last index.
                                vexpr.opname = ((TSourceToken)(namelist[i + 1])).TokenBefore;
                                // Moving x into the new node keeps the chain nested to the right.
                                x = vexpr;
                            } // else
                        } // for
                    } // else
                }
            } // if
            return Result;
        }
        /// <summary>
        /// Builds the same chain as namelisttobinaryexpr, but every element must already be a
        /// TLz_Attr. The list's own TLz_Attr objects are linked into the tree with no new
        /// attributes made, and separators come from each attribute's TokenBefore.
        /// </summary>
        public static TLzCustomExpression qualifiednamelisttobinaryexpr(TLzComponent aowner,TLz_List namelist)
        {
            TLzCustomExpression Result = null;
            TLzCustomExpression x=default(TLzCustomExpression);
            TLzCustomExpression vlexpr=default(TLzCustomExpression);
            TLz_Attr vattr=default(TLz_Attr);
            int i=0;
            if (namelist!=null)
            {
                if (namelist.Count() > 0)
                {
                    Result = new TLzCustomExpression(aowner);
                    x = Result;
                    // The first attribute goes straight into the root's lexpr, while later ones
                    // are wrapped in Expr_Attr nodes.
                    vattr = (TLz_Attr)(namelist[0]);
                    x.lexpr= vattr;
                    x.rexpr = null;
                    if (namelist.Count() == 1)
                    {
                        x.oper = TLzOpType.Expr_Attr;
                    }
                    else
                    {
                        x.oper = TLzOpType.Expr_Comma;
                        x.opname = ((TLz_Attr)(namelist[1])).TokenBefore;
                        for (i = 1; i <= namelist.Count() - 1; i++)
                        {
                            if (i == namelist.Count() - 1)
                            {
                                vattr = (TLz_Attr)(namelist[i]);
                                vlexpr = new TLzCustomExpression(aowner);
                                vlexpr.oper = TLzOpType.Expr_Attr;
                                vlexpr.lexpr= vattr;
                                x.rexpr = vlexpr;
                                x.opname = ((TLz_Attr)(namelist[i])).TokenBefore;
                            }
                            else
                            {
                                // nested expr:  x.rexpr ;
                                TLzCustomExpression vexpr = new TLzCustomExpression(aowner);
                                vattr = (TLz_Attr)(namelist[i]);
                                vlexpr = new TLzCustomExpression(aowner);
                                vlexpr.oper = TLzOpType.Expr_Attr;
                                vlexpr.lexpr= vattr;
                                vexpr.lexpr = vlexpr;
                                vexpr.oper = TLzOpType.Expr_Comma;
                                vexpr.rexpr = null;
                                vexpr.opname = ((TLz_Attr)(namelist[i + 1])).TokenBefore;
                                x.rexpr = vexpr;
                                x = vexpr;
                            } // else
                        } // for
                    } // else
                }
            } // if
            return Result;
        }
        /// <summary>
        /// Chooses a builder from the type of the first element only, testing TSourceToken, then
        /// TLz_Attr, then TLzCustomExpression. Any other first element, or a null or empty list,
        /// returns null. The remaining elements must match the first element's type, or the
        /// builder's casts fail.
        /// </summary>
        public static TLzCustomExpression listtobinaryexpr(TLzComponent aowner,TLz_List plist)
        {
            TLzCustomExpression Result = null;
            if (plist != null)
            {
                if (plist.Count() > 0)
                {
                    if ((plist[0] is TSourceToken))
                    {
                        Result = namelisttobinaryexpr(aowner,plist);
                    }
                    else
                    {
                        if (plist[0] is TLz_Attr)
                        {
                            Result = qualifiednamelisttobinaryexpr(aowner,plist);
                        } // if
                        else
                        {
                            if (plist[0] is TLzCustomExpression)
                            {
                                Result = exprlisttobinaryexpr(aowner,plist);
                            } // if
                        } // else
                    } // else
                }
            } // if
            return Result;
        }
        /// <summary>
        /// Builds the same right-nested Expr_Comma chain, but uses the list's expressions directly
        /// as operands with no Expr_Attr wrapping. A one-element list returns that element itself,
        /// so no node is created and aowner is not used. For x, y, z the result is Comma(x,
        /// Comma(y, z)), with the opnames taken from the TokenBefore of y and of z.
        /// </summary>
        public static TLzCustomExpression exprlisttobinaryexpr(TLzComponent aowner,TLz_List namelist)
        {
            TLzCustomExpression Result = null;
            TLzCustomExpression x=default(TLzCustomExpression);
            int i=0;
            if (namelist!=null)
            {
                if (namelist.Count() > 0)
                {
                    if (namelist.Count() == 1)
                    {
                        Result = ((TLzCustomExpression)(namelist[0]));
                    }
                    else
                    {
                        Result = new TLzCustomExpression(aowner);
                        x = Result;
                        x.lexpr = ((TLzCustomExpression)(namelist[0]));
                        x.rexpr = null;
                        x.oper = TLzOpType.Expr_Comma;
                        x.opname = ((TLzCustomExpression)(namelist[1])).TokenBefore;
                        for (i = 1; i <= namelist.Count() - 1; i++)
                        {
                            if (i == namelist.Count() - 1)
                            {
                                // The last expression becomes the right operand itself, not a
                                // wrapper around it.
                                x.rexpr = (TLzCustomExpression)(namelist[i]);
                                x.opname = ((TLzCustomExpression)(namelist[i])).TokenBefore;
                            }
                            else
                            {
                                // nested expr:  x.rexpr ;
                                TLzCustomExpression vexpr = new TLzCustomExpression(aowner);
                                vexpr.oper = TLzOpType.Expr_Comma;
                                vexpr.lexpr = ((TLzCustomExpression)(namelist[i]));
                                vexpr.opname = ((TLzCustomExpression)(namelist[i + 1])).TokenBefore;
                                vexpr.rexpr = null;
                                x.rexpr = vexpr;
                                x = vexpr;
                            } // else
                        } // for
                    } // else
                }
            } // if
            return Result;
        }
		/// <summary>
		/// Has an empty body.
		/// </summary>
		public static void gss() {
        }
    }
}
