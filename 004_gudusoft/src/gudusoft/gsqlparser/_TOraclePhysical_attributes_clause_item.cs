/*
 * Represents one physical attribute: either a name token with an optional value token, or a
 * storage clause node. Printing and visiting read _stAttrName, _stAttrValue and _ndStorage in that
 * order. Only the storage child needs its own layout pass, so p3_subnode forwards to it alone. The
 * constructor clears all three fields, so each starts absent until the parser sets it.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOraclePhysical_attributes_clause_item
        : _TOracleElement
    {
        public TSourceToken _stAttrName;
        public TSourceToken _stAttrValue;
        public _TOracleStorageClause _ndStorage;
        /// <summary>
        /// Plain text is defined as the pretty text, so both follow GetAsPrettyText.
        /// </summary>
        protected internal override string GetAsText()
        {
            return this.AsPrettyText;
        }
        protected internal override string GetAsPrettyText()
        {
            string @string = "";
            if (this._stAttrName != null)
            {
                @string = this._stAttrName.AsPrettyText;
            }
            if (this._stAttrValue != null)
            {
                // The value is joined to the name with DmChars. A value without a name yields text
                // that begins with the separator.
                @string = string.Concat(@string, Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars), this._stAttrValue.AsPrettyText);
            }
            if (this._ndStorage != null)
            {
                // A storage child replaces any name and value text built above; it is not appended
                // to it.
                @string = this._ndStorage.AsPrettyText;
            }
            return @string;
        }
        /// <summary>
        /// Tokens need no layout pass of their own, so only a present storage child is handed to
        /// ppv3 with this node as owner.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if (this._ndStorage != null)
            {
                this._ndStorage.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
        }
        public _TOraclePhysical_attributes_clause_item(TLzComponent AOwner)
            : base(AOwner)
        {
            base.Nodetype = TNodeTag.T_OraclePhysical_attributes_clause_item;
            this._stAttrName = null;
            this._stAttrValue = null;
            this._ndStorage = null;
        }
        /// <summary>
        /// Visits each present part in the same order as the printed text and skips the visit
        /// entirely when ContinueVisiting is false. Depth is restored in finally even on a throw.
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
                        if (this._stAttrName != null)
                        {
                            this._stAttrName.Iterate(pVisitor);
                        }
                        if (this._stAttrValue != null)
                        {
                            this._stAttrValue.Iterate(pVisitor);
                        }
                        if (this._ndStorage != null)
                        {
                            this._ndStorage.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception)
                    {
                        Borland.Delphi.Units.System.ExceptObject = exception;
                        Borland.Delphi.Units.System.ExceptObject = null;
                        // The original exception is replaced by a new Exception whose message is
                        // the class name plus " Iterate".
                        throw new Exception(String.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as _TOraclePhysical_attributes_clause_item.Meta_TOraclePhysical_attributes_clause_item), " Iterate"));
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        [CLSCompliant(false), ComVisible(false)]
        public class Meta_TOraclePhysical_attributes_clause_item : _TOracleElement.Meta_TOracleElement
        {
            /// <summary>
            /// Singleton created once by the static constructor and shared by all callers.
            /// </summary>
            public static _TOraclePhysical_attributes_clause_item.Meta_TOraclePhysical_attributes_clause_item Instance;
            public Meta_TOraclePhysical_attributes_clause_item()
            {
                this.FInstanceTypeHandle = typeof(_TOraclePhysical_attributes_clause_item).TypeHandle;
                this.FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }
            public override object Create(TLzComponent AOwner)
            {
                object obj = new _TOraclePhysical_attributes_clause_item(AOwner);
                return obj;
            }
            static Meta_TOraclePhysical_attributes_clause_item()
            {
                _TOraclePhysical_attributes_clause_item.Meta_TOraclePhysical_attributes_clause_item.Instance = new _TOraclePhysical_attributes_clause_item.Meta_TOraclePhysical_attributes_clause_item();
            }
        }
    }
}
