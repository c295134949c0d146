/*
 * Builds parse-tree values for a range of grammar rules, one reduction at a time. Each method
 * takes the parser instance, a state passed by reference and a rule number, then switches on that
 * number to fill a.yyval from entries of the a.yyv stack near a.yysp. A read at a.yysp - k - 1
 * with k = 0 gives the rightmost symbol of the rule, and larger k reach further left, so a rule of
 * n symbols reads k from n-1 down to 0 in source order. The earlier methods make TLz_TypeName
 * nodes for date, time stamp, interval, raw, large-object and row-id types. The later ones make IN
 * and comparison predicates, list appends, grouping markers, pass-throughs, and binary and unary
 * expressions; rules 907 to 909 feed 901 and 904, and Self.tmpnode and Self.tmpnode2 carry scratch
 * nodes within one action.
 */
namespace gudusoft.gsqlparser
{
    using System.Windows.Forms;

    internal partial class TLzParserOracleSql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 876 to 879. Each makes a fresh TLz_TypeName through yaccmakenode, tags its
        /// ft and stores the rule's tokens in the node's token fields. A rule number outside these
        /// cases matches no case, so a is left untouched.
        /// </summary>
        private static void emp([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                // One-symbol rule: offset 0 is the only token on the right-hand side, so it
                // becomes _stTypename.
                case 876:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDate;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                // Same single-token shape as 876 but tagged as a time stamp; rule 878 is the form
                // with a precision group.
                case 877:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStamp;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                // Four symbols: the type keyword, left parenthesis, precision token and right
                // parenthesis sit at offsets 3, 2, 1 and 0. For example, _stTypename reads a.yysp
                // - 4 and _stRparen reads a.yysp - 1.
                case 878:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStamp;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                // Four keyword tokens with no parentheses, saved in source order; this rule leaves
                // the precision fields unassigned.
                case 879:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithTZ;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stWith = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stTime = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stZone = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

            }
        }
        /// <summary>
        /// Handles rules 880 to 882, the time-stamp forms with a zone suffix. They differ from 879
        /// by an extra local token, a parenthesised precision, or both. Each extra symbol shifts
        /// every offset to its left, so each rule's reads must match its own symbol count.
        /// </summary>
        private static void emq([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Five symbols. The token at offset 2, between the with and time tokens, is kept
                // in _stLocal, and ft is the LTZ variant rather than the TZ one used by 879.
                case 880:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithLTZ;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x4 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stWith = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stLocal = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stTime = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stZone = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                // Seven symbols: the type keyword at offset 6, the parenthesised precision at
                // offsets 5 to 3, then the three suffix tokens at 2 to 0.
                case 881:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithTZ;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x6 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0x5 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0x4 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stWith = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stTime = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stZone = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                // Eight symbols, the widest type rule here, with the precision group at offsets 6
                // to 4 and the local token at offset 2. If the grammar rule gains or loses a
                // symbol, every offset here must move with it.
                case 882:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithLTZ;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x7 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0x6 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0x5 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0x4 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stWith = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stLocal = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stTime = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stZone = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

            }
        }
        /// <summary>
        /// Handles rules 883 to 885, the interval types. These fill _stIntervalFrom1/2 and
        /// _stIntervalTo1/2 and leave _stTypename unset.
        /// </summary>
        private static void ems([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Four tokens: two open the interval at offsets 3 and 2, and two close it at
                // offsets 1 and 0; ft is the YTM variant.
                case 883:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIntervalYTM;
                    a.yyval.yyTLz_TypeName._stIntervalFrom1 = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalFrom2 = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalTo1 = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalTo2 = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                // Seven symbols: the parenthesised precision sits at offsets 4 to 2, between the
                // leading pair (offsets 6, 5) and the trailing pair (offsets 1, 0).
                case 884:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIntervalYTM;
                    a.yyval.yyTLz_TypeName._stIntervalFrom1 = a.yyv[a.yysp - 0x6 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalFrom2 = a.yyv[a.yysp - 0x5 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0x4 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalTo1 = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalTo2 = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                // Same four-token layout as 883, differing only in ft, which is the DTS variant.
                case 885:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIntervalDTS;
                    a.yyval.yyTLz_TypeName._stIntervalFrom1 = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalFrom2 = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalTo1 = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalTo2 = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

            }
        }
        /// <summary>
        /// Handles rules 886 to 888, DTS intervals with a precision group after the leading pair, a
        /// scale group after the trailing pair, or both. The scale group goes into the separate
        /// _stLparen2, _stScale and _stRparen2 fields, so the two groups never share a field.
        /// </summary>
        private static void emt([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Mirrors 884 with the DTS ft: the precision group is at offsets 4 to 2.
                case 886:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIntervalDTS;
                    a.yyval.yyTLz_TypeName._stIntervalFrom1 = a.yyv[a.yysp - 0x6 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalFrom2 = a.yyv[a.yysp - 0x5 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0x4 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalTo1 = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalTo2 = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                // Seven symbols. Here the trailing pair moves up to offsets 4 and 3, because the
                // scale group takes offsets 2 to 0.
                case 887:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIntervalDTS;
                    a.yyval.yyTLz_TypeName._stIntervalFrom1 = a.yyv[a.yysp - 0x6 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalFrom2 = a.yyv[a.yysp - 0x5 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalTo1 = a.yyv[a.yysp - 0x4 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalTo2 = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stLparen2 = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stScale = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stRparen2 = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                // Ten symbols, the longest rule in this range. The first interval token is read at
                // a.yysp - 10 and the final right parenthesis at a.yysp - 1, with precision at
                // offset 6 and scale at offset 1.
                case 888:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIntervalDTS;
                    a.yyval.yyTLz_TypeName._stIntervalFrom1 = a.yyv[a.yysp - 0x9 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalFrom2 = a.yyv[a.yysp - 0x8 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0x7 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0x6 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0x5 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalTo1 = a.yyv[a.yysp - 0x4 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stIntervalTo2 = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stLparen2 = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stScale = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stRparen2 = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

            }
        }
        /// <summary>
        /// Handles rules 889 to 892 for the long and raw types, with and without a second keyword
        /// or length group.
        /// </summary>
        private static void emu([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 889:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdLong;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                case 890:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdRaw;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                // Two-word type: the first token goes to _stTypename and the second to
                // _stTypename2, and ft is the combined long-raw value rather than either single
                // one.
                case 891:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdLongRaw;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stTypename2 = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                // Same four-symbol parenthesised layout as 878 but tagged raw; rule 890 gives the
                // same ft without the length group.
                case 892:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdRaw;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

            }
        }
        /// <summary>
        /// Handles rules 893 to 897. Each is a single-token type, and they differ only in the ft
        /// value written.
        /// </summary>
        private static void emv([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 893:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBlob;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                case 894:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdClob;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                case 895:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdNClob;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                case 896:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBfile;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                case 897:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdURowid;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

            }
        }
        /// <summary>
        /// Handles rule 898, the parenthesised row-id type, and rules 899 to 901, which build
        /// predicates whose left side is a parenthesised expression list.
        /// </summary>
        private static void emw([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Same four-symbol parenthesised layout as 878 and 892, tagged URowid; rule 897 is
                // the form without the group.
                case 898:
                    a.yyval.yyTLz_TypeName = (TLz_TypeName)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdURowid;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

                // Five symbols: left parenthesis, list, right parenthesis, operator token and
                // right operand, at offsets 4 to 0. The list is first wrapped in an
                // Expr_Parenthesis node held in Self.tmpnode and given its parenthesis tokens.
                // That node then becomes the left operand of the Expr_In node, whose operator is
                // the token at offset 1.
                case 899:
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 0x3 - 1].yyTLz_list, null);
                    (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 0x4 - 1].yyTSourceToken;
                    (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_In, a.yyv[a.yysp - 0x1 - 1].yyTSourceToken, Self.tmpnode, a.yyv[a.yysp - 0x0 - 1].yyTLz_Node);
                    break;

                // Six symbols, with two operator tokens at offsets 2 and 1. Only the offset-2
                // token is passed to yaccmakeA_Expr, and both tokens are also appended to the new
                // node's RawTokens, offset 2 first.
                case 900:
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 0x4 - 1].yyTLz_list, null);
                    (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 0x5 - 1].yyTSourceToken;
                    (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn, a.yyv[a.yysp - 0x2 - 1].yyTSourceToken, Self.tmpnode, a.yyv[a.yysp - 0x0 - 1].yyTLz_Node);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0x2 - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0x1 - 1].yyTSourceToken);
                    break;

                // Six symbols: the left list group at offsets 5 to 3, the comparison operator at
                // 2, and a TLz_DummyNode at 1 made by rule 907, 908 or 909. The node at offset 0
                // is wrapped in an Expr_subquery node before it becomes the right operand.
                case 901:
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 0x4 - 1].yyTLz_list, null);
                    (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 0x5 - 1].yyTSourceToken;
                    (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0x3 - 1].yyTSourceToken;
                    // The dummy node's int1 (1, 2 or 3 from those rules) is cast into
                    // groupcompareType, and its token goes into sub_type. Both are set only after
                    // the comparison node exists, because yaccmakeA_Expr has no slot for them.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 0x2 - 1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0x0 - 1].yyTLz_Node, null));
                    (a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)a.yyv[a.yysp - 0x1 - 1].yyTLz_DummyNode.int1;
                    (a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp - 0x1 - 1].yyTLz_DummyNode.token1;
                    break;

            }
        }
        /// <summary>
        /// Handles rules 902 to 904, comparisons whose left side is a parenthesised list. Its
        /// parameters come in the order a, Self, rule number, unlike the methods above, so a caller
        /// must pass them in that order.
        /// </summary>
        private static void emx([System.Runtime.InteropServices.In] ref ea a, [System.Runtime.InteropServices.In] TLzParserOracleSql Self, int yyruleno)
        {
            switch (yyruleno)
            {
                // Like 901 without the grouping marker: five symbols, with the operator at offset
                // 1 and the subquery operand at offset 0.
                case 902:
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 0x3 - 1].yyTLz_list, null);
                    (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 0x4 - 1].yyTSourceToken;
                    (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 0x1 - 1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0x0 - 1].yyTLz_Node, null));
                    break;

                // Seven symbols compare two parenthesised lists: the left group at offsets 6 to 4,
                // the operator at 3 and the right group at 2 to 0. Self.tmpnode and Self.tmpnode2
                // hold the two wrappers, and both must be fully set before the final call reads
                // them.
                case 903:
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 0x5 - 1].yyTLz_list, null);
                    (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 0x6 - 1].yyTSourceToken;
                    (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0x4 - 1].yyTSourceToken;
                    Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 0x1 - 1].yyTLz_list, null);
                    (Self.tmpnode2 as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    (Self.tmpnode2 as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 0x3 - 1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
                    break;

                // Eight symbols: as 903, but a grouping marker at offset 3 pushes the operator to
                // offset 4 and the left group to offsets 7 to 5. The marker's int1 and token are
                // copied after the comparison node is built.
                case 904:
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 0x6 - 1].yyTLz_list, null);
                    (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 0x7 - 1].yyTSourceToken;
                    (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0x5 - 1].yyTSourceToken;
                    Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 0x1 - 1].yyTLz_list, null);
                    (Self.tmpnode2 as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    (Self.tmpnode2 as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 0x4 - 1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
                    (a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)a.yyv[a.yysp - 0x3 - 1].yyTLz_DummyNode.int1;
                    (a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp - 0x3 - 1].yyTLz_DummyNode.token1;
                    break;

            }
        }
        /// <summary>
        /// Handles rules 905 to 908: a list-to-list predicate, a list append, and two of the three
        /// grouping markers. It shares the a-first parameter order of emx.
        /// </summary>
        private static void emy([System.Runtime.InteropServices.In] ref ea a, [System.Runtime.InteropServices.In] TLzParserOracleSql Self, int yyruleno)
        {
            switch (yyruleno)
            {
                // Same seven-symbol layout and scratch-node order as 903, but the result is tagged
                // Expr_Other instead of Expr_Comparison, with the operator token at offset 3.
                case 905:
                    Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 0x5 - 1].yyTLz_list, null);
                    (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 0x6 - 1].yyTSourceToken;
                    (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0x4 - 1].yyTSourceToken;
                    Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 0x1 - 1].yyTLz_list, null);
                    (Self.tmpnode2 as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 0x2 - 1].yyTSourceToken;
                    (Self.tmpnode2 as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 0x3 - 1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
                    break;
                // Three symbols: the existing list, a separator token and the new element. The
                // element is appended via yacclappend, and the list it returns becomes the result.
                // The separator is stored on the element as TokenBefore, so each appended element
                // records the token that preceded it.
                case 906:
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 0x2 - 1].yyTLz_list, a.yyv[a.yysp - 0x0 - 1].yyTLz_Node, true);
                    a.yyv[a.yysp - 0x0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 0x1 - 1].yyTSourceToken;
                    break;
                // Rules 907, 908 and 909 each wrap one token in a TLz_DummyNode whose int1 is 1, 2
                // or 3. Rules 901 and 904 cast that value to groupcompareType, so changing a
                // number here changes the enum value they store.
                case 907:
                    a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    a.yyval.yyTLz_DummyNode.int1 = 1;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;
                case 908:
                    a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    a.yyval.yyTLz_DummyNode.int1 = 2;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;

            }
        }
        /// <summary>
        /// Handles rule 909, the third grouping marker, and the single-symbol pass-through rules
        /// 910 to 917.
        /// </summary>
        private static void emz([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 909:
                    a.yyval.yyTLz_DummyNode = (TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    a.yyval.yyTLz_DummyNode.int1 = 3;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0x0 - 1].yyTSourceToken;
                    break;
                // Single-symbol rule: the whole stack entry is assigned to a.yyval. Whichever
                // typed field the child filled, whether node, list, token or type name, is carried
                // up to the parent.
                case 910:
                    a.yyval = a.yyv[a.yysp - 0x0 - 1];
                    break;
                case 911:
                    a.yyval = a.yyv[a.yysp - 0x0 - 1];
                    break;
                case 912:
                    a.yyval = a.yyv[a.yysp - 0x0 - 1];
                    break;
                case 913:
                    a.yyval = a.yyv[a.yysp - 0x0 - 1];
                    break;
                case 914:
                    a.yyval = a.yyv[a.yysp - 0x0 - 1];
                    break;
                case 915:
                    a.yyval = a.yyv[a.yysp - 0x0 - 1];
                    break;
                case 916:
                    a.yyval = a.yyv[a.yysp - 0x0 - 1];
                    break;
                case 917:
                    a.yyval = a.yyv[a.yysp - 0x0 - 1];
                    break;

            }
        }
        /// <summary>
        /// Handles four more pass-throughs (918 to 921), a node-only copy, and rules 923 to 925,
        /// which build binary and unary expressions.
        /// </summary>
        private static void ena([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 918:
                    a.yyval = a.yyv[a.yysp - 0x0 - 1];
                    break;
                case 919:
                    a.yyval = a.yyv[a.yysp - 0x0 - 1];
                    break;
                case 920:
                    a.yyval = a.yyv[a.yysp - 0x0 - 1];
                    break;
                case 921:
                    a.yyval = a.yyv[a.yysp - 0x0 - 1];
                    break;
                // Unlike 918 to 921, only the yyTLz_Node field is copied, so the other fields of
                // a.yyval are not taken from the child.
                case 922:
                    a.yyval.yyTLz_Node = a.yyv[a.yysp - 0x0 - 1].yyTLz_Node;
                    break;
                // Three symbols: the left node at offset 2, the operator token at 1 and the type
                // name at 0. The TLz_TypeName is wrapped in an Expr_Typename node so it can sit as
                // the right operand of an Expr_Other expression.
                case 923:
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 0x1 - 1].yyTSourceToken, a.yyv[a.yysp - 0x2 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Typename, null, a.yyv[a.yysp - 0x0 - 1].yyTLz_TypeName, null));
                    break;
                // Two symbols: the operator token, then the operand. The left operand is null and
                // the operand goes in the right slot.
                case 924:
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 0x1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0x0 - 1].yyTLz_Node);
                    break;
                // Builds exactly the same unary shape as 924.
                case 925:
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 0x1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0x0 - 1].yyTLz_Node);
                    break;

            }
        }
    }
}
