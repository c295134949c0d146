/*
 * Performs the value step of parser reductions for rules 1316 through 1615, split into thirty
 * static methods that each switch over ten consecutive rule numbers. In all three hundred cases
 * the action is the same: the entry of state.yyv at index yysp - 1 is copied into state.yyval, so
 * the reduced rule takes the value of the topmost stacked entry unchanged. The methods share no
 * fields. Everything they read or write travels in the state passed by reference, and they write
 * only yyval, leaving yyv and yysp as they found them. A rule number outside a method's ten cases
 * matches nothing, so that call changes nothing.
 */
namespace gudusoft.gsqlparser
{
  using System.Runtime.InteropServices;
  
  

	internal partial class TLzParserdb2Sql : TLzCustomParser
	{

		  /// <summary>
		  /// Covers rules 1316 to 1325. Because state is a ref parameter, the value assigned to
		  /// state.yyval is written into the caller's own variable rather than a copy, so the
		  /// caller sees it as soon as this method returns.
		  /// </summary>
		  private static void  ReduceRules1316To1325([In] ref ei state, int yyruleno)
		  {
		    // There is no default branch. A yyruleno below 1316 or above 1325 falls through the
		    // switch untouched, and yyval keeps whatever it held before the call.
		    switch (yyruleno)
		    {
		      
		      case 1316 : 
		        
		        // The index works out as yysp - 0 - 1 = yysp - 1, since the zero term adds
		        // nothing. With yysp = 7, for example, the value read is yyv[6], the highest slot
		        // below yysp.
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1317 : 
		        
		        // Same copy as rule 1316. Each case ends in its own break, so changing the action
		        // of one rule cannot spill into the next label.
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1318 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1319 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1320 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1321 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1322 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1323 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1324 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1325 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1326 to 1335, each reduced by the same single copy from slot yysp - 1 into
		  /// yyval.
		  /// </summary>
		  private static void  ReduceRules1326To1335([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1326 : 
		        
		        // If yysp were 0 the computed index would be -1. This read therefore assumes at
		        // least one entry is on yyv when the rule is reduced.
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1327 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1328 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1329 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1330 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1331 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1332 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1333 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1334 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1335 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1336 to 1345. Nothing here pops yyv or moves yysp: the method reads one slot and
		  /// writes yyval, so it does no stack adjustment of any kind.
		  /// </summary>
		  private static void  ReduceRules1336To1345([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1336 : 
		        
		        // After this assignment yyval and yyv[yysp - 1] hold the same value. The slot
		        // itself is left in place, not cleared.
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1337 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1338 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1339 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1340 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1341 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1342 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1343 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1344 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1345 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1346 to 1355. The method keeps no state of its own and touches no class field,
		  /// so its outcome depends only on yyruleno, state.yysp and state.yyv.
		  /// </summary>
		  private static void  ReduceRules1346To1355([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1346 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1347 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1348 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1349 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1350 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1351 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1352 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1353 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1354 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1355 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1356 to 1365. A rule number from another block, such as 1300 or 1400, matches no
		  /// case here. Each call must therefore reach the method whose case labels contain that
		  /// rule, or the reduction sets nothing.
		  /// </summary>
		  private static void  ReduceRules1356To1365([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1356 : 
		        
		        // For rule 1356 with yysp = 12, yyval becomes yyv[11]. Slots 0 through 10 are not
		        // read.
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1357 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1358 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1359 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1360 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1361 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1362 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1363 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1364 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1365 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1366 to 1375. Worked case: for rule 1370 with yysp = 3 and entries at slots 0, 1
		  /// and 2, yyval becomes the entry at slot 2, and slots 0 and 1 play no part.
		  /// </summary>
		  private static void  ReduceRules1366To1375([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1366 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1367 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1368 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1369 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1370 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1371 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1372 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1373 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1374 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1375 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1376 to 1385. Only the single slot at yysp - 1 is consulted. No other entry of
		  /// yyv, lower or higher, contributes to yyval for these rules.
		  /// </summary>
		  private static void  ReduceRules1376To1385([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1376 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1377 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1378 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1379 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1380 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1381 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1382 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1383 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1384 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1385 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1386 to 1395. To give one of these rules its own action, edit its case body. The
		  /// other nine cases here and every other block are unaffected, because no code is shared
		  /// between labels.
		  /// </summary>
		  private static void  ReduceRules1386To1395([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1386 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1387 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1388 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1389 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1390 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1391 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1392 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1393 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1394 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1395 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1396 to 1405. The range is fixed entirely by the case labels written out below,
		  /// not by any computation on yyruleno, so it crosses the 1399 to 1400 boundary like any
		  /// other block.
		  /// </summary>
		  private static void  ReduceRules1396To1405([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1396 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1397 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1398 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1399 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1400 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1401 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1402 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1403 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1404 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1405 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1406 to 1415. The value stored is the stack entry itself. No conversion,
		  /// wrapping or check happens on the way into yyval.
		  /// </summary>
		  private static void  ReduceRules1406To1415([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1406 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1407 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1408 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1409 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1410 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1411 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1412 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1413 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1414 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1415 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1416 to 1425. A second call with the same rule number and unchanged state gives
		  /// the same yyval, since the method only reads yyv and yysp before writing.
		  /// </summary>
		  private static void  ReduceRules1416To1425([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1416 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1417 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1418 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1419 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1420 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1421 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1422 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1423 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1424 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1425 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1426 to 1435. For every matching rule number, whatever yyval held before is
		  /// overwritten, and the earlier value is never consulted.
		  /// </summary>
		  private static void  ReduceRules1426To1435([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1426 : 
		        
		        // With yysp = 20, yyval takes yyv[19]. The result is identical for rules 1426
		        // through 1435, since all ten cases read the same slot.
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1427 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1428 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1429 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1430 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1431 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1432 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1433 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1434 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1435 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1436 to 1445. In an ordinary managed call, the [In] attribute on the ref
		  /// parameter does not stop the write to yyval from reaching the caller.
		  /// </summary>
		  private static void  ReduceRules1436To1445([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1436 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1437 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1438 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1439 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1440 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1441 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1442 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1443 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1444 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1445 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1446 to 1455. The slot read is fixed by yysp alone, and yyruleno only picks the
		  /// case. Since every case here reads the same slot, all ten rules yield the same yyval
		  /// for a given state.
		  /// </summary>
		  private static void  ReduceRules1446To1455([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1446 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1447 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1448 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1449 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1450 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1451 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1452 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1453 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1454 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1455 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1456 to 1465. With yysp = 1, the smallest value that keeps the index at zero or
		  /// above, the read is yyv[0], the bottom slot.
		  /// </summary>
		  private static void  ReduceRules1456To1465([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1456 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1457 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1458 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1459 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1460 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1461 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1462 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1463 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1464 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1465 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1466 to 1475. The subtraction runs in int arithmetic and only lowers yysp by
		  /// one, so for any non-negative yysp it cannot overflow.
		  /// </summary>
		  private static void  ReduceRules1466To1475([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1466 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1467 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1468 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1469 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1470 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1471 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1472 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1473 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1474 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1475 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1476 to 1485. The method is private and static, so it is reachable only inside
		  /// this class and needs no instance. All of its data comes through its two parameters.
		  /// </summary>
		  private static void  ReduceRules1476To1485([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1476 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1477 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1478 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1479 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1480 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1481 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1482 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1483 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1484 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1485 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1486 to 1495. The index is recomputed in each case from the current yysp, so the
		  /// value copied always reflects the stack as it stands at the moment of the call.
		  /// </summary>
		  private static void  ReduceRules1486To1495([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1486 : 
		        
		        // For rule 1486 with yysp = 5, the read is yyv[4]. If yysp were 6 at that moment,
		        // the same rule would copy yyv[5] instead.
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1487 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1488 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1489 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1490 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1491 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1492 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1493 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1494 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1495 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1496 to 1505, the block that contains rule 1500. It behaves exactly like its
		  /// neighbours: one copy from yyv[yysp - 1] into yyval per matching rule.
		  /// </summary>
		  private static void  ReduceRules1496To1505([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1496 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1497 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1498 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1499 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1500 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1501 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1502 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1503 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1504 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1505 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1506 to 1515. The ordering of the case labels has no effect on which one
		  /// matches, because each label is a distinct constant and the switch selects by equality.
		  /// </summary>
		  private static void  ReduceRules1506To1515([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1506 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1507 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1508 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1509 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1510 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1511 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1512 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1513 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1514 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1515 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1516 to 1525. The method returns nothing. Its whole result is the side effect on
		  /// state.yyval, which the caller must read from the state it passed in.
		  /// </summary>
		  private static void  ReduceRules1516To1525([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1516 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1517 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1518 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1519 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1520 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1521 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1522 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1523 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1524 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1525 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1526 to 1535. A duplicate rule number cannot appear twice in one switch, because
		  /// C# rejects repeated case constants at compile time. Each rule therefore has exactly
		  /// one action inside its block.
		  /// </summary>
		  private static void  ReduceRules1526To1535([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1526 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1527 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1528 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1529 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1530 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1531 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1532 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1533 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1534 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1535 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1536 to 1545. Worked case: for rule 1540 with yysp = 9, yyval is set to yyv[8],
		  /// and yysp is still 9 when the method returns.
		  /// </summary>
		  private static void  ReduceRules1536To1545([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1536 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1537 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1538 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1539 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1540 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1541 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1542 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1543 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1544 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1545 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1546 to 1555. The copy happens before break, and nothing follows in the case. As
		  /// a result, yyval holds yyv[yysp - 1] at return for every label here.
		  /// </summary>
		  private static void  ReduceRules1546To1555([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1546 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1547 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1548 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1549 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1550 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1551 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1552 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1553 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1554 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1555 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1556 to 1565. If yysp exceeded the number of filled slots, the slot read would
		  /// not be one that holds a stacked value. These cases rely on yysp matching the entries
		  /// actually on yyv.
		  /// </summary>
		  private static void  ReduceRules1556To1565([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1556 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1557 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1558 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1559 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1560 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1561 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1562 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1563 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1564 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1565 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1566 to 1575. The reduction reads without removing, so calling two of these
		  /// rules back to back on the same state copies the same top entry twice.
		  /// </summary>
		  private static void  ReduceRules1566To1575([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1566 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1567 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1568 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1569 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1570 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1571 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1572 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1573 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1574 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1575 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1576 to 1585. The behaviour matches every other block in this class: a
		  /// top-of-stack copy, with no effect for rule numbers outside the ten labels.
		  /// </summary>
		  private static void  ReduceRules1576To1585([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1576 : 
		        
		        // Worked case: for yysp = 30, rule 1576 sets yyval to yyv[29], the same slot rule
		        // 1585 would read.
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1577 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1578 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1579 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1580 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1581 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1582 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1583 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1584 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1585 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1586 to 1595. Because the cases are self-contained, a new action for any one of
		  /// them can use further slots of yyv without touching the other nine.
		  /// </summary>
		  private static void  ReduceRules1586To1595([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1586 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1587 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1588 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1589 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1590 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1591 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1592 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1593 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1594 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1595 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1596 to 1605. yyruleno values such as 1595 or 1606 belong to the neighbouring
		  /// blocks and match nothing here.
		  /// </summary>
		  private static void  ReduceRules1596To1605([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1596 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1597 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1598 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1599 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1600 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1601 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1602 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1603 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1604 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1605 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		

		  /// <summary>
		  /// Rules 1606 to 1615, the last block in this class. Rule numbers above 1615 have no case
		  /// in any method shown, so calls with them leave yyval unchanged.
		  /// </summary>
		  private static void  ReduceRules1606To1615([In] ref ei state, int yyruleno)
		  {
		    switch (yyruleno)
		    {
		      
		      case 1606 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1607 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1608 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1609 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1610 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1611 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1612 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1613 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1614 : 
		        
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      

		      case 1615 : 
		        
		        // For rule 1615 with yysp = 4, yyval becomes yyv[3]. As in every case above, yyv
		        // and yysp keep their values.
		        state.yyval = state.yyv[state.yysp - 0 - 1];
		        break;
		      
		    }
		  }
		}
}
