/*
 * Runs the action for a grammar rule when the parser reduces it, working on the value stack in the
 * state passed by reference. czr maps a rule number to one of many helper methods, each owning a
 * contiguous slice of rule numbers. The three helpers written here handle rules 1 through 19. Each
 * action reads its right-hand-side symbols from state.yyv, counted back from state.yysp, and
 * leaves the rule's result in state.yyval. Rule 2 is the exception: it stores its node on the
 * parser as Root. Self supplies node and list construction for the actions that build tree nodes.
 */
namespace gudusoft.gsqlparser
{
	using System.Runtime.InteropServices;

	internal partial class TLzParserMsaccessSql : TLzCustomParser
	{
		#pragma warning disable 162


		/// <summary>
		/// Picks the action helper by testing the rule number against ascending, non-overlapping
		/// ranges from 1 to 850. A number outside that span matches no branch, and the call returns
		/// without touching state. Some helpers take only the state because their actions never use
		/// the parser, and a few take state before Self, so argument order differs between
		/// branches. For example, rule 17 fails the first two tests and lands in ReduceRules15To19.
		/// </summary>
		private static void czr([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
		{
			// The tests run in order, and each range starts right after the previous one ends. A
			// new range must keep the bounds contiguous, or rule numbers falling in a gap will
			// reach no action and produce no value.
			if(yyruleno >= 1 && yyruleno <= 7) ReduceRules1To7(Self, ref state, yyruleno);
			else if(yyruleno >= 8 && yyruleno <= 14) ReduceRules8To14(Self, ref state, yyruleno);
			else if(yyruleno >= 15 && yyruleno <= 19) ReduceRules15To19(Self, ref state, yyruleno);
			else if(yyruleno >= 20 && yyruleno <= 24) czv(ref state, yyruleno);
			else if(yyruleno >= 25 && yyruleno <= 28) czw(Self, ref state, yyruleno);
			else if(yyruleno >= 29 && yyruleno <= 33) czx(Self, ref state, yyruleno);
			else if(yyruleno >= 34 && yyruleno <= 38) czy(Self, ref state, yyruleno);
			else if(yyruleno >= 39 && yyruleno <= 42) czz(Self, ref state, yyruleno);
			else if(yyruleno >= 43 && yyruleno <= 46) daa(Self, ref state, yyruleno);
			else if(yyruleno >= 47 && yyruleno <= 52) dab(Self, ref state, yyruleno);
			else if(yyruleno >= 53 && yyruleno <= 55) dac(Self, ref state, yyruleno);
			else if(yyruleno >= 56 && yyruleno <= 58) dad(ref state, Self, yyruleno);
			else if(yyruleno >= 59 && yyruleno <= 63) dae(Self, ref state, yyruleno);
			else if(yyruleno >= 64 && yyruleno <= 68) daf(Self, ref state, yyruleno);
			else if(yyruleno >= 69 && yyruleno <= 72) dag(Self, ref state, yyruleno);
			else if(yyruleno >= 73 && yyruleno <= 77) Reduce73To77(Self, ref state, yyruleno);
			else if(yyruleno >= 78 && yyruleno <= 81) Reduce78To81(Self, ref state, yyruleno);
			else if(yyruleno >= 82 && yyruleno <= 86) Reduce82To86(Self, ref state, yyruleno);
			else if(yyruleno >= 87 && yyruleno <= 91) Reduce87To91(Self, ref state, yyruleno);
			else if(yyruleno >= 92 && yyruleno <= 94) Reduce92To94(Self, ref state, yyruleno);
			else if(yyruleno >= 95 && yyruleno <= 98) Reduce95To98(Self, ref state, yyruleno);
			else if(yyruleno >= 99 && yyruleno <= 102) Reduce99To102(Self, ref state, yyruleno);
			else if(yyruleno >= 103 && yyruleno <= 105) Reduce103To105(Self, ref state, yyruleno);
			else if(yyruleno >= 106 && yyruleno <= 109) Reduce106To109(Self, ref state, yyruleno);
			else if(yyruleno >= 110 && yyruleno <= 113) Reduce110To113(Self, ref state, yyruleno);
			else if(yyruleno >= 114 && yyruleno <= 116) Reduce114To116(Self, ref state, yyruleno);
			else if(yyruleno >= 117 && yyruleno <= 119) Reduce117To119(Self, ref state, yyruleno);
			else if(yyruleno >= 120 && yyruleno <= 122) dat(Self, ref state, yyruleno);
			else if(yyruleno >= 123 && yyruleno <= 125) dau(Self, ref state, yyruleno);
			else if(yyruleno >= 126 && yyruleno <= 130) dav(Self, ref state, yyruleno);
			else if(yyruleno >= 131 && yyruleno <= 135) daw(Self, ref state, yyruleno);
			else if(yyruleno >= 136 && yyruleno <= 138) dax(ref state, Self, yyruleno);
			else if(yyruleno >= 139 && yyruleno <= 141) daz(Self, ref state, yyruleno);
			else if(yyruleno >= 142 && yyruleno <= 144) dba(Self, ref state, yyruleno);
			else if(yyruleno >= 145 && yyruleno <= 150) dbb(Self, ref state, yyruleno);
			else if(yyruleno >= 151 && yyruleno <= 157) dbc(Self, ref state, yyruleno);
			else if(yyruleno >= 158 && yyruleno <= 165) dbd(ref state, yyruleno);
			else if(yyruleno >= 166 && yyruleno <= 170) dbe(Self, ref state, yyruleno);
			else if(yyruleno >= 171 && yyruleno <= 175) dbf(Self, ref state, yyruleno);
			else if(yyruleno >= 176 && yyruleno <= 179) dbg(Self, ref state, yyruleno);
			else if(yyruleno >= 180 && yyruleno <= 182) dbh(Self, ref state, yyruleno);
			else if(yyruleno >= 183 && yyruleno <= 185) dbi(Self, ref state, yyruleno);
			else if(yyruleno >= 186 && yyruleno <= 187) dbj(Self, ref state, yyruleno);
			else if(yyruleno >= 188 && yyruleno <= 191) dbk(Self, ref state, yyruleno);
			else if(yyruleno >= 192 && yyruleno <= 194) dbl(Self, ref state, yyruleno);
			else if(yyruleno >= 195 && yyruleno <= 199) dbm(Self, ref state, yyruleno);
			else if(yyruleno >= 200 && yyruleno <= 204) dbn(Self, ref state, yyruleno);
			else if(yyruleno >= 205 && yyruleno <= 214) dbo(Self, ref state, yyruleno);
			else if(yyruleno >= 215 && yyruleno <= 217) dbp(Self, ref state, yyruleno);
			else if(yyruleno >= 218 && yyruleno <= 219) dbq(Self, ref state, yyruleno);
			else if(yyruleno >= 220 && yyruleno <= 224) dbr(Self, ref state, yyruleno);
			else if(yyruleno >= 225 && yyruleno <= 229) dbs(Self, ref state, yyruleno);
			else if(yyruleno >= 230 && yyruleno <= 234) dbt(Self, ref state, yyruleno);
			else if(yyruleno >= 235 && yyruleno <= 239) dbu(Self, ref state, yyruleno);
			else if(yyruleno >= 240 && yyruleno <= 243) dbv(Self, ref state, yyruleno);
			else if(yyruleno >= 244 && yyruleno <= 248) dbw(Self, ref state, yyruleno);
			else if(yyruleno >= 249 && yyruleno <= 252) dbx(Self, ref state, yyruleno);
			else if(yyruleno >= 253 && yyruleno <= 255) dby(Self, ref state, yyruleno);
			else if(yyruleno >= 256 && yyruleno <= 260) dbz(Self, ref state, yyruleno);
			else if(yyruleno >= 261 && yyruleno <= 265) dca(Self, ref state, yyruleno);
			else if(yyruleno >= 266 && yyruleno <= 269) dcc(ref state, Self, yyruleno);
			else if(yyruleno >= 270 && yyruleno <= 272) dcd(ref state, Self, yyruleno);
			else if(yyruleno >= 273 && yyruleno <= 277) dce(Self, ref state, yyruleno);
			else if(yyruleno >= 278 && yyruleno <= 287) dcf(ref state, yyruleno);
			else if(yyruleno >= 288 && yyruleno <= 294) dcg(Self, ref state, yyruleno);
			else if(yyruleno >= 295 && yyruleno <= 300) dch(Self, ref state, yyruleno);
			else if(yyruleno >= 301 && yyruleno <= 306) dci(Self, ref state, yyruleno);
			else if(yyruleno >= 307 && yyruleno <= 312) dcj(Self, ref state, yyruleno);
			else if(yyruleno >= 313 && yyruleno <= 317) dck(Self, ref state, yyruleno);
			else if(yyruleno >= 318 && yyruleno <= 322) dcl(Self, ref state, yyruleno);
			else if(yyruleno >= 323 && yyruleno <= 328) dcm(ref state, Self, yyruleno);
			else if(yyruleno >= 329 && yyruleno <= 334) dcn(Self, ref state, yyruleno);
			else if(yyruleno >= 335 && yyruleno <= 340) dco(Self, ref state, yyruleno);
			else if(yyruleno >= 341 && yyruleno <= 346) dcp(Self, ref state, yyruleno);
			else if(yyruleno >= 347 && yyruleno <= 352) dcq(Self, ref state, yyruleno);
			else if(yyruleno >= 353 && yyruleno <= 357) dcr(Self, ref state, yyruleno);
			else if(yyruleno >= 358 && yyruleno <= 366) dcs(Self, ref state, yyruleno);
			else if(yyruleno >= 367 && yyruleno <= 373) dct(Self, ref state, yyruleno);
			else if(yyruleno >= 374 && yyruleno <= 377) dcu(Self, ref state, yyruleno);
			else if(yyruleno >= 378 && yyruleno <= 383) dcv(Self, ref state, yyruleno);
			else if(yyruleno >= 384 && yyruleno <= 386) dcw(Self, ref state, yyruleno);
			else if(yyruleno >= 387 && yyruleno <= 390) dcx(Self, ref state, yyruleno);
			else if(yyruleno >= 391 && yyruleno <= 396) dcy(Self, ref state, yyruleno);
			else if(yyruleno >= 397 && yyruleno <= 400) dcz(Self, ref state, yyruleno);
			else if(yyruleno >= 401 && yyruleno <= 403) dda(Self, ref state, yyruleno);
			else if(yyruleno >= 404 && yyruleno <= 408) ddb(Self, ref state, yyruleno);
			else if(yyruleno >= 409 && yyruleno <= 414) ddc(Self, ref state, yyruleno);
			else if(yyruleno >= 415 && yyruleno <= 420) ddd(Self, ref state, yyruleno);
			else if(yyruleno >= 421 && yyruleno <= 425) dde(Self, ref state, yyruleno);
			else if(yyruleno >= 426 && yyruleno <= 435) ddf(ref state, yyruleno);
			else if(yyruleno >= 436 && yyruleno <= 444) ddg(Self, ref state, yyruleno);
			else if(yyruleno >= 445 && yyruleno <= 454) ddh(ref state, yyruleno);
			else if(yyruleno >= 455 && yyruleno <= 464) ddi(ref state, yyruleno);
			else if(yyruleno >= 465 && yyruleno <= 474) ddj(ref state, yyruleno);
			else if(yyruleno >= 475 && yyruleno <= 484) ddk(ref state, yyruleno);
			else if(yyruleno >= 485 && yyruleno <= 494) ddl(ref state, yyruleno);
			else if(yyruleno >= 495 && yyruleno <= 504) ddm(ref state, yyruleno);
			else if(yyruleno >= 505 && yyruleno <= 514) ddn(ref state, yyruleno);
			else if(yyruleno >= 515 && yyruleno <= 524) ddo(ref state, yyruleno);
			else if(yyruleno >= 525 && yyruleno <= 534) ddp(ref state, yyruleno);
			else if(yyruleno >= 535 && yyruleno <= 544) ddq(ref state, yyruleno);
			else if(yyruleno >= 545 && yyruleno <= 554) ddr(ref state, yyruleno);
			else if(yyruleno >= 555 && yyruleno <= 564) dds(ref state, yyruleno);
			else if(yyruleno >= 565 && yyruleno <= 574) ddt(ref state, yyruleno);
			else if(yyruleno >= 575 && yyruleno <= 584) ddu(ref state, yyruleno);
			else if(yyruleno >= 585 && yyruleno <= 594) ddv(ref state, yyruleno);
			else if(yyruleno >= 595 && yyruleno <= 604) ddw(ref state, yyruleno);
			else if(yyruleno >= 605 && yyruleno <= 614) ddx(ref state, yyruleno);
			else if(yyruleno >= 615 && yyruleno <= 624) ddy(ref state, yyruleno);
			else if(yyruleno >= 625 && yyruleno <= 634) ddz(ref state, yyruleno);
			else if(yyruleno >= 635 && yyruleno <= 644) dea(ref state, yyruleno);
			else if(yyruleno >= 645 && yyruleno <= 654) deb(ref state, yyruleno);
			else if(yyruleno >= 655 && yyruleno <= 664) dec(ref state, yyruleno);
			else if(yyruleno >= 665 && yyruleno <= 674) ded(ref state, yyruleno);
			else if(yyruleno >= 675 && yyruleno <= 684) dee(ref state, yyruleno);
			else if(yyruleno >= 685 && yyruleno <= 694) def(ref state, yyruleno);
			else if(yyruleno >= 695 && yyruleno <= 704) deg(ref state, yyruleno);
			else if(yyruleno >= 705 && yyruleno <= 714) deh(ref state, yyruleno);
			else if(yyruleno >= 715 && yyruleno <= 724) dei(ref state, yyruleno);
			else if(yyruleno >= 725 && yyruleno <= 734) dej(ref state, yyruleno);
			else if(yyruleno >= 735 && yyruleno <= 744) dek(ref state, yyruleno);
			else if(yyruleno >= 745 && yyruleno <= 754) del(ref state, yyruleno);
			else if(yyruleno >= 755 && yyruleno <= 764) dem(ref state, yyruleno);
			else if(yyruleno >= 765 && yyruleno <= 774) den(ref state, yyruleno);
			else if(yyruleno >= 775 && yyruleno <= 784) deo(ref state, yyruleno);
			else if(yyruleno >= 785 && yyruleno <= 794) dep(ref state, yyruleno);
			else if(yyruleno >= 795 && yyruleno <= 804) deq(ref state, yyruleno);
			else if(yyruleno >= 805 && yyruleno <= 814) der(ref state, yyruleno);
			else if(yyruleno >= 815 && yyruleno <= 824) des(ref state, yyruleno);
			else if(yyruleno >= 825 && yyruleno <= 834) det(ref state, yyruleno);
			else if(yyruleno >= 835 && yyruleno <= 844) deu(ref state, yyruleno);
			else if(yyruleno >= 845 && yyruleno <= 850) dev(ref state, yyruleno);
		}


		/// <summary>
		/// Handles rules 1 to 7. One rule passes a whole stack slot up, one publishes the finished
		/// tree as the parse root, and the rest forward a single child node unchanged.
		/// </summary>
		private static void ReduceRules1To7([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
		{
			switch(yyruleno)
			{
				// The offset yysp-1-2 reaches three slots below yysp, so this rule has at least
				// three symbols, and its value is the one two places left of the last. The whole
				// slot is assigned, not just the node field. With yysp at 10, index 7 is read.
				case 1:
					{ state.yyval = state.yyv[state.yysp-1-2]; }
					break;

				// Stores the top symbol's node on the parser itself instead of in yyval, which is
				// how the finished tree is reachable once parsing ends. This action writes nothing
				// to yyval.
				case 2:
					{ Self.Root = state.yyv[state.yysp-1-0].yyTLz_Node; }
					break;

				// Index yysp-1-0 is the topmost slot, the rule's last symbol. Only the node field
				// of yyval is written by this action; the slot's other fields are not assigned
				// here.
				case 3:
					{ state.yyval.yyTLz_Node = state.yyv[state.yysp-1-0].yyTLz_Node; }
					break;

				// Rules 4 through 7 repeat the same single-child pass-through, so each of these
				// alternatives yields exactly the node its child built.
				case 4:
					{ state.yyval.yyTLz_Node = state.yyv[state.yysp-1-0].yyTLz_Node; }
					break;

				case 5:
					{ state.yyval.yyTLz_Node = state.yyv[state.yysp-1-0].yyTLz_Node; }
					break;

				case 6:
					{ state.yyval.yyTLz_Node = state.yyv[state.yysp-1-0].yyTLz_Node; }
					break;

				case 7:
					{ state.yyval.yyTLz_Node = state.yyv[state.yysp-1-0].yyTLz_Node; }
					break;

			}
		}

		/// <summary>
		/// Handles rules 8 to 14: whole-slot pass-through, node pass-through, an empty alternative
		/// yielding null, and a five-symbol rule that builds a _TAccessTransform node.
		/// </summary>
		private static void ReduceRules8To14([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
		{
			switch(yyruleno)
			{
				// Rules 8 to 10 assign the entire top slot, so any token, list or type-name field
				// the child carried moves up along with its node.
				case 8:
					{ state.yyval = state.yyv[state.yysp-1-0]; }
					break;

				case 9:
					{ state.yyval = state.yyv[state.yysp-1-0]; }
					break;

				case 10:
					{ state.yyval = state.yyv[state.yysp-1-0]; }
					break;

				// Rules 11 and 12 copy only the node field, unlike rules 8 to 10 just above.
				case 11:
					{ state.yyval.yyTLz_Node = state.yyv[state.yysp-1-0].yyTLz_Node; }
					break;

				case 12:
					{ state.yyval.yyTLz_Node = state.yyv[state.yysp-1-0].yyTLz_Node; }
					break;

				// A null node is the value of an alternative that consumed no symbols, so any rule
				// that uses this value must accept null.
				case 13:
					{ state.yyval.yyTLz_Node = null; }
					break;

				// The five symbols are read left to right with offsets yysp-4-1 down to yysp-0-1.
				// With yysp at 20, the token stored as _stTransform is at 15, _ndAggfunction at
				// 16, _ndSelectstatement at 17, the token stored as _stPivot at 18, and
				// _ndPivotfield at 19.
				case 14:
					{
                           // The node is created first and then filled through casts of yyval's
                           // node field. Each cast depends on yaccmakenode returning a
                           // _TAccessTransform when given _TAccessTransform.acv.idx.
                           state.yyval.yyTLz_Node = Self.yaccmakenode(_TAccessTransform.acv.idx,true);
					       ((_TAccessTransform)state.yyval.yyTLz_Node)._stTransform=state.yyv[state.yysp-4-1].yyTSourceToken;
					       ((_TAccessTransform)state.yyval.yyTLz_Node)._ndAggfunction=state.yyv[state.yysp-3-1].yyTLz_Node;
					       ((_TAccessTransform)state.yyval.yyTLz_Node)._ndSelectstatement=state.yyv[state.yysp-2-1].yyTLz_Node;
					       ((_TAccessTransform)state.yyval.yyTLz_Node)._stPivot=state.yyv[state.yysp-1-1].yyTSourceToken;
					       ((_TAccessTransform)state.yyval.yyTLz_Node)._ndPivotfield=state.yyv[state.yysp-0-1].yyTLz_Node;
					 }
					break;

			}
		}

		/// <summary>
		/// Handles rules 15 to 19: a parameters node, two rules that start and extend a list, a
		/// declared-variable node, and a final node pass-through.
		/// </summary>
		private static void ReduceRules15To19([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref ds state, int yyruleno)
		{
			switch(yyruleno)
			{
				case 15:
					{
                           // There are two symbols. The token at yysp-2 becomes _stParameters, and
                           // the list on top of the stack becomes _lstVars, so the top slot must
                           // carry its value in the list field, not the node field.
                           state.yyval.yyTLz_Node = Self.yaccmakenode(_TAccessParameters.acw.idy,true);
					       ((_TAccessParameters)state.yyval.yyTLz_Node)._stParameters=state.yyv[state.yysp-1-1].yyTSourceToken;
					       ((_TAccessParameters)state.yyval.yyTLz_Node)._lstVars=state.yyv[state.yysp-0-1].yyTLz_list;
					 }
					break;

				// Starts a list holding one element, the top node. Rule 17 can then grow that list
				// one element at a time.
				case 16:
					{ state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-0-1].yyTLz_Node,true); }
					break;

				case 17:
					{
                      // Reads three symbols: the list built so far at yysp-3, a separator token at
                      // yysp-2 and the new element at yysp-1. With yysp at 12 these are slots 9,
                      // 10 and 11. The list returned by yacclappend becomes the rule's value, so
                      // later appends see the extended list.
                      state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-2-1].yyTLz_list,state.yyv[state.yysp-0-1].yyTLz_Node,true);
                      // The separator token is attached to the appended element as TokenBefore, so
                      // the element keeps the token that came before it. This needs the element
                      // slot to hold a non-null node.
                      state.yyv[state.yysp-0-1].yyTLz_Node.TokenBefore = state.yyv[state.yysp-1-1].yyTSourceToken;
				    }
					break;

				case 18:
					{
                        // There are two symbols: the token at yysp-2 becomes _var_name, and the
                        // type name on top becomes _datatype. _withas is always set to null and
                        // _vartype to dvtGeneric, so this rule fixes those two fields instead of
                        // reading them from the input.
                        state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_declare_var.MetaClass.Instance,true);
                        ((_TMssql_declare_var)state.yyval.yyTLz_Node)._var_name=state.yyv[state.yysp-1-1].yyTSourceToken;
                        ((_TMssql_declare_var)state.yyval.yyTLz_Node)._withas=null;
                        ((_TMssql_declare_var)state.yyval.yyTLz_Node)._datatype=state.yyv[state.yysp-0-1].yyTLz_TypeName;
                        ((_TMssql_declare_var)state.yyval.yyTLz_Node)._vartype=TLzDeclareVarType.dvtGeneric;
                    }
					break;

				// Forwards the top node. It reads the same slot with the offset yysp-0-1 that
				// other rules write as yysp-1-0; both equal yysp-1.
				case 19:
					{ state.yyval.yyTLz_Node = state.yyv[state.yysp-0-1].yyTLz_Node; }
					break;

			}
		}


		#pragma warning restore 162
	}
}
