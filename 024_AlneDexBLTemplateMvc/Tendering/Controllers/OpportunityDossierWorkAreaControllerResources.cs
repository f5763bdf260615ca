// Stand-in for the product's own generated code: the strongly typed resources of the opportunity dossier work area's controller (its
// texts are read from the resources the part embeds under this class's name; none ships in the first commit, so each reads null).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Globalization;
    using System.Resources;

    internal static class OpportunityDossierWorkAreaControllerResources
    {
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(OpportunityDossierWorkAreaControllerResources));

        internal static string CopyLinkText
        {
            get { return GetString("CopyLinkText"); }
        }

        internal static string ProcDocumentNotAvailableResource
        {
            get { return GetString("ProcDocumentNotAvailableResource"); }
        }

        private static string GetString(string name)
        {
            try
            {
                return resourceManager.GetString(name, CultureInfo.CurrentUICulture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }
    }
}
