/*
 * A sample identifier item that declares PropertyChanged and a method to raise it, but has no
 * properties of its own that use it.
 */
namespace Expression.Blend.SampleData.EntityModelsSampleDataSource
{
    using System.ComponentModel; 
 
    public class IdentifiersItem1 : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
