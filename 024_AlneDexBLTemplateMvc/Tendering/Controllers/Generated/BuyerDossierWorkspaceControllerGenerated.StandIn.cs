// Stand-in for the product's own generated code: the piece of the buyer dossier workspace's generated controller that its other
// pieces call and none holds: the release and view names, the controller's and its index route's names (the work area's back link), and the procedure profile's label that its search layout asks for
// and its controller gives (translated).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public abstract partial class BuyerDossierWorkspaceControllerGenerated
    {
        // The controller's name and its index route's name, as the buyer dossier work area's back link names them.
        public const string CONTROLLER_NAME = "BuyerDossierWorkspace";
        public const string ROUTE_NAME = "BuyerDossierWorkspace.Index";

        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        public override string ViewName
        {
            get { return "BuyerDossierWorkspace"; }
        }

        // The label of a procedure profile: its name as it is.
        protected virtual StringValueWrapper GetTranslatedProcedureLabel(StringValueNode UniqueName)
        {
            return new StringValueWrapper(UniqueName.HasValue ? UniqueName.Value : string.Empty);
        }
    }
}
