// Stand-in for the product's own generated code: the negotiation reply edit's model creator of its questionnaire include (its
// generated InitializeReplyingAuthorityP2GenReplyingCompanyContentZone piece names it; no part holds it), written as the
// procedure reply edit's generated creator of the same include: the data sheet opened for editing unless the reply's
// questionnaire is locked, its model kept under the edit's model, given the reply's data sheet, divisions and owners on every
// load (the members the negotiation reply edit's model holds).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Builds the data sheet manager inside the negotiation reply edit page, or finds it again on
    /// later loads, and copies the reply's sheet, divisions, owners and save flags into its model
    /// on every load.
    /// </summary>
    public class NegotiationReplyEditQuestionnaireModelCreator : IMVCIncludeModelCreator<DataSheetManagerController, DataSheetManagerModel, NegotiationReplyEditModel>
    {
        public NegotiationReplyEditModel ParentModel { get; set; }

        public NegotiationReplyEditQuestionnaireModelCreator(NegotiationReplyEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, NegotiationReplyEditModel> includeElement)
        {
            includeElement.IncludedController = new DataSheetManagerController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // With a stored key, the new controller finds its earlier model, and the creation
            // block below is skipped.
            if (ParentModel.QuestionnaireModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.QuestionnaireModelKey.Value);

            // This is read before the branch because both the view-or-edit choice and the
            // QuestionnaireLocked copy need it. CurrentNegotiationReply must hold a reply.
            var negotiationData = ParentModel.CurrentNegotiationReply.Value.NegotiationData;
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Only a QuestionnaireLocked of true opens the sheet read-only; false, null or no
                // negotiation data opens it for editing. The choice is made only at creation, so
                // later loads keep the first mode even if the lock changes.
                if (negotiationData.HasValue && negotiationData.Value.QuestionnaireLocked.Value == true)
                    includeElement.IncludedController.View();
                else
                    includeElement.IncludedController.Edit();
                // The model is registered as a child, gets the include's client id as its element
                // prefix, and has its key stored on the parent, so the next load takes the reuse
                // path.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.QuestionnaireModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // object.Equals also handles a null perspective. No perspective counts as not
            // view-only, so the save flags below stay true.
            bool viewOnly = object.Equals(ParentModel.CurrentPerspective, NegotiationReplyEditPerspectiveEnum.ViewReply);
            var model = includeElement.IncludedController.Model;
            // Everything below runs on every load, so the included model follows the parent's
            // current values even when it was reused.
            model.IsEnabled = ParentModel.IsEnabled;
            model.CurrentSheet.SetAttributeValue(ParentModel.CurrentDataSheet.Value);
            model.CurrentDivision.SetAttributeValue(ParentModel.CurrentReplyDivision.Value);
            model.Divisions.SetAttributeValue(ParentModel.ReplyDivisions.Value);
            model.DataSheetType.SetAttributeValue(ParentModel.DataSheetType.Value);
            model.DivisionInformations.SetAttributeValue(ParentModel.DivisionInformations.Value);
            model.PrintDivisionInformations.SetAttributeValue(ParentModel.PrintDivisionInformations.Value);
            model.UseDataSheetSummary.SetAttributeValue(ParentModel.UseDataSheetSummary.Value);
            model.DataSheetSummaryDisplayed.SetAttributeValue(ParentModel.DataSheetSummaryDisplayed.Value);
            model.CurrentCurrency.SetAttributeValue(ParentModel.CurrentCurrency.Value);
            // Without negotiation data this passes null instead of reading through a missing
            // value.
            model.QuestionnaireLocked.SetAttributeValue(negotiationData.HasValue ? negotiationData.Value.QuestionnaireLocked.Value : null);
            model.CommentRenderSide.SetAttributeValue(ParentModel.CommentRenderSide.Value);
            // All three save flags are false only in the ViewReply perspective and true in any
            // other.
            model.SaveBusinessItems.SetAttributeValue(!viewOnly);
            model.SaveBusinessItemLineValues.SetAttributeValue(!viewOnly);
            model.SavePriceListBusinessItemLineValues.SetAttributeValue(!viewOnly);
            model.AcceptAlternativeItems.SetAttributeValue(ParentModel.AcceptAlternativeItems.Value);
            model.ParentModelKey.SetAttributeValue(ParentModel.ModelKey.Value);
            // Owner codes and types pair up by position. With request identifier A and reply
            // identifier B, the codes read "A,B" against the types
            // "NegotiationRequest,NegotiationReply".
            model.CustomOwnerCodes.SetAttributeValue(string.Format("{0},{1}", ParentModel.CurrentNegotiationReply.Value.NegotiationRequestUniqueIdentifier.Value, ParentModel.CurrentNegotiationReply.Value.UniqueIdentifier.Value));
            model.CustomOwnerTypes.SetAttributeValue("NegotiationRequest,NegotiationReply");
            model.ProcedureRequestUniqueIdentifier.SetAttributeValue(ParentModel.ProcedureRequestUID.Value);
            model.ProfileDocumentSate.SetAttributeValue(ParentModel.CurrentNegotiationReply.Value.State.Value);
            model.CheckTimestampBalance.SetAttributeValue(ParentModel.CheckTimestampBalance.Value);
            model.CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value);
            model.Market.SetAttributeValue(ParentModel.Market.Value);
            // The sheet's host area and controller are given as fixed strings, not taken from the
            // parent controller's properties.
            model.ParentAreaName.SetAttributeValue("Tendering");
            model.ParentControllerName.SetAttributeValue("NegotiationReplyEdit");
            // The hooks run around building only the data sheet's main form element, the element
            // building that was suppressed at creation.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeMainFormDataSheetElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
    }
}
