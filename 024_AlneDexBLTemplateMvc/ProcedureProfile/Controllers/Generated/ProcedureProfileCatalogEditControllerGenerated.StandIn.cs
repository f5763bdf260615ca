// Stand-in for the product's own generated code: the name of the catalog edit's View service action, which the first commit's
// pieces of the catalog bulk action name and no file holds.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public abstract partial class ProcedureProfileCatalogEditControllerGenerated
    {
        public class ViewServiceActionConfigurationName : ServiceActionConfigurationName
        {
            public ViewServiceActionConfigurationName()
            {
                ControllerName = "ProcedureProfileCatalogEdit";
                Name = "View";
            }
        }
    }
}
