/*
 * Message type with no data; only its type tells it apart.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Events
{
    public class ActiveSessionItemChanged
    {
    }
}
