// Plain stand-in of the missing procedure profile engine (a runtime of the product that no part holds): the base of the controller
// of the screens of a buyer's dossier (its work area, its workspace detail, the buyer's work area), a procedure document's controller (its callers read it as one).
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract class BuyerDossierDocumentControllerBase<TModel> : ProcedureDocumentControllerBase<TModel> where TModel : MVCInstanceModelBase, INode
    {
    }
}
