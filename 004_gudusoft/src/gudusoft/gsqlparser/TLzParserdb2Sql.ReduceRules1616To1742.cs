/*
 * Supplies the semantic actions for grammar rules 1616 to 1742 of the db2 parser, plus the table
 * lookups and syntax-error reporting that go with them. Thirteen switch methods each take a block
 * of about ten rule numbers, and every listed rule makes its result the value stack entry at yysp
 * - 1, unchanged. czd and cze search the action and goto tables for a state and symbol. czf builds
 * a list of acceptable tokens from the same action table, and czg passes that list to the parser's
 * error handler together with the offending token and its position.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Language;
using gudusoft.gsqlparser.Lz_Yacc;
using gudusoft.gsqlparser.Units;
using Generics.Collections;
		
namespace gudusoft.gsqlparser {
    internal partial class TLzParserdb2Sql : TLzCustomParser {
        /// <summary>
        /// Metaclass for TLzParserdb2Sql: it records the instance type, links to its parent
        /// metaclass and creates parser instances through an override, so callers that hold only
        /// the metaclass can still build a parser.
        /// </summary>
        [System.CLSCompliant(false)][System.Runtime.InteropServices.ComVisible(false)] public class xy : TLzCustomParser.MetaTLzCustomParser {
            /// <summary>
            /// Single shared instance, created once by the static constructor below.
            /// </summary>
            public static new xy hzb;
            
            /// <summary>
            /// Binds this metaclass to the TLzParserdb2Sql type handle so that type checks and
            /// creation go through TLzParserdb2Sql, and stores hzc as the parent link.
            /// </summary>
            public xy() {
                FInstanceTypeHandle = typeof(TLzParserdb2Sql).TypeHandle;
                FClassParent = hzc;
            }
            
            /// <summary>
            /// The runtime runs this once, before hzb is first used, so hzb is never null when read
            /// through the type.
            /// </summary>
            static xy() {
                hzb = new xy();
                // Forces TLzParserdb2Sql's own static initialisation to run now, so the parser
                // type is ready as soon as its metaclass exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzParserdb2Sql).TypeHandle);
            }
            
            /// <summary>
            /// Factory override that returns a new TLzParserdb2Sql owned by AOwner, typed as Object
            /// so the caller casts it.
            /// </summary>
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)  {
                object result = new TLzParserdb2Sql(AOwner);
                return result;
            }
        }
        
        /// <summary>
        /// Action table entries (sym, act), grouped by state: the entries for state s sit at
        /// indices yyal[s] through yyah[s] inclusive. czd, czf and czg read it and nothing in this
        /// file assigns it.
        /// </summary>
        protected internal static db2YYARec [] yya;
        /// <summary>
        /// Goto table entries (sym, act) with the same layout, addressed through yygl and yygh and
        /// read by cze.
        /// </summary>
        protected internal static db2YYARec [] yyg;
        /// <summary>
        /// Lowest yya index of each state's entries; yyah holds the matching highest index. When
        /// yyal[s] is greater than yyah[s], the state has no entries.
        /// </summary>
        protected internal static int [] yyal;
        protected internal static int [] yyah;
        /// <summary>
        /// Lowest and highest yyg indices of each state's goto entries, both inclusive, in the same
        /// way as yyal and yyah.
        /// </summary>
        protected internal static int [] yygl;
        protected internal static int [] yygh;
        
        /// <summary>
        /// Reduce actions for rules 1616 to 1625. A rule number outside this block matches no case
        /// and leaves a.yyval untouched, so the caller must send each rule number to the method
        /// that owns its block. Because a is passed by ref, the write to a.yyval reaches the
        /// caller's state.
        /// </summary>
        private static void cyq(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1616: {
                    // The 0 is a zero offset, so the index is yysp - 1. The value at that stack
                    // position becomes the rule's result as it is, with nothing built or changed.
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1617: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1618: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1619: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1620: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1621: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1622: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1623: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1624: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1625: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Rules 1626 to 1635 use the same pass-through action: yyval takes a.yyv[yysp - 1]. Other
        /// rule numbers do nothing here.
        /// </summary>
        private static void cyr(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1626: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1627: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1628: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1629: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1630: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1631: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1632: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1633: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1634: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1635: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Rules 1636 to 1645: each copies the stack entry at yysp - 1 into yyval. Any rule number
        /// outside this range leaves the state unchanged.
        /// </summary>
        private static void cys(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1636: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1637: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1638: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1639: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1640: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1641: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1642: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1643: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1644: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1645: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Rules 1646 to 1655, again a plain copy of a.yyv[yysp - 1] into a.yyval and no other
        /// state change.
        /// </summary>
        private static void cyt(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1646: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1647: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1648: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1649: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1650: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1651: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1652: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1653: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1654: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1655: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Rules 1656 to 1665. The result is the stack value at yysp - 1, and a.yysp itself is not
        /// changed here.
        /// </summary>
        private static void cyu(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1656: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1657: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1658: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1659: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1660: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1661: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1662: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1663: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1664: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1665: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Rules 1666 to 1675, each a copy of the value at yysp - 1 into yyval. A rule number
        /// outside the block falls through the switch silently.
        /// </summary>
        private static void cyv(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1666: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1667: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1668: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1669: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1670: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1671: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1672: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1673: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1674: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1675: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Rules 1676 to 1685: the result is the stack entry at yysp - 1, taken unchanged.
        /// </summary>
        private static void cyw(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1676: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1677: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1678: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1679: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1680: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1681: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1682: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1683: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1684: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1685: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Rules 1686 to 1695, handled the same way: a.yyval = a.yyv[a.yysp - 1].
        /// </summary>
        private static void cyx(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1686: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1687: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1688: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1689: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1690: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1691: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1692: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1693: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1694: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1695: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Rules 1696 to 1705: a pass-through of the stack entry at yysp - 1 into the rule result.
        /// </summary>
        private static void cyy(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1696: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1697: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1698: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1699: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1700: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1701: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1702: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1703: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1704: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1705: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Rules 1706 to 1715, each setting yyval from a.yyv[yysp - 1]. Other numbers are ignored.
        /// </summary>
        private static void cyz(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1706: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1707: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1708: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1709: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1710: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1711: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1712: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1713: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1714: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1715: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Rules 1716 to 1725: the stack value at yysp - 1 becomes the result unchanged.
        /// </summary>
        private static void cza(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1716: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1717: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1718: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1719: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1720: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1721: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1722: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1723: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1724: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1725: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Rules 1726 to 1735, with the same copy of a.yyv[yysp - 1] into a.yyval.
        /// </summary>
        private static void czb(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1726: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1727: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1728: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1729: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1730: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1731: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1732: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1733: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1734: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1735: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Last block of this range, with only seven rules, 1736 to 1742. Each one sets yyval to
        /// a.yyv[yysp - 1].
        /// </summary>
        private static void czc(
			[System.Runtime.InteropServices.In] ref ei a, 
			int yyruleno
		) {
            switch ( yyruleno ) {
                case  1736: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1737: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1738: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1739: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1740: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1741: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
                case  1742: {
                    a.yyval = a.yyv[a.yysp - 0 - 1] ;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Looks up the action for symbol sym in state state by scanning the state's slice of yya
        /// from first to last. It returns true and sets act on the first match, and returns false
        /// with act left as it was when nothing matches. For example, with yyal[5] = 10 and yyah[5]
        /// = 12, it checks yya[10], yya[11] and yya[12] in that order. If yya[11].sym equals sym,
        /// act becomes yya[11].act.
        /// </summary>
        private static bool czd(
			int state, 
			int sym, 
			ref short act
		) {
            // Start at the state's first entry. If the state's range is empty (yyal greater than
            // yyah), the loop body never runs and the method returns false.
            int a = yyal[state];
            while ( ( a <= yyah[state] ) && ( yya[a].sym != sym ) )
                a++;
            // Having gone past yyah means no entry in the range matched sym.
            if ( a > yyah[state] ) {
                return false;
            }
            else {
                // The entry's act is cast to short, the width that the out parameter holds.
                act = (short)yya[a].act;
                return true;
            }
        }
        
        /// <summary>
        /// Goto lookup, with the same linear scan as czd but over yyg using the yygl..yygh bounds.
        /// On a match it sets nstate and returns true; otherwise it returns false and leaves nstate
        /// unchanged.
        /// </summary>
        private static bool cze(
			int state, 
			int sym, 
			ref short nstate
		) {
            int a = yygl[state];
            while ( ( a <= yygh[state] ) && ( yyg[a].sym != sym ) )
                a++;
            if ( a > yygh[state] ) {
                return false;
            }
            else {
                // The first entry whose sym matches gives the next state, so if a state lists the
                // same symbol twice, only the earlier entry counts.
                nstate = (short)yyg[a].act;
                return true;
            }
        }
        
        /// <summary>
        /// Builds the space-separated list of tokens that state could accept, for use in
        /// syntax-error messages. The "considering" tokens come first: a ";" when symbol 59 has a
        /// negative action, then the symbols that is_keywordtoken1 accepts. The "expected" tokens,
        /// accepted by is_keywordtoken2, follow. Each token is passed through lzWideUpperCase and
        /// followed by a space. The total is capped at 20, and the result is "Unknown" when nothing
        /// qualifies. The sym argument is not read.
        /// </summary>
        private static string czf(
			int state, 
			int sym
		) {
            string [] considering_tokens = new string [20];
            string [] expected_tokens = new string [20];
            {
                
                // Counting loop that runs i from 1 to 20 and sets slots 0 to 19 of both arrays to
                // empty strings before any are filled.
                int for_end  = 20;
                int i = 1;
                if ( i <= for_end ) {
                    do {
                        considering_tokens[i - 1] = "";
                        expected_tokens[i - 1] = "";
                    } while ( i++ != for_end );
                }
            }
            int considering_tokens_count = 0;
            int expected_tokens_count = 0;
            string result = "";
            string str = "";
            short act = 0;
            // The ";" is added only when czd finds an entry for symbol 59 and that entry's action
            // is negative. A missing entry or a non-negative action adds nothing.
            if ( ( czd(state, 59, ref act) ) && ( act < 0 ) ) {
                considering_tokens_count++;
                considering_tokens[considering_tokens_count - 1] = ";";
            }
            // First pass over the state's action entries, which collects every symbol that
            // is_keywordtoken1 recognises, through str, as a considering token.
            int i2 = yyal[state];
            while ( i2 <= yyah[state] ) {
                if ( gudusoft.gsqlparser.Units.lzyaccdb2sql.is_keywordtoken1(yya[i2].sym, ref str) ) {
                    considering_tokens_count++;
                    considering_tokens[considering_tokens_count - 1] = str;
                }
                i2++;
                // The check comes after the add, so the count stops at 20, which keeps every write
                // within the 20-slot array.
                if ( ( considering_tokens_count + expected_tokens_count ) > 19 ) {
                    break;
                }
            }
            // Second pass over the same entries. An expected token is stored only while fewer than
            // 20 tokens are held in total, so the two lists together never pass 20.
            i2 = yyal[state];
            while ( i2 <= yyah[state] ) {
                if ( ( gudusoft.gsqlparser.Units.lzyaccdb2sql.is_keywordtoken2(yya[i2].sym, ref str) )
                     && ( ( ( considering_tokens_count + expected_tokens_count ) < 20 ) ) ) {
                    expected_tokens_count++;
                    expected_tokens[expected_tokens_count - 1] = str;
                }
                i2++;
                if ( ( considering_tokens_count + expected_tokens_count ) > 19 ) {
                    break;
                }
            }
            // No qualifying tokens in either list gives the literal "Unknown" in place of an empty
            // message.
            if ( ( considering_tokens_count + expected_tokens_count ) == 0 ) {
                result = "Unknown";
            }
            else {
                {
                    
                    // Considering tokens are written first, in the order collected. For example,
                    // ";" then "select" gives each one after lzWideUpperCase followed by a space,
                    // so the string ends with a trailing space.
                    int for_end_2  = considering_tokens_count;
                    int i = 1;
                    if ( i <= for_end_2 ) {
                        do {
                            result = result + gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase(considering_tokens[i - 1]) + " ";
                        } while ( i++ != for_end_2 );
                    }
                }
                // i3 is one past the number of considering tokens, which lets the next loop tell
                // how many slots are already used in the 20-token budget.
                int i3 = considering_tokens_count + 1;
                {
                    
                    int for_end_3  = expected_tokens_count;
                    int i = 1;
                    if ( i <= for_end_3 ) {
                        do {
                            // Stops once considering tokens plus expected tokens written so far
                            // would pass 20. With 18 considering tokens, i3 is 19, so expected
                            // tokens 1 and 2 are written and the third would stop the loop.
                            if ( ( ( i3 + i ) > ( 20 + 1 ) ) ) break;
                            result = result + gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase(expected_tokens[i - 1]) + " ";
                        } while ( i++ != for_end_3 );
                    }
                }
            }
            // The "..." suffix is added only when the combined count is above 20.
            if ( ( considering_tokens_count + expected_tokens_count ) > 20 ) {
                result += "...";
            }
            return result;
        }
        
        /// <summary>
        /// Reports a syntax error at the current token through the OnParseErrorHandle callback.
        /// When no handler is set it does nothing, and the expected-token list is not built.
        /// </summary>
        private static void czg(
			[System.Runtime.InteropServices.In] TLzParserdb2Sql Self, 
			int state, 
			int sym
		) {
            // The handler is read once for the null check and again for the call, so the list is
            // built only when someone will receive it.
            if ( Self.get_OnParseErrorHandle() != null ) {
                string spexpecting = czf(state, sym);
                string sptoken;
                // Symbol 0 stands for running out of input: the message uses the fixed text "end
                // of input" and does not read the current token's source text.
                if ( sym == 0 ) {
                    sptoken = "end of input";
                }
                else {
                    sptoken = Self.CurrentSourceToken.SourceCode;
                }
                // The error kind is always spSyntaxError. The position given is the current source
                // token's XPosition and YPosition, which is also used in the end-of-input case.
                Self.get_OnParseErrorHandle().Invoke(TSyntaxParseError.spSyntaxError, spexpecting, sptoken, Self.CurrentSourceToken.XPosition, Self.CurrentSourceToken.YPosition);
            }
        }
    }
}
