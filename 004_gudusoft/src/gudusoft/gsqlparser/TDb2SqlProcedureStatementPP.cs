/*
 * Builds pretty-printed text for a TDb2SqlProcedureStatement owner. The optional label is written
 * first, followed by DmChars. Next comes the pretty text of the owner's parsed child statement,
 * then any semicolon. The owner is parsed on demand, and a wrong owner type returns a diagnostic
 * string. The nested amv class creates a printer for a given owner.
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
internal class TDb2SqlProcedureStatementPP : TCustomPP
{
    protected internal override string GetAsPrettyText()
    {
        string _result;
        if (!(Owner is TDb2SqlProcedureStatement))
        {
            _result = "Owner class should be TDb2SqlProcedureStatement, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
        }
        else
        {
            TDb2SqlProcedureStatement _owner = (TDb2SqlProcedureStatement)Owner;
            if (!_owner.IsParsed)
            {
                // Parsing happens at print time if needed; if it still fails, the output is an
                // empty string.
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
                _TDb2SqlProcedureStatement _node = (_TDb2SqlProcedureStatement) _owner.Root;
                _owner.InPrettyPrint = true;
                if (_node._stdb2label != null)
                {
                    _result = _node._stdb2label.AsPrettyText + gudusoft.gsqlparser.Units.lzbasetype.DmChars;
                }

                // This reads _sqlstmt, which exists only after a successful parse, hence the
                // IsParsed check above.
                _result += _owner._sqlstmt.AsPrettyText;
                if (_owner._semicolon != null)
                {
                    _result += _owner._semicolon.AsPrettyText;
                }

                // InPrettyPrint is cleared only after the child text and semicolon have been
                // added.
                _owner.InPrettyPrint = false;
            }
        }
        return _result;
    }
    static TDb2SqlProcedureStatementPP()
    {
    }

        public TDb2SqlProcedureStatementPP(TLzComponent AOwner) 
			: base(AOwner)
        {
        }
        
        [CLSCompliant(false)]
        [global::System.Runtime.InteropServices.ComVisible(false)]
        public class amv
            : TCustomPP.CustomPPMeta
        {
            
            public static TDb2SqlProcedureStatementPP.amv iny;
            
            public amv()
                : base()
            {
                FInstanceTypeHandle = typeof(TDb2SqlProcedureStatementPP).TypeHandle;
                 FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }
            
            static amv()
            {
                iny = new TDb2SqlProcedureStatementPP.amv();
            }
            
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Factory override that returns a new printer bound to AOwner.
                Object _result = new TDb2SqlProcedureStatementPP(AOwner);
                return _result;
            }
        }
    }
}
