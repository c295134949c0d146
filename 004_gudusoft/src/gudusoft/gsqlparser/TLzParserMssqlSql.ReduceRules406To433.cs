/*
 * Semantic actions for grammar rules 406 through 433 of the MSSQL parser. Each static method takes
 * the parser, the parse state a and a rule number, and switches on that number to set the result
 * slot a.yyval from the symbols just reduced on the value stack a.yyv. Most cases create a node
 * with Self.yaccmakenode and store source tokens or child nodes, read at fixed offsets below
 * a.yysp, into that node's fields. The remaining cases pass the single reduced symbol's value up
 * unchanged. The methods only read the stack and write a.yyval; none of them moves a.yysp.
 */
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.System;

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMssqlSql
		: TLzCustomParser
	{

		/// <summary>
		/// Handles rules 406–408, which each build a _TMssqlBeginDialogWithOption node. Rules 406
		/// and 407 read eight symbols, and rule 408 reads twelve.
		/// </summary>
		private static void dil( [System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno )
		{
			// A rule number outside 406–408 matches no case, so a.yyval is left untouched.
			switch ( yyruleno )
			{
				case 406 :
				{
					// The top stack entry is the rule's last symbol, at a.yyv[a.yysp - 1], and a
					// symbol k places earlier is at a.yysp - k - 1. With eight symbols and yysp =
					// 30, _stWith comes from index 22 and _stDialogLifetime from index 29.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBeginDialogWithOption.aed.ife, true );
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stWith = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stRelatedConversation = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEQual = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stRelatedConversationHandle = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stComma = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stLifetime = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEqual2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stDialogLifetime = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				}
					break;
				// This rule has the same eight-symbol shape as 406, but its last four tokens go to
				// _stComma2, _stEncryption, _stEqual3 and _stEncryptionValue instead of the
				// lifetime fields. The lifetime fields keep whatever yaccmakenode gave them.
				case 407 :
				{
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBeginDialogWithOption.aed.ife, true );
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stWith = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stRelatedConversation = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEQual = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stRelatedConversationHandle = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stComma2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEncryption = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEqual3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEncryptionValue = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				}
					break;
				case 408 :
				{
					// Rule 408 carries both option groups in twelve symbols. The first eight
					// fields sit four offsets higher than in 406 (_stWith moves from 7 to 11), and
					// the encryption group takes offsets 3 to 0, exactly as in 407.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBeginDialogWithOption.aed.ife, true );
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stWith = a.yyv[a.yysp - 11 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stRelatedConversation = a.yyv[a.yysp - 10 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEQual = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stRelatedConversationHandle = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stComma = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stLifetime = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEqual2 = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stDialogLifetime = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stComma2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEncryption = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEqual3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEncryptionValue = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				}
					break;
			}
		}


		/// <summary>
		/// Handles rules 409–415. Rule 409 builds a with-option node, and rules 410–415 are
		/// pass-through rules over one symbol.
		/// </summary>
		private static void dim( [System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno )
		{
			switch ( yyruleno )
			{
				case 409 :
				{
					// This rule has no RELATED_CONVERSATION part. Offsets start at 7, and the last
					// symbol read is at offset 0.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBeginDialogWithOption.aed.ife, true );
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stWith = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stLifetime = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEqual2 = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stDialogLifetime = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stComma2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEncryption = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEqual3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialogWithOption )._stEncryptionValue = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				}
					break;
				// Rules 410–415 each assign the whole stack entry of their single symbol to
				// a.yyval. Whatever token or node that symbol held is therefore what the left-hand
				// side yields.
				case 410 :
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
				}
					break;
				case 411 :
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
				}
					break;
				case 412 :
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
				}
					break;
				case 413 :
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
				}
					break;
				case 414 :
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
				}
					break;
				case 415 :
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
				}
					break;
			}
		}


		/// <summary>
		/// Handles rules 416 and 417, which build a _TMssqlBeginDialog node whose last symbol is an
		/// optional clause held as a node rather than a token.
		/// </summary>
		private static void din( [System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno )
		{
			switch ( yyruleno )
			{
				case 416 :
				{
					// Rule 416 has eleven symbols: ten tokens at offsets 10 to 1, then the
					// optional clause at offset 0.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBeginDialog.aee.iff, true );
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stBegin = a.yyv[a.yysp - 10 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stDialog = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stConverstation = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stDialoghandle = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stFrom = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stService = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stInitServiceName = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stTo = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stService2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stTargetServiceName = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					// When the clause slot holds no node, _stOn, _stConstract and _stContractName
					// stay as yaccmakenode left them. Otherwise the slot is read as a
					// TLz_DummyNode, and its token1, token2 and token3 fill those three fields in
					// that order.
					if ( a.yyv[a.yysp - 0 - 1].yyTLz_Node != null )
					{
						( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stOn = ( a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode ).token1;
						( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stConstract = ( a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode ).token2;
						( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stContractName = ( a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode ).token3;
					}
				}
					break;
				case 417 :
				{
					// Rule 417 inserts a comma and a _stServiceBrokerGuid token after the target
					// service name. The leading ten offsets therefore grow by two (_stBegin at
					// 12), while the clause stays at offset 0.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBeginDialog.aee.iff, true );
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stBegin = a.yyv[a.yysp - 12 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stDialog = a.yyv[a.yysp - 11 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stConverstation = a.yyv[a.yysp - 10 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stDialoghandle = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stFrom = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stService = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stInitServiceName = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stTo = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stService2 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stTargetServiceName = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stComma = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stServiceBrokerGuid = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					// This is the same node check and TLz_DummyNode unpacking as in 416, reading
					// the clause from the top of the stack.
					if ( a.yyv[a.yysp - 0 - 1].yyTLz_Node != null )
					{
						( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stOn = ( a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode ).token1;
						( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stConstract = ( a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode ).token2;
						( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stContractName = ( a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode ).token3;
					}
				}
					break;
			}
		}


		/// <summary>
		/// Handles rules 418 and 419, which are the shapes of 416 and 417 with one more trailing
		/// symbol: a node stored in _ndWithOption.
		/// </summary>
		private static void dio( [System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno )
		{
			switch ( yyruleno )
			{
				case 418 :
				{
					// Every offset from 416 moves up by one, because the with-option symbol now
					// sits on top of the stack at offset 0. For example, _stBegin moves from
					// offset 10 to 11.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBeginDialog.aee.iff, true );
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stBegin = a.yyv[a.yysp - 11 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stDialog = a.yyv[a.yysp - 10 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stConverstation = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stDialoghandle = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stFrom = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stService = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stInitServiceName = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stTo = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stService2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stTargetServiceName = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					// The optional clause is now read from offset 1, not 0, so this check and the
					// three reads must use the same offset.
					if ( a.yyv[a.yysp - 1 - 1].yyTLz_Node != null )
					{
						( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stOn = ( a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode ).token1;
						( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stConstract = ( a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode ).token2;
						( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stContractName = ( a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode ).token3;
					}
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._ndWithOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
				}
					break;
				case 419 :
				{
					// Rule 419 is 417 plus the trailing with-option node, fourteen symbols in all.
					// _stBegin is at offset 13, the guid at 2, the clause at 1 and the option node
					// at 0.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBeginDialog.aee.iff, true );
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stBegin = a.yyv[a.yysp - 13 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stDialog = a.yyv[a.yysp - 12 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stConverstation = a.yyv[a.yysp - 11 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stDialoghandle = a.yyv[a.yysp - 10 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stFrom = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stService = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stInitServiceName = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stTo = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stService2 = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stTargetServiceName = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stComma = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stServiceBrokerGuid = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					// The clause is checked for a node before it is unpacked. The with-option node
					// after it is then assigned as found, with no check.
					if ( a.yyv[a.yysp - 1 - 1].yyTLz_Node != null )
					{
						( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stOn = ( a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode ).token1;
						( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stConstract = ( a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode ).token2;
						( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._stContractName = ( a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode ).token3;
					}
					( a.yyval.yyTLz_Node as _TMssqlBeginDialog )._ndWithOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
				}
					break;
			}
		}


		/// <summary>
		/// Handles rules 420–425: four pass-through rules, then two forms of a
		/// _TMssqlSendOnConversation node.
		/// </summary>
		private static void dip( [System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno )
		{
			switch ( yyruleno )
			{
				// Rules 420–423 pass the single reduced symbol's value up unchanged, just like
				// 410–415.
				case 420 :
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
				}
					break;
				case 421 :
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
				}
					break;
				case 422 :
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
				}
					break;
				case 423 :
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
				}
					break;
				case 424 :
				{
					// This is the shortest form, four tokens at offsets 3 to 0. No message-type or
					// body fields are set.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlSendOnConversation.aef.ifg, true );
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stSend = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stOn = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stConverstation = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stConversationhandle = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				}
					break;
				case 425 :
				{
					// Rule 425 adds three message-type tokens after the handle, giving seven
					// symbols. This moves _stConversationhandle from offset 0 to offset 3.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlSendOnConversation.aef.ifg, true );
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stSend = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stOn = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stConverstation = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stConversationhandle = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stMessage = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stType = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stMessageTypeName = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				}
					break;
			}
		}


		/// <summary>
		/// Handles rules 426–428: the longest send form and two forms of a _TMssqlEndConversation
		/// node.
		/// </summary>
		private static void diq( [System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno )
		{
			switch ( yyruleno )
			{
				case 426 :
				{
					// Rule 426 has ten symbols. The seven tokens of rule 425 sit at offsets 9 to
					// 3, followed by a parenthesised body. The body's middle symbol, at offset 1,
					// is a node, so it is read from yyTLz_Node and not yyTSourceToken.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlSendOnConversation.aef.ifg, true );
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stSend = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stOn = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stConverstation = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stConversationhandle = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stMessage = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stType = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stMessageTypeName = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._ndMessageBody = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					( a.yyval.yyTLz_Node as _TMssqlSendOnConversation )._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				}
					break;
				case 427 :
				{
					// This is a three-token form; _stWith and the cleanup and error fields are
					// left as created.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlEndConversation.aeg.ifh, true );
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stEnd = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stConverstation = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stConversation_handle = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				}
					break;
				case 428 :
				{
					// Rule 428 adds two trailing tokens, stored in _stWith and _stCleanup, for
					// five symbols; the three base tokens shift up by two offsets.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlEndConversation.aeg.ifh, true );
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stEnd = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stConverstation = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stConversation_handle = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stWith = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stCleanup = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				}
					break;
			}
		}


		/// <summary>
		/// Handles rules 429–433: the error form of the end node, two pass-through rules, and two
		/// forms of a _TMssqlRevert node.
		/// </summary>
		private static void dir( [System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno )
		{
			switch ( yyruleno )
			{
				case 429 :
				{
					// Rule 429 has ten tokens. The three base tokens sit at offsets 9 to 7,
					// followed by the with token and two key-equals-value groups: the error code
					// at offsets 5 to 3 and the description at 2 to 0. _stCleanup is not set.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlEndConversation.aeg.ifh, true );
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stEnd = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stConverstation = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stConversation_handle = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stWith = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stError = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stEqual1 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stFailure_code = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stDescription = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stEqual2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlEndConversation )._stFailure_text = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				}
					break;
				// Rules 430 and 431 pass the one reduced symbol through unchanged.
				case 430 :
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
				}
					break;
				case 431 :
				{
					a.yyval = a.yyv[a.yysp - 0 - 1];
				}
					break;
				case 432 :
				{
					// This is a one-symbol form, so the only token sits at offset 0 and every
					// other _TMssqlRevert field stays as created.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlRevert.aeh.ifi, true );
					( a.yyval.yyTLz_Node as _TMssqlRevert )._stRevert = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				}
					break;
				case 433 :
				{
					// Rule 433 has five tokens: _stRevert at offset 4, then the with token, the
					// _stCookie keyword, the equals sign and the variable token at offsets 3 to 0.
					a.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlRevert.aeh.ifi, true );
					( a.yyval.yyTLz_Node as _TMssqlRevert )._stRevert = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlRevert )._stWith = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlRevert )._stCookie = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlRevert )._stEqual = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					( a.yyval.yyTLz_Node as _TMssqlRevert )._stVar = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				}
					break;
			}
		}
	}
}
