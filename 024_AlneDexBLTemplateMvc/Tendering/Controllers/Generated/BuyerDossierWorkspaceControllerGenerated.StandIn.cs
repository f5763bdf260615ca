// Stand-in for the product's own generated code: the piece of the buyer dossier workspace's generated controller that its other
// pieces call and none holds: the release and view names, and the procedure profile's label that its search layout asks for
// and its controller gives (translated).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public abstract partial class BuyerDossierWorkspaceControllerGenerated
    {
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
