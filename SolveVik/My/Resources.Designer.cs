using System.Resources;

namespace SolveVik.My.Resources
{
    /// <summary>
    /// Strongly typed access to My\Resources.resx: the messages that STDComm puts in ComEventArgs.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SolveVik.My.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string msg002 => ResourceManager.GetString("msg002");
        internal static string msg003 => ResourceManager.GetString("msg003");
        internal static string msg004 => ResourceManager.GetString("msg004");
        internal static string msg005 => ResourceManager.GetString("msg005");
        internal static string msg006 => ResourceManager.GetString("msg006");
        internal static string msg007 => ResourceManager.GetString("msg007");
        internal static string msg008 => ResourceManager.GetString("msg008");
        internal static string msg009 => ResourceManager.GetString("msg009");
    }
}
