/*
 * An observable collection of EntityModelsItem1 objects, used as design-time sample data.
 */
using System.Collections.ObjectModel; 
 
namespace Expression.Blend.SampleData.EntityModelsSampleDataSource
{
	public class EntityModels1 : ObservableCollection<EntityModelsItem1>
    {
    }
}
