/*
 * Produces the formatted text of a TLzJoin, its owner. GetAsPrettyText prints the base table or
 * nested join and places each join item's pretty text on the following lines via
 * GetJoinItemsPrettyText. For a nested join, it then wraps the result in the leading and trailing
 * raw tokens, offset by the nesting level, and appends any new alias after a DmChars separator.
 */
using System;
using System.Linq;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    using unitptr = System.Int32;

    #region TlzJoinPP
    internal class TlzJoinPP : TCustomPP
    {
        public TlzJoinPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        protected internal override string GetAsPrettyText()
        {
            string result;
            TLzJoin join;
            string prefix;
            string suffix;
            string itemsText;
            if(!(Owner is TLzJoin))
            {
                result="Owner class should be TLzJoin, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
            }
            else
            {
                join=(TLzJoin)(Owner);
                result="";
                // As with join items, this is (type set and not jttTable) or JoinTable not null.
                // Otherwise "" is returned.
                if(join.JoinTableType!=default(TJoinTableType) && join.JoinTableType!=TJoinTableType.jttTable || join.JoinTable!=null)
                {
                    prefix="";
                    suffix="";
                    // The first NestedLevel raw tokens form the prefix.
                    if(join.NestedLevel>0)
                    {
                        for(int i=0;i<=join.NestedLevel-1;i++)
                        {
                            prefix=prefix + join.RawTokens[i].AsPrettyText;
                        }
                    }
                    switch(join.JoinTableType)
                    {
                        // jttNone is printed the same way as jttTable, from JoinTable.
                        case TJoinTableType.jttNone:
                        case TJoinTableType.jttTable:
                            result=join.JoinTable.AsPrettyText;
                            itemsText=GetJoinItemsPrettyText();
                            if(itemsText.Length>0)
                            {
                                result=lzbasetype.PPAddLinebreak(result) + itemsText;
                            }
                            break;
                        case TJoinTableType.jttJoin:
                            result=join.JoinJoin.AsPrettyText;
                            itemsText=GetJoinItemsPrettyText();
                            if(itemsText.Length>0)
                            {
                                result=lzbasetype.PPAddLinebreak(result) + itemsText;
                            }
                            break;
                    }
                    // The suffix takes raw tokens NestedLevel through 2*NestedLevel-1. For
                    // example, with NestedLevel 2 the prefix is tokens 0–1 and the suffix is
                    // tokens 2–3, so RawTokens needs at least 2*NestedLevel entries.
                    if(join.NestedLevel>0)
                    {
                        for(int i=0;i<=join.NestedLevel-1;i++)
                        {
                            suffix=suffix + join.RawTokens[join.NestedLevel+i].AsPrettyText;
                        }
                    }
                    if(join.NestedLevel>0)
                    {
                        // The body is offset by NestedLevel, one position for each prefix token.
                        result=lzbasetype.AdjustPos(result, join.NestedLevel);
                    }
                    result=prefix + result + suffix;
                    // The alias is appended after the suffix, outside the wrapping tokens.
                    if(join.newalias!=null)
                    {
                        result=result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + join.newalias.AsPrettyText;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns "" when there are no join items. Otherwise the items' texts are concatenated,
        /// with a line break after every item except the last.
        /// </summary>
        protected internal string GetJoinItemsPrettyText()
        {
            string result;
            TLzJoin join;
            join=(TLzJoin)(Owner);
            result="";
            if(join.JoinItems.Count()!=0)
            {
                for(int i=0;i<=join.JoinItems.Count()-1;i++)
                {
                    result=result + join.JoinItems[i].AsPrettyText;
                    if(i!=join.JoinItems.Count()-1)
                    {
                        // No break is added while the text is still empty, so leading items with
                        // empty text produce no blank lines.
                        if(result.Length>0)
                        {
                            result=lzbasetype.PPAddLinebreak(result);
                        }
                    }
                }
            }
            return result;
        }
    }
    #endregion
}
