/*
 * Drives the step where a user picks a procedure profile for the current procedure request, with
 * all state kept on Model. CheckProcedureToChoose asks the tendering service which procedures are
 * available or blocked, fills Model.ProceduresAvailable and Model.ProceduresBlocked, and returns a
 * warning message or null. The selection actions look up Model.SelectedProcedure in
 * ProceduresAvailable, so that list must be filled before they run. Choosing a procedure saves the
 * parent procedure edit view model, switches the request's catalog through the service, then
 * writes a redirect back to the ProcedureRequestEdit View action. Going back shows the chosen
 * procedure's warnings and saves the parent before redirecting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using System.Web.UI;
using Fenlalio.CommonLibrary.MetaModels.Instances;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Implements the generated base controller's hooks for the choose-procedure screen, mapping
    /// its abstract step and document members onto the model's nodes.
    /// </summary>
    public class ChooseProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChooseProcedureEditControllerGenerated
    {
        #region public code

        public ChooseProcedureEditController()
            : base()
        {
        }

        /// <summary>
        /// Page refresh rebuilds all view elements from the current model state.
        /// </summary>
        public override void RefresPageElements()
        {
            this.InitializeElements();
        }

        public override string GetInitActionName()
        {
            // The init action name is the string form of the model's InitAction value.
            return Model.InitAction.ToString();
        }

        /// <summary>
        /// Always reads as null and ignores any assigned value, so this controller keeps no
        /// approval model key.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns null, so this controller supplies no approval area element.
        /// </summary>
        protected override MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ApprovalArea
        {
            get
            {
                return null;
            }
        }

        #region Abstract inheritance implementation

        public override StepMetaDataModel CurrentStep
        {
            get
            {
                // Reads the node's value directly, so the step node is expected to hold a value
                // when this is used.
                return Model.CurrentStep.Value;
            }
            set
            {
                Model.CurrentStep.Value = value;
            }
        }

        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                // The current document seen by the base class is the procedure request held on the
                // model.
                return Model.CurrentRequest.Value;
            }
        }

        #endregion

        #region Choose The Procedure

        protected override void AddValidationNodesForSelectTheProcedureToUse()
        {
            // The base class registers its validation nodes first; anything below only adds to
            // them.
            base.AddValidationNodesForSelectTheProcedureToUse();
            var region = default(StepMetaDataRegionModel);
#pragma warning disable 612
            // Warning 612 (use of an obsolete member) is silenced for this condition only.
            if (Model.CurrentStep.HasValue && Model.CurrentStep.Value.Regions.HasValue && region != null && region.Visible.HasValue)
#pragma warning restore 612
            {
                var visible = region.Visible.Value;
                if (visible.HasValue)
                {
                    // The virtual category is added only when the visible flag is true and the
                    // category has a non-empty MetaModelUniqueName.
                    if (region.Visible.Value.Value && Model.CurrentDossier.Value.VirtualCategory.HasValue && Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName.HasValue && !string.IsNullOrEmpty(Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName.Value))
                    {
                        NodeValidationContext.Current.AddNode(Model.CurrentDossier.Value.VirtualCategory.Value);
                    }
                }
            }
        }

        protected override ActionResult SelectTheProcedureToUseInternal()
        {
            #region $ Select the procedure to use $
            // With no selection the catalog is left unchanged and only a warning is shown.
            if (Model.SelectedProcedure.HasValue)
            {
                // The edit controller works on the parent procedure model named by
                // Model.ParentModelKey.
                var editController = CreateProcedureRequestEditController();
                // The parent view model is saved before switching; if the save returns false, no
                // switch, message or redirect happens and an empty result is returned.
                if (editController.SaveViewModel(SelectTheProcedureToUseBusinessItemValues, SelectTheProcedureToUsePricelistLineValues, SelectTheProcedureToUseEvaluation, SelectTheProcedureToUseLotValues))
                {
                    // First throws if the selected identifier is not among ProceduresAvailable, so
                    // CheckProcedureToChoose must have filled that list earlier.
                    var selectedProcedure = Model.ProceduresAvailable.Value.First(p => p.Value.UniqueIdentifier == Model.SelectedProcedure.Value);
                    #region $ Choose Buyer RFP $
                    // The service client is disposed by the using block once the switch call
                    // returns.
                    using (var BLTemplateService = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        var switchProcedureRequestCatalogRequest = new SwitchProcedureRequestCatalogRequestMessage(UserContext.CurrentUserContext);
                        // The request, step, document list and dossier are converted by the
                        // adapters into the service contract types the switch call takes.
                        switchProcedureRequestCatalogRequest.Request = TenderingModelsAdapter.Transform(Model.CurrentRequest.Value);
                        // The new catalog comes from the chosen procedure, not from the identifier
                        // string itself.
                        switchProcedureRequestCatalogRequest.NewProfileCatalogName = selectedProcedure.Value.CatalogName;
                        switchProcedureRequestCatalogRequest.CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value);
                        switchProcedureRequestCatalogRequest.DocumentList = TenderingModelsAdapter.Transform(Model.ContractDocumentList.Value);
                        switchProcedureRequestCatalogRequest.Dossier = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value);
                        BLTemplateService.SwitchProcedureRequestCatalog(switchProcedureRequestCatalogRequest);
                    }
                    #endregion
                    using (var html = this.CreateHtmlTextWriter())
                    {
                        // The success text is formatted with the selected procedure's unique
                        // identifier as its first argument.
                        this.AddMessageToPanel(MessageType.Success, string.Format(BusinessLineSentences.TenderingMessages.ChooseProcedureProfileSwitchSuccessfully.Value, Model.SelectedProcedure.Value));
                        var parameters = new Dictionary<string, object>();
                        parameters.Add("DocUniqueIdentifier", Model.CurrentRequest.Value.UniqueIdentifier.Value);
                        // Redirect to the request's View page, keyed by its unique identifier,
                        // written into the html output.
                        WriteRedirectToAction(html, "Tendering", "ProcedureRequestEdit", "View", parameters, false);
                    }
                }

            }
            else
            {
                this.AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ChooseProcedureProfileSwitchUNSuccessfully.Value);
            }
            // Output is produced through the html writer, so the action result itself is always
            // empty.
            return new EmptyResult();
            #endregion
        }

        /// <summary>
        /// Returns null when at least one procedure is available and the service reported no error;
        /// otherwise returns a warning message for the view.
        /// </summary>
        public MVCViewMessage CheckProcedureToChoose()
        {
            MVCViewMessage ret = null;
            #region $ Choose Buyer RFP action $
            using (var BLTemplateClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var chooseProcedureProfileRequest = new ChooseProcedureProfileRequestMessage(this.CurrentUserContext);
                chooseProcedureProfileRequest.ProfileUniqueName = Model.CurrentStep.Value.ProfileName;
                chooseProcedureProfileRequest.ProcedureRequest = TenderingModelsAdapter.Transform(Model.CurrentRequest.Value);
                // The service is called with the fixed event name "Choose" for the current step's
                // profile and the user's company.
                chooseProcedureProfileRequest.Event = "Choose";
                chooseProcedureProfileRequest.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                chooseProcedureProfileRequest.BuyerDossier = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value);
                var procedureRequest = BLTemplateClient.ChooseProcedureProfile(chooseProcedureProfileRequest);
                // Both lists are replaced with new empty nodes on every call, so results from an
                // earlier check never remain.
                Model.ProceduresAvailable.Value = new NodeBase<ProcedureToSelectModelValueNode>();
                // A null list from the service leaves the matching collection empty rather than
                // failing.
                if (procedureRequest.ProceduresAvailable != null)
                {
                    foreach (var procedure in procedureRequest.ProceduresAvailable.Items)
                    {
                        // Each service item is mapped into a fresh ProcedureToSelectModel built
                        // from default.
                        var procedureModel = new ProcedureToSelectModelValueNode(TenderingModelsAdapter.Transform(default(ProcedureToSelectModel), procedure));
                        Model.ProceduresAvailable.Value.AddChildNode(procedureModel);
                    }
                }
                Model.ProceduresBlocked.Value = new NodeBase<ProcedureToSelectModelValueNode>();
                if (procedureRequest.ProceduresBlocked != null)
                {
                    foreach (var procedure in procedureRequest.ProceduresBlocked.Items)
                    {
                        var procedureModel = new ProcedureToSelectModelValueNode(TenderingModelsAdapter.Transform(default(ProcedureToSelectModel), procedure));
                        Model.ProceduresBlocked.Value.AddChildNode(procedureModel);
                    }
                }
                // A service error is turned into a warning whose text is looked up by its error
                // code, with the service's message passed alongside.
                if (!string.IsNullOrEmpty(procedureRequest.ErrorMessage))
                {
                    ret = new MVCViewMessage()
                    {
                        Text = GetGlobalSentenceValue(procedureRequest.ErrorMessageCode, procedureRequest.ErrorMessage),
                        MessageType = MessageType.Warning
                    };
                }
            }
            #endregion
            #region $ Check the available procedures $
            // The service error takes precedence: if the service returns zero available procedures
            // and no error, the "no available procedure" warning is used; if it also returned an
            // error, that error message is kept.
            if (ret == null && Model.ProceduresAvailable.Value.Count() == 0)
            {
                ret = new MVCViewMessage()
                {
                    Text = BusinessLineSentences.TenderingMessages.ChooseProcedureProfileNoAvailableProcedure.Value,
                    MessageType = MessageType.Warning

                };
            }
            #endregion

            return ret;
        }
        #endregion

        protected override ActionResult GoBackAndEditRequestInternal()
        {
            #region $ Go back and set the request off draft $

            // Without a selection nothing is saved or redirected and only an empty result is
            // returned.
            if (Model.SelectedProcedure.HasValue)
            {
                var selectedProcedure = Model.ProceduresAvailable.Value.First(p => p.Value.UniqueIdentifier == Model.SelectedProcedure.Value);
                using (var html = this.CreateHtmlTextWriter())
                {
                    var jsHtml = string.Empty;
                    if (selectedProcedure.Value.WarningMessages.HasValue)
                    {
                        // Line breaks are stripped for the message panel, so "A<br/>B" becomes
                        // "AB".
                        jsHtml = selectedProcedure.Value.WarningMessages.Value.Replace("<br/>", "");
                    }
                    // The warning is added even when the procedure has no warning messages, in
                    // which case its text is empty.
                    this.AddMessageToPanel(MessageType.Warning, jsHtml);
                    var parameters = new Dictionary<string, object>();
                    parameters.Add("DocUniqueIdentifier", Model.CurrentRequest.Value.UniqueIdentifier.Value);
                    // The parent edit controller saves the request before the redirect script is
                    // written, so the View page opens on saved data.
                    CallAction("Tendering", "ProcedureRequestEdit", "SaveBeforeEditRequestRedirect", Model.ParentModelKey.Value);
                    WriteRedirectToAction(html, "Tendering", "ProcedureRequestEdit", "View", parameters, false);
                }
            }
            return new EmptyResult();
            #endregion
        }

        protected override ActionResult RefreshProceduresToChooseGridInternal()
        {
            // The grid element is created on first use only, so repeated refreshes reuse the same
            // instance.
            if (_grdGrdProceduresAvailable == null)
            {
                this.InitializeGrdProceduresAvailableElement();
            }
            using (HtmlTextWriter html = CreateHtmlTextWriter())
            {
                (_grdGrdProceduresAvailable as MVCViewElement).Render(html);
            }
            return new EmptyResult();
        }
        #endregion

        #region Private functions
        /// <summary>
        /// Returns null when the model has no parent key; otherwise returns a new edit controller
        /// sharing this request's ControllerContext and keyed to the parent model.
        /// </summary>
        private ProcedureEditController CreateProcedureRequestEditController()
        {
            ProcedureEditController _procedureEditController = null;
            if (Model.ParentModelKey.HasValue)
            {
                var procedureEditModel = this.GetModelInstance<ProcedureEditModel>(Model.ParentModelKey.Value);
                _procedureEditController = new ProcedureEditController();
                _procedureEditController.ControllerContext = ControllerContext;
                _procedureEditController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.ParentModelKey.Value);
            }
            return _procedureEditController;
        }
        #endregion
    }
}
