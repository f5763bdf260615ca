using Fenlalio.CommonLibrary.WindowsServicesBase.Tester;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
using System.ServiceProcess; 

namespace AlneDex.WindowsServices.InboxErrorReader
{
    internal static class InboxErrorReaderProgram
    {
        private static void Main(string[] args)
        {
            // Registers the entity types from the FenlalioPackage assembly before any job runs, so
            // entities read back can be deserialized to their types.
            BaseEntityDeserializer.AddAssemblyTypes(typeof(FenlalioPackage).Assembly);

            // Only a first argument of "/debug", in any case, opens the test window; anything else
            // runs as a Windows service.
            if (args.Length > 0 && args[0].ToLower().Equals("/debug"))
            {
                System.Windows.Forms.Application.Run(new JobTester(new InboxErrorReaderService()));
            }
            else
            {
                ServiceBase.Run(new ServiceBase[] { new InboxErrorReaderService() });
            }
        }
    }
}
