/*
 * Represents a parsed SQL function call and renders, formats, walks and resolves it. The function
 * name is held in an attribute node. The argument list mixes raw tokens with expression and
 * special-purpose nodes, so the text, XML, visiting and argument-text passes each dispatch per
 * argument on its runtime type or node tag, using the same sequence of tests. Dedicated fields
 * cover vendor forms such as the SQL Server CONVERT with type, NULL/NOT and style, the XML query
 * parameter, IGNORE NULLS and a trailing analytic clause. The name and prefix strings fall back to
 * the attribute or name token when they are not set explicitly, and the p3_ hooks adjust spacing,
 * offsets and comma line breaks from the global format options.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
/// <summary>
/// Function-call node; the constructor sets its node tag and default fields, and the nested class
/// supplies the factory that builds it for an owner component.
/// </summary>
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_nodes")]
internal class TLz_FuncCall : TLz_Node
{
/// <summary>
/// Class-descriptor object for TLz_FuncCall that records the node's type handle and parent
/// descriptor and creates new instances through its override.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
[System.CLSCompliant(false)]
public class FuncCallClass : TLz_Node.vp
{
/// <summary>
/// Single shared descriptor, created once in the static constructor.
/// </summary>
public static TLz_FuncCall.FuncCallClass Instance;
public FuncCallClass()
{
    {
        // Links the descriptor to TLz_FuncCall's type and to TLz_Node.vp.hww as its parent
        // descriptor.
        this.FInstanceTypeHandle = typeof(TLz_FuncCall).TypeHandle;  this.FClassParent = TLz_Node.vp.hww;
    }
}
static FuncCallClass()
{
// Creates the shared instance first, then forces TLz_FuncCall's own static constructor to run,
// which in turn runs the u_nodes unit initializer.
Instance = new FuncCallClass(); RuntimeHelpers.RunClassConstructor(typeof(TLz_FuncCall).TypeHandle);
}
/// <summary>
/// Factory override that builds a new function-call node owned by AOwner.
/// </summary>
public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
{
object result = default;
result = new TLz_FuncCall(AOwner);
return result;
}
}
/// <summary>
/// Explicit name set through FunctionName; an empty value makes GetFunctionName fall back to
/// funcname or funcnametoken.
/// </summary>
internal string FFunctionName;
/// <summary>
/// Explicit prefix set through FunctionPrefix; an empty value makes GetFunctionPrefix fall back to
/// funcname.
/// </summary>
internal string FFunctionPrefix;
/// <summary>
/// Backing field for funcname; assign through the property so a non-null attribute gets tagged as a
/// function object.
/// </summary>
internal TLz_Attr Ffuncname;
/// <summary>
/// Name token used only when neither FFunctionName nor funcname supplies the name.
/// </summary>
public TSourceToken funcnametoken;
public bool agg_star;
public bool agg_distinct;
public bool agg_all;
/// <summary>
/// Argument list whose items can be TSourceToken, TLz_TypeName, TLz_CastArg, TLz_DummyNode,
/// TLz_MySQLGroupConcat, _TMySQLCastTypename or TLzCustomExpression; the text, XML, visiting and
/// argument-text passes cast each item by type or node tag, in that order of tests.
/// </summary>
public TLz_List args;
/// <summary>
/// Selects the rendering path: fntXmlQuery, and fntConvert on SQL Server, bypass args in GetAsText,
/// Iterate and doParse.
/// </summary>
public TLzFuncType FuncType;
public TLz_TrimList trimlist;
public TLzTrimType trimtype;
// extract
public TLz_ExtractList _extractlist;
/// <summary>
/// Expression that p3_subnode formats, in place of args, when FuncType is fntConvert.
/// </summary>
public TLz_Node CastExpr;
public TLz_TypeName FuncTypename;
public TSourceToken _converttype;
// analytic function
public TLz_AnalyticFunction _analyticFunction;
// (
public TSourceToken _stLparen;
// )
public TSourceToken _stRparen;
/// <summary>
/// Token written right after the opening parenthesis, ahead of the arguments; when its text is "*"
/// doParse reports it as a field.
/// </summary>
public TSourceToken _stArgPrefix;
public TSourceToken _stFrom;
// Sybase Convert
public TLz_TypeName _ndTypename;
// Sybase Convert
public TSourceToken _stNull;
// Sybase Convert
public TSourceToken _stNot;
// Sybase Convert
public TLz_Node _ndExpr;
// Sybase Convert
public TLz_Node _ndStyle;
/// <summary>
/// _stIgnore and _stNulls are emitted and visited together, so a non-null _stIgnore requires
/// _stNulls to be set as well.
/// </summary>
public TSourceToken _stIgnore;
public TSourceToken _stNulls;
/// <summary>
/// Sole argument output when FuncType is fntXmlQuery, so it must be set in that case.
/// </summary>
public TLz_Node _ndXmlQueryParam;

/// <summary>
/// Returns count copies of ch, or an empty string when count is zero or negative, so a DmChars of 0
/// inserts no spacing.
/// </summary>
private static string StringOfChar(char ch, int count)
{
    return count > 0 ? new string(ch, count) : "";
}

internal void SetFunctionName([In] string Value)
{
    {
        FFunctionName = Value;
    }
}

internal void SetFunctionPrefix([In] string Value)
{
    {
        FFunctionPrefix = Value;
    }
}

/// <summary>
/// Resolution order is the explicit FFunctionName, then the last name part of funcname, then the
/// token's source code; the result is null when all three are empty or null.
/// </summary>
internal string GetFunctionName()
{
    string result = default;
    if (string.IsNullOrEmpty(FFunctionName)) {
        if (funcname != null) {
            result = funcname.Getlastname();
        } else if (funcnametoken != null) {
            result = funcnametoken.SourceCode;
        }
    } else
        result = FFunctionName;
    return result;
}

/// <summary>
/// Like GetFunctionName but with no token fallback, and it returns an empty string rather than null
/// when nothing is set.
/// </summary>
internal string GetFunctionPrefix()
{
    string result = default;
    result = "";
    if (string.IsNullOrEmpty(FFunctionPrefix)) {
        if (funcname != null) {
            result = funcname.GetPrefix();
        }
    } else
        result = FFunctionPrefix;
    return result;
}

/// <summary>
/// Storing a non-null attribute also marks it as a function object through SetAttrDBObjType;
/// assigning null only clears the field.
/// </summary>
internal void Setfuncname([In] TLz_Attr Value)
{
    {
        Ffuncname = Value;
        if (Ffuncname != null) {
            gudusoft.gsqlparser.Units.u_nodes.SetAttrDBObjType(Ffuncname, TDBObjType.ttObjFunction);
        }
    }
}

/// <summary>
/// Creates the pretty-print helper lazily, once per node.
/// </summary>
protected internal override void CreatePP()
{
    if (fPP == null) {
        fPP = new TLz_FuncCallPP(this);
    }
}

/// <summary>
/// Builds nested XML in which funccall wraps the name, the parentheses, the optional argument
/// prefix and a funcargs element with one funcarg per argument, each piece starting on a new line
/// through PPAddLinebreak. Unlike GetAsText it does not branch on FuncType and writes no
/// separators, IGNORE NULLS or analytic clause.
/// </summary>
protected internal override string GetAsXmlText()
{
    string result = default;
    result = "<funccall>";
    result = lzbasetype.PPAddLinebreak(result) + funcname.AsXmlText;
    if (_stLparen != null) {
        result = lzbasetype.PPAddLinebreak(result) + _stLparen.AsXmlText;
    }
    if (_stArgPrefix != null) {
        result = lzbasetype.PPAddLinebreak(result) + _stArgPrefix.AsXmlText;
    }
    if (args != null) {
        result = lzbasetype.PPAddLinebreak(result) + "<funcargs>";
        int loopTempIndex = default;
        for (loopTempIndex = 0; loopTempIndex <= args.Count() - 1; loopTempIndex++) {
            result = lzbasetype.PPAddLinebreak(result) + "<funcarg>";
            // Type tests run before node-tag tests; dummy nodes are told apart only by their
            // Nodetype, and anything unmatched is cast to TLzCustomExpression.
            if (args[loopTempIndex] is TSourceToken) {
                result = lzbasetype.PPAddLinebreak(result) + ((TSourceToken)args[loopTempIndex]).AsXmlText;
            } else if (args[loopTempIndex] is TLz_TypeName) {
                result = lzbasetype.PPAddLinebreak(result) + ((TLz_TypeName)args[loopTempIndex]).AsXmlText;
            } else if (args[loopTempIndex] is TLz_CastArg) {
                result = lzbasetype.PPAddLinebreak(result) + ((TLz_CastArg)args[loopTempIndex]).AsXmlText;
            } else if (((TLz_Node)args[loopTempIndex]).Nodetype == TNodeTag.T_MSSQLLangTerm) {
                result = lzbasetype.PPAddLinebreak(result) + ((TLz_DummyNode)args[loopTempIndex]).token1.AsXmlText;
                result = lzbasetype.PPAddLinebreak(result) + ((TLz_DummyNode)args[loopTempIndex]).token2.AsXmlText;
            } else if (args[loopTempIndex] is TLz_MySQLGroupConcat) {
                result = lzbasetype.PPAddLinebreak(result) + ((TLz_MySQLGroupConcat)args[loopTempIndex]).AsXmlText;
            } else if (((TLz_Node)args[loopTempIndex]).Nodetype == TNodeTag.T_MySQLCastTypename) {
                result = lzbasetype.PPAddLinebreak(result) + ((_TMySQLCastTypename)args[loopTempIndex]).AsXmlText;
            } else if (((TLz_Node)args[loopTempIndex]).Nodetype == TNodeTag.T_MySQLAddDateInterval) {
                result = lzbasetype.PPAddLinebreak(result) + ((TLz_DummyNode)args[loopTempIndex]).token1.AsXmlText;
                result = lzbasetype.PPAddLinebreak(result) + ((TLz_DummyNode)args[loopTempIndex]).node1.AsXmlText;
                result = lzbasetype.PPAddLinebreak(result) + ((TLz_DummyNode)args[loopTempIndex]).token2.AsXmlText;
            } else {
                result = lzbasetype.PPAddLinebreak(result) + ((TLzCustomExpression)args[loopTempIndex]).AsXmlText;
            }
            result = lzbasetype.PPAddLinebreak(result) + "</funcarg>";
        }
        result = lzbasetype.PPAddLinebreak(result) + "</funcargs>";
    }
    if (_stRparen != null) {
        result = lzbasetype.PPAddLinebreak(result) + _stRparen.AsXmlText;
    }
    result = lzbasetype.PPAddLinebreak(result) + "</funccall>";
    return result;
}

/// <summary>
/// Rebuilds the call as SQL text from the name, parentheses, arguments or vendor-specific parts,
/// IGNORE NULLS and the analytic clause. DmChars sets how many spaces go between words inside the
/// call, while separators between arguments are copied from the source tokens instead of being
/// generated.
/// </summary>
protected internal override string GetAsText()
{
    string result = default;
    result = funcname.AsText;
    if (_stLparen != null) {
        result += _stLparen.AsText;
    }
    if (_stArgPrefix != null) {
        // The prefix is followed by DmChars spaces; with DmChars = 1, exactly one space separates
        // it from the first argument.
        result += _stArgPrefix.AsText + StringOfChar(' ', lzbasetype.DmChars);
    }
    // The XML query and SQL Server CONVERT forms are written from their own fields, so args is
    // ignored for them.
    if (FuncType == TLzFuncType.fntXmlQuery) {
        result += _ndXmlQueryParam.AsText;
    } else if (DBVendor == TDBVendor.dbvmssql && FuncType == TLzFuncType.fntConvert) {
        result += _ndTypename.AsText;
        if (_stNull != null) {
            if (_stNot != null) {
                result += StringOfChar(' ', lzbasetype.DmChars) + _stNot.AsText;
            }
            result += StringOfChar(' ', lzbasetype.DmChars) + _stNull.AsText;
        }
        // The token before the expression supplies the separator between the type and the
        // expression, so its text comes from the source.
        result += _ndExpr.TokenBefore.AsText;
        result += _ndExpr.AsText;
        if (_ndStyle != null) {
            result += _ndStyle.TokenBefore.AsText;
            result += _ndStyle.AsText;
        }
    } else if (args != null) {
        int loopTempIndex = default;
        for (loopTempIndex = 0; loopTempIndex <= args.Count() - 1; loopTempIndex++) {
            if (args[loopTempIndex] is TSourceToken) {
                result += ((TSourceToken)args[loopTempIndex]).AsText;
            } else if (args[loopTempIndex] is TLz_TypeName) {
                result += ((TLz_TypeName)args[loopTempIndex]).AsText;
            } else if (args[loopTempIndex] is TLz_CastArg) {
                result += ((TLz_CastArg)args[loopTempIndex]).AsText;
            } else if (((TLz_Node)args[loopTempIndex]).Nodetype == TNodeTag.T_MSSQLLangTerm) {
                result += ((TLz_DummyNode)args[loopTempIndex]).token1.AsText;
                result += StringOfChar(' ', lzbasetype.DmChars) + ((TLz_DummyNode)args[loopTempIndex]).token2.AsText;
            } else if (args[loopTempIndex] is TLz_MySQLGroupConcat) {
                result += ((TLz_MySQLGroupConcat)args[loopTempIndex]).AsText;
            } else if (((TLz_Node)args[loopTempIndex]).Nodetype == TNodeTag.T_MySQLCastTypename) {
                result += ((_TMySQLCastTypename)args[loopTempIndex]).AsText;
            } else if (((TLz_Node)args[loopTempIndex]).Nodetype == TNodeTag.T_MySQLAddDateInterval) {
                result += ((TLz_DummyNode)args[loopTempIndex]).token1.AsText;
                result += StringOfChar(' ', lzbasetype.DmChars) + ((TLz_DummyNode)args[loopTempIndex]).node1.AsText;
                result += StringOfChar(' ', lzbasetype.DmChars) + ((TLz_DummyNode)args[loopTempIndex]).token2.AsText;
            } else {
                result += ((TLzCustomExpression)args[loopTempIndex]).AsText;
            }
            // Between arguments the token before the next argument, its separator in the source,
            // is appended, and only an expression without such a token gets a literal comma. For
            // args a and b where the token before b is ",", the output is "a,b" with no added
            // space.
            if (loopTempIndex != args.Count() - 1) {
                if (args[loopTempIndex + 1] is TSourceToken) {
                    result += ((TSourceToken)args[loopTempIndex + 1]).TokenBefore.AsText;
                } else if (args[loopTempIndex + 1] is TLz_TypeName) {
                    result += ((TLz_TypeName)args[loopTempIndex + 1]).TokenBefore.AsText;
                } else if (args[loopTempIndex + 1] is TLz_DummyNode) {
                    result += ((TLz_DummyNode)args[loopTempIndex + 1]).TokenBefore.AsText;
                } else if (((TLz_Node)args[loopTempIndex + 1]).Nodetype == TNodeTag.T_MySQLCastTypename) {
                    result += ((_TMySQLCastTypename)args[loopTempIndex + 1]).TokenBefore.AsText;
                } else if (((TLzCustomExpression)args[loopTempIndex + 1]).TokenBefore != null) {
                    result += ((TLzCustomExpression)args[loopTempIndex + 1]).TokenBefore.AsText;
                } else {
                    result += ",";
                }
            }
        }
    }
    // The IGNORE and NULLS tokens come after the arguments and before the closing parenthesis,
    // each preceded by DmChars spaces.
    if (_stIgnore != null) {
        result += StringOfChar(' ', lzbasetype.DmChars) + _stIgnore.AsText;
        result += StringOfChar(' ', lzbasetype.DmChars) + _stNulls.AsText;
    }
    if (_stRparen != null) {
        result += _stRparen.AsText;
    }
    // The analytic clause follows the closing parenthesis, separated by DmChars spaces.
    if (_analyticFunction != null) {
        result += StringOfChar(' ', lzbasetype.DmChars) + _analyticFunction.AsText;
    }
    return result;
}

/// <summary>
/// Formatting pass over children: each argument goes through ppv3 with this node as owner, and in
/// stacked style later arguments are aligned under the first through
/// p3_adjustOffsetWithStartEndToken. DECODE and CONVERT calls take separate paths.
/// </summary>
protected internal override void p3_subnode()
{
    // When the whole name text compares equal to decode, arguments are formatted with pairwise
    // alignment instead of the general rules.
    if (lzbasetype.MyCompareText(funcname.AsText, "decode") == 0) {
        int ix = default;
        int loopTempIndex = default;
        for (loopTempIndex = 0; loopTempIndex <= args.Count() - 1; loopTempIndex++) {
            ix = 0;
            // Indexes 3, 5, 7 and so on take an offset from the argument two places before; for
            // index 3, 3-1 = 2 is non-zero and even, so args[1]'s start token sets ix. Index 1
            // gives 0 and index 0 gives -1, whose C# remainder is -1, so neither is aligned.
            if ((loopTempIndex - 1) != 0 && ((loopTempIndex - 1) % 2) == 0) {
                ix = p3_TokenOffset(((TLzCustomExpression)args[loopTempIndex - 2]).StartToken, true);
            }
            ((TLzCustomExpression)args[loopTempIndex]).ppv3(this, (ix > 0), ix, 0, funcname.StartToken, TLzOwnerLocation.elUnknown);
        }
    } else if (FuncType == TLzFuncType.fntConvert) {
        // For CONVERT only CastExpr is formatted, and args is left untouched here.
        if (CastExpr != null) {
            CastExpr.ppv3(this, false, 0, 0, funcname.StartToken, TLzOwnerLocation.elUnknown);
        }
    } else if (args != null) {
        TSourceToken ps = default;
        TSourceToken pst = default;
        int offset2 = default;
        int offsetDir2 = default;
        bool @checked = default;
        TSourceToken pet = default;
        // ps is the first argument's start token, the anchor for later arguments, so this path
        // requires a non-empty args list because args[0] is read before the loop.
        if (args[0] is TSourceToken) {
            ps = (TSourceToken)args[0];
        } else {
            ps = ((TLz_Node)args[0]).StartToken;
        }
        int loopTempIndex = default;
        for (loopTempIndex = 0; loopTempIndex <= args.Count() - 1; loopTempIndex++) {
            // Cast arguments, group-concat nodes and MySQL cast type names get no name start
            // token; every other argument is cast to an expression and receives funcname's start
            // token.
            if (args[loopTempIndex] is TLz_CastArg) {
                ((TLz_CastArg)args[loopTempIndex]).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            } else if (args[loopTempIndex] is TLz_MySQLGroupConcat) {
                ((TLz_MySQLGroupConcat)args[loopTempIndex]).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            } else if (((TLz_Node)args[loopTempIndex]).Nodetype == TNodeTag.T_MySQLCastTypename) {
                ((_TMySQLCastTypename)args[loopTempIndex]).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            } else {
                ((TLzCustomExpression)args[loopTempIndex]).ppv3(this, false, 0, 0, funcname.StartToken, TLzOwnerLocation.elUnknown);
            }
            // In stacked style the first argument keeps offset 0 and is not checked, while later
            // ones get the offset of ps with checked set to true so they line up under the first
            // argument.
            if (lzbasetype.gFmtOpt.FunctionCall_Parameters_Style == TAlignStyle.asStacked) {
                if (loopTempIndex == 0) {
                    if (args[loopTempIndex] is TSourceToken) {
                        pst = (TSourceToken)args[loopTempIndex];
                    } else {
                        pst = ((TLz_Node)args[loopTempIndex]).StartToken;
                    }
                    offset2 = 0;
                    offsetDir2 = 0;
                    @checked = false;
                } else {
                    //in the middle..
                    if (lzbasetype.gFmtOpt.FunctionCall_Parameters_Comma == TLinefeedsCommaOption.lfBeforeComma || lzbasetype.gFmtOpt.FunctionCall_Parameters_Comma == TLinefeedsCommaOption.lfbeforeCommaWithSpace) {
                        // When the line break comes before the comma, the range starts at the
                        // token preceding the argument, so that separator is aligned together with
                        // the argument.
                        if (args[loopTempIndex] is TSourceToken) {
                            pst = ((TSourceToken)args[loopTempIndex]).TokenBefore;
                        } else {
                            pst = ((TLz_Node)args[loopTempIndex]).TokenBefore;
                        }
                    } else {
                        if (args[loopTempIndex] is TSourceToken) {
                            pst = (TSourceToken)args[loopTempIndex];
                        } else {
                            pst = ((TLz_Node)args[loopTempIndex]).StartToken;
                        }
                    }
                    // Offset of the first argument's start token, used as the alignment column for
                    // every later argument.
                    offset2 = p3_TokenOffset(ps, true);
                    offsetDir2 = 0;
                    @checked = true;
                }
                if (args[loopTempIndex] is TSourceToken) {
                    pet = (TSourceToken)args[loopTempIndex];
                } else {
                    pet = ((TLz_Node)args[loopTempIndex]).EndToken;
                }
                p3_adjustOffsetWithStartEndToken(pst, pet, @checked, offset2, offsetDir2, true);
            } else {
                // In other styles every argument covers its own start to end token with offset 0
                // and is left unchecked.
                if (args[loopTempIndex] is TSourceToken) {
                    pst = (TSourceToken)args[loopTempIndex];
                } else {
                    pst = ((TLz_Node)args[loopTempIndex]).StartToken;
                }
                offset2 = 0;
                offsetDir2 = 0;
                @checked = false;
                if (args[loopTempIndex] is TSourceToken) {
                    pet = (TSourceToken)args[loopTempIndex];
                } else {
                    pet = ((TLz_Node)args[loopTempIndex]).EndToken;
                }
                p3_adjustOffsetWithStartEndToken(pst, pet, @checked, offset2, offsetDir2, true);
            }
        }
    }
}

/// <summary>
/// Applies the comma line-break option at each separator between arguments unless the style is
/// wrapped; DECODE calls are skipped entirely.
/// </summary>
protected internal override void p3_linebreak()
{
    if (lzbasetype.MyCompareText(funcname.AsText, "decode") != 0) {
        if (args != null) {
            TSourceToken pst = default;
            TSourceToken pst2 = default;
            int loopTempIndex = default;
            for (loopTempIndex = 0; loopTempIndex <= args.Count() - 1; loopTempIndex++) {
                if (args[loopTempIndex] is TSourceToken) {
                    pst = (TSourceToken)args[loopTempIndex];
                    if (loopTempIndex != args.Count() - 1) {
                        // pst2 is the token before the next argument, which p3_formatlfcomma
                        // handles; on the last argument it is neither reassigned nor used.
                        pst2 = ((TSourceToken)args[loopTempIndex + 1]).TokenBefore;
                    }
                } else {
                    pst = ((TLz_Node)args[loopTempIndex]).StartToken;
                    if (loopTempIndex != args.Count() - 1) {
                        pst2 = ((TLz_Node)args[loopTempIndex + 1]).TokenBefore;
                    }
                }
                if (lzbasetype.gFmtOpt.FunctionCall_Parameters_Style != TAlignStyle.asWrapped) {
                    if (loopTempIndex != args.Count() - 1) {
                        p3_formatlfcomma(pst2, lzbasetype.gFmtOpt.FunctionCall_Parameters_Style, lzbasetype.gFmtOpt.FunctionCall_Parameters_Comma, 0);
                    }
                }
            }
        }
    }
}

/// <summary>
/// Sets padding inside the call's parentheses from WSPadding_ParenthesesInFunctionCall: 1 when it
/// is on and 0 when it is off, after ( and after the solid token NextSolidToken finds stepping -1
/// from ); the pp_spacebefore of ) itself is set to 0 in both cases.
/// </summary>
protected internal override void p3_space()
{
    TSourceToken btk = default;
    if (lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunctionCall) {
        if (_stLparen != null) {
            _stLparen.pp_spaceafter = 1;
        }
        if (_stRparen != null) {
            btk = _stRparen.Container.NextSolidToken(_stRparen, -1, true);
            btk.pp_spaceafter = 1;
            _stRparen.pp_spacebefore = 0;
        }
    } else {
        if (_stLparen != null) {
            _stLparen.pp_spaceafter = 0;
        }
        if (_stRparen != null) {
            btk = _stRparen.Container.NextSolidToken(_stRparen, -1, true);
            btk.pp_spaceafter = 0;
            _stRparen.pp_spacebefore = 0;
        }
    }
}

/// <summary>
/// Qualified name built as prefix, dot, name, so prefix s and name f give "s.f"; with an empty
/// prefix only the name is returned.
/// </summary>
protected internal override string GetName()
{
    string result = default;
    result = GetFunctionName();
    if (!string.IsNullOrEmpty(FunctionPrefix)) {
        result = FunctionPrefix + "." + result;
    }
    return result;
}

/// <summary>
/// Starts as a normal call with no name, arguments or parentheses; the empty strings make the name
/// getters fall back to funcname and funcnametoken, and funcname is cleared through its setter.
/// </summary>
public TLz_FuncCall(TLzComponent AOwner) : base(AOwner)
{
    Nodetype = TNodeTag.T_FuncCall;
    funcname = null;
    funcnametoken = null;
    FFunctionName = "";
    FFunctionPrefix = "";
    args = null;
    FuncType = TLzFuncType.fntNormal;
    trimtype = TLzTrimType.trtnone;
    _converttype = null;
    _stLparen = null;
    _stRparen = null;
    _stArgPrefix = null;
    _stFrom = null;
}

/// <summary>
/// Disposed_ keeps base disposal from running twice.
/// </summary>
public override void Dispose()
{
    if (! Disposed_) {
        base.Dispose();
        Disposed_ = true;
    }
}

/// <summary>
/// Visits the parts in the same order GetAsText writes them (name, parentheses, prefix, arguments
/// with their separators, IGNORE NULLS, analytic clause), bracketed by PreExecute and PostExecute;
/// nothing happens once the visitor stops continuing.
/// </summary>
public override void Iterate(TLzVisitorAbs pVisitor)
{
    if (pVisitor.ContinueVisiting) {
        pVisitor.Depth++;
        try {
            pVisitor.PreExecute(this);
            // Flags the name attribute with isfuncname before it is visited, and the flag stays
            // set afterwards.
            funcname.isfuncname = true;
            funcname.Iterate(pVisitor);
            if (_stLparen != null) {
                _stLparen.Iterate(pVisitor);
            }
            if (_stArgPrefix != null) {
                _stArgPrefix.Iterate(pVisitor);
            }
            if (FuncType == TLzFuncType.fntXmlQuery) {
                _ndXmlQueryParam.Iterate(pVisitor);
            } else if (DBVendor == TDBVendor.dbvmssql && FuncType == TLzFuncType.fntConvert) {
                _ndTypename.Iterate(pVisitor);
                if (_stNull != null) {
                    if (_stNot != null) {
                        _stNot.Iterate(pVisitor);
                    }
                    _stNull.Iterate(pVisitor);
                }
                _ndExpr.TokenBefore.Iterate(pVisitor);
                _ndExpr.Iterate(pVisitor);
                if (_ndStyle != null) {
                    _ndStyle.TokenBefore.Iterate(pVisitor);
                    _ndStyle.Iterate(pVisitor);
                }
            } else if (args != null) {
                int loopTempIndex = default;
                for (loopTempIndex = 0; loopTempIndex <= args.Count() - 1; loopTempIndex++) {
                    if (args[loopTempIndex] is TSourceToken) {
                        ((TSourceToken)args[loopTempIndex]).Iterate(pVisitor);
                    } else if (args[loopTempIndex] is TLz_TypeName) {
                        ((TLz_TypeName)args[loopTempIndex]).Iterate(pVisitor);
                    } else if (args[loopTempIndex] is TLz_CastArg) {
                        ((TLz_CastArg)args[loopTempIndex]).Iterate(pVisitor);
                    } else if (((TLz_Node)args[loopTempIndex]).Nodetype == TNodeTag.T_MSSQLLangTerm) {
                        ((TLz_DummyNode)args[loopTempIndex]).token1.Iterate(pVisitor);
                        ((TLz_DummyNode)args[loopTempIndex]).token2.Iterate(pVisitor);
                    } else if (args[loopTempIndex] is TLz_MySQLGroupConcat) {
                        ((TLz_MySQLGroupConcat)args[loopTempIndex]).Iterate(pVisitor);
                    } else if (((TLz_Node)args[loopTempIndex]).Nodetype == TNodeTag.T_MySQLCastTypename) {
                        ((_TMySQLCastTypename)args[loopTempIndex]).Iterate(pVisitor);
                    } else if (((TLz_Node)args[loopTempIndex]).Nodetype == TNodeTag.T_MySQLAddDateInterval) {
                        ((TLz_DummyNode)args[loopTempIndex]).token1.Iterate(pVisitor);
                        ((TLz_DummyNode)args[loopTempIndex]).node1.Iterate(pVisitor);
                        ((TLz_DummyNode)args[loopTempIndex]).token2.Iterate(pVisitor);
                    } else {
                        ((TLzCustomExpression)args[loopTempIndex]).Iterate(pVisitor);
                    }
                    // The separator visit mirrors GetAsText with one more fallback: an expression
                    // with no TokenBefore has its _stComma visited, and if neither exists nothing
                    // is visited where GetAsText writes a literal comma.
                    if (loopTempIndex != args.Count() - 1) {
                        if (args[loopTempIndex + 1] is TSourceToken) {
                            ((TSourceToken)args[loopTempIndex + 1]).TokenBefore.Iterate(pVisitor);
                        } else if (args[loopTempIndex + 1] is TLz_TypeName) {
                            ((TLz_TypeName)args[loopTempIndex + 1]).TokenBefore.Iterate(pVisitor);
                        } else if (args[loopTempIndex + 1] is TLz_DummyNode) {
                            ((TLz_DummyNode)args[loopTempIndex + 1]).TokenBefore.Iterate(pVisitor);
                        } else if (((TLz_Node)args[loopTempIndex + 1]).Nodetype == TNodeTag.T_MySQLCastTypename) {
                            ((_TMySQLCastTypename)args[loopTempIndex + 1]).TokenBefore.Iterate(pVisitor);
                        } else if (((TLzCustomExpression)args[loopTempIndex + 1]).TokenBefore != null) {
                            ((TLzCustomExpression)args[loopTempIndex + 1]).TokenBefore.Iterate(pVisitor);
                        } else if (((TLzCustomExpression)args[loopTempIndex + 1])._stComma != null) {
                            ((TLzCustomExpression)args[loopTempIndex + 1])._stComma.Iterate(pVisitor);
                        }
                    }
                }
            }
            if (_stIgnore != null) {
                _stIgnore.Iterate(pVisitor);
                _stNulls.Iterate(pVisitor);
            }
            if (_stRparen != null) {
                _stRparen.Iterate(pVisitor);
            }
            if (_analyticFunction != null) {
                _analyticFunction.Iterate(pVisitor);
            }
            pVisitor.PostExecute(this);
        }
        catch (System.Exception) {
            // a failure while visiting this node is not passed on
        } finally {
            // Depth is restored even when visiting fails, so the visitor's nesting count stays
            // balanced.
            pVisitor.Depth--;
        }
    }
}

/// <summary>
/// Resolves names inside the call for the statement psql by parsing funcname, reporting bare tokens
/// as fields through DoOnFieldTokenEvent, and parsing expression arguments, the CONVERT parts and
/// the analytic clause with the same location.
/// </summary>
public void doParse([In] object psql, [In] object pexpr, TLzOwnerLocation pLocation)
{
    TCustomSqlStatement sql = (TCustomSqlStatement)psql;
    funcname.doParse(psql, this, pLocation);
    bool isconstant = false;
    if (DBVendor == TDBVendor.dbvmssql) {
        // On SQL Server, four specific token codes on the name's last token set isconstant, which
        // later marks the first argument's inner attribute as a constant.
        if (funcname.LastToken.TokenCode == 529 || funcname.LastToken.TokenCode == 530 || funcname.LastToken.TokenCode == 531 || funcname.LastToken.TokenCode == 532) {
            isconstant = true;
        }
    }
    // A call found in table position passes eltableFuncArg down, so its arguments are reported
    // with that location instead of eltable.
    if (pLocation == TLzOwnerLocation.eltable) {
        pLocation = TLzOwnerLocation.eltableFuncArg;
    }
    if (_stArgPrefix != null) {
        // Only a prefix whose text is exactly "*" is tagged as a field with the current location
        // and reported.
        if (string.CompareOrdinal(_stArgPrefix.AsText, "*") == 0) {
            _stArgPrefix.DBObjType = TDBObjType.ttObjField;
            _stArgPrefix.Location = pLocation;
            ((TCustomSqlStatement)psql).DoOnFieldTokenEvent(this, _stArgPrefix, null, false);
        }
    }
    if (FuncType == TLzFuncType.fntXmlQuery) {
        // XML query parameters are not parsed
    } else if (DBVendor == TDBVendor.dbvmssql && FuncType == TLzFuncType.fntConvert) {
        ((TLzCustomExpression)_ndExpr).doParse(psql, pLocation, true, null);
        if (_ndStyle != null) {
            ((TLzCustomExpression)_ndStyle).doParse(psql, pLocation, true, null);
        }
    } else if (args != null) {
        // When isconstant is set, args[0] must be an expression whose lexpr is a TLz_Attr.
        if (isconstant) {
            ((TLz_Attr)((TLzCustomExpression)args[0]).lexpr).LastToken.DBObjType = TDBObjType.ttobjConstant;
        }
        int loopTempIndex = default;
        for (loopTempIndex = 0; loopTempIndex <= args.Count() - 1; loopTempIndex++) {
            // Raw tokens are tagged as fields with the current location and reported, expressions
            // are parsed, and any argument that is neither is skipped.
            if (args[loopTempIndex] is TSourceToken) {
                ((TSourceToken)args[loopTempIndex]).DBObjType = TDBObjType.ttObjField;
                ((TSourceToken)args[loopTempIndex]).Location = pLocation;
                ((TCustomSqlStatement)psql).DoOnFieldTokenEvent(this, (TSourceToken)args[loopTempIndex], null, false);
            } else if (args[loopTempIndex] is TLzCustomExpression) {
                ((TLzCustomExpression)args[loopTempIndex]).doParse(psql, pLocation, true, null);
            }
        }
    }
    // The analytic clause is parsed with this node as its owner expression.
    if (_analyticFunction != null) {
        _analyticFunction.doParse(psql, this, pLocation);
    }
}

/// <summary>
/// Returns the text of one argument, or an empty string for a null list, an index outside
/// 0..Count-1, or a language-term or add-date interval argument, whose branches set nothing; for
/// example, index 5 in a three-argument call gives "".
/// </summary>
public string ArgAsTextByIndex(int pIndex)
{
    string result = default;
    result = "";
    if (args != null && pIndex >= 0 && pIndex <= args.Count() - 1) {
        if (args[pIndex] is TSourceToken) {
            result = ((TSourceToken)args[pIndex]).AsText;
        } else if (args[pIndex] is TLz_TypeName) {
            result = ((TLz_TypeName)args[pIndex]).AsText;
        } else if (args[pIndex] is TLz_CastArg) {
            result = ((TLz_CastArg)args[pIndex]).AsText;
        } else if (((TLz_Node)args[pIndex]).Nodetype == TNodeTag.T_MSSQLLangTerm) {
        } else if (args[pIndex] is TLz_MySQLGroupConcat) {
            result = ((TLz_MySQLGroupConcat)args[pIndex]).AsText;
        } else if (((TLz_Node)args[pIndex]).Nodetype == TNodeTag.T_MySQLCastTypename) {
            result = ((_TMySQLCastTypename)args[pIndex]).AsText;
        } else if (((TLz_Node)args[pIndex]).Nodetype == TNodeTag.T_MySQLAddDateInterval) {
        } else {
            result = ((TLzCustomExpression)args[pIndex]).AsText;
        }
    }
    return result;
}

/// <summary>
/// Get resolves through the fallbacks in GetFunctionName; set stores an explicit name that
/// overrides them.
/// </summary>
[System.ComponentModel.Browsable(false)] public string FunctionName
{
get
{
    string result = default;
    result = GetFunctionName();
    return result;
}
set
{
SetFunctionName(value);
}
}

/// <summary>
/// Get resolves through GetFunctionPrefix; set stores an explicit prefix that overrides the one
/// taken from funcname.
/// </summary>
[System.ComponentModel.Browsable(false)] public string FunctionPrefix
{
get
{
    string result = default;
    result = GetFunctionPrefix();
    return result;
}
set
{
SetFunctionPrefix(value);
}
}

/// <summary>
/// Setting goes through Setfuncname, which also tags a non-null attribute as a function object.
/// </summary>
[System.ComponentModel.Browsable(false)] public TLz_Attr funcname
{
get
{
    TLz_Attr result = default;
    result = Ffuncname;
    return result;
}
set
{
Setfuncname(value);
}
}

/// <summary>
/// Makes sure the u_nodes unit initializer has run before this class is used.
/// </summary>
static TLz_FuncCall()
{
   RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
}
}
}
