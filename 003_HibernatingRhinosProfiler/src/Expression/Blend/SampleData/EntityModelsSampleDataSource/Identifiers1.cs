/*
 * An observable collection of IdentifiersItem1 objects, used as sample data.
 */
namespace Expression.Blend.SampleData.EntityModelsSampleDataSource
{
    using System.Collections.ObjectModel; 
 
    public class Identifiers1 : ObservableCollection<IdentifiersItem1> 
    { 
    } 
}
