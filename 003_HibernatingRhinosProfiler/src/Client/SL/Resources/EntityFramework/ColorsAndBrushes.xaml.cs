namespace HibernatingRhinos.Profiler.Client.SL.Resources.EntityFramework
{
    using System.Windows;

    public partial class ColorsAndBrushes : ResourceDictionary
    {
    }
}
