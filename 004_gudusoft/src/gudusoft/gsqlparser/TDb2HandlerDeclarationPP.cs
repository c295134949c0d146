/*
 * Builds pretty-printed text for a TDb2HandlerDeclaration owner. The DECLARE, _stContinue, HANDLER
 * and FOR tokens go on one line. Specific condition values, a general condition value, or both
 * follow on new lines. The handler's body statement comes last on its own indented line, then the
 * semicolon. Each condition value is a TLz_DummyNode of up to three tokens. The owner is parsed on
 * demand, and InPrettyPrint is set while the text is built.
 */
namespace gudusoft.gsqlparser
{
	using System.Runtime.CompilerServices;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	using gudusoft.gsqlparser.Units;
	using System;
	using Borland.Delphi.Classes;
	using Borland.Delphi.System;

[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2concretepp")]
internal class TDb2HandlerDeclarationPP : TCustomPP
{
    protected internal override string GetAsPrettyText()
    {
        string _result;
        if (!(Owner is TDb2HandlerDeclaration))
        {
            _result = "Owner class should be TDb2HandlerDeclaration, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
        }
        else
        {
            TDb2HandlerDeclaration _owner = (TDb2HandlerDeclaration)Owner;
            if (!_owner.IsParsed)
            {
                _owner.ParseStatement(null, false);
            }
            if (!_owner.IsParsed)
            {
                _result = "";
            }
            else
            {
                _owner.InPrettyPrint = true;
                _result = "";
                _TDb2HandlerDeclaration _node = (_TDb2HandlerDeclaration) _owner.Root;
                _owner.InPrettyPrint = true;
                _result = _node._stDeclare.AsPrettyText;
                _result = _result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _node._stContinue.AsPrettyText;
                _result = _result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _node._stHandler.AsPrettyText;
                _result = _result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _node._stFor.AsPrettyText;

                if (_node._lstSpecificConditionValue != null)
                {
                    string _sqlText;
                    _sqlText = "";
                    int _apiLoopVar0;
                    _apiLoopVar0 = 0;
                    int _apiLoopVar1;
                    // This is an inclusive loop over indices 0 to Count-1. The upper bound is
                    // checked and then raised to Count so the do-while stops after the last item.
                    // An empty list skips the loop and adds a line with an empty value text.
                    _apiLoopVar1 = _node._lstSpecificConditionValue.Count() - 1;
                    if (_apiLoopVar1 >= _apiLoopVar0)
                    {
                        _apiLoopVar1++;
                        do
                        {
                            TLz_DummyNode _dummy = (TLz_DummyNode)_node._lstSpecificConditionValue[_apiLoopVar0];
                            // token1 is always written; token2 and token3 are optional and each is
                            // preceded by DmChars.
                            _sqlText += _dummy.token1.AsPrettyText;
if (_dummy.token2 != null)
{
    _sqlText = _sqlText + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _dummy.token2.AsPrettyText;
}
if (_dummy.token3 != null)
{
    _sqlText = _sqlText + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _dummy.token3.AsPrettyText;
}
// For every item except the last, the TokenBefore of the next item is appended after this item's
// tokens. With two items A and B, the text is A's tokens, DmChars, B's TokenBefore, and then B's
// token1 with no separator in between.
if (_apiLoopVar0 != _node._lstSpecificConditionValue.Count() - 1)
{
    _sqlText = _sqlText + gudusoft.gsqlparser.Units.lzbasetype.DmChars + (_node._lstSpecificConditionValue[_apiLoopVar0 + 1] as TLz_DummyNode).TokenBefore.AsPrettyText;
}

_apiLoopVar0++;
} while (_apiLoopVar0 != _apiLoopVar1);
}

// The whole list goes on one new line after the FOR line.
_result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(_result) + _sqlText;
}

// A general condition value has a required token1 and an optional token2.
if (_node._ndGeneralConditionValue != null)
{
    string _sqlText2;
    _sqlText2 = "";
    TLz_DummyNode _dummy2 = (TLz_DummyNode)_node._ndGeneralConditionValue;
    _sqlText2 = _dummy2.token1.AsPrettyText;
if (_dummy2.token2 != null)
{
    _sqlText2 = _sqlText2 + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _dummy2.token2.AsPrettyText;
}

_result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(_result) + _sqlText2;
}

// The body statement _sqlstmt starts a new line indented by IndentLen DmChars, and AdjustPos gets
// the same length.
_result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(_result) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_owner._sqlstmt.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
if (_owner._semicolon != null)
{
    _result += _owner._semicolon.AsPrettyText;
}

_owner.InPrettyPrint = false;
}
}
return _result;
}
static TDb2HandlerDeclarationPP()
{
}

        public TDb2HandlerDeclarationPP(TLzComponent AOwner) 
			: base(AOwner)
        {
        }
        
        [CLSCompliant(false)]
        [global::System.Runtime.InteropServices.ComVisible(false)]
        public class ams
            : TCustomPP.CustomPPMeta
        {
            
            public static TDb2HandlerDeclarationPP.ams inv;
            
            public ams()
                : base()
            {
                FInstanceTypeHandle = typeof(TDb2HandlerDeclarationPP).TypeHandle;
                 FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }
            
            static ams()
            {
                inv = new TDb2HandlerDeclarationPP.ams();
            }
            
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Factory override that returns a new printer bound to AOwner.
                Object _result = new TDb2HandlerDeclarationPP(AOwner);
                return _result;
            }
        }
    }
}
