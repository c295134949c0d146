/*
 * Exposes an optional request charge as a nullable double, so implementers may report none.
 */
namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos
{
    public interface IHasRequestCharge
    {
        double? RequestCharge { get; }
    }
}
