/*
 * SQL Server FOR clause node. It holds the FOR token, optional BROWSE and XML tokens, and an
 * optional child node in _ndForxmlclause. Its behaviour is limited to Iterate, which visits these
 * in that order between PreExecute and PostExecute, and a Dispose guarded against repeat calls.
 */
using System;

namespace gudusoft.gsqlparser
{
    using gudusoft.gsqlparser.Units;
    using Borland.Delphi;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class _TMssqlForClause : _TMssqlElement
    {
        /// <summary>
        /// Iterate visits this token without a null check, so it must be set before any visit.
        /// </summary>
        public TSourceToken _stFor;
        public TSourceToken _stBrowse;
        public TSourceToken _stXml;
        /// <summary>
        /// Visited through its own Iterate, which nests that child's depth inside this node.
        /// </summary>
        public TLz_Node _ndForxmlclause;
        public _TMssqlForClause(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_MssqlForClause;
        }

        /// <summary>
        /// The Disposed_ flag makes repeated calls no-ops; only base cleanup runs.
        /// </summary>
        override public void Dispose()
        {
            if (Disposed_)
            {}
            else
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Does nothing when ContinueVisiting is false; otherwise Depth rises for the visit and is
        /// restored in finally, even on failure.
        /// </summary>
        override public void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    _stFor.Iterate(pVisitor);
                    if (_stBrowse != null)
                    {
                        _stBrowse.Iterate(pVisitor);
                    }

                    if (_stXml != null)
                    {
                        _stXml.Iterate(pVisitor);
                    }

                    if (this._ndForxmlclause != null)
                    {
                        this._ndForxmlclause.Iterate(pVisitor);
                    }

                    pVisitor.PostExecute(this);
                }
                catch (Exception e)
                {
                    // The failure is rethrown as a new exception naming this class plus "
                    // Iterate", with the original exception kept as the inner one.
                    Borland.Delphi.Units.System.CurrentException = e;
                    Exception e1 = e;
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw new Exception(TLzComponent.ClassName(
                            Borland.Delphi.Units.System.GetMetaClassOf(this) as _TMssqlForClause.MetaClass) +
                        " Iterate", e1);
                }

                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Forces the static constructor of the mssqlsqlstatement unit type to run before this type
        /// is used.
        /// </summary>
        static _TMssqlForClause()
        {
            RuntimeHelpers
                .RunClassConstructor(
                    typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Class reference whose parent is _TMssqlElement._TMssqlElementClass.ElementClassRef, and
        /// whose __n44d8890f883820620ec58307 override creates a _TMssqlForClause.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : _TMssqlElement._TMssqlElementClass
        {
            public static MetaClass Instance;
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(_TMssqlForClause).TypeHandle;
                FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
            }

            static MetaClass()
            {
                Instance = new _TMssqlForClause.MetaClass();
                RuntimeHelpers
                    .RunClassConstructor(typeof(gudusoft.gsqlparser._TMssqlForClause).TypeHandle);
            }

            override public object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result;
                object p =  new _TMssqlForClause(AOwner);
                result = p;
                return result;
            }
        }
    }
}
