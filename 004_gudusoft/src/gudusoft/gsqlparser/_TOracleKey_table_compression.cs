/*
 * Represents the compression part of key table compression. It has a required _stCompress token,
 * an optional value token, and an optional FOR group. The FOR group holds an optional _stAll, an
 * optional _stDirect_Load, and a closing _stOperations token. GetAsPrettyText and Iterate handle
 * the tokens in the same order, so the printed text and the visitor order agree. The nested
 * metaclass keeps a shared singleton that builds instances for an owner.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleKey_table_compression
        : _TOracleElement
    {
        public TSourceToken _stCompress;
        public TSourceToken _stCompressValue;
        public TSourceToken _stFor;
        public TSourceToken _stAll;
        public TSourceToken _stOperations;
        public TSourceToken _stDirect_Load;
        protected internal override string GetAsPrettyText()
        {
            // _stCompress is read unconditionally, so every node of this type must have it set
            // before printing or visiting.
            string @string = this._stCompress.AsPrettyText;
            if (this._stCompressValue != null)
            {
                // The optional value follows the compress token, separated by DmChars.
                @string = string.Concat(@string, Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars), this._stCompressValue.AsPrettyText);
            }
            // Within the FOR group, _stOperations is always printed last and read without a check,
            // so it must be set whenever _stFor is. For example, with _stCompress, _stFor,
            // _stDirect_Load and _stOperations set, the text is those four tokens in that order,
            // joined by DmChars.
            if (this._stFor != null)
            {
                @string = string.Concat(@string, Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars), this._stFor.AsPrettyText);
                if (this._stAll != null)
                {
                    @string = string.Concat(@string, Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars), this._stAll.AsPrettyText);
                }
                if (this._stDirect_Load != null)
                {
                    @string = string.Concat(@string, Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars), this._stDirect_Load.AsPrettyText);
                }
                @string = string.Concat(@string, Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars), this._stOperations.AsPrettyText);
            }
            return @string;
        }
        /// <summary>
        /// Tags the node with T_OracleKey_table_compression; every token field starts null.
        /// </summary>
        public _TOracleKey_table_compression(TLzComponent AOwner)
            : base(AOwner)
        {
            base.Nodetype = TNodeTag.T_OracleKey_table_compression;
        }
        /// <summary>
        /// Disposed_ ensures base.Dispose runs at most once however often Dispose is called.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }
        /// <summary>
        /// Visits the tokens in the order GetAsPrettyText prints them and visits nothing when
        /// ContinueVisiting is false. Depth is restored in finally even when a token throws.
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
                        this._stCompress.Iterate(pVisitor);
                        if (this._stCompressValue != null)
                        {
                            this._stCompressValue.Iterate(pVisitor);
                        }
                        if (this._stFor != null)
                        {
                            this._stFor.Iterate(pVisitor);
                            if (this._stAll != null)
                            {
                                this._stAll.Iterate(pVisitor);
                            }
                            if (this._stDirect_Load != null)
                            {
                                this._stDirect_Load.Iterate(pVisitor);
                            }
                            this._stOperations.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception)
                    {
                        Borland.Delphi.Units.System.ExceptObject = exception;
                        Borland.Delphi.Units.System.ExceptObject = null;
                        // The caught exception is replaced by a new Exception whose message is the
                        // class name followed by " Iterate".
                        throw new Exception(String.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassOf(this) as _TOracleKey_table_compression.Meta_TOracleKey_table_compression), " Iterate"));
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        [CLSCompliant(false), ComVisible(false)]
        public class Meta_TOracleKey_table_compression : _TOracleElement.Meta_TOracleElement
        {
            /// <summary>
            /// Singleton created once by the static constructor and shared by all callers.
            /// </summary>
            public static _TOracleKey_table_compression.Meta_TOracleKey_table_compression Instance;
            public Meta_TOracleKey_table_compression()
            {
                this.FInstanceTypeHandle = typeof(_TOracleKey_table_compression).TypeHandle;
                this.FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }
            public override object Create(TLzComponent AOwner)
            {
                object obj = new _TOracleKey_table_compression(AOwner);
                return obj;
            }
            static Meta_TOracleKey_table_compression()
            {
                _TOracleKey_table_compression.Meta_TOracleKey_table_compression.Instance = new _TOracleKey_table_compression.Meta_TOracleKey_table_compression();
            }
        }
    }
}
