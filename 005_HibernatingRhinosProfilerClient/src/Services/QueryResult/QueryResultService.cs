/*
 * Runs a captured statement and wraps the outcome in a QueryResponse. A connection is built from
 * the connection info first. If that fails, the builder's error and any exception fill the
 * response. Otherwise a QueryExecuter runs the statement, and its Error event is caught into local
 * variables. If the event fired, those values are returned as a failure. If not, each data table
 * the executer produced is copied into a QueryResultDataTable with its name, columns and rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.Messages;
using HibernatingRhinos.Profiler.Client.Model;

namespace HibernatingRhinos.Profiler.Client.Services.QueryResult
{
    public class QueryResultService
    {
        public QueryResponse<IList<QueryResultDataTable>> GetQueryResults(StatementSnapshot statement,
                                                                          ConnectionInfo connectionInfo)
        {
            var queryResponse = new QueryResponse<IList<QueryResultDataTable>>();

            // Statements run only when this succeeds. The failure branch at the end of the method
            // handles the other case.
            var connectionResult = ConnectionBuilder.BuildConnectionFromInfo(connectionInfo);

            if (connectionResult.WasSuccessful)
            {
                var queryExecuter = new QueryExecuter(statement);

                // These locals carry what the Error handler saw back out of Execute. When an error
                // has no exception, the type stays null and the exception message stays empty.
                bool errorOccurred = false;
                var errorMessage = String.Empty;
                string errorExceptionType = null;
                var errorExceptionMessage = String.Empty;
                // The handler has to be attached before Execute runs, or errors raised during the
                // run would be missed. If the event fires more than once, the last call's values
                // win.
                queryExecuter.Error += delegate(string message, Exception exception)
                                            {
                                                errorOccurred = true;
                                                errorMessage = message;
                                                if (exception != null)
                                                {
                                                    errorExceptionType = exception.GetType().AssemblyQualifiedName;
                                                    errorExceptionMessage = exception.ToString();
                                                }
                                            };
                queryExecuter.Execute(connectionInfo);

                // Any reported error counts as a failure, and no partial data is returned.
                if (errorOccurred)
                {
                    queryResponse.IsSuccess = false;
                    queryResponse.Message = errorMessage;
                    queryResponse.ExceptionType = errorExceptionType;
                    queryResponse.ExceptionMessage = errorExceptionMessage;
                    return queryResponse;
                }

                //convert the data tables into messages
                var tables = queryExecuter.Data.Tables;
                // First each table is paired with its rows converted to QueryResultDataTableRow,
                // then its columns are converted to QueryResultDataTableColumn, and finally both
                // lists go into a QueryResultDataTable under the table's name. The ToList calls
                // build the lists now, rather than leaving lazy queries over the DataTable. No
                // tables gives an empty list.
                var queryResultDataTables = tables.Cast<System.Data.DataTable>().Select(table =>
                              new { table, queryResultDataTableRows = table.Rows.Cast<System.Data.DataRow>().Select(row => 
                                  new QueryResultDataTableRow(row)).ToList()}).Select(tableWithRows =>
                              new 
                                  { 
                                      tableWithRows, 
                                      queryResultDataTableColumns =
                                          tableWithRows.table.Columns.Cast<System.Data.DataColumn>().Select(column =>
                                                                                                new QueryResultDataTableColumn(column)).
                                              ToList()
                                  }).Select(tableWithColumns =>
                              new QueryResultDataTable
                                  {
                                      Name = tableWithColumns.tableWithRows.table.TableName, 
                                      Columns = tableWithColumns.queryResultDataTableColumns, 
                                      Rows = tableWithColumns.tableWithRows.queryResultDataTableRows
                                  }).ToList();

                queryResponse.IsSuccess = true;
                queryResponse.Result = queryResultDataTables;
                return queryResponse;
            }

            // Reached only when building the connection failed. The exception fields stay unset if
            // the builder gave no exception.
            queryResponse.IsSuccess = false;
            queryResponse.Message = connectionResult.Error;
            if (connectionResult.Exception != null)
            {
                queryResponse.ExceptionType = connectionResult.Exception.GetType().AssemblyQualifiedName;
                queryResponse.ExceptionMessage = connectionResult.Exception.ToString();
            }

            return queryResponse;
        }
    }
}
