/*
 * Produces the formatted text of a TLzJoinItem, its owner. GetAsPrettyText writes the raw keyword
 * tokens, the joined table or nested join, and then any ON or USING qualifier on a new line.
 * GetQualPrettyStr builds the join clause from JoinType for text the caller passes in, adding the
 * qualifier text where the join kind takes one. Both methods lay out nested text with lzbasetype's
 * AdjustPos, GetPPLength, PPAddLinebreak and the DmChars separator.
 */
using System;
using System.Linq;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
    using unitptr = System.Int32;

    #region TLzJoinItemPP
    internal class TLzJoinItemPP : TCustomPP
    {
        public TLzJoinItemPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        protected internal override string GetAsPrettyText()
        {
            string result;
            TLzJoinItem joinItem;
            string tokensText;
            // When the owner has the wrong type, the text returned is an error message naming its
            // class, and no exception is thrown.
            if(!(Owner is TLzJoinItem))
            {
                result="Owner class should be TLzJoinItem, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
            }
            else
            {
                joinItem=(TLzJoinItem)(Owner);
                result="";
                // Because && binds tighter than ||, this reads (type set and not jttTable) or
                // JoinItemTable not null. If neither holds, the result stays "".
                if(joinItem.JoinItemTableType!=default(TJoinTableType) && joinItem.JoinItemTableType!=TJoinTableType.jttTable || joinItem.JoinItemTable!=null)
                {
                    tokensText="";
                    // Raw tokens are joined with one DmChars separator between them and none after
                    // the last. For example, tokens "left" and "join" give "left" + DmChars +
                    // "join".
                    for(int i=0;i<=joinItem.RawTokens.Count()-1;i++)
                    {
                        tokensText=tokensText + joinItem.RawTokens[i].AsPrettyText;
                        if(i!=joinItem.RawTokens.Count()-1)
                        {
                            tokensText=tokensText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                        }
                    }
                    // Only jttTable prints JoinItemTable; every other type prints JoinItemJoin.
                    if(joinItem.JoinItemTableType==TJoinTableType.jttTable)
                    {
                        // The offset handed to AdjustPos is the printed width of the raw tokens
                        // plus one, which accounts for the separator written just before the table
                        // text.
                        result=tokensText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(joinItem.JoinItemTable.AsPrettyText, lzbasetype.GetPPLength(tokensText)+1);
                    }
                    else
                    {
                        result=tokensText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(joinItem.JoinItemJoin.AsPrettyText, lzbasetype.GetPPLength(tokensText)+1);
                    }
                    if(joinItem.JoinQual!=null)
                    {
                        // For USING, orignode raw tokens 0 and 1 are written back to back on a new
                        // line indented two spaces. The qualifier then follows at offset
                        // GetPPLength(result), with no +1 because no separator is added.
                        if(joinItem.JoinQualType==TSelectJoinQual.sjqUsing)
                        {
                            result=lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(' ', 2) + joinItem.JoinQual.orignode.RawTokens[0].AsPrettyText;
                            result=result + joinItem.JoinQual.orignode.RawTokens[1].AsPrettyText;
                            result=result + lzbasetype.AdjustPos(joinItem.JoinQual.AsPrettyText, lzbasetype.GetPPLength(result));
                        }
                        // For ON, keyword token 0 is followed by a separator, so the qualifier's
                        // offset is the current width plus one.
                        if(joinItem.JoinQualType==TSelectJoinQual.sjqOn)
                        {
                            result=lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(' ', 2) + joinItem.JoinQual.orignode.RawTokens[0].AsPrettyText;
                            result=result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(joinItem.JoinQual.AsPrettyText, lzbasetype.GetPPLength(result)+1);
                        }
                        // Raw token 2 is appended after the qualifier. The USING form therefore
                        // relies on orignode having at least three raw tokens.
                        if(joinItem.JoinQualType==TSelectJoinQual.sjqUsing)
                        {
                            result=result + joinItem.JoinQual.orignode.RawTokens[2].AsPrettyText;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns "" when JoinType is the default value. Otherwise it returns the join keyword,
        /// pcStr offset by that keyword's length, and for inner, full, right and left joins a
        /// "\r\n" followed by qualText. It casts Owner without the type check used in
        /// GetAsPrettyText.
        /// </summary>
        protected internal string GetQualPrettyStr(string pcStr)
        {
            string result;
            TLzJoinItem joinItem;
            string joinText;
            string qualText;
            string joinKeyword;
            joinItem=(TLzJoinItem)(Owner);
            result="";
            if(joinItem.JoinType!=default(TSelectJoinType))
            {
                joinText="";
                qualText="";
                // qualText stays "" when the qualifier is neither USING nor ON, so the qualifying
                // join kinds end with a bare "\r\n".
                if(joinItem.JoinQualType==TSelectJoinQual.sjqUsing)
                {
                    // The qualifier is offset by the width of the "  using(" prefix so it lines up
                    // after the opening text. " )" closes it.
                    qualText="  using(" + lzbasetype.AdjustPos(joinItem.JoinQual.AsPrettyText, lzbasetype.GetPPLength("  using(")) + " )";
                }
                if(joinItem.JoinQualType==TSelectJoinQual.sjqOn)
                {
                    qualText="  on " + lzbasetype.AdjustPos(joinItem.JoinQual.AsPrettyText, lzbasetype.GetPPLength("  on "));
                }
                switch(joinItem.JoinType)
                {
                    case TSelectJoinType.sjtCross:
                        // Each offset is the keyword's character count: "cross join " is 11
                        // characters, so pcStr is shifted by 11.
                        joinText="cross join " + lzbasetype.AdjustPos(pcStr, 11);
                        break;
                    // The cross, natural and apply kinds never append qualText, even when a
                    // qualifier exists.
                    case TSelectJoinType.sjtNatural:
                        joinText="natural join " + lzbasetype.AdjustPos(pcStr, 13);
                        break;
                    case TSelectJoinType.sjtCrossApply:
                        joinText="cross apply " + lzbasetype.AdjustPos(pcStr, 12);
                        break;
                    case TSelectJoinType.sjtOuterApply:
                        joinText="outer apply " + lzbasetype.AdjustPos(pcStr, 12);
                        break;
                    case TSelectJoinType.sjtjoininner:
                        // hasInner chooses between printing "inner join" and plain "join", with
                        // offsets of 11 and 5.
                        if(joinItem.hasInner)
                        {
                            joinText="inner join " + lzbasetype.AdjustPos(pcStr, 11) + "\r\n" + qualText;
                        }
                        else
                        {
                            joinText="join " + lzbasetype.AdjustPos(pcStr, 5) + "\r\n" + qualText;
                        }
                        break;
                    case TSelectJoinType.sjtfullouter:
                    case TSelectJoinType.sjtfull:
                        if(joinItem.JoinType==TSelectJoinType.sjtfullouter)
                        {
                            joinKeyword="full outer join ";
                        }
                        else
                        {
                            joinKeyword="full join ";
                        }
                        // The offset comes from joinKeyword.Length, so "full outer join " shifts
                        // pcStr by 16 and "full join " by 10.
                        joinText=joinKeyword + lzbasetype.AdjustPos(pcStr, joinKeyword.Length) + "\r\n" + qualText;
                        break;
                    case TSelectJoinType.sjtrightouter:
                    case TSelectJoinType.sjtright:
                        if(joinItem.JoinType==TSelectJoinType.sjtrightouter)
                        {
                            joinKeyword="right outer join ";
                        }
                        else
                        {
                            joinKeyword="right join ";
                        }
                        joinText=joinKeyword + lzbasetype.AdjustPos(pcStr, joinKeyword.Length) + "\r\n" + qualText;
                        break;
                    case TSelectJoinType.sjtleftouter:
                    case TSelectJoinType.sjtleft:
                        if(joinItem.JoinType==TSelectJoinType.sjtleftouter)
                        {
                            joinKeyword="left outer join ";
                        }
                        else
                        {
                            joinKeyword="left join ";
                        }
                        // Example: sjtleft with an ON qualifier gives "left join " +
                        // AdjustPos(pcStr,10) + "\r\n" + "  on " + AdjustPos(qual,5).
                        joinText=joinKeyword + lzbasetype.AdjustPos(pcStr, joinKeyword.Length) + "\r\n" + qualText;
                        break;
                    // sjtNone, and any JoinType not listed, leaves joinText as "".
                    case TSelectJoinType.sjtNone:
                        break;
                }
                result=joinText;
            }
            return result;
        }
    }
    #endregion
}
