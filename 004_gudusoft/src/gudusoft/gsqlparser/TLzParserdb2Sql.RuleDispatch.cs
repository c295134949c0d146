/*
 * Turns a rule number into a single helper call. clz switches on yyruleno and passes the same
 * yyval reference to the one helper that owns a contiguous block of numbers; for most blocks it
 * also passes the parser instance Self. The blocks cover every number from 1 through 1742 without
 * gaps or overlaps, and each holds two to ten rules. Because one helper serves several numbers, it
 * also receives the exact one. yyval travels by ref, so whatever the helper assigns is what clz's
 * caller sees; clz never reads or writes it. Numbers outside that span match nothing and leave
 * yyval untouched.
 */
namespace gudusoft.gsqlparser {
using System.Windows.Forms;
  internal partial class TLzParserdb2Sql:TLzCustomParser{
 
     /// <summary>
     /// clz is static and so has no this. The parser instance reaches it as Self and is only passed
     /// on, never used here. Self is not checked for null. Blocks whose helpers take no Self ignore
     /// it, so whether a null Self matters depends only on which block the rule number lands in.
     /// </summary>
     private static void clz( ref ei yyval, TLzParserdb2Sql Self, int yyruleno){
      
     // Every case list ends in break, as C# requires, so exactly one helper runs per call and
     // control leaves the switch as soon as it returns. C# rejects a rule number listed twice, so
     // moving a number to another helper means removing it from its old block first. The blocks
     // are in ascending order for the reader's sake; matching does not depend on that order.
     switch (yyruleno) {
         // Rules 1 to 6. cma takes ref yyval before Self, as do cmn, cmo, cna, cnc, cne, cog, coh,
         // cqu, cse and csp; most other helpers that take Self put it first. Each call must follow
         // its own helper's parameter order, and a call with ref on the wrong argument does not
         // compile.
         case 1: case 2: case 3: case 4: case 5: case 6:
           cma(ref yyval, Self, yyruleno);
           break;
         // Rules 7 to 15, nine numbers. cmb receives only yyval and the rule number, so a rule
         // moved into this block cannot reach the parser instance through its arguments.
         case 7: case 8: case 9: case 10: case 11: case 12: case 13: case 14: case 15:
           cmb(ref yyval, yyruleno);
           break;
         // Rules 16 to 25. Example: yyruleno 20 hits the label 20 on this line, so cmc runs with
         // 20 as its rule number, and the break ends clz before any later block is considered.
         case 16: case 17: case 18: case 19: case 20: case 21: case 22: case 23: case 24: case 25:
           cmc(ref yyval, yyruleno);
           break;
         // Rules 26 to 35 and the next two blocks, which run up to 65, are ten-rule blocks without
         // Self. Every block from 1296 upward uses the same shape.
         case 26: case 27: case 28: case 29: case 30: case 31: case 32: case 33: case 34: case 35:
           cme(ref yyval, yyruleno);
           break;
         case 36: case 37: case 38: case 39: case 40: case 41: case 42: case 43: case 44: case 45:
           cmf(ref yyval, yyruleno);
           break;
         case 46: case 47: case 48: case 49: case 50: case 51: case 52: case 53: case 54: case 55:
           cmg(ref yyval, yyruleno);
           break;
         case 56: case 57: case 58: case 59: case 60: case 61: case 62: case 63: case 64: case 65:
           cmh(ref yyval, yyruleno);
           break;
         // Rules 66 to 70. This is the first block whose helper takes Self, and cmi takes it ahead
         // of ref yyval.
         case 66: case 67: case 68: case 69: case 70:
           cmi(Self, ref yyval, yyruleno);
           break;
         // Rules 71 to 77, seven numbers. cmj is again a helper that takes no Self.
         case 71: case 72: case 73: case 74: case 75: case 76: case 77:
           cmj(ref yyval, yyruleno);
           break;
         // Rules 78 to 82. For yyruleno 80, cmk receives the parser instance, then yyval, then 80.
         case 78: case 79: case 80: case 81: case 82:
           cmk(Self, ref yyval, yyruleno);
           break;
         // Rules 83 to 85. cml is the last helper without Self until cpm at rule 395.
         case 83: case 84: case 85:
           cml(ref yyval, yyruleno);
           break;
         case 86: case 87: case 88: case 89:
           cmm(Self, ref yyval, yyruleno);
           break;
         case 90: case 91:
           cmn(ref yyval, Self, yyruleno);
           break;
         case 92: case 93: case 94:
           cmo(ref yyval, Self, yyruleno);
           break;
         // Rules 95 to 99. A number such as 97 is checked only against these labels. Nothing
         // before or inside the switch narrows or rewrites yyruleno, so cmp sees exactly the value
         // clz was given.
         case 95: case 96: case 97: case 98: case 99:
           cmp(Self, ref yyval, yyruleno);
           break;
         case 100: case 101: case 102: case 103: case 104:
           cmq(Self, ref yyval, yyruleno);
           break;
         case 105: case 106: case 107:
           cmr(Self, ref yyval, yyruleno);
           break;
         case 108: case 109: case 110: case 111:
           cms(Self, ref yyval, yyruleno);
           break;
         // Rules 112 to 117. Example: yyruleno 115 is above the 111 that closes the cms block and
         // below 118, so it lands here and cmt receives 115.
         case 112: case 113: case 114: case 115: case 116: case 117:
           cmt(Self, ref yyval, yyruleno);
           break;
         case 118: case 119: case 120: case 121: case 122:
           cmu(Self, ref yyval, yyruleno);
           break;
         case 123: case 124: case 125: case 126:
           cmv(Self, ref yyval, yyruleno);
           break;
         case 127: case 128: case 129: case 130: case 131:
           cmw(Self, ref yyval, yyruleno);
           break;
         case 132: case 133: case 134: case 135: case 136: case 137:
           cmx(Self, ref yyval, yyruleno);
           break;
         case 138: case 139: case 140: case 141: case 142:
           cmy(Self, ref yyval, yyruleno);
           break;
         case 143: case 144: case 145: case 146: case 147:
           cmz(Self, ref yyval, yyruleno);
           break;
         case 148: case 149: case 150: case 151: case 152:
           cna(ref yyval, Self, yyruleno);
           break;
         case 153: case 154: case 155: case 156:
           cnb(Self, ref yyval, yyruleno);
           break;
         case 157: case 158:
           cnc(ref yyval, Self, yyruleno);
           break;
         case 159: case 160: case 161:
           cne(ref yyval, Self, yyruleno);
           break;
         case 162: case 163: case 164: case 165: case 166:
           cnf(Self, ref yyval, yyruleno);
           break;
         case 167: case 168: case 169: case 170:
           cng(Self, ref yyval, yyruleno);
           break;
         case 171: case 172: case 173: case 174: case 175: case 176:
           cnh(Self, ref yyval, yyruleno);
           break;
         case 177: case 178: case 179: case 180: case 181: case 182:
           cni(Self, ref yyval, yyruleno);
           break;
         case 183: case 184: case 185: case 186: case 187: case 188:
           cnj(Self, ref yyval, yyruleno);
           break;
         case 189: case 190: case 191: case 192:
           cnk(Self, ref yyval, yyruleno);
           break;
         case 193: case 194: case 195: case 196:
           cnl(Self, ref yyval, yyruleno);
           break;
         case 197: case 198: case 199:
           cnm(Self, ref yyval, yyruleno);
           break;
         case 200: case 201: case 202:
           cnn(Self, ref yyval, yyruleno);
           break;
         case 203: case 204: case 205: case 206:
           cno(Self, ref yyval, yyruleno);
           break;
         case 207: case 208: case 209:
           cnp(Self, ref yyval, yyruleno);
           break;
         case 210: case 211: case 212:
           cnq(Self, ref yyval, yyruleno);
           break;
         case 213: case 214:
           cnr(Self, ref yyval, yyruleno);
           break;
         case 215: case 216: case 217: case 218:
           cns(Self, ref yyval, yyruleno);
           break;
         case 219: case 220: case 221:
           cnt(Self, ref yyval, yyruleno);
           break;
         case 222: case 223: case 224: case 225:
           cnu(Self, ref yyval, yyruleno);
           break;
         case 226: case 227: case 228: case 229: case 230:
           cnv(Self, ref yyval, yyruleno);
           break;
         case 231: case 232: case 233: case 234:
           cnw(Self, ref yyval, yyruleno);
           break;
         case 235: case 236: case 237:
           cnx(Self, ref yyval, yyruleno);
           break;
         case 238: case 239: case 240: case 241: case 242:
           cny(Self, ref yyval, yyruleno);
           break;
         case 243: case 244: case 245:
           cnz(Self, ref yyval, yyruleno);
           break;
         case 246: case 247:
           coa(Self, ref yyval, yyruleno);
           break;
         case 248: case 249: case 250: case 251:
           cob(Self, ref yyval, yyruleno);
           break;
         case 252: case 253: case 254: case 255:
           coc(Self, ref yyval, yyruleno);
           break;
         case 256: case 257: case 258: case 259: case 260:
           cod(Self, ref yyval, yyruleno);
           break;
         case 261: case 262: case 263: case 264:
           coe(Self, ref yyval, yyruleno);
           break;
         case 265: case 266: case 267: case 268: case 269:
           cof(Self, ref yyval, yyruleno);
           break;
         // Rules 270 to 272. cog, and coh on the next block, take ref yyval before Self.
         case 270: case 271: case 272:
           cog(ref yyval, Self, yyruleno);
           break;
         case 273: case 274: case 275:
           coh(ref yyval, Self, yyruleno);
           break;
         case 276: case 277: case 278:
           coi(Self, ref yyval, yyruleno);
           break;
         case 279: case 280: case 281: case 282:
           coj(Self, ref yyval, yyruleno);
           break;
         case 283: case 284: case 285: case 286: case 287:
           cok(Self, ref yyval, yyruleno);
           break;
         // Rules 288 to 293, six numbers. com directly follows cok, so 287 and 288 reach different
         // helpers.
         case 288: case 289: case 290: case 291: case 292: case 293:
           com(Self, ref yyval, yyruleno);
           break;
         case 294: case 295:
           con(Self, ref yyval, yyruleno);
           break;
         case 296: case 297: case 298:
           coo(Self, ref yyval, yyruleno);
           break;
         case 299: case 300: case 301:
           cop(Self, ref yyval, yyruleno);
           break;
         case 302: case 303: case 304:
           coq(Self, ref yyval, yyruleno);
           break;
         case 305: case 306: case 307: case 308: case 309:
           cor(Self, ref yyval, yyruleno);
           break;
         case 310: case 311: case 312:
           cos(Self, ref yyval, yyruleno);
           break;
         case 313: case 314: case 315: case 316: case 317:
           cot(Self, ref yyval, yyruleno);
           break;
         case 318: case 319: case 320: case 321:
           cou(Self, ref yyval, yyruleno);
           break;
         case 322: case 323: case 324: case 325:
           cov(Self, ref yyval, yyruleno);
           break;
         case 326: case 327: case 328: case 329: case 330:
           cow(Self, ref yyval, yyruleno);
           break;
         case 331: case 332: case 333:
           cox(Self, ref yyval, yyruleno);
           break;
         case 334: case 335: case 336: case 337:
           coy(Self, ref yyval, yyruleno);
           break;
         case 338: case 339: case 340: case 341: case 342:
           coz(Self, ref yyval, yyruleno);
           break;
         case 343: case 344: case 345: case 346: case 347:
           cpa(Self, ref yyval, yyruleno);
           break;
         case 348: case 349: case 350: case 351: case 352: case 353:
           cpb(Self, ref yyval, yyruleno);
           break;
         // Rules 354 to 359. This block and the two after it, cpe and cpf, hold six rules each, so
         // 354 to 371 is covered in three equal steps.
         case 354: case 355: case 356: case 357: case 358: case 359:
           cpd(Self, ref yyval, yyruleno);
           break;
         case 360: case 361: case 362: case 363: case 364: case 365:
           cpe(Self, ref yyval, yyruleno);
           break;
         case 366: case 367: case 368: case 369: case 370: case 371:
           cpf(Self, ref yyval, yyruleno);
           break;
         case 372: case 373: case 374: case 375: case 376:
           cpg(Self, ref yyval, yyruleno);
           break;
         // From rule 377, helpers named ReduceRules carry their range in the name, and each name
         // matches the labels on its line. Nothing checks that match, so if labels move between
         // blocks, the name should be changed with them.
         case 377: case 378: case 379: case 380:
           ReduceRules377To380(Self, ref yyval, yyruleno);
           break;
         case 381: case 382:
           ReduceRules381To382(Self, ref yyval, yyruleno);
           break;
         case 383: case 384: case 385:
           ReduceRules383To385(Self, ref yyval, yyruleno);
           break;
         case 386: case 387: case 388: case 389: case 390:
           ReduceRules386To390(Self, ref yyval, yyruleno);
           break;
         case 391: case 392: case 393: case 394:
           ReduceRules391To394(Self, ref yyval, yyruleno);
           break;
         // Rules 395 to 402. cpm, and cpn on the next block, get no parser instance as an
         // argument. Together they cover eighteen rules.
         case 395: case 396: case 397: case 398: case 399: case 400: case 401: case 402:
           cpm(ref yyval, yyruleno);
           break;
         case 403: case 404: case 405: case 406: case 407: case 408: case 409: case 410: case 411: case 412:
           cpn(ref yyval, yyruleno);
           break;
         case 413: case 414: case 415: case 416: case 417: case 418:
           cpo(Self, ref yyval, yyruleno);
           break;
         // Rules 419 to 424 open a run of four ReduceRules helpers that ends at rule 434. After
         // that, the short names resume with cpt.
         case 419: case 420: case 421: case 422: case 423: case 424:
           ReduceRules419To424(Self, ref yyval, yyruleno);
           break;
         case 425: case 426: case 427:
           ReduceRules425To427(Self, ref yyval, yyruleno);
           break;
         case 428: case 429: case 430:
           ReduceRules428To430(Self, ref yyval, yyruleno);
           break;
         case 431: case 432: case 433: case 434:
           ReduceRules431To434(Self, ref yyval, yyruleno);
           break;
         // Rules 435 to 437. cpt starts right after ReduceRules431To434, so 434 and 435 reach
         // different helpers.
         case 435: case 436: case 437:
           cpt(Self, ref yyval, yyruleno);
           break;
         case 438: case 439: case 440:
           cpu(Self, ref yyval, yyruleno);
           break;
         case 441: case 442: case 443: case 444: case 445:
           cpv(Self, ref yyval, yyruleno);
           break;
         case 446: case 447: case 448: case 449:
           cpw(Self, ref yyval, yyruleno);
           break;
         case 450: case 451: case 452:
           cpx(Self, ref yyval, yyruleno);
           break;
         case 453: case 454: case 455:
           cpy(Self, ref yyval, yyruleno);
           break;
         case 456: case 457: case 458:
           cpz(Self, ref yyval, yyruleno);
           break;
         case 459: case 460: case 461: case 462:
           cqa(Self, ref yyval, yyruleno);
           break;
         case 463: case 464: case 465: case 466:
           cqb(Self, ref yyval, yyruleno);
           break;
         case 467: case 468: case 469:
           cqc(Self, ref yyval, yyruleno);
           break;
         case 470: case 471: case 472:
           cqd(Self, ref yyval, yyruleno);
           break;
         case 473: case 474: case 475: case 476:
           cqe(Self, ref yyval, yyruleno);
           break;
         case 477: case 478: case 479: case 480: case 481: case 482:
           cqf(Self, ref yyval, yyruleno);
           break;
         case 483: case 484:
           cqg(Self, ref yyval, yyruleno);
           break;
         // Rules 485 to 504 form four blocks of five: cqh, cqi, cqj and cqk.
         case 485: case 486: case 487: case 488: case 489:
           cqh(Self, ref yyval, yyruleno);
           break;
         case 490: case 491: case 492: case 493: case 494:
           cqi(Self, ref yyval, yyruleno);
           break;
         case 495: case 496: case 497: case 498: case 499:
           cqj(Self, ref yyval, yyruleno);
           break;
         case 500: case 501: case 502: case 503: case 504:
           cqk(Self, ref yyval, yyruleno);
           break;
         case 505: case 506: case 507:
           cql(Self, ref yyval, yyruleno);
           break;
         case 508: case 509: case 510:
           cqm(Self, ref yyval, yyruleno);
           break;
         case 511: case 512: case 513:
           cqn(Self, ref yyval, yyruleno);
           break;
         case 514: case 515: case 516:
           cqo(Self, ref yyval, yyruleno);
           break;
         // Rules 517 and 518. This two-rule block sits between three-rule blocks on either side.
         case 517: case 518:
           cqp(Self, ref yyval, yyruleno);
           break;
         case 519: case 520: case 521:
           cqq(Self, ref yyval, yyruleno);
           break;
         case 522: case 523: case 524: case 525:
           cqr(Self, ref yyval, yyruleno);
           break;
         case 526: case 527: case 528: case 529:
           cqs(Self, ref yyval, yyruleno);
           break;
         case 530: case 531: case 532:
           cqt(Self, ref yyval, yyruleno);
           break;
         case 533: case 534: case 535:
           cqu(ref yyval, Self, yyruleno);
           break;
         case 536: case 537: case 538: case 539:
           cqv(Self, ref yyval, yyruleno);
           break;
         case 540: case 541: case 542:
           cqw(Self, ref yyval, yyruleno);
           break;
         case 543: case 544: case 545:
           cqx(Self, ref yyval, yyruleno);
           break;
         case 546: case 547: case 548: case 549: case 550:
           cqy(Self, ref yyval, yyruleno);
           break;
         case 551: case 552: case 553: case 554: case 555:
           cqz(Self, ref yyval, yyruleno);
           break;
         case 556: case 557: case 558: case 559:
           cra(Self, ref yyval, yyruleno);
           break;
         case 560: case 561: case 562: case 563: case 564: case 565:
           crb(Self, ref yyval, yyruleno);
           break;
         // Rules 566 to 573, eight numbers. crd is the only helper without Self between rule 413
         // and rule 674.
         case 566: case 567: case 568: case 569: case 570: case 571: case 572: case 573:
           crd(ref yyval, yyruleno);
           break;
         case 574: case 575: case 576: case 577:
           cre(Self, ref yyval, yyruleno);
           break;
         case 578: case 579: case 580:
           crf(Self, ref yyval, yyruleno);
           break;
         case 581: case 582: case 583:
           crg(Self, ref yyval, yyruleno);
           break;
         case 584: case 585:
           crh(Self, ref yyval, yyruleno);
           break;
         case 586: case 587: case 588:
           cri(Self, ref yyval, yyruleno);
           break;
         case 589: case 590: case 591: case 592:
           crj(Self, ref yyval, yyruleno);
           break;
         case 593: case 594: case 595: case 596:
           crk(Self, ref yyval, yyruleno);
           break;
         case 597: case 598: case 599: case 600: case 601:
           crl(Self, ref yyval, yyruleno);
           break;
         // Rules 602 to 610, nine numbers. This is one of the larger blocks that pass Self to
         // their helper.
         case 602: case 603: case 604: case 605: case 606: case 607: case 608: case 609: case 610:
           crm(Self, ref yyval, yyruleno);
           break;
         case 611: case 612: case 613: case 614: case 615:
           crn(Self, ref yyval, yyruleno);
           break;
         case 616: case 617:
           cro(Self, ref yyval, yyruleno);
           break;
         // Rules 618 to 648 are split across ten ReduceRules helpers, from 618To619 to 645To648.
         // Any number in that span reaches exactly one of them; for example, 636 goes to
         // ReduceRules635To637.
         case 618: case 619:
           ReduceRules618To619(Self, ref yyval, yyruleno);
           break;
         case 620: case 621:
           ReduceRules620To621(Self, ref yyval, yyruleno);
           break;
         case 622: case 623: case 624: case 625:
           ReduceRules622To625(Self, ref yyval, yyruleno);
           break;
         case 626: case 627: case 628: case 629: case 630:
           ReduceRules626To630(Self, ref yyval, yyruleno);
           break;
         case 631: case 632:
           ReduceRules631To632(Self, ref yyval, yyruleno);
           break;
         case 633: case 634:
           ReduceRules633To634(Self, ref yyval, yyruleno);
           break;
         case 635: case 636: case 637:
           ReduceRules635To637(Self, ref yyval, yyruleno);
           break;
         case 638: case 639: case 640:
           ReduceRules638To640(Self, ref yyval, yyruleno);
           break;
         case 641: case 642: case 643: case 644:
           ReduceRules641To644(Self, ref yyval, yyruleno);
           break;
         case 645: case 646: case 647: case 648:
           ReduceRules645To648(Self, ref yyval, yyruleno);
           break;
         // Rules 649 to 652. crz is the first short-named helper after the ReduceRules run that
         // ends at 648.
         case 649: case 650: case 651: case 652:
           crz(Self, ref yyval, yyruleno);
           break;
         case 653: case 654: case 655:
           csa(Self, ref yyval, yyruleno);
           break;
         case 656: case 657: case 658:
           csb(Self, ref yyval, yyruleno);
           break;
         case 659: case 660: case 661:
           csc(Self, ref yyval, yyruleno);
           break;
         case 662: case 663: case 664: case 665:
           csd(Self, ref yyval, yyruleno);
           break;
         case 666: case 667: case 668: case 669:
           cse(ref yyval, Self, yyruleno);
           break;
         case 670: case 671: case 672: case 673: case 674:
           csf(Self, ref yyval, yyruleno);
           break;
         // Rules 675 to 684, a ten-rule block whose helper csg takes no Self.
         case 675: case 676: case 677: case 678: case 679: case 680: case 681: case 682: case 683: case 684:
           csg(ref yyval, yyruleno);
           break;
         case 685: case 686: case 687: case 688: case 689: case 690:
           csh(Self, ref yyval, yyruleno);
           break;
         case 691: case 692: case 693: case 694: case 695: case 696:
           csi(Self, ref yyval, yyruleno);
           break;
         case 697: case 698: case 699: case 700: case 701: case 702:
           csj(Self, ref yyval, yyruleno);
           break;
         case 703: case 704: case 705: case 706: case 707: case 708:
           csk(Self, ref yyval, yyruleno);
           break;
         case 709: case 710: case 711: case 712: case 713: case 714:
           csl(Self, ref yyval, yyruleno);
           break;
         case 715: case 716: case 717: case 718: case 719:
           csm(Self, ref yyval, yyruleno);
           break;
         case 720: case 721: case 722: case 723: case 724:
           csn(Self, ref yyval, yyruleno);
           break;
         case 725: case 726: case 727: case 728:
           cso(Self, ref yyval, yyruleno);
           break;
         // Rules 729 to 731. csp is the last helper in the table that takes ref yyval ahead of
         // Self; every later helper that takes Self puts it first.
         case 729: case 730: case 731:
           csp(ref yyval, Self, yyruleno);
           break;
         case 732: case 733: case 734: case 735: case 736: case 737:
           csq(Self, ref yyval, yyruleno);
           break;
         case 738: case 739: case 740: case 741: case 742: case 743:
           csr(Self, ref yyval, yyruleno);
           break;
         case 744: case 745: case 746: case 747: case 748: case 749:
           css(Self, ref yyval, yyruleno);
           break;
         case 750: case 751: case 752: case 753: case 754: case 755:
           cst(Self, ref yyval, yyruleno);
           break;
         case 756: case 757: case 758: case 759: case 760:
           csu(Self, ref yyval, yyruleno);
           break;
         case 761: case 762: case 763: case 764: case 765:
           csv(Self, ref yyval, yyruleno);
           break;
         case 766: case 767: case 768: case 769: case 770: case 771:
           csw(Self, ref yyval, yyruleno);
           break;
         case 772: case 773: case 774: case 775: case 776: case 777: case 778:
           csx(Self, ref yyval, yyruleno);
           break;
         case 779: case 780: case 781: case 782: case 783: case 784: case 785: case 786: case 787:
           csy(Self, ref yyval, yyruleno);
           break;
         case 788: case 789: case 790: case 791: case 792: case 793: case 794:
           csz(Self, ref yyval, yyruleno);
           break;
         // Rules 795 to 804, ten numbers. This is the only ten-rule block whose helper takes Self;
         // no block anywhere holds more than ten.
         case 795: case 796: case 797: case 798: case 799: case 800: case 801: case 802: case 803: case 804:
           cta(Self, ref yyval, yyruleno);
           break;
         case 805: case 806: case 807: case 808: case 809:
           ctb(Self, ref yyval, yyruleno);
           break;
         case 810: case 811: case 812: case 813: case 814:
           ctc(Self, ref yyval, yyruleno);
           break;
         // Rules 815 to 822, eight numbers, handled by ctd with Self.
         case 815: case 816: case 817: case 818: case 819: case 820: case 821: case 822:
           ctd(Self, ref yyval, yyruleno);
           break;
         case 823: case 824: case 825: case 826:
           ctf(Self, ref yyval, yyruleno);
           break;
         case 827: case 828: case 829:
           ctg(Self, ref yyval, yyruleno);
           break;
         case 830: case 831: case 832: case 833: case 834: case 835:
           cth(Self, ref yyval, yyruleno);
           break;
         case 836: case 837: case 838: case 839: case 840: case 841: case 842:
           cti(Self, ref yyval, yyruleno);
           break;
         case 843: case 844: case 845: case 846:
           ctj(Self, ref yyval, yyruleno);
           break;
         case 847: case 848: case 849:
           ctk(Self, ref yyval, yyruleno);
           break;
         case 850: case 851: case 852:
           ctl(Self, ref yyval, yyruleno);
           break;
         case 853: case 854: case 855: case 856: case 857:
           ctm(Self, ref yyval, yyruleno);
           break;
         case 858: case 859: case 860: case 861: case 862:
           ctn(Self, ref yyval, yyruleno);
           break;
         case 863: case 864: case 865: case 866:
           cto(Self, ref yyval, yyruleno);
           break;
         case 867: case 868: case 869: case 870: case 871:
           ctp(Self, ref yyval, yyruleno);
           break;
         case 872: case 873: case 874: case 875:
           ctq(Self, ref yyval, yyruleno);
           break;
         // Rules 876 to 883 are four two-rule blocks in a row: ctt, ctu, ctv and ctw. For
         // instance, yyruleno 879 goes to ctu.
         case 876: case 877:
           ctt(Self, ref yyval, yyruleno);
           break;
         case 878: case 879:
           ctu(Self, ref yyval, yyruleno);
           break;
         case 880: case 881:
           ctv(Self, ref yyval, yyruleno);
           break;
         case 882: case 883:
           ctw(Self, ref yyval, yyruleno);
           break;
         case 884: case 885: case 886: case 887: case 888: case 889:
           cty(Self, ref yyval, yyruleno);
           break;
         case 890: case 891: case 892: case 893:
           ctz(Self, ref yyval, yyruleno);
           break;
         case 894: case 895: case 896: case 897: case 898: case 899:
           cua(Self, ref yyval, yyruleno);
           break;
         case 900: case 901: case 902: case 903: case 904: case 905:
           cub(Self, ref yyval, yyruleno);
           break;
         case 906: case 907: case 908: case 909:
           cuc(Self, ref yyval, yyruleno);
           break;
         case 910: case 911: case 912: case 913: case 914:
           cud(Self, ref yyval, yyruleno);
           break;
         case 915: case 916: case 917: case 918:
           cue(Self, ref yyval, yyruleno);
           break;
         case 919: case 920: case 921:
           cuf(Self, ref yyval, yyruleno);
           break;
         case 922: case 923: case 924: case 925: case 926: case 927:
           cug(Self, ref yyval, yyruleno);
           break;
         case 928: case 929: case 930: case 931: case 932:
           cuh(Self, ref yyval, yyruleno);
           break;
         case 933: case 934: case 935: case 936: case 937:
           cui(Self, ref yyval, yyruleno);
           break;
         case 938: case 939: case 940: case 941: case 942:
           cuj(Self, ref yyval, yyruleno);
           break;
         case 943: case 944: case 945: case 946: case 947: case 948:
           cuk(Self, ref yyval, yyruleno);
           break;
         case 949: case 950: case 951: case 952: case 953:
           cul(Self, ref yyval, yyruleno);
           break;
         // Rules 954 to 1009 run in fourteen blocks of four each, cum through cva. Example:
         // yyruleno 1000 falls in 998 to 1001 and reaches cuy.
         case 954: case 955: case 956: case 957:
           cum(Self, ref yyval, yyruleno);
           break;
         case 958: case 959: case 960: case 961:
           cun(Self, ref yyval, yyruleno);
           break;
         case 962: case 963: case 964: case 965:
           cuo(Self, ref yyval, yyruleno);
           break;
         case 966: case 967: case 968: case 969:
           cup(Self, ref yyval, yyruleno);
           break;
         case 970: case 971: case 972: case 973:
           cuq(Self, ref yyval, yyruleno);
           break;
         case 974: case 975: case 976: case 977:
           cus(Self, ref yyval, yyruleno);
           break;
         case 978: case 979: case 980: case 981:
           cut(Self, ref yyval, yyruleno);
           break;
         case 982: case 983: case 984: case 985:
           cuu(Self, ref yyval, yyruleno);
           break;
         case 986: case 987: case 988: case 989:
           cuv(Self, ref yyval, yyruleno);
           break;
         case 990: case 991: case 992: case 993:
           cuw(Self, ref yyval, yyruleno);
           break;
         case 994: case 995: case 996: case 997:
           cux(Self, ref yyval, yyruleno);
           break;
         case 998: case 999: case 1000: case 1001:
           cuy(Self, ref yyval, yyruleno);
           break;
         case 1002: case 1003: case 1004: case 1005:
           cuz(Self, ref yyval, yyruleno);
           break;
         case 1006: case 1007: case 1008: case 1009:
           cva(Self, ref yyval, yyruleno);
           break;
         case 1010: case 1011: case 1012: case 1013: case 1014:
           cvb(Self, ref yyval, yyruleno);
           break;
         case 1015: case 1016: case 1017: case 1018: case 1019: case 1020:
           cvc(Self, ref yyval, yyruleno);
           break;
         case 1021: case 1022: case 1023: case 1024: case 1025: case 1026: case 1027: case 1028:
           cvd(Self, ref yyval, yyruleno);
           break;
         case 1029: case 1030: case 1031: case 1032:
           cve(Self, ref yyval, yyruleno);
           break;
         case 1033: case 1034: case 1035: case 1036:
           cvf(Self, ref yyval, yyruleno);
           break;
         case 1037: case 1038: case 1039:
           cvg(Self, ref yyval, yyruleno);
           break;
         case 1040: case 1041: case 1042:
           cvh(Self, ref yyval, yyruleno);
           break;
         case 1043: case 1044: case 1045: case 1046:
           cvi(Self, ref yyval, yyruleno);
           break;
         case 1047: case 1048: case 1049:
           cvj(Self, ref yyval, yyruleno);
           break;
         case 1050: case 1051: case 1052:
           cvk(Self, ref yyval, yyruleno);
           break;
         case 1053: case 1054: case 1055: case 1056: case 1057:
           cvl(Self, ref yyval, yyruleno);
           break;
         case 1058: case 1059: case 1060: case 1061: case 1062:
           cvm(Self, ref yyval, yyruleno);
           break;
         case 1063: case 1064: case 1065: case 1066:
           cvn(Self, ref yyval, yyruleno);
           break;
         case 1067: case 1068: case 1069: case 1070:
           cvo(Self, ref yyval, yyruleno);
           break;
         case 1071: case 1072: case 1073: case 1074:
           cvp(Self, ref yyval, yyruleno);
           break;
         case 1075: case 1076: case 1077: case 1078: case 1079:
           cvq(Self, ref yyval, yyruleno);
           break;
         case 1080: case 1081: case 1082: case 1083:
           cvr(Self, ref yyval, yyruleno);
           break;
         case 1084: case 1085: case 1086:
           cvs(Self, ref yyval, yyruleno);
           break;
         case 1087: case 1088: case 1089: case 1090: case 1091: case 1092:
           cvt(Self, ref yyval, yyruleno);
           break;
         case 1093: case 1094: case 1095: case 1096:
           cvu(Self, ref yyval, yyruleno);
           break;
         case 1097: case 1098: case 1099:
           cvv(Self, ref yyval, yyruleno);
           break;
         case 1100: case 1101: case 1102: case 1103: case 1104: case 1105:
           cvw(Self, ref yyval, yyruleno);
           break;
         // Rules 1106 to 1112, seven numbers, handled by cvx with Self.
         case 1106: case 1107: case 1108: case 1109: case 1110: case 1111: case 1112:
           cvx(Self, ref yyval, yyruleno);
           break;
         case 1113: case 1114: case 1115: case 1116:
           cvy(Self, ref yyval, yyruleno);
           break;
         case 1117: case 1118: case 1119: case 1120: case 1121: case 1122:
           cvz(Self, ref yyval, yyruleno);
           break;
         case 1123: case 1124: case 1125: case 1126: case 1127:
           cwa(Self, ref yyval, yyruleno);
           break;
         case 1128: case 1129: case 1130: case 1131:
           cwb(Self, ref yyval, yyruleno);
           break;
         case 1132: case 1133: case 1134: case 1135: case 1136: case 1137:
           cwc(Self, ref yyval, yyruleno);
           break;
         // Rules 1138 to 1147, ten numbers, for cwd, which gets no Self.
         case 1138: case 1139: case 1140: case 1141: case 1142: case 1143: case 1144: case 1145: case 1146: case 1147:
           cwd(ref yyval, yyruleno);
           break;
         case 1148: case 1149: case 1150: case 1151: case 1152: case 1153:
           cwe(Self, ref yyval, yyruleno);
           break;
         // Rules 1154 to 1157 are two two-rule blocks, cwf and cwg. 1155 and 1156 are adjacent
         // numbers yet reach different helpers.
         case 1154: case 1155:
           cwf(Self, ref yyval, yyruleno);
           break;
         case 1156: case 1157:
           cwg(Self, ref yyval, yyruleno);
           break;
         case 1158: case 1159: case 1160: case 1161: case 1162: case 1163:
           cwh(Self, ref yyval, yyruleno);
           break;
         case 1164: case 1165: case 1166: case 1167: case 1168:
           cwi(Self, ref yyval, yyruleno);
           break;
         case 1169: case 1170: case 1171: case 1172: case 1173:
           cwj(Self, ref yyval, yyruleno);
           break;
         case 1174: case 1175: case 1176: case 1177:
           cwk(Self, ref yyval, yyruleno);
           break;
         case 1178: case 1179: case 1180:
           cwl(Self, ref yyval, yyruleno);
           break;
         case 1181: case 1182: case 1183: case 1184:
           cwm(Self, ref yyval, yyruleno);
           break;
         case 1185: case 1186: case 1187: case 1188:
           cwn(Self, ref yyval, yyruleno);
           break;
         case 1189: case 1190: case 1191: case 1192:
           cwo(Self, ref yyval, yyruleno);
           break;
         case 1193: case 1194: case 1195: case 1196: case 1197:
           cwp(Self, ref yyval, yyruleno);
           break;
         case 1198: case 1199: case 1200: case 1201: case 1202:
           cwq(Self, ref yyval, yyruleno);
           break;
         case 1203: case 1204: case 1205: case 1206: case 1207:
           cwr(Self, ref yyval, yyruleno);
           break;
         // Rules 1208 to 1216, nine numbers. The following cwt block, 1217 to 1226, again takes no
         // Self.
         case 1208: case 1209: case 1210: case 1211: case 1212: case 1213: case 1214: case 1215: case 1216:
           cws(Self, ref yyval, yyruleno);
           break;
         case 1217: case 1218: case 1219: case 1220: case 1221: case 1222: case 1223: case 1224: case 1225: case 1226:
           cwt(ref yyval, yyruleno);
           break;
         // Rules 1227 to 1233, seven numbers. After it, 1234 to 1277 is covered by eleven
         // four-rule blocks, cwv through cxf.
         case 1227: case 1228: case 1229: case 1230: case 1231: case 1232: case 1233:
           cwu(Self, ref yyval, yyruleno);
           break;
         case 1234: case 1235: case 1236: case 1237:
           cwv(Self, ref yyval, yyruleno);
           break;
         case 1238: case 1239: case 1240: case 1241:
           cww(Self, ref yyval, yyruleno);
           break;
         case 1242: case 1243: case 1244: case 1245:
           cwx(Self, ref yyval, yyruleno);
           break;
         case 1246: case 1247: case 1248: case 1249:
           cwy(Self, ref yyval, yyruleno);
           break;
         case 1250: case 1251: case 1252: case 1253:
           cwz(Self, ref yyval, yyruleno);
           break;
         case 1254: case 1255: case 1256: case 1257:
           cxa(Self, ref yyval, yyruleno);
           break;
         case 1258: case 1259: case 1260: case 1261:
           cxb(Self, ref yyval, yyruleno);
           break;
         case 1262: case 1263: case 1264: case 1265:
           cxc(Self, ref yyval, yyruleno);
           break;
         case 1266: case 1267: case 1268: case 1269:
           cxd(Self, ref yyval, yyruleno);
           break;
         case 1270: case 1271: case 1272: case 1273:
           cxe(Self, ref yyval, yyruleno);
           break;
         case 1274: case 1275: case 1276: case 1277:
           cxf(Self, ref yyval, yyruleno);
           break;
         // Rules 1278 to 1295 are split into blocks of five, four, four and five. These are the
         // last blocks whose helpers are given Self.
         case 1278: case 1279: case 1280: case 1281: case 1282:
           cxg(Self, ref yyval, yyruleno);
           break;
         case 1283: case 1284: case 1285: case 1286:
           cxh(Self, ref yyval, yyruleno);
           break;
         case 1287: case 1288: case 1289: case 1290:
           cxi(Self, ref yyval, yyruleno);
           break;
         case 1291: case 1292: case 1293: case 1294: case 1295:
           cxj(Self, ref yyval, yyruleno);
           break;
         // From rule 1296 to the end, every block holds exactly ten rules except the last, and no
         // helper is given Self. Changes in this range must work with only yyval and the rule
         // number. Example: yyruleno 1300 falls in 1296 to 1305 and reaches cxk.
         case 1296: case 1297: case 1298: case 1299: case 1300: case 1301: case 1302: case 1303: case 1304: case 1305:
           cxk(ref yyval, yyruleno);
           break;
         case 1306: case 1307: case 1308: case 1309: case 1310: case 1311: case 1312: case 1313: case 1314: case 1315:
           cxl(ref yyval, yyruleno);
           break;
         case 1316: case 1317: case 1318: case 1319: case 1320: case 1321: case 1322: case 1323: case 1324: case 1325:
           // Rules 1316 to 1615 go to thirty ReduceRules helpers of ten rules each. The block for
           // a number n starts at 1316 plus ten times the whole part of (n minus 1316) divided by
           // ten. For example, 1489 gives 1316 + 170 = 1486 and reaches ReduceRules1486To1495.
           ReduceRules1316To1325(ref yyval, yyruleno);
           break;
         case 1326: case 1327: case 1328: case 1329: case 1330: case 1331: case 1332: case 1333: case 1334: case 1335:
           ReduceRules1326To1335(ref yyval, yyruleno);
           break;
         case 1336: case 1337: case 1338: case 1339: case 1340: case 1341: case 1342: case 1343: case 1344: case 1345:
           ReduceRules1336To1345(ref yyval, yyruleno);
           break;
         case 1346: case 1347: case 1348: case 1349: case 1350: case 1351: case 1352: case 1353: case 1354: case 1355:
           ReduceRules1346To1355(ref yyval, yyruleno);
           break;
         case 1356: case 1357: case 1358: case 1359: case 1360: case 1361: case 1362: case 1363: case 1364: case 1365:
           ReduceRules1356To1365(ref yyval, yyruleno);
           break;
         case 1366: case 1367: case 1368: case 1369: case 1370: case 1371: case 1372: case 1373: case 1374: case 1375:
           ReduceRules1366To1375(ref yyval, yyruleno);
           break;
         case 1376: case 1377: case 1378: case 1379: case 1380: case 1381: case 1382: case 1383: case 1384: case 1385:
           ReduceRules1376To1385(ref yyval, yyruleno);
           break;
         case 1386: case 1387: case 1388: case 1389: case 1390: case 1391: case 1392: case 1393: case 1394: case 1395:
           ReduceRules1386To1395(ref yyval, yyruleno);
           break;
         case 1396: case 1397: case 1398: case 1399: case 1400: case 1401: case 1402: case 1403: case 1404: case 1405:
           ReduceRules1396To1405(ref yyval, yyruleno);
           break;
         case 1406: case 1407: case 1408: case 1409: case 1410: case 1411: case 1412: case 1413: case 1414: case 1415:
           ReduceRules1406To1415(ref yyval, yyruleno);
           break;
         case 1416: case 1417: case 1418: case 1419: case 1420: case 1421: case 1422: case 1423: case 1424: case 1425:
           ReduceRules1416To1425(ref yyval, yyruleno);
           break;
         case 1426: case 1427: case 1428: case 1429: case 1430: case 1431: case 1432: case 1433: case 1434: case 1435:
           ReduceRules1426To1435(ref yyval, yyruleno);
           break;
         case 1436: case 1437: case 1438: case 1439: case 1440: case 1441: case 1442: case 1443: case 1444: case 1445:
           ReduceRules1436To1445(ref yyval, yyruleno);
           break;
         case 1446: case 1447: case 1448: case 1449: case 1450: case 1451: case 1452: case 1453: case 1454: case 1455:
           ReduceRules1446To1455(ref yyval, yyruleno);
           break;
         case 1456: case 1457: case 1458: case 1459: case 1460: case 1461: case 1462: case 1463: case 1464: case 1465:
           ReduceRules1456To1465(ref yyval, yyruleno);
           break;
         case 1466: case 1467: case 1468: case 1469: case 1470: case 1471: case 1472: case 1473: case 1474: case 1475:
           ReduceRules1466To1475(ref yyval, yyruleno);
           break;
         case 1476: case 1477: case 1478: case 1479: case 1480: case 1481: case 1482: case 1483: case 1484: case 1485:
           ReduceRules1476To1485(ref yyval, yyruleno);
           break;
         case 1486: case 1487: case 1488: case 1489: case 1490: case 1491: case 1492: case 1493: case 1494: case 1495:
           ReduceRules1486To1495(ref yyval, yyruleno);
           break;
         case 1496: case 1497: case 1498: case 1499: case 1500: case 1501: case 1502: case 1503: case 1504: case 1505:
           ReduceRules1496To1505(ref yyval, yyruleno);
           break;
         case 1506: case 1507: case 1508: case 1509: case 1510: case 1511: case 1512: case 1513: case 1514: case 1515:
           ReduceRules1506To1515(ref yyval, yyruleno);
           break;
         case 1516: case 1517: case 1518: case 1519: case 1520: case 1521: case 1522: case 1523: case 1524: case 1525:
           ReduceRules1516To1525(ref yyval, yyruleno);
           break;
         case 1526: case 1527: case 1528: case 1529: case 1530: case 1531: case 1532: case 1533: case 1534: case 1535:
           ReduceRules1526To1535(ref yyval, yyruleno);
           break;
         case 1536: case 1537: case 1538: case 1539: case 1540: case 1541: case 1542: case 1543: case 1544: case 1545:
           ReduceRules1536To1545(ref yyval, yyruleno);
           break;
         case 1546: case 1547: case 1548: case 1549: case 1550: case 1551: case 1552: case 1553: case 1554: case 1555:
           ReduceRules1546To1555(ref yyval, yyruleno);
           break;
         case 1556: case 1557: case 1558: case 1559: case 1560: case 1561: case 1562: case 1563: case 1564: case 1565:
           ReduceRules1556To1565(ref yyval, yyruleno);
           break;
         case 1566: case 1567: case 1568: case 1569: case 1570: case 1571: case 1572: case 1573: case 1574: case 1575:
           ReduceRules1566To1575(ref yyval, yyruleno);
           break;
         case 1576: case 1577: case 1578: case 1579: case 1580: case 1581: case 1582: case 1583: case 1584: case 1585:
           ReduceRules1576To1585(ref yyval, yyruleno);
           break;
         case 1586: case 1587: case 1588: case 1589: case 1590: case 1591: case 1592: case 1593: case 1594: case 1595:
           ReduceRules1586To1595(ref yyval, yyruleno);
           break;
         case 1596: case 1597: case 1598: case 1599: case 1600: case 1601: case 1602: case 1603: case 1604: case 1605:
           ReduceRules1596To1605(ref yyval, yyruleno);
           break;
         case 1606: case 1607: case 1608: case 1609: case 1610: case 1611: case 1612: case 1613: case 1614: case 1615:
           ReduceRules1606To1615(ref yyval, yyruleno);
           break;
         case 1616: case 1617: case 1618: case 1619: case 1620: case 1621: case 1622: case 1623: case 1624: case 1625:
           // Rules 1616 to 1735 are handled by twelve short-named helpers, cyq through czb, with
           // ten rules each.
           cyq(ref yyval, yyruleno);
           break;
         case 1626: case 1627: case 1628: case 1629: case 1630: case 1631: case 1632: case 1633: case 1634: case 1635:
           cyr(ref yyval, yyruleno);
           break;
         case 1636: case 1637: case 1638: case 1639: case 1640: case 1641: case 1642: case 1643: case 1644: case 1645:
           cys(ref yyval, yyruleno);
           break;
         case 1646: case 1647: case 1648: case 1649: case 1650: case 1651: case 1652: case 1653: case 1654: case 1655:
           cyt(ref yyval, yyruleno);
           break;
         case 1656: case 1657: case 1658: case 1659: case 1660: case 1661: case 1662: case 1663: case 1664: case 1665:
           cyu(ref yyval, yyruleno);
           break;
         case 1666: case 1667: case 1668: case 1669: case 1670: case 1671: case 1672: case 1673: case 1674: case 1675:
           cyv(ref yyval, yyruleno);
           break;
         case 1676: case 1677: case 1678: case 1679: case 1680: case 1681: case 1682: case 1683: case 1684: case 1685:
           cyw(ref yyval, yyruleno);
           break;
         case 1686: case 1687: case 1688: case 1689: case 1690: case 1691: case 1692: case 1693: case 1694: case 1695:
           cyx(ref yyval, yyruleno);
           break;
         case 1696: case 1697: case 1698: case 1699: case 1700: case 1701: case 1702: case 1703: case 1704: case 1705:
           cyy(ref yyval, yyruleno);
           break;
         case 1706: case 1707: case 1708: case 1709: case 1710: case 1711: case 1712: case 1713: case 1714: case 1715:
           cyz(ref yyval, yyruleno);
           break;
         case 1716: case 1717: case 1718: case 1719: case 1720: case 1721: case 1722: case 1723: case 1724: case 1725:
           cza(ref yyval, yyruleno);
           break;
         case 1726: case 1727: case 1728: case 1729: case 1730: case 1731: case 1732: case 1733: case 1734: case 1735:
           czb(ref yyval, yyruleno);
           break;
         // Rules 1736 to 1742, seven numbers, end the table. 1742 is the highest label, so a rule
         // numbered 1743 or above runs a helper only once a case for it is added here.
         case 1736: case 1737: case 1738: case 1739: case 1740: case 1741: case 1742:
           czc(ref yyval, yyruleno);
           break;
         }
     }
  }
}
