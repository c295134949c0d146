/*
 * An empty sealed Windsor container that the bootstrapper creates and resolves from.
 */
namespace HibernatingRhinos.Profiler.Client.SL
{
	using Castle.Windsor;
	using Castle.MicroKernel.Registration;

    public sealed class ApplicationContainer : WindsorContainer
    {
    }
}
