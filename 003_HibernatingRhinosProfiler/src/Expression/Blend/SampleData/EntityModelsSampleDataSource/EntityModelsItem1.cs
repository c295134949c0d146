/*
 * A design-time sample item with a display name that raises change notices and a read-only
 * collection of identifier items. Setting DisplayName raises PropertyChanged only when the value
 * differs. The identifiers collection is created with the object and has no setter, so bindings to
 * it stay valid.
 */
namespace Expression.Blend.SampleData.EntityModelsSampleDataSource
{
    using System.ComponentModel; 
 
    public class EntityModelsItem1 : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        
        private Identifiers1 _Identifiers = new Identifiers1();
        public Identifiers1 Identifiers 
        {
            get
            {
                return this._Identifiers;
            }
        }
        
        private string _DisplayName = string.Empty;
        public string DisplayName 
        {
            get
            {
                return this._DisplayName;
            }

            set
            {
                if (this._DisplayName != value)
                {
                    this._DisplayName = value;
                    this.OnPropertyChanged("DisplayName");
                }
            }
        }
    }
}
