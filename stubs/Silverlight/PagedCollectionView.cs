// Stand-in for Silverlight's System.Windows.Data.PagedCollectionView (SL SDK collection view over any IEnumerable):
// a WPF ListCollectionView (filtering, sorting, currency) over the source list.
namespace System.Windows.Data
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public class PagedCollectionView : ListCollectionView
    {
        public PagedCollectionView(IEnumerable source)
            : base(source as IList ?? source.Cast<object>().ToList())
        {
        }
    }
}
