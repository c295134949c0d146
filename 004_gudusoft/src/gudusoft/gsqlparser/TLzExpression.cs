/*
 * Declares TLzExpression, an expression node that adds no behaviour to TLzCustomExpression beyond
 * forwarding its two constructors to the base. Its class-reference object auf has factory methods
 * that create instances. Creating the static auf.ivd runs TLzExpression's class constructor, which
 * in turn initialises the lzexpression unit.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.System;
using Borland.Delphi.SysUtils;

using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;


namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzexpression")]
    internal class TLzExpression : TLzCustomExpression
    {
        /// <summary>
        /// auf records TLzExpression's type handle and links its parent to
        /// TLzCustomExpression.vy.hxe; ivd is its single static instance.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class auf : TLzCustomExpression.vy
        {

            public static TLzExpression.auf ivd;

            public auf() : base()
            {
                this.FInstanceTypeHandle = typeof(TLzExpression).TypeHandle;
                this.FClassParent = TLzCustomExpression.vy.hxe;
            }

            static auf()
            {
                TLzExpression.auf.ivd = new TLzExpression.auf();
                RuntimeHelpers.RunClassConstructor(typeof(TLzExpression).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object instance = new TLzExpression(AOwner);
                return instance;
            }

            /// <summary>
            /// Extra factory overload that passes a database vendor and a source string to the
            /// three-argument constructor.
            /// </summary>
            public virtual object __n44d8890f883820620ec58307(TLzComponent AOwner, TDbVendor pDBVendor, string pStr)
            {
                object instance = new TLzExpression(AOwner, pDBVendor, pStr);
                return instance;
            }
        }


        static TLzExpression()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzexpression).TypeHandle);
        }


        public TLzExpression(TLzComponent AOwner) : base(AOwner)
        {
        }

        public TLzExpression(TLzComponent AOwner, TDbVendor pDBVendor, string pStr)
            : base(AOwner, pDBVendor, pStr)
        {
        }
    }
}
