/*
 * Declares the callback signatures that the tokenizer and parser can raise for tokens, statements,
 * tables, fields, variables and syntax errors. Parameters passed by ref let a handler send a value
 * back to whoever invoked it.
 */
namespace gudusoft.gsqlparser
{
    /// <summary>
    /// replacestr is passed by ref, so whatever the handler assigns is the string the invoker reads
    /// after the call returns; TOnSqlVarEvent works the same way.
    /// </summary>
    internal delegate void TOnBindVarEvent(object sender, string bindvarname, ref string replacestr);

    internal delegate void TOnFieldTokenEvent(object sender, TSourceToken pToken, TCustomSqlStatement psqlstatement);

    internal delegate void TOnGetRawSqlStatementEvent(object sender, TSqlStatementType sqltype, int StartPos, int EndPos);

    /// <summary>
    /// Four parameters are by ref, so one handler call can replace the token and also write back an
    /// action, a rollback token count and a rollback flag.
    /// </summary>
    internal delegate void TOnParserTokenErrorEvent(object sender, ref TSourceToken pToken, int pDbVendor, string pExpectedTokens, ref TActionOnParseError pAction, ref int pRollbackTokens, ref bool pRollbackState);

    internal delegate void TOnParserTokenEvent(object sender, ref TSourceToken pToken, int pDbVendor);

    internal delegate void TOnSqlVarEvent(object sender, string sqlvarname, ref string replacestr);

    internal delegate void TOnStatementFieldEvent(object sender, TCustomSqlStatement asqlstatement, TLzField pField);

    internal delegate void TOnStatementTableEvent(object sender, TCustomSqlStatement asqlstatement, TLzTable pTable);

    /// <summary>
    /// Unlike the other On events here, it receives only the list and no sender.
    /// </summary>
    internal delegate void TOnSubstitutionVarEvent(TSubstitutionVarList aSubstitutionVarList);

    internal delegate void TOnTableTokenEvent(object sender, TSourceToken pToken, TCustomSqlStatement psqlstatement);

    internal delegate void TOnTokenlizerTokenErrorEvent(object sender, TSourceToken st);

    internal delegate void TOnTokenlizerTokenEvent(object sender, TSourceToken st);

    /// <summary>
    /// Returns the chosen TActionOnParseError as its result instead of writing it through a ref
    /// argument.
    /// </summary>
    internal delegate TActionOnParseError TParseErrorMessageProc(TSyntaxParseError ErrorType, string psMessage, string errorstr, int errorxpos, int errorypos);

    internal delegate void TSourceTokenProcedure(TSourceToken pt);
}
