/*
 * Pretty-prints a TMySQLSet statement by concatenating, in index order, the AsPrettyText of each
 * raw token of its _TMysqlSet node, then the semicolon's text if there is one. No separators are
 * added beyond what the tokens themselves produce. The owner's InPrettyPrint flag is true while
 * this runs.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
    internal class TMySQLSetPP : TCustomPP
    {
        static TMySQLSetPP()
        {
            // Runs the mysqlconcretepp unit's class constructor before this class is used.
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlconcretepp).TypeHandle);
        }

        protected internal override string GetAsPrettyText()
        {
            string result;
            // A non-TMySQLSet owner yields an error message naming its class rather than an
            // exception.
            if (!(this.Owner is TMySQLSet))
            {
                result = "Owner class should be TMySQLSet, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else
            {
                TMySQLSet stmt = (TMySQLSet)this.Owner;
                stmt.InPrettyPrint = true;
                result = "";
                _TMysqlSet root = stmt.Root as _TMysqlSet;
                stmt.InPrettyPrint = true;
                // The count is read once before the loop. With tokens t0, t1 and t2, the result is
                // the pretty text of t0, t1 and t2 back to back, then the semicolon. An empty
                // token list yields "" or just the semicolon.
                int count = root.RawTokens.Count();
                for (int index = 0; index < count; index++)
                {
                    result += root.RawTokens[index].AsPrettyText;
                }
                if (stmt._semicolon != null)
                {
                    result += stmt._semicolon.AsPrettyText;
                }
                // Cleared only after all tokens and the semicolon have been rendered.
                stmt.InPrettyPrint = false;
            }
            return result;
        }

        public TMySQLSetPP(TLzComponent AOwner)
            : base(AOwner)
        {
        }

        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TCustomPP.CustomPPMeta
        {
            public static MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TMySQLSetPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static MetaClass()
            {
                // Creates Instance, then runs TMySQLSetPP's class constructor.
                MetaClass.Instance = new TMySQLSetPP.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TMySQLSetPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Factory: creates a printer for the given owner.
                TMySQLSetPP result = new TMySQLSetPP(AOwner);
                return result;
            }
        }
    }
}
