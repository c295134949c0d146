/*
 * The root of a design-time sample data source. On construction, it loads values into itself from
 * a XAML resource in the Silverlight client assembly, if that resource exists. It exposes a
 * boolean flag and a read-only collection of entity model items, and both raise change notices in
 * the same way as the other sample types. The file also declares EntityModelsItem and
 * IdentifiersItem, each of which holds one collection of its own item type.
 */
using System.ComponentModel;

namespace Expression.Blend.SampleData.EntityModelsSampleDataSource
{ 
    public class EntityModelsSampleDataSource : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    
        private EntityModels1 _EntityModels = new EntityModels1();
    
        public EntityModelsSampleDataSource()
        {
            try
            {
                System.Uri resourceUri = new System.Uri("/HibernatingRhinos.Profiler.Client.SL;component/SampleData/EntityModelsSampleDataSource/EntityModelsSampleDataSource.xaml", System.UriKind.Relative);
                // GetResourceStream returns null for a missing resource, and then loading is
                // skipped and the defaults stay. Any exception from loading is caught and ignored,
                // so construction does not fail.
                if (System.Windows.Application.GetResourceStream(resourceUri) != null)
                    System.Windows.Application.LoadComponent(this, resourceUri);
            }
            catch (System.Exception)
            {
            }
        }
         
        /// <summary>
        /// The flag starts false, and its setter raises PropertyChanged only when the value
        /// actually changes.
        /// </summary>
        private bool _DoesNotHaveEntities = false;
        public bool DoesNotHaveEntities 
        {
            get
            {
                return this._DoesNotHaveEntities;
            }

            set
            {
                if (this._DoesNotHaveEntities != value)
                {
                    this._DoesNotHaveEntities = value;
                    this.OnPropertyChanged("DoesNotHaveEntities");
                }
            }
        }

        /// <summary>
        /// There is only a getter, so items can be added but the collection itself is never
        /// replaced.
        /// </summary>
        public EntityModels1 EntityModels
        {
            get
            {
                return this._EntityModels;
            }
        }
    }

    /// <summary>
    /// The only content of this item is a nested EntityModels collection, so items and collections
    /// can nest to any depth.
    /// </summary>
    public class EntityModelsItem : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public EntityModels EntityModels 
        {
            get
            {
                return this._EntityModels;
            }
        }
        
        private EntityModels _EntityModels = new EntityModels();        
    }
    public class EntityModels : System.Collections.ObjectModel.ObservableCollection<EntityModelsItem>
    {
    }
    /// <summary>
    /// The only content of this item is a nested Identifiers collection, which lets identifier
    /// items nest.
    /// </summary>
    public class IdentifiersItem : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public Identifiers Identifiers 
        {
            get
            {
                return this._Identifiers;
            }
        }
        
        private Identifiers _Identifiers = new Identifiers();        
    }
    public class Identifiers : System.Collections.ObjectModel.ObservableCollection<IdentifiersItem>
    {
    }
}
