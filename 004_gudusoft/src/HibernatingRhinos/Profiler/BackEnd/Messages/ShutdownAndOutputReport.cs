/*
 * An empty serializable message whose type alone requests shutdown and report output.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
    [System.Serializable]
    internal class ShutdownAndOutputReport
    {
    }
}
