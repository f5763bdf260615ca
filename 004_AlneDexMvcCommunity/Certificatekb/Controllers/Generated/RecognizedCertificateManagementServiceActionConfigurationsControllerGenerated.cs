// Stand-in for the product's own generated code: the service action configurations of the recognized certificate management
// (the area, controller and action its Create button opens, when the framework hands the screen such a controller), and the
// form of the configuration call that names one of its actions; the first commit's pieces name both and no file holds them.
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public class RecognizedCertificateManagementServiceActionConfigurationsControllerGenerated
    {
        public string AreaName { get; set; }

        public string ControllerName { get; set; }

        public ServiceActionConfigurationName Create { get; set; }
    }

    public abstract partial class RecognizedCertificateManagementControllerGenerated
    {
        // Applies the configuration of one of the configurations controller's actions to an element (none without that controller).
        protected void GetServiceActionConfiguration(Func<RecognizedCertificateManagementServiceActionConfigurationsControllerGenerated, ServiceActionConfigurationName> action, MVCViewElement element)
        {
            var configurations = MVCServiceActionConfigurationsController as RecognizedCertificateManagementServiceActionConfigurationsControllerGenerated;
            if (configurations != null)
                GetServiceActionConfiguration(action(configurations), element);
        }
    }
}
