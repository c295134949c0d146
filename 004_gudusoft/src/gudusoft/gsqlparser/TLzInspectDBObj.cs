/*
 * Records one database object: its TDBObjType (unknown until set), its name, and a token list
 * created with false in the constructor.
 */
using System;
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
    using unitptr = System.Int32;
    using Borland.Delphi;
    #region TLzInspectDBObj
    
    internal class TLzInspectDBObj : IDisposable
    {
        public TDBObjType ObjType;
        public string ObjName;
        public TSourceTokenList ObjTokens;
        protected internal bool Disposed_;
        public TLzInspectDBObj()
        {
            ObjTokens=new TSourceTokenList(false);
            ObjType=TDBObjType.ttObjUnknown;
        }
        public virtual void Dispose()
        {
            // Disposed_ makes Dispose idempotent, so ObjTokens is freed only once.
            if(!Disposed_)
            {
                ObjTokens.Free();
                Disposed_=true;
            }
        }
    }
    #endregion
}
