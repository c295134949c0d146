/*
 * Holds a list of _TOraclePhysical_attributes_clause_item nodes and treats them as one clause.
 * GetAsPrettyText joins the items' pretty text with a line break between neighbours. p3_subnode
 * runs each item's layout pass with this node as owner, and Iterate visits the items in list
 * order. Every element of _lstItems must be a _TOraclePhysical_attributes_clause_item, because
 * each loop as-casts the element and then calls a member on the result.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOraclePhysical_attributes_clause
        : _TOracleElement
    {
        /// <summary>
        /// Must not be null: all three methods call Count on it without a check.
        /// </summary>
        public TLz_List _lstItems;
        protected internal override string GetAsPrettyText()
        {
            string @string = "";
            int num = 0;
            // For example, with 3 items num1 starts at 2 and is raised to 3, so the do-while runs
            // for indexes 0, 1 and 2. With 0 items num1 is -1, the test fails and the result stays
            // empty.
            int num1 = this._lstItems.Count() - 1;
            int num2 = num;
            if (num1 >= num2)
            {
                num1++;
                do
                {
                    @string = string.Concat(@string, (this._lstItems[num2] as _TOraclePhysical_attributes_clause_item).AsPrettyText);
                    // Skipping the last index puts breaks only between items. For 2 items the text
                    // is item 0, a line break, then item 1.
                    if (num2 != this._lstItems.Count() - 1)
                    {
                        @string = lzbasetype.PPAddLinebreak(@string);
                    }
                    num2++;
                }
                while (num2 != num1);
            }
            return @string;
        }
        /// <summary>
        /// Uses the same bounds as GetAsPrettyText. Each item gets a ppv3 call with this node as
        /// owner and true as the second argument, where the single-child nodes in these files pass
        /// false.
        /// </summary>
        protected internal override void p3_subnode()
        {
            int num = 0;
            int num1 = this._lstItems.Count() - 1;
            int num2 = num;
            if (num1 >= num2)
            {
                num1++;
                do
                {
                    (this._lstItems[num2] as _TOraclePhysical_attributes_clause_item).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
                    num2++;
                }
                while (num2 != num1);
            }
        }
        public _TOraclePhysical_attributes_clause(TLzComponent AOwner)
            : base(AOwner)
        {
            base.Nodetype = TNodeTag.T_OraclePhysical_attributes_clause;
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
        /// Visits items in list order between PreExecute and PostExecute. Depth is restored in
        /// finally even when an item throws.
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
                        int num = 0;
                        int num1 = this._lstItems.Count() - 1;
                        int num2 = num;
                        if (num1 >= num2)
                        {
                            num1++;
                            do
                            {
                                (this._lstItems[num2] as _TOraclePhysical_attributes_clause_item).Iterate(pVisitor);
                                num2++;
                            }
                            while (num2 != num1);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception)
                    {
                        Borland.Delphi.Units.System.ExceptObject = exception;
                        Borland.Delphi.Units.System.ExceptObject = null;
                        // Failures inside the loop are rethrown as a new Exception naming this
                        // class and " Iterate".
                        throw new Exception(String.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as _TOraclePhysical_attributes_clause.Meta_TOraclePhysical_attributes_clause), " Iterate"));
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        [CLSCompliant(false), ComVisible(false)]
        public class Meta_TOraclePhysical_attributes_clause : _TOracleElement.Meta_TOracleElement
        {
            /// <summary>
            /// Singleton created once by the static constructor and shared by all callers.
            /// </summary>
            public static _TOraclePhysical_attributes_clause.Meta_TOraclePhysical_attributes_clause Instance;
            public Meta_TOraclePhysical_attributes_clause()
            {
                this.FInstanceTypeHandle = typeof(_TOraclePhysical_attributes_clause).TypeHandle;
                this.FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }
            public override object Create(TLzComponent AOwner)
            {
                object obj = new _TOraclePhysical_attributes_clause(AOwner);
                return obj;
            }
            static Meta_TOraclePhysical_attributes_clause()
            {
                _TOraclePhysical_attributes_clause.Meta_TOraclePhysical_attributes_clause.Instance = new _TOraclePhysical_attributes_clause.Meta_TOraclePhysical_attributes_clause();
            }
        }
    }
}
