/*
 * Builds syntax-tree nodes for SQL Server CREATE PROCEDURE and CREATE FUNCTION statements when the
 * parser reduces grammar rules 456 to 470. Each static action gets the parser as Self, the parse
 * stack by reference and the rule number. It reads the rule's right-hand-side values from a.yyv,
 * counting back from a.yysp, and leaves the result in a.yyval. Matched tokens that get no field of
 * their own are appended to the new node's RawTokens list in source order. Rules 462 to 464 pass
 * their only child value up unchanged.
 */
using gudusoft.gsqlparser;
namespace	gudusoft.gsqlparser
{
internal partial class TLzParserMssqlSql: TLzCustomParser
{
/// <summary>
/// Handles rules 456 and 457, the procedure forms whose parameter area is bracketed by tokens
/// (_withparens is true). Any other rule number falls to the default branch, which leaves a.yyval
/// untouched.
/// </summary>
static void yyaction456([System.Runtime.InteropServices.InAttribute] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute] ref TYaccStack a, int yyruleno)
{
switch(yyruleno)
{
case 456:
{
// Rule 456 has 12 right-hand symbols. Offset k in a.yyv[a.yysp-k-1] counts from the rightmost
// symbol, so offset 0 is at yysp-1 and offset 11 is at yysp-12. For example, with yysp = 20, _col
// comes from index 8 and _procSect from index 19. Every assignment below assumes yaccmakenode
// returned a _TMssqlCreateProcedure: if it did not, the as-cast gives null and the member access
// throws.
a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateProcedure.MetaClass.Instance,true);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._col = a.yyv[a.yysp-11-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._prockeyword = a.yyv[a.yysp-10-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procedurename = (object)a.yyv[a.yysp-9-1].yyTLz_Node as TLz_Attr;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._groupnumber = a.yyv[a.yysp-7-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._withparens = true;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procedure_parameters_declaration = a.yyv[a.yysp-5-1].yyTLz_list;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_withopt = a.yyv[a.yysp-3-1].yyTLz_Node;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_forrep = a.yyv[a.yysp-2-1].yyTLz_DummyNode.int1;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_forrep_node = a.yyv[a.yysp-2-1].yyTLz_DummyNode;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procSect = a.yyv[a.yysp-0-1].yyTLz_list;
// The token at offset 8 sits between the procedure name (offset 9) and the group number (offset
// 7). Its TokenType is rewritten to ttSemicolon2 before it is kept, so later code reading its type
// sees ttSemicolon2, not the lexer's original type.
a.yyv[a.yysp-8-1].yyTSourceToken.TokenType = TTokenType.ttSemicolon2;
// The tokens at offsets 8, 6, 4 and 1 are kept in left-to-right order. Reordering these Add calls
// changes the order of RawTokens.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-8-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-6-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
}
// The break ends the case so execution never falls into rule 457's body.
break;
case 457:
{
// Rule 457 has 9 symbols. It has no group number and no parameter list, so both fields are set to
// null explicitly rather than left at whatever yaccmakenode produced. The remaining slots shift
// down by three compared with rule 456.
a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateProcedure.MetaClass.Instance,true);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._col = a.yyv[a.yysp-8-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._prockeyword = a.yyv[a.yysp-7-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procedurename = (object)a.yyv[a.yysp-6-1].yyTLz_Node as TLz_Attr;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._withparens = true;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._groupnumber = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procedure_parameters_declaration = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_withopt = a.yyv[a.yysp-3-1].yyTLz_Node;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_forrep = a.yyv[a.yysp-2-1].yyTLz_DummyNode.int1;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_forrep_node = a.yyv[a.yysp-2-1].yyTLz_DummyNode;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procSect = a.yyv[a.yysp-0-1].yyTLz_list;
// Offsets 5 and 4 are adjacent raw tokens with nothing between them, which is why
// _procedure_parameters_declaration is null while _withparens is still true.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
}
break;
// The default branch is a no-op: a rule number outside this pair leaves a.yyval as it was.
default:
break;
}
}
/// <summary>
/// Handles rules 458 and 459, the procedure forms without bracketing tokens (_withparens is false)
/// and with _procSect set to null.
/// </summary>
static void yyaction458([System.Runtime.InteropServices.InAttribute] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute] ref TYaccStack a, int yyruleno)
{
switch(yyruleno)
{
case 458:
{
// Rule 458 has 6 symbols: _col at offset 5 down to the forrep dummy node at offset 1.
// _opt_createprocedure_forrep copies that node's int1 value, and _opt_createprocedure_forrep_node
// keeps the node itself.
a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateProcedure.MetaClass.Instance,true);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._col = a.yyv[a.yysp-5-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._prockeyword = a.yyv[a.yysp-4-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procedurename = (object)a.yyv[a.yysp-3-1].yyTLz_Node as TLz_Attr;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._withparens = false;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._groupnumber = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procedure_parameters_declaration = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_withopt = a.yyv[a.yysp-2-1].yyTLz_Node;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_forrep = a.yyv[a.yysp-1-1].yyTLz_DummyNode.int1;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_forrep_node = a.yyv[a.yysp-1-1].yyTLz_DummyNode;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procSect = null;
// The last symbol (offset 0) is stored only as a raw token, not in _procSect, which stays null for
// this rule.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
}
break;
case 459:
{
// Rule 459 has 7 symbols. It is rule 458 with a parameter list at offset 3, so _col, _prockeyword
// and _procedurename each sit one offset further left than in 458.
a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateProcedure.MetaClass.Instance,true);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._col = a.yyv[a.yysp-6-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._prockeyword = a.yyv[a.yysp-5-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procedurename = (object)a.yyv[a.yysp-4-1].yyTLz_Node as TLz_Attr;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procedure_parameters_declaration = a.yyv[a.yysp-3-1].yyTLz_list;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._withparens = false;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._groupnumber = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_withopt = a.yyv[a.yysp-2-1].yyTLz_Node;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_forrep = a.yyv[a.yysp-1-1].yyTLz_DummyNode.int1;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_forrep_node = a.yyv[a.yysp-1-1].yyTLz_DummyNode;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procSect = null;
// As in rule 458, the final symbol is kept only in RawTokens.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
}
break;
default:
break;
}
}
/// <summary>
/// Handles rules 460 and 461, the procedure forms that end with three extra symbols stored in
/// _stExternal, _stName and _ndMethodName, with _procSect left null.
/// </summary>
static void yyaction460([System.Runtime.InteropServices.InAttribute] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute] ref TYaccStack a, int yyruleno)
{
switch(yyruleno)
{
case 460:
{
// Rule 460 has 10 symbols: the header occupies offsets 9 to 4 and the raw token sits at offset 3.
// The last three symbols fill _stExternal (offset 2), _stName (offset 1) and _ndMethodName (offset
// 0). _ndMethodName uses an as-cast to TLz_Attr, so a node of another type would be stored as
// null.
a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateProcedure.MetaClass.Instance,true);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._col = a.yyv[a.yysp-9-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._prockeyword = a.yyv[a.yysp-8-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procedurename = (object)a.yyv[a.yysp-7-1].yyTLz_Node as TLz_Attr;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procedure_parameters_declaration = a.yyv[a.yysp-6-1].yyTLz_list;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._withparens = false;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._groupnumber = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_withopt = a.yyv[a.yysp-5-1].yyTLz_Node;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_forrep = a.yyv[a.yysp-4-1].yyTLz_DummyNode.int1;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_forrep_node = a.yyv[a.yysp-4-1].yyTLz_DummyNode;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procSect = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._stExternal = a.yyv[a.yysp-2-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._stName = a.yyv[a.yysp-1-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._ndMethodName = (object)a.yyv[a.yysp-0-1].yyTLz_Node as TLz_Attr;
// Only the symbol at offset 3 goes to RawTokens here. The three symbols after it already have
// fields.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken);
}
break;
case 461:
{
// Rule 461 has 9 symbols. It is rule 460 without the parameter list, so every header offset is one
// lower while offsets 0 to 4 keep the same roles.
a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateProcedure.MetaClass.Instance,true);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._col = a.yyv[a.yysp-8-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._prockeyword = a.yyv[a.yysp-7-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procedurename = (object)a.yyv[a.yysp-6-1].yyTLz_Node as TLz_Attr;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procedure_parameters_declaration = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._withparens = false;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._groupnumber = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_withopt = a.yyv[a.yysp-5-1].yyTLz_Node;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_forrep = a.yyv[a.yysp-4-1].yyTLz_DummyNode.int1;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._opt_createprocedure_forrep_node = a.yyv[a.yysp-4-1].yyTLz_DummyNode;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._procSect = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._stExternal = a.yyv[a.yysp-2-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._stName = a.yyv[a.yysp-1-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateProcedure)._ndMethodName = (object)a.yyv[a.yysp-0-1].yyTLz_Node as TLz_Attr;
// Same single raw token as rule 460, still at offset 3, since the tail of the two rules lines up.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken);
}
break;
default:
break;
}
}
/// <summary>
/// Handles rules 462 to 469 by number, but only 462 to 466 have a body here. The rest reach the
/// default no-op.
/// </summary>
static void yyaction462([System.Runtime.InteropServices.InAttribute] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute] ref TYaccStack a, int yyruleno)
{
switch(yyruleno)
{
case 462:
{
// Rules 462 to 464 each have one symbol. The whole stack entry is copied into a.yyval, so
// whichever value field the child set (node, list or token) is passed up unchanged.
a.yyval = a.yyv[a.yysp-0-1];
}
break;
case 463:
{
a.yyval = a.yyv[a.yysp-0-1];
}
break;
case 464:
{
a.yyval = a.yyv[a.yysp-0-1];
}
break;
case 465:
{
// Rule 465 builds a function node with _functiontype uftScalar and _bodytype 1 from 10 symbols.
// There is no parameter list, so _procedure_parameters_declaration is null. The return type at
// offset 3 is read from the yyTLz_TypeName field.
a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateFunction.MetaClass.Instance,true);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._functiontype = (TLzUDFType)TLzUDFType.uftScalar;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._bodytype = (int)1;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._col = a.yyv[a.yysp-9-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._functionname = (object)a.yyv[a.yysp-7-1].yyTLz_Node as TLz_Attr;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._procedure_parameters_declaration = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._returntype = a.yyv[a.yysp-3-1].yyTLz_TypeName;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._opt_createprocedure_withopt = a.yyv[a.yysp-2-1].yyTLz_Node;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._withas = a.yyv[a.yysp-1-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._stmt = a.yyv[a.yysp-0-1].yyTLz_Node;
// Offset 8 is a raw token, and offsets 6, 5 and 4 are three consecutive raw tokens. The name at
// offset 7 and the return type at offset 3 are stored in fields and skipped here.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-8-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-6-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
}
break;
case 466:
{
// Rule 466 has 11 symbols. It is rule 465 with a parameter list at offset 6, which moves _col to
// offset 10 and the name to offset 8. The tail from the return type (offset 3) to the statement
// (offset 0) keeps the same offsets.
a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateFunction.MetaClass.Instance,true);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._functiontype = (TLzUDFType)TLzUDFType.uftScalar;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._bodytype = (int)1;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._col = a.yyv[a.yysp-10-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._functionname = (object)a.yyv[a.yysp-8-1].yyTLz_Node as TLz_Attr;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._procedure_parameters_declaration = a.yyv[a.yysp-6-1].yyTLz_list;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._returntype = a.yyv[a.yysp-3-1].yyTLz_TypeName;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._opt_createprocedure_withopt = a.yyv[a.yysp-2-1].yyTLz_Node;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._withas = a.yyv[a.yysp-1-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._stmt = a.yyv[a.yysp-0-1].yyTLz_Node;
// The raw tokens at offsets 7 and 5 sit either side of the parameter list at offset 6. Offsets 9
// and 4 are the other two raw tokens.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-9-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-7-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
}
break;
default:
break;
}
}
/// <summary>
/// Handles rules 467 and 468, the function forms whose offset-3 symbol is a dummy node rather than
/// a type name.
/// </summary>
static void yyaction467([System.Runtime.InteropServices.InAttribute] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute] ref TYaccStack a, int yyruleno)
{
switch(yyruleno)
{
case 467:
{
// Rule 467 mirrors rule 465, except that the offset-3 dummy node both sets _table and gives
// _functiontype through its int1 value. That value is cast to byte before the enum conversion, so
// only its low 8 bits count (int1 = 258 would become 2). _returntype is null because no type-name
// symbol exists.
a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateFunction.MetaClass.Instance,true);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._functiontype = (TLzUDFType)(byte)(a.yyv[a.yysp-3-1].yyTLz_DummyNode.int1);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._bodytype = (int)1;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._col = a.yyv[a.yysp-9-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._functionname = (object)a.yyv[a.yysp-7-1].yyTLz_Node as TLz_Attr;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._procedure_parameters_declaration = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._returntype = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._table = a.yyv[a.yysp-3-1].yyTLz_DummyNode;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._opt_createprocedure_withopt = a.yyv[a.yysp-2-1].yyTLz_Node;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._withas = a.yyv[a.yysp-1-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._stmt = a.yyv[a.yysp-0-1].yyTLz_Node;
// These are the same four raw-token offsets as rule 465, since the two rules have the same length.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-8-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-6-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
}
break;
case 468:
{
// Rule 468 has 11 symbols: rule 467 plus a parameter list at offset 6, laid out like rule 466.
a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateFunction.MetaClass.Instance,true);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._functiontype = (TLzUDFType)(byte)(a.yyv[a.yysp-3-1].yyTLz_DummyNode.int1);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._bodytype = (int)1;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._col = a.yyv[a.yysp-10-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._functionname = (object)a.yyv[a.yysp-8-1].yyTLz_Node as TLz_Attr;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._procedure_parameters_declaration = a.yyv[a.yysp-6-1].yyTLz_list;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._returntype = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._table = a.yyv[a.yysp-3-1].yyTLz_DummyNode;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._opt_createprocedure_withopt = a.yyv[a.yysp-2-1].yyTLz_Node;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._withas = a.yyv[a.yysp-1-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._stmt = a.yyv[a.yysp-0-1].yyTLz_Node;
// These raw-token offsets match rule 466.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-9-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-7-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
}
break;
default:
break;
}
}
/// <summary>
/// Handles rules 469 and 470, which match rules 465 and 466 symbol for symbol and differ only in
/// setting _bodytype to 2 instead of 1.
/// </summary>
static void yyaction469([System.Runtime.InteropServices.InAttribute] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute] ref TYaccStack a, int yyruleno)
{
switch(yyruleno)
{
case 469:
{
// Rule 469 has the same 10-symbol layout as rule 465: scalar type, no parameters, return type at
// offset 3. Only _bodytype differs.
a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateFunction.MetaClass.Instance,true);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._functiontype = (TLzUDFType)TLzUDFType.uftScalar;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._bodytype = (int)2;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._col = a.yyv[a.yysp-9-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._functionname = (object)a.yyv[a.yysp-7-1].yyTLz_Node as TLz_Attr;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._procedure_parameters_declaration = null;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._returntype = a.yyv[a.yysp-3-1].yyTLz_TypeName;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._opt_createprocedure_withopt = a.yyv[a.yysp-2-1].yyTLz_Node;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._withas = a.yyv[a.yysp-1-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._stmt = a.yyv[a.yysp-0-1].yyTLz_Node;
// These are the same raw-token offsets as rule 465.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-8-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-6-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
}
break;
case 470:
{
// Rule 470 has the same 11-symbol layout as rule 466, with parameters at offset 6 and _bodytype
// set to 2.
a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateFunction.MetaClass.Instance,true);
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._functiontype = (TLzUDFType)TLzUDFType.uftScalar;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._bodytype = (int)2;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._col = a.yyv[a.yysp-10-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._functionname = (object)a.yyv[a.yysp-8-1].yyTLz_Node as TLz_Attr;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._procedure_parameters_declaration = a.yyv[a.yysp-6-1].yyTLz_list;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._returntype = a.yyv[a.yysp-3-1].yyTLz_TypeName;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._opt_createprocedure_withopt = a.yyv[a.yysp-2-1].yyTLz_Node;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._withas = a.yyv[a.yysp-1-1].yyTSourceToken;
((object)a.yyval.yyTLz_Node	as	_TMssqlCreateFunction)._stmt = a.yyv[a.yysp-0-1].yyTLz_Node;
// These are the same raw-token offsets as rule 466, kept in left-to-right order.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-9-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-7-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-5-1].yyTSourceToken);
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
}
break;
default:
break;
}
}
}
}
