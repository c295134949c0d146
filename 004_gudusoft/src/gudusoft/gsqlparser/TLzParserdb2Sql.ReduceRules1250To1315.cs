/*
 * Runs the reduce actions for grammar rules 1250 to 1315 of the DB2 SQL parser, with each small
 * method handling a contiguous block of rule numbers in its own switch. Every action reads the
 * value stack held in `a` (yyv, indexed back from yysp) and writes the rule's result into a.yyval.
 * Rules 1250–1273 build TLz_Const nodes tagged as DB2 special registers, and 1274–1277 build
 * bind-variable and sequence-value constants. Rules 1280–1293 build or clear TLz_DummyNode values
 * whose int1 and int2 hold parsed numbers or fixed codes, and the remaining rules pass the top
 * stack entry through unchanged. The methods share no state beyond Self and the `a` record passed
 * by reference.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Borland.Vcl;
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
   partial class TLzParserdb2Sql : TLzCustomParser
   {
      /// <summary>
      /// Handles rules 1250–1253. Offsets into a.yyv count back from a.yysp: yyv[yysp-1] is the
      /// latest entry and yyv[yysp-n] is the earliest entry of an n-symbol rule, as the order of
      /// the RawTokens additions shows.
      /// </summary>
      static private void cwz(   [In] TLzParserdb2Sql Self  ,[In] ref ei a  , int yyruleno) 
      {
         // yyruleno selects the action. There is no default case, so a rule number not listed in
         // this method changes nothing and leaves a.yyval as it was.
         switch (yyruleno)
         {
       case 1250 : 
          {
             // The node is created first because the next lines cast a.yyval.yyTLz_Node to
             // TLz_Const. If yaccmakenode returned another type, the as-cast would give null and
             // the member assignments would throw NullReferenceException.
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-3].yyTSourceToken;
             // RawTokens receives every token of the rule from the deepest offset up to yysp-1.
             // For this three-token rule the list holds yyv[yysp-3], yyv[yysp-2] and yyv[yysp-1]
             // in that order, and the first of these is also valtoken.
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1251 : 
          {
             // Two-token form: valtoken is yyv[yysp-2], the first of the pair, and both tokens are
             // recorded.
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-2].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1252 : 
          {
             // Built exactly like rule 1250, with three tokens and the first as valtoken. Only the
             // rule number tells the two alternatives apart.
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-3].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1253 : 
          {
             // Longest form in this block, with six stack entries from yysp-6 to yysp-1. Only the
             // first becomes valtoken, while all six are kept in RawTokens so the node still spans
             // the whole phrase.
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-6].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-6].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
         }
      }

      /// <summary>
      /// Rules 1254–1257 follow the same pattern as cwz: a special-register TLz_Const whose
      /// valtoken is the rule's leftmost token and whose RawTokens lists every token of the rule in
      /// stack order.
      /// </summary>
      static private void cxa(   [In] TLzParserdb2Sql Self  ,[In] ref ei a  , int yyruleno) 
      {
         switch (yyruleno)
         {
       case 1254 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-3].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1255 : 
          {
             // Two-token variant inside a block of three-token rules, so its offsets start at
             // yysp-2 instead of yysp-3.
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-2].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1256 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-3].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1257 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-3].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
         }
      }

      /// <summary>
      /// Rules 1258–1261 are all two-token special-register forms. Each sets valtoken to
      /// yyv[yysp-2] and records both tokens.
      /// </summary>
      static private void cxb(   [In] TLzParserdb2Sql Self  ,[In] ref ei a  , int yyruleno) 
      {
         switch (yyruleno)
         {
       case 1258 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-2].yyTSourceToken;
             // In every special-register rule here, valtoken and the first RawTokens entry are the
             // same stack entry, so the node's main token matches the start of its raw span.
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1259 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-2].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1260 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-2].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1261 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-2].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
         }
      }

      /// <summary>
      /// Rules 1262–1263 are two-token forms. Rules 1264–1265 match a single token, so valtoken and
      /// the only RawTokens entry are the same entry, yyv[yysp-1].
      /// </summary>
      static private void cxc(   [In] TLzParserdb2Sql Self  ,[In] ref ei a  , int yyruleno) 
      {
         switch (yyruleno)
         {
       case 1262 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-2].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1263 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-2].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1264 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-1].yyTSourceToken;
             // With one token, yysp-1 is both the first and the last symbol of the rule.
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1265 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-1].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
         }
      }

      /// <summary>
      /// Rules 1266–1269 are all single-token special registers, built exactly like rule 1264.
      /// </summary>
      static private void cxd(   [In] TLzParserdb2Sql Self  ,[In] ref ei a  , int yyruleno) 
      {
         switch (yyruleno)
         {
       case 1266 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-1].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1267 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-1].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1268 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-1].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1269 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-1].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
         }
      }

      /// <summary>
      /// Rules 1270–1273 are further single-token special registers and close the special-register
      /// range handled in this document.
      /// </summary>
      static private void cxe(   [In] TLzParserdb2Sql Self  ,[In] ref ei a  , int yyruleno) 
      {
         switch (yyruleno)
         {
       case 1270 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-1].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1271 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-1].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1272 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-1].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1273 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
             (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp-1].yyTSourceToken;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
         }
      }

      /// <summary>
      /// Rules 1274–1277 also build TLz_Const nodes, but with other tags. None of them sets
      /// valtoken, so their tokens are reachable only through RawTokens.
      /// </summary>
      static private void cxf(   [In] TLzParserdb2Sql Self  ,[In] ref ei a  , int yyruleno) 
      {
         switch (yyruleno)
         {
       case 1274 : 
          {
             // Three-token form tagged T_BindV. The tag is the only thing that separates it from
             // the special-register constants built by the same yaccmakenode call.
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_BindV;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1275 : 
          {
             // Two-token bind-variable form, recorded as yyv[yysp-2] followed by yyv[yysp-1].
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_BindV;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1276 : 
          {
             // Four tokens from yysp-4 to yysp-1, tagged T_Db2SequenceValue. Rule 1277 builds an
             // identical node, so the two alternatives can be told apart only by the tokens they
             // recorded.
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SequenceValue;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1277 : 
          {
             a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
             (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SequenceValue;
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
         }
      }

      /// <summary>
      /// Rules 1278–1282 either forward a value or produce a TLz_DummyNode that carries numbers in
      /// int1 and int2, or null.
      /// </summary>
      static private void cxg(   [In] TLzParserdb2Sql Self  ,[In] ref ei a  , int yyruleno) 
      {
         switch (yyruleno)
         {
       case 1278 : 
          {
             // Single-symbol rule: the whole top stack entry becomes the result, so whatever field
             // the child set (node, token or another) reaches the enclosing rule unchanged.
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1279 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1280 : 
          {
             // Three-token form whose middle token holds numeric text. The as-cast to
             // TLz_DummyNode gives null if yaccmakenode returned another type, and the int1
             // assignment would then throw.
             a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
             // StrToIntDef returns the default 0 when the text is not a valid integer. A text of
             // 12 gives int1 = 12, while non-numeric text gives 0, so 0 does not show that the
             // literal was written as 0.
             a.yyval.yyTLz_DummyNode.int1 = Borland.Vcl.Units.SysUtils.StrToIntDef(a.yyv[a.yysp-2].yyTSourceToken.SourceCode,0);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1281 : 
          {
             // This alternative reads no stack entries and assigns only the yyTLz_DummyNode field,
             // setting it to null. Other fields of a.yyval are not written here.
             a.yyval.yyTLz_DummyNode = null;
             break;
          }
       case 1282 : 
          {
             a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
             a.yyval.yyTLz_DummyNode.int1 = Borland.Vcl.Units.SysUtils.StrToIntDef(a.yyv[a.yysp-2].yyTSourceToken.SourceCode,0);
             // Same parse as rule 1280 plus int2 fixed at -9999. Rule 1280 never writes int2, so
             // the two rules differ only in this assignment.
             a.yyval.yyTLz_DummyNode.int2 = -9999;
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
         }
      }

      /// <summary>
      /// Rules 1283–1286 cover a two-number form, an empty form, and two forms whose int1 is a
      /// constant code rather than parsed text.
      /// </summary>
      static private void cxh(   [In] TLzParserdb2Sql Self  ,[In] ref ei a  , int yyruleno) 
      {
         switch (yyruleno)
         {
       case 1283 : 
          {
             a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
             // Five tokens, with the numbers at yysp-4 and yysp-2 and the other entries at yysp-5,
             // yysp-3 and yysp-1. Numeric texts of 10 and 2 give int1 = 10 and int2 = 2, and a
             // non-numeric text gives 0 for its field.
             a.yyval.yyTLz_DummyNode.int1 = Borland.Vcl.Units.SysUtils.StrToIntDef(a.yyv[a.yysp-4].yyTSourceToken.SourceCode,0);
             a.yyval.yyTLz_DummyNode.int2 = Borland.Vcl.Units.SysUtils.StrToIntDef(a.yyv[a.yysp-2].yyTSourceToken.SourceCode,0);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-5].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-4].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1284 : 
          {
             // Null result for the two-number form's other alternative. As with rule 1281, only
             // yyTLz_DummyNode is written.
             a.yyval.yyTLz_DummyNode = null;
             break;
          }
       case 1285 : 
          {
             a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
             // int1 is a fixed code here, not parsed text. Rule 1285 stores 1 and rule 1286 stores
             // 2, and neither rule sets int2.
             a.yyval.yyTLz_DummyNode.int1 = 1;
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1286 : 
          {
             a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
             a.yyval.yyTLz_DummyNode.int1 = 2;
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
         }
      }

      /// <summary>
      /// Rules 1287–1290 are a null alternative followed by three two-token forms that store codes
      /// 3, 4 and 5 in int1, each with int2 = -9999.
      /// </summary>
      static private void cxi(   [In] TLzParserdb2Sql Self  ,[In] ref ei a  , int yyruleno) 
      {
         switch (yyruleno)
         {
       case 1287 : 
          {
             a.yyval.yyTLz_DummyNode = null;
             break;
          }
       case 1288 : 
          {
             a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
             // Within rules 1285–1292, int1 values 1 to 6 tell the two-token alternatives apart.
             // Rules 1291 and 1292 share code 6 and differ in int2.
             a.yyval.yyTLz_DummyNode.int1 = 3;
             a.yyval.yyTLz_DummyNode.int2 = -9999;
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1289 : 
          {
             a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
             a.yyval.yyTLz_DummyNode.int1 = 4;
             a.yyval.yyTLz_DummyNode.int2 = -9999;
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1290 : 
          {
             a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
             a.yyval.yyTLz_DummyNode.int1 = 5;
             a.yyval.yyTLz_DummyNode.int2 = -9999;
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
         }
      }

      /// <summary>
      /// Rules 1291–1295 are two code-6 forms, a null alternative, and two pass-through rules.
      /// </summary>
      static private void cxj(   [In] TLzParserdb2Sql Self  ,[In] ref ei a  , int yyruleno) 
      {
         switch (yyruleno)
         {
       case 1291 : 
          {
             a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
             // Short code-6 form with two tokens and int2 fixed at -9999.
             a.yyval.yyTLz_DummyNode.int1 = 6;
             a.yyval.yyTLz_DummyNode.int2 = -9999;
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1292 : 
          {
             a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
             a.yyval.yyTLz_DummyNode.int1 = 6;
             // Long code-6 form: int2 comes from the text at yysp-2 instead of the -9999 used by
             // rule 1291, so a text of 5 gives int2 = 5 and non-numeric text gives 0. All five
             // tokens from yysp-5 to yysp-1 are recorded.
             a.yyval.yyTLz_DummyNode.int2 = Borland.Vcl.Units.SysUtils.StrToIntDef(a.yyv[a.yysp-2].yyTSourceToken.SourceCode,0);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-5].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-4].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
             a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1].yyTSourceToken);
             break;
          }
       case 1293 : 
          {
             // Null alternative placed between the code-6 forms and the pass-through rules. No
             // tokens are read.
             a.yyval.yyTLz_DummyNode = null;
             break;
          }
       case 1294 : 
          {
             // Pass-through like rule 1278: the child's stack entry becomes the result as it is.
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1295 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
         }
      }

      /// <summary>
      /// Rules 1296–1305 only forward the top stack entry. This method therefore takes no parser
      /// instance, just the stack record and rule number, and it creates no node.
      /// </summary>
      static private void cxk(   [In] ref ei a  , int yyruleno) 
      {
         switch (yyruleno)
         {
       case 1296 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1297 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1298 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1299 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1300 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1301 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1302 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1303 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1304 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1305 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
         }
      }

      /// <summary>
      /// Rules 1306–1315 use the same forwarding action as cxk. There is again no Self parameter
      /// because nothing is built.
      /// </summary>
      static private void cxl(   [In] ref ei a  , int yyruleno) 
      {
         switch (yyruleno)
         {
       case 1306 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1307 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1308 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1309 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1310 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1311 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1312 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1313 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1314 : 
          {
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
       case 1315 : 
          {
             // Last rule of this block. Any number outside 1306–1315 reaching this method matches
             // no case and leaves a.yyval untouched.
             a.yyval = a.yyv[a.yysp-1];
             break;
          }
         }
      }
   }
}
