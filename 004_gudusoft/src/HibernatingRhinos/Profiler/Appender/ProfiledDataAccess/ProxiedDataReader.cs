using System;
using System.Data.Common;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace HibernatingRhinos.Profiler.Appender.ProfiledDataAccess
{
    /// <summary>
    /// This class takes a DbDataReader (Usually the one returned by ADO.Net)
    /// and apply an interception on it to track stats about the queries transmitted.
    /// Note that this intercept is away from ADO.Net, so if the program we are profiling
    /// gets the data and then close the connection, we won't know about it anyway.
    /// 
    /// The only way to support this properly is by intercepting the entire data access 
    /// layer, something that we don't want to do becase of complexity constaints.
    /// </summary>
    public class ProxiedDataReader : RealProxy
    {
        private readonly DbDataReader dataReader;
        private readonly Guid connectionId;
        private readonly Guid statementId;
        private readonly IDbAppender appender;

        private int rowCount;

        /// <summary>
        /// The proxy takes the reader's concrete type. This works because DbDataReader derives from
        /// MarshalByRefObject.
        /// </summary>
        public ProxiedDataReader(DbDataReader dataReader, Guid connectionId, Guid statementId, IDbAppender appender)
            : base(dataReader.GetType())
        {
            this.dataReader = dataReader;
            this.connectionId = connectionId;
            this.statementId = statementId;
            this.appender = appender;
        }

        public override IMessage Invoke(IMessage msg)
        {
            var methodCall = (IMethodCallMessage)msg;
            switch (methodCall.MethodName)
            {
                // Only Read calls that return true are counted. For example, three rows take four
                // Read calls and give a count of 3. The count adds up across result sets.
                case "Read":
                    var readReturn = RemotingServices.ExecuteMessage(dataReader, methodCall);
                    if ((bool)readReturn.ReturnValue)
                    {
                        rowCount++;
                    }
                    return readReturn;
                // Reported on both Close and Dispose, so a reader that is closed and then disposed
                // reports twice with the same count.
                case "Dispose":
                case "Close":
                    appender.StatementRowCount(connectionId, statementId, rowCount);
                    break;
            }

            // After reporting, the call is still forwarded to the real reader.
            return RemotingServices.ExecuteMessage(dataReader, methodCall);
        }
    }
}
