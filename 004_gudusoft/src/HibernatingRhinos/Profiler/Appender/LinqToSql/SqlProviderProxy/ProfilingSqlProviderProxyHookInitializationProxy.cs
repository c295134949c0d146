/*
 * A remoting proxy typed as LINQ to SQL's internal IProvider interface, which stands in for a
 * provider until Initialize is called. On that call it builds a ProfiledSqlProvider and runs the
 * real IProvider.Initialize on it with the same arguments. It then wraps the provider's
 * connection, and its transaction if one is set, in profiled wrappers, and writes the new provider
 * into the DataContext's private provider field. Later calls therefore go straight to the profiled
 * provider instead of through this proxy. The provider and the connection wrapper share one Guid,
 * so their events land under the same id.
 */
using System;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Reflection;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Services;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;

namespace HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy
{
    public class ProfilingSqlProviderProxyHookInitializationProxy : RealProxy
    {
        private const BindingFlags privateFieldFlags = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The interface is internal, so it is looked up by name in the assembly that defines
        /// SqlProvider, and the proxy is built over it.
        /// </summary>
        private static readonly Type providerType =
            typeof(SqlProvider).Assembly.GetType("System.Data.Linq.Provider.IProvider");


        public ProfilingSqlProviderProxyHookInitializationProxy() : base(providerType)
        {
        }

        public override IMessage Invoke(IMessage msg)
        {
            // The construction message comes from activating the hook type. Answering it with this
            // proxy's own transparent proxy makes the new object be the proxy itself.
            var constructionCallMessage = msg as IConstructionCallMessage;
            if (constructionCallMessage != null)
                return EnterpriseServicesHelper.CreateConstructionReturnMessage(constructionCallMessage,
                                                                                (MarshalByRefObject)GetTransparentProxy());

            var methodCall = msg as IMethodCallMessage;
            if (methodCall != null && methodCall.MethodName == "Initialize")
            {
                // The first Initialize argument is read only through its "Context" property, which
                // has to return the DataContext. That context's type name selects the appender.
                var dataContextAsObject = methodCall.Args[0];
                var contextProperty = dataContextAsObject.GetType().GetProperty("Context");
                var context = (DataContext)contextProperty.GetValue(dataContextAsObject, null);
                var appender = LinqToSqlProfiler.GetAppender(context.GetType().Name);

                // Each initialized provider gets a fresh id. It is passed to the provider for its
                // disposal event and to the connection wrapper for every other event.
                var connectionId = Guid.NewGuid();
                var sqlProvider = new ProfiledSqlProvider(connectionId, appender);

                
                // The method is taken from the interface type and invoked on the new provider with
                // the caller's original arguments.
                var initializeMethod = providerType.GetMethod("Initialize");
                
                initializeMethod.Invoke(sqlProvider, methodCall.Args);
                

                // After Initialize, private fields are read by name: conManager on SqlProvider,
                // and connection on the connection manager. The connection is swapped for a
                // ProfiledConnection that reports to the same appender.
                var conManagerField = typeof(SqlProvider).GetField("conManager", BindingFlags.NonPublic | BindingFlags.Instance);
                var conManager = conManagerField.GetValue(sqlProvider);
                var connectionField = conManager.GetType().GetField("connection", BindingFlags.NonPublic | BindingFlags.Instance);
                var dbConnection = (DbConnection)connectionField.GetValue(conManager);
                var profiledConnection = new ProfiledConnection(dbConnection, appender, DbReaderWrappingMode.ProxiedSqlDataReader, connectionId, null);
                connectionField.SetValue(conManager, profiledConnection);

                // A transaction exists only if one was already set. When present, it is wrapped
                // around the profiled connection so its events share the connection id.
                var transactionField = conManager.GetType().GetField("transaction", BindingFlags.NonPublic | BindingFlags.Instance);
                var dbTransaction = (DbTransaction)transactionField.GetValue(conManager);
                if (dbTransaction != null)
                {
                    var profiledTransaction = new ProfiledTransaction(dbTransaction, appender,
                                                                      DbReaderWrappingMode.ProxiedSqlDataReader,
                                                                      profiledConnection);

                    transactionField.SetValue(conManager, profiledTransaction);
                }

                // Replacing the DataContext's provider field means this proxy handles only this
                // one call per data context.
                var providerField = typeof(DataContext).GetField("provider", BindingFlags.NonPublic | BindingFlags.Instance);
                providerField.SetValue(context, sqlProvider);
              
                // Initialize returns nothing, so the reply carries a null return value and no out
                // arguments.
                return new ReturnMessage(null, new object[0], 0, methodCall.LogicalCallContext, methodCall);
            }
            // Any call other than Initialize is rejected.
            throw new NotSupportedException(
                "Only calls to Initialize are supported. This is a bug, please contact L2sProf support");
        }
    }
}
