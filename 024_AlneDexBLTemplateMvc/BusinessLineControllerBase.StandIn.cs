// Stand-in for the product's own code: the constructors of the business line's controller base (src/BusinessLineControllerBase.cs) that
// its generated controllers call: the plain one, and the one through which a generated controller names the service operations its
// init sends and reads (part 024's buyer dossier workspace grids: its init, InitBuyerDossierWorkspaceSpecificAreaGridsModel). The
// framework stand-in keeps no configuration by operation, so the names change nothing here.
namespace AlneDex.BLTemplate.Mvc
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class BusinessLineControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        protected BusinessLineControllerBase()
        {
        }

        protected BusinessLineControllerBase(bool useAsync, string[] requestOperationNames, string[] responseOperationNames)
            : this()
        {
        }
    }
}
