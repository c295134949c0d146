/*
 * Builds syntax tree nodes for a SQL parser as grammar rules 1400 to 1439 are reduced. Each static
 * method handles a small run of rule numbers. It reads the symbols of the matched rule from the
 * value stack a.yyv, counting back from a.yysp. It then stores the new node or list in a.yyval for
 * the parser to push. Rule numbers a method does not list fall to its default branch and leave
 * a.yyval untouched. Several actions build intermediate nodes in the parser-wide fields
 * Self.temp_node and Self.temp_node1, so a value held there lasts only until the next action that
 * writes the field.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.ServiceModel;
using System.ServiceModel.Configuration;

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMssqlSql : gudusoft.gsqlparser.TLzCustomParser
	{
		/// <summary>
		/// Handles rules 1400 and 1401, which build a TLz_FuncCall of type fntConvert with a target
		/// type and a converted expression. Symbols are addressed as a.yyv[a.yysp - k - 1], where k
		/// counts from the rightmost symbol (k = 0). Rule 1400 has eight symbols, so with a.yysp =
		/// 20 the function name token is at yyv[12] (k = 7) and the closing parenthesis is at
		/// yyv[19] (k = 0).
		/// </summary>
		private static void drw([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.du a, int yyruleno)
		{
			// Only the two listed rule numbers produce a node; any other number changes nothing.
			switch ( yyruleno )
			{
				// Layout by k: 7 name token, 6 left paren, 5 type name, 4 and 3 the tokens stored
				// as _stNot and _stNull, 2 the token placed before the expression, 1 expression, 0
				// right paren; this form has no style operand.
				case 1400:
					// The node is stored in a.yyval first, because every following line reaches it
					// through that slot.
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_FuncCall).TypeHandle, true);
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).funcnametoken = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).FuncType = gudusoft.gsqlparser.TLzFuncType.fntConvert;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).CastExpr = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).FuncTypename = a.yyv[a.yysp - 5 - 1].yyTLz_TypeName;

					
					{
						// The same name token also becomes the relname of a new TLz_Attr, which is
						// stored in funcname. This gives the call both a raw name token and a name
						// node. temp_node is only scratch here, and its value is handed to
						// funcname straight away.
						Self.temp_node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_Attr).TypeHandle, true);
						((gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr)).relname = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
						((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).funcname = (gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr);
					} ;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					

					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndTypename = a.yyv[a.yysp - 5 - 1].yyTLz_TypeName;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stNot = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stNull = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndExpr = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndExpr.TokenBefore = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndStyle = null;
					
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = null;
					break;

				// Layout by k: 7 name, 6 left paren, 5 type, 4 token before the expression, 3
				// expression, 2 token before the style, 1 style expression, 0 right paren; with no
				// NOT/NULL tokens in the rule, _stNot and _stNull are set to null.
				case 1401:
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_FuncCall).TypeHandle, true);
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).funcnametoken = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).FuncType = gudusoft.gsqlparser.TLzFuncType.fntConvert;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).CastExpr = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).FuncTypename = a.yyv[a.yysp - 5 - 1].yyTLz_TypeName;

					
					{
						// The name node is built from the k = 7 token, the same one stored in
						// funcnametoken.
						Self.temp_node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_Attr).TypeHandle, true);
						((gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr)).relname = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
						((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).funcname = (gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr);
					} ;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					

					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndTypename = a.yyv[a.yysp - 5 - 1].yyTLz_TypeName;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stNot = null;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stNull = null;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndExpr = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndExpr.TokenBefore = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndStyle = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndStyle.TokenBefore = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = null;
					break;
				// A rule number that is not listed leaves a.yyval as it was.
				default :
					break;
			} //end switch
		}

		/// <summary>
		/// Handles rules 1402 and 1403, the styled convert forms that carry a NULL token (1402) or
		/// NOT and NULL tokens (1403) after the type. They fill the same TLz_FuncCall fields as
		/// rule 1401, with every offset shifted by the extra tokens.
		/// </summary>
		private static void drx([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.du a, int yyruleno)
		{
			switch ( yyruleno )
			{
				// Nine symbols by k: 8 name, 7 left paren, 6 type, 5 NULL token, 4 token before
				// expression, 3 expression, 2 token before style, 1 style, 0 right paren; _stNot
				// stays null because no NOT token appears.
				case 1402:
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_FuncCall).TypeHandle, true);
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).funcnametoken = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).FuncType = gudusoft.gsqlparser.TLzFuncType.fntConvert;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).CastExpr = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).FuncTypename = a.yyv[a.yysp - 6 - 1].yyTLz_TypeName;

					
					{
						Self.temp_node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_Attr).TypeHandle, true);
						((gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr)).relname = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
						((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).funcname = (gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr);
					} ;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stLparen = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					

					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndTypename = a.yyv[a.yysp - 6 - 1].yyTLz_TypeName;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stNot = null;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stNull = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndExpr = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndExpr.TokenBefore = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndStyle = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndStyle.TokenBefore = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = null;
					break;

				// Ten symbols by k: 9 name, 8 left paren, 7 type, 6 NOT token, 5 NULL token, 4
				// token before expression, 3 expression, 2 token before style, 1 style, 0 right
				// paren. With a.yysp = 30, the name is at yyv[20] and the style at yyv[28].
				case 1403:
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_FuncCall).TypeHandle, true);
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).funcnametoken = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).FuncType = gudusoft.gsqlparser.TLzFuncType.fntConvert;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).CastExpr = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).FuncTypename = a.yyv[a.yysp - 7 - 1].yyTLz_TypeName;

					
					{
						// The TLz_Attr name node takes the k = 9 token, matching funcnametoken set
						// above.
						Self.temp_node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_Attr).TypeHandle, true);
						((gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr)).relname = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
						((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).funcname = (gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr);
					} ;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stLparen = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					

					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndTypename = a.yyv[a.yysp - 7 - 1].yyTLz_TypeName;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stNot = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stNull = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndExpr = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndExpr.TokenBefore = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndStyle = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._ndStyle.TokenBefore = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = null;
					// Both fields, CastExpr and _ndExpr, point to the same expression node, and
					// FuncTypename and _ndTypename share one type node.
					break;
				// Other rule numbers fall through without effect.
				default :
					break;
			} //end switch
		}

		/// <summary>
		/// Handles rules 1404 and 1405, which build a TLz_FuncCall whose arguments go into an args
		/// list of two or three expressions. Unlike the convert rules, these set neither FuncType
		/// nor funcnametoken; only the funcname node carries the name.
		/// </summary>
		private static void dry([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.du a, int yyruleno)
		{
			switch ( yyruleno )
			{
				// Six symbols by k: 5 name, 4 left paren, 3 first argument, 2 separator, 1 second
				// argument, 0 right paren.
				case 1404:
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_FuncCall).TypeHandle, true);
					
					{
						Self.temp_node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_Attr).TypeHandle, true);
						((gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr)).relname = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
						((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).funcname = (gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr);
					} ;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = Self.yaccmakeList1(a.yyv[a.yysp - 3 - 1].yyTLz_Node, true);
					// Only the second argument gets a TokenBefore, the separator between the two
					// arguments. The first argument follows the left paren, which is already kept
					// in _stLparen.
					a.yyv[a.yysp - 1 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = Self.yacclappend(((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args, a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
					break;

				// Eight symbols by k: 7 name, 6 left paren, 5 first argument, 4 separator, 3
				// second argument, 2 separator, 1 third argument, 0 right paren.
				case 1405:
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_FuncCall).TypeHandle, true);
					
					{
						Self.temp_node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_Attr).TypeHandle, true);
						((gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr)).relname = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
						((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).funcname = (gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr);
					} ;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = Self.yaccmakeList1(a.yyv[a.yysp - 5 - 1].yyTLz_Node, true);
					// Each later argument is given its preceding separator and then appended, so
					// args holds the arguments in source order, first to third.
					a.yyv[a.yysp - 3 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = Self.yacclappend(((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args, a.yyv[a.yysp - 3 - 1].yyTLz_Node, true);
					// The third argument's separator is the k = 2 token, and the argument itself
					// is the k = 1 node.
					a.yyv[a.yysp - 1 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = Self.yacclappend(((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args, a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
					break;
				// Rule numbers other than 1404 and 1405 leave a.yyval unchanged.
				default :
					break;
			} //end switch
		}

		/// <summary>
		/// Handles rules 1406 and 1407 with the same actions as 1404 and 1405: a function call with
		/// a two- or three-item args list. Nodes from both pairs of rules therefore have the same
		/// shape.
		/// </summary>
		private static void drz([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.du a, int yyruleno)
		{
			switch ( yyruleno )
			{
				// Same six-symbol layout as rule 1404: name at k = 5, parens at 4 and 0, arguments
				// at 3 and 1.
				case 1406:
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_FuncCall).TypeHandle, true);
					
					{
						Self.temp_node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_Attr).TypeHandle, true);
						((gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr)).relname = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
						((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).funcname = (gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr);
					} ;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = Self.yaccmakeList1(a.yyv[a.yysp - 3 - 1].yyTLz_Node, true);
					a.yyv[a.yysp - 1 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = Self.yacclappend(((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args, a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
					break;

				// Same eight-symbol layout as rule 1405, with three arguments at k = 5, 3 and 1.
				case 1407:
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_FuncCall).TypeHandle, true);
					
					{
						Self.temp_node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_Attr).TypeHandle, true);
						((gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr)).relname = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
						((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).funcname = (gudusoft.gsqlparser.TLz_Attr)(Self.temp_node as gudusoft.gsqlparser.TLz_Attr);
					} ;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = Self.yaccmakeList1(a.yyv[a.yysp - 5 - 1].yyTLz_Node, true);
					// The separator at k = 4 is recorded on the second argument before the append.
					a.yyv[a.yysp - 3 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = Self.yacclappend(((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args, a.yyv[a.yysp - 3 - 1].yyTLz_Node, true);
					a.yyv[a.yysp - 1 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args = Self.yacclappend(((gudusoft.gsqlparser.TLz_FuncCall)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_FuncCall)).args, a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
					break;
				// Any other rule number is ignored.
				default :
					break;
			} //end switch
		}

		/// <summary>
		/// Handles rules 1408 to 1412. These build a two-token term node, grow a list of nodes one
		/// item at a time, and wrap such a list in parentheses as a row value expression list.
		/// </summary>
		private static void dsa([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.du a, int yyruleno)
		{
			switch ( yyruleno )
			{
				// Rules 1408 and 1409 keep both matched tokens as-is in a TLz_DummyNode, with the
				// left token in token1 and the right in token2.
				case 1408:
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_DummyNode).TypeHandle, true);
					// The Nodetype is overwritten after creation so later code can tell this term
					// apart from other dummy nodes.
					a.yyval.yyTLz_Node.Nodetype = gudusoft.gsqlparser.TNodeTag.T_MSSQLLangTerm;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_DummyNode)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_DummyNode)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;

				case 1409:
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_DummyNode).TypeHandle, true);
					a.yyval.yyTLz_Node.Nodetype = gudusoft.gsqlparser.TNodeTag.T_MSSQLLangTerm;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_DummyNode)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_DummyNode)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					break;

				// Starts a list with its single node; the result goes in the yyTLz_list slot, not
				// yyTLz_Node.
				case 1410:
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;

				// Extends the list at k = 2 with the node at k = 0 and returns that list. The
				// separator at k = 1 is recorded as the new item's TokenBefore, so the first item
				// of such a list has none set here.
				case 1411:
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;

				// Three symbols: the parens at k = 2 and k = 0 are kept on the node, and the list
				// between them becomes RowValueExpressionList.
				case 1412:
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_RowValueExpressionListNode).TypeHandle, true);
					((gudusoft.gsqlparser.TLz_RowValueExpressionListNode)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_RowValueExpressionListNode))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_RowValueExpressionListNode)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_RowValueExpressionListNode))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_RowValueExpressionListNode)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_RowValueExpressionListNode)).RowValueExpressionList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					break;
				// Other rule numbers leave the result slot alone.
				default :
					break;
			} //end switch
		}

		/// <summary>
		/// Handles rules 1413 to 1416. This method takes the stack first and the parser second, the
		/// reverse of its neighbours, so a caller must pass arguments in this order.
		/// </summary>
		private static void dsb([System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.du a, [System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMssqlSql Self, int yyruleno)
		{
			switch ( yyruleno )
			{
				// Wraps a parenthesized subquery (k = 1, between parens at k = 2 and k = 0) as a
				// one-element row value list. The element is a TLz_ResTarget with no alias whose
				// value is an Expr_subquery expression.
				case 1413:
					Self.temp_node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_ResTarget).TypeHandle, true);
					((gudusoft.gsqlparser.TLz_ResTarget)(Self.temp_node as gudusoft.gsqlparser.TLz_ResTarget)).aliascluase = null;
					((gudusoft.gsqlparser.TLz_ResTarget)(Self.temp_node as gudusoft.gsqlparser.TLz_ResTarget)).indirection = null;
					((gudusoft.gsqlparser.TLz_ResTarget)(Self.temp_node as gudusoft.gsqlparser.TLz_ResTarget)).val = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 1 - 1].yyTLz_Node, null);
					((gudusoft.gsqlparser.TLz_ResTarget)(Self.temp_node as gudusoft.gsqlparser.TLz_ResTarget)).withas = false;
					

					// A second scratch field is needed because temp_node still holds the
					// ResTarget, which the list built a few lines below must contain.
					Self.temp_node1 = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_RowValueExpressionListNode).TypeHandle, true);
					((gudusoft.gsqlparser.TLz_RowValueExpressionListNode)(Self.temp_node1 as gudusoft.gsqlparser.TLz_RowValueExpressionListNode))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_RowValueExpressionListNode)(Self.temp_node1 as gudusoft.gsqlparser.TLz_RowValueExpressionListNode))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_RowValueExpressionListNode)(Self.temp_node1 as gudusoft.gsqlparser.TLz_RowValueExpressionListNode)).RowValueExpressionList = Self.yaccmakeList1(Self.temp_node, true);
					// The finished row value node is published only after its list is in place.
					a.yyval.yyTLz_Node = Self.temp_node1;
					break;

				// Same list-append action as rule 1411: the list at k = 2 gains the node at k = 0,
				// which gets the separator at k = 1 as its TokenBefore.
				case 1414:
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
					break;

				case 1415:
					// Starts a one-item list from the node at k = 0.
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
					break;

				// Adds no node. The token at k = 0 is appended to the list's RawTokens, and the
				// same list object is passed up as the result.
				case 1416:
					a.yyv[a.yysp - 1 - 1].yyTLz_list.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					a.yyval.yyTLz_list = a.yyv[a.yysp - 1 - 1].yyTLz_list;
					break;
				default :
					break;
			} //end switch
		}

		/// <summary>
		/// Handles rules 1417 to 1421. These build result targets with or without an alias, pass a
		/// node through unchanged, and make unary expressions.
		/// </summary>
		private static void dsc([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.du a, int yyruleno)
		{
			switch ( yyruleno )
			{
				// Two symbols: the value at k = 1 and the alias at k = 0, with withas set to true.
				// Because of the as-cast, a node at k = 0 that is not a TLz_AliasClause leaves
				// aliascluase null.
				case 1417:
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_ResTarget).TypeHandle, true);
					((gudusoft.gsqlparser.TLz_ResTarget)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_ResTarget)).aliascluase = (gudusoft.gsqlparser.TLz_AliasClause)(a.yyv[a.yysp - 0 - 1].yyTLz_Node as gudusoft.gsqlparser.TLz_AliasClause);
					((gudusoft.gsqlparser.TLz_ResTarget)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_ResTarget)).indirection = null;
					((gudusoft.gsqlparser.TLz_ResTarget)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_ResTarget)).val = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_ResTarget)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_ResTarget)).withas = true;
					break;

				// A single value with no alias, so withas is false and aliascluase and indirection
				// are null.
				case 1418:
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_ResTarget).TypeHandle, true);
					((gudusoft.gsqlparser.TLz_ResTarget)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_ResTarget)).aliascluase = null;
					((gudusoft.gsqlparser.TLz_ResTarget)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_ResTarget)).indirection = null;
					((gudusoft.gsqlparser.TLz_ResTarget)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_ResTarget)).val = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					((gudusoft.gsqlparser.TLz_ResTarget)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_ResTarget)).withas = false;
					break;

				case 1419:
					// Rule 1419 builds nothing new: the single child node becomes the result.
					a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
					break;

				// Rules 1420 to 1422 build an Expr_Unary expression. The operator token is at k =
				// 1 and the operand at k = 0, and the left operand is passed as null.
				case 1420:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1421:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;
				default :
					break;
			} //end switch
		}

		/// <summary>
		/// Handles rules 1422 to 1427. These are one unary rule and five binary arithmetic rules
		/// that differ only in rule number; the operator token decides which operation the node
		/// stands for.
		/// </summary>
		private static void dsd([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.du a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 1422:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				// Binary layout: left operand at k = 2, operator token at k = 1, right operand at
				// k = 0. For "x * y" with a.yysp = 10, x is yyv[7], the operator is yyv[8] and y
				// is yyv[9].
				case 1423:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1424:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1425:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1426:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1427:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;
				// Any other rule number leaves a.yyval unchanged.
				default :
					break;
			} //end switch
		}

		/// <summary>
		/// Handles rules 1428 to 1433. These are binary expressions tagged Expr_BitWise
		/// (1428–1430), Expr_Comparison (1431–1432) or Expr_Assign (1433), all using the same
		/// left-operator-right layout.
		/// </summary>
		private static void dse([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.du a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 1428:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_BitWise, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1429:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_BitWise, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1430:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_BitWise, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1431:
					// The comparison rules build their node exactly as the bitwise rules do; only
					// the TLzOpType passed differs.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1432:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1433:
					// The assignment is built like any binary operation, with the target at k = 2
					// and the assigned value at k = 0.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_Assign, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;
				default :
					break;
			} //end switch
		}

		/// <summary>
		/// Handles rules 1434 to 1439. These are one more comparison, Expr_OP expressions in
		/// binary, prefix and string-operand forms, and an integer constant.
		/// </summary>
		private static void dsf([System.Runtime.InteropServices.In] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref gudusoft.gsqlparser.du a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 1434:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1435:
					// Rules 1435 and 1436 build a binary Expr_OP with the same k = 2, 1, 0 layout
					// as the arithmetic rules.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1436:
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				case 1437:
					// Prefix form of Expr_OP: no left operand, operator at k = 1, operand at k =
					// 0.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
					break;

				// The right-hand symbol here is a bare token, not a node, so it is first made into
				// a T_String constant. Its token is recorded both as valtoken and in RawTokens.
				case 1438:
					Self.temp_node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_Const).TypeHandle, true);
					((gudusoft.gsqlparser.TLz_Const)(Self.temp_node as gudusoft.gsqlparser.TLz_Const)).valtype = gudusoft.gsqlparser.TNodeTag.T_String;
					((gudusoft.gsqlparser.TLz_Const)(Self.temp_node as gudusoft.gsqlparser.TLz_Const)).valtoken = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_Const)(Self.temp_node as gudusoft.gsqlparser.TLz_Const)).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					// The string constant in temp_node becomes the right operand, next to the left
					// node at k = 2 and the operator at k = 1.
					a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, Self.temp_node);
					break;

				case 1439:
					// Rule 1439 makes a T_Integer constant straight from the single token at k =
					// 0.
					a.yyval.yyTLz_Node = Self.yaccmakenode(typeof(gudusoft.gsqlparser.TLz_Const).TypeHandle, true);
					((gudusoft.gsqlparser.TLz_Const)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_Const)).valtype = gudusoft.gsqlparser.TNodeTag.T_Integer;
					((gudusoft.gsqlparser.TLz_Const)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLz_Const)).valtoken = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
					// As with the string constant in rule 1438, the token is also added to the
					// node's RawTokens.
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
					break;
				default :
					break;
			} //end switch
		}
	}
}
