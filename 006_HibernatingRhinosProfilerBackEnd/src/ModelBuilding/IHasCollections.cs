/*
 * Exposes the collections associated with an implementer as a plain string array.
 */
namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
    public interface IHasCollections
    {
        string[] Collections { get; }
    }
}
