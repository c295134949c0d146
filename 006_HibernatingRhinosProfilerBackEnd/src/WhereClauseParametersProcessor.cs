/*
 * Pulls comparison, IN, BETWEEN and function conditions out of a parsed SQL WHERE clause and ties
 * the parameters used in them to table columns. The constructor walks the condition tree in
 * pre-order with a nested visitor. Using the processor's opType, leafPos and current fields as
 * state shared between node visits, the visitor records each operator and the text of its left and
 * right operands into ParametersList. Process then matches each entry's right text to a parameter
 * by name and sets its column, table and column type from the given table list.
 * AddParameterInfoToFormattedSql writes " - column" after each resolved parameter name in the
 * statement's formatted SQL.
 */
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.nodes;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Util;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Parameter = HibernatingRhinos.Profiler.BackEnd.Messages.Parameter;

namespace HibernatingRhinos.Profiler.BackEnd
{
    public class WhereClauseParametersProcessor
    {
        private readonly TExpression whereClause;
        /// <summary>
        /// Kind of the last recognised non-leaf condition; it decides how the leaves that follow
        /// are read.
        /// </summary>
        private EExpressionType opType = EExpressionType.unknown_t;
        /// <summary>
        /// Count of leaves seen since that condition; 0 means the next leaf is the left operand.
        /// </summary>
        private int leafPos;
        /// <summary>
        /// Entry that following leaves fill in; it stays null until the first recognised condition,
        /// and leaves met before then are ignored.
        /// </summary>
        private WhereClauseParameter current;
        public List<WhereClauseParameter> ParametersList { get; private set; }
        private static readonly ConcurrentQueue<StringBuilder> stringBuildersCache = new ConcurrentQueue<StringBuilder>();

        private class WhereConditionExpressionsVisitor : IExpressionVisitor
        {
            private readonly WhereClauseParametersProcessor parent;
            public WhereConditionExpressionsVisitor(WhereClauseParametersProcessor parent)
            {
                this.parent = parent;
            }
            /// <summary>
            /// Returns true on every path, so the traversal always continues; nodes that are not
            /// expressions are skipped.
            /// </summary>
            public bool exprVisit(TParseTreeNode node, bool pIsLeafNode)
            {
                if (!(node is TExpression n))
                    return true;
                if (pIsLeafNode)
                {
                    if (parent.current == null)
                        return true;
                    // For "t.Id = @p0" the leaf t.Id arrives at position 0 and becomes LeftExp,
                    // and @p0 arrives at position 1 and becomes RightExp.
                    if (parent.leafPos == 0)
                    {
                        parent.current.LeftExp = node.String;
                    }
                    else
                    {
                        // ReSharper disable once SwitchStatementMissingSomeCases - I am okay with just these
                        switch (parent.opType)
                        {
                            // For IN, a later leaf is recorded only when its own expression type
                            // is logical_and_t; other IN leaves leave RightExp unchanged.
                            case EExpressionType.in_t when n.ExpressionType == EExpressionType.logical_and_t:
                                parent.current.RightExp = node.String;
                                break;
                            // Each leaf after the first overwrites RightExp, so the last leaf seen
                            // wins.
                            case EExpressionType.simple_comparison_t:
                                parent.current.RightExp = node.String;
                                break;
                            // The BETWEEN template was never added to the list, so each leaf seen
                            // after it, such as @a and @b in "x BETWEEN @a AND @b", becomes a
                            // separate entry sharing the operator and left text.
                            case EExpressionType.between_t:
                                var param = new WhereClauseParameter
                                {
                                    Operation = parent.current.Operation,
                                    LeftExp = parent.current.LeftExp,
                                    RightExp = node.String
                                };
                                parent.ParametersList.Add(param);
                                break;
                            case EExpressionType.function_t:
                                // One entry per argument, each sharing the template's operator and
                                // left text; the template itself is not listed.
                                for (int i = 0; i < n.ExprList.Count; i++)
                                {
                                    var exp = n.ExprList[i];
                                    var argumentParam = new WhereClauseParameter
                                    {
                                        Operation = parent.current.Operation,
                                        LeftExp = parent.current.LeftExp,
                                        RightExp = exp.String
                                    };
                                    parent.ParametersList.Add(argumentParam);
                                }
                                break;
                        }
                    }
                    // Counting every leaf ensures that only the first leaf after a condition is
                    // taken as the left operand.
                    parent.leafPos++;
                    return true;
                }
                else
                {
                    // ReSharper disable once SwitchStatementMissingSomeCases
                    switch (n.ExpressionType)
                    {
                        // Only nodes with an operator token start a new entry; comparison and IN
                        // entries are added at once and filled in by later leaves.
                        case EExpressionType.simple_comparison_t:
                        case EExpressionType.in_t:
                            if (n.OperatorToken != null)
                            {
                                parent.leafPos = 0;
                                parent.opType = n.ExpressionType;
                                parent.current = new WhereClauseParameter
                                {
                                    Operation = n.OperatorToken.String
                                };
                                parent.ParametersList.Add(parent.current);
                            }
                            break;
                        case EExpressionType.between_t:
                            if (n.OperatorToken != null)
                            {
                                // Starts at 1 because the left text comes from BetweenOperand, so
                                // no leaf is needed for it; the template itself is not added.
                                parent.leafPos = 1;
                                parent.opType = n.ExpressionType;
                                parent.current = new WhereClauseParameter
                                {
                                    Operation = n.OperatorToken.String,
                                    LeftExp = n.BetweenOperand.String
                                };
                            }

                            break;
                        case EExpressionType.function_t:
                            if (n.OperatorToken != null)
                            {
                                parent.leafPos = 0;
                                parent.opType = n.ExpressionType;
                                parent.current = new WhereClauseParameter
                                {
                                    Operation = n.OperatorToken.String
                                };
                            }
                            break;
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// Runs the work on a background task and returns without waiting, so FormattedSql is
        /// replaced only when that task finishes, and reading it straight after the call can still
        /// give the old text.
        /// </summary>
        public void AddParameterInfoToFormattedSql(Statement statement)
        {
            Task.Factory.StartNew(() =>
            {
                // Nothing to annotate unless Process has resolved a column for at least one entry.
                if (!ParametersList.Any(x=>x.Parameter?.AssociateColumn != null))
                    return;

                // A builder taken from the shared queue is cleared and refilled, so no text from
                // earlier use remains.
                if (!stringBuildersCache.TryDequeue(out StringBuilder sb))
                    sb = new StringBuilder(statement.FormattedSql);
                else {
                    sb.Clear();
                    sb.Append(statement.FormattedSql);
                }

                // Holds the total length of the annotations already inserted, because positions
                // are found in the original text but inserted into the growing builder; after " -
                // Id" (5 characters) follows @p0, a later match at 12 is inserted at 17.
                int offset = 0;
                var indexOf = 0;
                foreach (var param in ParametersList)
                {
                    if (param.Parameter?.AssociateColumn == null)
                        continue;
                    // Searching from the previous match keeps the matches in list order; an
                    // ordinal search compares the exact characters.
                    var indexOfParam = statement.FormattedSql.IndexOf(param.Parameter.Name, indexOf, StringComparison.Ordinal);
                    if (indexOfParam == -1)
                        continue;
                    indexOf = indexOfParam;
                    var annotation =  " - " + param.Parameter.AssociateColumn;
                    sb.Insert(indexOfParam + param.Parameter.Name.Length + offset, annotation);
                    offset += annotation.Length;
                }

                // The annotated text replaces FormattedSql only after all insertions are done.
                statement.FormattedSql = sb.ToString();
            });
        }

        public WhereClauseParametersProcessor(TWhereClause whereClause)
        {
            // When the clause has no condition, no traversal runs and Process returns at once.
            this.whereClause = whereClause.Condition;
            this.ParametersList = new List<WhereClauseParameter>();

            this.whereClause?.preOrderTraverse(new WhereConditionExpressionsVisitor(this));
        }

        public void Process(List<Parameter> toDoParameters, List<TableNamesAndScema> tableList)
        {
            if (this.whereClause == null)
                return;

            foreach (var param in ParametersList)
            {
                param.Parameter = toDoParameters.FirstOrDefault(y => y.Name == param.RightExp);
                toDoParameters.Remove(param.Parameter);

                if (param.Parameter == null)
                    continue;

                TableNamesAndScema tableInfo;

                // An alias match is tried before a table name; the left text must start with
                // "alias." for an alias to match.
                if ((tableInfo = tableList.FirstOrDefault(t => !string.IsNullOrEmpty(t.Alias) && param.LeftExp.StartsWith(t.Alias + ".", StringComparison.Ordinal))) != null)
                {
                    // Skips text that is only the prefix, such as "u.", with no column name after
                    // it.
                    if (tableInfo.Alias.Length + 1 >= param.LeftExp.Length)
                        continue;
                    param.Parameter.AssociateColumn = param.LeftExp.Substring(tableInfo.Alias.Length + 1);
                    param.Parameter.AssociateTable = tableInfo.Name;
                    param.Schema = tableInfo.TableSchema;
                    param.IsTabaleNameExist = true;
                }
                else if((tableInfo = tableList.FirstOrDefault(t => !string.IsNullOrEmpty(t.Name) && param.LeftExp.StartsWith(t.Name + ".", StringComparison.Ordinal))) != null)
                {
                    // The same check and split as for an alias, with the table name used as the
                    // prefix.
                    if (tableInfo.Name.Length + 1 >= param.LeftExp.Length)
                        continue;
                    param.Parameter.AssociateColumn = param.LeftExp.Substring(tableInfo.Name.Length + 1);
                    param.Parameter.AssociateTable = tableInfo.Name;
                    param.Schema = tableInfo.TableSchema;
                    param.IsTabaleNameExist = true;
                }
                else
                {
                    // With no matching prefix, the first table is assumed and the whole left text
                    // is the column, so tableList must not be empty here.
                    tableInfo = tableList[0];
                    param.Parameter.AssociateColumn = param.LeftExp;
                    param.Parameter.AssociateTable = tableInfo.Name;
                    param.Schema = tableInfo.TableSchema;
                    param.IsTabaleNameExist = true;
                }

                if(param.IsTabaleNameExist)
                {
                    // Brackets are removed before the schema lookup, so "[Name]" is looked up as
                    // "Name"; an unknown column leaves ColumnType unset.
                    string columnName = param.Parameter.AssociateColumn.Replace("[", "").Replace("]", "");
                    if (param.Schema.Columns.ContainsKey(columnName))
                    {
                        param.Parameter.ColumnType = param.Schema.Columns[columnName];
                    }
                }
            }
        }
    }

    /// <summary>
    /// One operator occurrence from the WHERE clause, holding its operator text and the left and
    /// right operand text; after Process it also holds the matched parameter and the table schema.
    /// </summary>
    public class WhereClauseParameter
    {
        public string RightExp { get; set; }
        public string LeftExp { get; set; }
        public string Operation { get; set; }
        public Parameter Parameter { get; set; }
        public bool IsTabaleNameExist { get; set; }
        public TableSchema Schema { get; set; }
    }
}
