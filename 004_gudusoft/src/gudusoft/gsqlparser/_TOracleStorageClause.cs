/*
 * Represents a STORAGE clause: the storage keyword, the parentheses, and a list of items. Each
 * item is a TLz_DummyNode holding a required token1 and an optional token2 and token3.
 * GetAsPrettyText prints the items one per line inside the parentheses, and p3_linebreak asks for
 * a line break before each item after the first. p3_subnode adjusts offsets over the span from the
 * first item's token1 to the last item's token1. Iterate visits the keyword, the left parenthesis,
 * each item through IterateStorageItem, then the right parenthesis.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleStorageClause
        : _TOracleElement
    {
        public TSourceToken _stStorage;
        public TSourceToken _stLparen;
        public TSourceToken _stRparen;
        /// <summary>
        /// Items must be TLz_DummyNode instances. GetAsPrettyText and the p3 methods cast them
        /// directly and would throw InvalidCastException on any other type.
        /// </summary>
        public TLz_List _lstItems;
        protected internal override string GetAsText()
        {
            return this.AsPrettyText;
        }
        protected internal override string GetAsPrettyText()
        {
            // The header text is built first because its pretty length later positions the block
            // of items.
            string @string = this._stStorage.AsPrettyText;
            @string = string.Concat(@string, this._stLparen.AsPrettyText);
            string str = "";
            int num = 0;
            int num1 = this._lstItems.Count() - 1;
            int num2 = num;
            if (num1 >= num2)
            {
                num1++;
                do
                {
                    TLz_DummyNode tLzDummyNode = (TLz_DummyNode)this._lstItems[num2];
                    // token1 is dereferenced without a check, so every item needs it. token2 is
                    // added through MyConcatStr only when present.
                    str = lzbasetype.MyConcatStr(str, tLzDummyNode.token1.AsPrettyText);
                    if (tLzDummyNode.token2 != null)
                    {
                        str = lzbasetype.MyConcatStr(str, tLzDummyNode.token2.AsPrettyText);
                    }
                    if (tLzDummyNode.token3 != null)
                    {
                        // A token3 whose lower-cased text is exactly "k" or "m" is attached with
                        // no separator, and any other token3 gets DmChars first. So a token3 of
                        // "K" directly follows the preceding text, while a token3 of "X" is
                        // preceded by DmChars.
                        if (lzbasetype.lzWideLowerCase(tLzDummyNode.token3.AsPrettyText) != "k" && lzbasetype.lzWideLowerCase(tLzDummyNode.token3.AsPrettyText) != "m")
                        {
                            str = string.Concat(str, Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars));
                        }
                        str = string.Concat(str, tLzDummyNode.token3.AsPrettyText);
                    }
                    // Breaks go between items only, never after the last one. With 0 items the
                    // loop is skipped and str stays empty.
                    if (num2 != this._lstItems.Count() - 1)
                    {
                        str = lzbasetype.PPAddLinebreak(str);
                    }
                    num2++;
                }
                while (num2 != num1);
            }
            // The item block is passed to AdjustPos with the pretty length of the
            // keyword-and-parenthesis header minus one. The right parenthesis is appended after
            // the whole block.
            @string = string.Concat(@string, lzbasetype.AdjustPos(str, lzbasetype.GetPPLength(@string) - 1), this._stRparen.AsPrettyText);
            return @string;
        }
        /// <summary>
        /// Reads _lstItems[0] without a count check, so the list must hold at least one item. With
        /// a single item, the start and end tokens are the same token1.
        /// </summary>
        protected internal override void p3_subnode()
        {
            base.p3_adjustOffsetWithStartEndToken(((TLz_DummyNode)this._lstItems[0]).token1, ((TLz_DummyNode)this._lstItems[this._lstItems.Count() - 1]).token1, false, 0, this.p3_TokenOffset(((TLz_DummyNode)this._lstItems[0]).token1, true), true);
        }
        /// <summary>
        /// Index 0 is skipped, so no break is requested before the first item. For 3 items, only
        /// items 1 and 2 get pp_linebreakbefore set to 1.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            int num = 0;
            int num1 = this._lstItems.Count() - 1;
            int num2 = num;
            if (num1 >= num2)
            {
                num1++;
                do
                {
                    if (num2 != 0)
                    {
                        ((TLz_DummyNode)this._lstItems[num2]).token1.pp_linebreakbefore = 1;
                    }
                    num2++;
                }
                while (num2 != num1);
            }
        }
        public _TOracleStorageClause(TLzComponent AOwner)
            : base(AOwner)
        {
            base.Nodetype = TNodeTag.T_OracleStorageClause;
        }
        /// <summary>
        /// Items are read here with an as-cast, so an item that is not a TLz_DummyNode reaches
        /// IterateStorageItem as null and fails there on token1. Depth is restored in finally
        /// either way.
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
                        this._stStorage.Iterate(pVisitor);
                        this._stLparen.Iterate(pVisitor);
                        int num = 0;
                        int num1 = this._lstItems.Count() - 1;
                        int num2 = num;
                        if (num1 >= num2)
                        {
                            num1++;
                            do
                            {
                                _TOracleStorageClause.IterateStorageItem(this._lstItems[num2] as TLz_DummyNode, pVisitor);
                                num2++;
                            }
                            while (num2 != num1);
                        }
                        this._stRparen.Iterate(pVisitor);
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception)
                    {
                        Borland.Delphi.Units.System.ExceptObject = exception;
                        Borland.Delphi.Units.System.ExceptObject = null;
                        // Any failure is rethrown as a new Exception whose message is the class
                        // name plus " Iterate".
                        throw new Exception(String.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as _TOracleStorageClause.Meta_TOracleStorageClause), " Iterate"));
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        /// <summary>
        /// Visits an item's tokens in the order GetAsPrettyText prints them: token1 always, then
        /// token2 and token3 when present.
        /// </summary>
        private static void IterateStorageItem(TLz_DummyNode pNode, TLzVisitorAbs pVisitor)
        {
            TLz_DummyNode tLzDummyNode = pNode;
            tLzDummyNode.token1.Iterate(pVisitor);
            if (tLzDummyNode.token2 != null)
            {
                tLzDummyNode.token2.Iterate(pVisitor);
            }
            if (tLzDummyNode.token3 != null)
            {
                tLzDummyNode.token3.Iterate(pVisitor);
            }
        }
        [CLSCompliant(false), ComVisible(false)]
        public class Meta_TOracleStorageClause : _TOracleElement.Meta_TOracleElement
        {
            /// <summary>
            /// Singleton created once by the static constructor and shared by all callers.
            /// </summary>
            public static _TOracleStorageClause.Meta_TOracleStorageClause Instance;
            public Meta_TOracleStorageClause()
            {
                this.FInstanceTypeHandle = typeof(_TOracleStorageClause).TypeHandle;
                this.FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }
            public override object Create(TLzComponent AOwner)
            {
                object obj = new _TOracleStorageClause(AOwner);
                return obj;
            }
            static Meta_TOracleStorageClause()
            {
                _TOracleStorageClause.Meta_TOracleStorageClause.Instance = new _TOracleStorageClause.Meta_TOracleStorageClause();
            }
        }
    }
}
