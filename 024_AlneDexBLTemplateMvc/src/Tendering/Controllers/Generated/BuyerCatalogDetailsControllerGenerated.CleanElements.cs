/*
 * Generated base controller for the buyer catalog details screen, with a GET Index action that
 * takes an optional catalog id. When model storage is enabled, Index rebuilds the model. It then
 * checks credits and the before-action meta action, and on success calls IndexInternal, which
 * initializes the model and renders the view. Index keeps the catalog id in _indexBCatId, where
 * FillInitModelRequestMessage later reads it to build the tendering service request.
 * InitModelInternal maps the service response into Model.CurrentCatalog. Other members give the
 * page hyperlink, page id and package id from the model's init action and perspective, and answer
 * grid ordering requests with empty results.
 */
using System;
using System.Web.Mvc;
using System.Linq;
using System.Text;

using Fenlalio.CommonLibrary.Common.Objects;
using Fenlalio.CommonLibrary.Expressions.Constants;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Core.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Web.Models;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Expressions.Attributes;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class BuyerCatalogDetailsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDetailsModel>
    {
        /// <summary>
        /// Sets each cached element field to null, including both the row-1 toolbar buttons and
        /// their row-3 placeholder copies, so no field keeps a reference to the previous element
        /// tree; a new element field left out of this list keeps its old value after a clean.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            _btnEditButton = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            _tblInnerContent = null;
            _tblInnerContentTrMain = null;
            _tblInnerContentTrMainTdCell1 = null;
            _fdsCatalogDetailsFieldset = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummary = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell1 = null;
            _lblContractUniqueIdentifierGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell2 = null;
            _txtUniqueIdentifierTextBoxGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell3 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell1 = null;
            _lblCreationTypeGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell2 = null;
            _txtCreationTypeTextBoxGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell3 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell1 = null;
            _lblContractStartDateGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell2 = null;
            _dtmbCatalogStartDateBoxGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell3 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell1 = null;
            _lblContractEndDateGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTable = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell1 = null;
            _dtmbCatalogEndDateBoxGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2 = null;
            _chkIsRenewableCheckboxP3Gen = null;
            _spnRenewableGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell3 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell1 = null;
            _lblDontRenewDecisionDateGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell2 = null;
            _dtmbCatalogRenewDateBoxGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell3 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell1 = null;
            _lblContractStateGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell2SpnStateSpan = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow5TdCell3 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell1 = null;
            _lblCreationDateGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell2SpnCreationDateSpan = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow6TdCell3 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell1 = null;
            _lblCreatedByGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell2SpnCreatedBySpan = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow7TdCell3 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8 = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell1 = null;
            _lblLimitedQuantitiesGen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell2 = null;
            _rdbgLimitedQuantitiesRadioButtonGrP2Gen = null;
            _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow8TdCell3 = null;
            _fdsCatalogCntAuthsFieldset = null;
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEditButton = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
            _divStepsArea = null;
            _divApprovalArea = null;
        }

        /// <summary>
        /// Nothing is defaulted here; Index calls this after ProcessIndexBoundArguments, so an
        /// override would run after bound arguments are applied.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
            // Seeds CurrentCatalog with an empty BuyerCatalogModel, so Value is non-null before
            // FillModel passes it to Transform and before the company checks read
            // CompanyCreationCode; Index only runs this when model storage is enabled.
            this.Model.CurrentCatalog.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel();
        }

        /// <summary>
        /// Empty: posted main-form values are not copied into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        ////Controller actions
        ////---------------------------------------------

        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDetailsModel CreateModel()
        {
            // Unlike Index, this passes _currentPerspective as it is, without mapping a missing
            // perspective to NoParameter.
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDetailsModel(BuyerCatalogDetailsInitActionEnum.Index, _currentPerspective);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? bCatId) {
            // Kept in a field because FillInitModelRequestMessage reads it later for
            // req.CatalogId; a missing id is passed on as null.
            _indexBCatId = bCatId;
            
            // When storage is disabled, none of these setup steps run and the action continues
            // with whatever this.Model already holds.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null perspective becomes NoParameter; for example, a request with no
                // perspective gets NoParameter, which GetPageId maps to page id "10004290".
                this.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDetailsModel(BuyerCatalogDetailsInitActionEnum.Index, _currentPerspective.HasValue ? (BuyerCatalogDetailsPerspectiveEnum)_currentPerspective : BuyerCatalogDetailsPerspectiveEnum.NoParameter);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                // Runs last, after the model has been built, seeded, given bound arguments and
                // defaulted.
                UpdateCurrentContextUrl();
            }

            ActionResult viewResult = new EmptyResult();
            // Credits gate the whole action; when they are insufficient or the before-action
            // fails, only non-AJAX requests get a rendered view, and AJAX requests receive the
            // EmptyResult.
            if (HasCreditsToPerformAction("BuyerCatalogDetails.Index")) {
                bool isBeforeActionSuccesful = ExecuteBeforeActionMetaAction("Index");
                if (isBeforeActionSuccesful) {
                    viewResult = IndexInternal();
                    // The after-action runs whenever the inner action ran, but credits are charged
                    // only if IsActionSuccesful reports success, using the key ScreenCode +
                    // ".BuyerCatalogDetails.Index".
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful()){
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".BuyerCatalogDetails.Index", "BuyerCatalogDetails", "BusinessLine");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if ((!this.Request.IsAjaxRequest()))  {
                        // IndexInternal, which normally sets up elements, was skipped, so elements
                        // are set up here before the view is rendered.
                        this.InitializeElements();
                        viewResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))  {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, this.Model);
                }
            }
            return viewResult;
        }

        protected virtual ActionResult IndexInternal() {
            this.InitModel();
            // If InitModel started a redirect, no view is rendered; Index still runs the
            // after-action meta action on this empty result.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Callers can skip element and view-action setup, but the view is still returned with
            // the model.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessIndexBoundArguments() {
        }

        protected virtual string GetIndexHyperLink() {
            var hyperlink = new StringBuilder();

            hyperlink.Append("Tendering/BuyerCatalogDetails/Index");
            // An enum formats as its name, so a NoParameter model gives
            // "Tendering/BuyerCatalogDetails/Index?Perspective=NoParameter"; the catalog id is not
            // part of the link.
            hyperlink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			
            return hyperlink.ToString();
        }

        

        
        protected override string GetHyperLink() {
            string hyperlink = null;

            // Only the Index init action produces a link; a null model or any other init action
            // gives null.
            if (this.Model != null && this.Model.InitAction == BuyerCatalogDetailsInitActionEnum.Index) {
                hyperlink = GetIndexHyperLink();
            }

            return hyperlink;
        }

        protected override string GetPageId() {
            string pageId = null;

            // The page id is "10004290" when there is no model or the perspective is NoParameter;
            // any other perspective yields null.
            if (this.Model != null) {
                if (this.Model.CurrentPerspective == BuyerCatalogDetailsPerspectiveEnum.NoParameter) {
                    pageId = "10004290";
                }
            }
            else {
                pageId = "10004290";
            }

            return pageId;
        }

        protected override string GetPackageId() {
            string packageId = null;
            
            // Unlike GetPageId, a null model gives a null package id; for NoParameter the id is
            // "tendering.10004290".
            if (this.Model != null) {
                if (this.Model.CurrentPerspective == BuyerCatalogDetailsPerspectiveEnum.NoParameter) {
                    packageId = "tendering." + "10004290";
                }
            }
            


            return packageId;
        }

        private ToolBarEnum? GetCurrentToolBarItem()
        {
            // Returns GetToolBarSelectedItem's result unchanged.
            return GetToolBarSelectedItem();
        }


        /// <summary>
        /// The folder name is ignored; the label is wrapped exactly as given.
        /// </summary>
        private static IValueWrapper<string> GetCntAuthsFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);  
        }


        private bool? IsCntAuthsCatalogOfCurrentCompany()
        {
            // Compares the current user's company code with the catalog's creation company code;
            // the result is always true or false, never null, despite the nullable return type.
            return UserContext.CurrentUserContext.CurrentCompanyCode == this.Model.CurrentCatalog.Value.CompanyCreationCode.Value;
        }


        private static IValueWrapper<string> GetAuthLotsFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);  
        }


        private bool? IsAuthLotsCatalogOfCurrentCompany()
        {
            // Same comparison as the contract-authorizations check, used for the authorized-lots
            // section.
            return UserContext.CurrentUserContext.CurrentCompanyCode == this.Model.CurrentCatalog.Value.CompanyCreationCode.Value;
        }

        //////*********************CntAuths*************************

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CntAuthsGridOrderBy(string columnId, string sort)
        {
            return CntAuthsGridOrderByInternal(columnId, sort);
        }

          
        /// <summary>
        /// For any column and sort value this returns an empty result and changes nothing.
        /// </summary>
        protected virtual ActionResult CntAuthsGridOrderByInternal(string columnId, string sort)
        {
           return new EmptyResult();
        }

        //////*********************AuthLots*************************

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AuthLotsGridOrderBy(string columnId, string sort)
        {
            return AuthLotsGridOrderByInternal(columnId, sort);
        }

          
        /// <summary>
        /// For any column and sort value this returns an empty result and changes nothing.
        /// </summary>
        protected virtual ActionResult AuthLotsGridOrderByInternal(string columnId, string sort)
        {
           return new EmptyResult();
        }
        protected override void InitModelInternal()
        {
            // Skipping the init transaction also skips the page-name assignment, so the model
            // stays as Index built it.
            if (!AvoidCallingInitTransaction)
            {
                InitBuyerCatalogDetailsModelResponseMessage resp = null;
                // The client is disposed when the using block ends; only the response is used
                // afterwards.
                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
                    InitBuyerCatalogDetailsModelRequestMessage req = new InitBuyerCatalogDetailsModelRequestMessage(this.CurrentUserContext);
                    // The request must be filled before the call; for the Index init action this
                    // is where the catalog id from _indexBCatId goes in.
                    FillInitModelRequestMessage(req);
                    resp = serviceClient.InitBuyerCatalogDetailsModel(req);
                }
                FillModel(resp);

                // The page name is resolved through GetScreenLabelSentenceValue for this screen
                // code and the text "Buyer Contract Details".
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Buyer Contract Details"));

            }
        }

        /// <summary>
        /// Map entity response into the model
        /// </summary>
        protected virtual void FillModel(InitBuyerCatalogDetailsModelResponseMessage resp)
        {
            // With no catalog in the response, the seeded empty catalog is kept; OnAfterFillModel
            // runs in both cases.
            if (resp.CurrentCatalog != null) {
            	this.Model.CurrentCatalog.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentCatalog.Value, resp.CurrentCatalog);
            	// OriginalValue is set to the transformed value, so the two match right after
            	// loading.
            	this.Model.CurrentCatalog.OriginalValue = this.Model.CurrentCatalog.Value;
            }


            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitBuyerCatalogDetailsModelRequestMessage req)
        {
            if (this.Model.InitAction == BuyerCatalogDetailsInitActionEnum.Index)
            {
                req.CatalogId = _indexBCatId;
                // The action name sent is the enum name, "Index".
                req.ControllerInitActionName = BuyerCatalogDetailsInitActionEnum.Index.ToString();
            }
        }
        /// <summary>
        /// One value for each toolbar item on this screen: the back link, the edit button and the
        /// close-pop-up button.
        /// </summary>
        protected enum ToolBarEnum
        {
            
            Back,
            
            EditButton,
            ClosePopUp
            
        }
    }
}
