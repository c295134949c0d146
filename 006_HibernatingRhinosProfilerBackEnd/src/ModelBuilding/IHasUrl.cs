/*
 * Exposes an optional URL string; nullable annotation means implementers may return null.
 */
namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
    public interface IHasUrl
    {
        string? Url { get; }
    }
}
