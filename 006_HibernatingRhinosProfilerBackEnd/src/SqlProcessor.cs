/*
 * Turns one captured SQL string into formatted SQL, a short per-statement summary, the referenced
 * table names and a statement analysis. ProcessSql first guesses the database vendor from the
 * dialect and from patterns in the SQL, and stores it in dbVendor; every parser call then reads
 * that field, so ProcessSql must run before the helpers. SQL is split at OFFSET ... ROWS clauses,
 * and each piece is parsed and pretty-printed through MakeSqlPretty. The output then passes
 * through Oracle-specific parameter cleanup. Very long SQL bypasses the full parse, and any
 * failure falls back to crude formatting, the first 50 characters and error text.
 */
using System;
using System.Linq;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.nodes;
using gudusoft.gsqlparser.pp.stmtformatter;
using gudusoft.gsqlparser.stmt;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;
using HibernatingRhinos.Profiler.BackEnd.Util;
using System.Text.RegularExpressions;

namespace HibernatingRhinos.Profiler.BackEnd
{
    /// <summary>
    /// Raised when the SQL parser returns a non-zero code; ProcessSql keeps only its Message and
    /// returns no tables for it.
    /// </summary>
    public class parserException : Exception
    {
        private int _parseResult;

        public parserException(int parseResult, string errMsg) : base(errMsg)
        {
            _parseResult = parseResult;
        }
    }
    
    /// <summary>
    /// Tables starts as an empty array, so it is non-null even on the early return for very long
    /// SQL.
    /// </summary>
    public class SqlStatementProcessingResult()
    {
        public string ShortSql { get; set; }
        public string Sql { get; set; }
        public string Errors { get; set; }
        public string[] Tables { get; set; } = [];
        public TStatementList SubStatement { get; set; }
        public SqlStatementsAnalysisResult StatementsAnalysis { get; set; }
    }
    
    public class SqlProcessor
    {
        private readonly string rawSql;
        private readonly string dialect;
        /// <summary>
        /// Set by GuessDbType at the start of ProcessSql and read by MakeSqlPretty, GetShortSql and
        /// VendorSpecificPostProcessing.
        /// </summary>
        EDbVendor dbVendor;

        public SqlProcessor(string rawSql, string dialect)
        {
            this.rawSql = rawSql;
            this.dialect = dialect;
        }

        /// <summary>
        /// Captures the token after FROM when it does not start with '('; for "(SELECT id FROM
        /// Orders o)" group 1 is "Orders".
        /// </summary>
        static readonly Regex findTableInNestedSelect = new Regex(@"\bFROM\s+([^\(]\S+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        
        /// <summary>
        /// Matches a limit bound to a named parameter, as in " limit :p0".
        /// </summary>
        private static readonly Regex postGresLimitClause = new Regex(@" limit :p\d+", RegexOptions.Compiled);
        /// <summary>
        /// Matches '?' followed by a name after '=', '&lt;', '&gt;' or whitespace, as in "= ?id".
        /// </summary>
        private static readonly Regex legacyOracleParam = new Regex(@"[=<>\s]\?([\w\d]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Matches ':' followed by a name after '=', '&lt;', '&gt;' or whitespace, as in " :p1".
        /// </summary>
        static readonly Regex oracleParam = new Regex(@"[=<>\s]\:([\w\d]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        static readonly Regex mySqlQuoted = new Regex(@"`[\w\d_]+`", RegexOptions.Compiled);
        /// <summary>
        /// Matches "limit 10" and "limit 10 , 20"; the optional second number needs whitespace on
        /// both sides of the comma.
        /// </summary>
        static readonly Regex mySqlLimit = new Regex(@"limit \d+(\s+,\s+\d+)?", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Matches the "(+)" outer-join marker.
        /// </summary>
        static readonly Regex oracleJoin = new Regex(@"\(\+\)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Matches clauses such as "OFFSET 10 ROWS"; ProcessSql uses these to split multi-statement
        /// SQL.
        /// </summary>
        static readonly Regex sqlOffset = new Regex(@"\b(OFFSET\s+\d+\s+ROWS)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// SQL shorter than this is summarized from its parsed statements; longer SQL is summarized
        /// by reparsing a prefix.
        /// </summary>
        private const int MaxShortSqlLengthProcessing = 10000;
        private const string ExludeSqlBatch = "SQL Batch:";

        /// <summary>
        /// Returns an empty string when the nested text has no FROM that matches.
        /// </summary>
        public static string GetTableNameFromNestingStatement(string sqlNestingStatement)
        {
            var result = "";

            var tableMatch = findTableInNestedSelect.Match(sqlNestingStatement);
            if (tableMatch.Success)
                result = tableMatch.Groups[1].Value;

            return result;
        }

        public SqlStatementProcessingResult ProcessSql()
        {
            var result = new SqlStatementProcessingResult();
            try
            {
                // Identify DB type from rawSql contents or dialect
                dbVendor = GuessDbType();

                // The prefix is stripped case-insensitively for parsing only; the untouched rawSql
                // is still passed to post-processing and to the fallbacks.
                var useRawSql = rawSql;
                if(useRawSql.StartsWith(ExludeSqlBatch, StringComparison.OrdinalIgnoreCase))
                    useRawSql = useRawSql.Substring(ExludeSqlBatch.Length);

                // Identify sub-queries
                // Search for OFFSET (this is in case of nHibernate batching)
                var matches = sqlOffset.Matches(useRawSql);

                var toReturn = string.Empty;
                var parserResult = 0;
                TStatementList statements = null;
                
                // Pretty up the SQL, and handle long SQL
                if (useRawSql.Length > 150000)
                {
                    var shortSql = GetShortSql(useRawSql);
                    result.ShortSql = PostProcessSql(shortSql.Trim(), rawSql);
                    result.Sql = new CrudeSqlFormatter().Format(useRawSql);
                    return result;
                }
                
                // Each OFFSET clause is cut out and re-appended after its pretty-printed
                // statement. Trace "SELECT a FROM t ORDER BY a OFFSET 0 ROWS;SELECT b FROM u": the
                // piece "SELECT a FROM t ORDER BY a" is parsed, then "OFFSET 0 ROWS;" is appended
                // verbatim, and "SELECT b FROM u" is parsed as the remainder.
                if (matches.Count > 0)
				{
                    var lastOffset = 0;

                    var prettySql = new System.Text.StringBuilder();

                    for (var i = 0; i < matches.Count; i++)
                    {
                        // Later pieces start one past the previous ';' so the separator is not
                        // parsed again.
                        var beginFrom = i == 0 ? lastOffset : (lastOffset + 1);

                        var index = matches[i].Index;
                        // With no ';' after OFFSET the clause runs to the end of the SQL.
                        lastOffset = useRawSql.IndexOf(';', index);
                        // Setting the end to the last index makes the remainder at
                        // Substring(lastOffset + 1) empty.
                        if (lastOffset == -1)
                            lastOffset = useRawSql.Length - 1;

                        var offset = useRawSql.Substring(index, (lastOffset - index) + 1);

                        // The piece ends one character before OFFSET, dropping the single
                        // character just before the clause, usually its space.
                        var subSql = useRawSql.Substring(beginFrom, (index - beginFrom) - 1);
                        var pretty = MakeSqlPretty(subSql, out var prettySubSql, out statements, out var parserErrorMsg);
                        if (pretty != 0)
                            throw new parserException(pretty, parserErrorMsg);

                        // The OFFSET text, including its ';' when present, follows its statement,
                        // and a blank line separates the pieces.
                        prettySql.Append(prettySubSql + " " + offset + Environment.NewLine + Environment.NewLine);
                    }

                    var remaining = useRawSql.Substring(lastOffset + 1);
                    if (!string.IsNullOrWhiteSpace(remaining))
					{
                        // statements is overwritten by every MakeSqlPretty call, so only the last
                        // parsed piece's statements feed the summary, tables and analysis below.
                        parserResult = MakeSqlPretty(remaining, out var prettyRemaining, out statements, out var parserErrorMsg);
                        if (parserResult != 0)
                            throw new parserException(parserResult, parserErrorMsg);

                        prettySql.Append(prettyRemaining);
                    }

                    toReturn = prettySql.ToString();
                }
                else
				{
                    var prettyResult = MakeSqlPretty(useRawSql, out var prettySql, out statements, out var parserErrorMsg);
                    if (prettyResult != 0)
                        throw new parserException(prettyResult, parserErrorMsg);
					
                    toReturn = prettySql;
				}

				// Find referenced tables
                var tables = new System.Collections.Generic.HashSet<string>();
                result.Sql = PostProcessSql(toReturn, rawSql);
                // Short input is summarized from the statements already parsed; longer input is
                // reparsed from a prefix by GetShortSql(string).
                var unprocessedShortSql = (useRawSql.Length < MaxShortSqlLengthProcessing ? 
					GetShortSql(statements) : GetShortSql(useRawSql));
                result.ShortSql = PostProcessSql(unprocessedShortSql.Trim(), rawSql);
                result.SubStatement = statements;
                if(statements != null)
                {
                    var statementsAnalysis = new SqlStatementsAnalysis(statements);
                    result.StatementsAnalysis = statementsAnalysis.DoAnalysis();                    
                    foreach (TCustomSqlStatement statement in statements)
                    {
                        if (statement.tables == null)
                            continue;
                        for (int i = 0; i < statement.tables.Count; i++)
                        {
                            var table = statement.tables.getTable(i);
							// A derived table whose name starts with '(' is replaced by the first
							// table named after its FROM, or by an empty string when none is
							// found; the HashSet drops duplicate names.
							tables.Add(table.Name.StartsWith("(") ? GetTableNameFromNestingStatement(table.Name) : table.Name);
                        }
                    }
                }
                result.Tables = tables.ToArray();
            }
            catch(Exception ex)
            {
                try
                {
                    // The crude formatter works on the original rawSql, prefix included.
                    result.Sql = new CrudeSqlFormatter().Format(rawSql);
                }
                catch (Exception)
                {
                    //nothing we can do
                    result.Sql = rawSql;
                }

                result.ShortSql = rawSql.First50Characters();
                // For a parse failure only the parser's message is kept and Tables is empty; other
                // exceptions keep their full text, and Tables keeps any value already set or
                // becomes empty.
                if(ex is parserException exception)
                {
                    result.Errors = exception.Message;
                    result.Tables = Array.Empty<string>();
                }
                else
                {
                    result.Errors = ex.ToString();
                    result.Tables ??= Array.Empty<string>();
                }
            }

            return result;
        }

        // Uses the SQL parser to validate and beautify the SQL
        //
        int MakeSqlPretty(string sqlToPretty, out string prettySql, out TStatementList parserStatements, out string parserErrorMsg)
        {
            prettySql = string.Empty;
            parserErrorMsg = string.Empty;
            var parser = new TGSqlParser(dbVendor) { sqltext = sqlToPretty.Trim() };

            var result = parser.parse();

            if (result != 0)
            {
                parserErrorMsg = parser.Errormessage;
                parserStatements = null;

                return result;
            }

            // Formatting uses SqlStatementProcessor.FormattingOption, so both processors lay out
            // SQL the same way.
            prettySql = FormatterFactory.pp(parser, SqlStatementProcessor.FormattingOption);
            parserStatements = parser.sqlstatements;

            return result;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first match wins: PostgreSQL, MySQL, Oracle, DB2,
        /// then SQL Server by default. For example, " limit :p0" also matches the Oracle parameter
        /// pattern, but the PostgreSQL check runs first and claims it.
        /// </summary>
        private EDbVendor GuessDbType()
        {
            if (dialect.ContainsIgnoreCase("PostgreSQL") || postGresLimitClause.IsMatch(rawSql))
            {
                return EDbVendor.dbvpostgresql;
            }
            if (dialect.ContainsIgnoreCase("mySql") || mySqlQuoted.IsMatch(rawSql) || mySqlLimit.IsMatch(rawSql))
            {
                return EDbVendor.dbvmysql;
            }
            if (dialect.ContainsIgnoreCase("Oracle") || oracleJoin.IsMatch(rawSql) || oracleParam.IsMatch(rawSql) || legacyOracleParam.IsMatch(rawSql))
            {
                return EDbVendor.dbvoracle;
            }
            if (dialect.ContainsIgnoreCase("DB2"))
            {
                return EDbVendor.dbvdb2;
            }
            return EDbVendor.dbvmssql;
        }

        private string GetShortSql(string sql)
        {
            // Only the prefix that FirstCharacters returns for MaxShortSqlLengthProcessing is
            // parsed; if that text does not parse, the first 50 characters of the full SQL are
            // returned instead.
            var parser = new TGSqlParser(dbVendor)
            {
                sqltext = sql.FirstCharacters(MaxShortSqlLengthProcessing,
                    FormattingOptions.AllowMultiLine)
            };

            var parseResult = parser.parse();

            if (parseResult == 0)
            {
                return GetShortSql(parser.sqlstatements);
            }
            return sql.First50Characters();
        }

        /// <summary>
        /// Writes one summary line per statement, by kind: "SELECT ... FROM &lt;from&gt;", "UPDATE
        /// &lt;tables&gt; ...", "INSERT INTO &lt;tables&gt; ...", "DELETE FROM &lt;tables&gt;", or
        /// otherwise the statement's own first 50 characters. A " WHERE &lt;condition&gt;" part is
        /// appended to any of these.
        /// </summary>
        private string GetShortSql(TStatementList statements)
        {
            var shortSql = new System.Text.StringBuilder();

            TCustomSqlStatement previousStatement =null;
            var statementCount = 0;
            foreach (TCustomSqlStatement statement in statements)
            {
                // Don't print too many statements
                if (statementCount >= 3 && statements.Count > 5)
                {
                    var totalAdditionalStatements = statements.Count - statementCount;
                    shortSql.Append(totalAdditionalStatements);
                    shortSql.AppendLine(" additional statements ...");
                    break;
                }

                statementCount++;
                var found = false;
                if (statement is TSelectSqlStatement sel)
                {
                    // previous insert command might have already printed us
                    if (previousStatement is TInsertSqlStatement && ((TCustomSqlStatement)sel).tables == null)
                    {
                        // already printed by the insert
                        continue;
                    }

                    found = true;

                    var fromText = ((TCustomSqlStatement)sel).tables?.String;
                    // When ORDER BY mentions __hibernate_sort, the FROM text is unwrapped twice,
                    // peeling up to two layers of subquery; each call returns its input unchanged
                    // if it cannot unwrap.
                    if (sel.OrderbyClause?.String.Contains("__hibernate_sort") ?? false)
                    {
                        fromText = GetFromTextUsingSql2005Paging(fromText);
                        fromText = GetFromTextUsingSql2005Paging(fromText);
                    }
                    if (string.IsNullOrEmpty(fromText))
                    {
                        shortSql.Append("SELECT ").Append(sel.String.First50Characters());
                    }
                    else
                    {
                        shortSql.Append("SELECT ... FROM ").Append(fromText.First50Characters());
                    }
                }

                // The kind checks are separate ifs rather than else-if; found records whether any
                // of them wrote a summary.
                if (statement is TUpdateSqlStatement upd)
                {
                    found = true;
                    shortSql.Append("UPDATE ").Append(((TCustomSqlStatement)upd).tables.String.First50Characters()).Append(" ...");
                }

                if (statement is TInsertSqlStatement ins)
                {
                    found = true;
                    if (ins.String.StartsWith("INSERT INTO", StringComparison.OrdinalIgnoreCase))
                        shortSql.Append("INSERT INTO ");
                    else
                        shortSql.Append("INSERT ");

                    shortSql.Append(((TCustomSqlStatement)ins).tables.String.First50Characters()).Append(" ...");
                }

                if (statement is TDeleteSqlStatement del)
                {
                    found = true;
                    shortSql.Append("DELETE FROM ").Append(((TCustomSqlStatement)del).tables.String.First50Characters());
                }

                if (!found)
                {
                    shortSql.Append(statement.String.First50Characters());
                }

                // The condition is appended for every kind of statement, trimmed to 50 characters.
                if (statement.WhereClause != null)
                {
                    shortSql.Append(" WHERE ").Append(statement.WhereClause.Condition.String.First50Characters());
                }

                shortSql.AppendLine();
                // previousStatement is updated only for printed statements, which lets the skip
                // check above detect a SELECT that follows an INSERT.
                previousStatement = statement;
            }

			//Remove last new line
			if (shortSql.Length > 2)
				shortSql.Length -= Environment.NewLine.Length;

            return shortSql.ToString();
        }

        /// <summary>
        /// For text like "(SELECT ... ) AS query", everything after the last ')' is cut to leave a
        /// parseable "(SELECT ... )". The text is then parsed as SQL Server; if it does not parse
        /// or is not a SELECT, it is returned unchanged. Otherwise the first join's subquery text,
        /// the transform clause or the first join text is returned.
        /// </summary>
        private static string GetFromTextUsingSql2005Paging(string fromText)
        {
            // check if it is a subquery and remove surrounding brackets to form a valid statement.
            if (fromText.StartsWith("(") && !fromText.EndsWith(")"))
            {
                var i = fromText.LastIndexOf(")");
                if (i != -1)
                {
                    fromText = fromText.Substring(0, i + 1);
                }
            }

            var parser = new TGSqlParser(EDbVendor.dbvmssql) { sqltext = fromText };
            if (parser.parse() != 0)
                return fromText;

            if (parser.sqlstatements.get(0) is not TSelectSqlStatement sel) 
                return fromText;

            var selectTable = sel.joins[0].Table;
            if (selectTable.TableType == ETableSource.subquery)
            {
                fromText = selectTable.Subquery.String;
            }
            else
            {
                fromText = sel.TransformClause?.String ?? sel.joins[0]?.String;
            }

            return fromText;
        }

        /// <summary>
        /// The arguments are passed to VendorSpecificPostProcessing in reverse order, raw SQL
        /// first.
        /// </summary>
        private string PostProcessSql(string formattedSql, string sql)
        {
            return VendorSpecificPostProcessing(sql, formattedSql);
        }

        /// <summary>
        /// Only Oracle output is changed. For each ":name" parameter found in the raw SQL, ": name"
        /// is joined back into ":name" in the formatted text; for example ": p1" becomes ":p1".
        /// When any ":name" parameter exists, legacy "?name" parameters are not processed.
        /// </summary>
        private string VendorSpecificPostProcessing(string sql, string formattedSql)
        {
            if (dbVendor == EDbVendor.dbvoracle)
            {
                if (oracleParam.IsMatch(sql))
                {
                    var matches = oracleParam.Matches(sql);
                    foreach (Match match in matches)
                    {
                        if (match.Success)
                        {
                            var g = match.Groups[1].Value;
                            formattedSql = formattedSql.Replace(": " + g, ":" + g);
                        }
                    }

                    return formattedSql;
                }
                if (legacyOracleParam.IsMatch(sql))
                {
                    var matches = legacyOracleParam.Matches(sql);
                    foreach (Match match in matches)
                    {
                        if (match.Success)
                        {
                            var g = match.Groups[1].Value;
                            formattedSql = formattedSql.Replace("? " + g, "?" + g);
                        }
                    }

                    return formattedSql;
                }
                return formattedSql;
            }
            return formattedSql;
        }
    }
}
