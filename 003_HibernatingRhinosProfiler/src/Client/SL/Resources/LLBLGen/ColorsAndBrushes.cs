/*
 * Loads the LLBLGen ColorsAndBrushes XAML into this resource dictionary once; the _contentLoaded
 * flag turns later InitializeComponent calls into no-ops.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Resources.LLBLGen
{
	using System;
	using System.Windows;
	
	
	public partial class ColorsAndBrushes : System.Windows.ResourceDictionary
	{
		
		private bool _contentLoaded;
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			System.Windows.Application.LoadComponent(this, new System.Uri("/HibernatingRhinos.Profiler.Client.SL;component/Resources/LLBLGen/ColorsAndBrushes.xaml", UriKind.Relative));
		}
	}
}
