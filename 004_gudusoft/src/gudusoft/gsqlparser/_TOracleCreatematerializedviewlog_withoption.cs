/*
 * Represents one entry of the WITH list of a materialized view log. The entry is built from the
 * _stObject/_stId pair, the _stPrimary/_stKey pair, _stRowid, _stSequence, or a parenthesised
 * column list, and may be preceded by the comma that separated it from the previous entry.
 * GetAsPrettyText builds the entry's text, and Iterate walks the same tokens in source order,
 * comma first. Both methods rely on paired fields: _stId goes with _stObject, _stKey with
 * _stPrimary, and both parenthesis tokens with _lstColumns.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleCreatematerializedviewlog_withoption
        : _TOracleElement
    {
        public TSourceToken _stObject;
        public TSourceToken _stId;
        public TSourceToken _stPrimary;
        public TSourceToken _stKey;
        public TSourceToken _stRowid;
        public TSourceToken _stSequence;
        public TSourceToken _stComma;
        public TSourceToken _stLparen;
        public TSourceToken _stRparen;
        public TLz_List _lstColumns;
        protected internal override string GetAsText()
        {
            return this.AsPrettyText;
        }
        protected internal override string GetAsPrettyText()
        {
            // Each part below starts the string afresh from its own tokens. Only the comma step
            // adds to text that is already there.
            string @string = "";
            if (this._stObject != null)
            {
                @string = this._stObject.AsPrettyText;
                // _stId is read without a null check, so it must be set whenever _stObject is.
                @string = string.Concat(@string, Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars), this._stId.AsPrettyText);
            }
            if (this._stPrimary != null)
            {
                @string = this._stPrimary.AsPrettyText;
                // _stKey is read without a null check, so it must be set whenever _stPrimary is.
                @string = string.Concat(@string, Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars), this._stKey.AsPrettyText);
            }
            if (this._stRowid != null)
            {
                @string = this._stRowid.AsPrettyText;
            }
            if (this._stSequence != null)
            {
                @string = this._stSequence.AsPrettyText;
            }
            // Column names are printed by NamelistAsPrettyText with false as its second argument
            // and wrapped in the stored parenthesis tokens, so both parentheses must be non-null
            // when the list is.
            if (this._lstColumns != null)
            {
                @string = this._stLparen.AsPrettyText;
                @string = string.Concat(@string, sqlstatement.NamelistAsPrettyText(this._lstColumns, false));
                @string = string.Concat(@string, this._stRparen.AsPrettyText);
            }
            // The comma is put in front, not appended. With _stComma and _stRowid set, the result
            // is the comma text, then DmChars, then the rowid text.
            if (this._stComma != null)
            {
                @string = string.Concat(this._stComma.AsPrettyText, Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars), @string);
            }
            return @string;
        }
        public _TOracleCreatematerializedviewlog_withoption(TLzComponent AOwner)
            : base(AOwner)
        {
            base.Nodetype = TNodeTag.T_OracleCreatematerializedviewlog_withoption;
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
        /// Visits the comma before the entry's own tokens, which is the order they appear in the
        /// source. The column list goes to IterateNamelist with true, between the two parentheses.
        /// Depth is restored in finally even when a token throws.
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
                        if (this._stComma != null)
                        {
                            this._stComma.Iterate(pVisitor);
                        }
                        if (this._stObject != null)
                        {
                            this._stObject.Iterate(pVisitor);
                            this._stId.Iterate(pVisitor);
                        }
                        if (this._stPrimary != null)
                        {
                            this._stPrimary.Iterate(pVisitor);
                            this._stKey.Iterate(pVisitor);
                        }
                        if (this._stRowid != null)
                        {
                            this._stRowid.Iterate(pVisitor);
                        }
                        if (this._stSequence != null)
                        {
                            this._stSequence.Iterate(pVisitor);
                        }
                        if (this._lstColumns != null)
                        {
                            this._stLparen.Iterate(pVisitor);
                            u_nodes.IterateNamelist(this._lstColumns, pVisitor, true);
                            this._stRparen.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception)
                    {
                        Borland.Delphi.Units.System.ExceptObject = exception;
                        Borland.Delphi.Units.System.ExceptObject = null;
                        // Any failure during the visit is rethrown as a new Exception carrying
                        // only this node's class name and " Iterate".
                        throw new Exception(String.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as _TOracleCreatematerializedviewlog_withoption.Meta_TOracleCreatematerializedviewlog_withoption), " Iterate"));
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
        public class Meta_TOracleCreatematerializedviewlog_withoption : _TOracleElement.Meta_TOracleElement
        {
            /// <summary>
            /// Singleton created once by the static constructor and shared by every user of this
            /// metaclass.
            /// </summary>
            public static _TOracleCreatematerializedviewlog_withoption.Meta_TOracleCreatematerializedviewlog_withoption Instance;
            public Meta_TOracleCreatematerializedviewlog_withoption()
            {
                this.FInstanceTypeHandle = typeof(_TOracleCreatematerializedviewlog_withoption).TypeHandle;
                this.FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }
            public override object Create(TLzComponent AOwner)
            {
                object obj = new _TOracleCreatematerializedviewlog_withoption(AOwner);
                return obj;
            }
            static Meta_TOracleCreatematerializedviewlog_withoption()
            {
                _TOracleCreatematerializedviewlog_withoption.Meta_TOracleCreatematerializedviewlog_withoption.Instance = new _TOracleCreatematerializedviewlog_withoption.Meta_TOracleCreatematerializedviewlog_withoption();
            }
        }
    }
}
