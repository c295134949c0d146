// Stand-in for Caliburn.Micro 1.x (MVVM framework; not served in this API version): property-change base,
// bindable collection, event aggregator, IoC/Execute/LogManager hooks and coroutines (IResult).
namespace Caliburn.Micro
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows;

    public class PropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// This always raises the event. Caliburn.Micro's PropertyChangedBase has an IsNotifying
        /// switch and raises only while it is true.
        /// </summary>
        public virtual void NotifyOfPropertyChange(string propertyName)
        {
            Execute.OnUIThread(() => OnPropertyChanged(new PropertyChangedEventArgs(propertyName)));
        }

        public virtual void NotifyOfPropertyChange<TProperty>(Expression<Func<TProperty>> property)
        {
            NotifyOfPropertyChange(property.GetMemberInfo().Name);
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChanged(this, e);
        }
    }

    public static class ExpressionExtensions
    {
        public static System.Reflection.MemberInfo GetMemberInfo(this System.Linq.Expressions.Expression expression)
        {
            var lambda = (LambdaExpression)expression;
            var body = lambda.Body as UnaryExpression;
            var member = body != null ? (MemberExpression)body.Operand : (MemberExpression)lambda.Body;
            return member.Member;
        }
    }

    public interface IObservableCollection<T> : IList<T>, INotifyPropertyChanged, INotifyCollectionChanged
    {
        void AddRange(IEnumerable<T> items);
    }

    /// <summary>
    /// Changes run on the calling thread in this stub. Caliburn.Micro's BindableCollection moves
    /// inserts, removals, clears and AddRange to the UI thread through Execute.OnUIThread.
    /// </summary>
    public class BindableCollection<T> : ObservableCollection<T>, IObservableCollection<T>
    {
        public BindableCollection()
        {
            IsNotifying = true;
        }

        public bool IsNotifying { get; set; }

        public void Refresh()
        {
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public virtual void AddRange(IEnumerable<T> items)
        {
            var previousNotificationSetting = IsNotifying;
            IsNotifying = false;
            var index = Count;
            foreach (var item in items)
                InsertItem(index++, item);
            IsNotifying = previousNotificationSetting;
            Refresh();
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (IsNotifying)
                base.OnCollectionChanged(e);
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (IsNotifying)
                base.OnPropertyChanged(e);
        }
    }

    public interface IHandle<TMessage>
    {
        void Handle(TMessage message);
    }

    public interface IEventAggregator
    {
        void Subscribe(object instance);
        void Unsubscribe(object instance);
        void Publish(object message);
    }

    /// <summary>Weakly holds its subscribers and calls each IHandle&lt;T&gt; whose T the message is, on the UI thread.</summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly List<WeakReference> handlers = new List<WeakReference>();

        public virtual void Subscribe(object instance)
        {
            lock (handlers)
            {
                if (handlers.Any(x => ReferenceEquals(x.Target, instance)))
                    return;
                handlers.Add(new WeakReference(instance));
            }
        }

        public virtual void Unsubscribe(object instance)
        {
            lock (handlers)
                handlers.RemoveAll(x => ReferenceEquals(x.Target, instance) || x.IsAlive == false);
        }

        public virtual void Publish(object message)
        {
            object[] targets;
            lock (handlers)
                targets = handlers.Select(x => x.Target).Where(x => x != null).ToArray();

            Execute.OnUIThread(() =>
            {
                var messageType = message.GetType();
                foreach (var target in targets)
                {
                    var interfaces = target.GetType().GetInterfaces()
                        .Where(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IHandle<>)
                                    && x.GetGenericArguments()[0].IsAssignableFrom(messageType));
                    foreach (var handleInterface in interfaces)
                        handleInterface.GetMethod("Handle").Invoke(target, new[] { message });
                }
            });
        }
    }

    public static class Execute
    {
        private static Action<Action> executor = action => action();

        /// <summary>Marshals to the dispatcher of the current application.</summary>
        public static void InitializeWithDispatcher()
        {
            var dispatcher = Application.Current != null ? Application.Current.Dispatcher : null;
            executor = action =>
            {
                if (dispatcher == null || dispatcher.CheckAccess())
                    action();
                else
                    dispatcher.Invoke(action);
            };
        }

        public static void OnUIThread(this Action action)
        {
            executor(action);
        }
    }

    public static class IoC
    {
        public static Func<Type, string, object> GetInstance = (service, key) =>
        {
            throw new InvalidOperationException("IoC is not initialized.");
        };

        public static Action<object> BuildUp = instance =>
        {
            throw new InvalidOperationException("IoC is not initialized.");
        };

        public static T Get<T>()
        {
            return (T)GetInstance(typeof(T), null);
        }
    }

    public interface ILog
    {
        void Warn(string format, params object[] args);
        void Error(Exception exception);
    }

    public static class LogManager
    {
        private static readonly ILog NullLogInstance = new NullLog();

        public static Func<Type, ILog> GetLog = type => NullLogInstance;

        private class NullLog : ILog
        {
            public void Warn(string format, params object[] args) { }
            public void Error(Exception exception) { }
        }
    }

    public class ResultCompletionEventArgs : EventArgs
    {
        public Exception Error;
    }

    public class ActionExecutionContext
    {
        public FrameworkElement Source { get; set; }
        public object Target { get; set; }
        public object EventArgs { get; set; }
        public System.Reflection.MethodInfo Method { get; set; }
    }

    public interface IResult
    {
        void Execute(ActionExecutionContext context);
        event EventHandler<ResultCompletionEventArgs> Completed;
    }

    /// <summary>Runs results one after another; each is built up through IoC before it executes.</summary>
    public class SequentialResult : IResult
    {
        private readonly IEnumerator<IResult> enumerator;
        private ActionExecutionContext context;

        public SequentialResult(IEnumerator<IResult> enumerator)
        {
            this.enumerator = enumerator;
        }

        public event EventHandler<ResultCompletionEventArgs> Completed = delegate { };

        public void Execute(ActionExecutionContext context)
        {
            this.context = context;
            ChildCompleted(null, new ResultCompletionEventArgs());
        }

        private void ChildCompleted(object sender, ResultCompletionEventArgs args)
        {
            var previous = sender as IResult;
            if (previous != null)
                previous.Completed -= ChildCompleted;

            if (args.Error != null)
            {
                OnComplete(args.Error);
                return;
            }

            bool moveNextSucceeded;
            try
            {
                moveNextSucceeded = enumerator.MoveNext();
            }
            catch (Exception ex)
            {
                OnComplete(ex);
                return;
            }

            if (moveNextSucceeded == false)
            {
                OnComplete(null);
                return;
            }

            try
            {
                var next = enumerator.Current;
                IoC.BuildUp(next);
                next.Completed += ChildCompleted;
                next.Execute(context);
            }
            catch (Exception ex)
            {
                OnComplete(ex);
            }
        }

        private void OnComplete(Exception error)
        {
            enumerator.Dispose();
            Completed(this, new ResultCompletionEventArgs { Error = error });
        }
    }

    public static class Coroutine
    {
        public static event EventHandler<ResultCompletionEventArgs> Completed = (s, e) =>
        {
            if (e.Error != null)
                LogManager.GetLog(typeof(Coroutine)).Error(e.Error);
        };

        public static void BeginExecute(IEnumerator<IResult> coroutine, ActionExecutionContext context = null)
        {
            var enumerator = new SequentialResult(coroutine);
            enumerator.Completed += Completed;
            enumerator.Execute(context ?? new ActionExecutionContext());
        }
    }
}

namespace Caliburn.Micro
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    /// <summary>Caliburn.Micro's general extension methods.</summary>
    public static class ExtensionMethods
    {
        public static void Apply<T>(this IEnumerable<T> enumerable, Action<T> action)
        {
            foreach (var item in enumerable)
                action(item);
        }

        public static IEnumerable<T> GetAttributes<T>(this MemberInfo member, bool inherit)
        {
            return Attribute.GetCustomAttributes(member, inherit).OfType<T>();
        }
    }
}
