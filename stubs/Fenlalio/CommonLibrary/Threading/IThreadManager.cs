// Stand-in for the maker's framework: the thread manager the screens' test pages get from the service locator.
namespace Fenlalio.CommonLibrary.Threading
{
    public interface IThreadManager
    {
        /// <summary>Makes the current request's thread wait the given milliseconds.</summary>
        void Sleep(int milliseconds);
    }
}
