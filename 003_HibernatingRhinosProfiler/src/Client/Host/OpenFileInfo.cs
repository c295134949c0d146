/*
 * Pairs a Guid token with a file name; both properties are freely settable.
 */
namespace HibernatingRhinos.Profiler.Client.Host
{
    public class OpenFileInfo
    {
        public System.Guid Token
        {
            get; set;
        }

        public string FileName
        {
            get; set;
        }

    }
}
