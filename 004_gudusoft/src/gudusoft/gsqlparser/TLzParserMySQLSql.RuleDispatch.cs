/*
 * Turns a rule number into a call on one handler method, passing that handler the parser instance
 * Self, the lrvalue slot and the same rule number. dvo keeps no state of its own. The caller sees
 * results only through the ref parameter lrvalue, which a handler may overwrite. Rule numbers 1
 * through 1455 each go to exactly one handler, and each handler covers one unbroken run of
 * numbers. Any other number, including 0, negatives and anything above 1455, matches no case, so
 * no handler runs and lrvalue is left as the caller passed it in.
 */
namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMySQLSql: TLzCustomParser
	{
		/// <summary>
		/// dvo is static and is handed the instance explicitly as Self. It therefore reaches parser
		/// state only through that argument and through whatever the handlers do with it. The In
		/// attribute on the ref parameter is interop metadata. For an ordinary managed call it does
		/// not make lrvalue read-only, so an assignment in a handler still reaches the caller's
		/// variable. yyruleno is never changed here and goes to the handler exactly as received.
		/// </summary>
		private static void dvo([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz lrvalue, int yyruleno)
		{
			// The switch has no default section. An unlisted rule number falls out of the switch
			// with no call and no error, and lrvalue keeps its incoming contents. C# rejects a
			// rule number used as a label twice. So when a rule is added, its number must go into
			// exactly one section, and that section must end in break, because non-empty sections
			// may not fall through.
			switch (yyruleno)
			{
				// Rules 1 to 9 all reach dvp together with Self. For example, yyruleno 4 matches
				// this label group and dvp is called with 4. A handler that covers several rules
				// therefore gets the exact number and can act on it.
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
					// The rule number passed on is the original value, not an offset within the
					// group. Rule 9, for instance, arrives at dvp as 9, not as its position in the
					// group.
					dvp(Self, ref lrvalue, yyruleno);
					break;
				// Rules 10 through 19 form a group of ten. Its handler takes only lrvalue and the
				// rule number, with no Self. Whatever it does, it gets no parser instance from
				// this call.
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
				case 18:
				case 19:
					// ReduceRules10To19 is called with a different argument list from dvp: lrvalue
					// first, yyruleno second, and no parser. Copying a call line between groups
					// without checking each handler's parameter list would not compile or would
					// pass the wrong arguments.
					ReduceRules10To19(ref lrvalue, yyruleno);
					break;
				case 20:
				case 21:
				case 22:
				case 23:
				case 24:
				case 25:
				case 26:
				case 27:
				case 28:
				case 29:
					ReduceRules20To29(ref lrvalue, yyruleno);
					break;
				// Rules 30 to 39 follow the same Self-less pattern as the groups before them.
				// Tracing yyruleno 37: it is not below 30, it matches this group's labels, and
				// ReduceRules30To39 receives ref lrvalue and 37.
				case 30:
				case 31:
				case 32:
				case 33:
				case 34:
				case 35:
				case 36:
				case 37:
				case 38:
				case 39:
					ReduceRules30To39(ref lrvalue, yyruleno);
					break;
				case 40:
				case 41:
				case 42:
				case 43:
				case 44:
				case 45:
				case 46:
				case 47:
				case 48:
				case 49:
					ReduceRules40To49(ref lrvalue, yyruleno);
					break;
				case 50:
				case 51:
				case 52:
				case 53:
				case 54:
				case 55:
				case 56:
				case 57:
				case 58:
				case 59:
					ReduceRules50To59(ref lrvalue, yyruleno);
					break;
				// Rules 60 through 70 are split into two smaller groups of six and five instead of
				// one group of ten. Both still call handlers without Self. Rule 65 goes to the
				// first group and rule 66 to the second.
				case 60:
				case 61:
				case 62:
				case 63:
				case 64:
				case 65:
					ReduceRules60To65(ref lrvalue, yyruleno);
					break;
				case 66:
				case 67:
				case 68:
				case 69:
				case 70:
					ReduceRules66To70(ref lrvalue, yyruleno);
					break;
				// Rule 71 is the only single-rule section near the start of the table. It is also
				// where handlers begin to receive Self again after the long stretch of Self-less
				// groups from 10 to 70.
				case 71:
					// ReduceRule71 is passed yyruleno even though only 71 can reach it. It is
					// called with the same three-argument shape as the neighbouring handlers that
					// take Self.
					ReduceRule71(Self, ref lrvalue, yyruleno);
					break;
				// From rule 72 onward the groups get smaller and uneven: four rules here, then
				// five, nine, six, four, six. Each group's size follows only from which labels are
				// listed before its call, not from any fixed step.
				case 72:
				case 73:
				case 74:
				case 75:
					ReduceRules72To75(Self, ref lrvalue, yyruleno);
					break;
				case 76:
				case 77:
				case 78:
				case 79:
				case 80:
					ReduceRules76To80(Self, ref lrvalue, yyruleno);
					break;
				case 81:
				case 82:
				case 83:
				case 84:
				case 85:
				case 86:
				case 87:
				case 88:
				case 89:
					ReduceRules81To89(Self, ref lrvalue, yyruleno);
					break;
				case 90:
				case 91:
				case 92:
				case 93:
				case 94:
				case 95:
					ReduceRules90To95(Self, ref lrvalue, yyruleno);
					break;
				case 96:
				case 97:
				case 98:
				case 99:
					ReduceRules96To99(Self, ref lrvalue, yyruleno);
					break;
				case 100:
				case 101:
				case 102:
				case 103:
				case 104:
				case 105:
					ReduceRules100To105(Self, ref lrvalue, yyruleno);
					break;
				case 106:
				case 107:
				case 108:
				case 109:
				case 110:
					ReduceRules106To110(Self, ref lrvalue, yyruleno);
					break;
				// Rules 111 to 115 mark the start of handlers with short three-letter names that
				// run on through the middle of the table. Their numbers are spelled out below with
				// the same one-call-per-section layout.
				case 111:
				case 112:
				case 113:
				case 114:
				case 115:
					dwf(Self, ref lrvalue, yyruleno);
					break;
				// Rules 116 and 117 go to dwg, which takes its first two arguments in reverse
				// order: ref lrvalue comes before Self. This differs from dwf just above and dwh
				// just below, so the order must be kept when a call is edited.
				case 116:
				case 117:
					dwg(ref lrvalue, Self, yyruleno);
					break;
				case 118:
				case 119:
				case 120:
					// dwh also takes ref lrvalue before Self, so rules 118 to 120 pass arguments
					// in the same swapped order as dwg. From dwi at rule 121 the calls go back to
					// Self first.
					dwh(ref lrvalue, Self, yyruleno);
					break;
				case 121:
				case 122:
				case 123:
				case 124:
				case 125:
				case 126:
					dwi(Self, ref lrvalue, yyruleno);
					break;
				case 127:
				case 128:
				case 129:
				case 130:
				case 131:
				case 132:
					dwj(Self, ref lrvalue, yyruleno);
					break;
				case 133:
				case 134:
				case 135:
				case 136:
				case 137:
					dwk(Self, ref lrvalue, yyruleno);
					break;
				case 138:
				case 139:
				case 140:
				case 141:
				case 142:
				case 143:
					dwl(Self, ref lrvalue, yyruleno);
					break;
				case 144:
				case 145:
				case 146:
				case 147:
				case 148:
				case 149:
					dwm(Self, ref lrvalue, yyruleno);
					break;
				case 150:
				case 151:
				case 152:
				case 153:
				case 154:
					dwn(Self, ref lrvalue, yyruleno);
					break;
				case 155:
				case 156:
				case 157:
				case 158:
				case 159:
					dwo(Self, ref lrvalue, yyruleno);
					break;
				// Rules 160 to 162 are a three-rule group. For example, yyruleno 161 skips every
				// earlier section and reaches dwp with 161, and lrvalue is shared by reference.
				case 160:
				case 161:
				case 162:
					dwp(Self, ref lrvalue, yyruleno);
					break;
				case 163:
				case 164:
				case 165:
					dwq(Self, ref lrvalue, yyruleno);
					break;
				case 166:
				case 167:
				case 168:
				case 169:
					dwr(Self, ref lrvalue, yyruleno);
					break;
				case 170:
				case 171:
				case 172:
				case 173:
					dws(Self, ref lrvalue, yyruleno);
					break;
				case 174:
				case 175:
				case 176:
				case 177:
				case 178:
					dwt(Self, ref lrvalue, yyruleno);
					break;
				// Rules 179 and 180 form a two-rule section. Group sizes in this part of the table
				// range from two up to eight labels, so the numeric span of a handler cannot be
				// guessed from its neighbours.
				case 179:
				case 180:
					dwu(Self, ref lrvalue, yyruleno);
					break;
				case 181:
				case 182:
				case 183:
				case 184:
					dwv(Self, ref lrvalue, yyruleno);
					break;
				case 185:
				case 186:
				case 187:
					dww(Self, ref lrvalue, yyruleno);
					break;
				case 188:
				case 189:
				case 190:
				case 191:
					dwx(Self, ref lrvalue, yyruleno);
					break;
				case 192:
				case 193:
				case 194:
				case 195:
				case 196:
					dwy(Self, ref lrvalue, yyruleno);
					break;
				case 197:
				case 198:
				case 199:
				case 200:
					dwz(Self, ref lrvalue, yyruleno);
					break;
				case 201:
				case 202:
				case 203:
				case 204:
					dxa(Self, ref lrvalue, yyruleno);
					break;
				case 205:
				case 206:
				case 207:
				case 208:
					dxb(Self, ref lrvalue, yyruleno);
					break;
				case 209:
				case 210:
				case 211:
				case 212:
				case 213:
				case 214:
				case 215:
				case 216:
					// dxc takes the wider run of eight rules, 209 through 216. Every value in that
					// range, such as 212, reaches dxc with its own number.
					dxc(Self, ref lrvalue, yyruleno);
					break;
				case 217:
				case 218:
				case 219:
					dxd(Self, ref lrvalue, yyruleno);
					break;
				case 220:
				case 221:
					dxe(Self, ref lrvalue, yyruleno);
					break;
				case 222:
				case 223:
				case 224:
				case 225:
					dxf(Self, ref lrvalue, yyruleno);
					break;
				case 226:
				case 227:
				case 228:
				case 229:
					dxg(Self, ref lrvalue, yyruleno);
					break;
				case 230:
				case 231:
				case 232:
				case 233:
				case 234:
				case 235:
					dxh(Self, ref lrvalue, yyruleno);
					break;
				case 236:
				case 237:
				case 238:
				case 239:
					dxi(Self, ref lrvalue, yyruleno);
					break;
				case 240:
				case 241:
				case 242:
				case 243:
					dxj(Self, ref lrvalue, yyruleno);
					break;
				case 244:
				case 245:
				case 246:
				case 247:
					dxk(Self, ref lrvalue, yyruleno);
					break;
				case 248:
				case 249:
				case 250:
				case 251:
					dxl(Self, ref lrvalue, yyruleno);
					break;
				case 252:
				case 253:
				case 254:
				case 255:
					dxm(Self, ref lrvalue, yyruleno);
					break;
				case 256:
				case 257:
				case 258:
				case 259:
				case 260:
					dxn(Self, ref lrvalue, yyruleno);
					break;
				case 261:
				case 262:
				case 263:
				case 264:
				case 265:
					dxo(Self, ref lrvalue, yyruleno);
					break;
				case 266:
				case 267:
				case 268:
				case 269:
				case 270:
				case 271:
				case 272:
				case 273:
					dxp(Self, ref lrvalue, yyruleno);
					break;
				case 274:
				case 275:
				case 276:
				case 277:
				case 278:
				case 279:
				case 280:
				case 281:
					dxq(Self, ref lrvalue, yyruleno);
					break;
				case 282:
				case 283:
				case 284:
				case 285:
				case 286:
					dxr(Self, ref lrvalue, yyruleno);
					break;
				case 287:
				case 288:
				case 289:
				case 290:
				case 291:
					dxs(Self, ref lrvalue, yyruleno);
					break;
				case 292:
				case 293:
				case 294:
				case 295:
				case 296:
					dxt(Self, ref lrvalue, yyruleno);
					break;
				case 297:
				case 298:
				case 299:
					dxu(Self, ref lrvalue, yyruleno);
					break;
				case 300:
				case 301:
				case 302:
				case 303:
				case 304:
				case 305:
					dxv(Self, ref lrvalue, yyruleno);
					break;
				case 306:
				case 307:
				case 308:
				case 309:
				case 310:
					dxw(Self, ref lrvalue, yyruleno);
					break;
				case 311:
				case 312:
				case 313:
				case 314:
				case 315:
					dxx(Self, ref lrvalue, yyruleno);
					break;
				// Rules 316 and 317 are another two-rule pair, like 318 and 319 next. Each pair
				// still calls a separate handler, so 317 and 318 reach different methods even
				// though they are adjacent.
				case 316:
				case 317:
					dxy(Self, ref lrvalue, yyruleno);
					break;
				case 318:
				case 319:
					dxz(Self, ref lrvalue, yyruleno);
					break;
				case 320:
				case 321:
				case 322:
					dya(Self, ref lrvalue, yyruleno);
					break;
				case 323:
				case 324:
					dyb(Self, ref lrvalue, yyruleno);
					break;
				case 325:
				case 326:
				case 327:
				case 328:
				case 329:
				case 330:
					dyc(Self, ref lrvalue, yyruleno);
					break;
				case 331:
				case 332:
				case 333:
				case 334:
				case 335:
					dyd(Self, ref lrvalue, yyruleno);
					break;
				case 336:
				case 337:
				case 338:
				case 339:
				case 340:
					dye(Self, ref lrvalue, yyruleno);
					break;
				case 341:
				case 342:
				case 343:
				case 344:
					dyf(Self, ref lrvalue, yyruleno);
					break;
				case 345:
				case 346:
				case 347:
				case 348:
					dyg(Self, ref lrvalue, yyruleno);
					break;
				case 349:
				case 350:
					dyh(Self, ref lrvalue, yyruleno);
					break;
				case 351:
				case 352:
				case 353:
				case 354:
					dyi(Self, ref lrvalue, yyruleno);
					break;
				case 355:
				case 356:
				case 357:
					dyj(Self, ref lrvalue, yyruleno);
					break;
				case 358:
				case 359:
				case 360:
				case 361:
				case 362:
				case 363:
					dyk(Self, ref lrvalue, yyruleno);
					break;
				case 364:
				case 365:
				case 366:
					dyl(Self, ref lrvalue, yyruleno);
					break;
				case 367:
				case 368:
				case 369:
					dym(Self, ref lrvalue, yyruleno);
					break;
				case 370:
				case 371:
				case 372:
				case 373:
					dyn(Self, ref lrvalue, yyruleno);
					break;
				case 374:
				case 375:
				case 376:
				case 377:
					dyo(Self, ref lrvalue, yyruleno);
					break;
				case 378:
				case 379:
				case 380:
				case 381:
				case 382:
				case 383:
					dyp(Self, ref lrvalue, yyruleno);
					break;
				case 384:
				case 385:
				case 386:
				case 387:
				case 388:
				case 389:
				case 390:
					dyq(Self, ref lrvalue, yyruleno);
					break;
				// Rules 391 to 397 switch back to descriptive handler names. The call shape stays
				// Self, ref lrvalue, yyruleno throughout the run that ends at rule 427.
				case 391:
				case 392:
				case 393:
				case 394:
				case 395:
				case 396:
				case 397:
					ReduceRules391To397(Self, ref lrvalue, yyruleno);
					break;
				case 398:
				case 399:
				case 400:
				case 401:
				case 402:
					ReduceRules398To402(Self, ref lrvalue, yyruleno);
					break;
				case 403:
				case 404:
				case 405:
					ReduceRules403To405(Self, ref lrvalue, yyruleno);
					break;
				case 406:
				case 407:
				case 408:
					ReduceRules406To408(Self, ref lrvalue, yyruleno);
					break;
				case 409:
				case 410:
				case 411:
					ReduceRules409To411(Self, ref lrvalue, yyruleno);
					break;
				case 412:
				case 413:
				case 414:
					ReduceRules412To414(Self, ref lrvalue, yyruleno);
					break;
				case 415:
				case 416:
				case 417:
					ReduceRules415To417(Self, ref lrvalue, yyruleno);
					break;
				case 418:
				case 419:
				case 420:
				case 421:
					ReduceRules418To421(Self, ref lrvalue, yyruleno);
					break;
				case 422:
				case 423:
				case 424:
				case 425:
				case 426:
				case 427:
					ReduceRules422To427(Self, ref lrvalue, yyruleno);
					break;
				// From rule 428 the short three-letter names resume with dza. The same
				// one-section-per-handler layout continues until the descriptive names come back
				// at rule 763.
				case 428:
				case 429:
				case 430:
				case 431:
				case 432:
					dza(Self, ref lrvalue, yyruleno);
					break;
				case 433:
				case 434:
				case 435:
				case 436:
					dzb(Self, ref lrvalue, yyruleno);
					break;
				case 437:
				case 438:
				case 439:
				case 440:
					dzc(Self, ref lrvalue, yyruleno);
					break;
				case 441:
				case 442:
				case 443:
					dzd(Self, ref lrvalue, yyruleno);
					break;
				case 444:
				case 445:
				case 446:
					dze(Self, ref lrvalue, yyruleno);
					break;
				case 447:
				case 448:
					dzf(Self, ref lrvalue, yyruleno);
					break;
				case 449:
				case 450:
				case 451:
					dzg(Self, ref lrvalue, yyruleno);
					break;
				case 452:
				case 453:
				case 454:
					dzh(Self, ref lrvalue, yyruleno);
					break;
				case 455:
				case 456:
				case 457:
				case 458:
				case 459:
					dzi(Self, ref lrvalue, yyruleno);
					break;
				case 460:
				case 461:
				case 462:
					dzj(Self, ref lrvalue, yyruleno);
					break;
				case 463:
				case 464:
				case 465:
				case 466:
					dzk(Self, ref lrvalue, yyruleno);
					break;
				case 467:
				case 468:
				case 469:
				case 470:
					dzl(Self, ref lrvalue, yyruleno);
					break;
				case 471:
				case 472:
				case 473:
				case 474:
				case 475:
				case 476:
				case 477:
					dzm(Self, ref lrvalue, yyruleno);
					break;
				case 478:
				case 479:
				case 480:
				case 481:
				case 482:
				case 483:
					dzn(Self, ref lrvalue, yyruleno);
					break;
				case 484:
				case 485:
				case 486:
				case 487:
				case 488:
					dzo(Self, ref lrvalue, yyruleno);
					break;
				case 489:
				case 490:
				case 491:
				case 492:
				case 493:
					dzp(Self, ref lrvalue, yyruleno);
					break;
				case 494:
				case 495:
				case 496:
				case 497:
				case 498:
					dzq(Self, ref lrvalue, yyruleno);
					break;
				case 499:
				case 500:
				case 501:
				case 502:
				case 503:
					dzr(Self, ref lrvalue, yyruleno);
					break;
				case 504:
				case 505:
					// dzs handles exactly rules 504 and 505. Any number between 499 and 503 has
					// already matched dzr's section above it.
					dzs(Self, ref lrvalue, yyruleno);
					break;
				case 506:
				case 507:
				case 508:
					dzt(Self, ref lrvalue, yyruleno);
					break;
				case 509:
				case 510:
				case 511:
				case 512:
				case 513:
				case 514:
					dzu(Self, ref lrvalue, yyruleno);
					break;
				case 515:
				case 516:
				case 517:
					dzv(Self, ref lrvalue, yyruleno);
					break;
				case 518:
				case 519:
				case 520:
					dzw(Self, ref lrvalue, yyruleno);
					break;
				case 521:
				case 522:
				case 523:
					dzx(Self, ref lrvalue, yyruleno);
					break;
				case 524:
				case 525:
				case 526:
					dzy(Self, ref lrvalue, yyruleno);
					break;
				case 527:
				case 528:
				case 529:
				case 530:
				case 531:
					dzz(Self, ref lrvalue, yyruleno);
					break;
				case 532:
				case 533:
				case 534:
				case 535:
					eaa(Self, ref lrvalue, yyruleno);
					break;
				case 536:
				case 537:
				case 538:
				case 539:
				case 540:
					eab(Self, ref lrvalue, yyruleno);
					break;
				case 541:
				case 542:
				case 543:
				case 544:
				case 545:
					eac(Self, ref lrvalue, yyruleno);
					break;
				case 546:
				case 547:
				case 548:
				case 549:
					ead(Self, ref lrvalue, yyruleno);
					break;
				case 550:
				case 551:
				case 552:
					eae(Self, ref lrvalue, yyruleno);
					break;
				case 553:
				case 554:
				case 555:
				case 556:
					eaf(Self, ref lrvalue, yyruleno);
					break;
				case 557:
				case 558:
				case 559:
				case 560:
					// eag, covering rules 557 to 560, again places ref lrvalue before Self. eah
					// just below does the same for 561 to 565.
					eag(ref lrvalue, Self, yyruleno);
					break;
				case 561:
				case 562:
				case 563:
				case 564:
				case 565:
					eah(ref lrvalue, Self, yyruleno);
					break;
				case 566:
				case 567:
				case 568:
				case 569:
				case 570:
				case 571:
				case 572:
				case 573:
					// eai takes eight rules, 566 to 573, and eaj takes nine, 574 to 582. These are
					// among the larger groups in the middle of the table.
					eai(Self, ref lrvalue, yyruleno);
					break;
				case 574:
				case 575:
				case 576:
				case 577:
				case 578:
				case 579:
				case 580:
				case 581:
				case 582:
					eaj(Self, ref lrvalue, yyruleno);
					break;
				case 583:
				case 584:
				case 585:
				case 586:
				case 587:
				case 588:
					eak(Self, ref lrvalue, yyruleno);
					break;
				case 589:
				case 590:
				case 591:
				case 592:
				case 593:
				case 594:
					eal(Self, ref lrvalue, yyruleno);
					break;
				case 595:
				case 596:
				case 597:
				case 598:
				case 599:
				case 600:
					eam(Self, ref lrvalue, yyruleno);
					break;
				case 601:
				case 602:
				case 603:
				case 604:
				case 605:
				case 606:
					ean(Self, ref lrvalue, yyruleno);
					break;
				case 607:
				case 608:
				case 609:
				case 610:
				case 611:
					eao(Self, ref lrvalue, yyruleno);
					break;
				case 612:
				case 613:
				case 614:
				case 615:
				case 616:
					eap(Self, ref lrvalue, yyruleno);
					break;
				case 617:
				case 618:
				case 619:
				case 620:
				case 621:
					eaq(Self, ref lrvalue, yyruleno);
					break;
				case 622:
				case 623:
				case 624:
				case 625:
				case 626:
					// ear, covering rules 622 to 626, is another handler called with ref lrvalue
					// before Self. eas at 627 goes back to Self first.
					ear(ref lrvalue, Self, yyruleno);
					break;
				case 627:
				case 628:
				case 629:
				case 630:
				case 631:
				case 632:
				case 633:
				case 634:
					eas(Self, ref lrvalue, yyruleno);
					break;
				case 635:
				case 636:
				case 637:
				case 638:
				case 639:
				case 640:
					eat(Self, ref lrvalue, yyruleno);
					break;
				case 641:
				case 642:
				case 643:
				case 644:
				case 645:
				case 646:
					eau(Self, ref lrvalue, yyruleno);
					break;
				case 647:
				case 648:
				case 649:
				case 650:
				case 651:
				case 652:
					eav(Self, ref lrvalue, yyruleno);
					break;
				case 653:
				case 654:
				case 655:
				case 656:
				case 657:
				case 658:
					eaw(Self, ref lrvalue, yyruleno);
					break;
				case 659:
				case 660:
				case 661:
					// eax, for rules 659 to 661, uses the swapped argument order as well. This is
					// the last swapped handler in the table. Calls after it keep Self, ref
					// lrvalue, yyruleno until rule 877.
					eax(ref lrvalue, Self, yyruleno);
					break;
				case 662:
				case 663:
				case 664:
				case 665:
				case 666:
				case 667:
					eay(Self, ref lrvalue, yyruleno);
					break;
				case 668:
				case 669:
				case 670:
				case 671:
				case 672:
				case 673:
				case 674:
					eaz(Self, ref lrvalue, yyruleno);
					break;
				case 675:
				case 676:
				case 677:
				case 678:
				case 679:
				case 680:
				case 681:
					eba(Self, ref lrvalue, yyruleno);
					break;
				case 682:
				case 683:
				case 684:
				case 685:
				case 686:
				case 687:
					ebb(Self, ref lrvalue, yyruleno);
					break;
				case 688:
				case 689:
				case 690:
				case 691:
					ebc(Self, ref lrvalue, yyruleno);
					break;
				case 692:
				case 693:
				case 694:
				case 695:
					ebd(Self, ref lrvalue, yyruleno);
					break;
				case 696:
				case 697:
				case 698:
					ebe(Self, ref lrvalue, yyruleno);
					break;
				case 699:
				case 700:
				case 701:
					ebf(Self, ref lrvalue, yyruleno);
					break;
				case 702:
				case 703:
				case 704:
				case 705:
					ebg(Self, ref lrvalue, yyruleno);
					break;
				case 706:
				case 707:
				case 708:
				case 709:
					ebh(Self, ref lrvalue, yyruleno);
					break;
				case 710:
				case 711:
				case 712:
				case 713:
					ebi(Self, ref lrvalue, yyruleno);
					break;
				case 714:
				case 715:
				case 716:
				case 717:
				case 718:
					ebj(Self, ref lrvalue, yyruleno);
					break;
				case 719:
				case 720:
				case 721:
				case 722:
				case 723:
				case 724:
					ebk(Self, ref lrvalue, yyruleno);
					break;
				case 725:
				case 726:
				case 727:
					ebl(Self, ref lrvalue, yyruleno);
					break;
				case 728:
				case 729:
				case 730:
				case 731:
				case 732:
				case 733:
					ebm(Self, ref lrvalue, yyruleno);
					break;
				case 734:
				case 735:
				case 736:
				case 737:
					ebn(Self, ref lrvalue, yyruleno);
					break;
				case 738:
				case 739:
				case 740:
					ebo(Self, ref lrvalue, yyruleno);
					break;
				// Rules 741 through 759 are handled in two-rule pairs. The one exception is ebu,
				// which covers three rules, 751 to 753. For example, yyruleno 752 goes to ebu and
				// 754 goes to ebv.
				case 741:
				case 742:
					ebp(Self, ref lrvalue, yyruleno);
					break;
				case 743:
				case 744:
					ebq(Self, ref lrvalue, yyruleno);
					break;
				case 745:
				case 746:
					ebr(Self, ref lrvalue, yyruleno);
					break;
				case 747:
				case 748:
					ebs(Self, ref lrvalue, yyruleno);
					break;
				case 749:
				case 750:
					ebt(Self, ref lrvalue, yyruleno);
					break;
				case 751:
				case 752:
				case 753:
					ebu(Self, ref lrvalue, yyruleno);
					break;
				case 754:
				case 755:
					ebv(Self, ref lrvalue, yyruleno);
					break;
				case 756:
				case 757:
					ebw(Self, ref lrvalue, yyruleno);
					break;
				case 758:
				case 759:
					ebx(Self, ref lrvalue, yyruleno);
					break;
				case 760:
				case 761:
				case 762:
					eby(Self, ref lrvalue, yyruleno);
					break;
				case 763:
				case 764:
					// Rules 763 and 764 start a run of descriptively named handlers that lasts
					// through rule 857. All of them take Self except the three charset groups.
					ReduceFuncCallAndGroupConcat(Self, ref lrvalue, yyruleno);
					break;
				case 765:
				case 766:
				case 767:
				case 768:
				case 769:
					ReduceDistinctAndOrderBy(Self, ref lrvalue, yyruleno);
					break;
				case 770:
				case 771:
				case 772:
				case 773:
				case 774:
				case 775:
				case 776:
				case 777:
					ReduceSeparatorAndCast(Self, ref lrvalue, yyruleno);
					break;
				case 778:
				case 779:
				case 780:
				case 781:
				case 782:
				case 783:
				case 784:
				case 785:
				case 786:
				case 787:
					// Rules 778 through 807 are split into three groups of ten. The handlers for
					// these groups take only ref lrvalue and the rule number, and get no Self from
					// this call.
					ReduceCharsetNamesFirst(ref lrvalue, yyruleno);
					break;
				case 788:
				case 789:
				case 790:
				case 791:
				case 792:
				case 793:
				case 794:
				case 795:
				case 796:
				case 797:
					ReduceCharsetNamesSecond(ref lrvalue, yyruleno);
					break;
				case 798:
				case 799:
				case 800:
				case 801:
				case 802:
				case 803:
				case 804:
				case 805:
				case 806:
				case 807:
					ReduceCharsetNamesThird(ref lrvalue, yyruleno);
					break;
				case 808:
				case 809:
				case 810:
				case 811:
				case 812:
				case 813:
				case 814:
					// ReduceCastTypenamesFirst receives Self again, as do the following handlers
					// up to rule 876. Only the charset groups just above break that pattern in
					// this region.
					ReduceCastTypenamesFirst(Self, ref lrvalue, yyruleno);
					break;
				case 815:
				case 816:
				case 817:
				case 818:
				case 819:
					ReduceCastTypenamesSecond(Self, ref lrvalue, yyruleno);
					break;
				case 820:
				case 821:
				case 822:
				case 823:
				case 824:
					ReduceFloatCastAndNameList(Self, ref lrvalue, yyruleno);
					break;
				case 825:
				case 826:
				case 827:
				case 828:
				case 829:
					ReduceNameListAndAlias(Self, ref lrvalue, yyruleno);
					break;
				case 830:
				case 831:
				case 832:
				case 833:
                    // This call line is indented with spaces instead of tabs. It behaves the same
                    // as the other call lines, passing Self, ref lrvalue and yyruleno for rules
                    // 830 to 833.
                    ReduceAliasAndTargetLabel(Self, ref lrvalue, yyruleno);
					break;
				case 834:
				case 835:
				case 836:
				case 837:
				case 838:
				case 839:
					// The handlers from 834 to 857 come in groups of six rules. For example,
					// yyruleno 846 skips the 840 to 845 group and reaches
					// ReduceArithmeticAndComparison with 846.
					ReduceUnaryExpressions(Self, ref lrvalue, yyruleno);
					break;
				case 840:
				case 841:
				case 842:
				case 843:
				case 844:
				case 845:
					ReduceArithmeticOperators(Self, ref lrvalue, yyruleno);
					break;
				case 846:
				case 847:
				case 848:
				case 849:
				case 850:
				case 851:
					ReduceArithmeticAndComparison(Self, ref lrvalue, yyruleno);
					break;
				case 852:
				case 853:
				case 854:
				case 855:
				case 856:
				case 857:
					ReduceComparisonAndLogical(Self, ref lrvalue, yyruleno);
					break;
				case 858:
				case 859:
				case 860:
				case 861:
				case 862:
				case 863:
					ecp(Self, ref lrvalue, yyruleno);
					break;
				case 864:
				case 865:
				case 866:
				case 867:
				case 868:
					ecq(Self, ref lrvalue, yyruleno);
					break;
				case 869:
				case 870:
				case 871:
				case 872:
				case 873:
				case 874:
				case 875:
				case 876:
					ecr(Self, ref lrvalue, yyruleno);
					break;
				case 877:
				case 878:
				case 879:
				case 880:
				case 881:
				case 882:
				case 883:
				case 884:
				case 885:
				case 886:
					// From rule 877 the groups become blocks of ten, each sent to a handler that
					// takes only ref lrvalue and the rule number. ect and ecu, just below, are the
					// only two handlers after this point that still receive Self.
					ecs(ref lrvalue, yyruleno);
					break;
				case 887:
				case 888:
				case 889:
				case 890:
				case 891:
				case 892:
					ect(Self, ref lrvalue, yyruleno);
					break;
				case 893:
				case 894:
				case 895:
				case 896:
				case 897:
					ecu(Self, ref lrvalue, yyruleno);
					break;
				case 898:
				case 899:
				case 900:
				case 901:
				case 902:
				case 903:
				case 904:
				case 905:
				case 906:
				case 907:
					// From ecv at rule 898 to the end of the table, every handler is called
					// without Self. They are laid out in blocks of ten consecutive rules: 898 to
					// 907, 908 to 917, and so on.
					ecv(ref lrvalue, yyruleno);
					break;
				case 908:
				case 909:
				case 910:
				case 911:
				case 912:
				case 913:
				case 914:
				case 915:
				case 916:
				case 917:
					// Tracing yyruleno 912: it is above 907 and matches a label here, so ecw
					// receives lrvalue by reference along with 912. No earlier handler runs for
					// that number.
					ecw(ref lrvalue, yyruleno);
					break;
				case 918:
				case 919:
				case 920:
				case 921:
				case 922:
				case 923:
				case 924:
				case 925:
				case 926:
				case 927:
					ecx(ref lrvalue, yyruleno);
					break;
				case 928:
				case 929:
				case 930:
				case 931:
				case 932:
				case 933:
				case 934:
				case 935:
				case 936:
				case 937:
					ecy(ref lrvalue, yyruleno);
					break;
				case 938:
				case 939:
				case 940:
				case 941:
				case 942:
				case 943:
				case 944:
				case 945:
				case 946:
				case 947:
					ecz(ref lrvalue, yyruleno);
					break;
				case 948:
				case 949:
				case 950:
				case 951:
				case 952:
				case 953:
				case 954:
				case 955:
				case 956:
				case 957:
					eda(ref lrvalue, yyruleno);
					break;
				case 958:
				case 959:
				case 960:
				case 961:
				case 962:
				case 963:
				case 964:
				case 965:
				case 966:
				case 967:
					edb(ref lrvalue, yyruleno);
					break;
				case 968:
				case 969:
				case 970:
				case 971:
				case 972:
				case 973:
				case 974:
				case 975:
				case 976:
				case 977:
					edc(ref lrvalue, yyruleno);
					break;
				case 978:
				case 979:
				case 980:
				case 981:
				case 982:
				case 983:
				case 984:
				case 985:
				case 986:
				case 987:
					edd(ref lrvalue, yyruleno);
					break;
				case 988:
				case 989:
				case 990:
				case 991:
				case 992:
				case 993:
				case 994:
				case 995:
				case 996:
				case 997:
					ede(ref lrvalue, yyruleno);
					break;
				case 998:
				case 999:
				case 1000:
				case 1001:
				case 1002:
				case 1003:
				case 1004:
				case 1005:
				case 1006:
				case 1007:
					edf(ref lrvalue, yyruleno);
					break;
				case 1008:
				case 1009:
				case 1010:
				case 1011:
				case 1012:
				case 1013:
				case 1014:
				case 1015:
				case 1016:
				case 1017:
					edg(ref lrvalue, yyruleno);
					break;
				case 1018:
				case 1019:
				case 1020:
				case 1021:
				case 1022:
				case 1023:
				case 1024:
				case 1025:
				case 1026:
				case 1027:
					edh(ref lrvalue, yyruleno);
					break;
				case 1028:
				case 1029:
				case 1030:
				case 1031:
				case 1032:
				case 1033:
				case 1034:
				case 1035:
				case 1036:
				case 1037:
					edi(ref lrvalue, yyruleno);
					break;
				case 1038:
				case 1039:
				case 1040:
				case 1041:
				case 1042:
				case 1043:
				case 1044:
				case 1045:
				case 1046:
				case 1047:
					edj(ref lrvalue, yyruleno);
					break;
				case 1048:
				case 1049:
				case 1050:
				case 1051:
				case 1052:
				case 1053:
				case 1054:
				case 1055:
				case 1056:
				case 1057:
					// The pattern of ten rules per Self-less handler continues unchanged. A number
					// such as 1052 falls into the 1048 to 1057 block and reaches edk.
					edk(ref lrvalue, yyruleno);
					break;
				case 1058:
				case 1059:
				case 1060:
				case 1061:
				case 1062:
				case 1063:
				case 1064:
				case 1065:
				case 1066:
				case 1067:
					edl(ref lrvalue, yyruleno);
					break;
				case 1068:
				case 1069:
				case 1070:
				case 1071:
				case 1072:
				case 1073:
				case 1074:
				case 1075:
				case 1076:
				case 1077:
					edm(ref lrvalue, yyruleno);
					break;
				case 1078:
				case 1079:
				case 1080:
				case 1081:
				case 1082:
				case 1083:
				case 1084:
				case 1085:
				case 1086:
				case 1087:
					edn(ref lrvalue, yyruleno);
					break;
				case 1088:
				case 1089:
				case 1090:
				case 1091:
				case 1092:
				case 1093:
				case 1094:
				case 1095:
				case 1096:
				case 1097:
					edo(ref lrvalue, yyruleno);
					break;
				case 1098:
				case 1099:
				case 1100:
				case 1101:
				case 1102:
				case 1103:
				case 1104:
				case 1105:
				case 1106:
				case 1107:
					edp(ref lrvalue, yyruleno);
					break;
				case 1108:
				case 1109:
				case 1110:
				case 1111:
				case 1112:
				case 1113:
				case 1114:
				case 1115:
				case 1116:
				case 1117:
					edq(ref lrvalue, yyruleno);
					break;
				case 1118:
				case 1119:
				case 1120:
				case 1121:
				case 1122:
				case 1123:
				case 1124:
				case 1125:
				case 1126:
				case 1127:
					edr(ref lrvalue, yyruleno);
					break;
				case 1128:
				case 1129:
				case 1130:
				case 1131:
				case 1132:
				case 1133:
				case 1134:
				case 1135:
				case 1136:
				case 1137:
					eds(ref lrvalue, yyruleno);
					break;
				case 1138:
				case 1139:
				case 1140:
				case 1141:
				case 1142:
				case 1143:
				case 1144:
				case 1145:
				case 1146:
				case 1147:
					edt(ref lrvalue, yyruleno);
					break;
				case 1148:
				case 1149:
				case 1150:
				case 1151:
				case 1152:
				case 1153:
				case 1154:
				case 1155:
				case 1156:
				case 1157:
					edu(ref lrvalue, yyruleno);
					break;
				case 1158:
				case 1159:
				case 1160:
				case 1161:
				case 1162:
				case 1163:
				case 1164:
				case 1165:
				case 1166:
				case 1167:
					edv(ref lrvalue, yyruleno);
					break;
				case 1168:
				case 1169:
				case 1170:
				case 1171:
				case 1172:
				case 1173:
				case 1174:
				case 1175:
				case 1176:
				case 1177:
					edw(ref lrvalue, yyruleno);
					break;
				case 1178:
				case 1179:
				case 1180:
				case 1181:
				case 1182:
				case 1183:
				case 1184:
				case 1185:
				case 1186:
				case 1187:
					// This is the same ten-rule, Self-less layout. Each block's first label ends
					// in 8 because the blocks start at 898.
					edx(ref lrvalue, yyruleno);
					break;
				case 1188:
				case 1189:
				case 1190:
				case 1191:
				case 1192:
				case 1193:
				case 1194:
				case 1195:
				case 1196:
				case 1197:
					edy(ref lrvalue, yyruleno);
					break;
				case 1198:
				case 1199:
				case 1200:
				case 1201:
				case 1202:
				case 1203:
				case 1204:
				case 1205:
				case 1206:
				case 1207:
					edz(ref lrvalue, yyruleno);
					break;
				case 1208:
				case 1209:
				case 1210:
				case 1211:
				case 1212:
				case 1213:
				case 1214:
				case 1215:
				case 1216:
				case 1217:
					eea(ref lrvalue, yyruleno);
					break;
				case 1218:
				case 1219:
				case 1220:
				case 1221:
				case 1222:
				case 1223:
				case 1224:
				case 1225:
				case 1226:
				case 1227:
					eeb(ref lrvalue, yyruleno);
					break;
				case 1228:
				case 1229:
				case 1230:
				case 1231:
				case 1232:
				case 1233:
				case 1234:
				case 1235:
				case 1236:
				case 1237:
					eec(ref lrvalue, yyruleno);
					break;
				case 1238:
				case 1239:
				case 1240:
				case 1241:
				case 1242:
				case 1243:
				case 1244:
				case 1245:
				case 1246:
				case 1247:
					eed(ref lrvalue, yyruleno);
					break;
				case 1248:
				case 1249:
				case 1250:
				case 1251:
				case 1252:
				case 1253:
				case 1254:
				case 1255:
				case 1256:
				case 1257:
					eee(ref lrvalue, yyruleno);
					break;
				case 1258:
				case 1259:
				case 1260:
				case 1261:
				case 1262:
				case 1263:
				case 1264:
				case 1265:
				case 1266:
				case 1267:
					eef(ref lrvalue, yyruleno);
					break;
				case 1268:
				case 1269:
				case 1270:
				case 1271:
				case 1272:
				case 1273:
				case 1274:
				case 1275:
				case 1276:
				case 1277:
					eeg(ref lrvalue, yyruleno);
					break;
				case 1278:
				case 1279:
				case 1280:
				case 1281:
				case 1282:
				case 1283:
				case 1284:
				case 1285:
				case 1286:
				case 1287:
					eeh(ref lrvalue, yyruleno);
					break;
				case 1288:
				case 1289:
				case 1290:
				case 1291:
				case 1292:
				case 1293:
				case 1294:
				case 1295:
				case 1296:
				case 1297:
					eei(ref lrvalue, yyruleno);
					break;
				case 1298:
				case 1299:
				case 1300:
				case 1301:
				case 1302:
				case 1303:
				case 1304:
				case 1305:
				case 1306:
				case 1307:
					eej(ref lrvalue, yyruleno);
					break;
				case 1308:
				case 1309:
				case 1310:
				case 1311:
				case 1312:
				case 1313:
				case 1314:
				case 1315:
				case 1316:
				case 1317:
					// The blocks of ten keep their alignment here. 1308 through 1317 go to eek,
					// and the next block begins at 1318.
					eek(ref lrvalue, yyruleno);
					break;
				case 1318:
				case 1319:
				case 1320:
				case 1321:
				case 1322:
				case 1323:
				case 1324:
				case 1325:
				case 1326:
				case 1327:
					eel(ref lrvalue, yyruleno);
					break;
				case 1328:
				case 1329:
				case 1330:
				case 1331:
				case 1332:
				case 1333:
				case 1334:
				case 1335:
				case 1336:
				case 1337:
					eem(ref lrvalue, yyruleno);
					break;
				case 1338:
				case 1339:
				case 1340:
				case 1341:
				case 1342:
				case 1343:
				case 1344:
				case 1345:
				case 1346:
				case 1347:
					een(ref lrvalue, yyruleno);
					break;
				case 1348:
				case 1349:
				case 1350:
				case 1351:
				case 1352:
				case 1353:
				case 1354:
				case 1355:
				case 1356:
				case 1357:
					eeo(ref lrvalue, yyruleno);
					break;
				case 1358:
				case 1359:
				case 1360:
				case 1361:
				case 1362:
				case 1363:
				case 1364:
				case 1365:
				case 1366:
				case 1367:
					eep(ref lrvalue, yyruleno);
					break;
				case 1368:
				case 1369:
				case 1370:
				case 1371:
				case 1372:
				case 1373:
				case 1374:
				case 1375:
				case 1376:
				case 1377:
					eeq(ref lrvalue, yyruleno);
					break;
				case 1378:
				case 1379:
				case 1380:
				case 1381:
				case 1382:
				case 1383:
				case 1384:
				case 1385:
				case 1386:
				case 1387:
					eer(ref lrvalue, yyruleno);
					break;
				case 1388:
				case 1389:
				case 1390:
				case 1391:
				case 1392:
				case 1393:
				case 1394:
				case 1395:
				case 1396:
				case 1397:
					ees(ref lrvalue, yyruleno);
					break;
				case 1398:
				case 1399:
				case 1400:
				case 1401:
				case 1402:
				case 1403:
				case 1404:
				case 1405:
				case 1406:
				case 1407:
					eet(ref lrvalue, yyruleno);
					break;
				case 1408:
				case 1409:
				case 1410:
				case 1411:
				case 1412:
				case 1413:
				case 1414:
				case 1415:
				case 1416:
				case 1417:
					eeu(ref lrvalue, yyruleno);
					break;
				case 1418:
				case 1419:
				case 1420:
				case 1421:
				case 1422:
				case 1423:
				case 1424:
				case 1425:
				case 1426:
				case 1427:
					eev(ref lrvalue, yyruleno);
					break;
				case 1428:
				case 1429:
				case 1430:
				case 1431:
				case 1432:
				case 1433:
				case 1434:
				case 1435:
				case 1436:
				case 1437:
					eew(ref lrvalue, yyruleno);
					break;
				case 1438:
				case 1439:
				case 1440:
				case 1441:
				case 1442:
				case 1443:
				case 1444:
				case 1445:
				case 1446:
				case 1447:
					// The last full ten-rule block covers 1438 through 1447 and goes to eex.
					eex(ref lrvalue, yyruleno);
					break;
				case 1448:
				case 1449:
				case 1450:
				case 1451:
				case 1452:
				case 1453:
				case 1454:
				case 1455:
					// The final section holds only eight rules, 1448 to 1455, so eey's range is
					// shorter than the blocks of ten before it. Rule 1455 is the highest number
					// handled. Anything larger leaves the switch without a call and without
					// touching lrvalue.
					eey(ref lrvalue, yyruleno);
					// After this break control leaves the switch and dvo returns. Any result a
					// handler stored in lrvalue is already in the caller's variable because it was
					// passed by reference.
					break;
			}
		}
	}
}
