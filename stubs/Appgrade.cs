// A stand-in for the host editor's edition query. This stand-in host is the plain edition, so
// both checks answer false and nothing changes that.
namespace ScriptPortal.Vegas
{
    /// <summary>
    /// Tells which edition of the host is running.
    /// </summary>
    public static class Appgrade
    {
        /// <summary>
        /// Gets whether the host is the edition without the explorer windows.
        /// </summary>
        /// <returns><c>false</c>: this is the plain edition.</returns>
        public static bool IsVMSHD()
        {
            return false;
        }

        /// <summary>
        /// Gets whether the host is the professional edition.
        /// </summary>
        /// <returns><c>false</c>: this is the plain edition.</returns>
        public static bool IsVegasPro()
        {
            return false;
        }
    }
}
