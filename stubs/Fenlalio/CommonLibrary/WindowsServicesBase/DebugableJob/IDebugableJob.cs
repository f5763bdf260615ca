// Stand-in for the maker's framework: what the test window needs of a job: start it, stop it,
// run one pass, and hear what it did.
namespace Fenlalio.CommonLibrary.WindowsServicesBase.DebugableJob
{
    using System;

    public interface IDebugableJob
    {
        string JobName { get; }

        event Action<string> Activity;

        void StartJob();

        void StopJob();

        int RunOnce();
    }
}
