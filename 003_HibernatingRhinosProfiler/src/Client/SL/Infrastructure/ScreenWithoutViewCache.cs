/*
 * Screen whose GetView always returns null and whose view-loaded hook does nothing.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
    public class ScreenWithoutViewCache : ProfilerScreen
    {
        public override object GetView(object context)
        {
            return null;
        }

        protected override void OnViewLoaded(object view)
        {
        }
    }
}
