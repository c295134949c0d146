/*
 * Carries out the reduce actions for grammar rules 836 through 1117 (hex 0x344 to 0x45d) of
 * TLzParserOraclePlsql. Each action reads entries of state's value stack yyv, counted down from
 * yysp, and writes the value of the reduced symbol to yyval. The rule numbers are split across
 * static methods, each with a switch over one block of consecutive numbers; a number that matches
 * no label leaves state as it was. Only eyn and eyo call helpers on Self: eyn builds and extends
 * TLz_Attr nodes from source tokens, and eyo builds token lists. Every later case passes a stack
 * entry through unchanged, and no case changes yysp.
 */
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.SysUtils;
namespace gudusoft.gsqlparser{
	internal partial class TLzParserOraclePlsql : TLzCustomParser
	{
		/// <summary>
		/// Handles rules 836–839 (0x344–0x347), the only rules here that create or grow a TLz_Attr.
		/// Offsets are written as yyv[yysp - k - 1]: k = 0 is the topmost entry and k = 2 the third
		/// from the top, so with yysp = 10 they read yyv[9] and yyv[7].
		/// </summary>
		private static void eyn([System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			// Rule 0x344 passes the top entry through as the result and builds no node.
			case 0x344: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x345: 
				// Rule 0x345 starts a TLz_Attr from a single token. The node comes from
				// yaccmakenode and is cast with as, and every following line in this case writes
				// through that result.
				state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
				// The single token on top of the stack becomes relname.
				state.yyval.yyTLz_Attr.relname = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
				state.yyval.yyTLz_Attr._tokensep = null;
				state.yyval.yyTLz_Attr.paramNo = null;
				// Leaving attrs null matters because rules 0x346 and 0x347 test attrs for null to
				// tell the first extension from later ones, and only on the first one do they
				// record a separator in _tokensep.
				state.yyval.yyTLz_Attr.attrs = null;
				state.yyval.yyTLz_Attr.indirection = null;
				break;
			case 0x346: 
				// Rule 0x346 extends an existing TLz_Attr. The node is third from the top, the
				// separator is second and the new token is on top. The node is reused rather than
				// rebuilt, so yyval refers to the same object an earlier reduction created.
				state.yyval.yyTLz_Attr = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
				// Pointing the new token's TokenBefore at the separator keeps the separator
				// reachable from that token, because only the token goes into attrs.
				state.yyv[state.yysp - 0 - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
				// Trace for tokens t1 s1 t2 s2 t3. Rule 0x345 makes the node with relname t1 and
				// null attrs. The first extension takes the else branch, setting _tokensep to s1
				// and attrs to [t2]. The second finds attrs set and appends t3, and _tokensep
				// stays s1.
				if (state.yyval.yyTLz_Attr.attrs != null)
				{
					// The list returned by yacclappend is stored back into attrs, so the node
					// holds whatever that call returns.
					state.yyval.yyTLz_Attr.attrs = Self.yacclappend(state.yyval.yyTLz_Attr.attrs, state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
				}
				else
				{
					// Only the first separator is stored on the node; each later separator is kept
					// only through the TokenBefore of the token that follows it.
					state.yyval.yyTLz_Attr._tokensep = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_Attr.attrs = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
				}
				break;
			case 0x347: 
				// Rule 0x347 repeats every step of rule 0x346 over the same three stack slots, so
				// a change to how an attribute chain grows has to be made in both cases to keep
				// them in step.
				state.yyval.yyTLz_Attr = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
				state.yyv[state.yysp - 0 - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
				if (state.yyval.yyTLz_Attr.attrs != null)
				{
					state.yyval.yyTLz_Attr.attrs = Self.yacclappend(state.yyval.yyTLz_Attr.attrs, state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
				}
				else
				{
					state.yyval.yyTLz_Attr._tokensep = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_Attr.attrs = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
				}
				break;
			}
		}
		/// <summary>
		/// Handles rules 840–847 (0x348–0x34f). The first three build a plain token list and the
		/// other five pass the top entry through. Unlike eyn, the list is returned in yyTLz_list
		/// with no owning node.
		/// </summary>
		private static void eyo([System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x348: 
				// Rule 0x348 starts a one-element list from the top token.
				state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
				break;
			case 0x349: 
				// Rule 0x349 appends the top token to the list three slots down, after pointing
				// the token's TokenBefore at the separator between them. The separator is not
				// added to the list itself. Example with yysp = 6: the list is at yyv[3], the
				// separator at yyv[4] and the token at yyv[5].
				state.yyv[state.yysp - 0 - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
				state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
				break;
			case 0x34a: 
				// Rule 0x34a starts a one-token list in the same way as rule 0x348.
				state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
				break;
			case 0x34b: 
				// Rules 0x34b through 0x34f copy the whole top entry to yyval, so whichever member
				// an earlier reduction filled stays set in the result.
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x34c: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x34d: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x34e: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x34f: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 848–857 (0x350–0x359). This method takes no Self parameter, since its cases use
		/// only state. Every case passes yyv[yysp - 1], the topmost entry, through as yyval.
		/// </summary>
		private static void eyp([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			// A rule number outside 0x350–0x359 matches no label, so the switch exits and yyval
			// keeps its previous value.
			switch (yyruleno) {
			case 0x350: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x351: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x352: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x353: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x354: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x355: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x356: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x357: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x358: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x359: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 858–867 (0x35a–0x363). Each case is a single pass-through of the top value-stack
		/// entry; yysp is read but never changed.
		/// </summary>
		private static void eyq([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x35a: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x35b: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x35c: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x35d: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x35e: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x35f: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x360: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x361: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x362: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x363: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 868–877 (0x364–0x36d). The result is the entry at index yysp - 1, for example
		/// yyv[4] when yysp is 5, assigned whole to yyval.
		/// </summary>
		private static void eyr([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x364: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x365: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x366: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x367: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x368: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x369: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x36a: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x36b: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x36c: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x36d: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 878–887 (0x36e–0x377). The top entry becomes the result unchanged and no node or
		/// list is created, so the reduced symbol carries the same value as the entry it is taken
		/// from.
		/// </summary>
		private static void eys([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x36e: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x36f: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x370: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x371: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x372: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x373: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x374: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x375: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x376: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x377: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 888–897 (0x378–0x381). Because state is passed by ref, the caller sees the
		/// assignment to yyval after the method returns.
		/// </summary>
		private static void eyt([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x378: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x379: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x37a: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x37b: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x37c: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x37d: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x37e: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x37f: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x380: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x381: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 898–907 (0x382–0x38b). Each label is matched exactly, so the order of cases has no
		/// effect, and all ten perform the same copy.
		/// </summary>
		private static void eyu([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x382: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x383: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x384: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x385: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x386: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x387: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x388: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x389: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x38a: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x38b: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 908–917 (0x38c–0x395), each a pass-through of the top entry. These cases depend on
		/// at least one entry being on the stack: with yysp at 0 the index yysp - 1 would be -1.
		/// </summary>
		private static void eyv([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x38c: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x38d: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x38e: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x38f: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x390: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x391: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x392: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x393: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x394: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x395: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 918–927 (0x396–0x39f), all ten copying yyv[yysp - 1] into yyval. Nothing in the
		/// entry is inspected, so empty or null members are carried over as they are.
		/// </summary>
		private static void eyw([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x396: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x397: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x398: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x399: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x39a: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x39b: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x39c: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x39d: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x39e: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x39f: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 928–937 (0x3a0–0x3a9). The form yysp - 0 - 1 spells out offset 0 from the top and
		/// evaluates to yysp - 1, the same slot rule 0x344 reads in eyn.
		/// </summary>
		private static void eyx([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x3a0: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3a1: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3a2: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3a3: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3a4: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3a5: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3a6: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3a7: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3a8: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3a9: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 938–947 (0x3aa–0x3b3), each a pass-through of the topmost entry with no effect on
		/// tokens, nodes or yysp.
		/// </summary>
		private static void eyy([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x3aa: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ab: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ac: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ad: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ae: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3af: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3b0: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3b1: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3b2: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3b3: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 948–957 (0x3b4–0x3bd). All ten cases perform the same copy, so the rule number
		/// only decides which label matches.
		/// </summary>
		private static void eyz([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x3b4: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3b5: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3b6: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3b7: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3b8: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3b9: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ba: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3bb: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3bc: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3bd: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 958–967 (0x3be–0x3c7). Example: rule 0x3c0, which is 960, copies yyv[7] into yyval
		/// when yysp is 8.
		/// </summary>
		private static void eza([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x3be: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3bf: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3c0: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3c1: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3c2: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3c3: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3c4: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3c5: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3c6: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3c7: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 968–977 (0x3c8–0x3d1), each passing the top entry through. Like most methods here
		/// this one covers exactly ten consecutive rule numbers; eyn covers four and eyo eight.
		/// </summary>
		private static void ezb([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x3c8: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3c9: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ca: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3cb: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3cc: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3cd: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ce: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3cf: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3d0: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3d1: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 978–987 (0x3d2–0x3db). Each case assigns the top value-stack entry to yyval;
		/// entries below the top are not read and are left as they were.
		/// </summary>
		private static void ezc([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x3d2: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3d3: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3d4: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3d5: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3d6: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3d7: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3d8: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3d9: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3da: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3db: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 988–997 (0x3dc–0x3e5), ten pass-through cases. Converting a label: 0x3dc = 3×256 +
		/// 13×16 + 12 = 988.
		/// </summary>
		private static void ezd([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x3dc: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3dd: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3de: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3df: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3e0: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3e1: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3e2: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3e3: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3e4: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3e5: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 998–1007 (0x3e6–0x3ef); label 0x3e8 is rule 1000. Every case copies the top entry
		/// unchanged.
		/// </summary>
		private static void eze([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x3e6: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3e7: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3e8: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3e9: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ea: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3eb: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ec: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ed: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ee: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ef: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 1008–1017 (0x3f0–0x3f9). Nine cases copy the top entry; rule 0x3f1 reads a
		/// different slot.
		/// </summary>
		private static void ezf([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x3f0: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3f1: 
				// Rule 0x3f1 (1009) takes the entry one below the top, yyv[yysp - 2]. With yysp =
				// 7 it copies yyv[5], not yyv[6], so the value of the topmost symbol does not
				// reach yyval. This case needs at least two entries on the stack.
				state.yyval = state.yyv[state.yysp - 1 - 1];
				break;
			case 0x3f2: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3f3: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3f4: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3f5: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3f6: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3f7: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3f8: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3f9: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 1018–1027 (0x3fa–0x403), each passing the top entry through unchanged.
		/// </summary>
		private static void ezg([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x3fa: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3fb: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3fc: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3fd: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3fe: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x3ff: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x400: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x401: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x402: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x403: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 1028–1037 (0x404–0x40d). Each case is the same one-line copy and makes no call
		/// into the parser.
		/// </summary>
		private static void ezh([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x404: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x405: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x406: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x407: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x408: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x409: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x40a: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x40b: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x40c: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x40d: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 1038–1047 (0x40e–0x417). Nine cases copy the top entry; rule 0x415 reaches one
		/// slot deeper.
		/// </summary>
		private static void ezi([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x40e: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x40f: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x410: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x411: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x412: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x413: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x414: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x415: 
				// Rule 0x415 (1045) copies yyv[yysp - 2], the second entry from the top, the same
				// offset as rule 0x3f1 in ezf, so the topmost entry is left out of the result.
				state.yyval = state.yyv[state.yysp - 1 - 1];
				break;
			case 0x416: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x417: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 1048–1057 (0x418–0x421), all passing yyv[yysp - 1] through as yyval.
		/// </summary>
		private static void ezj([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x418: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x419: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x41a: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x41b: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x41c: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x41d: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x41e: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x41f: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x420: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x421: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 1058–1067 (0x422–0x42b). Each of the ten cases copies the top entry into yyval and
		/// leaves yyv itself untouched.
		/// </summary>
		private static void ezk([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x422: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x423: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x424: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x425: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x426: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x427: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x428: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x429: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x42a: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x42b: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 1068–1077 (0x42c–0x435), each passing the top value-stack entry through.
		/// </summary>
		private static void ezl([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x42c: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x42d: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x42e: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x42f: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x430: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x431: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x432: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x433: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x434: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x435: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 1078–1087 (0x436–0x43f). Each result is the topmost entry, so whatever it holds,
		/// whether a source token, a TLz_Attr or a list, becomes the value of the reduced symbol.
		/// </summary>
		private static void ezm([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x436: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x437: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x438: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x439: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x43a: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x43b: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x43c: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x43d: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x43e: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x43f: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 1088–1097 (0x440–0x449): ten pass-through cases of the same form.
		/// </summary>
		private static void ezn([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x440: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x441: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x442: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x443: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x444: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x445: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x446: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x447: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x448: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x449: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 1098–1107 (0x44a–0x453). Every case copies the top entry; a number outside this
		/// range leaves yyval as it was.
		/// </summary>
		private static void ezo([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x44a: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x44b: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x44c: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x44d: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x44e: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x44f: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x450: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x451: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x452: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x453: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
		/// <summary>
		/// Rules 1108–1117 (0x454–0x45d), the last block here. 0x45d is 1117, the upper end of the
		/// range that begins at 0x344 in eyn, and each case passes the top entry through.
		/// </summary>
		private static void ezp([System.Runtime.InteropServices.InAttribute()] ref el state, int yyruleno)
		{
			switch (yyruleno) {
			case 0x454: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x455: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x456: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x457: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x458: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x459: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x45a: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x45b: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x45c: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			case 0x45d: 
				state.yyval = state.yyv[state.yysp - 0 - 1];
				break;
			}
		}
	}
}
