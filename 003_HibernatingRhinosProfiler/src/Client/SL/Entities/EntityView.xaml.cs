using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Entities
{
	/// <summary>
	/// An entity of the session (EntityModel): its identifiers.
	/// </summary>
	public partial class EntityView : UserControl
	{
		public EntityView()
		{
			InitializeComponent();
		}
	}
}
