/*
 * Parse-tree node made of up to three source tokens that lead a statement: _stCreate, and
 * optionally _stOr with _stReplace. Plain and pretty text both join the tokens with the
 * lzbasetype.DmChars separator, and Iterate hands the same tokens to a visitor in the same order.
 * _stOr acts as the switch: when it is null only _stCreate is used.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;

    [TUnitName("gudusoft.gsqlparser.plsqlstatement")]

    internal class TLzCreateOrReplace : TLz_Node
    {
        /// <summary>
        /// _stCreate is read with no null check by text and visiting, so it must be set before
        /// either is requested.
        /// </summary>
        public TSourceToken _stCreate;
        public TSourceToken _stOr;
        public TSourceToken _stReplace;

        protected internal override string GetAsText()
        {
            string text = this._stCreate.AsText;
            // Only _stOr is tested; _stReplace is then read unchecked, so it must be set whenever
            // _stOr is. Example: tokens create, or, replace give create+sep+or+sep+replace.
            if (this._stOr != null)
            {
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stOr.AsText;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stReplace.AsText;
            }
            return text;
        }

        protected internal override string GetAsPrettyText()
        {
            // Same branching as GetAsText, using each token's pretty text.
            string text = this._stCreate.AsPrettyText;
            if (this._stOr != null)
            {
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stOr.AsPrettyText;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stReplace.AsPrettyText;
            }
            return text;
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Passes the visitor straight to each token in text order. There is no
            // ContinueVisiting check, PreExecute/PostExecute call or Depth change here, unlike the
            // other nodes' Iterate.
            this._stCreate.Iterate(pVisitor);
            if (this._stOr != null)
            {
                this._stOr.Iterate(pVisitor);
                this._stReplace.Iterate(pVisitor);
            }
        }

        static TLzCreateOrReplace()
        {
            // Forces the plsqlstatement unit's class constructor to run before this type is used.
            RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
        }

        public TLzCreateOrReplace(TLzComponent AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Records TLzCreateOrReplace's type handle and parent entry; its factory override builds a
        /// node owned by the given component.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]

        public class Meta : TLz_Node.vp
        {
            public static Meta Instance;

            public Meta()
            {
                this.FInstanceTypeHandle = typeof(TLzCreateOrReplace).TypeHandle;
                this.FClassParent = TLz_Node.vp.hww;
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object instance = new TLzCreateOrReplace(AOwner);
                return instance;
            }

            static Meta()
            {
                Instance = new Meta();
                RuntimeHelpers.RunClassConstructor(typeof(TLzCreateOrReplace).TypeHandle);
            }
        }
    }
}
