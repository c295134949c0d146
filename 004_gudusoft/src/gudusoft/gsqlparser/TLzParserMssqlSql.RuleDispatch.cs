#pragma warning disable 109

namespace gudusoft.gsqlparser {
   using BaseTypes;
   using Borland.Delphi;
   using Borland.Delphi.Classes;
   using Borland.Delphi.Exceptions;
   using Borland.Delphi.RunTimeTypeInfo;
   using Borland.Delphi.System;
   using Borland.Delphi.Types;
   using Borland.Vcl;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   using System.Runtime.Remoting;
   


#pragma warning disable 1591
   internal partial class TLzParserMssqlSql : TLzCustomParser {
   /// <summary>
   /// Routes one grammar rule number to the helper that handles a contiguous block of rules. The
   /// chain is a series of ascending upper bounds, and each test relies on every earlier test
   /// having failed. So a helper's lower bound is one more than the previous line's bound, not a
   /// value written on its own line. For example, rule 5 fails "&lt;= 4" and then matches "&lt;=
   /// 9", so ReduceRules5To9 receives rules 5 to 9. Keep the bounds strictly increasing. If a bound is inserted
   /// out of order, the rules between it and the earlier bound reach the wrong helper, and no error
   /// is raised.
   /// </summary>
   private static void dfa([System.Runtime.InteropServices.In] ref du yyval, [System.Runtime.InteropServices.In] TLzParserMssqlSql Self, int yyruleno) {
   // Zero and negative rule numbers are ignored, and yyval is left as the caller passed it. Every
   // later test assumes yyruleno is at least 1, so ReduceRules1To4's block starts at 1.
   if (yyruleno < 1) return;
   // ReduceRules1To4 takes yyval first and Self second. Several other helpers use the reverse order, and some
   // take no Self at all. Each call must match its helper's own parameter list, so a line cannot
   // be copied to the next one with only the name changed.
   if (yyruleno <= 4) { ReduceRules1To4(ref yyval, Self, yyruleno); return; }
   // Rules 5 to 9 form a block of five, and the next several blocks hold three each. A block's
   // width comes only from the gap between two neighbouring bounds. For example, raising 9 to 10
   // hands rule 10 to ReduceRules5To9 and leaves ReduceRules10To12 with only 11 and 12.
   if (yyruleno <= 9) { ReduceRules5To9(Self, ref yyval, yyruleno); return; }
   // The numbers in this helper's name match the range the chain gives it (10, 11, 12). If this
   // bound or the one before it moves, the name no longer describes what the helper receives.
   if (yyruleno <= 12) { ReduceRules10To12(Self, ref yyval, yyruleno); return; }
   // Each line ends with return. Without it, rule 5 would also pass "yyruleno <= 12" and every
   // later test, so every helper after ReduceRules5To9 would run on the same yyval.
   if (yyruleno <= 15) { ReduceRules13To15(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 18) { ReduceRules16To18(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 21) { ReduceRules19To21(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 24) { ReduceRules22To24(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 27) { ReduceRules25To27(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 30) { ReduceRules28To30(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 33) { ReduceRules31To33(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 36) { ReduceRules34To36(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 39) { ReduceRules37To39(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 42) { ReduceRules40To42(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 45) { ReduceRules43To45(Self, ref yyval, yyruleno); return; }
   // From here the helpers have short names with no range in them, so each range can be read only
   // from this chain. dfp gets 46, 47 or 48 because 45 is the bound before it.
   if (yyruleno <= 48) { dfp(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 51) { dfq(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 54) { dfr(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 57) { dfs(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 60) { dft(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 63) { dfu(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 66) { dfv(Self, ref yyval, yyruleno); return; }
   // dfw's block is just 67 and 68. The next bound jumps to 73, so dfx gets five rules, 69 to 73.
   if (yyruleno <= 68) { dfw(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 73) { dfx(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 76) { dfy(Self, ref yyval, yyruleno); return; }
   // dfz covers six rules, 77 to 82. Widths change from line to line with no pattern, so check the
   // bound on the line before when working out how many rules a helper gets.
   if (yyruleno <= 82) { dfz(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 86) { dga(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 89) { dgb(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 92) { dgc(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 95) { dgd(Self, ref yyval, yyruleno); return; }
   // dge gets four rules (96 to 99), and the three helpers after it get five each: dgf 100 to 104,
   // dgg 105 to 109, dgh 110 to 114.
   if (yyruleno <= 99) { dge(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 104) { dgf(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 109) { dgg(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 114) { dgh(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 119) { dgi(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 123) { dgj(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 126) { dgk(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 130) { dgl(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 134) { dgm(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 137) { dgn(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 141) { dgo(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 145) { dgp(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 150) { dgq(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 153) { dgr(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 159) { dgs(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 162) { dgt(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 165) { dgu(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 169) { dgv(Self, ref yyval, yyruleno); return; }
   // dgw is called from this chain only with 170 to 177, eight rules. The chain does no other
   // filtering, so that is the whole range its yyruleno can take from here.
   if (yyruleno <= 177) { dgw(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 182) { dgx(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 188) { dgy(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 195) { dgz(Self, ref yyval, yyruleno); return; }
   // dha covers 196 to 203, one of the wider blocks so far. Rule 200 fails 195 and matches 203, so
   // it lands here.
   if (yyruleno <= 203) { dha(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 207) { dhb(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 212) { dhc(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 217) { dhd(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 221) { dhe(Self, ref yyval, yyruleno); return; }
   // dhf is the first helper called without Self. For rules 222 to 231 it gets only yyval and the
   // rule number, so no parser instance reaches it. Passing Self here would need the helper's own
   // parameter list to change too.
   if (yyruleno <= 231) { dhf(ref yyval, yyruleno); return; }
   // dhg and dhh keep the same shape: ten-rule blocks (232 to 241 and 242 to 251), and no Self.
   if (yyruleno <= 241) { dhg(ref yyval, yyruleno); return; }
   if (yyruleno <= 251) { dhh(ref yyval, yyruleno); return; }
   // Self is passed again from dhi, which covers 252 to 256. The argument list is chosen helper by
   // helper, not for a stretch of the chain.
   if (yyruleno <= 256) { dhi(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 259) { dhj(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 262) { dhk(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 265) { dhl(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 269) { dhm(Self, ref yyval, yyruleno); return; }
   // dhn to dhq are four more ten-rule blocks without Self, covering 270 to 309. For example, rule
   // 295 fails 289 and matches 299, so it goes to dhp.
   if (yyruleno <= 279) { dhn(ref yyval, yyruleno); return; }
   if (yyruleno <= 289) { dho(ref yyval, yyruleno); return; }
   if (yyruleno <= 299) { dhp(ref yyval, yyruleno); return; }
   if (yyruleno <= 309) { dhq(ref yyval, yyruleno); return; }
   // dhr has the same ten-rule width (310 to 319) but does take Self. Block width and argument
   // list are set independently.
   if (yyruleno <= 319) { dhr(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 324) { dhs(Self, ref yyval, yyruleno); return; }
   // dht and dhu each cover two rules: 325 and 326, then 327 and 328.
   if (yyruleno <= 326) { dht(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 328) { dhu(Self, ref yyval, yyruleno); return; }
   // dhv gets nine rules (329 to 337) and dhw gets eight (338 to 345). Neither is given Self.
   if (yyruleno <= 337) { dhv(ref yyval, yyruleno); return; }
   if (yyruleno <= 345) { dhw(ref yyval, yyruleno); return; }
   if (yyruleno <= 348) { dhx(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 356) { dhy(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 359) { dhz(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 363) { dia(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 367) { dib(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 371) { dic(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 374) { did(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 378) { die(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 382) { dif(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 385) { dig(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 388) { dih(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 392) { dii(Self, ref yyval, yyruleno); return; }
   // dij covers 393 to 400, eight rules, between two narrower blocks: dii has 389 to 392 and dik
   // has 401 to 405.
   if (yyruleno <= 400) { dij(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 405) { dik(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 408) { dil(Self, ref yyval, yyruleno); return; }
   // dim gets seven rules (409 to 415). The two after it, din and dio, get two each: 416 and 417,
   // then 418 and 419.
   if (yyruleno <= 415) { dim(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 417) { din(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 419) { dio(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 425) { dip(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 428) { diq(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 433) { dir(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 438) { dis(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 441) { dit(Self, ref yyval, yyruleno); return; }
   // diu, div and diw each take yyval before Self, and each covers two rules: 442 and 443, 444 and
   // 445, 446 and 447.
   if (yyruleno <= 443) { diu(ref yyval, Self, yyruleno); return; }
   if (yyruleno <= 445) { div(ref yyval, Self, yyruleno); return; }
   if (yyruleno <= 447) { diw(ref yyval, Self, yyruleno); return; }
   if (yyruleno <= 451) { dix(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 453) { diy(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 455) { diz(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 457) { dja(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 459) { djb(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 461) { djc(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 466) { djd(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 468) { dje(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 470) { djf(Self, ref yyval, yyruleno); return; }
   // Here the naming switches to the ruleaction form, with both bounds in the name. For
   // ruleaction471to472 the name agrees with the chain, since 470 is the bound before it and 472
   // is this one.
   if (yyruleno <= 472) { ruleaction471to472(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 477) { ruleaction473to477(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 481) { ruleaction478to481(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 485) { ruleaction482to485(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 490) { ruleaction486to490(Self, ref yyval, yyruleno); return; }
   // ruleaction491to497 covers seven rules. Rule 493 fails 490 and matches 497, so it lands here.
   if (yyruleno <= 497) { ruleaction491to497(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 501) { ruleaction498to501(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 506) { ruleaction502to506(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 510) { ruleaction507to510(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 516) { ruleaction511to516(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 523) { ruleaction517to523(Self, ref yyval, yyruleno); return; }
   // ruleaction524to528 and djs are called without Self. They cover 524–528 and 529–532.
   if (yyruleno <= 528) { ruleaction524to528(ref yyval, yyruleno); return; }
   if (yyruleno <= 532) { djs(ref yyval, yyruleno); return; }
   // djt brings Self back for 533 to 537. Right after it, dju and djv again get only yyval and the
   // rule number, for 538 to 541 and 542 to 544.
   if (yyruleno <= 537) { djt(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 541) { dju(ref yyval, yyruleno); return; }
   if (yyruleno <= 544) { djv(ref yyval, yyruleno); return; }
   if (yyruleno <= 548) { djw(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 553) { djx(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 558) { djy(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 563) { djz(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 568) { dka(Self, ref yyval, yyruleno); return; }
   // dkb covers only 569 and 570, between the five-rule blocks of dka (564 to 568) and dkc (571 to
   // 575).
   if (yyruleno <= 570) { dkb(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 575) { dkc(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 580) { dkd(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 584) { dke(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 588) { dkf(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 593) { dkg(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 598) { dkh(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 602) { dki(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 606) { dkj(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 611) { dkk(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 617) { dkl(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 623) { dkm(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 629) { dkn(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 633) { dko(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 639) { dkp(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 643) { dkq(Self, ref yyval, yyruleno); return; }
   // dkr takes yyval before Self and covers 644 to 646. Rule 645 fails 643 and matches 646, so it
   // lands here.
   if (yyruleno <= 646) { dkr(ref yyval, Self, yyruleno); return; }
   if (yyruleno <= 650) { dks(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 655) { dkt(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 659) { dku(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 664) { dkv(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 669) { dkw(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 673) { dkx(Self, ref yyval, yyruleno); return; }
   // dky covers 674 to 681, eight rules, and dkz covers the next seven, 682 to 688.
   if (yyruleno <= 681) { dky(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 688) { dkz(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 693) { dla(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 697) { dlb(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 702) { dlc(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 707) { dld(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 713) { dle(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 716) { dlf(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 719) { dlg(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 723) { dlh(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 727) { dli(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 732) { dlj(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 736) { dlk(Self, ref yyval, yyruleno); return; }
   // dll, dlm and dln get two rules each (737 and 738, 739 and 740, 741 and 742). dlo gets three,
   // 743 to 745.
   if (yyruleno <= 738) { dll(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 740) { dlm(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 742) { dln(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 745) { dlo(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 747) { dlp(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 749) { dlq(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 754) { dlr(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 757) { dls(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 759) { dlt(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 762) { dlu(Self, ref yyval, yyruleno); return; }
   // dlv gets six rules, 763 to 768. The bound before it is 762, so rule 763 is the first to skip
   // dlu.
   if (yyruleno <= 768) { dlv(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 772) { dlw(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 777) { dlx(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 780) { dly(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 783) { dlz(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 786) { dma(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 789) { dmb(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 792) { dmc(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 796) { dmd(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 802) { dme(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 806) { dmf(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 809) { dmg(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 813) { dmh(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 817) { dmi(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 822) { dmj(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 826) { dmk(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 830) { dml(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 834) { dmm(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 839) { dmn(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 841) { dmo(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 843) { dmp(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 845) { dmq(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 848) { dmr(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 851) { dms(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 855) { dmt(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 859) { dmu(Self, ref yyval, yyruleno); return; }
   // The ReduceRules naming comes back from 860 to 904. These names carry both bounds, so any
   // change to a bound in this stretch also leaves the helper's name out of step with its range.
   if (yyruleno <= 864) { ReduceRules860To864(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 869) { ReduceRules865To869(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 873) { ReduceRules870To873(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 880) { ReduceRules874To880(Self, ref yyval, yyruleno); return; }
   // ReduceRules881To882 is a two-rule block between the seven-rule ReduceRules874To880 and the
   // five-rule ReduceRules883To887.
   if (yyruleno <= 882) { ReduceRules881To882(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 887) { ReduceRules883To887(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 890) { ReduceRules888To890(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 893) { ReduceRules891To893(Self, ref yyval, yyruleno); return; }
   // ReduceRules894To901 gets eight rules. The bound before it is 893, and this one is 901.
   if (yyruleno <= 901) { ReduceRules894To901(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 904) { ReduceRules902To904(Self, ref yyval, yyruleno); return; }
   // After 904 the short names return. dnf's range of 905 to 908 can be read only from the bounds
   // 904 and 908.
   if (yyruleno <= 908) { dnf(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 912) { dng(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 916) { dnh(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 919) { dni(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 924) { dnj(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 927) { dnk(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 931) { dnl(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 934) { dnm(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 936) { dnn(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 939) { dno(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 944) { dnp(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 949) { dnq(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 954) { dnr(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 958) { dns(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 962) { dnt(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 966) { dnu(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 970) { dnv(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 972) { dnw(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 975) { dnx(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 980) { dny(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 985) { dnz(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 989) { doa(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 994) { dob(Self, ref yyval, yyruleno); return; }
   // The names jump from dob to dod, but only the bounds decide the route. dod gets 995 to 999
   // because the bound before it is 994.
   if (yyruleno <= 999) { dod(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1003) { doe(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1007) { dof(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1010) { dog(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1014) { doh(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1018) { doi(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1022) { doj(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1026) { dok(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1030) { dol(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1035) { dom(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1038) { don(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1040) { doo(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1047) { dop(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1050) { doq(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1054) { dor(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1058) { dos(Self, ref yyval, yyruleno); return; }
   // The names jump again, from dos to dou, and dou takes the next six rules, 1059 to 1064.
   if (yyruleno <= 1064) { dou(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1067) { dov(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1070) { dow(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1073) { dox(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1076) { doy(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1079) { doz(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1081) { dpa(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1083) { dpb(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1085) { dpc(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1089) { dpd(Self, ref yyval, yyruleno); return; }
   // dpe is called without Self and covers seven rules, 1090 to 1096. The helpers on both sides of
   // it do take Self.
   if (yyruleno <= 1096) { dpe(ref yyval, yyruleno); return; }
   if (yyruleno <= 1099) { dpf(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1102) { dpg(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1104) { dph(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1106) { dpi(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1108) { dpj(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1110) { dpk(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1113) { dpl(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1115) { dpm(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1120) { dpn(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1126) { dpo(Self, ref yyval, yyruleno); return; }
   // dpp covers seven rules (1127 to 1133) and dpq covers nine (1134 to 1142), the widest blocks
   // in this stretch.
   if (yyruleno <= 1133) { dpp(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1142) { dpq(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1146) { dpr(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1149) { dps(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1152) { dpt(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1156) { dpu(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1160) { dpv(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1164) { dpw(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1168) { dpx(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1172) { dpy(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1176) { dpz(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1179) { dqa(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1183) { dqb(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1187) { dqc(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1191) { dqd(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1195) { dqe(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1198) { dqf(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1201) { dqg(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1206) { dqh(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1210) { dqi(Self, ref yyval, yyruleno); return; }
   // dqj and dqk take yyval before Self. They cover 1211 to 1213 and 1214 to 1218.
   if (yyruleno <= 1213) { dqj(ref yyval, Self, yyruleno); return; }
   if (yyruleno <= 1218) { dqk(ref yyval, Self, yyruleno); return; }
   if (yyruleno <= 1226) { dql(Self, ref yyval, yyruleno); return; }
   // dqm covers nine rules, 1227 to 1235. The helpers after it settle into blocks of six: dqn 1236
   // to 1241, dqo 1242 to 1247, dqp 1248 to 1253, dqq 1254 to 1259.
   if (yyruleno <= 1235) { dqm(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1241) { dqn(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1247) { dqo(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1253) { dqp(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1259) { dqq(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1264) { dqr(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1269) { dqs(Self, ref yyval, yyruleno); return; }
   // dqt also takes yyval before Self, for 1270 to 1273. The lines on either side pass Self first.
   if (yyruleno <= 1273) { dqt(ref yyval, Self, yyruleno); return; }
   if (yyruleno <= 1279) { dqu(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1287) { dqv(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1293) { dqw(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1299) { dqx(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1305) { dqy(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1310) { dqz(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1316) { dra(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1319) { drb(Self, ref yyval, yyruleno); return; }
   // drc and drd take yyval first and get two rules each: 1320 and 1321, then 1322 and 1323.
   if (yyruleno <= 1321) { drc(ref yyval, Self, yyruleno); return; }
   if (yyruleno <= 1323) { drd(ref yyval, Self, yyruleno); return; }
   if (yyruleno <= 1330) { dre(Self, ref yyval, yyruleno); return; }
   // drf covers nine rules, 1331 to 1339. drg, after it, takes yyval first and covers 1340 to
   // 1343.
   if (yyruleno <= 1339) { drf(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1343) { drg(ref yyval, Self, yyruleno); return; }
   if (yyruleno <= 1348) { drh(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1353) { dri(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1357) { drj(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1360) { drk(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1363) { drl(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1366) { drm(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1369) { drn(Self, ref yyval, yyruleno); return; }
   // dro covers seven rules, 1370 to 1376, after a run of three-rule blocks from drk to drn.
   if (yyruleno <= 1376) { dro(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1381) { drp(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1384) { drq(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1388) { drr(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1391) { drs(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1394) { drt(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1397) { dru(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1399) { drv(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1401) { drw(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1403) { drx(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1405) { dry(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1407) { drz(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1412) { dsa(Self, ref yyval, yyruleno); return; }
   // dsb takes yyval before Self and covers 1413 to 1416.
   if (yyruleno <= 1416) { dsb(ref yyval, Self, yyruleno); return; }
   if (yyruleno <= 1421) { dsc(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1427) { dsd(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1433) { dse(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1439) { dsf(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1443) { dsg(Self, ref yyval, yyruleno); return; }
   // dsh covers 1444 to 1450. Then dsi and dsj are ten-rule blocks without Self, for 1451 to 1460
   // and 1461 to 1470.
   if (yyruleno <= 1450) { dsh(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1460) { dsi(ref yyval, yyruleno); return; }
   if (yyruleno <= 1470) { dsj(ref yyval, yyruleno); return; }
   // dsk takes Self again, for eight rules (1471 to 1478). The bound order, not the argument list,
   // sets where each block starts.
   if (yyruleno <= 1478) { dsk(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1480) { dsl(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1482) { dsm(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1485) { dsn(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1487) { dso(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1490) { dsp(Self, ref yyval, yyruleno); return; }
   if (yyruleno <= 1495) { dsq(Self, ref yyval, yyruleno); return; }
   // From dsr to the end of the chain, every helper is called without Self, and most blocks are
   // ten wide. dsr gets 1496 to 1505.
   if (yyruleno <= 1505) { dsr(ref yyval, yyruleno); return; }
   if (yyruleno <= 1515) { dss(ref yyval, yyruleno); return; }
   // The names jump from dss to dsu. dsu still gets the next ten rules, 1516 to 1525, because the
   // bound before it is 1515.
   if (yyruleno <= 1525) { dsu(ref yyval, yyruleno); return; }
   if (yyruleno <= 1535) { dsv(ref yyval, yyruleno); return; }
   if (yyruleno <= 1545) { dsw(ref yyval, yyruleno); return; }
   if (yyruleno <= 1555) { dsx(ref yyval, yyruleno); return; }
   if (yyruleno <= 1565) { dsy(ref yyval, yyruleno); return; }
   if (yyruleno <= 1575) { dsz(ref yyval, yyruleno); return; }
   if (yyruleno <= 1585) { dta(ref yyval, yyruleno); return; }
   if (yyruleno <= 1595) { dtb(ref yyval, yyruleno); return; }
   // Each call walks the bounds one at a time from the top, so a rule in this last stretch is
   // compared with several hundred bounds before it matches. Only the order of these lines decides
   // the route.
   if (yyruleno <= 1605) { dtc(ref yyval, yyruleno); return; }
   if (yyruleno <= 1615) { dtd(ref yyval, yyruleno); return; }
   if (yyruleno <= 1625) { dte(ref yyval, yyruleno); return; }
   if (yyruleno <= 1635) { dtf(ref yyval, yyruleno); return; }
   if (yyruleno <= 1645) { dtg(ref yyval, yyruleno); return; }
   if (yyruleno <= 1655) { dth(ref yyval, yyruleno); return; }
   if (yyruleno <= 1665) { dti(ref yyval, yyruleno); return; }
   if (yyruleno <= 1675) { dtj(ref yyval, yyruleno); return; }
   if (yyruleno <= 1685) { dtk(ref yyval, yyruleno); return; }
   if (yyruleno <= 1695) { dtl(ref yyval, yyruleno); return; }
   if (yyruleno <= 1705) { dtm(ref yyval, yyruleno); return; }
   if (yyruleno <= 1715) { dtn(ref yyval, yyruleno); return; }
   if (yyruleno <= 1725) { dto(ref yyval, yyruleno); return; }
   // dtp covers six rules, 1726 to 1731, which breaks the run of tens. dtq then starts at 1732, so
   // its block is 1732 to 1741, not 1726 to 1735.
   if (yyruleno <= 1731) { dtp(ref yyval, yyruleno); return; }
   // Because dtp's block is six wide, each later bound ends in 1 instead of 5: dtq ends at 1741,
   // dtr at 1751, and so on up to dvg at 2161.
   if (yyruleno <= 1741) { dtq(ref yyval, yyruleno); return; }
   if (yyruleno <= 1751) { dtr(ref yyval, yyruleno); return; }
   if (yyruleno <= 1761) { dts(ref yyval, yyruleno); return; }
   if (yyruleno <= 1771) { dtt(ref yyval, yyruleno); return; }
   if (yyruleno <= 1781) { dtu(ref yyval, yyruleno); return; }
   if (yyruleno <= 1791) { dtv(ref yyval, yyruleno); return; }
   if (yyruleno <= 1801) { dtw(ref yyval, yyruleno); return; }
   if (yyruleno <= 1811) { dtx(ref yyval, yyruleno); return; }
   if (yyruleno <= 1821) { dty(ref yyval, yyruleno); return; }
   if (yyruleno <= 1831) { dtz(ref yyval, yyruleno); return; }
   if (yyruleno <= 1841) { dua(ref yyval, yyruleno); return; }
   if (yyruleno <= 1851) { dub(ref yyval, yyruleno); return; }
   if (yyruleno <= 1861) { duc(ref yyval, yyruleno); return; }
   if (yyruleno <= 1871) { dud(ref yyval, yyruleno); return; }
   if (yyruleno <= 1881) { due(ref yyval, yyruleno); return; }
   if (yyruleno <= 1891) { duf(ref yyval, yyruleno); return; }
   if (yyruleno <= 1901) { dug(ref yyval, yyruleno); return; }
   if (yyruleno <= 1911) { duh(ref yyval, yyruleno); return; }
   if (yyruleno <= 1921) { dui(ref yyval, yyruleno); return; }
   if (yyruleno <= 1931) { duj(ref yyval, yyruleno); return; }
   if (yyruleno <= 1941) { duk(ref yyval, yyruleno); return; }
   if (yyruleno <= 1951) { dul(ref yyval, yyruleno); return; }
   if (yyruleno <= 1961) { dum(ref yyval, yyruleno); return; }
   if (yyruleno <= 1971) { dun(ref yyval, yyruleno); return; }
   if (yyruleno <= 1981) { duo(ref yyval, yyruleno); return; }
   if (yyruleno <= 1991) { dup(ref yyval, yyruleno); return; }
   // Rule 2000 fails 1991 and matches 2001, so it goes to duq, whose block is 1992 to 2001.
   if (yyruleno <= 2001) { duq(ref yyval, yyruleno); return; }
   if (yyruleno <= 2011) { dur(ref yyval, yyruleno); return; }
   if (yyruleno <= 2021) { dus(ref yyval, yyruleno); return; }
   if (yyruleno <= 2031) { dut(ref yyval, yyruleno); return; }
   if (yyruleno <= 2041) { duu(ref yyval, yyruleno); return; }
   if (yyruleno <= 2051) { duv(ref yyval, yyruleno); return; }
   if (yyruleno <= 2061) { duw(ref yyval, yyruleno); return; }
   if (yyruleno <= 2071) { dux(ref yyval, yyruleno); return; }
   if (yyruleno <= 2081) { duy(ref yyval, yyruleno); return; }
   if (yyruleno <= 2091) { duz(ref yyval, yyruleno); return; }
   if (yyruleno <= 2101) { dva(ref yyval, yyruleno); return; }
   if (yyruleno <= 2111) { dvb(ref yyval, yyruleno); return; }
   // dvc gets 2112 to 2121. Its name places it between dvb and dvd, and its bounds do too.
   if (yyruleno <= 2121) { dvc(ref yyval, yyruleno); return; }
   if (yyruleno <= 2131) { dvd(ref yyval, yyruleno); return; }
   if (yyruleno <= 2141) { dve(ref yyval, yyruleno); return; }
   if (yyruleno <= 2151) { dvf(ref yyval, yyruleno); return; }
   if (yyruleno <= 2161) { dvg(ref yyval, yyruleno); return; }
   // dvh's block of five rules, 2162 to 2166, ends the chain. A rule number above 2166 passes
   // every test, no helper runs, and dfa returns with yyval as the caller passed it. A new rule
   // needs a bound at or after this line.
   if (yyruleno <= 2166) { dvh(ref yyval, yyruleno); return; }
   }
   }
#pragma warning restore 1591
} // namespace 
