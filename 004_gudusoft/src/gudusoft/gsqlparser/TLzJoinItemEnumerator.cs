/*
 * Steps forward through a TLzJoinItemList by index.
 */
using System;
using System.Linq;
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
    using Borland.Delphi;

    #region TLzJoinItemEnumerator
    internal class TLzJoinItemEnumerator
    {
        public int lcIndex;
        public TLzJoinItemList lcList;
        public TLzJoinItemEnumerator(TLzJoinItemList pList)
        {
            // Starting at -1 means Current is only valid after MoveNext has returned true.
            lcIndex=-1;
            lcList=pList;
        }
        public TLzJoinItem GetCurrent()
        {
            TLzJoinItem result;
            result=lcList[lcIndex];
            return result;
        }
        public bool MoveNext()
        {
            bool result;
            // The index advances only while a further item exists. On an empty list Count()-1 is
            // -1, so -1 < -1 is false and nothing is ever yielded.
            result=lcIndex<lcList.Count()-1;
            if(result)
            {
                lcIndex++;
            }
            return result;
        }
        public TLzJoinItem Current
        {
            get
            {
                TLzJoinItem result;
                result=GetCurrent();
                return result;
            }
        }
    }
    #endregion
}
