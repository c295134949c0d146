/*
 * Handles rule numbers 1360 through 1659 for TLzParserOracleSql, split into thirty static methods
 * that each switch over ten consecutive numbers. Every case in every method does the same thing:
 * it reads the element of state.yyv at index state.yysp - 1 and assigns it to state.yyval, leaving
 * yysp and yyv as they were. No method reads or writes instance members, so all data flows in and
 * out through the state argument, which is passed by ref so that the assignment to yyval reaches
 * the caller's variable. A rule number is acted on only by the method whose range contains it, and
 * any other method given that number returns without touching state.
 */
namespace gudusoft.gsqlparser
{
	internal partial class TLzParserOracleSql : TLzCustomParser
	{
		/// <summary>
		/// Covers rules 1360 to 1369. The switch matches yyruleno against ten literal cases and has
		/// no default, so a number such as 1370 falls through and leaves state.yyval holding
		/// whatever it held before the call. Because state is a ref parameter, the write to yyval
		/// lands in the caller's variable itself.
		/// </summary>
		private static void  ReduceRules1360To1369(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1360: 
					// The index works out to yysp - 1, because the 0 term adds nothing. With yysp
					// at 7, the value taken is yyv[6], the slot just below yysp. A yysp of 0 would
					// ask for index -1, so these cases depend on yysp being at least 1 when they
					// run.
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1361: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1362: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1363: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1364: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1365: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1366: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1367: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1368: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1369: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1370 to 1379 with the same single assignment in each case. The result
		/// therefore depends only on whether the number lies in the range, not on which of the ten
		/// it is. Traced: yyruleno 1374 with yysp 3 sets yyval to yyv[2], while yyruleno 1380 sets
		/// nothing here.
		/// </summary>
		private static void  ReduceRules1370To1379(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1370: 
					// yysp is read but never changed here, so any adjustment of yysp that goes
					// with this rule has to happen outside this method. Calling it twice with the
					// same state gives the same yyval both times.
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1371: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1372: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1373: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1374: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1375: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1376: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1377: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1378: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1379: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1380 to 1389. Only yyval is written, and yyv keeps its entry at yysp - 1,
		/// so after the call that entry and yyval hold the same value.
		/// </summary>
		private static void  ReduceRules1380To1389(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1380: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1381: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1382: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1383: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1384: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1385: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1386: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1387: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1388: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1389: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1390 to 1399. For a yysp of 1 the index is 0, the lowest index this
		/// expression reaches without going negative, and yyval receives yyv[0].
		/// </summary>
		private static void  ReduceRules1390To1399(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1390: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1391: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1392: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1393: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1394: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1395: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1396: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1397: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1398: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1399: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1400 to 1409, the block right after 1399. The numbering continues directly
		/// from the previous method, with no gap and no overlap between the two ranges.
		/// </summary>
		private static void  ReduceRules1400To1409(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1400: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1401: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1402: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1403: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1404: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1405: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1406: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1407: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1408: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1409: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1410 to 1419. The method is static and gets everything it needs through
		/// state, so it needs no instance of TLzParserOracleSql to run, and its effect is confined
		/// to that one argument.
		/// </summary>
		private static void  ReduceRules1410To1419(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1410: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1411: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1412: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1413: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1414: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1415: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1416: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1417: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1418: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1419: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1420 to 1429. The element chosen depends only on yysp, never on yyruleno:
		/// rules 1420 and 1429, each given a yysp of 10, both yield yyv[9].
		/// </summary>
		private static void  ReduceRules1420To1429(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1420: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1421: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1422: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1423: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1424: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1425: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1426: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1427: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1428: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1429: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1430 to 1439. Any input outside that span, including negative numbers or
		/// ones far past 1659, matches no case and is ignored; the switch itself raises nothing for
		/// it.
		/// </summary>
		private static void  ReduceRules1430To1439(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1430: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1431: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1432: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1433: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1434: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1435: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1436: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1437: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1438: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1439: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1440 to 1449. Each of the ten cases carries its own copy of the assignment
		/// line. Editing one case changes only that rule number, so a change meant for the whole
		/// range has to be repeated in every case.
		/// </summary>
		private static void  ReduceRules1440To1449(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				// Rule 1440 is the first label in this block. Reaching it requires yyruleno to
				// equal 1440 exactly, since the labels are constants with no ranges or patterns.
				case 1440: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1441: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1442: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1443: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1444: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1445: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1446: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1447: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1448: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1449: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1450 to 1459. The method returns void and puts its result only in
		/// state.yyval, so the caller has to read yyval from its own state variable after the call.
		/// </summary>
		private static void  ReduceRules1450To1459(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1450: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1451: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1452: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1453: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1454: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1455: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1456: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1457: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1458: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1459: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1460 to 1469. For a yysp of 20, any of these ten numbers sets yyval to
		/// yyv[19]. Slots at yyv[20] and above are never read.
		/// </summary>
		private static void  ReduceRules1460To1469(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1460: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1461: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1462: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1463: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1464: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1465: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1466: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1467: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1468: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1469: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1470 to 1479. Nothing is created or transformed here: the element already
		/// at yysp - 1 becomes yyval as it stands, so a later step that reads yyval sees exactly
		/// what sat in yyv.
		/// </summary>
		private static void  ReduceRules1470To1479(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1470: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1471: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1472: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1473: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1474: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1475: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1476: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1477: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1478: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1479: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1480 to 1489. yyruleno is compared only against exact constants, so the
		/// range check lives in the case labels. The method does no arithmetic on yyruleno and no
		/// bound check before the switch.
		/// </summary>
		private static void  ReduceRules1480To1489(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1480: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1481: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1482: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1483: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1484: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1485: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1486: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1487: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1488: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1489: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1490 to 1499. yysp is only read, so its current value alone decides the
		/// element that lands in yyval. For the same rule, a yysp of 4 picks yyv[3] and a yysp of 5
		/// picks yyv[4].
		/// </summary>
		private static void  ReduceRules1490To1499(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1490: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1491: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1492: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1493: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1494: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1495: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1496: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1497: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1498: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1499: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1500 to 1509. Rule numbers that share the same value of yyruleno / 10 fall
		/// in the same method: 1500 through 1509 all give 150, while 1510 gives 151 and belongs to
		/// the next block.
		/// </summary>
		private static void  ReduceRules1500To1509(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1500: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1501: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1502: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1503: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1504: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1505: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1506: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1507: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1508: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1509: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1510 to 1519. If the element type of yyv allows null, a null entry at yysp
		/// - 1 passes straight into yyval, because no case here tests the value before assigning
		/// it.
		/// </summary>
		private static void  ReduceRules1510To1519(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1510: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1511: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1512: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1513: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1514: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1515: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1516: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1517: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1518: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1519: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1520 to 1529. The write to yyval is the method's only side effect, and
		/// yyruleno is taken by value, so it is unchanged from the caller's point of view.
		/// </summary>
		private static void  ReduceRules1520To1529(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1520: 
					// Case 1520, like every case in these blocks, ends with break. Each label is
					// therefore independent and never runs into the next case's assignment.
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1521: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1522: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1523: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1524: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1525: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1526: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1527: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1528: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1529: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1530 to 1539. Traced with yysp 2 and yyruleno 1536: the switch finds case
		/// 1536, evaluates 2 - 0 - 1 as 1, assigns yyv[1] to yyval, and breaks out.
		/// </summary>
		private static void  ReduceRules1530To1539(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1530: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1531: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1532: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1533: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1534: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1535: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1536: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1537: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1538: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1539: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1540 to 1549. The same yysp - 1 index appears in all ten cases, so if yysp
		/// ever pointed at the top entry rather than one past it, every rule here would pick the
		/// element below the intended one.
		/// </summary>
		private static void  ReduceRules1540To1549(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1540: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1541: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1542: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1543: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1544: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1545: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1546: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1547: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1548: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1549: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1550 to 1559. Only the state argument is touched, and it belongs to
		/// whichever caller passes it. Two callers holding separate state variables do not affect
		/// each other through this method.
		/// </summary>
		private static void  ReduceRules1550To1559(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1550: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1551: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1552: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1553: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1554: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1555: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1556: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1557: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1558: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1559: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1560 to 1569. When yyruleno is 1565 and yysp is 9, yyval becomes yyv[8];
		/// when yyruleno is 1570, control leaves the switch at once and yyval keeps its earlier
		/// content.
		/// </summary>
		private static void  ReduceRules1560To1569(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1560: 
					// The expression is evaluated left to right as (yysp - 0) - 1. For yysp values
					// in the int range above zero, it stays non-negative and one below yysp.
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1561: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1562: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1563: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1564: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1565: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1566: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1567: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1568: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1569: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1570 to 1579. Any work that follows a reduction, such as pushing yyval,
		/// lies outside this method; here yyval is only set, never pushed into yyv.
		/// </summary>
		private static void  ReduceRules1570To1579(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1570: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1571: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1572: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1573: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1574: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1575: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1576: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1577: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1578: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1579: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1580 to 1589. Since every case assigns from the same slot, moving a number
		/// from one case to another inside this block would not change the outcome for that number.
		/// </summary>
		private static void  ReduceRules1580To1589(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1580: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1581: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1582: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1583: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1584: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1585: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1586: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1587: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1588: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1589: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1590 to 1599, the last block below 1600. After it, the next method starts
		/// at 1600 with the same ten-case layout.
		/// </summary>
		private static void  ReduceRules1590To1599(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1590: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1591: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1592: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1593: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1594: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1595: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1596: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1597: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1598: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1599: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1600 to 1609. Traced with yysp 15 and yyruleno 1603: the index computes to
		/// 14, and yyval takes yyv[14].
		/// </summary>
		private static void  ReduceRules1600To1609(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1600: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1601: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1602: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1603: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1604: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1605: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1606: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1607: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1608: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1609: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1610 to 1619. The method neither allocates nor loops, so each call costs a
		/// single switch lookup and at most one indexed read.
		/// </summary>
		private static void  ReduceRules1610To1619(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1610: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1611: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1612: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1613: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1614: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1615: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1616: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1617: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1618: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1619: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1620 to 1629. A yyruleno from a neighbouring block, such as 1619 or 1630,
		/// reaches no case here, so the caller has to route each number to the method whose range
		/// contains it.
		/// </summary>
		private static void  ReduceRules1620To1629(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1620: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1621: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1622: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1623: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1624: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1625: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1626: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1627: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1628: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1629: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1630 to 1639. As in every other block, yyval is the only field assigned, so
		/// yysp and yyv come back to the caller exactly as they went in.
		/// </summary>
		private static void  ReduceRules1630To1639(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1630: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1631: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1632: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1633: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1634: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1635: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1636: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1637: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1638: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1639: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1640 to 1649. For a yysp of 100 and any of these numbers, yyval becomes
		/// yyv[99], and no other slot is read or written.
		/// </summary>
		private static void  ReduceRules1640To1649(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1640: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1641: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1642: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1643: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1644: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1645: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1646: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1647: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1648: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1649: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
		
		/// <summary>
		/// Covers rules 1650 to 1659, the highest numbers in this part of the class. A number of
		/// 1660 or above matches none of these cases and leaves state unchanged.
		/// </summary>
		private static void  ReduceRules1650To1659(ref ea state, int yyruleno)
		{
			switch (yyruleno)
			{
				
				
				case 1650: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1651: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1652: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1653: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1654: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1655: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1656: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1657: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1658: 
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
				
				case 1659: 
					// Rule 1659 follows the same path as every case before it: yyv at yysp - 1
					// goes into yyval, and the break ends the switch.
					state.yyval = state.yyv[state.yysp - 0 - 1];
					break;
				
			}
		}
	}
}
