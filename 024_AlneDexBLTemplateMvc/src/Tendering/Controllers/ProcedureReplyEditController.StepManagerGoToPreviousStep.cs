/*
 * Extends the procedure reply edit screen with step-navigation hooks, language and contrast
 * switches that drop the cached questionnaire model, localized captions for the update buttons,
 * and handling of the companies attached to the reply's ride. Companies picked in a search popup
 * are matched by company code and turned into open ride requests, with VAT looked up from the
 * companies service. The ride authorization grid is rendered again after every add or remove.
 * Save, save-and-return and document state changes all register the same ride fields for
 * validation, but only when the reply is marked available for ride.
 */
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.DataSheetManager.Mvc;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.Helpers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Companies.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.ProcurementProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Rides.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts.Procedures;
using AlneDex.Services.Marketplace.Contracts.Enumerations;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.CommonBusiness.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Notifications;
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.DataSheetManager.Contracts;
using AlneDex.Services.BusinessItemLibrary.Contracts;
using AlneDex.Services.BusinessItemLibrary.Contracts.Items;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Catalogue;
using AlneDex.Services.Marketplace.Contracts.Procedures;
using AlneDex.Services.Tendering.Contracts;
using AlneDex.Services.CommonBusiness;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Labels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using AlneDex.ProcurementProcedureProfile.Engine;
using System;
using System.ComponentModel;
using System.Linq;
using System.Web.UI;
using System.IO.Compression;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController {
		/// <summary>
		/// The base navigation runs first and OnChangeStep runs after it, so the hook sees the step
		/// the base just moved to; the base result is returned unchanged.
		/// </summary>
		public override System.Web.Mvc.ActionResult StepManagerGoToPreviousStep(System.Web.Mvc.FormCollection frmData)
        {
            System.Web.Mvc.ActionResult result = base.StepManagerGoToPreviousStep(frmData);
            OnChangeStep();
            return result;
        }

        /// <summary>
        /// Same order as the previous-step override: the base jump to the chosen step completes
        /// before OnChangeStep runs.
        /// </summary>
        public override System.Web.Mvc.ActionResult StepManagerGoToStep(System.Web.Mvc.FormCollection frmData)
        {
            System.Web.Mvc.ActionResult result = base.StepManagerGoToStep(frmData);
            OnChangeStep();
            return result;
        }
        /// <summary>
        /// Does nothing when the questionnaire controller has no model. Otherwise it disposes the
        /// model and clears both the child controller's key and the key kept on this model, so
        /// neither still refers to the disposed instance.
        /// </summary>
        private void ResetQuestionnaire()
        {
            DataSheetManagerController questionnaireController = GetQuestionnaireController();
            if (questionnaireController.Model != null)
            {
                questionnaireController.Model.Dispose();
                questionnaireController.ModelKey = null;
                Model.QuestionnaireModelKey.Value = null;
            }
        }
 
        /// <summary>
        /// The URL is filtered before the base call so the base switch only sees the cleaned query
        /// string. The questionnaire model is dropped after the switch.
        /// </summary>
        public override System.Web.Mvc.ActionResult SwitchLanguageForUrl(string languageCode, string currentUrl)
        {
            currentUrl = ClearInvalidQueryStringParameters(currentUrl);
            System.Web.Mvc.ActionResult result = base.SwitchLanguageForUrl(languageCode, currentUrl);
            ResetQuestionnaire();
            return result;
        }
 
         public override System.Web.Mvc.ActionResult ToggleHighContrastMode()
         {
             // The base toggle takes no URL argument, so the cleaned value is written back into
             // Model.CurrentUrl before calling it.
             Model.CurrentUrl.Value = ClearInvalidQueryStringParameters(Model.CurrentUrl.Value);
             System.Web.Mvc.ActionResult result = base.ToggleHighContrastMode();
             ResetQuestionnaire();

             return result;
         }

        public override void InitializeToolBarPlaceHolderUpdateButtonElement()
        {
            base.InitializeToolBarPlaceHolderUpdateButtonElement();



            // Runs after base initialization so this caption replaces whatever text the base
            // assigned to the toolbar button.
            _tbToolBarPlaceHolderBtnUpdateButton.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ValidateAndUpdate.Value);
        }

        public override void InitializeUpdateButtonElement()
        {
            base.InitializeUpdateButtonElement();

            // As with the toolbar button, the base setup runs first and the caption is then
            // replaced with the same ValidateAndUpdate sentence.
            _btnUpdateButton.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ValidateAndUpdate.Value);

        }
        /// <summary>
        /// For each selected code, scans the popup's companies for the first with an equal code and
        /// offers it to AddCompanyIfNew. Selected codes that match no popup company are skipped
        /// without any message. The returned EmptyResult carries no content; the visible update
        /// comes from the grid instructions written by RefreshCompaniesGrid.
        /// </summary>
        public System.Web.Mvc.ActionResult AddCompanies(string popupModelKey)
        {
            CompanySearchViewModel popupModel = base.GetModelInstance<CompanySearchViewModel>(popupModelKey);
            bool emailNotSent = false;
            foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode selBidder in popupModel.SelectedItems.Value)
            {
                foreach (var company in popupModel.Companies.Value)
                {
                    // string.CompareTo uses a culture-sensitive comparison, the same one
                    // AddCompanyIfNew uses for its duplicate check.
                    if (company.Value.CompanyCode.Value.CompareTo(selBidder.Value) == 0)
                    {
                        // ok we've found one. Add it or alert duplicates!
                        GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode newCompany = new GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode();
                        newCompany.Value = new GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModel();
                        newCompany.Value.Id.Value = company.Value.CompanyId.Value; // this doesn't need to have an id, so we populate it with the company id.
                        newCompany.Value.CompanyCode.Value = company.Value.CompanyCode.Value;
                        newCompany.Value.CompanyName.Value = company.Value.Name.Value;

                        // AddCompanyIfNew returns true when it added the company, so the flag
                        // below is set only for a code already present in the ride requests.
                        // Example: selecting A (new) and B (already requested) adds A and sets the
                        // flag for B.
                        bool found = AddCompanyIfNew(newCompany);
                        if (found)
                            break;
                        emailNotSent = true;
                        break;
                    }
                }
            }
            RefreshCompaniesGrid();



            // The duplicate message is added once, however many of the selected companies were
            // already present.
            if (emailNotSent)
                AddValidationErrorMessage(BusinessLineSentences.TenderingMessages.ProcedureReplyEditAddCompaniesDuplicatesValidation.Value);

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// For each selected code, removes the first ride request whose code is equal; if several
        /// requests share a code, one of them is removed per selected entry. The selection is
        /// always reset afterwards, even when nothing was selected, and the grid is rendered again.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RemoveCompaniesInternal()
        {
            if (Model.SelectedCompanies.HasChildNodes)
            {

                foreach (string selCompany in Model.SelectedCompanies.Value)
                {
                    Model.Ride.Value.RideRequests.Value.RemoveChildNode(Model.Ride.Value.RideRequests.Value.Where(o => o.Value.CompanyCode.Value == selCompany).FirstOrDefault());
                }
            }
            Model.SelectedCompanies.Value = new NodeBase<StringValueNode>();
            RefreshCompaniesGrid();
            return new System.Web.Mvc.EmptyResult();
        }
        #region Rides

        /// <summary>
        /// Creates the ride request list when it is null, then does a linear scan for an equal
        /// company code. A new code becomes an Open ride request with the code, name and looked-up
        /// VAT, appended to the list. The return value is true only when a request was added.
        /// </summary>
        private bool AddCompanyIfNew(GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode company)
        {
            bool found = false;
            if (Model.Ride.Value.RideRequests.Value == null)
            {
                Model.Ride.Value.RideRequests.Value = new NodeBase<RideRequestsModelValueNode>();
            }
            foreach (RideRequestsModelValueNode newCompany in Model.Ride.Value.RideRequests.Value)
            {
                if (company.Value.CompanyCode.Value.CompareTo(newCompany.Value.CompanyCode.Value) == 0)
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                RideRequestsModel rideRequest = new RideRequestsModel();

                rideRequest.CompanyCode.Value = company.Value.CompanyCode.Value;
                rideRequest.CompanyName.Value = company.Value.CompanyName.Value;

                // fetch the vat
                using (CompaniesServiceClient client = new CompaniesServiceClient())
                {
                    // One service call is made for each company actually added; the using block
                    // disposes the client. When the response is null the VAT is left unset and the
                    // request is still added.
                    GetCompanyByCodeResponseMessage resp = client.GetCompanyByCode(new GetCompanyByCodeRequestMessage(CurrentUserContext) { Code = company.Value.CompanyCode.Value });
                    
                    if (resp != null)
                        rideRequest.CompanyVAT.Value = resp.QueryResult.VAT;
                }
                rideRequest.RideRequestStatus.Value = RideRequestStatusDataContract.Open;
                // The request is wrapped in a value node because the list holds
                // RideRequestsModelValueNode items, not bare models.
                NodeBase<RideRequestsModelValueNode> rideRequests = Model.Ride.Value.RideRequests.Value;
                RideRequestsModelValueNode valueNode = new RideRequestsModelValueNode();
                valueNode.Value = rideRequest;
                rideRequests.AddChildNode(valueNode);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Refreshes the supplier grid
        /// </summary>		
        public void RefreshCompaniesGrid()
        {
            // The grid element is initialized again so it is built from the current ride requests
            // before being rendered. The HTML and its change instructions go to the response
            // writer, which is why the callers return an empty result.
            InitializeRideAuthorizationsGridElement();
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdRideAuthorizationsGrid.Render(writer);
                WriteElementChangeInstructions(writer, _grdRideAuthorizationsGrid, true, true, false, false);
            }

        }

        #region Validations

        private void ClearQuestionInEdition()
        {
        }

        /// <summary>
        /// Save, save-and-return and document state change all delegate to the same ride
        /// validation, so a change to it affects all three.
        /// </summary>
        protected override void AddValidationNodesForSave()
        {
            AddRideValidationNodes();
        }

        protected override void AddValidationNodesForSaveAndReturn()
        {
            AddRideValidationNodes();
        }

        protected override void AddValidationNodesForChangeDocState()
        {
            AddRideValidationNodes();
        }
        

        /// <summary>
        /// Adds four ride fields to the current validation context only when AvailableForRide has a
        /// value and that value is true. When it is unset or false, no ride fields are validated.
        /// </summary>
        private void AddRideValidationNodes()
        {
            if (Model.CurrentReply.Value.AvailableForRide.HasValue)
            {
                if (Model.CurrentReply.Value.AvailableForRide.Value.Value)
                {
                    NodeValidationContext.Current.AddNode(Model.Ride.Value.Name);
                    NodeValidationContext.Current.AddNode(Model.Ride.Value.RideAuthorizationType);
                    NodeValidationContext.Current.AddNode(Model.Ride.Value.PublicOperationName);
                    NodeValidationContext.Current.AddNode(Model.Ride.Value.Description);
                }
            }
        }

        #endregion
        #endregion
    }
}
