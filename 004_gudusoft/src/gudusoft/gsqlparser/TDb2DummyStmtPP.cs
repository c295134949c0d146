/*
 * Produces the pretty-printed text of a TDb2DummyStmt. It parses the statement on demand, then
 * joins the pretty text of every raw token in its root node, in order, followed by the terminator
 * when there is one. No layout is added beyond the single separator character between tokens.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.db2concretepp")]
    internal class TDb2DummyStmtPP : TCustomPP
    {
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class MetaClass : TCustomPP.CustomPPMeta
        {
            public static TDb2DummyStmtPP.MetaClass Instance;
            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TDb2DummyStmtPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }
            static MetaClass()
            {
                TDb2DummyStmtPP.MetaClass.Instance = new TDb2DummyStmtPP.MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2DummyStmtPP).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result = new TDb2DummyStmtPP(AOwner);
                return result;
            }
        }
        /// <summary>
        /// Returns a message naming the actual class if the owner is not a TDb2DummyStmt, and an
        /// empty string if the owner is still unparsed after one ParseStatement call.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string prettyText;
            if (!(base.@Owner is TDb2DummyStmt))
            {
                prettyText = "Owner class should be TDb2DummyStmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(base.@Owner) as TLzComponent.vg);
            }
            else
            {
                TDb2DummyStmt stmt = (TDb2DummyStmt)(object)this.@Owner;
                if (!stmt.@IsParsed)
                {
                    stmt.ParseStatement(null, false);
                }
                if (!stmt.@IsParsed)
                {
                    prettyText = "";
                }
                else
                {
                    stmt.@InPrettyPrint = true;
                    string result = "";
                    _TDb2DummyStmt root = stmt.@Root as _TDb2DummyStmt;
                    stmt.@InPrettyPrint = true;
                    int first = 0;
                    // Tokens are joined with one DmChars character between neighbours and none
                    // after the last, so tokens A, B and C give A, the character, B, the
                    // character, C. An empty token list yields only the terminator text, or an
                    // empty string when there is no terminator.
                    int last = root.@RawTokens.Count() - 1;
                    int i = first;
                    if (last >= i)
                    {
                        last++;
                        do
                        {
                            result += root.@RawTokens[i].@AsPrettyText;
                            if (i != root.@RawTokens.Count() - 1)
                            {
                                result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                            }
                            i++;
                        }
                        while (i != last);
                    }
                    if (stmt.@_semicolon != null)
                    {
                        // The terminator is appended without a separator character.
                        result += stmt.@_semicolon.@AsPrettyText;
                    }
                    stmt.@InPrettyPrint = false;
                    prettyText = result;
                }
            }
            return prettyText;
        }
        /// <summary>
        /// Forces the static constructor of db2concretepp to run before this class is used.
        /// </summary>
        static TDb2DummyStmtPP()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(db2concretepp).TypeHandle);
        }
        public TDb2DummyStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }
    }
}
