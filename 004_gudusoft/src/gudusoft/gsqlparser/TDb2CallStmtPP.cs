/*
 * Builds pretty-printed text for a TDb2CallStmt owner. It checks the owner's type and parses the
 * owner on demand. It then joins the AsPrettyText of the same tokens that BuildSql uses, in the
 * same order. InPrettyPrint is set on the owner while this runs. The nested amy class creates a
 * printer for a given owner.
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
internal class TDb2CallStmtPP : TCustomPP
{
    protected internal override string GetAsPrettyText()
    {
        string _result;
        // A wrong owner type returns a diagnostic string naming the actual class instead of
        // throwing.
        if (!(Owner is TDb2CallStmt))
        {
            _result = "Owner class should be TDb2CallStmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
        }
        else
        {
            TDb2CallStmt _owner = (TDb2CallStmt)Owner;
            if (!_owner.IsParsed)
            {
                // Parsing is deferred until the first print; if the statement still is not parsed
                // afterwards, the result is an empty string.
                _owner.ParseStatement(null, false);
            }
            if (!_owner.IsParsed)
            {
                _result = "";
            }
            else
            {
                // InPrettyPrint stays true while the child tokens render and is cleared only after
                // the semicolon has been added.
                _owner.InPrettyPrint = true;
                _result = "";
                _TDb2CallStmt _node = (_TDb2CallStmt) _owner.Root;
                _owner.InPrettyPrint = true;
                _result = _node._stCall.AsPrettyText;
                _result = _result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _node._ndCallName.AsPrettyText;
                if (_node._lstExprList != null)
                {
                    _result = _result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _node._stLparen.AsPrettyText;
                    // Arguments are rendered with the elUnknown location, unlike the elfuncArg
                    // location used when they were parsed.
                    _result = _result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + gudusoft.gsqlparser.Units.sqlstatement.ExprlistAsPrettyText(_node._lstExprList, TLzOwnerLocation.elUnknown);
                    _result = _result + gudusoft.gsqlparser.Units.lzbasetype.DmChars + _node._stRparen.AsPrettyText;
                }

                if (_owner._semicolon != null)
                {
                    // As in BuildSql, the semicolon is attached with no separator.
                    _result += _owner._semicolon.AsPrettyText;
                }

                _owner.InPrettyPrint = false;
            }
        }
        return _result;
    }
    static TDb2CallStmtPP()
    {
    }

        public TDb2CallStmtPP(TLzComponent AOwner) 
			: base(AOwner)
        {
        }
        
        [global::System.Runtime.InteropServices.ComVisible(false)]
        [CLSCompliant(false)]
        public class amy
            : TCustomPP.CustomPPMeta
        {
            
            public static TDb2CallStmtPP.amy iob;
            
            public amy()
                : base()
            {
                FInstanceTypeHandle = typeof(TDb2CallStmtPP).TypeHandle;
                 FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }
            
            static amy()
            {
                iob = new TDb2CallStmtPP.amy();
            }
            
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Factory override that returns a new printer bound to AOwner.
                Object _result = new TDb2CallStmtPP(AOwner);
                return _result;
            }
        }
    }
}
