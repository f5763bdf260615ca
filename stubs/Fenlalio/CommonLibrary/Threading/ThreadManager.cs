// Stand-in for the maker's framework: the thread manager of the web applications.
namespace Fenlalio.CommonLibrary.Threading
{
    using System.Threading;

    public class ThreadManager : IThreadManager
    {
        public void Sleep(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }
    }
}
