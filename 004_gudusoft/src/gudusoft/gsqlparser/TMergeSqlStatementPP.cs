/*
 * Builds the formatted text of a MERGE statement from its parsed tree. GetAsPrettyText checks that
 * the owner is a TMergeSqlStatement, parses it on demand, then joins the root's keyword tokens
 * with the statement's tables, condition and field lists, starting new lines through
 * PPAddLinebreak. DB2 statements print a list of TLz_Db2MergeWhenClauseItem nodes, each formatting
 * itself, plus an optional _ndElseIgnore line; other vendors print fixed matched and not-matched
 * sections whose order depends on isMatchFirst. InPrettyPrint is set on the owner while the text
 * is built. The nested ajn object creates instances.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using gudusoft.gsqlparser.Units;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    internal class TMergeSqlStatementPP : TCustomPP
    {

        public TMergeSqlStatementPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Makes sure concretepp's static constructor has run before this type is used.
        /// </summary>
        static TMergeSqlStatementPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(concretepp).TypeHandle);
        }

        /// <summary>
        /// A wrong owner type returns an error message as the result instead of throwing, and a
        /// statement that still fails to parse returns an empty string.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string str2;
            if (!(this.Owner is TMergeSqlStatement))
            {
                string text1 = ("Owner class should be TMergeSqlStatement, error classtype:" + TLzComponent.ClassName((object) Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg));
                return text1;
            }
            TMergeSqlStatement owner = (TMergeSqlStatement) this.Owner;
            // Parses at most once per call; if IsParsed is still false afterwards, the else branch
            // is skipped.
            if (!owner.IsParsed)
            {
                owner.ParseStatement(null, false);
            }
            if (!owner.IsParsed)
            {
                str2 = "";
            }
            else
            {
                owner.InPrettyPrint = true;
                str2 = "";
                owner.InPrettyPrint = true;
                TLz_MergeStmt fcroot = owner.fcRoot as TLz_MergeStmt;
                string str = fcroot._kwMerge.AsPrettyText + lzbasetype.DmChars + fcroot._kwInto.AsPrettyText;
                // DB2 layout: target table after MERGE INTO, then USING with its aligned table on
                // a new line, then ON with its aligned condition on a new line.
                if (owner.DBVendor == TDbVendor.DbVDB2)
                {
                    str = str + lzbasetype.DmChars + owner.InsertTable.AsPrettyText;
                    str = lzbasetype.PPAddLinebreak(str) + fcroot._kwUsing.AsPrettyText;
                    str = str + lzbasetype.DmChars + lzbasetype.AdjustPos(owner.UsingTable.AsPrettyText, lzbasetype.GetPPLength(str) + 1);
                    str = lzbasetype.PPAddLinebreak(str) + fcroot._kwOn.AsPrettyText;
                    str = str + lzbasetype.DmChars + lzbasetype.AdjustPos(fcroot._NdConditionExpr.AsPrettyText, lzbasetype.GetPPLength(str) + 1);
                    string text3 = "";
                    int index = 0;
                    // Adds a line break between clauses but not after the last, so two clauses
                    // give clause0, a break, then clause1.
                    for (int i = fcroot._ndMergeWhenClauses.Count() - 1; index <= i; index++)
                    {
                        text3 = text3 + (fcroot._ndMergeWhenClauses[index] as TLz_Db2MergeWhenClauseItem).AsPrettyText;
                        if (index != (fcroot._ndMergeWhenClauses.Count() - 1))
                        {
                            text3 = lzbasetype.PPAddLinebreak(text3);
                        }
                    }
                    str = lzbasetype.PPAddLinebreak(str) + text3;
                    text3 = "";
                    // The _ndElseIgnore tokens are added on their own final line only when that
                    // node exists.
                    if (fcroot._ndElseIgnore != null)
                    {
                        text3 = fcroot._ndElseIgnore.token1.AsPrettyText;
                        text3 = text3 + lzbasetype.DmChars + fcroot._ndElseIgnore.token2.AsPrettyText;
                        str = lzbasetype.PPAddLinebreak(str) + text3;
                    }
                }
                else
                {
                    // Non-DB2 layout: USING is followed by an optional name, an optional subquery
                    // aligned after the text so far, and an optional alias; the ON condition is
                    // not aligned.
                    str = str + lzbasetype.DmChars + owner.InsertTable.AsPrettyText;
                    str = lzbasetype.PPAddLinebreak(str) + fcroot._kwUsing.AsPrettyText;
                    if (fcroot._NdUsingName != null)
                    {
                        str = str + lzbasetype.DmChars + fcroot._NdUsingName.AsPrettyText;
                    }
                    if (owner.subquery != null)
                    {
                        str = str + lzbasetype.DmChars + lzbasetype.AdjustPos(owner.subquery.AsPrettyText, lzbasetype.GetPPLength(str) + 1);
                    }
                    if (fcroot._AlsUsingAlias != null)
                    {
                        str = str + lzbasetype.DmChars + fcroot._AlsUsingAlias.AsPrettyText;
                    }
                    str = lzbasetype.PPAddLinebreak(str) + fcroot._kwOn.AsPrettyText;
                    str = str + lzbasetype.DmChars + fcroot._NdConditionExpr.AsPrettyText;
                    // isMatchFirst decides which section comes first; each section is added only
                    // when its token1 is present.
                    if (owner.isMatchFirst)
                    {
                        if (fcroot._NdWhenMatchedThan.token1 != null)
                        {
                            str = lzbasetype.PPAddLinebreak(str) + fcroot._NdWhenMatchedThan.token1.AsPrettyText;
                            str = str + lzbasetype.DmChars + fcroot._NdWhenMatchedThan.token2.AsPrettyText;
                            str = str + lzbasetype.DmChars + fcroot._NdWhenMatchedThan.token3.AsPrettyText;
                            TLz_DummyNode node1 = fcroot._NdWhenMatchedThan.node1 as TLz_DummyNode;
                            str = str + lzbasetype.DmChars + node1.token1.AsPrettyText;
                            str = str + lzbasetype.DmChars + node1.token2.AsPrettyText;
                            str = str + lzbasetype.DmChars + lzbasetype.AdjustPos(owner.UpdateFields.AsPrettyText, lzbasetype.GetPPLength(str) + 1);
                        }
                        if (fcroot._NdWhenNotMatchedThen.token1 != null)
                        {
                            str = lzbasetype.PPAddLinebreak(str) + fcroot._NdWhenNotMatchedThen.token1.AsPrettyText;
                            str = str + lzbasetype.DmChars + fcroot._NdWhenNotMatchedThen.token2.AsPrettyText;
                            str = str + lzbasetype.DmChars + fcroot._NdWhenNotMatchedThen.token3.AsPrettyText;
                            str = str + lzbasetype.DmChars + fcroot._NdWhenNotMatchedThen.token4.AsPrettyText;
                            TLz_DummyNode node2 = fcroot._NdWhenNotMatchedThen.node1 as TLz_DummyNode;
                            // The length is captured before node2's tokens are added, so the
                            // values line starts with length plus one DmChars and token4 is placed
                            // at that offset; if GetPPLength reports 21, the line begins with 22
                            // separators.
                            int length = lzbasetype.GetPPLength(str);
                            str = str + lzbasetype.DmChars + node2.token1.AsPrettyText;
                            str = str + lzbasetype.DmChars + node2.token2.AsPrettyText;
                            // No separator is added before the columns, so AdjustPos gets the
                            // current length without the extra one; the values list is handled the
                            // same way.
                            str = str + lzbasetype.AdjustPos(owner.InsertColumns.AsPrettyText, lzbasetype.GetPPLength(str));
                            str = str + node2.token3.AsPrettyText;
                            str = lzbasetype.PPAddLinebreak(str) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, length + 1) + lzbasetype.AdjustPos(node2.token4.AsPrettyText, length + 1);
                            str = str + lzbasetype.DmChars + node2.token5.AsPrettyText;
                            str = str + lzbasetype.AdjustPos(owner.InsertValues.AsPrettyText, lzbasetype.GetPPLength(str));
                            str = str + node2.token6.AsPrettyText;
                        }
                    }
                    else
                    {
                        if (fcroot._NdWhenNotMatchedThen.token1 != null)
                        {
                            str = lzbasetype.PPAddLinebreak(str) + fcroot._NdWhenNotMatchedThen.token1.AsPrettyText;
                            str = str + lzbasetype.DmChars + fcroot._NdWhenNotMatchedThen.token2.AsPrettyText;
                            str = str + lzbasetype.DmChars + fcroot._NdWhenNotMatchedThen.token3.AsPrettyText;
                            str = str + lzbasetype.DmChars + fcroot._NdWhenNotMatchedThen.token4.AsPrettyText;
                            TLz_DummyNode node3 = fcroot._NdWhenNotMatchedThen.node1 as TLz_DummyNode;
                            // Same layout as the not-matched section in the branch above, because
                            // this branch prints that section first.
                            int num3 = lzbasetype.GetPPLength(str);
                            str = str + lzbasetype.DmChars + node3.token1.AsPrettyText;
                            str = str + lzbasetype.DmChars + node3.token2.AsPrettyText;
                            str = str + lzbasetype.AdjustPos(owner.InsertColumns.AsPrettyText, lzbasetype.GetPPLength(str));
                            str = str + node3.token3.AsPrettyText;
                            str = lzbasetype.PPAddLinebreak(str) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, num3 + 1) + lzbasetype.AdjustPos(node3.token4.AsPrettyText, num3 + 1);
                            str = str + lzbasetype.DmChars + node3.token5.AsPrettyText;
                            str = str + lzbasetype.AdjustPos(owner.InsertValues.AsPrettyText, lzbasetype.GetPPLength(str));
                            str = str + node3.token6.AsPrettyText;
                        }
                        if (fcroot._NdWhenMatchedThan.token1 != null)
                        {
                            str = lzbasetype.PPAddLinebreak(str) + fcroot._NdWhenMatchedThan.token1.AsPrettyText;
                            str = str + lzbasetype.DmChars + fcroot._NdWhenMatchedThan.token2.AsPrettyText;
                            str = str + lzbasetype.DmChars + fcroot._NdWhenMatchedThan.token3.AsPrettyText;
                            TLz_DummyNode node4 = fcroot._NdWhenMatchedThan.node1 as TLz_DummyNode;
                            str = str + lzbasetype.DmChars + node4.token1.AsPrettyText;
                            str = str + lzbasetype.DmChars + node4.token2.AsPrettyText;
                            str = str + lzbasetype.DmChars + lzbasetype.AdjustPos(owner.UpdateFields.AsPrettyText, lzbasetype.GetPPLength(str) + 1);
                        }
                    }
                }
                // The semicolon is appended only when the statement has one, and InPrettyPrint is
                // cleared only on this successful path.
                str2 = str;
                if (owner._semicolon != null)
                {
                    str2 = str2 + owner._semicolon.AsPrettyText;
                }
                owner.InPrettyPrint = false;
            }
            return str2;
        }

        /// <summary>
        /// Records this class's type handle and parent class reference, and its override builds a
        /// new TMergeSqlStatementPP for the given owner.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class ajn : wu
        {
            public static TMergeSqlStatementPP.ajn ikn;
            public ajn()
            {
                base.FInstanceTypeHandle = typeof(TMergeSqlStatementPP).TypeHandle;
                base.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object obj2 = new TMergeSqlStatementPP(AOwner);
                return obj2;
            }

            /// <summary>
            /// Stores the single instance in ikn, then forces the outer class's static constructor
            /// to run.
            /// </summary>
            static ajn()
            {
                TMergeSqlStatementPP.ajn.ikn = new TMergeSqlStatementPP.ajn();
                RuntimeHelpers.RunClassConstructor(typeof(TMergeSqlStatementPP).TypeHandle);
            }
        }
    }
}
