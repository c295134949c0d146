/*
 * Reduce actions for MSSQL grammar rules 46 to 86, spread over small static methods that each
 * switch on a few rule numbers. Each action reads the matched symbols' values from the value stack
 * yy.yyv, indexed down from yy.yysp, and stores the new value in yy.yyval. Most statement rules
 * wrap the child node in a _TMssqlStmt, report it through the raw-statement callback with a
 * statement type and a character span, and then move nextstmtstartpos past that span. The
 * remaining rules build BEGIN/END and TRY/CATCH blocks, statement lists, RETURN, CONTINUE, BREAK
 * and GRANT nodes. The instance fields nextstmtstartpos, stmtendpos, isBeginOfBatch and tmpnode
 * carry state from one reduction to the next.
 */
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.System;

namespace gudusoft.gsqlparser 
{
//lzyaccmssqlsql
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzyaccmssqlsql")]
internal partial class TLzParserMssqlSql : TLzCustomParser 
{
    
    /// <summary>
    /// Rule 68 reads this flag to decide whether an unparsed statement becomes an execute call
    /// without the EXEC keyword or an error node. Every statement reduction in this file resets it
    /// to false, so it only stays true until the first statement after the point where it was set.
    /// </summary>
    protected internal  bool           isBeginOfBatch;

    /// <summary>
    /// Handles rules 46 to 48, each a single-symbol statement rule. The matched child is the top
    /// stack entry, yy.yyv[yy.yysp-0-1], because yysp-k-1 addresses the symbol k places below the
    /// rightmost one. The child becomes _sqlstmtnode of a new _TMssqlStmt, and that wrapper is the
    /// rule's value.
    /// </summary>
    private static void dfp(TLzParserMssqlSql Self, ref du yy, int yyruleno)
{
    switch(yyruleno)
    {
      case 46:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        // The callback is optional, so it runs only when a handler is assigned. It receives the
        // wrapper node, the statement kind and the span from nextstmtstartpos to stmtendpos.
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlSet,Self.nextstmtstartpos,Self.stmtendpos);
        }
        // Each reported span starts one past the previous statement's end. For example, if
        // stmtendpos is 120, the next statement's span begins at 121. If this step is skipped, the
        // next callback's span also covers the text already reported.
        Self.nextstmtstartpos = Self.stmtendpos+1;
        // After any complete statement, the parser is no longer at the start of a batch, so a
        // later unparsed statement in rule 68 is treated as an error rather than as an implicit
        // execute.
        Self.isBeginOfBatch = false;;
        break;
    case 47:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlDropView,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 48:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            // Rules 48 and 49 both report sstMssqlDropTable, so a callback cannot tell these two
            // productions apart by their type.
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlDropTable,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;    
    }
}

    /// <summary>
    /// Handles rules 49 to 51 with the same wrap, report and advance sequence as rules 46 to 48.
    /// Only the reported statement type differs.
    /// </summary>
    private static void dfq(TLzParserMssqlSql Self, ref du yy, int yyruleno)
{
    switch(yyruleno)
    {
      case 49:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlDropTable,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 50:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlDropindex,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 51:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlDropDbObject,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;    
    }
}

    /// <summary>
    /// Handles rules 52 to 54. Each one wraps the top stack node and reports a drop, truncate-table
    /// or begin-transaction type before advancing the next start position.
    /// </summary>
    private static void dfr(TLzParserMssqlSql Self, ref du yy, int yyruleno)
{
    switch(yyruleno)
    {
      case 52:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlDrop,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 53:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlTruncateTable,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 54:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlBeginTran,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;    
    }
}

    /// <summary>
    /// Handles rules 55 to 57. Rule 55 reports sstUnknown, so a callback receives that type for
    /// whatever statement this production covers.
    /// </summary>
    private static void dfs(TLzParserMssqlSql Self, ref du yy, int yyruleno)
{
    switch(yyruleno)
    {
      case 55:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstUnknown,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 56:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlUpdateStatistics,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 57:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlStmtStub,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;    
    }
}

    /// <summary>
    /// Handles rules 58 to 60. Rule 58 also reports sstUnknown, and the other two report a label
    /// and a goto.
    /// </summary>
    private static void dft(TLzParserMssqlSql Self, ref du yy, int yyruleno)
{
    switch(yyruleno)
    {
      case 58:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstUnknown,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 59:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlLabel,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 60:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlGoto,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;    
    }
}

    /// <summary>
    /// Handles rules 61 to 63, which report fetch, grant and revert statements through the same
    /// sequence.
    /// </summary>
    private static void dfu(TLzParserMssqlSql Self, ref du yy, int yyruleno)
{
    switch(yyruleno)
    {
      case 61:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlFetch,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 62:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlGrant,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 63:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlRevert,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;    
    }
}

    /// <summary>
    /// Handles rules 64 to 66, which report end-conversation, begin-dialog and send-on-conversation
    /// statements.
    /// </summary>
    private static void dfv(TLzParserMssqlSql Self, ref du yy, int yyruleno)
{
    switch(yyruleno)
    {
      case 64:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlEndConversation,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 65:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlBeginDialog,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    case 66:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMssqlSendOnConversation,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;    
    }
}

    /// <summary>
    /// Handles rule 67, a MERGE statement reported the usual way, and rule 68, the recovery rule
    /// for text that did not parse as a statement.
    /// </summary>
    private static void dfw(TLzParserMssqlSql Self, ref du yy, int yyruleno)
{
    switch(yyruleno)
    {
      case 67:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= yy.yyv[yy.yysp-0-1].yyTLz_Node;
        if(Self.get_OnGetRawSqlStatement() != null)
        {
            Self.get_OnGetRawSqlStatement()(yy.yyval.yyTLz_Node,TSqlStatementType.sstMerge,Self.nextstmtstartpos,Self.stmtendpos);
        }
        Self.nextstmtstartpos = Self.stmtendpos+1;
        Self.isBeginOfBatch = false;;
        break;
    // Rule 68 takes no child from the stack. Its inner node is built here from
    // errorstmtstarttoken, and it neither calls the raw-statement callback nor advances
    // nextstmtstartpos.
    case 68:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlStmt.ze.iah, true);
        // At the start of a batch, the unparsed text is taken as a procedure call written without
        // EXEC. The node is an _TMssqlExecute marked metNoExecKeyword, starting at the recorded
        // error token.
        if(Self.isBeginOfBatch){
             // tmpnode is a shared scratch field. It is overwritten on every reduction of this
             // rule and only serves to pass the new node into the wrapper.
             Self.tmpnode = Self.yaccmakenode( _TMssqlExecute.aau.iby, true);
             ((_TMssqlExecute)Self.tmpnode)._execType = TLzMssqlExecType.metNoExecKeyword;
             ((_TMssqlExecute)Self.tmpnode)._stStarttoken = Self.errorstmtstarttoken;
             ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= Self.tmpnode;
        }else{
             // Anywhere other than the start of a batch, the text becomes an error-statement node
             // that keeps the token where the failed statement began.
             Self.tmpnode = Self.yaccmakenode( _TMssqlErrorStmt.ado.iep, true);
             ((_TMssqlErrorStmt)Self.tmpnode).errorstmtstarttoken=  Self.errorstmtstarttoken;
             ((_TMssqlStmt)yy.yyval.yyTLz_Node)._sqlstmtnode= Self.tmpnode;
            if(Self.get_OnParseErrorHandle() != null)
            {
                // The error handler is notified only when one is assigned. It receives the
                // recovery code, a single space as text, and the current token's source text with
                // its X and Y position.
                Self.get_OnParseErrorHandle()(TSyntaxParseError.spmssqlrecover, " ",Self.CurrentSourceToken.SourceCode, Self.CurrentSourceToken.XPosition, Self.CurrentSourceToken.YPosition);
            }
        }
        Self.isBeginOfBatch = false;;
        break;    
    }
}

    /// <summary>
    /// Handles rule 69, a pass-through; rule 70, which attaches a trailing token to a statement;
    /// and rules 71 to 73, which build BEGIN/END and BEGIN TRY/END TRY blocks.
    /// </summary>
    private static void dfx(TLzParserMssqlSql Self, ref du yy, int yyruleno)
{
    switch(yyruleno)
    {
      case 69:
        // This copies the whole stack entry, not just one field, so whichever value the single
        // child carried moves up unchanged.
        yy.yyval = yy.yyv[yy.yysp-0-1];;
        break;
    // The node below the top must be a _TMssqlStmt whose _sqlstmtnode is already set, because the
    // top token is stored in that inner node's _stTA. The wrapper itself is passed up as the
    // result.
    case 70:
        ((_TMssqlStmt)yy.yyv[yy.yysp-1-1].yyTLz_Node)._sqlstmtnode._stTA = yy.yyv[yy.yysp-0-1].yyTSourceToken;
        yy.yyval.yyTLz_Node = yy.yyv[yy.yysp-1-1].yyTLz_Node;;
        break;
    case 71:
        // This rule has four symbols. From yysp-4 to yysp-1 they are BEGIN, the semicolon token,
        // the statement list and END, so the list sits one below the top.
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBlock.MetaClass.Instance, true);
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._procSect = yy.yyv[yy.yysp-1-1].yyTLz_list;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stBegin = yy.yyv[yy.yysp-3-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stSemiColon = yy.yyv[yy.yysp-2-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stEnd = yy.yyv[yy.yysp-0-1].yyTSourceToken;;
        break;
    case 72:
        // This is the three-symbol form with no statement list. _procSect is set explicitly to
        // null, and the tokens shift down by one: BEGIN is at yysp-2-1 and END is on top.
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBlock.MetaClass.Instance, true);
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._procSect = null;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stBegin = yy.yyv[yy.yysp-2-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stSemiColon = yy.yyv[yy.yysp-1-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stEnd = yy.yyv[yy.yysp-0-1].yyTSourceToken;;
        break;
    case 73:
        // This is a six-symbol TRY block. From deepest to top the order is BEGIN, TRY, the
        // semicolon token, the list, END and TRY. The top token goes to _stTry2 and the one below
        // it to _stEnd.
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBlock.MetaClass.Instance, true);
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._procSect = yy.yyv[yy.yysp-2-1].yyTLz_list;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stBegin = yy.yyv[yy.yysp-5-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stTry1 = yy.yyv[yy.yysp-4-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stSemiColon2 = yy.yyv[yy.yysp-3-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stTry2 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stEnd = yy.yyv[yy.yysp-1-1].yyTSourceToken;;
        break;    
    }
}

    /// <summary>
    /// Handles rule 74, the six-symbol CATCH block laid out like rule 73, and rules 75 and 76,
    /// which are the five-symbol TRY and CATCH forms with an empty body.
    /// </summary>
    private static void dfy(TLzParserMssqlSql Self, ref du yy, int yyruleno)
{
    switch(yyruleno)
    {
      case 74:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBlock.MetaClass.Instance, true);
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stBegin = yy.yyv[yy.yysp-5-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._procSect = yy.yyv[yy.yysp-2-1].yyTLz_list;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stCatch1 = yy.yyv[yy.yysp-4-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stSemiColon2 = yy.yyv[yy.yysp-3-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stCatch2 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stEnd = yy.yyv[yy.yysp-1-1].yyTSourceToken;;
        break;
    case 75:
        // With no list, there are five symbols, so every index is one lower than in rule 73. The
        // top is still the second TRY token and the one below it is END.
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBlock.MetaClass.Instance, true);
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._procSect = null;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stBegin = yy.yyv[yy.yysp-4-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stTry1 = yy.yyv[yy.yysp-3-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stSemiColon2 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stTry2 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stEnd = yy.yyv[yy.yysp-1-1].yyTSourceToken;;
        break;
    case 76:
        // Same layout as rule 75, but the first and last keyword tokens fill the _stCatch1 and
        // _stCatch2 fields instead of the TRY fields.
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlBlock.MetaClass.Instance, true);
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._procSect = null;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stBegin = yy.yyv[yy.yysp-4-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stCatch1 = yy.yyv[yy.yysp-3-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stSemiColon2 = yy.yyv[yy.yysp-2-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stCatch2 = yy.yyv[yy.yysp-0-1].yyTSourceToken;
        ((_TMssqlBlock)yy.yyval.yyTLz_Node)._stEnd = yy.yyv[yy.yysp-1-1].yyTSourceToken;;
        break;    
    }
}

    /// <summary>
    /// Handles rules 77 and 78, an optional token that is either passed through or absent; rules 79
    /// and 80, which build statement lists; and rules 81 and 82, the two RETURN forms.
    /// </summary>
    private static void dfz(TLzParserMssqlSql Self, ref du yy, int yyruleno)
{
    switch(yyruleno)
    {
      case 77:
        yy.yyval = yy.yyv[yy.yysp-0-1];;
        break;
    case 78:
        // When the optional token is absent, the value is a null token. Later actions that store
        // it in a node field therefore store null.
        yy.yyval.yyTSourceToken = null;;
        break;
    case 79:
        // The list already built is one below the top and the new node is on top, so each
        // reduction of this rule adds one node to the end of the existing list.
        yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp-1-1].yyTLz_list, yy.yyv[yy.yysp-0-1].yyTLz_Node, false);;
        break;
    case 80:
        // This starts a new list holding just the one matched node. Rule 79 then adds to that
        // list, so a list holds one node from this rule plus one per later rule 79 reduction.
        yy.yyval.yyTLz_list = Self.yaccmakeList1(yy.yyv[yy.yysp-0-1].yyTLz_Node,false);;
        break;
    case 81:
        // A bare RETURN has no expression. Its keyword token, the only symbol and so on top, is
        // kept in RawTokens.
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlReturn.adp.ieq, true);
        ((_TMssqlReturn)yy.yyval.yyTLz_Node)._expr = null;
        yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);;
        break;
    case 82:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlReturn.adp.ieq, true);
        ((_TMssqlReturn)yy.yyval.yyTLz_Node)._expr = yy.yyv[yy.yysp-0-1].yyTLz_Node;
        // With an expression, the keyword is one below the top, because the expression node
        // occupies the top entry.
        yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);;
        break;    
    }
}

    /// <summary>
    /// Handles rule 83, a RETURN of a subquery; rules 84 and 85, CONTINUE and BREAK; and rule 86, a
    /// GRANT node built from four symbols.
    /// </summary>
    private static void dga(TLzParserMssqlSql Self, ref du yy, int yyruleno)
{
    switch(yyruleno)
    {
      case 83:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlReturn.adp.ieq, true);
        ((_TMssqlReturn)yy.yyval.yyTLz_Node)._expr = Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, yy.yyv[yy.yysp-0-1].yyTLz_Node, null);
        yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-1-1].yyTSourceToken);;
        break;
    case 84:
        // CONTINUE and BREAK share the dummy statement class and differ only by Nodetype. Code
        // that inspects these nodes has to check that tag to tell them apart.
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlDummyStmt.adn.ieo, true);
        ((_TMssqlDummyStmt)yy.yyval.yyTLz_Node).Nodetype = TNodeTag.T_MssqlContinue;
        yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);;
        break;
    case 85:
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlDummyStmt.adn.ieo, true);
        ((_TMssqlDummyStmt)yy.yyval.yyTLz_Node).Nodetype = TNodeTag.T_MssqlBreak;
        yy.yyval.yyTLz_Node.RawTokens.Add(yy.yyv[yy.yysp-0-1].yyTSourceToken);;
        break;
    case 86:
        // The four symbols run from GRANT at yysp-4 up to the account list on top, with the tokens
        // between them stored as _stAll and _stInto. grantType is fixed at 1 for this production.
        yy.yyval.yyTLz_Node = Self.yaccmakenode( _TMssqlGrant.adq.ier, true);
        ((_TMssqlGrant)yy.yyval.yyTLz_Node).grantType = 1;
        ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stGrant = yy.yyv[yy.yysp-3-1].yyTSourceToken;
        ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stAll = yy.yyv[yy.yysp-2-1].yyTSourceToken;
        ((_TMssqlGrant)yy.yyval.yyTLz_Node)._stInto = yy.yyv[yy.yysp-1-1].yyTSourceToken;
        ((_TMssqlGrant)yy.yyval.yyTLz_Node)._lstAccounts = yy.yyv[yy.yysp-0-1].yyTLz_list;;
        break;    
    }
}
}
}
