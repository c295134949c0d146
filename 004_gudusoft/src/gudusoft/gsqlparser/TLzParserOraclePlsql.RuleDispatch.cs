/*
 * Routes an integer rule number to exactly one handler method through a nested tree of less-than
 * tests, range checks and switch statements. The outer tests halve the number space at fixed
 * thresholds, and the inner tests narrow it to a contiguous group of numbers that share one
 * handler. The matched branch passes the frame by reference and the rule number on to that
 * handler, and most branches also pass the parser instance. It then returns at once. Together the
 * groups cover every number from 1 through 1265 exactly once, and any other number fails every
 * test, so the method ends without calling anything.
 */
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Delphi;
namespace gudusoft.gsqlparser
{
    internal partial class TLzParserOraclePlsql : TLzCustomParser
    {
        /// <summary>
        /// The method is static, so handlers can reach parser instance state only through Self, and
        /// the caller must pass the parser whose state they should act on. InAttribute marks the
        /// parameters for interop marshalling; it does not change how a managed call passes frame
        /// by reference, so any assignment a handler makes to frame is visible to the caller
        /// afterwards. There is no return value: the only effect of a call is whatever the selected
        /// handler does to frame or to the objects it reaches.
        /// </summary>
        private static void yyaction([System.Runtime.InteropServices.InAttribute()] ref YyFrame frame, [System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, int yyruleno) {
            // First split: 1 to 751 take this branch, and 752 and above go to the else chain at
            // the bottom. The threshold equals the first number of the yyx165 group, so no group
            // straddles it. If a group boundary moved and this test did not, numbers could land on
            // a side where no branch lists them, and they would silently do nothing.
            if (yyruleno < 752) {
                // Within 1 to 751, numbers under 266 stay here. 266 is the first label of the
                // yyx52 section, so this split also falls on a group boundary.
                if (yyruleno < 266) {
                    // Numbers under 162 cover every group up to yyx32, which ends at 161. 162
                    // starts yyx33.
                    if (yyruleno < 162) {
                        // Numbers under 128 reach the groups handled by yyx through yyx26. 128 to
                        // 161 go to the else-if chain below instead.
                        if (yyruleno < 128) {
                            // 1 to 19 are split three ways here. Zero and negative numbers also
                            // enter this branch, because they pass every less-than test above, but
                            // they match none of the three ranges and leave the method with no
                            // handler called.
                            if (yyruleno < 20) {
                                // Example: yyruleno 4 passes the tests at 752, 266, 162, 128 and
                                // 20, then matches here and calls yyx. Like a few other handlers,
                                // yyx takes the frame before the parser. Arguments must follow
                                // each handler's own declared order, and since frame goes by ref
                                // and Self is the parser type, the two cannot be silently swapped.
                                if (yyruleno >= 1 && yyruleno <= 7) {
                                    {
                                        yyx(ref frame, Self, yyruleno);
                                        // The return ends the dispatch as soon as a handler has
                                        // run. Later tests in this method are never evaluated for
                                        // a number that has already been handled.
                                        return;
                                    }
                                } else if (yyruleno >= 8 && yyruleno <= 13) {
                                    // 8 to 13, six numbers, share yyx1, which takes the parser
                                    // first. The rule number is passed along so that one handler
                                    // can tell its six cases apart.
                                    yyx1(Self, ref frame, yyruleno);
                                    return;
                                } else if (yyruleno >= 14 && yyruleno <= 19) {
                                    // 14 to 19 close the under-20 block. 20 fails the enclosing
                                    // test and is caught by the else-if below, so no number falls
                                    // between the two blocks.
                                    yyx2(Self, ref frame, yyruleno);
                                    return;
                                }
                            } else if (yyruleno >= 20 && yyruleno <= 29) {
                                // 20 to 29 go to yyx3, which receives no parser instance, only the
                                // frame and the number. Whatever it does is limited to what it can
                                // reach without Self.
                                yyx3(ref frame, yyruleno);
                                return;
                            } else {
                                // 30 to 127 are routed by explicit case labels instead of range
                                // tests. The switch has no default section, so a number in this
                                // span without a label would leave the method with nothing done.
                                // Today every number from 30 to 127 has a label.
                                switch (yyruleno) {
                                    case 30:
                                    case 31:
                                    case 32:
                                        {
                                            // Example: yyruleno 31 passes the tests at 752, 266,
                                            // 162 and 128, fails the under-20 test and the 20 to
                                            // 29 range, reaches this switch and calls yyx4 with
                                            // the parser and the frame.
                                            yyx4(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 33:
                                    case 34:
                                    case 35:
                                    case 36:
                                    case 37:
                                        {
                                            // 33 to 37, five labels, call yyx5. No range test
                                            // guards this switch, so putting a new number into a
                                            // group means adding a case label here.
                                            yyx5(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 38:
                                    case 39:
                                    case 40:
                                    case 41:
                                        {
                                            yyx6(Self, ref frame, yyruleno);
                                            // 38 to 41 call yyx6. C# rejects a duplicate case
                                            // label at compile time, so a number cannot be placed
                                            // in two sections of this switch by mistake.
                                            return;
                                        }
                                    case 42:
                                    case 43:
                                    case 44:
                                        {
                                            yyx7(Self, ref frame, yyruleno);
                                            // 42 to 44 call yyx7. The labels of adjacent sections
                                            // must meet without gaps, or a missing number passes
                                            // through the switch unhandled.
                                            return;
                                        }
                                    case 45:
                                    case 46:
                                        {
                                            yyx8(Self, ref frame, yyruleno);
                                            // Only two numbers, 45 and 46, reach yyx8.
                                            return;
                                        }
                                    case 47:
                                    case 48:
                                        {
                                            // 47 and 48 reach yyx9. Like its neighbours, it takes
                                            // the parser first and the frame by reference second.
                                            yyx9(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 49:
                                    case 50:
                                    case 51:
                                        {
                                            // Example: 50 fails the under-20 test and the 20 to 29
                                            // range, then matches this three-label section and
                                            // calls yyx10.
                                            yyx10(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 52:
                                    case 53:
                                    case 54:
                                    case 55:
                                        {
                                            // 52 to 55 call yyx11. The order of sections in a
                                            // switch does not affect which one matches, so
                                            // sections can be reordered freely, but their labels
                                            // cannot be shared.
                                            yyx11(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 56:
                                    case 57:
                                    case 58:
                                    case 59:
                                    case 60:
                                        {
                                            // 56 to 60, five numbers, call yyx12. This is the
                                            // first of five consecutive five-number groups that
                                            // runs up to 80.
                                            yyx12(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 61:
                                    case 62:
                                    case 63:
                                    case 64:
                                    case 65:
                                        {
                                            // 61 to 65 call yyx13, with the same argument order as
                                            // the groups around it.
                                            yyx13(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 66:
                                    case 67:
                                    case 68:
                                    case 69:
                                    case 70:
                                        {
                                            // 66 to 70 call yyx14.
                                            yyx14(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 71:
                                    case 72:
                                    case 73:
                                    case 74:
                                    case 75:
                                        {
                                            // 71 to 75 call yyx15.
                                            yyx15(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 76:
                                    case 77:
                                    case 78:
                                    case 79:
                                    case 80:
                                        {
                                            // 76 to 80 call yyx16. The run of five-number groups
                                            // ends at 81, where yyx17 takes three.
                                            yyx16(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 81:
                                    case 82:
                                    case 83:
                                        {
                                            // 81 to 83 call yyx17, the first of three three-number
                                            // groups in a row.
                                            yyx17(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 84:
                                    case 85:
                                    case 86:
                                        {
                                            // 84 to 86 call yyx18.
                                            yyx18(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 87:
                                    case 88:
                                    case 89:
                                        {
                                            // 87 to 89 call yyx19.
                                            yyx19(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 90:
                                    case 91:
                                    case 92:
                                    case 93:
                                        {
                                            // 90 to 93 call yyx20.
                                            yyx20(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 94:
                                    case 95:
                                    case 96:
                                    case 97:
                                    case 98:
                                        {
                                            // 94 to 98 call yyx21.
                                            yyx21(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 99:
                                    case 100:
                                    case 101:
                                    case 102:
                                        {
                                            // 99 to 102 call yyx22.
                                            yyx22(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 103:
                                    case 104:
                                    case 105:
                                        {
                                            // 103 to 105 call yyx23, which, like yyx, takes the
                                            // frame before the parser.
                                            yyx23(ref frame, Self, yyruleno);
                                            return;
                                        }
                                    case 106:
                                    case 107:
                                    case 108:
                                    case 109:
                                    case 110:
                                        {
                                            // 106 to 110 call yyx24, which also takes the frame
                                            // first.
                                            yyx24(ref frame, Self, yyruleno);
                                            return;
                                        }
                                    case 111:
                                    case 112:
                                    case 113:
                                    case 114:
                                    case 115:
                                    case 116:
                                    case 117:
                                    case 118:
                                        {
                                            // Eight numbers, 111 to 118, share yyx25, which must
                                            // separate them using the yyruleno it receives.
                                            yyx25(Self, ref frame, yyruleno);
                                            return;
                                        }
                                    case 119:
                                    case 120:
                                    case 121:
                                    case 122:
                                    case 123:
                                    case 124:
                                    case 125:
                                    case 126:
                                    case 127:
                                        {
                                            // 119 to 127, nine labels, end this switch. 127 is the
                                            // last number the under-128 test lets in, so a label
                                            // of 128 or more added here would never be reached.
                                            yyx26(Self, ref frame, yyruleno);
                                            return;
                                        }
                                }
                            }
                        } else if (yyruleno < 146) {
                            // 128 to 145 form three groups of six. A number from 146 to 161 fails
                            // the under-146 test and goes to the else-if chain after this block.
                            // Each range repeats a lower bound that the enclosing tests already
                            // guarantee, so changing that bound alone does not widen a group.
                            if (yyruleno >= 128 && yyruleno <= 133) {
                                // Example: 130 fails under-128, passes under-146 and matches this
                                // range, calling yyx27.
                                yyx27(Self, ref frame, yyruleno);
                                return;
                            } else if (yyruleno >= 134 && yyruleno <= 139) {
                                // 134 to 139 call yyx28.
                                yyx28(Self, ref frame, yyruleno);
                                return;
                            } else if (yyruleno >= 140 && yyruleno <= 145) {
                                // 140 to 145 call yyx29. 145 is the highest number this inner
                                // chain can see.
                                yyx29(Self, ref frame, yyruleno);
                                return;
                            }
                        } else if (yyruleno >= 146 && yyruleno <= 151) {
                            // 146 to 151 call yyx30. The ranges in this chain do not overlap, so
                            // their order affects only how many comparisons a number passes
                            // through, not which handler it gets.
                            yyx30(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 152 && yyruleno <= 156) {
                            // 152 to 156, a five-number group, call yyx31.
                            yyx31(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 157 && yyruleno <= 161) {
                            // 157 to 161 call yyx32 and close the under-162 region.
                            yyx32(Self, ref frame, yyruleno);
                            return;
                        }
                    } else if (yyruleno < 199) {
                        // 162 to 198 are covered here: the groups under 181 are in this inner
                        // chain, and three more follow in the else-if chain. 199 and above move on
                        // to the under-228 test.
                        if (yyruleno < 181) {
                            if (yyruleno >= 162 && yyruleno <= 166) {
                                // Example: 164 fails under-162, passes under-199 and under-181,
                                // matches this range and calls yyx33.
                                yyx33(Self, ref frame, yyruleno);
                                return;
                            } else if (yyruleno >= 167 && yyruleno <= 172) {
                                // 167 to 172 call yyx34.
                                yyx34(Self, ref frame, yyruleno);
                                return;
                            } else if (yyruleno >= 173 && yyruleno <= 180) {
                                // 173 to 180, eight numbers, call yyx35. 180 is the last number
                                // below the 181 split.
                                yyx35(Self, ref frame, yyruleno);
                                return;
                            }
                        } else if (yyruleno >= 181 && yyruleno <= 186) {
                            // 181 to 186 call yyx36.
                            yyx36(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 187 && yyruleno <= 192) {
                            // 187 to 192 call yyx37.
                            yyx37(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 193 && yyruleno <= 198) {
                            // 193 to 198 call yyx38, the last group below the 199 threshold.
                            yyx38(Self, ref frame, yyruleno);
                            return;
                        }
                    } else if (yyruleno < 228) {
                        // 199 to 227 span five groups of unequal size: 4, 3, 6, 7 and 9 numbers.
                        if (yyruleno >= 199 && yyruleno <= 202) {
                            yyx39(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 203 && yyruleno <= 205) {
                            // 203 to 205 call yyx40, which takes the frame first.
                            yyx40(ref frame, Self, yyruleno);
                            return;
                        } else if (yyruleno >= 206 && yyruleno <= 211) {
                            // 206 to 211 call yyx41.
                            yyx41(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 212 && yyruleno <= 218) {
                            // Example: 215 passes under-266, fails under-162 and under-199, passes
                            // under-228 and matches 212 to 218, calling yyx42.
                            yyx42(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 219 && yyruleno <= 227) {
                            // 219 to 227 call yyx43. 227 sits just under the 228 threshold.
                            yyx43(Self, ref frame, yyruleno);
                            return;
                        }
                    } else if (yyruleno < 239) {
                        // 228 to 238 split into yyx44 with six numbers and yyx45 with five.
                        if (yyruleno >= 228 && yyruleno <= 233) {
                            yyx44(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 234 && yyruleno <= 238) {
                            yyx45(Self, ref frame, yyruleno);
                            return;
                        }
                    } else {
                        // 239 to 265 are covered here. The switch labels 239 to 259, and any
                        // number it does not list continues to the range test after it.
                        switch (yyruleno) {
                            case 239:
                            case 240:
                            case 241:
                            case 242:
                            case 243:
                                {
                                    // Example: 241 fails every less-than test down to 239, enters
                                    // this switch and calls yyx46 with the parser and the frame.
                                    yyx46(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 244:
                            case 245:
                            case 246:
                                {
                                    // 244 to 246 call yyx47.
                                    yyx47(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 247:
                            case 248:
                            case 249:
                            case 250:
                                {
                                    // 247 to 250 call yyx48.
                                    yyx48(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 251:
                            case 252:
                            case 253:
                                {
                                    // 251 to 253 call yyx49.
                                    yyx49(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 254:
                            case 255:
                            case 256:
                            case 257:
                            case 258:
                            case 259:
                                {
                                    // 254 to 259, the last labels of this switch, call yyx50.
                                    yyx50(Self, ref frame, yyruleno);
                                    return;
                                }
                        }
                        // This test is reached only when the switch above matched nothing. It
                        // sends 260 to 265 to yyx51. Numbers below 239 never arrive here, because
                        // the enclosing tests have already routed them elsewhere.
                        if (yyruleno >= 260 && yyruleno <= 265) {
                            yyx51(Self, ref frame, yyruleno);
                            return;
                        }
                    }
                } else if (yyruleno < 669) {
                    // 266 to 668 divide at 518. Below it are two large switches and a range test;
                    // above it are smaller groups.
                    if (yyruleno < 518) {
                        // 266 to 499 are handled by two switches with a range test between them.
                        // 500 to 517 go to the else-if chain below.
                        if (yyruleno < 500) {
                            // The first switch covers 266 to 430. A number it does not label, such
                            // as 431, continues to the range test after it.
                            switch (yyruleno) {
                                case 266:
                                case 267:
                                case 268:
                                case 269:
                                case 270:
                                    {
                                        // Example: 268 passes under-752, fails under-266, passes
                                        // under-669, under-518 and under-500, then matches this
                                        // section and calls yyx52.
                                        yyx52(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 271:
                                case 272:
                                    {
                                        // 271 and 272 call yyx53, which takes the frame first. The
                                        // next two sections use the same order.
                                        yyx53(ref frame, Self, yyruleno);
                                        return;
                                    }
                                case 273:
                                case 274:
                                    {
                                        // 273 and 274 call yyx54.
                                        yyx54(ref frame, Self, yyruleno);
                                        return;
                                    }
                                case 275:
                                case 276:
                                case 277:
                                case 278:
                                case 279:
                                case 280:
                                    {
                                        // 275 to 280, six numbers, call yyx55.
                                        yyx55(ref frame, Self, yyruleno);
                                        return;
                                    }
                                case 281:
                                case 282:
                                case 283:
                                case 284:
                                    {
                                        // 281 to 284 return to the parser-first order with yyx56.
                                        yyx56(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 285:
                                case 286:
                                case 287:
                                    {
                                        // 285 to 287 call yyx57.
                                        yyx57(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 288:
                                case 289:
                                    {
                                        // 288 and 289 call yyx58. Three two-number groups in a row
                                        // follow.
                                        yyx58(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 290:
                                case 291:
                                    {
                                        yyx59(Self, ref frame, yyruleno);
                                        // 290 and 291 call yyx59.
                                        return;
                                    }
                                case 292:
                                case 293:
                                    {
                                        yyx60(Self, ref frame, yyruleno);
                                        // 292 and 293 call yyx60.
                                        return;
                                    }
                                case 294:
                                case 295:
                                    {
                                        yyx61(Self, ref frame, yyruleno);
                                        // 294 and 295 call yyx61.
                                        return;
                                    }
                                case 296:
                                case 297:
                                case 298:
                                case 299:
                                    {
                                        // 296 to 299 call yyx62.
                                        yyx62(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 300:
                                case 301:
                                case 302:
                                case 303:
                                    {
                                        // 300 to 303 call yyx63.
                                        yyx63(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 304:
                                case 305:
                                case 306:
                                case 307:
                                case 308:
                                case 309:
                                    {
                                        // Example: 306 takes the same path as the other numbers in
                                        // this switch and selects yyx64 by its case label.
                                        yyx64(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 310:
                                case 311:
                                case 312:
                                case 313:
                                case 314:
                                    {
                                        // 310 to 314 call yyx65.
                                        yyx65(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 315:
                                case 316:
                                case 317:
                                case 318:
                                case 319:
                                    {
                                        // 315 to 319 call yyx66.
                                        yyx66(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 320:
                                case 321:
                                case 322:
                                case 323:
                                    {
                                        // 320 to 323 call yyx67.
                                        yyx67(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 324:
                                case 325:
                                case 326:
                                case 327:
                                case 328:
                                    {
                                        // 324 to 328 call yyx68.
                                        yyx68(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 329:
                                case 330:
                                case 331:
                                case 332:
                                case 333:
                                    {
                                        // 329 to 333 call yyx69.
                                        yyx69(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 334:
                                case 335:
                                case 336:
                                case 337:
                                case 338:
                                    {
                                        // 334 to 338 call yyx70.
                                        yyx70(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 339:
                                case 340:
                                case 341:
                                case 342:
                                case 343:
                                    {
                                        // 339 to 343 call yyx71.
                                        yyx71(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 344:
                                case 345:
                                case 346:
                                case 347:
                                    {
                                        // 344 to 347 call yyx72.
                                        yyx72(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 348:
                                case 349:
                                case 350:
                                    {
                                        // 348 to 350 call yyx73.
                                        yyx73(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 351:
                                case 352:
                                case 353:
                                case 354:
                                    {
                                        // 351 to 354 call yyx74.
                                        yyx74(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 355:
                                case 356:
                                case 357:
                                case 358:
                                    {
                                        // 355 to 358 call yyx75.
                                        yyx75(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 359:
                                case 360:
                                    {
                                        // Only 359 and 360 share yyx76.
                                        yyx76(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 361:
                                case 362:
                                case 363:
                                case 364:
                                case 365:
                                case 366:
                                    {
                                        // 361 to 366, six numbers, call yyx77.
                                        yyx77(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 367:
                                case 368:
                                case 369:
                                case 370:
                                    {
                                        // 367 to 370 call yyx78.
                                        yyx78(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 371:
                                case 372:
                                case 373:
                                    {
                                        // 371 to 373 call yyx79.
                                        yyx79(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 374:
                                case 375:
                                case 376:
                                case 377:
                                    {
                                        // 374 to 377 call yyx80.
                                        yyx80(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 378:
                                case 379:
                                case 380:
                                case 381:
                                    {
                                        // 378 to 381 call yyx81, which takes the frame first. The
                                        // two sections after it use the same order.
                                        yyx81(ref frame, Self, yyruleno);
                                        return;
                                    }
                                case 382:
                                case 383:
                                case 384:
                                    {
                                        // 382 to 384 call yyx82.
                                        yyx82(ref frame, Self, yyruleno);
                                        return;
                                    }
                                case 385:
                                case 386:
                                case 387:
                                case 388:
                                    {
                                        // 385 to 388 call yyx83.
                                        yyx83(ref frame, Self, yyruleno);
                                        return;
                                    }
                                case 389:
                                case 390:
                                case 391:
                                case 392:
                                    {
                                        // 389 to 392 return to the parser-first order for yyx84.
                                        yyx84(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 393:
                                case 394:
                                case 395:
                                    {
                                        // 393 to 395 call yyx85.
                                        yyx85(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 396:
                                case 397:
                                case 398:
                                case 399:
                                case 400:
                                case 401:
                                    {
                                        // 396 to 401 call yyx86.
                                        yyx86(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 402:
                                case 403:
                                case 404:
                                    {
                                        // 402 to 404 call yyx87.
                                        yyx87(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 405:
                                case 406:
                                case 407:
                                case 408:
                                case 409:
                                case 410:
                                    {
                                        // 405 to 410 call yyx88.
                                        yyx88(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 411:
                                case 412:
                                case 413:
                                case 414:
                                case 415:
                                case 416:
                                    {
                                        // 411 to 416 call yyx89.
                                        yyx89(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 417:
                                case 418:
                                case 419:
                                case 420:
                                case 421:
                                    {
                                        // 417 to 421 call yyx90.
                                        yyx90(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 422:
                                case 423:
                                case 424:
                                case 425:
                                    {
                                        // 422 to 425 call yyx91.
                                        yyx91(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 426:
                                case 427:
                                case 428:
                                case 429:
                                case 430:
                                    {
                                        // 426 to 430 are the last labels of the first switch. 431
                                        // is not listed and goes on to the next test.
                                        yyx92(Self, ref frame, yyruleno);
                                        return;
                                    }
                            }
                            // This test sits between two switches and is reached only when the
                            // first switch found no label. It covers 431 to 435 for yyx93.
                            if (yyruleno >= 431 && yyruleno <= 435) {
                                yyx93(Self, ref frame, yyruleno);
                                return;
                            }
                            // The second switch covers 436 to 499 and is reached only when both
                            // earlier checks failed. Its labels must stay below 500, because 500
                            // and above never enter this branch.
                            switch (yyruleno) {
                                case 436:
                                case 437:
                                case 438:
                                case 439:
                                case 440:
                                    {
                                        // Example: 438 misses the first switch and the 431 to 435
                                        // range, then matches here and calls yyx94.
                                        yyx94(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 441:
                                case 442:
                                case 443:
                                    {
                                        // 441 to 443 call yyx95.
                                        yyx95(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 444:
                                case 445:
                                case 446:
                                case 447:
                                    {
                                        // 444 to 447 call yyx96.
                                        yyx96(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 448:
                                case 449:
                                    {
                                        // 448 and 449 call yyx97.
                                        yyx97(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 450:
                                case 451:
                                    {
                                        // 450 and 451 call yyx98.
                                        yyx98(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 452:
                                case 453:
                                case 454:
                                case 455:
                                    {
                                        // 452 to 455 call yyx99.
                                        yyx99(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 456:
                                case 457:
                                case 458:
                                    {
                                        // 456 to 458 call yyx100.
                                        yyx100(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 459:
                                case 460:
                                case 461:
                                    {
                                        // 459 to 461 call yyx101.
                                        yyx101(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 462:
                                case 463:
                                case 464:
                                    {
                                        // 462 to 464 call yyx102.
                                        yyx102(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 465:
                                case 466:
                                case 467:
                                case 468:
                                case 469:
                                    {
                                        // 465 to 469 call yyx103.
                                        yyx103(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 470:
                                case 471:
                                case 472:
                                case 473:
                                    {
                                        // 470 to 473 call yyx104.
                                        yyx104(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 474:
                                case 475:
                                case 476:
                                case 477:
                                    {
                                        // 474 to 477 call yyx105.
                                        yyx105(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 478:
                                case 479:
                                case 480:
                                case 481:
                                    {
                                        // 478 to 481 call yyx106.
                                        yyx106(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 482:
                                case 483:
                                case 484:
                                case 485:
                                case 486:
                                case 487:
                                    {
                                        // 482 to 487 call yyx107.
                                        yyx107(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 488:
                                case 489:
                                case 490:
                                case 491:
                                case 492:
                                case 493:
                                    {
                                        // 488 to 493 call yyx108.
                                        yyx108(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 494:
                                case 495:
                                case 496:
                                case 497:
                                case 498:
                                case 499:
                                    {
                                        // 494 to 499 end the second switch. 499 is the last number
                                        // the under-500 test lets in.
                                        yyx109(Self, ref frame, yyruleno);
                                        return;
                                    }
                            }
                        } else if (yyruleno >= 500 && yyruleno <= 505) {
                            // 500 to 517 form three groups of six.
                            yyx110(Self, ref frame, yyruleno);
                            // Example: 503 passes under-518, fails under-500, matches here and
                            // calls yyx110.
                            return;
                        } else if (yyruleno >= 506 && yyruleno <= 511) {
                            // 506 to 511 call yyx111.
                            yyx111(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 512 && yyruleno <= 517) {
                            // 512 to 517 call yyx112. 518 goes on to the under-534 test.
                            yyx112(Self, ref frame, yyruleno);
                            return;
                        }
                    } else if (yyruleno < 534) {
                        // 518 to 533 split into groups of five, five and six.
                        if (yyruleno >= 518 && yyruleno <= 522) {
                            yyx113(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 523 && yyruleno <= 527) {
                            // 523 to 527 call yyx114.
                            yyx114(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 528 && yyruleno <= 533) {
                            // 528 to 533 call yyx115.
                            yyx115(Self, ref frame, yyruleno);
                            return;
                        }
                    } else {
                        // 534 to 668 are covered here: a switch for 534 to 649, then range tests
                        // for 650 to 668.
                        switch (yyruleno) {
                            case 534:
                            case 535:
                            case 536:
                            case 537:
                                {
                                    // Example: 536 fails under-518 and under-534, enters this
                                    // switch and calls yyx116.
                                    yyx116(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 538:
                            case 539:
                            case 540:
                            case 541:
                                {
                                    // 538 to 541 call yyx117.
                                    yyx117(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 542:
                            case 543:
                            case 544:
                            case 545:
                                {
                                    // 542 to 545 call yyx118.
                                    yyx118(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 546:
                            case 547:
                            case 548:
                            case 549:
                            case 550:
                                {
                                    // 546 to 550 call yyx119.
                                    yyx119(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 551:
                            case 552:
                            case 553:
                                {
                                    // 551 to 553 call yyx120.
                                    yyx120(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 554:
                            case 555:
                            case 556:
                            case 557:
                            case 558:
                                {
                                    // 554 to 558 call yyx121.
                                    yyx121(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 559:
                            case 560:
                            case 561:
                            case 562:
                                {
                                    // 559 to 562 call yyx122.
                                    yyx122(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 563:
                            case 564:
                            case 565:
                            case 566:
                                {
                                    // 563 to 566 call yyx123.
                                    yyx123(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 567:
                            case 568:
                                {
                                    // 567 and 568 call yyx124.
                                    yyx124(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 569:
                            case 570:
                            case 571:
                                {
                                    // 569 to 571 call yyx125.
                                    yyx125(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 572:
                            case 573:
                            case 574:
                            case 575:
                            case 576:
                            case 577:
                                {
                                    // 572 to 577 call yyx126.
                                    yyx126(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 578:
                            case 579:
                            case 580:
                            case 581:
                                {
                                    // 578 to 581 call yyx127.
                                    yyx127(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 582:
                            case 583:
                            case 584:
                            case 585:
                                {
                                    // 582 to 585 call yyx128.
                                    yyx128(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 586:
                            case 587:
                                {
                                    // 586 and 587 call yyx129.
                                    yyx129(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 588:
                            case 589:
                            case 590:
                            case 591:
                            case 592:
                                {
                                    // 588 to 592 call yyx130.
                                    yyx130(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 593:
                            case 594:
                            case 595:
                                {
                                    // 593 to 595 call yyx131.
                                    yyx131(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 596:
                            case 597:
                            case 598:
                                {
                                    // 596 to 598 call yyx132.
                                    yyx132(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 599:
                            case 600:
                                {
                                    // 599 and 600 call yyx133. Three two-number groups run from
                                    // here to 604.
                                    yyx133(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 601:
                            case 602:
                                {
                                    // 601 and 602 call yyx134.
                                    yyx134(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 603:
                            case 604:
                                {
                                    // 603 and 604 call yyx135.
                                    yyx135(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 605:
                            case 606:
                            case 607:
                            case 608:
                            case 609:
                            case 610:
                                {
                                    // 605 to 610 call yyx136.
                                    yyx136(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 611:
                            case 612:
                            case 613:
                                {
                                    // 611 to 613 call yyx137.
                                    yyx137(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 614:
                            case 615:
                            case 616:
                            case 617:
                                {
                                    // 614 to 617 call yyx138.
                                    yyx138(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 618:
                            case 619:
                            case 620:
                            case 621:
                            case 622:
                            case 623:
                                {
                                    // 618 to 623 call yyx139.
                                    yyx139(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 624:
                            case 625:
                            case 626:
                            case 627:
                                {
                                    // 624 to 627 call yyx140.
                                    yyx140(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 628:
                            case 629:
                            case 630:
                            case 631:
                                {
                                    // 628 to 631 call yyx141.
                                    yyx141(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 632:
                            case 633:
                            case 634:
                                {
                                    // 632 to 634 call yyx142.
                                    yyx142(Self, ref frame, yyruleno);
                                    return;
                                }
                            case 635:
                            case 636:
                            case 637:
                            case 638:
                            case 639:
                            case 640:
                                {
                                    // 635 to 640 call yyx143, which gets no parser instance, only
                                    // the frame and the number. The next section is the same.
                                    yyx143(ref frame, yyruleno);
                                    return;
                                }
                            case 641:
                            case 642:
                            case 643:
                            case 644:
                            case 645:
                            case 646:
                            case 647:
                            case 648:
                            case 649:
                                {
                                    // 641 to 649, nine labels, call yyx144 and close the switch.
                                    yyx144(ref frame, yyruleno);
                                    return;
                                }
                        }
                        // This test is reached only when the switch matched nothing. It covers 650
                        // to 668 in four groups.
                        if (yyruleno >= 650 && yyruleno <= 655) {
                            yyx145(Self, ref frame, yyruleno);
                            // Example: 652 is not labelled in the switch, matches this range and
                            // calls yyx145.
                            return;
                        } else if (yyruleno >= 656 && yyruleno <= 659) {
                            // 656 to 659 call yyx146.
                            yyx146(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 660 && yyruleno <= 664) {
                            // 660 to 664 call yyx147.
                            yyx147(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 665 && yyruleno <= 668) {
                            // 665 to 668 call yyx148. 669 never reaches this block, because the
                            // under-669 test sends it onward.
                            yyx148(Self, ref frame, yyruleno);
                            return;
                        }
                    }
                } else if (yyruleno < 712) {
                    // 669 to 711 are split into five groups under 692 and four more after.
                    if (yyruleno < 692) {
                        if (yyruleno >= 669 && yyruleno <= 673) {
                            // Example: 670 fails under-669, passes under-712 and under-692, and
                            // calls yyx149.
                            yyx149(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 674 && yyruleno <= 678) {
                            // 674 to 678 call yyx150.
                            yyx150(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 679 && yyruleno <= 682) {
                            // 679 to 682 call yyx151.
                            yyx151(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 683 && yyruleno <= 686) {
                            // 683 to 686 call yyx152.
                            yyx152(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 687 && yyruleno <= 691) {
                            // 687 to 691 call yyx153, the last group below 692.
                            yyx153(Self, ref frame, yyruleno);
                            return;
                        }
                    } else if (yyruleno >= 692 && yyruleno <= 696) {
                        // 692 to 696 call yyx154.
                        yyx154(Self, ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 697 && yyruleno <= 701) {
                        // 697 to 701 call yyx155.
                        yyx155(Self, ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 702 && yyruleno <= 705) {
                        // 702 to 705 call yyx156.
                        yyx156(Self, ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 706 && yyruleno <= 711) {
                        // 706 to 711 call yyx157. 712 continues to the under-729 test.
                        yyx157(Self, ref frame, yyruleno);
                        return;
                    }
                } else if (yyruleno < 729) {
                    // 712 to 728 form three groups of seven, five and five.
                    if (yyruleno >= 712 && yyruleno <= 718) {
                        yyx158(Self, ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 719 && yyruleno <= 723) {
                        // 719 to 723 call yyx159.
                        yyx159(Self, ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 724 && yyruleno <= 728) {
                        // 724 to 728 call yyx160.
                        yyx160(Self, ref frame, yyruleno);
                        return;
                    }
                } else if (yyruleno >= 729 && yyruleno <= 734) {
                    // 729 to 751 remain in the lower half, in groups of six, six, six and five.
                    yyx161(Self, ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 735 && yyruleno <= 740) {
                    // 735 to 740 call yyx162.
                    yyx162(Self, ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 741 && yyruleno <= 746) {
                    // 741 to 746 call yyx163.
                    yyx163(Self, ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 747 && yyruleno <= 751) {
                    // 747 to 751 call yyx164, the last group below 752.
                    yyx164(Self, ref frame, yyruleno);
                    return;
                }
            } else if (yyruleno < 1008) {
                // 752 to 1007 are split at 878, then at 826 and 774.
                if (yyruleno < 878) {
                    if (yyruleno < 826) {
                        if (yyruleno < 774) {
                            if (yyruleno >= 752 && yyruleno <= 761) {
                                // 752 to 761 call yyx165 with only the frame and the number. From
                                // here on, most groups hold ten numbers and most handlers receive
                                // no parser instance.
                                yyx165(ref frame, yyruleno);
                                return;
                            } else if (yyruleno >= 762 && yyruleno <= 768) {
                                // Example: 765 fails under-752, passes under-1008, under-878,
                                // under-826 and under-774, and calls yyx166 with the parser.
                                yyx166(Self, ref frame, yyruleno);
                                return;
                            } else if (yyruleno >= 769 && yyruleno <= 773) {
                                // 769 to 773 call yyx167 without the parser.
                                yyx167(ref frame, yyruleno);
                                return;
                            }
                        } else {
                            // 774 to 825 are covered here: a switch for 774 to 807, then range
                            // tests for 808 to 825.
                            switch (yyruleno) {
                                case 774:
                                case 775:
                                case 776:
                                case 777:
                                case 778:
                                    {
                                        // Example: 777 fails under-774, enters this switch and
                                        // calls yyx168.
                                        yyx168(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 779:
                                case 780:
                                case 781:
                                case 782:
                                    {
                                        // 779 to 782 call yyx169.
                                        yyx169(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 783:
                                case 784:
                                case 785:
                                    {
                                        // 783 to 785 call yyx170.
                                        yyx170(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 786:
                                case 787:
                                    {
                                        // 786 and 787 call yyx171.
                                        yyx171(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 788:
                                case 789:
                                    {
                                        // 788 and 789 call yyx172.
                                        yyx172(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 790:
                                case 791:
                                case 792:
                                case 793:
                                case 794:
                                    {
                                        // 790 to 794 call yyx173.
                                        yyx173(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 795:
                                case 796:
                                case 797:
                                case 798:
                                    {
                                        // 795 to 798 call yyx174.
                                        yyx174(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 799:
                                case 800:
                                case 801:
                                case 802:
                                    {
                                        // 799 to 802 call yyx175.
                                        yyx175(Self, ref frame, yyruleno);
                                        return;
                                    }
                                case 803:
                                case 804:
                                case 805:
                                case 806:
                                case 807:
                                    {
                                        yyx176(Self, ref frame, yyruleno);
                                        // 803 to 807 end this switch. 808 is not labelled and goes
                                        // to the test below.
                                        return;
                                    }
                            }
                            // This test is reached only when the switch matched nothing. 808 to
                            // 815, eight numbers, call yyx177.
                            if (yyruleno >= 808 && yyruleno <= 815) {
                                yyx177(Self, ref frame, yyruleno);
                                return;
                            } else if (yyruleno >= 816 && yyruleno <= 825) {
                                // 816 to 825 call yyx178 with only the frame and the number.
                                yyx178(ref frame, yyruleno);
                                return;
                            }
                        }
                    } else if (yyruleno < 848) {
                        // 826 to 847 form groups of ten, four and eight.
                        if (yyruleno >= 826 && yyruleno <= 835) {
                            yyx179(ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 836 && yyruleno <= 839) {
                            // 836 to 839 call yyx180, one of the few groups past 752 that receives
                            // the parser.
                            yyx180(Self, ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 840 && yyruleno <= 847) {
                            // 840 to 847 call yyx181, the last handler in this file that receives
                            // the parser.
                            yyx181(Self, ref frame, yyruleno);
                            return;
                        }
                    } else if (yyruleno >= 848 && yyruleno <= 857) {
                        // 848 to 877 form three ten-number groups. From yyx182 to the end, every
                        // handler is called with just the frame and the number.
                        yyx182(ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 858 && yyruleno <= 867) {
                        // Example: 860 fails under-848, passes under-878 and matches here, calling
                        // yyx183.
                        yyx183(ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 868 && yyruleno <= 877) {
                        // 868 to 877 call yyx184.
                        yyx184(ref frame, yyruleno);
                        return;
                    }
                } else if (yyruleno < 938) {
                    // 878 to 937 form six groups of ten, split at 908.
                    if (yyruleno < 908) {
                        // Example: 880 fails under-752, passes under-1008, fails under-878, passes
                        // under-938 and under-908, and calls yyx185.
                        if (yyruleno >= 878 && yyruleno <= 887) {
                            yyx185(ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 888 && yyruleno <= 897) {
                            // 888 to 897 call yyx186.
                            yyx186(ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 898 && yyruleno <= 907) {
                            // 898 to 907 call yyx187.
                            yyx187(ref frame, yyruleno);
                            return;
                        }
                    } else if (yyruleno >= 908 && yyruleno <= 917) {
                        // 908 to 917 call yyx188.
                        yyx188(ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 918 && yyruleno <= 927) {
                        // 918 to 927 call yyx189.
                        yyx189(ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 928 && yyruleno <= 937) {
                        // 928 to 937 call yyx190.
                        yyx190(ref frame, yyruleno);
                        return;
                    }
                } else if (yyruleno < 968) {
                    // 938 to 967 form three groups of ten.
                    if (yyruleno >= 938 && yyruleno <= 947) {
                        yyx191(ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 948 && yyruleno <= 957) {
                        // 948 to 957 call yyx192.
                        yyx192(ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 958 && yyruleno <= 967) {
                        // 958 to 967 call yyx193.
                        yyx193(ref frame, yyruleno);
                        return;
                    }
                } else if (yyruleno >= 968 && yyruleno <= 977) {
                    // 968 to 1007 form four groups of ten in a flat chain.
                    yyx194(ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 978 && yyruleno <= 987) {
                    yyx195(ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 988 && yyruleno <= 997) {
                    yyx196(ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 998 && yyruleno <= 1007) {
                    // Example: 1000 fails the thresholds at 878, 938 and 968, skips the 968, 978
                    // and 988 ranges, matches here and calls yyx197.
                    yyx197(ref frame, yyruleno);
                    return;
                }
            } else if (yyruleno < 1138) {
                // 1008 to 1137 are split at 1068, then at 1038 or 1098.
                if (yyruleno < 1068) {
                    if (yyruleno < 1038) {
                        if (yyruleno >= 1008 && yyruleno <= 1017) {
                            // Example: 1010 passes under-1138, under-1068 and under-1038, and
                            // calls yyx198.
                            yyx198(ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 1018 && yyruleno <= 1027) {
                            // 1018 to 1027 call yyx199.
                            yyx199(ref frame, yyruleno);
                            return;
                        } else if (yyruleno >= 1028 && yyruleno <= 1037) {
                            // 1028 to 1037 call yyx200.
                            yyx200(ref frame, yyruleno);
                            return;
                        }
                    } else if (yyruleno >= 1038 && yyruleno <= 1047) {
                        // 1038 to 1047 call yyx201.
                        yyx201(ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 1048 && yyruleno <= 1057) {
                        yyx202(ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 1058 && yyruleno <= 1067) {
                        // 1058 to 1067 call yyx203.
                        yyx203(ref frame, yyruleno);
                        return;
                    }
                } else if (yyruleno < 1098) {
                    // 1068 to 1097 form three groups of ten.
                    if (yyruleno >= 1068 && yyruleno <= 1077) {
                        yyx204(ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 1078 && yyruleno <= 1087) {
                        yyx205(ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 1088 && yyruleno <= 1097) {
                        yyx206(ref frame, yyruleno);
                        return;
                    }
                } else if (yyruleno >= 1098 && yyruleno <= 1107) {
                    // 1098 to 1137 form four groups of ten.
                    yyx207(ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 1108 && yyruleno <= 1117) {
                    yyx208(ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 1118 && yyruleno <= 1127) {
                    yyx209(ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 1128 && yyruleno <= 1137) {
                    // 1128 to 1137 call yyx210, the last group below 1138.
                    yyx210(ref frame, yyruleno);
                    return;
                }
            } else if (yyruleno < 1198) {
                // 1138 to 1197 are split at 1168.
                if (yyruleno < 1168) {
                    // Example: 1140 fails under-1138, passes under-1198 and under-1168, and calls
                    // yyx211.
                    if (yyruleno >= 1138 && yyruleno <= 1147) {
                        yyx211(ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 1148 && yyruleno <= 1157) {
                        yyx212(ref frame, yyruleno);
                        return;
                    } else if (yyruleno >= 1158 && yyruleno <= 1167) {
                        yyx213(ref frame, yyruleno);
                        return;
                    }
                } else if (yyruleno >= 1168 && yyruleno <= 1177) {
                    // 1168 to 1197 form three groups of ten.
                    yyx214(ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 1178 && yyruleno <= 1187) {
                    yyx215(ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 1188 && yyruleno <= 1197) {
                    yyx216(ref frame, yyruleno);
                    return;
                }
            } else if (yyruleno < 1228) {
                // 1198 to 1227 form three groups of ten.
                if (yyruleno >= 1198 && yyruleno <= 1207) {
                    yyx217(ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 1208 && yyruleno <= 1217) {
                    yyx218(ref frame, yyruleno);
                    return;
                } else if (yyruleno >= 1218 && yyruleno <= 1227) {
                    yyx219(ref frame, yyruleno);
                    return;
                }
            } else if (yyruleno >= 1228 && yyruleno <= 1237) {
                // 1228 to 1265 are handled in the final chain.
                yyx220(ref frame, yyruleno);
                return;
            } else if (yyruleno >= 1238 && yyruleno <= 1247) {
                yyx221(ref frame, yyruleno);
                return;
            } else if (yyruleno >= 1248 && yyruleno <= 1257) {
                yyx222(ref frame, yyruleno);
                return;
            } else if (yyruleno >= 1258 && yyruleno <= 1265) {
                // 1258 to 1265, eight numbers, call yyx223, the highest group. A number above 1265
                // fails this test too, and the method returns with no handler called and nothing
                // changed by the method itself.
                yyx223(ref frame, yyruleno);
                return;
            }
        }
    }
}
