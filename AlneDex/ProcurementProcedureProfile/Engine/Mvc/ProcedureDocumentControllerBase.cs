// Plain stand-in of the missing procedure profile engine (a runtime of the product that no part holds): the base of the controller
// of a procedure document's screen. It opens the screen on a step of the procedure profile instance; the engine's steps are not
// rebuilt, so the screen stays on the step it was given.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

    public abstract class ProcedureDocumentControllerBase<TModel> : ProcedureDocumentControllerBaseBase<TModel> where TModel : MVCInstanceModelBase, INode
    {
        // Opens the given step of the instance: this screen is the step's screen, so there is nowhere else to go.
        protected void RedirectToStep(StepMetaDataModel step)
        {
        }
    }
}
