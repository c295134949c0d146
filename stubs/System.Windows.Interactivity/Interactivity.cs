// Stand-in for Blend's System.Windows.Interactivity (Expression Blend SDK): the attached-behaviour and trigger
// base classes the UI and Caliburn.Micro use. Plain: attach/detach and invoking the attached actions.
namespace System.Windows.Interactivity
{
    using System.Collections.ObjectModel;
    using System.Reflection;
    using System.Windows.Media.Animation;

    /// <summary>Common base of behaviours, triggers and actions: an object attached to one element.</summary>
    public abstract class AttachableBase : Animatable
    {
        public DependencyObject AssociatedObject { get; private set; }

        /// <summary>
        /// Unlike Blend, attaching an object already attached elsewhere does not throw.
        /// </summary>
        public void Attach(DependencyObject dependencyObject)
        {
            AssociatedObject = dependencyObject;
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached() { }

        protected virtual void OnDetaching() { }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    public abstract class Behavior : AttachableBase
    {
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        public new T AssociatedObject
        {
            // The type is checked only by this cast; Blend refuses a wrong type on Attach.
            get { return (T)base.AssociatedObject; }
        }
    }

    public abstract class TriggerAction : AttachableBase
    {
        public void CallInvoke(object parameter)
        {
            Invoke(parameter);
        }

        protected abstract void Invoke(object parameter);
    }

    /// <summary>A trigger holds actions and invokes them all when it fires.</summary>
    public abstract class TriggerBase : AttachableBase
    {
        private readonly Collection<TriggerAction> actions = new Collection<TriggerAction>();

        public Collection<TriggerAction> Actions
        {
            get { return actions; }
        }

        protected void InvokeActions(object parameter)
        {
            foreach (var action in actions)
                action.CallInvoke(parameter);
        }

        /// <summary>
        /// Actions added after attaching are never attached here, unlike Blend's action collection.
        /// </summary>
        protected override void OnAttached()
        {
            foreach (var action in actions)
                action.Attach(AssociatedObject);
        }

        protected override void OnDetaching()
        {
            foreach (var action in actions)
                action.Detach();
        }
    }

    public abstract class TriggerBase<T> : TriggerBase where T : DependencyObject
    {
        public new T AssociatedObject
        {
            get { return (T)base.AssociatedObject; }
        }
    }

    /// <summary>Fires its actions when the named CLR event of the associated object is raised.</summary>
    public class EventTrigger : TriggerBase
    {
        private Delegate handler;
        private EventInfo eventInfo;

        public string EventName { get; set; }

        protected override void OnAttached()
        {
            base.OnAttached();
            eventInfo = AssociatedObject.GetType().GetEvent(EventName);
            if (eventInfo == null)
                throw new ArgumentException("Event '" + EventName + "' not found on " + AssociatedObject.GetType());
            var method = typeof(EventTrigger).GetMethod("OnEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, method);
            eventInfo.AddEventHandler(AssociatedObject, handler);
        }

        protected override void OnDetaching()
        {
            if (eventInfo != null && handler != null)
                eventInfo.RemoveEventHandler(AssociatedObject, handler);
            base.OnDetaching();
        }

        private void OnEvent(object sender, EventArgs eventArgs)
        {
            InvokeActions(eventArgs);
        }
    }

    /// <summary>The attached collection of triggers, attached as they are added.</summary>
    public static class Interaction
    {
        public static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "ShadowTriggers", typeof(Collection<TriggerBase>), typeof(Interaction), null);

        public static Collection<TriggerBase> GetTriggers(DependencyObject obj)
        {
            var triggers = (Collection<TriggerBase>)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new AttachingCollection<TriggerBase>(obj);
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }

        private class AttachingCollection<T> : Collection<T> where T : AttachableBase
        {
            private readonly DependencyObject owner;

            public AttachingCollection(DependencyObject owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, T item)
            {
                base.InsertItem(index, item);
                item.Attach(owner);
            }

            protected override void RemoveItem(int index)
            {
                this[index].Detach();
                base.RemoveItem(index);
            }
        }
    }
}
