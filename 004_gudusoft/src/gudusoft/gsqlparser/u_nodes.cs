/*
 * Defines four parse-tree node classes for SQL WITH clauses, common table expressions, select
 * targets and constants, plus an enumerator over a TLzValueList. TLzCTE owns a list of
 * TCommonTableExpression items and renders the whole clause by asking each item for its own plain,
 * pretty or XML text and joining the pieces. Visiting walks the same order as rendering, wrapped
 * in a Depth counter on the visitor. TLz_Const picks which raw tokens to print or visit by its
 * valtype tag. Each class carries a nested rb___vtable whose single static Instance records the
 * class's type handle and builds new instances from an owner argument.
 */
using System.Linq;
using System;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
/// <summary>
/// Steps forward through a TLzValueList by position, reading the list's current Count on every
/// MoveNext.
/// </summary>
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_nodes")]
internal class TLzValueEnumerator
{
    /// <summary>
    /// Starts at -1 so the first successful MoveNext lands on position 0; Current is only
    /// meaningful after MoveNext has returned true.
    /// </summary>
    public int lcIndex;
    public TLzValueList lcList;
    /// <summary>
    /// Keeps a reference to the list rather than a snapshot, so items added before the end is
    /// reached are still visited.
    /// </summary>
    public TLzValueEnumerator(TLzValueList pList)
    {
        lcIndex=-1;
        lcList=pList;
    }
    /// <summary>
    /// Indexes the list with lcIndex directly; called before the first MoveNext it asks for
    /// position -1.
    /// </summary>
    public TLzValue GetCurrent()
    {
        TLzValue Result=lcList[lcIndex];
        return Result;
    }
    /// <summary>
    /// Advances only while lcIndex is below Count-1, so an empty list returns false on the first
    /// call and lcIndex stays -1; with Count 2 the calls go -1 to 0 (true), 0 to 1 (true), then
    /// stay at 1 (false).
    /// </summary>
    public bool MoveNext()
    {
        bool Result=lcIndex < lcList.Count()-1;
        if (Result)
        {
            ++lcIndex;
        }
        return Result;
    }
    /// <summary>
    /// Hidden from design-time property browsers; just forwards to GetCurrent.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public TLzValue Current
    {
        get
        {
            TLzValue Result=GetCurrent();
            return Result;
        }
    }
    /// <summary>
    /// Releases this object through TObjectHelper.Free instead of a Dispose method.
    /// </summary>
    public void Free()
    {
        Borland.Delphi.TObjectHelper.Free(this);
    }

    /// <summary>
    /// Class record for TLzValueEnumerator, with one shared Instance and the type handle of the
    /// class it describes.
    /// </summary>
    [System.CLSCompliant(false),System.Runtime.InteropServices.ComVisible(false)]
    public class rb___vtable : Borland.Delphi.TClass
    {
        public static rb___vtable Instance;
        public rb___vtable()
        {
            FInstanceTypeHandle=typeof(TLzValueEnumerator).TypeHandle;
        }
        /// <summary>
        /// Builds the shared Instance once, then forces TLzValueEnumerator's own static constructor
        /// to run so both types are initialised together.
        /// </summary>
        static rb___vtable()
        {
            Instance=new rb___vtable();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzValueEnumerator).TypeHandle);
        }
        /// <summary>
        /// Returns a new enumerator over the given list, typed as object.
        /// </summary>
        public virtual object __n44d8890f883820620ec58307(TLzValueList pList)
        {
            object Result=new TLzValueEnumerator(pList);
            return Result;
        }
    }
}

/// <summary>
/// Node for one common table expression, name [ (column list) ] AS (subquery), rendered as plain,
/// pretty and visited text in that same token order.
/// </summary>
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.selectstatement")]
internal class TCommonTableExpression : TLz_Node
{
    public TLz_Attr ndTablename;
    public TSourceToken stlparen;
    public TSourceToken strparen;
    public TSourceToken stAs;
    public TLz_List lstNamelist;
    public TSelectSqlStatement ndSelect_with_parens;
    /// <summary>
    /// Returns the cached FAsText when it holds anything; otherwise rebuilds the text from the
    /// stored tokens and child nodes without writing it back to the cache.
    /// </summary>
    protected internal override string GetAsText()
    {
        string Result=FAsText;
        if (Result?.Length > 0)
        {
            Result=FAsText;
        }
        else
        {
            Result=ndTablename.AsText;
            // A column list is optional; when lstNamelist is set, stlparen and strparen are read
            // with no null check, so both must be present.
            if (lstNamelist != null)
            {
                Result += stlparen.AsText;
                Result += sqlstatement.NamelistAsPrettyText(lstNamelist, false);
                Result += strparen.AsText;
            }
            // Pieces are joined with the DmChars character, giving name, separator, AS, separator,
            // then the subquery text.
            Result += Borland.Delphi.Units.System.Chr(lzbasetype.DmChars)+stAs.AsText;
            Result += Borland.Delphi.Units.System.Chr(lzbasetype.DmChars)+ndSelect_with_parens.AsText;
        }
        return Result;
    }
    /// <summary>
    /// Builds the pretty form from each part's AsPrettyText and never reads the FAsText cache.
    /// </summary>
    protected internal override string GetAsPrettyText()
    {
        string Result = ndTablename.AsPrettyText;
        if (lstNamelist != null)
        {
            Result += stlparen.AsPrettyText;
            Result += sqlstatement.NamelistAsPrettyText(lstNamelist, false);
            Result += strparen.AsPrettyText;
        }
        // The header up to the column list goes through PPAddLinebreak before AS is appended.
        Result=lzbasetype.PPAddLinebreak(Result)+stAs.AsPrettyText;
        // The subquery text is shifted by the pretty length of everything already built plus one
        // separator, so its later lines are adjusted against the column where the subquery starts.
        Result += Borland.Delphi.Units.System.Chr(lzbasetype.DmChars)+lzbasetype.AdjustPos(ndSelect_with_parens.AsPrettyText, lzbasetype.GetPPLength(Result+Borland.Delphi.Units.System.Chr(lzbasetype.DmChars)));
        return Result;
    }
    /// <summary>
    /// Only the subquery is laid out as a child, with the table name's first token as its reference
    /// token.
    /// </summary>
    protected internal override void p3_subnode()
    {
        ndSelect_with_parens.ppv3(this, false, 0, 0, ndTablename.StartToken, TLzOwnerLocation.elUnknown);
    }
    /// <summary>
    /// The CTE_NewlineBeforeAs format option chooses between a line break before AS and a single
    /// space after the previous token; in both cases one space follows AS.
    /// </summary>
    protected internal override void p3_linebreak()
    {
        if (lzbasetype.gFmtOpt.CTE_NewlineBeforeAs)
        {
            stAs.pp_linebreakbefore = 1;
        }
        else
        {
            stAs.pp_spacebefore_afterprevtoken = 1;
        }
        stAs.pp_spaceafter = 1;
    }
    public TCommonTableExpression(TLzComponent AOwner):base(AOwner)
    {
        ndSelect_with_parens=null;
    }
    /// <summary>
    /// The Disposed_ flag makes a second Dispose call do nothing.
    /// </summary>
    public override void Dispose()
    {
        if (!Disposed_)
        {
            base.Dispose();
            Disposed_=true;
        }
    }
    /// <summary>
    /// Visits nothing, not even PreExecute, when the visitor has stopped; otherwise visits children
    /// in the same order as GetAsText and then calls PostExecute.
    /// </summary>
    public override void Iterate(TLzVisitorAbs pVisitor)
    {
        if (pVisitor.ContinueVisiting)
        {
            // Depth is raised before any visiting and lowered in the finally block, so it returns
            // to its old value even when a child throws.
            ++pVisitor.Depth;
            try
            {
                try
                {
                    pVisitor.PreExecute(this);
                    ndTablename.Iterate(pVisitor);
                    if (lstNamelist != null)
                    {
                        stlparen.Iterate(pVisitor);
                        sqlstatement.VisitNamelist(lstNamelist, pVisitor);
                        strparen.Iterate(pVisitor);
                    }
                    stAs.Iterate(pVisitor);
                    ndSelect_with_parens.Iterate(pVisitor);
                    pVisitor.PostExecute(this);
                }
                catch (Exception Exception1)
                {
                    // Any exception from visiting is replaced by a new one whose message is this
                    // node's class name followed by " Iterate", with ExceptObject set around the
                    // handling and cleared before the rethrow.
                    Borland.Delphi.Units.System.ExceptObject = Exception1;
                    var e = Exception1;
                    Exception e1 = new Exception(TLzComponent.ClassName(Borland.Delphi.TObjectHelper.ClassType(this) as rb___vtable) + " Iterate");
                    Borland.Delphi.Units.System.ExceptObject = null;
                    throw e1;
                }
            }
            finally
            {
                --pVisitor.Depth;
            }
        }
    }

    /// <summary>
    /// Class record for TCommonTableExpression; it links to the TLz_Node record as its parent.
    /// </summary>
    [System.CLSCompliant(false),System.Runtime.InteropServices.ComVisible(false)]
    public class rb___vtable : TLz_Node.rb___vtable
    {
        public static new rb___vtable Instance;
        public rb___vtable()
        {
            FInstanceTypeHandle=typeof(TCommonTableExpression).TypeHandle;
            // Reading TLz_Node.rb___vtable.Instance here runs that class's static constructor
            // first if needed, so the parent link is set when this record is built.
            FClassParent = TLz_Node.rb___vtable.Instance;
        }
        static rb___vtable()
        {
            Instance=new rb___vtable();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TCommonTableExpression).TypeHandle);
        }
        public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
        {
            object Result=new TCommonTableExpression(AOwner);
            return Result;
        }
    }
}

/// <summary>
/// Holder for the parts of one common table expression, tagged T_Common_table_expression; unlike
/// TCommonTableExpression it has no text or visiting overrides of its own, and its subquery is
/// typed as a plain TLz_Node.
/// </summary>
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
internal class TLz_Common_table_expression : TLz_Node
{
    public TLz_Attr _ndTablename;
    public TSourceToken _stlparen;
    public TSourceToken _strparen;
    public TSourceToken _stAs;
    public TLz_List _lstNamelist;
    public TLz_Node _ndSelect_with_parens;
    /// <summary>
    /// Only the node tag is set here; every field keeps its default until assigned elsewhere.
    /// </summary>
    public TLz_Common_table_expression(TLzComponent AOwner):base(AOwner)
    {
        Nodetype=TNodeTag.T_Common_table_expression;
    }
    public override void Dispose()
    {
        if (!Disposed_)
        {
            base.Dispose();
            Disposed_=true;
        }
    }

    [System.CLSCompliant(false),System.Runtime.InteropServices.ComVisible(false)]
    public class rb___vtable : TLz_Node.rb___vtable
    {
        public static new rb___vtable Instance;
        public rb___vtable()
        {
            FInstanceTypeHandle=typeof(TLz_Common_table_expression).TypeHandle;
            FClassParent = TLz_Node.rb___vtable.Instance;
        }
        static rb___vtable()
        {
            Instance=new rb___vtable();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_Common_table_expression).TypeHandle);
        }
        public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
        {
            object Result=new TLz_Common_table_expression(AOwner);
            return Result;
        }
    }
}

/// <summary>
/// Holder for one select target: a name token, an optional indirection list, a value node, a withas
/// flag and an alias clause, tagged T_ResTarget.
/// </summary>
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
internal class TLz_ResTarget : TLz_Node
{
    public TSourceToken name;
    public TLz_List indirection;
    public TLz_Node val;
    public bool withas;
    public TLz_AliasClause aliascluase;
    /// <summary>
    /// Sets the node tag and explicitly clears name, val, indirection and aliascluase; withas keeps
    /// its default of false.
    /// </summary>
    public TLz_ResTarget(TLzComponent AOwner):base(AOwner)
    {
        Nodetype=TNodeTag.T_ResTarget;
        indirection=null;
        aliascluase=null;
        name=null;
        val=null;
    }
    public override void Dispose()
    {
        if (!Disposed_)
        {
            base.Dispose();
            Disposed_=true;
        }
    }

    [System.CLSCompliant(false),System.Runtime.InteropServices.ComVisible(false)]
    public class rb___vtable : TLz_Node.rb___vtable
    {
        public static new rb___vtable Instance;
        public rb___vtable()
        {
            FInstanceTypeHandle=typeof(TLz_ResTarget).TypeHandle;
            FClassParent = TLz_Node.rb___vtable.Instance;
        }
        static rb___vtable()
        {
            Instance=new rb___vtable();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_ResTarget).TypeHandle);
        }
        public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
        {
            object Result=new TLz_ResTarget(AOwner);
            return Result;
        }
    }
}

 //Converted WithClause Node
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
internal class TLzCTE : TLz_Node
{
    /// <summary>
    /// WITH clause node: optional leading comma token, the WITH keyword token, and the list of
    /// common table expressions that it creates and frees.
    /// </summary>
    public TSourceToken stWith;
    public TSourceToken stCommaBeforeWith;
    public TLz_List ctes;
    /// <summary>
    /// Renders each item's AsText, appending "," and a PPAddLinebreak call after every item except
    /// the last, then prefixes the result with a literal "with " or ";with " instead of the stored
    /// tokens.
    /// </summary>
    protected internal override string GetAsText()
    {
        int Loop = 0;
        int I = ctes.Count()-1;
        string s=null;
        I=I-Loop;
        if (I >= 0)
        {
            ++I;
            Loop=0;
            do
            {
                s += (ctes[Loop] as TCommonTableExpression).AsText;
                // The comparison with Count-1 keeps a separator from following the last item: with
                // three items, separators go after items 0 and 1 only.
                if (Loop != ctes.Count()-1)
                {
                    s = lzbasetype.PPAddLinebreak(s + ",");
                }

                ++Loop;
            }
            while (!(Loop == I));
        }

        // The presence of stCommaBeforeWith selects the ";with " prefix; the offsets 6 and 5
        // passed to AdjustPos equal the lengths of ";with " and "with ".
        if (stCommaBeforeWith != null)
        {
            s = ";with "+lzbasetype.AdjustPos(s, 6);
        }
        else
        {
            s = "with "+lzbasetype.AdjustPos(s, 5);
        }

        return s;
    }
    /// <summary>
    /// Same loop as GetAsText, but uses pretty text and takes the separator text from the tokens
    /// rather than from literals.
    /// </summary>
    protected internal override string GetAsPrettyText()
    {
        int Loop = 0;
        int I = ctes.Count()-1;
        string s=null;
        I=I-Loop;
        if (I >= 0)
        {
            ++I;
            Loop=0;
            do
            {
                s += (ctes[Loop] as TCommonTableExpression).AsPrettyText;
                if (Loop != ctes.Count()-1)
                {
                    // The separator is the token just before the next item (its TokenBefore), so
                    // whatever token sits between two items in the source is printed there.
                    s=s + (ctes[Loop + 1] as TCommonTableExpression).TokenBefore.AsPrettyText;
                    s = lzbasetype.PPAddLinebreak(s);
                }

                ++Loop;
            }
            while (!(Loop == I));
        }

        // Here the prefix comes from the comma and WITH tokens' own pretty text plus a DmChars
        // separator, while the AdjustPos offsets stay at 6 and 5.
        if (stCommaBeforeWith != null)
        {
            s=stCommaBeforeWith.AsPrettyText + stWith.AsPrettyText + Borland.Delphi.Units.System.Chr(lzbasetype.DmChars)+lzbasetype.AdjustPos(s, 6);
        }
        else
        {
            s=stWith.AsPrettyText + Borland.Delphi.Units.System.Chr(lzbasetype.DmChars)+lzbasetype.AdjustPos(s, 5);
        }

        return s;
    }
    /// <summary>
    /// Wraps the items in withcteclause tags; each item's XML is enclosed in cteitem tags after a
    /// PPAddLinebreak call on the text so far.
    /// </summary>
    protected internal override string GetAsXmlText()
    {
        int Loop = 0;
        int I = ctes.Count()-1;
        string s="<withcteclause>";
        I=I-Loop;
        if (I >= 0)
        {
            ++I;
            Loop=0;
            do
            {
                // With no items the loop is skipped and the result is just the opening and closing
                // withcteclause tags.
                s=lzbasetype.PPAddLinebreak(s) + "<cteitem>"+(ctes[Loop] as TCommonTableExpression).AsXmlText + "</cteitem>";
                ++Loop;
            }
            while (!(Loop == I));
        }

        s = s + "</withcteclause>";
        return s;
    }
    /// <summary>
    /// Lays out each item as a child of this node: the first gets stWith as its reference token
    /// with false and 0, each later one gets true, 5 and no token.
    /// </summary>
    protected internal override void p3_subnode()
    {
        int Loop = 0;
        int I = ctes.Count()-1;
        I=I-Loop;
        if (I >= 0)
        {
            ++I;
            Loop=0;
            do
            {
                // The 5 given to later items matches the offset GetAsPrettyText uses for the plain
                // "with " prefix.
                if (Loop == 0)
                {
                    (ctes[Loop] as TCommonTableExpression).ppv3(this, false, 0, 0, stWith, TLzOwnerLocation.elUnknown);
                }
                else
                {
                    (ctes[Loop] as TCommonTableExpression).ppv3(this, true, 5, 0, null, TLzOwnerLocation.elUnknown);
                }

                ++Loop;
            }
            while (!(Loop == I));
        }

    }
    /// <summary>
    /// The ctes list is created here with a null owner and is owned by this node, which frees it in
    /// Dispose.
    /// </summary>
    public TLzCTE(TLzComponent AOwner):base(AOwner)
    {
        Nodetype=TNodeTag.T_CTE;
        ctes=new TLz_List(null);
    }
    /// <summary>
    /// Frees the ctes list before the base Dispose, once only, guarded by Disposed_.
    /// </summary>
    public override void Dispose()
    {
        if (!Disposed_)
        {
            ctes.Free();
            base.Dispose();
            Disposed_=true;
        }
    }
    /// <summary>
    /// Visits the optional leading comma, then WITH, then each item followed by the next item's
    /// TokenBefore, so visit order matches GetAsPrettyText.
    /// </summary>
    public override void Iterate(TLzVisitorAbs pVisitor)
    {
        if (pVisitor.ContinueVisiting)
        {
            ++pVisitor.Depth;
            try
            {
                try
                {
                    pVisitor.PreExecute(this);
                    // stWith is visited without a null check, so it must be set whenever this node
                    // is visited.
                    if (stCommaBeforeWith != null)
                    {
                        stCommaBeforeWith.Iterate(pVisitor);
                    }

                    stWith.Iterate(pVisitor);
                    int Loop = 0;
                    int I = ctes.Count()-1;
                    I=I-Loop;
                    if (I >= 0)
                    {
                        ++I;
                        Loop=0;
                        do
                        {
                            (ctes[Loop] as TCommonTableExpression).Iterate(pVisitor);
                            // The last item has no following separator, so with three items the
                            // separators visited are the TokenBefore of items 1 and 2.
                            if (Loop != ctes.Count()-1)
                            {
                                (ctes[Loop + 1] as TCommonTableExpression).TokenBefore.Iterate(pVisitor);
                            }

                            ++Loop;
                        }
                        while (!(Loop == I));
                    }

                    pVisitor.PostExecute(this);
                }
                catch (Exception Exception1)
                {
                    Borland.Delphi.Units.System.ExceptObject = Exception1;
                    var e = Exception1;
                    Exception e1 = new Exception(TLzComponent.ClassName(Borland.Delphi.TObjectHelper.ClassType(this) as rb___vtable) + " Iterate");
                    Borland.Delphi.Units.System.ExceptObject = null;
                    throw e1;
                }
            }
            finally
            {
                --pVisitor.Depth;
            }
        }
    }

    [System.CLSCompliant(false),System.Runtime.InteropServices.ComVisible(false)]
    public class rb___vtable : TLz_Node.rb___vtable
    {
        public static new rb___vtable Instance;
        public rb___vtable()
        {
            FInstanceTypeHandle=typeof(TLzCTE).TypeHandle;
            FClassParent = TLz_Node.rb___vtable.Instance;
        }
        static rb___vtable()
        {
            Instance=new rb___vtable();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzCTE).TypeHandle);
        }
        public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
        {
            object Result=new TLzCTE(AOwner);
            return Result;
        }
    }
}

//Converted Const for all constant token
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
internal class TLz_Const : TLz_Node
{
    /// <summary>
    /// Constant node: valtype chooses how the raw tokens are printed and visited; the interval
    /// fields are used only for T_MySQLInterval.
    /// </summary>
    public TNodeTag valtype;
    public TSourceToken valtoken;
    public TSourceToken _intervalstr;
    public int _int1;
    public int _int2;
    public int _int3;
    public int _towhat;
    public TSourceToken _stInterval;
    public TSourceToken _stType;
    public TLz_Node _ndExpr;
    public TLz_DummyNode _dummynode1;
    public TLz_DummyNode _dummynode2;
    /// <summary>
    /// Builds pretty text from RawTokens or the interval parts depending on valtype; no branch
    /// reads the FAsText cache.
    /// </summary>
    protected internal override string GetAsPrettyText()
    {
        string Result = "";
        TNodeTag tmpvar1=valtype;
        switch (tmpvar1)
        {
            // Single-token kinds print only the first raw token and give an empty string when
            // there are no raw tokens.
            case TNodeTag.T_String:
            case TNodeTag.T_Float:
            case TNodeTag.T_Integer:
            case TNodeTag.T_Mssql_SystemVariable:
            case TNodeTag.T_Null: 
            {
                if (RawTokens.Count() > 0)
                {
                    Result = RawTokens[0].AsPrettyText;
                }
                break;
            }

            // Multi-token kinds join every raw token with one DmChars character between
            // neighbours: tokens A, B, C give A, separator, B, separator, C, with none after C.
            case TNodeTag.T_BindV:
            case TNodeTag.T_TimeZone:
            case TNodeTag.T_OracleTimeStamp: 
            case TNodeTag.T_OracleIntervalType1: 
            case TNodeTag.T_OracleIntervalType2: 
            {
                int I = 0;
                int loopTo = RawTokens.Count()-1;
                for (int Loop = I; Loop <= loopTo; Loop++)
                {
                    Result = Result + RawTokens[Loop].AsPrettyText;
                    if (Loop != RawTokens.Count()-1)
                    {
                        Result += Borland.Delphi.Units.System.Chr(lzbasetype.DmChars);
                    }
                }

                break;
            }
            // The MySQL interval form is the interval keyword, the expression and the type, joined
            // by DmChars; all three fields are read with no null check.
            case TNodeTag.T_MySQLInterval: 
            {
                Result = _stInterval.AsPrettyText;
                Result = Result + Borland.Delphi.Units.System.Chr(lzbasetype.DmChars)+_ndExpr.AsPrettyText;
                Result = Result + Borland.Delphi.Units.System.Chr(lzbasetype.DmChars)+_stType.AsPrettyText;
                break;
            }

            // Any other tag falls back to the first raw token, as the single-token kinds do.
            default: 
            {
                if (RawTokens.Count() > 0)
                {
                    Result = RawTokens[0].AsPrettyText;
                }
                break;
            }

        }

        return Result;
    }
    /// <summary>
    /// Returns the cached FAsText when non-empty; otherwise follows the same valtype branches as
    /// GetAsPrettyText using AsText.
    /// </summary>
    protected internal override string GetAsText()
    {
        string Result=FAsText;
        if (Result?.Length > 0)
        {
            Result=FAsText;
        }
        else
        {
            Result = "";
            TNodeTag tmpvar2=valtype;
            switch (tmpvar2)
            {
                case TNodeTag.T_String:
                case TNodeTag.T_Float:
                case TNodeTag.T_Integer:
                case TNodeTag.T_Mssql_SystemVariable:
                case TNodeTag.T_Null: 
                {
                    if (RawTokens.Count() > 0)
                    {
                        Result = RawTokens[0].AsText;
                    }
                    break;
                }

                case TNodeTag.T_BindV:
                case TNodeTag.T_TimeZone:
                case TNodeTag.T_OracleTimeStamp: 
                case TNodeTag.T_OracleIntervalType1: 
                case TNodeTag.T_OracleIntervalType2: 
                {
                    int I = 0;
                    int loopTo = RawTokens.Count()-1;
                    for (int Loop = I; Loop <= loopTo; Loop++)
                    {
                        Result = Result + RawTokens[Loop].AsText;
                        if (Loop != RawTokens.Count()-1)
                        {
                            Result += Borland.Delphi.Units.System.Chr(lzbasetype.DmChars);
                        }
                    }

                    break;
                }
                case TNodeTag.T_MySQLInterval: 
                {
                    Result = _stInterval.AsText;
                    Result = Result + Borland.Delphi.Units.System.Chr(lzbasetype.DmChars)+_ndExpr.AsText;
                    Result = Result + Borland.Delphi.Units.System.Chr(lzbasetype.DmChars)+_stType.AsText;
                    break;
                }

                default: 
                {
                    if (RawTokens.Count() > 0)
                    {
                        Result = RawTokens[0].AsText;
                    }
                    break;
                }

            }

        }

        return Result;
    }
    /// <summary>
    /// Wraps the chosen pieces in const tags, each added after a PPAddLinebreak call; its grouping
    /// of tags differs from the text methods.
    /// </summary>
    protected internal override string GetAsXmlText()
    {
        string Result = "<const>";
        TNodeTag tmpvar3=valtype;
        switch (tmpvar3)
        {
            // T_BindV is grouped here with the single-token kinds, so only its first raw token is
            // written, while the text methods write all of its tokens.
            case TNodeTag.T_BindV:
            case TNodeTag.T_String:
            case TNodeTag.T_Float:
            case TNodeTag.T_Integer:
            case TNodeTag.T_Mssql_SystemVariable:
            case TNodeTag.T_Null: 
            {
                if (RawTokens.Count() > 0)
                {
                    Result = lzbasetype.PPAddLinebreak(Result)+RawTokens[0].AsXmlText;
                }
                break;
            }

            // T_TimeZone writes exactly the first two raw tokens, and only when there are at least
            // two; with fewer, just the empty const tags are produced.
            case TNodeTag.T_TimeZone: 
            {
                if (RawTokens.Count() > 1)
                {
                    Result = lzbasetype.PPAddLinebreak(Result)+RawTokens[0].AsXmlText;
                    Result = lzbasetype.PPAddLinebreak(Result)+RawTokens[1].AsXmlText;
                }
                break;
            }

            // These kinds write every raw token, each after a PPAddLinebreak call, with no DmChars
            // separator.
            case TNodeTag.T_OracleTimeStamp: 
            case TNodeTag.T_OracleIntervalType1: 
            case TNodeTag.T_OracleIntervalType2: 
            {
                int I = 0;
                int loopTo = RawTokens.Count()-1;
                for (int Loop = I; Loop <= loopTo; Loop++)
                {
                    Result = lzbasetype.PPAddLinebreak(Result)+RawTokens[Loop].AsXmlText;
                }

                break;
            }
            case TNodeTag.T_MySQLInterval: 
            {
                Result = lzbasetype.PPAddLinebreak(Result)+_stInterval.AsXmlText;
                Result = lzbasetype.PPAddLinebreak(Result)+_ndExpr.AsXmlText;
                Result = lzbasetype.PPAddLinebreak(Result)+_stType.AsXmlText;
                break;
            }

            default: 
            {
                if (RawTokens.Count() > 0)
                {
                    Result = lzbasetype.PPAddLinebreak(Result)+RawTokens[0].AsXmlText;
                }
                break;
            }

        }

        // The closing tag is added in every case, so an empty constant still yields a matched pair
        // of tags.
        Result = lzbasetype.PPAddLinebreak(Result)+"</const>";
        return Result;
    }
    /// <summary>
    /// Sets the node tag and clears the token and dummy-node fields; the four integer fields start
    /// at -9999 rather than 0.
    /// </summary>
    public TLz_Const(TLzComponent AOwner):base(AOwner)
    {
        Nodetype=TNodeTag.T_Const;
        valtoken=null;
        _int1=-9999;
        _int2=-9999;
        _int3=-9999;
        _towhat=-9999;
        _dummynode1=null;
        _dummynode2=null;
    }
    public override void Dispose()
    {
        if (!Disposed_)
        {
            base.Dispose();
            Disposed_=true;
        }
    }
    /// <summary>
    /// Visits the same tokens that GetAsXmlText writes, chosen by the same valtype grouping,
    /// between PreExecute and PostExecute, with the same depth and exception handling as the other
    /// nodes.
    /// </summary>
    public override void Iterate(TLzVisitorAbs pVisitor)
    {
        if (pVisitor.ContinueVisiting)
        {
            ++pVisitor.Depth;
            try
            {
                try
                {
                    pVisitor.PreExecute(this);
                    TNodeTag tmpvar4=valtype;
                    switch (tmpvar4)
                    {
                        // T_BindV is visited as a single-token kind, so only its first raw token
                        // reaches the visitor.
                        case TNodeTag.T_BindV:
                        case TNodeTag.T_String:
                        case TNodeTag.T_Float:
                        case TNodeTag.T_Integer:
                        case TNodeTag.T_Mssql_SystemVariable:
                        case TNodeTag.T_Null: 
                        {
                            if (RawTokens.Count() > 0)
                            {
                                RawTokens[0].Iterate(pVisitor);
                            }
                            break;
                        }

                        case TNodeTag.T_TimeZone: 
                        {
                            if (RawTokens.Count() > 1)
                            {
                                RawTokens[0].Iterate(pVisitor);
                                RawTokens[1].Iterate(pVisitor);
                            }
                            break;
                        }

                        case TNodeTag.T_OracleTimeStamp: 
                        case TNodeTag.T_OracleIntervalType1: 
                        case TNodeTag.T_OracleIntervalType2: 
                        {
                            int I = 0;
                            int loopTo=RawTokens.Count()-1;
                            for (int Loop = I; Loop <= loopTo; Loop++)
                            {
                                RawTokens[Loop].Iterate(pVisitor);
                            }

                            break;
                        }

                        // The interval keyword, expression and type are visited in printing order,
                        // and each must be set for this tag.
                        case TNodeTag.T_MySQLInterval: 
                        {
                            _stInterval.Iterate(pVisitor);
                            _ndExpr.Iterate(pVisitor);
                            _stType.Iterate(pVisitor);
                            break;
                        }

                        default: 
                        {
                            if (RawTokens.Count() > 0)
                            {
                                RawTokens[0].Iterate(pVisitor);
                            }
                            break;
                        }

                    }

                    pVisitor.PostExecute(this);
                }
                catch (Exception Exception1)
                {
                    Borland.Delphi.Units.System.ExceptObject = Exception1;
                    var e = Exception1;
                    Exception e1 = new Exception(TLzComponent.ClassName(Borland.Delphi.TObjectHelper.ClassType(this) as rb___vtable) + " Iterate");
                    Borland.Delphi.Units.System.ExceptObject = null;
                    throw e1;
                }
            }
            finally
            {
                --pVisitor.Depth;
            }
        }
    }

    [System.CLSCompliant(false),System.Runtime.InteropServices.ComVisible(false)]
    public class rb___vtable : TLz_Node.rb___vtable
    {
        public static new rb___vtable Instance;
        public rb___vtable()
        {
            FInstanceTypeHandle=typeof(TLz_Const).TypeHandle;
            FClassParent = TLz_Node.rb___vtable.Instance;
        }
        static rb___vtable()
        {
            Instance=new rb___vtable();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_Const).TypeHandle);
        }
        public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
        {
            object Result=new TLz_Const(AOwner);
            return Result;
        }
    }
}
}//endof namespace
