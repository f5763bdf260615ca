// Stand-in for the product's own code: the piece of the document template management's generated controller that declares the
// component name its other pieces build element names from (as
// AdministrativeDocumentTemplateManagementControllerGenerated.InitializeCustomQueryResultGridLinkChangePagingStyleElement.cs and the
// Controller. piece write them in full), which no file holds.
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using AlneDex.Mvc.Community.Administrativedocuments.Models;

    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
    {
        protected const string COMPONENT_NAME = "Community.Administrativedocuments.AdministrativeDocumentTemplateManagement";
    }
}
