/*
 * Serves the display screen for one administrative document template. The GET Index action stores
 * the requested id and, when model storage is enabled, builds a fresh model and runs its setup
 * hooks. It then checks action credits and the before-action meta action, and calls IndexInternal,
 * which initializes the model and the view elements and returns the view. InitModelInternal fills
 * the model from an AdministrativedocumentsServiceClient call unless that call is suppressed. The
 * three grid order-by actions return empty results unless overridden. The remaining overrides map
 * the model's perspective and init action to a page id, a package id and a relative hyperlink.
 */
using System;
using System.Web;
using System.Text;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Routing;

using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Messages;

using Fenlalio.Translator.Mvc.Helpers;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	/// <summary>
	/// The AdministrativeDocumentTemplateDisplayControllerGenerated class.
	/// </summary>
	public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel>
	{
		#region Assistant Methods

		/// <summary>
		/// Sets all elements used by the controller to null.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Each assignment drops the controller's reference to one view element field, so after
			// this call every field listed here is null and code that reads them must build them
			// again first; the writes are independent of each other, so their order does not
			// affect the result.
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_trMTR1 = null;
			_tdMTC1 = null;
			_tdMTC1TbToolBar = null;
			_btnEdit = null;
			_tdMTC1TbToolBarBtnClosePopUp = null;
			_tdMTC1TbToolBarLnkBack = null;
			_frmMainFormTblMainTableTrMTR3 = null;
			_tdMTC3 = null;
			_tblContentTable = null;
			_trCTR1 = null;
			_tdCTC1 = null;
			_tdCTC1FdsGeneralInformationFieldSet = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTable = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1 = null;
			_lblAdministrativeDossierLabel = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2 = null;
			_selAdministrativeDossier = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell3 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell1 = null;
			_lblDocumentNameLabel = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell2 = null;
			_txtDocumentName = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow1TdCell3 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell1 = null;
			_lblDocumentTemplateCodeLabel = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell2 = null;
			_txtDocumentTemplateCode = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow2TdCell3 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell1 = null;
			_lblFamilyLabel = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2 = null;
			_selFamily = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell3 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell1 = null;
			_lblSpecificLanguageLabel = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell2 = null;
			_rdbgSpecificLanguage = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow4TdCell3 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell1 = null;
			_lblValidationTimeLabel = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell2 = null;
			_rdbgValidationTime = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow5TdCell3 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell1 = null;
			_lblPeriodicityLabel = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell2 = null;
			_rdbgPeriodicity = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow6TdCell3 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7 = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell1 = null;
			_lblTimeMeasurementLabel = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell2 = null;
			_selTimeMeasurement = null;
			_tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow7TdCell3 = null;
			// From here the fields belong to the second fieldset of the content cell, whose nested
			// div and table wrap the apply-to-all-markets checkbox, the market and portal labels
			// and their cells.
			_tdCTC1FdsMNPFieldSet = null;
			_tdCTC1FdsMNPFieldSetTblMNPTable = null;
			_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0 = null;
			_tdCTC1FdsMNPFieldSetTblMNPTableTrRow0TdCell1 = null;
			_divMNPD1 = null;
			_divMNPD1TblMNPT1 = null;
			_divMNPD1TblMNPT1TrMNPR1 = null;
			_divMNPD1TblMNPT1TrMNPR1TdMNPC1 = null;
			_chkApplyToAllMarkets = null;
			_lblThisDocumentAppliesToAllMarketGen = null;
			_divMNPD1TblMNPT1TrMNPR2 = null;
			_divMNPD1TblMNPT1TrMNPR2TdMNPC2 = null;
			_lblMarketsGen = null;
			_divMNPD1TblMNPT1TrMNPR2TdMNPC3 = null;
			_divMNPD1TblMNPT1TrMNPR3 = null;
			_divMNPD1TblMNPT1TrMNPR3TdMNPC4 = null;
			_divMNPD1TblMNPT1TrMNPR4 = null;
			_divMNPD1TblMNPT1TrMNPR4TdMNPC5 = null;
			_lblPortalsGen = null;
			_divMNPD1TblMNPT1TrMNPR4TdMNPC6 = null;
			_divMNPD1TblMNPT1TrMNPR5 = null;
			_divMNPD1TblMNPT1TrMNPR5TdMNPC7 = null;
			// Fields of the target companies fieldset follow, including nested divs whose inner
			// fieldsets hold the foreign countries and related documents areas.
			_tdCTC1FdsTargetCompaniesFieldSet = null;
			_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTable = null;
			_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0 = null;
			_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell1 = null;
			_lblDocumentTypeLabel = null;
			_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell2 = null;
			_rdbgDocumentType = null;
			_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow0TdCell3 = null;
			_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1 = null;
			_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell1 = null;
			_lblCompanyTypeLabel = null;
			_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell2 = null;
			_rdbgCompanyType = null;
			_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow1TdCell3 = null;
			_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2 = null;
			_tdCTC1FdsTargetCompaniesFieldSetTblTargetCompaniesTableTrRow2TdCell1 = null;
			_divFCD1 = null;
			_divFCD1TblFCT1 = null;
			_divFCD1TblFCT1TrFCT1R1 = null;
			_divFCD1TblFCT1TrFCT1R1TdFCT1C1 = null;
			_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet = null;
			_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable = null;
			_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0 = null;
			_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1 = null;
			_divFCD2 = null;
			_divFCD2TblFCT2 = null;
			_divFCD2TblFCT2TrFCT2R1 = null;
			_divFCD2TblFCT2TrFCT2R1TdFCT2C1 = null;
			_chkUseInAllForeign = null;
			_lblUseInAllForeignLabel = null;
			_divFCD2TblFCT2TrFCT2R3 = null;
			_divFCD2TblFCT2TrFCT2R3TdFCT2C3 = null;
			_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet = null;
			_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable = null;
			_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0 = null;
			_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1 = null;
			_divDRD1 = null;
			_divDRD1TblDRT1 = null;
			_divDRD1TblDRT1TrDRTR2 = null;
			_divDRD1TblDRT1TrDRTR2TdDRTC2 = null;
			// The parameters fieldset mirrors the related documents block: a fieldset, a table row
			// and cell, then a div holding its own table.
			_tdCTC1FdsParametersFieldSet = null;
			_tdCTC1FdsParametersFieldSetTblParametersTable = null;
			_tdCTC1FdsParametersFieldSetTblParametersTableTrRow0 = null;
			_tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1 = null;
			_divParamD1 = null;
			_divParamD1TblParamT1 = null;
			_divParamD1TblParamT1TrParamR2 = null;
			_divParamD1TblParamT1TrParamR2TdParamC2 = null;
			// The bottom toolbar placeholder has its own edit, close-popup and back fields,
			// separate from the top toolbar ones nulled earlier, so both sets must be listed here
			// when a button is added or removed.
			_frmMainFormTblMainTableTrMTR4 = null;
			_frmMainFormTblMainTableTrMTR4TdMTC4 = null;
			_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder = null;
			_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEdit = null;
			_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp = null;
			_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack = null;
		}

		/// <summary>
		/// Sets the default value for all the attributes of the model.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Initialize the attributes of the Model (ex. with application constants).
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}
		#endregion

		#region DataUpdate Methods

		/// <summary>
		/// Fills the model with MainForm form data.
		/// </summary>
		/// <param name="frmData">The form data to be mapped.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// In MainForm, updates the reference data version for NormGen widget.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// In MainForm, updates the changes of the extensible attribute controls.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		#endregion
        #region Mandatory Methods

		/// <summary>
		/// Creates the AdministrativeDocumentTemplateDisplayModel.
		/// </summary>
		/// <returns></returns>
        protected override AdministrativeDocumentTemplateDisplayModel CreateModel()
        {
			// Uses Index as the init action and passes the current perspective unchanged, so a
			// null perspective stays null here, unlike in Index, which substitutes 0.
			return new AdministrativeDocumentTemplateDisplayModel(AdministrativeDocumentTemplateDisplayInitActionEnum.Index, this._currentPerspective);
        }
		#endregion

        #region Action Methods

        /// <summary>
		/// Action method for Index link action
		/// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // The redirect flag is checked only after InitModel, so a redirect that arises while
            // the model is being initialized stops the view from being rendered.
            this.InitModel(); // init the model
            if (this.IsRequestBeingRedirected) //if the request is being redirected, return an empty result
            {
                // Returning an empty result lets the redirect already set on the response stand
                // instead of rendering the view on top of it.
                return new EmptyResult();
            }
            // When AvoidInitializingElements is true, the view still receives the model but no
            // element or view-action setup runs.
            if (!this.AvoidInitializingElements) // if we don't avoid the initialization of the elements
            {
                this.InitializeElements(); // init the elements of the view
                // View actions are initialized after the elements.
                this.InitializeViewActions();
            }
            // Model is cast to the concrete display model type before it is handed to the view.
            return View(ViewName, (AdministrativeDocumentTemplateDisplayModel)Model); // return the Index view with its model
        }

		/// <summary>
		/// Update the arguments before process the index action
		/// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

		/// <summary>
		/// Action method for CountryGridOrderBy link action
		/// </summary>
        protected virtual ActionResult CountryGridOrderByInternal(string columnId, string sort)
            {
            // Ignores columnId and sort and returns an empty result; sorting only happens in an
            // override.
            return new EmptyResult();
            }

		/// <summary>
		/// Action method for RelatedDocumentsGridOrderBy link action
		/// </summary>
        protected virtual ActionResult RelatedDocumentsGridOrderByInternal(string columnId, string sort)
            {
            // Ignores its arguments and returns an empty result, like the country grid sort.
            return new EmptyResult();
            }

		/// <summary>
		/// Action method for ParametersGridOrderBy link action
		/// </summary>
        protected virtual ActionResult ParametersGridOrderByInternal(string columnId, string sort)
            {
            // Ignores its arguments and returns an empty result, like the other grid sorts.
            return new EmptyResult();
            }

        /// <summary>
        /// Action method for Index link
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(new string[] { "GET" })]
                public ActionResult Index(long? administrativeDocumentTemplateID)
        {
            // The id is kept in a field before the model is built, so ProcessIndexBoundArguments
            // and other hooks that run afterwards can read it.
            _indexAdministrativeDocumentTemplateID = administrativeDocumentTemplateID;
            // When model storage is disabled, the existing Model is not replaced here and the
            // hooks in this block do not run.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null current perspective becomes the enum value 0, so the model is always
                // created with a perspective value.
                Model = new AdministrativeDocumentTemplateDisplayModel(AdministrativeDocumentTemplateDisplayInitActionEnum.Index, (AdministrativeDocumentTemplateDisplayPerspectiveEnum?)(this._currentPerspective == null ? 0 : this._currentPerspective)); // creates the Index model
                AfterModelInstanciation();
                // Attribute initialization, bound-argument processing and default values run in
                // this order, so defaults are applied after the arguments have been parsed.
                InitializeModelAttributes(); // initializes the model attributes
                ProcessIndexBoundArguments(); // process the bound arguments of the index action
                SetModelDefaultValues(); // Necessary in order to parse attributes before initial values
                // Runs last in the block, after every step that sets up the new model.
                UpdateCurrentContextUrl();
            }


            // Starts as an empty result, which is what an AJAX request gets back when the credit
            // check or the before-action meta action fails.
            ActionResult res = new EmptyResult();

            // Credits are checked under the key "AdministrativeDocumentTemplateDisplay.Index"
            // before anything else in the action runs.
            if (HasCreditsToPerformAction("AdministrativeDocumentTemplateDisplay.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    res = IndexInternal();
                    // The after-action meta action runs whenever IndexInternal was reached,
                    // including when IndexInternal returned an empty result for a redirect.
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // Credits are charged only after a successful action; the key is
                        // ScreenCode followed by ".AdministrativeDocumentTemplateDisplay.Index",
                        // together with the screen and module names.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateDisplay.Index", "AdministrativeDocumentTemplateDisplay", "Community");
                    }
                }
                else
                {
                    // Without this message the user would get no explanation of why the page did
                    // not run its normal flow.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Non-AJAX requests still get the view, with elements built around the
                        // current Model, which has not passed through IndexInternal's InitModel.
                        this.InitializeElements();
                        res = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Handles insufficient credits the same way as a failed before-action: a message
                // is added, a non-AJAX request gets the view with freshly built elements, and an
                // AJAX request gets the empty result.
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    res = View(ViewName, Model);
                }

            }

            return res;
        }

		/// <summary>
		/// Action method for CountryGridOrderBy link
		/// </summary>
		/// <returns></returns>
        [AcceptVerbs(new string[] { "GET" })]
        public ActionResult CountryGridOrderBy(string columnId, string sort)
        {
            // Delegates to the virtual internal method, which returns an empty result for any
            // columnId or sort unless a subclass overrides it.
            return CountryGridOrderByInternal(columnId, sort);
        }

		/// <summary>
		/// Action method for RelatedDocumentsGridOrderBy link
		/// </summary>
		/// <returns></returns>
        [AcceptVerbs(new string[] { "GET" })]
        public ActionResult RelatedDocumentsGridOrderBy(string columnId, string sort)
        {
            // Same pattern as CountryGridOrderBy, for the related documents grid.
            return RelatedDocumentsGridOrderByInternal(columnId, sort);
        }

		/// <summary>
		/// Action method for ParametersGridOrderBy link
		/// </summary>
		/// <returns></returns>
        [AcceptVerbs(new string[] { "GET" })]
        public ActionResult ParametersGridOrderBy(string columnId, string sort)
        {
            // Same pattern as CountryGridOrderBy, for the parameters grid.
            return ParametersGridOrderByInternal(columnId, sort);
        }


        #endregion

        #region Init Model Methods


		/// <summary>
		/// Initializes the model state.
		/// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made, the model keeps
            // its current contents and CurrentPageName is not set.
            if(!this.AvoidCallingInitTransaction)
            {
                InitAdministrativeDocumentTemplateDisplayModelResponseMessage serviceResponse;
                // The using block disposes the client once the call returns; only the response is
                // used afterwards.
                using (AdministrativedocumentsServiceClient client = new AdministrativedocumentsServiceClient())
                {
                    InitAdministrativeDocumentTemplateDisplayModelRequestMessage request = new InitAdministrativeDocumentTemplateDisplayModelRequestMessage(CurrentUserContext);
                    // The request is built from CurrentUserContext and then passed to
                    // FillInitModelRequestMessage, which can add values before it is sent.
                    FillInitModelRequestMessage(request);
                    serviceResponse = client.InitAdministrativeDocumentTemplateDisplayModel(request);   
                }
                // The model is filled from the response after the client has been disposed.
                FillModel(serviceResponse);

                // The page name is looked up as a screen label sentence for ScreenCode and wrapped
                // for the model.
                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDocumentTemplateDisplay"));
            }
        }
        
        /// <summary>
		/// Gets the current page's page identifier
		/// </summary>
        /// <returns></returns>
        protected override string GetPageId()
        {
            // Stays null when a model exists but its perspective is not Default.
            string pageId = null;

            if (base.Model != null)
            {
                // A model in the Default perspective gets "12000483".
                if (base.Model.CurrentPerspective == AdministrativeDocumentTemplateDisplayPerspectiveEnum.Default)
                {
                    pageId = "12000483";
                }
            }
            else
            {
                // With no model yet, the same "12000483" is returned, so early callers still get a
                // page id.
                pageId = "12000483";
            }
            return pageId;
        }

        /// <summary>
        /// Gets the package identifier for the controller with a specific perspective.
        /// </summary>
        /// <returns></returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, this stays null when there is no model, as well as for any
            // perspective other than Default.
            string packageid = null;
		
            // Short-circuit evaluation keeps CurrentPerspective from being read on a null model.
            if (base.Model != null && base.Model.CurrentPerspective == AdministrativeDocumentTemplateDisplayPerspectiveEnum.Default)
            {
                packageid = "administrativedocuments.12000483";
            }

            return packageid;
        }
        #endregion
        #region Navigation

        /// <summary>
		/// Gets the hyper link corresponding with the initial action given.
		/// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            // Only the Index init action produces a link; a null model or any other init action
            // yields null.
            if (Model != null && Model.InitAction == AdministrativeDocumentTemplateDisplayInitActionEnum.Index)
            {
                hyperLink = GetIndexHyperLink();
            }
			
            return hyperLink;
        }

        /// <summary>
		/// Generates the IndexHyperlink based on the current model.
		/// </summary>
        /// <returns></returns>
        protected virtual string GetIndexHyperLink()
        {
            // Dereferences Model without a null check, so callers must make sure a model exists,
            // as GetHyperLink does.
            StringBuilder hyperLink = new StringBuilder("Administrativedocuments/AdministrativeDocumentTemplateDisplay/Index");
            
            // The perspective is formatted through ToString, so an enum member appears by name,
            // for example
            // "Administrativedocuments/AdministrativeDocumentTemplateDisplay/Index?Perspective=Default";
            // the template id is not part of the link.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // The relative path with its single query parameter is returned as a plain string.
            return hyperLink.ToString();
        }
        #endregion
    }
}
