namespace HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy
{
    using System;
    using System.Runtime.Remoting.Activation;
    using System.Runtime.Remoting.Proxies;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Services;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.SqlClient;
    using System.Reflection;
    using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;

    /// <summary>
    /// Serves for the purpose of marking the <see cref="HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy.InitializeProxyDefinitionAttribute"/>
    /// as the definition attribute that we are going to use.
    /// </summary>
    [InitializeProxyDefinition]
    public class ProfilingSqlProviderProxyHook : ContextBoundObject {}
    
    /// <summary>
    /// The point of the class is to initialize the real sql provider.
    /// </summary>
    /// <remarks>
    /// We can't use composition here becaused the Linq2Sql infrastructure is validating about null programmatically.
    /// That's why we need to do a workaround using reflection into the internal provider and chage its inner state of connection and transaction.
    /// The flow is:
    /// 
    /// 1. Initialize the real proxy
    ///     1.1 Create the proxy instancen from the real type System.Data.Linq.SqlClient.SqlProvider
    ///     1.2 Invoke Initialize method with the correct arguments
    /// 2. Change the connection type from ProfiledConnection to data context type
    /// 3. Change the real transaction of the sql connection to ProfiledTransaction to gout the correct type wrapped when asking for transaction 
    /// 4. Reset the provider into the datacontext
    /// 
    /// 
    /// Key idea: Using the same value from reflection FieldInfo.GetValues and FieldInfo.SetValue causes NullReferenceException because we are modifying inner provider state.
    ///           That's why we use the provider from GetValue, change a field value and set the provider back with
    /// </remarks>
    public class ProfilingSqlProviderProxyHookInitializationProxy : RealProxy
    {
         /// <summary>
         /// The binding flags for obtaing the inner state of a provider or connection of the Sql infrastructure.
         /// </summary>
        private const BindingFlags privateFieldFlags = BindingFlags.Instance | BindingFlags.NonPublic;

        // Linq2Sql type in the .NET framework
        private static readonly Type providerType = typeof(SqlProvider).Assembly.GetType("System.Data.Linq.Provider.IProvider");
        
        /// <summary>
        /// Creates a new instance of the hook initialization with the IProvider mask type.
        /// </summary>
        public ProfilingSqlProviderProxyHookInitializationProxy() 
            : base(providerType)
        {
        }
        
        /// <summary>
        /// Does the magic with the provider and the data context
        /// </summary>
        /// <param name="msg">The method call that was caught by the proxy mask</param>
        /// <returns>The wrapped message that should be forwarded to be processed</returns>
        public override IMessage Invoke(IMessage msg)
        {
            // if it is a constructor call, we can return it straightaway
            var constructionCallMessage = msg as IConstructionCallMessage;
            // Construction messages must be answered with the transparent proxy itself, or the new
            // expression would yield no object.
            if (constructionCallMessage != null)
                return EnterpriseServicesHelper.CreateConstructionReturnMessage(constructionCallMessage, (MarshalByRefObject)GetTransparentProxy());
            

            var methodCallMessage = msg as IMethodCallMessage;
            // Only Initialize is handled. Any other call on the proxy reaches the exception below.
            if (methodCallMessage != null && methodCallMessage.MethodName == "Initialize")
                {
                    // first argument is the DataContext connected to provider as an object
                    object dataContextAsObject = methodCallMessage.Args[0];
                    // The first argument is not the DataContext itself, so the context is read
                    // through its Context property by reflection.
                    PropertyInfo property = dataContextAsObject.GetType().GetProperty("Context");
                    var linqToSqlDataContext = (DataContext)property.GetValue(dataContextAsObject, null);
                    // Appenders are keyed by the concrete context type name, so every instance of
                    // one context type shares the same statistics.
                    LinqToSqlAppender appenderForThisProvider = LinqToSqlProfiler.GetAppender(linqToSqlDataContext.GetType().Name);

                    // One id ties together the provider, the profiled connection and every event
                    // published for this context.
                    var proxyConnectionId = Guid.NewGuid();

                    var profiledProvider = new ProfiledSqlProvider(proxyConnectionId, appenderForThisProvider);

                    MethodInfo initializeMethod = providerType.GetMethod("Initialize");
                    // The real initialization must run first, because the connection manager read
                    // below only exists after it.
                    initializeMethod.Invoke(profiledProvider, methodCallMessage.Args);

                    FieldInfo conManagerField = typeof(SqlProvider).GetField("conManager", privateFieldFlags);

                    // provider has access to this object right now, so get it
                    object providerConnectionManager = conManagerField.GetValue(profiledProvider);

                    FieldInfo connectionField = providerConnectionManager.GetType().GetField("connection", privateFieldFlags);
                    // This is the connection that Initialize created or received. It is kept
                    // inside the wrapper, not replaced.
                    var connection = (DbConnection)connectionField.GetValue(providerConnectionManager);

                    var profiledConnection = new ProfiledConnection(connection, 
                        appenderForThisProvider, 
                        DbReaderWrappingMode.ProxiedSqlDataReader,
                        proxyConnectionId,
                        null);


                    // The wrapper is written back into the same manager object that was read, so
                    // the provider now sees the profiled connection.
                    connectionField.SetValue(providerConnectionManager, profiledConnection);

                    // now override the transaction object (if there was one in the original connection)
                    FieldInfo transactionFieldInfo = providerConnectionManager.GetType().GetField("transaction", privateFieldFlags);
                    // The field is null when no transaction was supplied, and then there is
                    // nothing to wrap.
                    var transaction = (DbTransaction)transactionFieldInfo.GetValue(providerConnectionManager);

                    if (transaction != null)
                    {
                        // The wrapper gets the profiled connection, so the wrapped transaction
                        // reports the same connection id.
                        var profiledTransaction = new ProfiledTransaction(transaction,
                                                                          appenderForThisProvider,
                                                                          DbReaderWrappingMode.ProxiedSqlDataReader,
                                                                          profiledConnection);

                        transactionFieldInfo.SetValue(providerConnectionManager, profiledTransaction);

                    }
                    // it can't get "reinitialized" because provider is private
                    FieldInfo providerFieldInfo = typeof(DataContext).GetField("provider", privateFieldFlags);
                    // The DataContext still holds the proxy as its provider. This write makes the
                    // profiled provider the one it uses afterwards.
                    providerFieldInfo.SetValue(linqToSqlDataContext, profiledProvider);

                    // notify proxy machnism, that the method call is successfull
                    return new ReturnMessage(null, new object[0], 0, methodCallMessage.LogicalCallContext, methodCallMessage);
                }

            // Reaching this point means a member other than Initialize was called through the
            // proxy.
            throw new NotSupportedException("Only calls to Initialize are supported. This is a bug, please contact L2sProf support");
        }
    }
}
