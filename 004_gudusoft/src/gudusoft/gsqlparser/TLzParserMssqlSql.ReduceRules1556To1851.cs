/*
 * Performs the semantic actions for grammar reductions 1556 to 1851, split across thirty static
 * methods. Each method switches on the rule number passed in and covers one block of consecutive
 * rules: ten per method, except dtp, which covers six. Every rule in the range except 1727 to 1731
 * passes the value in the topmost stack slot, asp.yyv[asp.yysp - 1], up as the result asp.yyval.
 * Rules 1727 to 1731 instead set the lowest bit of MyTag on the source token held in that slot and
 * hand the same token on as yyval.yyTSourceToken. A number outside a method's block matches no
 * case and leaves yyval untouched, so a rule only takes effect when it is given to the method that
 * covers it.
 */
using System.Runtime.InteropServices;
using BLTCharSet = TSysCharSet;
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.System;
using Borland.Delphi.Windows;
using Borland.Vcl;
namespace gudusoft.gsqlparser {
internal partial class TLzParserMssqlSql : TLzCustomParser {
/// <summary>
/// Rules 1556 to 1565. The index asp.yysp - 0 - 1 works out to asp.yysp - 1, so with yysp at 8
/// every case here copies yyv[7] into yyval.
/// </summary>
private static void dsy([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1556:
{
// The whole entry is assigned rather than a single field, so all of yyval takes the topmost slot's
// content, unlike rules 1727 to 1731 further down.
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1557:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1558:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1559:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1560:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1561:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1562:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1563:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1564:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1565:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1566 to 1575. Each case ends in break, so a matched rule never runs into the next case's
/// action.
/// </summary>
private static void dsz([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1566:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1567:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1568:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1569:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1570:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1571:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1572:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1573:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1574:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1575:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1576 to 1585. Reading yyv does not move yysp, so these actions leave the stack pointer
/// where it was and write only yyval.
/// </summary>
private static void dta([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1576:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1577:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1578:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1579:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1580:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1581:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1582:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1583:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1584:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1585:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1586 to 1595. A rule number such as 1596 given here matches nothing, and the method
/// returns with yyval exactly as it was before the call.
/// </summary>
private static void dtb([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1586:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1587:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1588:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1589:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1590:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1591:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1592:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1593:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1594:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1595:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1596 to 1605. The result depends on yysp at the moment of the call: at 12, yyval takes
/// yyv[11]; at 13, it takes yyv[12].
/// </summary>
private static void dtc([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1596:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1597:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1598:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1599:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1600:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1601:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1602:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1603:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1604:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1605:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1606 to 1615. Because asp is passed by ref, the assignment writes into the caller's
/// variable, and the [In] attribute does not stop that write.
/// </summary>
private static void dtd([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1606:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1607:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1608:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1609:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1610:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1611:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1612:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1613:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1614:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1615:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1616 to 1625. The "- 0" term in the index adds nothing, so the slot read is the same as
/// for yysp - 1.
/// </summary>
private static void dte([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1616:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1617:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1618:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1619:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1620:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1621:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1622:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1623:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1624:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1625:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1626 to 1635. The method is static, so it works only on what asp carries.
/// </summary>
private static void dtf([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1626:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1627:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1628:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1629:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1630:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1631:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1632:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1633:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1634:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1635:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1636 to 1645. The cases share no code, so changing the action for one rule means editing
/// that case alone; the other nine keep copying.
/// </summary>
private static void dtg([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1636:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1637:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1638:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1639:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1640:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1641:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1642:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1643:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1644:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1645:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1646 to 1655. Only the slot at yysp - 1 is read, and no slot below it is read or changed.
/// </summary>
private static void dth([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1646:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1647:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1648:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1649:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1650:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1651:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1652:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1653:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1654:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1655:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1656 to 1665. No field of the topmost entry is inspected, so null or empty content in it
/// passes into yyval unchanged.
/// </summary>
private static void dti([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1656:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1657:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1658:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1659:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1660:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1661:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1662:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1663:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1664:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1665:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1666 to 1675. Only one case can match a given number, so the order of the cases has no
/// effect on the result.
/// </summary>
private static void dtj([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1666:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1667:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1668:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1669:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1670:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1671:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1672:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1673:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1674:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1675:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1676 to 1685. With yysp at 1, the lowest value that yields a valid index, the copy reads
/// yyv[0].
/// </summary>
private static void dtk([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1676:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1677:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1678:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1679:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1680:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1681:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1682:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1683:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1684:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1685:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1686 to 1695. With yysp at 0 the index would be -1, so these rules need at least one entry
/// on the stack.
/// </summary>
private static void dtl([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1686:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1687:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1688:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1689:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1690:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1691:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1692:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1693:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1694:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1695:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1696 to 1705. The source slot is not cleared, so after the copy the same content sits in
/// both yyv[yysp - 1] and yyval.
/// </summary>
private static void dtm([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1696:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1697:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1698:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1699:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1700:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1701:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1702:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1703:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1704:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1705:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1706 to 1715. With yysp at 20, yyval receives yyv[19].
/// </summary>
private static void dtn([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1706:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1707:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1708:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1709:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1710:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1711:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1712:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1713:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1714:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1715:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1716 to 1725, the last block before dtp. Every case here still copies the whole entry, so
/// no token tag is set for any rule up to 1725.
/// </summary>
private static void dto([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1716:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1717:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1718:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1719:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1720:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1721:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1722:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1723:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1724:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1725:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1726 to 1731, the one method in this range with two kinds of action: 1726 copies the whole
/// topmost entry like the blocks before it, while 1727 to 1731 tag a token and pass it on.
/// </summary>
private static void dtp([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1726:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1727:
{
// Sets bit 1 of MyTag on the token in the topmost slot and keeps its other bits, so a tag of 4
// becomes 5. A tag already at 5 stays 5, so repeating the step changes nothing.
asp.yyv[asp.yysp - 0 - 1].yyTSourceToken.MyTag |= 1;
// Only the yyTSourceToken field of yyval is assigned, so the other fields of yyval keep what they
// held before the call. Copying after the tag is set means the token handed on already carries bit
// 1.
asp.yyval.yyTSourceToken = asp.yyv[asp.yysp - 0 - 1].yyTSourceToken;
;

}
break;
// Rules 1728 through 1731 repeat the two steps of rule 1727 without change, so a token reduced
// under any of them gets the same tag bit and becomes yyval's token.
case 1728:
{
asp.yyv[asp.yysp - 0 - 1].yyTSourceToken.MyTag |= 1;
asp.yyval.yyTSourceToken = asp.yyv[asp.yysp - 0 - 1].yyTSourceToken;
;

}
break;
case 1729:
{
asp.yyv[asp.yysp - 0 - 1].yyTSourceToken.MyTag |= 1;
asp.yyval.yyTSourceToken = asp.yyv[asp.yysp - 0 - 1].yyTSourceToken;
;

}
break;
case 1730:
{
asp.yyv[asp.yysp - 0 - 1].yyTSourceToken.MyTag |= 1;
asp.yyval.yyTSourceToken = asp.yyv[asp.yysp - 0 - 1].yyTSourceToken;
;

}
break;
case 1731:
{
asp.yyv[asp.yysp - 0 - 1].yyTSourceToken.MyTag |= 1;
asp.yyval.yyTSourceToken = asp.yyv[asp.yysp - 0 - 1].yyTSourceToken;
;

}
break;
}
}
/// <summary>
/// Rules 1732 to 1741 return to whole-entry copies, and nothing in these cases reads or writes
/// MyTag.
/// </summary>
private static void dtq([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1732:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1733:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1734:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1735:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1736:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1737:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1738:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1739:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1740:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1741:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1742 to 1751. With yysp at 5, yyval receives yyv[4].
/// </summary>
private static void dtr([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1742:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1743:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1744:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1745:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1746:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1747:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1748:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1749:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1750:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1751:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1752 to 1761. The same pass-through applies: one slot is read and only yyval is written.
/// </summary>
private static void dts([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1752:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1753:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1754:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1755:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1756:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1757:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1758:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1759:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1760:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1761:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1762 to 1771. With yysp at 30, yyval takes the entry at index 29.
/// </summary>
private static void dtt([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1762:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1763:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1764:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1765:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1766:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1767:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1768:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1769:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1770:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1771:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1772 to 1781. A number below 1772 or above 1781 falls past every case, and the call has no
/// effect.
/// </summary>
private static void dtu([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1772:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1773:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1774:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1775:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1776:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1777:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1778:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1779:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1780:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1781:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1782 to 1791. yysp is read but never adjusted here.
/// </summary>
private static void dtv([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1782:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1783:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1784:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1785:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1786:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1787:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1788:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1789:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1790:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1791:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1792 to 1801. Each case overwrites all of yyval, so nothing set in it earlier survives a
/// match here.
/// </summary>
private static void dtw([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1792:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1793:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1794:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1795:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1796:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1797:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1798:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1799:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1800:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1801:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1802 to 1811. With yysp at 2, yyval receives yyv[1].
/// </summary>
private static void dtx([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1802:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1803:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1804:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1805:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1806:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1807:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1808:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1809:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1810:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1811:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1812 to 1821. The copy succeeds whatever the topmost entry holds, since none of its fields
/// is read individually.
/// </summary>
private static void dty([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1812:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1813:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1814:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1815:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1816:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1817:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1818:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1819:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1820:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1821:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1822 to 1831. With yysp at 100, yyval takes yyv[99].
/// </summary>
private static void dtz([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1822:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1823:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1824:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1825:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1826:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1827:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1828:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1829:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1830:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1831:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1832 to 1841. The same whole-entry copy as the neighbouring blocks.
/// </summary>
private static void dua([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1832:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1833:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1834:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1835:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1836:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1837:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1838:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1839:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1840:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1841:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
/// <summary>
/// Rules 1842 to 1851 close the range. A rule number above 1851 passed here matches no case and
/// leaves yyval as it was.
/// </summary>
private static void dub([In] ref du asp, int yyruleno) {;
switch (yyruleno) {
case 1842:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1843:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1844:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1845:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1846:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1847:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1848:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1849:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1850:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
case 1851:
{
asp.yyval = asp.yyv[asp.yysp - 0 - 1];

}
break;
}
}
}
}
