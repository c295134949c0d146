/*
 * Reduction actions of a table-driven SQL parser for grammar rules 1134 to 1183. Each static
 * method handles one consecutive block of rule numbers and does nothing for numbers outside that
 * block. An action reads the semantic values of the rule's right-hand symbols from the value stack
 * state.yyv, counting back from state.yysp, and writes its result into state.yyval. Most rules
 * build a TLz_TypeName node through Self.yaccmakenode, set its ft data type and keep the source
 * tokens for the name, parentheses, precision, comma and scale. Rules 1180 to 1183 build
 * TLz_DummyNode values whose int1 and tokens rules 1177 to 1179 unpack into a TLz_TypeName.
 */
namespace gudusoft.gsqlparser
{
  using System.Windows.Forms;
  using gudusoft.gsqlparser.Units;
  
  
  using System.Runtime.InteropServices;
	internal partial class TLzParserMssqlSql : TLzCustomParser {

	    /// <summary>
	    /// Handles rules 1134 to 1142: one builds an integer list, one gives an empty list, and
	    /// seven pass a value through. Every offset in this file follows one pattern:
	    /// yyv[yysp-(k)-(1)] is the k-th symbol counted back from the last. With yysp at 20, the
	    /// last symbol (k=0) is yyv[19] and k=3 is yyv[16].
	    /// </summary>
	    private static void dpq([In] TLzParserMssqlSql Self, [In] ref du state, int yyruleno)
	    {
	      
	      switch (yyruleno) {
	        case 1134:
	          // This rule has three right-hand symbols: the list so far at k=3 and an integer
	          // token at k=1. The middle symbol at k=2 is not read. The token is wrapped by
	          // makeInteger and handed to yacclappend, and the list that call returns becomes
	          // yyTLz_list.
	          state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-(3)-(1)].yyTLz_list, gudusoft.gsqlparser.Units.u_nodes.makeInteger(state.yyv[state.yysp-(1)-(1)].yyTSourceToken), true);
	          break;
	        case 1135:
	          // Empty alternative: the list result is null, so here a null list stands for no
	          // items.
	          state.yyval.yyTLz_list = null;
	          break;
	        case 1136:
	          // Single-symbol rules 1136 to 1143 build no new node. They pass the value of their
	          // only symbol, at yyv[yysp-1], straight through as the result.
	          state.yyval = state.yyv[state.yysp-(0)-(1)];
	          break;
	        case 1137:
	          state.yyval = state.yyv[state.yysp-(0)-(1)];
	          break;
	        case 1138:
	          state.yyval = state.yyv[state.yysp-(0)-(1)];
	          break;
	        case 1139:
	          state.yyval = state.yyv[state.yysp-(0)-(1)];
	          break;
	        case 1140:
	          state.yyval = state.yyv[state.yysp-(0)-(1)];
	          break;
	        case 1141:
	          state.yyval = state.yyv[state.yysp-(0)-(1)];
	          break;
	        case 1142:
	          state.yyval = state.yyv[state.yysp-(0)-(1)];
	          break;
	      }
	      
	    }
	    
	    /// <summary>
	    /// Handles rule 1143, another pass-through, and rules 1144 to 1146. Each of those three
	    /// builds a TLz_TypeName from a single type-name token.
	    /// </summary>
	    private static void dpr([In] TLzParserMssqlSql Self, [In] ref du state, int yyruleno)
	    {
	      
	      switch (yyruleno) {
	        case 1143:
	          state.yyval = state.yyv[state.yysp-(0)-(1)];
	          break;
	        case 1144:
	          // The as-cast yields null if yaccmakenode returns anything but a TLz_TypeName for
	          // this meta. The next field assignment would then throw, so the factory and the meta
	          // must agree; the same holds for every TLz_TypeName rule below.
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdGeoMetry ;
	          // This is a single-symbol rule, so the type-name token at k=0 is the only stack
	          // entry read.
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1145:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdGeoGraphy ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1146:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          // ft starts as lfdGeneric and is narrowed only when the token text matches one of
	          // four literals. Any other name accepted by this rule keeps the generic type.
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdGeneric ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          // Each test passes the token's AsText through lzWideLowerCase and treats a zero from
	          // MyCompareText as a match against the literal. The chain stops at the first match.
	          // For example, a token reading ntext fails this first test, passes the second and
	          // sets lfdntext.
	          if ((gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(state.yyv[state.yysp-(0)-(1)].yyTSourceToken.AsText), "text") == 0))
	          {
	            state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdtext;
	          }
	          else
	          {
	            if ((gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(state.yyv[state.yysp-(0)-(1)].yyTSourceToken.AsText), "ntext") == 0))
	            {
	              state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdntext;
	            }
	            else
	            {
	              if ((gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(state.yyv[state.yysp-(0)-(1)].yyTSourceToken.AsText), "image") == 0))
	              {
	                state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdimage;
	              }
	              else
	              {
	                // This is the last check; when it fails as well, ft keeps the lfdGeneric value
	                // set above.
	                if ((gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(state.yyv[state.yysp-(0)-(1)].yyTSourceToken.AsText), "smallmoney") == 0))
	                {
	                  state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdsmallmoney;
	                }
	              }
	            }
	          }
	          break;
	      }
	      
	    }
	    
	    /// <summary>
	    /// Rules 1147 to 1149 build generic type names that carry an explicit length or precision,
	    /// taking each token from its position on the stack.
	    /// </summary>
	    private static void dps([In] TLzParserMssqlSql Self, [In] ref du state, int yyruleno)
	    {
	      
	      switch (yyruleno) {
	        case 1147:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdGeneric ;
	          // Four symbols in the form name ( precision ): with yysp at 20 they are yyv[16] to
	          // yyv[19], in that order. Rule 1148 reads the same layout, so the two rules differ
	          // only in the grammar, not in the node they build.
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(3)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1148:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdGeneric ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(3)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1149:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdGeneric ;
	          // Six symbols in the form name ( precision , scale ): k runs from 5 for the name
	          // down to 0 for the closing parenthesis. The comma token is kept in _stComma.
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(5)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(4)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(3)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	      }
	      
	    }
	    
	    /// <summary>
	    /// Rule 1150 builds a user-defined type with a qualified name. Rules 1151 and 1152 build
	    /// float types, without and with a precision.
	    /// </summary>
	    private static void dpt([In] TLzParserMssqlSql Self, [In] ref du state, int yyruleno)
	    {
	      
	      switch (yyruleno) {
	        case 1150:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_userdef ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          // The qualified name is assembled in the shared Self.temp_node field. The qualifier
	          // at k=2 is stored as relname, the separator token at k=1 as _tokensep, and the
	          // token at k=0 becomes a one-item attrs list through yaccmakeList1. The same last
	          // token is also the type name. The reference is stored into _attrname within this
	          // case, so later writes to temp_node do not change this type name.
	          Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
	          ((object)Self.temp_node as TLz_Attr).relname = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          ((object)Self.temp_node as TLz_Attr)._tokensep = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          ((object)Self.temp_node as TLz_Attr).paramNo = null;
	          ((object)Self.temp_node as TLz_Attr).attrs = Self.yaccmakeList1(state.yyv[state.yysp-(0)-(1)].yyTSourceToken, true);
	          ((object)Self.temp_node as TLz_Attr).indirection = (TLz_list)null;
	          state.yyval.yyTLz_TypeName._attrname = (TLz_Attr)((object)Self.temp_node as TLz_Attr);
	          break;
	        case 1151:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          // A float with no parenthesised precision. Rule 1152 adds ( precision ) and keeps
	          // the same ft.
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdFloat ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1152:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdFloat ;
	          // Same four-symbol layout as rule 1147, but ft is fixed at lfdFloat instead of
	          // lfdGeneric.
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(3)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	      }
	      
	    }
	    
	    /// <summary>
	    /// Rule 1153 reads a two-token type name. Rules 1154 to 1156 build decimal types in the
	    /// bare, precision and precision-plus-scale forms.
	    /// </summary>
	    private static void dpu([In] TLzParserMssqlSql Self, [In] ref du state, int yyruleno)
	    {
	      
	      switch (yyruleno) {
	        case 1153:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDoublePrecision ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          // Both tokens of the two-word name are kept: the first (k=1) in _stTypename and the
	          // second (k=0) in _stTypename2.
	          state.yyval.yyTLz_TypeName._stTypename2 = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1154:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfddecimal ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1155:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfddecimal ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(3)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1156:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfddecimal ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(5)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(4)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(3)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	      }
	      
	    }
	    
	    /// <summary>
	    /// Rules 1157 to 1159 repeat the three decimal layouts with lfdDec. Rule 1160 builds a bit
	    /// type from a single token.
	    /// </summary>
	    private static void dpv([In] TLzParserMssqlSql Self, [In] ref du state, int yyruleno)
	    {
	      
	      switch (yyruleno) {
	        case 1157:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDec ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1158:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDec ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(3)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1159:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDec ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(5)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(4)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(3)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1160:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBit ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	      }
	      
	    }
	    
	    /// <summary>
	    /// Rules 1161 to 1163 repeat the bare, precision and precision-plus-scale layouts with
	    /// lfdNumeric. Rule 1164 starts the lfdnumber family, which continues in dpx.
	    /// </summary>
	    private static void dpw([In] TLzParserMssqlSql Self, [In] ref du state, int yyruleno)
	    {
	      
	      switch (yyruleno) {
	        case 1161:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdNumeric ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1162:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdNumeric ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(3)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1163:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdNumeric ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(5)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(4)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(3)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1164:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdnumber ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	      }
	      
	    }
	    
	    /// <summary>
	    /// Finishes the lfdnumber layouts and builds the single-token integer types. lfdInteger and
	    /// lfdInt are kept as separate values.
	    /// </summary>
	    private static void dpx([In] TLzParserMssqlSql Self, [In] ref du state, int yyruleno)
	    {
	      
	      switch (yyruleno) {
	        case 1165:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdnumber ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(3)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1166:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdnumber ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(5)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(4)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(3)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1167:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInteger ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1168:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInt ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	      }
	      
	    }
	    
	    /// <summary>
	    /// Rules 1169 to 1172 build int, smallint and tinyint type names. Their two-token forms
	    /// keep an extra prefix token.
	    /// </summary>
	    private static void dpy([In] TLzParserMssqlSql Self, [In] ref du state, int yyruleno)
	    {
	      
	      switch (yyruleno) {
	        case 1169:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInt ;
	          // Two symbols: the prefix token at k=1 goes to its own field and the type-name token
	          // at k=0 goes to _stTypename. Both tokens are kept, and ft is the same as in the
	          // one-token form of rule 1168.
	          state.yyval.yyTLz_TypeName._stUnsigned_sybase = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1170:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdSmallint ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1171:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdSmallint ;
	          state.yyval.yyTLz_TypeName._stUnsigned_sybase = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1172:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTinyInt ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	      }
	      
	    }
	    
	    /// <summary>
	    /// Rule 1173 finishes the prefixed tinyint form, and rules 1174 and 1175 build bigint
	    /// without and with the prefix token. Rule 1176 builds a real type.
	    /// </summary>
	    private static void dpz([In] TLzParserMssqlSql Self, [In] ref du state, int yyruleno)
	    {
	      
	      switch (yyruleno) {
	        case 1173:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTinyInt ;
	          state.yyval.yyTLz_TypeName._stUnsigned_sybase = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1174:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBigInt ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1175:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBigInt ;
	          state.yyval.yyTLz_TypeName._stUnsigned_sybase = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1176:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdReal ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	      }
	      
	    }
	    
	    /// <summary>
	    /// Rules 1177 to 1179 build a type name from a TLz_DummyNode. They copy its int1 into ft
	    /// and its three tokens into the name, national and varying fields.
	    /// </summary>
	    private static void dqa([In] TLzParserMssqlSql Self, [In] ref du state, int yyruleno)
	    {
	      
	      switch (yyruleno) {
	        case 1177:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          // int1 is narrowed to byte before the enum cast, which keeps only its low 8 bits.
	          // The values dqb stores all fit, so they pass through unchanged: a dummy node with
	          // int1 47 yields ft equal to (TLzFieldDataType)47.
	          state.yyval.yyTLz_TypeName.ft = (TLzFieldDataType)(byte)state.yyv[state.yysp-(3)-(1)].yyTLz_DummyNode.int1 ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(3)-(1)].yyTLz_DummyNode.token1;
	          state.yyval.yyTLz_TypeName._stNational = state.yyv[state.yysp-(3)-(1)].yyTLz_DummyNode.token2;
	          // Dummy nodes made in dqb have null token2 and token3, so for those inputs
	          // _stNational and _stVarying end up null.
	          state.yyval.yyTLz_TypeName._stVarying = state.yyv[state.yysp-(3)-(1)].yyTLz_DummyNode.token3;
	          // The dummy node sits at k=3, followed by ( length ) at k=2 down to k=0. Rule 1178
	          // is the same with no parentheses and the dummy node at k=0.
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	        case 1178:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          // Single symbol: the dummy node is the last stack entry. This case writes no
	          // parenthesis or precision tokens.
	          state.yyval.yyTLz_TypeName.ft = (TLzFieldDataType)(byte)state.yyv[state.yysp-(0)-(1)].yyTLz_DummyNode.int1 ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(0)-(1)].yyTLz_DummyNode.token1;
	          state.yyval.yyTLz_TypeName._stNational = state.yyv[state.yysp-(0)-(1)].yyTLz_DummyNode.token2;
	          state.yyval.yyTLz_TypeName._stVarying = state.yyv[state.yysp-(0)-(1)].yyTLz_DummyNode.token3;
	          break;
	        case 1179:
	          state.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
	          state.yyval.yyTLz_TypeName.ft = (TLzFieldDataType)(byte)state.yyv[state.yysp-(3)-(1)].yyTLz_DummyNode.int1 ;
	          state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp-(3)-(1)].yyTLz_DummyNode.token1;
	          state.yyval.yyTLz_TypeName._stNational = state.yyv[state.yysp-(3)-(1)].yyTLz_DummyNode.token2;
	          state.yyval.yyTLz_TypeName._stVarying = state.yyv[state.yysp-(3)-(1)].yyTLz_DummyNode.token3;
	          state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp-(2)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp-(1)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          break;
	      }
	      
	    }
	    
	    /// <summary>
	    /// Rules 1180 to 1183 each wrap one type-name token in a TLz_DummyNode. Its int1 holds a
	    /// fixed code that rules 1177 to 1179 cast to ft, and the four rules differ only in that
	    /// code.
	    /// </summary>
	    private static void dqb([In] TLzParserMssqlSql Self, [In] ref du state, int yyruleno)
	    {
	      
	      switch (yyruleno) {
	        case 1180:
	          // The as-cast yields null if yaccmakenode returns another type for
	          // TLz_DummyNode.vz.hxf, and the int1 write would then throw.
	          state.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
	          state.yyval.yyTLz_DummyNode.int1 = 46;
	          state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          // token2 and token3 are cleared explicitly, so unpacking this node into a
	          // TLz_TypeName finds no national or varying token for these single-token forms.
	          state.yyval.yyTLz_DummyNode.token2 = (TSourceToken)null;
	          state.yyval.yyTLz_DummyNode.token3 = (TSourceToken)null;
	          break;
	        case 1181:
	          state.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
	          state.yyval.yyTLz_DummyNode.int1 = 61;
	          state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_DummyNode.token2 = (TSourceToken)null;
	          state.yyval.yyTLz_DummyNode.token3 = (TSourceToken)null;
	          break;
	        case 1182:
	          state.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
	          state.yyval.yyTLz_DummyNode.int1 = 47;
	          state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_DummyNode.token2 = (TSourceToken)null;
	          state.yyval.yyTLz_DummyNode.token3 = (TSourceToken)null;
	          break;
	        case 1183:
	          state.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
	          state.yyval.yyTLz_DummyNode.int1 = 51;
	          state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp-(0)-(1)].yyTSourceToken;
	          state.yyval.yyTLz_DummyNode.token2 = (TSourceToken)null;
	          state.yyval.yyTLz_DummyNode.token3 = (TSourceToken)null;
	          break;
	      }
	      
	    }
	}
}
