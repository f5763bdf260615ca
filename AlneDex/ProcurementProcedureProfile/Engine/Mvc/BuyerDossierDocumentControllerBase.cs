// Plain stand-in of the missing procedure profile engine (a runtime of the product that no part holds): the base of the controller
// of the screens of a buyer's dossier (its work area, its workspace detail, the buyer's work area), a procedure document's controller (its callers read it as one).
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract class BuyerDossierDocumentControllerBase<TModel> : ProcedureDocumentControllerBase<TModel> where TModel : MVCInstanceModelBase, INode
    {
        // The engine's creation, in the buyer's dossier, of a document of the procedure profile instance (the instance's unique
        // identifier) from the step the screen is on: an external proposal, an award (with the business request that creates it
        // from the procedure request), a comparative analysis or a comparative evaluation; the commit request (the business-line
        // ProcedureProfile service's, filled by the caller) carries the transaction. The engine's steps and documents are not
        // rebuilt: no document is created, the screen stays as it is.
        protected System.Web.Mvc.ActionResult CreateExternalProposalForBuyer(object commitRequest, string ppiUniqueIdentifier, string contextUrl, string pageName)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        protected System.Web.Mvc.ActionResult CreateAwardForBuyer(object commitRequest, object businessRequest, string ppiUniqueIdentifier, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel step, string contextUrl, string pageName)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        protected System.Web.Mvc.ActionResult CreateComparativeAnalysisForBuyer(object commitRequest, string ppiUniqueIdentifier, string contextUrl, string pageName)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        protected System.Web.Mvc.ActionResult CreateComparativeEvaluationForBuyer(object commitRequest, string ppiUniqueIdentifier, string contextUrl, string pageName)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        // The same for the dossier's other documents: a request (with the business request that creates it, from the dossier's
        // unique identifier and the step), an amendment of a published request, and a clarification of the dossier (the message
        // box's name, the company's and the user's codes, the dossier's name and the raw URL it was asked from); and the general
        // message to the recipients chosen in the recipients dialog (their group, public or not), whose editor returns to the
        // model key and node given. No document or message is created, the screen stays as it is.
        protected System.Web.Mvc.ActionResult CreateRequestForBuyer(object businessRequest, string dossierUniqueIdentifier, string ppiUniqueIdentifier, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel step, string contextUrl, string pageName)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        protected System.Web.Mvc.ActionResult CreateAmendmentForBuyer(object commitRequest, string ppiUniqueIdentifier, string contextUrl, string pageName)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        protected System.Web.Mvc.ActionResult CreateClarificationForBuyer(string dossierUniqueIdentifier, string ppiUniqueIdentifier, string messageBoxName, string companyCode, string userCode, string dossierName, string rawUrl, string contextUrl, string pageName)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        protected System.Web.Mvc.ActionResult SendGeneralMessage(object request, string ppiUniqueIdentifier, string dossierUniqueIdentifier, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode> recipients, Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientsGroupValueNode recipientsGroup, string contextUrl, string pageName, string modelKey, string modelKeyChildNodeIdToGetPPI, bool createPublicMessages)
        {
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
