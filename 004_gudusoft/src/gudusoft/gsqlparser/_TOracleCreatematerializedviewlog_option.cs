/*
 * Represents one option of a materialized view log: a physical attributes clause, a logging
 * clause, a tablespace token with its name, or a cache token. Printing and visiting test the
 * fields in the same priority order (physical attributes, logging, tablespace, cache) and act only
 * on the first one set, so a node renders as at most one of these forms. p3_subnode passes layout
 * work to whichever of the two child nodes is present. Iterate gives the visitor the same children
 * that GetAsPrettyText prints. The nested metaclass supplies a shared singleton that creates
 * instances for an owner.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleCreatematerializedviewlog_option
        : _TOracleElement
    {
        public TLz_Node _ndPhysical_attributes_clause;
        public TLz_Node _ndLogging_clause;
        public TSourceToken _stTablespace;
        public TSourceToken _stTablespaceName;
        public TSourceToken _stCache;
        /// <summary>
        /// Plain text is defined as the pretty text, so any change to GetAsPrettyText also changes
        /// AsText.
        /// </summary>
        protected internal override string GetAsText()
        {
            return this.AsPrettyText;
        }
        protected internal override string GetAsPrettyText()
        {
            // Stays empty when none of the four fields is set.
            string @string = "";
            if (this._ndPhysical_attributes_clause != null)
            {
                @string = this._ndPhysical_attributes_clause.AsPrettyText;
            }
            else if (this._ndLogging_clause != null)
            {
                @string = this._ndLogging_clause.AsPrettyText;
            }
            else if (this._stTablespace != null)
            {
                @string = this._stTablespace.AsPrettyText;
                // _stTablespaceName is read without a null check, so it must be set whenever
                // _stTablespace is. The two texts are joined by the DmChars separator.
                @string = string.Concat(@string, Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars), this._stTablespaceName.AsPrettyText);
            }
            else if (this._stCache != null)
            {
                @string = this._stCache.AsPrettyText;
            }
            return @string;
        }
        /// <summary>
        /// Only the two node-valued options get a layout pass; tablespace and cache are bare tokens
        /// with no children to forward to. The early return keeps the two branches exclusive,
        /// matching the priority in GetAsPrettyText.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if (this._ndPhysical_attributes_clause != null)
            {
                this._ndPhysical_attributes_clause.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
                return;
            }
            if (this._ndLogging_clause != null)
            {
                this._ndLogging_clause.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
        }
        public _TOracleCreatematerializedviewlog_option(TLzComponent AOwner)
            : base(AOwner)
        {
            base.Nodetype = TNodeTag.T_OracleCreatematerializedviewlog_option;
        }
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }
        /// <summary>
        /// Nothing is visited when ContinueVisiting is false. Depth is raised before PreExecute and
        /// restored in finally, so it stays balanced even when a child throws.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
                        if (this._ndPhysical_attributes_clause != null)
                        {
                            this._ndPhysical_attributes_clause.Iterate(pVisitor);
                        }
                        else if (this._ndLogging_clause != null)
                        {
                            this._ndLogging_clause.Iterate(pVisitor);
                        }
                        else if (this._stTablespace != null)
                        {
                            this._stTablespace.Iterate(pVisitor);
                            this._stTablespaceName.Iterate(pVisitor);
                        }
                        else if (this._stCache != null)
                        {
                            this._stCache.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception)
                    {
                        Borland.Delphi.Units.System.ExceptObject = exception;
                        Borland.Delphi.Units.System.ExceptObject = null;
                        // Any failure inside the visit comes out as a new Exception whose message
                        // is this node's class name followed by " Iterate".
                        throw new Exception(String.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as _TOracleCreatematerializedviewlog_option.Meta_TOracleCreatematerializedviewlog_option), " Iterate"));
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        /// <summary>
        /// Adds nothing to the inherited parse; the base result is returned unchanged.
        /// </summary>
        public override int DoParse(TCustomSqlStatement psql)
        {
            int num = base.DoParse(psql);
            return num;
        }
        [CLSCompliant(false), ComVisible(false)]
        public class Meta_TOracleCreatematerializedviewlog_option : _TOracleElement.Meta_TOracleElement
        {
            /// <summary>
            /// Singleton created by the static constructor below and named as the parent by any
            /// metaclass that derives from this one.
            /// </summary>
            public static _TOracleCreatematerializedviewlog_option.Meta_TOracleCreatematerializedviewlog_option Instance;
            public Meta_TOracleCreatematerializedviewlog_option()
            {
                this.FInstanceTypeHandle = typeof(_TOracleCreatematerializedviewlog_option).TypeHandle;
                this.FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }
            public override object Create(TLzComponent AOwner)
            {
                object obj = new _TOracleCreatematerializedviewlog_option(AOwner);
                return obj;
            }
            static Meta_TOracleCreatematerializedviewlog_option()
            {
                _TOracleCreatematerializedviewlog_option.Meta_TOracleCreatematerializedviewlog_option.Instance = new _TOracleCreatematerializedviewlog_option.Meta_TOracleCreatematerializedviewlog_option();
            }
        }
    }
}
