/*
 * Backs a modal where the user edits an amendment's type of contract, justification, duration and
 * contract end date. Confirm first validates the two classification codes, then sends the
 * amendment's values to the tendering service; on success it closes the modal and calls the
 * opener's ProcedureEdit AfterChangeAmendmentSettings action, and on failure it shows an error.
 * Cancel closes with the same callback and sends nothing. ChangeTypeOfContract stores the new
 * type, clears the dependent justification fields and re-renders their two rows. The properties
 * point the base class's step, document and approval key at nodes of the model.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
   /// <summary>
   /// Controller: ChangeObjectClassificationForAmendmentSupportController
   /// </summary>
    public class ChangeObjectClassificationForAmendmentSupportController : ChangeObjectClassificationForAmendmentSupportControllerGenerated
   {
       #region Properties

       /// <summary>
       /// The base class's step state is held in Model.CurrentRequestStep, so reading or writing
       /// CurrentStep changes the model directly.
       /// </summary>
       public override StepMetaDataModel CurrentStep
       {
           get
           {
               return this.Model.CurrentRequestStep.Value;
           }
           set
           {
               this.Model.CurrentRequestStep.Value = value;
           }
       }

       /// <summary>
       /// Read-only: the current amendment serves as the procedure document for the base class.
       /// </summary>
       public override IProcedureDocumentModel CurrentDocument
       {
           get
           {
               return this.Model.CurrentAmendment.Value;
           }
       }

       public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
       {
           get
           {
               return this.Model.TaskApprovalModelKey;
           }
           set
           {
               // Only the incoming node's Value is copied into the model's existing node, so the
               // model keeps its own node instance; a null argument throws a
               // NullReferenceException here.
               this.Model.TaskApprovalModelKey.Value = value.Value;
           }
        }

       protected override Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ApprovalArea
       {
           // Returning null means this controller supplies no approval area element.
           get { return null; }
       }

       #endregion


        #region Init
        /// <summary>
        /// Return the name of the view that will be initialize, indicating the action or view that will be used
        /// </summary>
        /// <returns>The init view name</returns>
        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        public override void RefresPageElements()
        {

        }

        /// <summary>
        /// Does nothing and does not call the base implementation.
        /// </summary>
        protected override void InitModelInternal()
        {
            
        }

        /// <summary>
        /// Used to init elements before all initialization
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
        }

        /// <summary>
        /// Initialize the actions that this controller supports
        /// </summary>
        public override void InitializeViewActions()
        {
            base.InitializeViewActions();
        }
        #endregion

        #region View Actions

        /// <summary>
        /// Called when action Confirm, is executed
        /// </summary>
        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            // Validation may set CurrentAmendment.IsValid to false, and the check just below
            // depends on that flag.
            ObjectClassificationFieldsValidation();

            if (!Model.CurrentAmendment.IsValid)
            {
                // An invalid amendment is never sent to the service; the modal stays open and
                // shows the validation messages attached to the fields.
                return new EmptyResult();
            }

            ChangeObjectClassificationAmendmentResponseMessage response = null;

            // The client is disposed when the using block ends, before the response is examined.
            using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new ChangeObjectClassificationAmendmentRequestMessage(CurrentUserContext);
                request.AmendmentUniqueIdentifier = Model.CurrentAmendment.Value.UniqueIdentifier.Value;

                // Duration and DurationType are sent only together, and only when a duration is
                // set; the type is sent as its ToString text.
                if (Model.CurrentAmendment.Value.Duration.HasValue)
                {
                    request.Duration = Model.CurrentAmendment.Value.Duration.Value.Value;
                    request.DurationType = Model.CurrentAmendment.Value.DurationType.Value.ToString();
                }

                // Each optional value is copied only when present, so an unset field keeps the
                // request's default value.
                if (Model.CurrentAmendment.Value.ContractEndDate.HasValue)
                {
                    request.ContractEndDate = Model.CurrentAmendment.Value.ContractEndDate.Value.Value;
                }

                if (Model.CurrentAmendment.Value.TypeOfContractCode.HasValue)
                {
                    request.TypeOfContractCode = Model.CurrentAmendment.Value.TypeOfContractCode.Value;
                }

                if (Model.CurrentAmendment.Value.JustificationTypeOfContractCode.HasValue)
                {
                    request.JustificationTypeOfContractCode = Model.CurrentAmendment.Value.JustificationTypeOfContractCode.Value;
                }

                response = serviceClient.ChangeObjectClassificationAmendment(request);
            }

            // A null response and a response with Success false both lead to the error message,
            // and the modal stays open.
            if (response != null && response.Success)
            {
                // The ActionResult from this call is discarded and an EmptyResult is returned,
                // whereas Cancel returns that result.
                CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "AfterChangeAmendmentSettings");
            }
            else
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ChangeRequestSettingsConfirmError.Value);
            }

            
            return new EmptyResult();
        }

        /// <summary>
        /// Called when action Cancel, is executed
        /// </summary>
        /// <param name="frmData">FormCollection posted with all form fields</param>
        protected override ActionResult CancelInternal(FormCollection frmData)
        {
            return CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "AfterChangeAmendmentSettings");
        }

        /// <summary>
        /// Called when the action ChangeTypeOfContract is executed
        /// </summary>
        protected override ActionResult ChangeTypeOfContractInternal()
        {
            // Stores the type the user just picked in the amendment model.
            Model.CurrentAmendment.Value.TypeOfContractCode.Value = ChangeTypeOfContractTypeOfContractSelected;

            // Both the justification code and its free text are cleared whenever the type changes,
            // so a justification picked for the previous type is not kept.
            Model.CurrentAmendment.Value.JustificationTypeOfContractCode.Value = null;
            Model.CurrentAmendment.Value.JustificationTypeOfContractFreeText.Value = null;

            // The rows are rebuilt after the model change so they show the cleared values, and
            // only then are they written to the response.
            InitializeRowJustificationTypeOfContractElement();
            InitializeRowJustificationTypeOfContractFreeTextElement();

            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trRowJustificationTypeOfContract);
                WriteRow(writer, _trRowJustificationTypeOfContractFreeText);
            }

            return new EmptyResult();
        }

        #endregion

        #region Business Methods
        /// <summary>
        /// Each of the two checks runs on its own. Each one sets IsValid to false and adds a
        /// Required message when its code is empty and marked required. For example, a set type
        /// with an empty required justification yields only the justification message. Nothing here
        /// sets IsValid back to true.
        /// </summary>
        private void ObjectClassificationFieldsValidation()
        {
            // The null and HasValue tests come first and short-circuit, so a missing amendment
            // produces no errors.
            if (Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue && !Model.CurrentAmendment.Value.TypeOfContractCode.HasValue && Model.CurrentAmendment.Value.TypeOfContractCode.IsRequiredAttribute.Value)
            {
                Model.CurrentAmendment.IsValid = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(Model.CurrentAmendment.Value.TypeOfContractCode, ValidationMessagesTypeEnum.Required,
                "Model.CurrentAmendment.Value.TypeOfContractCode", AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.TypeOfContractRequired.Value);
            }

            if (Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue && !Model.CurrentAmendment.Value.JustificationTypeOfContractCode.HasValue && Model.CurrentAmendment.Value.JustificationTypeOfContractCode.IsRequiredAttribute.Value)
            {
                Model.CurrentAmendment.IsValid = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(Model.CurrentAmendment.Value.JustificationTypeOfContractCode, ValidationMessagesTypeEnum.Required,
                "Model.CurrentAmendment.Value.JustificationTypeOfContractCode", AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.JustificationTypeOfContractRequired.Value);
            }
        }
        #endregion
    }  
}
