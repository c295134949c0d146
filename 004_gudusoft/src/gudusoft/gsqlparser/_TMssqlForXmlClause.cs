/*
 * Stores the tokens of a SQL Server FOR XML mode clause: RAW, AUTO, EXPLICIT and PATH keyword
 * tokens, each optional, an optional parenthesised element name, and _lstItems, a list of
 * TLz_DummyNode entries that each carry a leading separator and up to four tokens. The node holds
 * tokens only. Iterate visits them in a fixed order for a visitor, and Dispose is guarded against
 * repeat calls.
 */
using System;
using System.Linq;

namespace gudusoft.gsqlparser
{
    using gudusoft.gsqlparser.Units;
    using Borland.Delphi;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class _TMssqlForXmlClause : _TMssqlElement
    {
        public TSourceToken _stRaw;
        public TSourceToken _stLparen;
        public TSourceToken _stRparen;
        /// <summary>
        /// Read only when _stLparen is set; then this token and _stRparen are visited without null
        /// checks.
        /// </summary>
        public TSourceToken _stElementName;
        public TSourceToken _stAuto;
        public TSourceToken _stExplicit;
        public TSourceToken _stPath;
        /// <summary>
        /// Each entry is a TLz_DummyNode whose TokenBefore and token1 must be set, while token2 to
        /// token4 may be null.
        /// </summary>
        public TLz_List _lstItems;
        public _TMssqlForXmlClause(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_MssqlForXmlClause;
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
        /// Visits the mode keywords in the order RAW, AUTO, EXPLICIT, PATH, then the parenthesised
        /// element name, then each item's separator and tokens. Depth is raised for the visit and
        /// restored in finally.
        /// </summary>
        override public void Iterate(TLzVisitorAbs pVisitor)
        {
            int i;
            int limit;
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    if (_stRaw != null)
                    {
                        _stRaw.Iterate(pVisitor);
                    }

                    if (_stAuto != null)
                    {
                        _stAuto.Iterate(pVisitor);
                    }

                    if (_stExplicit != null)
                    {
                        _stExplicit.Iterate(pVisitor);
                    }

                    if (_stPath != null)
                    {
                        _stPath.Iterate(pVisitor);
                    }

                    // _stLparen alone decides whether the element-name group is visited.
                    if (_stLparen != null)
                    {
                        _stLparen.Iterate(pVisitor);
                        _stElementName.Iterate(pVisitor);
                        _stRparen.Iterate(pVisitor);
                    }

                    if (this._lstItems != null)
                    {
                        limit =  ((TLz_List)(this._lstItems)).Count() - 1;
                        i =  0;
                        if (limit >= i)
                        {
                            limit = limit + 1;
                            do
                            {
                                TLz_DummyNode tmpnode = (TLz_DummyNode)_lstItems[i];
                                // The separator and token1 are visited without null checks, and
                                // each of the remaining three is visited only if present.
                                tmpnode.TokenBefore.Iterate(pVisitor);
                                tmpnode.token1.Iterate(pVisitor);
                                if (tmpnode.token2 != null)
                                {
                                    tmpnode.token2.Iterate(pVisitor);
                                }

                                if (tmpnode.token3 != null)
                                {
                                    tmpnode.token3.Iterate(pVisitor);
                                }

                                if (tmpnode.token4 != null)
                                {
                                    tmpnode.token4.Iterate(pVisitor);
                                }

                                i = i + 1;
                            } while (i != limit);
                        }
                    }

                    pVisitor.PostExecute(this);
                }
                catch (Exception e)
                {
                    // The failure is rethrown as a new exception whose message is this class name
                    // plus " Iterate".
                    Borland.Delphi.Units.System.CurrentException = e;
                    Exception e1 = e;
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw new Exception(TLzComponent.ClassName(
                            Borland.Delphi.Units.System.GetMetaClassOf(this) as _TMssqlForXmlClause.MetaClass) +
                        " Iterate");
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
        static _TMssqlForXmlClause()
        {
            RuntimeHelpers
                .RunClassConstructor(
                    typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Class reference whose parent is _TMssqlElement._TMssqlElementClass.ElementClassRef, and
        /// whose __n44d8890f883820620ec58307 override creates a _TMssqlForXmlClause.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : _TMssqlElement._TMssqlElementClass
        {
            public static MetaClass Instance;
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(_TMssqlForXmlClause).TypeHandle;
                FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
            }

            static MetaClass()
            {
                // The singleton Instance is created first, and then the node class's static
                // constructor is run.
                Instance = new _TMssqlForXmlClause.MetaClass();
                RuntimeHelpers
                    .RunClassConstructor(
                        typeof(gudusoft.gsqlparser._TMssqlForXmlClause).TypeHandle);
            }

            override public object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result;
                object p =  new _TMssqlForXmlClause(AOwner);
                result = p;
                return result;
            }
        }
    }
}
