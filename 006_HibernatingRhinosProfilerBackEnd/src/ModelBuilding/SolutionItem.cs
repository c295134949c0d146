/*
 * Plain data holder with Title, Slug and Regex strings.
 */
namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
    public class SolutionItem
    {
        public string Title { get; set; }

        public string Slug { get; set; }

        public string Regex { get; set; }
    }
}
