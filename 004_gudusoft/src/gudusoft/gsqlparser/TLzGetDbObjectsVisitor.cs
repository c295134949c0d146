/*
 * Collects the table, table-alias and field tokens of a parse tree. Doit passes this visitor to
 * ParseTree.Iterate, and Execute receives the visited items. Execute sorts each TSourceToken into
 * TableTokens or FieldTokens by its DBObjType and ignores everything else. Both lists must be
 * assigned before Doit runs, since Execute adds to them. They are not cleared here, so repeated
 * runs append to what is already there.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;



namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.gettextvisitor")]
    internal class TLzGetDbObjectsVisitor : TLzVisitorAbs
    {
        [CLSCompliant(false), ComVisible(false)]
        public class aue : TLzVisitorAbs.aur
        {

            public static TLzGetDbObjectsVisitor.aue ivc;

            public aue() : base()
            {
                this.FInstanceTypeHandle = typeof(TLzGetDbObjectsVisitor).TypeHandle;
                this.FClassParent = TLzVisitorAbs.aur.ivp;
            }


            static aue()
            {
                TLzGetDbObjectsVisitor.aue.ivc = new TLzGetDbObjectsVisitor.aue();
                RuntimeHelpers.RunClassConstructor(typeof(TLzGetDbObjectsVisitor).TypeHandle);
            }


            public override object __n44d8890f883820620ec58307()
            {
                object instance = new TLzGetDbObjectsVisitor();
                return instance;
            }
        }


        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        protected internal override bool AcceptVisitor()
        {
            bool result = true;
            return result;
        }

        public TLz_Node ParseTree;

        public TSourceTokenList TableTokens;

        public TSourceTokenList FieldTokens;

        public TLzGetDbObjectsVisitor() : base()
        {
        }


        /// <summary>
        /// Base handling runs first. A table or table-alias token goes to TableTokens and a field
        /// token to FieldTokens; these are distinct DBObjType values, so no token lands in both
        /// lists.
        /// </summary>
        public override void Execute([In] TLzVisitedAbs pVisited)
        {
            base.Execute(pVisited);
            if (pVisited is TSourceToken)
            {
                TSourceToken vBasetoken = (TSourceToken)pVisited;
                if (vBasetoken.DBObjType == TDBObjType.ttObjTable || vBasetoken.DBObjType == TDBObjType.ttObjTableAlias)
                {
                    this.TableTokens.Add(vBasetoken);
                }
                if (vBasetoken.DBObjType == TDBObjType.ttObjField)
                {
                    this.FieldTokens.Add(vBasetoken);
                }
            }
        }


        /// <summary>
        /// Returns 0 in every case; with no ParseTree it visits nothing.
        /// </summary>
        public int Doit()
        {
            int result = 0;
            if (this.ParseTree != null)
            {
                this.ParseTree.Iterate(this);
            }
            return result;
        }


        static TLzGetDbObjectsVisitor()
        {
            // Runs the gettextvisitor unit's class constructor before this class is used.
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.gettextvisitor).TypeHandle);
        }
    }
}
