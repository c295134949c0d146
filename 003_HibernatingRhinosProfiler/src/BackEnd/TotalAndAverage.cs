/*
 * Plain data: a keyed total paired with its average.
 */
namespace HibernatingRhinos.Profiler.BackEnd
{
    public class TotalAndAverage
    {
        public string Key { get; set; }
        public int Total { get; set; }
        public double Average { get; set; }
    }
}
