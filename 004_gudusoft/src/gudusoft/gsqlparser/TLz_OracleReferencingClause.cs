/*
 * Node for an Oracle REFERENCING clause: a leading token and a list of entries. Each entry is a
 * TLz_DummyNode with token1, an optional token2 and a child node1. Plain and pretty text join all
 * of these with the DmChars separator. Layout passes only the node1 children to ppv3, and Iterate
 * visits tokens and children in text order.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;

    [TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]

    internal class TLz_OracleReferencingClause : _TOracleElement
    {
        public TSourceToken _stReferencing;
        /// <summary>
        /// Entries are read as TLz_DummyNode with token1 and node1 required and token2 optional;
        /// any other entry type would leave a null after the as-cast.
        /// </summary>
        public TLz_List _lstReferenceList;

        protected internal override string GetAsText()
        {
            string text = this._stReferencing.AsText;
            // Example: one entry old, as, o gives the leading text, then sep old sep as sep o.
            // With token2 null that part and its separator are skipped, and an empty list gives
            // the leading text alone.
            int lastIndex = this._lstReferenceList.Count() - 1;
            for (int index = 0; index <= lastIndex; index++)
            {
                TLz_DummyNode node = this._lstReferenceList[index] as TLz_DummyNode;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + node.token1.AsText;
                if (node.token2 != null)
                {
                    text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + node.token2.AsText;
                }
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + node.node1.AsText;
            }
            return text;
        }

        protected internal override string GetAsPrettyText()
        {
            // Same loop as GetAsText, using pretty text.
            string text = this._stReferencing.AsPrettyText;
            int lastIndex = this._lstReferenceList.Count() - 1;
            for (int index = 0; index <= lastIndex; index++)
            {
                TLz_DummyNode node = this._lstReferenceList[index] as TLz_DummyNode;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + node.token1.AsPrettyText;
                if (node.token2 != null)
                {
                    text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + node.token2.AsPrettyText;
                }
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + node.node1.AsPrettyText;
            }
            return text;
        }

        protected internal override void p3_subnode()
        {
            // Only each entry's node1 gets a ppv3 call, with null as token argument; tokens get no
            // layout call.
            int lastIndex = this._lstReferenceList.Count() - 1;
            for (int index = 0; index <= lastIndex; index++)
            {
                TLz_DummyNode node = this._lstReferenceList[index] as TLz_DummyNode;
                node.node1.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
        }

        public TLz_OracleReferencingClause(TLzComponent AOwner) : base(AOwner)
        {
            // Tags the node so tag-based checks see it as this clause.
            this.Nodetype = TNodeTag.T_OracleReferencingClause;
        }

        public override void Dispose()
        {
            // Disposed_ makes a repeated Dispose call do nothing after the first.
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Skips entirely once the visitor has turned ContinueVisiting off; Depth is raised
            // here and restored in finally even on failure.
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        // PreExecute fires before all entries and PostExecute after; within each
                        // entry the order is token1, optional token2, node1.
                        pVisitor.PreExecute(this);
                        this._stReferencing.Iterate(pVisitor);
                        int lastIndex = this._lstReferenceList.Count() - 1;
                        for (int index = 0; index <= lastIndex; index++)
                        {
                            TLz_DummyNode node = this._lstReferenceList[index] as TLz_DummyNode;
                            node.token1.Iterate(pVisitor);
                            if (node.token2 != null)
                            {
                                node.token2.Iterate(pVisitor);
                            }
                            node.node1.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception)
                    {
                        // The message is the class name plus " Iterate". Unlike the other nodes'
                        // Iterate, the original is kept as InnerException; CurrentException is
                        // cleared before the throw.
                        Borland.Delphi.Units.System.CurrentException = exception;
                        Borland.Delphi.Units.System.CurrentException = null;
                        throw new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as Meta) + " Iterate", exception);
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        static TLz_OracleReferencingClause()
        {
            // Forces the oraclesqlstatement unit's class constructor to run first.
            RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
        }

        /// <summary>
        /// Records this type's handle with Meta_TOracleElement.Instance as parent; its factory
        /// override builds a clause for the given owner.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]

        public class Meta : _TOracleElement.Meta_TOracleElement
        {
            public static Meta Instance;

            public Meta()
            {
                this.FInstanceTypeHandle = typeof(TLz_OracleReferencingClause).TypeHandle;
                this.FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object instance = new TLz_OracleReferencingClause(AOwner);
                return instance;
            }

            static Meta()
            {
                Instance = new Meta();
                RuntimeHelpers.RunClassConstructor(typeof(TLz_OracleReferencingClause).TypeHandle);
            }
        }
    }
}
