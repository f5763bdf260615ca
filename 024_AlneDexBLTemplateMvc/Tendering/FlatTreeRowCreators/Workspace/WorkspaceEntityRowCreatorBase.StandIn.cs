// Stand-in for the product's own code: the piece of the dossier workspaces' row creator base that declares the click action of a
// row's wrapper, which the base calls and the opportunity and buyer dossier row creators override; the base itself adds none.
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Workspace
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public partial class WorkspaceEntityRowCreatorBase
    {
        protected virtual void DefineWrapperAction(MVCViewDiv wrapper)
        {
        }
    }
}
