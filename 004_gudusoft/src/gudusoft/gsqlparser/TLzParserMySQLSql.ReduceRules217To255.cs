/*
 * Reduce actions for a MySQL grammar, covering rules 217 to 255. Each method takes the parser, the
 * shared parse state yy and a rule number. Its switch builds the value of the reduced rule in
 * yy.yyval from the values of the rule's right-hand side on yy.yyv. The right-hand side ends at
 * index yysp-1, so yy.yysp-k-1 names the symbol k places from its right end (k = 0 is the last
 * symbol). The rules build CREATE TABLE statement nodes and a table reference, helper dummy nodes
 * with tagged int1/int2 values, and the table-option list with its name/equal/value items. A rule
 * number that a method does not list leaves yy untouched.
 */
using Borland.Delphi;
using Borland.Delphi.System;

namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzyaccmysqlsql")]
    internal partial class TLzParserMySQLSql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 217 to 219. Because yy is passed by ref, every assignment to yy.yyval
        /// lands in the caller's parse state, where the driver can pick it up as the value of the
        /// reduced nonterminal.
        /// </summary>
        private static void dxd([System.Runtime.InteropServices.In]TLzParserMySQLSql Self,[System.Runtime.InteropServices.In]ref dz yy,int yyruleno) {
        switch(yyruleno)
        {
            // Two symbols: a name attribute at offset 1 and an alias node at offset 0. The `as`
            // cast leaves _newalias null when the last value is null or is not a TLz_AliasClause.
            case 217:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_TableRef).name = yy.yyv[yy.yysp-1-1].yyTLz_Attr;
            ((object)yy.yyval.yyTLz_Node as TLz_TableRef)._newalias = (object)yy.yyv[yy.yysp-0-1].yyTLz_Node as TLz_AliasClause;
            break;
            // Six symbols. With yysp = 20 they sit at indexes 14..19: 14 a token, 15 the
            // temp-table dummy, 16 a token, 17 the if-not-exists dummy, 18 the name, and 19 the
            // select dummy.
            case 218:
            // TempTableType reads int1 of the dummy at offset 4 without a null check, so that
            // symbol must always reduce to a node. int1 also passes through a byte cast before the
            // enum conversion, so only values in 0..255 keep their value.
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).dbvendor = TDbVendor.DbVMysql;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).TempTableType = (TlzTempTableType)(byte)yy.yyv[yy.yysp-4-1].yyTLz_DummyNode.int1;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = yy.yyv[yy.yysp-4-1].yyTLz_DummyNode;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._if_not_exists = yy.yyv[yy.yysp-2-1].yyTLz_DummyNode;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = yy.yyv[yy.yysp-1-1].yyTLz_Attr;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._opt_mysql_createtable_SelectStmt = yy.yyv[yy.yysp-0-1].yyTLz_DummyNode;
            // The last value may be null, so RawSelectStmt is copied from its node1 only when a
            // node was built. Otherwise RawSelectStmt keeps whatever yaccmakenode gave it.
            if( yy.yyv[yy.yysp-0-1].yyTLz_DummyNode != null)  {
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = yy.yyv[yy.yysp-0-1].yyTLz_DummyNode.node1;
            }
            // Tokens that have no field of their own are appended to RawTokens in source order,
            // leftmost first. Here these are the tokens at offsets 5 and 3.
            yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-5-1].yyTSourceToken);
            yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-3-1].yyTSourceToken);
            break;
            // Same shape as rule 218 with a table-option list inserted before the select part.
            // Every earlier offset grows by one, so the temp dummy moves to 5 and the name to 2.
            case 219:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).dbvendor = TDbVendor.DbVMysql;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).TempTableType = (TlzTempTableType)(byte)yy.yyv[yy.yysp-5-1].yyTLz_DummyNode.int1;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = yy.yyv[yy.yysp-5-1].yyTLz_DummyNode;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._if_not_exists = yy.yyv[yy.yysp-3-1].yyTLz_DummyNode;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = yy.yyv[yy.yysp-2-1].yyTLz_Attr;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).CreateTableOptions = yy.yyv[yy.yysp-1-1].yyTLz_list;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._opt_mysql_createtable_SelectStmt = yy.yyv[yy.yysp-0-1].yyTLz_DummyNode;
            if( yy.yyv[yy.yysp-0-1].yyTLz_DummyNode != null)  {
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = yy.yyv[yy.yysp-0-1].yyTLz_DummyNode.node1;
            }
            // The raw tokens are again the first symbol and the token between the temp and
            // if-not-exists parts, now at offsets 6 and 4.
            yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-6-1].yyTSourceToken);
            yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-4-1].yyTSourceToken);
            break;
        }
        }

        /// <summary>
        /// Handles rules 220 and 221, both building CREATE TABLE nodes that carry more parts than
        /// rules 218 and 219.
        /// </summary>
        private static void dxe([System.Runtime.InteropServices.In]TLzParserMySQLSql Self,[System.Runtime.InteropServices.In]ref dz yy,int yyruleno) {
        switch(yyruleno)
        {
            // Ten symbols, read from offset 9 down to 0: token, temp dummy, token, if-not-exists
            // dummy, name, token, element list, token, option list, select dummy. The element list
            // at offset 3 sits between the tokens at offsets 4 and 2.
            case 220:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).dbvendor = TDbVendor.DbVMysql;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).TempTableType = (TlzTempTableType)(byte)yy.yyv[yy.yysp-8-1].yyTLz_DummyNode.int1;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = yy.yyv[yy.yysp-8-1].yyTLz_DummyNode;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._if_not_exists = yy.yyv[yy.yysp-6-1].yyTLz_DummyNode;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = yy.yyv[yy.yysp-5-1].yyTLz_Attr;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).element_list = yy.yyv[yy.yysp-3-1].yyTLz_list;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).CreateTableOptions = yy.yyv[yy.yysp-1-1].yyTLz_list;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._opt_mysql_createtable_SelectStmt = yy.yyv[yy.yysp-0-1].yyTLz_DummyNode;
            if( yy.yyv[yy.yysp-0-1].yyTLz_DummyNode != null)  {
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).RawSelectStmt = yy.yyv[yy.yysp-0-1].yyTLz_DummyNode.node1;
            }
            // Four raw tokens in source order: offsets 9, 7, 4 and 2. The last two are the tokens
            // that bracket the element list.
            yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-9-1].yyTSourceToken);
            yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-7-1].yyTSourceToken);
            yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-4-1].yyTSourceToken);
            yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-2-1].yyTSourceToken);
            break;
            // Seven symbols that end with a token stored in _withLike and a name stored in
            // _withlikename. This rule has no select part, so neither
            // _opt_mysql_createtable_SelectStmt nor RawSelectStmt is assigned.
            case 221:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).dbvendor = TDbVendor.DbVMysql;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).TempTableType = (TlzTempTableType)(byte)yy.yyv[yy.yysp-5-1].yyTLz_DummyNode.int1;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = yy.yyv[yy.yysp-5-1].yyTLz_DummyNode;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._if_not_exists = yy.yyv[yy.yysp-3-1].yyTLz_DummyNode;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = yy.yyv[yy.yysp-2-1].yyTLz_Attr;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._withLike = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._withlikename = yy.yyv[yy.yysp-0-1].yyTLz_Attr;
            // Raw tokens at offsets 6 and 4, matching the layout of rule 219.
            yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-6-1].yyTSourceToken);
            yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-4-1].yyTSourceToken);
            break;
        }
        }

        /// <summary>
        /// Handles rules 222 to 225: one more CREATE TABLE form, then three alternatives producing
        /// TLz_DummyNode values.
        /// </summary>
        private static void dxf([System.Runtime.InteropServices.In]TLzParserMySQLSql Self,[System.Runtime.InteropServices.In]ref dz yy,int yyruleno) {
        switch(yyruleno)
        {
            // Nine symbols. This is rule 221's form with the LIKE token and name wrapped between
            // two extra tokens, kept in _withlikelp at offset 3 and _withlikerp at offset 0. The
            // name moves to offset 4.
            case 222:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateTableStmt.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).dbvendor = TDbVendor.DbVMysql;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).TempTableType = (TlzTempTableType)(byte)yy.yyv[yy.yysp-7-1].yyTLz_DummyNode.int1;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._temptable = yy.yyv[yy.yysp-7-1].yyTLz_DummyNode;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._if_not_exists = yy.yyv[yy.yysp-5-1].yyTLz_DummyNode;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt).q_name = yy.yyv[yy.yysp-4-1].yyTLz_Attr;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._withlikelp = yy.yyv[yy.yysp-3-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._withLike = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._withlikename = yy.yyv[yy.yysp-1-1].yyTLz_Attr;
            ((object)yy.yyval.yyTLz_Node as TLz_CreateTableStmt)._withlikerp = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            // Raw tokens at offsets 8 and 6: the first symbol and the token after the temp dummy.
            yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-8-1].yyTSourceToken);
            yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-6-1].yyTSourceToken);
            break;
            // Three tokens copied left to right into token1, token2 and token3. node1 and int1 are
            // not set here.
            case 223:
            yy.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
            yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            yy.yyval.yyTLz_DummyNode.token2 = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            yy.yyval.yyTLz_DummyNode.token3 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 224:
            // Empty alternative: the value is null rather than an empty dummy, so any reader of
            // this nonterminal must test for null before reading its fields.
            yy.yyval.yyTLz_DummyNode = null;
            break;
            case 225:
            // Wraps the single node at offset 0. int1 = -9999 sets this variant apart from the
            // values 1 and 2 that rules 226 to 230 store in int1.
            yy.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
            yy.yyval.yyTLz_DummyNode.node1 = yy.yyv[yy.yysp-0-1].yyTLz_Node;
            yy.yyval.yyTLz_DummyNode.int1 = -9999;
            break;
        }
        }

        /// <summary>
        /// Handles rules 226 to 229. Each wraps the node at offset 0 in a dummy and records leading
        /// tokens and int1/int2 tags.
        /// </summary>
        private static void dxg([System.Runtime.InteropServices.In]TLzParserMySQLSql Self,[System.Runtime.InteropServices.In]ref dz yy,int yyruleno) {
        switch(yyruleno)
        {
            // Two symbols: a token at offset 1 goes into token2 and the node into node1, with int1
            // = 2. token1 and int2 are not assigned.
            case 226:
            yy.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
            yy.yyval.yyTLz_DummyNode.node1 = yy.yyv[yy.yysp-0-1].yyTLz_Node;
            yy.yyval.yyTLz_DummyNode.int1 = 2;
            yy.yyval.yyTLz_DummyNode.token2 = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            break;
            // Identical to rule 226 except that int1 = 1. int1 is the only thing a consumer can
            // use to tell these two nodes apart.
            case 227:
            yy.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
            yy.yyval.yyTLz_DummyNode.node1 = yy.yyv[yy.yysp-0-1].yyTLz_Node;
            yy.yyval.yyTLz_DummyNode.int1 = 1;
            yy.yyval.yyTLz_DummyNode.token2 = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            break;
            // Three symbols with the tokens stored in reverse slot order. For input A B N, token2
            // = A, token1 = B and node1 = N; int1 = 2 and int2 = 1.
            case 228:
            yy.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
            yy.yyval.yyTLz_DummyNode.node1 = yy.yyv[yy.yysp-0-1].yyTLz_Node;
            yy.yyval.yyTLz_DummyNode.int1 = 2;
            yy.yyval.yyTLz_DummyNode.int2 = 1;
            yy.yyval.yyTLz_DummyNode.token2 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            break;
            // Same as rule 228 but with int1 = 1. Rules 228 and 229 set int2 = 1, while rules 226
            // and 227 leave it unset.
            case 229:
            yy.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
            yy.yyval.yyTLz_DummyNode.node1 = yy.yyv[yy.yysp-0-1].yyTLz_Node;
            yy.yyval.yyTLz_DummyNode.int1 = 1;
            yy.yyval.yyTLz_DummyNode.int2 = 1;
            yy.yyval.yyTLz_DummyNode.token2 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            break;
        }
        }

        /// <summary>
        /// Handles rules 230 to 235: the last dummy alternatives and the list-building rules.
        /// </summary>
        private static void dxh([System.Runtime.InteropServices.In]TLzParserMySQLSql Self,[System.Runtime.InteropServices.In]ref dz yy,int yyruleno) {
        switch(yyruleno)
        {
            // Two symbols like rule 227, but the token goes into token1 instead of token2, and
            // int2 = 1 as well as int1 = 1. For input A N, token1 = A and token2 stays unset.
            case 230:
            yy.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
            yy.yyval.yyTLz_DummyNode.node1 = yy.yyv[yy.yysp-0-1].yyTLz_Node;
            yy.yyval.yyTLz_DummyNode.int1 = 1;
            yy.yyval.yyTLz_DummyNode.int2 = 1;
            yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            break;
            case 231:
            // Empty alternative, yielding null like rule 224.
            yy.yyval.yyTLz_DummyNode = null;
            break;
            case 232:
            // Passes the list from the single symbol through unchanged, so both values name the
            // same list object.
            yy.yyval.yyTLz_list = yy.yyv[yy.yysp-0-1].yyTLz_list;
            break;
            case 233:
            // An absent list is null, not an empty list. Code reading CreateTableOptions after
            // rules 219 or 220 may therefore see null.
            yy.yyval.yyTLz_list = null;
            break;
            case 234:
            // Starts a list holding one node: the first item of a list built left-recursively by
            // the next rules.
            yy.yyval.yyTLz_list = Self.yaccmakeList1(yy.yyv[yy.yysp-0-1].yyTLz_Node,true);
            break;
            case 235:
            // Two symbols, the list so far and the next node, with no separator between them. The
            // result of yacclappend becomes the list's new value.
            yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp-1-1].yyTLz_list,yy.yyv[yy.yysp-0-1].yyTLz_Node,true);
            break;
        }
        }

        /// <summary>
        /// Handles rule 236 and the first three table-option rules.
        /// </summary>
        private static void dxi([System.Runtime.InteropServices.In]TLzParserMySQLSql Self,[System.Runtime.InteropServices.In]ref dz yy,int yyruleno) {
        switch(yyruleno)
        {
            case 236:
            // Three symbols: list, separator token, item. The separator is stored on the item's
            // TokenBefore before appending, so the item keeps it; the item at offset 0 must be
            // non-null.
            yy.yyv[yy.yysp-0-1].yyTLz_Node.TokenBefore = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp-2-1].yyTLz_list,yy.yyv[yy.yysp-0-1].yyTLz_Node,true);
            break;
            case 237:
            // Three tokens: name at offset 2, an equal token at offset 1, value at offset 0. The
            // name and value go into token1 of _ndName and _ndValue, which are written through
            // without being created here, so the node from yaccmakenode must already hold both.
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 238:
            // Same actions as rule 237. Nothing set here records which rule matched; only the
            // tokens stored differ.
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 239:
            // Same three-token name/equal/value layout as rule 237.
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
        }
        }

        /// <summary>
        /// Handles rules 240 to 243. Each builds a TLz_MySQLCreateTableOption from three tokens
        /// exactly as rule 237 does.
        /// </summary>
        private static void dxj([System.Runtime.InteropServices.In]TLzParserMySQLSql Self,[System.Runtime.InteropServices.In]ref dz yy,int yyruleno) {
        switch(yyruleno)
        {
            case 240:
            // Name at offset 2, equal token at offset 1, value at offset 0, the same as rule 237.
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 241:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 242:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 243:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
        }
        }

        /// <summary>
        /// Handles rules 244 to 247, all with the same three-token option layout as rule 237.
        /// </summary>
        private static void dxk([System.Runtime.InteropServices.In]TLzParserMySQLSql Self,[System.Runtime.InteropServices.In]ref dz yy,int yyruleno) {
        switch(yyruleno)
        {
            case 244:
            // With yysp = 12 the name is at index 9, the equal token at 10 and the value at 11.
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 245:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 246:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 247:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
        }
        }

        /// <summary>
        /// Handles rules 248 to 251, again with the three-token option layout of rule 237.
        /// </summary>
        private static void dxl([System.Runtime.InteropServices.In]TLzParserMySQLSql Self,[System.Runtime.InteropServices.In]ref dz yy,int yyruleno) {
        switch(yyruleno)
        {
            case 248:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 249:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 250:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 251:
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
        }
        }

        /// <summary>
        /// Handles rules 252 to 255: one more three-token option, then option forms with a list
        /// value or a two-token name.
        /// </summary>
        private static void dxm([System.Runtime.InteropServices.In]TLzParserMySQLSql Self,[System.Runtime.InteropServices.In]ref dz yy,int yyruleno) {
        switch(yyruleno)
        {
            case 252:
            // Same three-token layout as rule 237.
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 253:
            // Five symbols whose value is a list between two tokens. With yysp = 30 the name is at
            // index 25, the equal token at 26, and the tokens at 27 and 29 go into _ndValue.token1
            // and token2 around list1 at 28.
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-4-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-3-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.list1 = yy.yyv[yy.yysp-1-1].yyTLz_list;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token2 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 254:
            // Four symbols with a two-token name: offsets 3 and 2 fill _ndName.token1 and token2,
            // and the equal token and value move to offsets 1 and 0.
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-3-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token2 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
            case 255:
            // Same actions as rule 254, with a two-token name followed by the equal token and
            // value.
            yy.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLCreateTableOption.MetaClass.Instance,true);
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token1 = yy.yyv[yy.yysp-3-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndName.token2 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._stEqual = yy.yyv[yy.yysp-1-1].yyTSourceToken;
            ((object)yy.yyval.yyTLz_Node as TLz_MySQLCreateTableOption)._ndValue.token1 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
            break;
        }
        }
    }
}
