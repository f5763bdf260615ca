/*
 * Handles the setup form for an opportunities widget: per-perspective placeholder text, clearing
 * of the form's element fields, language list setup, and the two post actions SaveAndReturn and
 * CreateAndReturn. The placeholder methods pick a result from Model.CurrentPerspective and a
 * string key, and only the "Title" key yields a value. InitializeModelAttributes fills the
 * language selection and the list of allowed languages. Each post action runs in a fixed order:
 * bind the form data, update the culture, validate the model and its nodes, check credits, run the
 * before hook, run the overridable internal step, run the after hook, and charge credits on
 * success. Both actions end by returning a view, an EmptyResult, or whatever the internal step
 * returns.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Controllers.Generated;

using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Enum = System.Enum;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
    {

		/// <summary>
		/// Returns the title text for the current perspective, plus a sentence code on the element
		/// when one is given. For example, perspective Edit with key "Title" gives "Edit
		/// Opportunities Widget" and the code ending in "Edit_Title". Any other key, the Default
		/// perspective, or an enum value not listed in the switch returns null.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
		{
			// Null is the result whenever no case below assigns a value. It means there is no
			// placeholder for this key in this perspective.
			IValueWrapper<string> result = null;		
			
			// The switch has no default branch, so a perspective value other than the four listed
			// falls through and returns null.
			switch (Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create:
				{
					// String == compares ordinally and is case-sensitive, so a key such as "title"
					// or "TITLE" finds no match here.
					if (key == "Title")
					{
						result = new StringValueWrapper("Create Opportunities Widget");
						// A null element is allowed. The text is still returned and only the
						// sentence code is skipped.
						if (element != null)
							element.SetSentenceCode("Community.Tendering.OpportunitiesWidgetConfiguration.Create_Title");	
					}
					break;
				}
				case AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("Edit Opportunities Widget");
						if (element != null)
							element.SetSentenceCode("Community.Tendering.OpportunitiesWidgetConfiguration.Edit_Title");	
					}
					break;
				}
				case AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Detail:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("Opportunities Widget Detail");
						if (element != null)
							element.SetSentenceCode("Community.Tendering.OpportunitiesWidgetConfiguration.Detail_Title");	
					}
					break;
				}
				// The Default perspective has no placeholder for any key, so every call made in it
				// returns null.
				case AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Default:		
				{
					break;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Has the same perspective and key structure as the value method, but for "Title" in
		/// Create, Edit or Detail it returns a non-null wrapper around an empty string. Other keys,
		/// and every key in Default, return null instead, so an empty result and a null result
		/// differ here.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(String key)
		{
			IValueWrapper<string> result = null;		
			
			// The perspective is read from the model on each call, so the model must already be
			// set before this method runs.
			switch (Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("");	
					}
					break;
				}
				case AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("");	
					}
					break;
				}
				case AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Detail:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("");	
					}
					break;
				}
				case AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Default:		
				{
					break;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Tooltip counterpart of the help-text method with the same shape. It gives an
		/// empty-string wrapper for "Title" in the three named perspectives and null in every other
		/// case.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(String key)
		{
			IValueWrapper<string> result = null;		
			
			// Perspectives other than the four listed reach no case and return null, as in the two
			// methods above.
			switch (Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("");	
					}
					break;
				}
				case AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("");	
					}
					break;
				}
				case AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Detail:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("");	
					}
					break;
				}
				case AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Default:		
				{
					break;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Clears the controller's references to the form's element objects by setting each field
		/// listed below to null. Each assignment stands alone, so their order has no effect. The
		/// indentation mirrors how the elements nest: form, table, row, cell, then the control
		/// inside.
		/// </summary>
		protected virtual void CleanElements()
        {
            // Main form, its layout table, and the first row and cell, which hold the top
            // toolbars.
            _frmmainForm = null;
            _tbltblMainForm = null;
            _trrowMain1 = null;
            _tdcellMain1 = null;
            // Edit toolbar with its save, close-popup and back buttons, followed by the matching
            // create toolbar.
            _tbToolBarEdit = null;
            _btnSaveOpportunityWidgetConfiguration = null;
            _tbToolBarEditBtnClosePopUp = null;
            _tbToolBarEditBtnBack = null;
            _tbToolBarCreate = null;
            _btnCreateOpportunityWidgetConfiguration = null;
            _tbToolBarCreateBtnClosePopUp = null;
            _tbToolBarCreateLnkBack = null;
            _trrowMain2 = null;
            _tdcellMain2 = null;
            // Information fieldset: the language selector, then the title text box and the
            // description text area, each with its label and its validation cell.
            _fdsfsInformationContext = null;
            _tbltblInformationContext = null;
            _trrowLanguage = null;
            _tdcellLanguageLabel = null;
            _spnspnLanguageLabel = null;
            _tdcellLanguageValue = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _trrowTitle = null;
            _tdcellTitleLabel = null;
            _spnspnTitleLabel = null;
            _tdcellTitleValue = null;
                _txttxtTitleValue = null;
            _trrowTitleTdcellValidationTitle = null;
            _trrowDescription = null;
            _tdcellDescriptionLabel = null;
            _spnspnDescriptionLabel = null;
            _tdcellDescriptionValue = null;
                _txataDescriptionValue = null;
            _trrowDescriptionTdcellValidationDescription = null;
            _tbltblInformationContextTrRow1 = null;
            _tbltblInformationContextTrRow1TdCell11 = null;
                // Nested tables of display options. Each option row has an empty cell, a value
                // cell holding a checkbox, and a label cell holding a span.
                _tbltblIC21 = null;
                    _trrowTextInfo1 = null;
                        _tdcellTextInfo1 = null;
                            _imgInfoImgTextInfo1P2Gen = null;
                        _lbllblTextInfo1 = null;
                    _tdValidationCellInformation = null;
                    _spnSpanValidationCellInformation = null;
                _tbltblIC2 = null;
                    _trrowBuyerName = null;
                        _tdcellEmptyBuyerName = null;
                        _tdcellBuyerNameValue = null;
                            _chkchkBuyerNameValue = null;
                        _tdcellBuyerNameLabel = null;
                            _spnspnBuyerNameLabel = null;
                _trrowBuyerCompanyLogo = null;
                        _tdcellEmptyCompanyLogo = null;
                        _tdcellBuyerCompanyLogoValue = null;
                            _chkchkBuyerCompanyLogoValue = null;
                        _tdcellBuyerCompanyLogoLabel = null;
                            _spnspnBuyerCompanyLogoLabel = null;
                    _trrowContractLocation = null;
                        _tdcellEmptyContractLocation = null;
                        _tdcellContractLocationValue = null;
                            _chkchkContractLocationValue = null;
                        _tdcellContractLocationLabel = null;
                            _spnspnContractLocationLabel = null;
                    _trrowContractLocationCountryFlag = null;
                        _tdcellEmptyContractLocationCountryFlag = null;
                        _tdcellContractLocationCountryFlagValue = null;
                            _chkchkContractLocationCountryFlagValue = null;
                        _tdcellContractLocationCountryFlagLabel = null;
                            _spnspnContractLocationCountryFlagLabel = null;
                    _trrowRequestName = null;
                        _tdcellEmptyRequestName = null;
                        _tdcellRequestNameValue = null;
                            _chkchkRequestNameValue = null;
                        _tdcellRequestNameLabel = null;
                            _spnspnRequestNameLabel = null;
                    _trrowRequestPublishDate = null;
                        _tdcellEmptyRequestPublishDate = null;
                        _tdcellRequestPublishDateValue = null;
                            _chkchkRequestPublishDateValue = null;
                        _tdcellRequestPublishDateLabel = null;
                            _spnspnRequestPublishDateLabel = null;
                    _trrowReplySubmissionDeadlineDate = null;
                        _tdcellEmptyReplySubmissionDeadlineDate = null;
                        _tdcellReplySubmissionDeadlineDateValue = null;
                            _chkchkReplySubmissionDeadlineDateValue = null;
                        _tdcellReplySubmissionDeadlineDateLabel = null;
                            _spnspnReplySubmissionDeadlineDateLabel = null;
                    _trrowRequestDescription = null;
                        _tdcellEmptyRequestDescription = null;
                        _tdcellRequestDescriptionValue = null;
                            _chkchkRequestDescriptionValue = null;
                        _tdcellRequestDescriptionLabel = null;
                            _spnspnRequestDescriptionLabel = null;
                // Second block of option tables: summary info, object of contract, scheduling,
                // contract documents, award information and questionnaire. Each group has a "Show"
                // checkbox row and then its own option rows.
                _tbltblIC2TrRow2 = null;
                    _tbltblIC2TrRow2TdCell22 = null;
                _tbltblIC32 = null;
                    _trrowTextInfo2 = null;
                        _tdcellTextInfo2 = null;
                            _imgInfoImgTextInfo2P2Gen = null;
                        _lbllblTextInfo2 = null;
                    _tbltblIC33 = null;
                    _trrowShowSummaryInfo = null;
                    _tdcellShowSummaryInfoValue = null;
                            _chkchkShowSummaryInfoValue = null;
                        _tdcellShowSummaryInfoLabel = null;
                            _spnspnShowSummaryInfoLabel = null;
                _tbltblIC3 = null;
                    _trrowSIBuyerName = null;
                        _tdcellEmptySIBuyerName = null;
                        _tdcellSIBuyerNameValue = null;
                            _chkchkSIBuyerNameValue = null;
                        _tdcellSIBuyerNameLabel = null;
                            _spnspnSIBuyerNameLabel = null;
                _trrowSIRequestReference = null;
                        _tdcellEmptySIRequestReference = null;
                        _tdcellSIRequestReferenceValue = null;
                            _chkchkSIRequestReferenceValue = null;
                        _tdcellSIRequestReferenceLabel = null;
                            _spnspnSIRequestReferenceLabel = null;
                    _trrowSIRequestName = null;
                        _tdcellEmptySIRequestName = null;
                        _tdcellSIRequestNameValue = null;
                            _chkchkSIRequestNameValue = null;
                        _tdcellSIRequestNameLabel = null;
                            _spnspnSIRequestNameLabel = null;
                    _trrowSIRequestDescription = null;
                        _tdcellEmptySIRequestDescription = null;
                        _tdcellSIRequestDescriptionValue = null;
                            _chkchkSIRequestDescriptionValue = null;
                        _tdcellSIRequestDescriptionLabel = null;
                            _spnspnSIRequestDescriptionLabel = null;
                _trrowSILegalFrameWork = null;
                        _tdcellEmptySILegalFrameWork = null;
                        _tdcellSILegalFrameWorkValue = null;
                            _chkchkSILegalFrameWorkValue = null;
                        _tdcellSILegalFrameWorkLabel = null;
                            _spnspnSILegalFrameWorkLabel = null;
                    _trrowSIProcedureType = null;
                        _tdcellEmptySIProcedureType = null;
                        _tdcellSIProcedureTypeValue = null;
                            _chkchkSIProcedureTypeValue = null;
                        _tdcellSIProcedureTypeLabel = null;
                            _spnspnSIProcedureTypeLabel = null;
                _tbltblIC41 = null;
                    _trrowShowObjectContract = null;
                    _tdcellShowObjectContractValue = null;
                            _chkchkShowObjectContractValue = null;
                        _tdcellShowObjectContractLabel = null;
                            _spnspnShowObjectContractLabel = null;
                _tbltblIC4 = null;
                    _trrowOCTypeOfContract = null;
                        _tdcellEmptyOCTypeOfContract = null;
                        _tdcellOCTypeOfContractValue = null;
                            _chkchkOCTypeOfContractValue = null;
                        _tdcellOCTypeOfContractLabel = null;
                            _spnspnOCTypeOfContractLabel = null;
                    _trrowOCContractLocation = null;
                        _tdcellEmptyOCContractLocation = null;
                        _tdcellOCContractLocationValue = null;
                            _chkchkOCContractLocationValue = null;
                        _tdcellOCContractLocationLabel = null;
                            _spnspnOCContractLocationLabel = null;
                    _trrowOCMainObjectCPV = null;
                        _tdcellEmptyOCMainObjectCPV = null;
                        _tdcellOCMainObjectCPVValue = null;
                            _chkchkOCMainObjectCPVValue = null;
                        _tdcellOCMainObjectCPVLabel = null;
                            _spnspnOCMainObjectCPVLabel = null;
                _tbltblIC51 = null;
                    _trrowShowScheduling = null;
                    _tdcellShowSchedulingValue = null;
                            _chkchkShowSchedulingValue = null;
                        _tdcellShowSchedulingLabel = null;
                            _spnspnShowSchedulingLabel = null;
                _tbltblIC5 = null;
                    _trrowSRequestPublishDate = null;
                        _tdcellEmptySRequestPublishDate = null;
                        _tdcellSRequestPublishDateValue = null;
                            _chkchkSRequestPublishDateValue = null;
                        _tdcellSRequestPublishDateLabel = null;
                            _spnspnSRequestPublishDateLabel = null;
                    _trrowSNationalOfficialPublishing = null;
                        _tdcellEmptySNationalOfficialPublishing = null;
                        _tdcellSNationalOfficialPublishingValue = null;
                            _chkchkSNationalOfficialPublishingValue = null;
                        _tdcellSNationalOfficialPublishingLabel = null;
                            _spnspnSNationalOfficialPublishingLabel = null;
                    _trrowSReplySubmissionDeadlineDate = null;
                        _tdcellEmptySReplySubmissionDeadlineDate = null;
                        _tdcellSReplySubmissionDeadlineDateValue = null;
                            _chkchkSReplySubmissionDeadlineDateValue = null;
                        _tdcellSReplySubmissionDeadlineDateLabel = null;
                            _spnspnSReplySubmissionDeadlineDateLabel = null;
                _tbltblIC6 = null;
                    _trrowShowContractDocuments = null;
                    _tdcellShowContractDocumentsValue = null;
                            _chkchkShowContractDocumentsValue = null;
                        _tdcellShowContractDocumentsLabel = null;
                            _spnspnShowContractDocumentsLabel = null;
                _tbltblIC7 = null;
                    _trrowShowAwardInformation = null;
                    _tdcellShowAwardInformationValue = null;
                            _chkchkShowAwardInformationValue = null;
                        _tdcellShowAwardInformationLabel = null;
                            _spnspnShowAwardInformationLabel = null;
                _tbltblIC8 = null;
                    _trrowShowQuestionairy = null;
                    _tdcellShowQuestionairyValue = null;
                            _chkchkShowQuestionairyValue = null;
                        _tdcellShowQuestionairyLabel = null;
                            _spnspnShowQuestionairyLabel = null;
            // Opportunities context fieldset. It holds filter tables for marketplace, company and
            // procedure profile, each with a filter checkbox and a toolbar of add and remove
            // buttons.
            _fdsfsOpportunitiesContext = null;
            _tbltblTextInfoOpportunitiesContext = null;
            _trrowTextInfoOpportunitiesContext = null;
            _tdcellTextInfoOpportunitiesContext = null;
                _imgInfoTextInfoOpportunitiesContextP2Gen = null;
                _lbllblTextInfoOpportunitiesContext = null;
            _tbltblMarketContext = null;
            _tbltblMarketContextTrRow1MarketCheck = null;
            _tdByMarketplace = null;
                _chkchkFilterByMarketValue = null;
                _lbllblFilterByMarketValue = null;
            _tbltblMarketContextTrRow2MarketDisplay = null;
            _tdMarketplaceCell = null;
                _tdMarketplaceCellDivSpecifyMarketToolbar = null;
                    _btnAddMarketplaceConfigurationGen = null;
                    _btnRemoveMarketplaceConfigurationsGen = null;
            _tbltblCompaniesContext = null;
            _tbltblCompaniesContextTrRow1CompaniesCheck = null;
            _tbltblCompaniesContextTrRow1CompaniesCheckTdCell1 = null;
            _tbltblFilterByCompany = null;
            _tbltblFilterByCompanyTrRow1CompaniesCheck = null;
            _tdByCompany = null;
                _chkchkFilterByCompany = null;
                _lbllblFilterByCompany = null;
            _tbltblCompaniesContextTrRow2CompaniesDisplay = null;
            _tdCompanyCell = null;
                _tdCompanyCellDivSpecifyCompanyToolbar = null;
                    _btnAddCompanyGen = null;
                    _btnRemoveCompanyGen = null;
            _tbltblProcedureProfileContext = null;
            _tbltblProcedureProfileContextTrRow1ProcedureProfileCheck = null;
            _tbltblProcedureProfileContextTrRow1ProcedureProfileCheckTdCell1 = null;
            _tbltblFilterByProcedureProfile = null;
            _tbltblFilterByProcedureProfileTrRow1ProcedureProfileCheck = null;
            _tdByProcedureProfile = null;
                _chkchkFilterByProcedureProfile = null;
                _lbllblFilterByProcedureProfile = null;
            _tbltblProcedureProfileContextTrRow2ProcedureProfileDisplay = null;
            _tdProcedureProfileCell = null;
                _tdProcedureProfileCellDivSpecifyProcedureProfileToolbar = null;
                    _btnAddProcedureProfileGen = null;
                    _btnRemoveProcedureProfileGen = null;
            // Last main row, with placeholder toolbars that repeat the buttons of the edit and
            // create toolbars above.
            _trrowMain3 = null;
            _tdcellMain3 = null;
            _tbToolBarEditPlaceHolder = null;
            _tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration = null;
            _tbToolBarEditPlaceHolderBtnClosePopUp = null;
            _tbToolBarEditPlaceHolderBtnBack = null;
            _tbToolBarCreatePlaceHolder = null;
            _tbToolBarCreatePlaceHolderBtnCreateOpportunityWidgetConfiguration = null;
            _tbToolBarCreatePlaceHolderBtnClosePopUp = null;
            _tbToolBarCreatePlaceHolderLnkBack = null;
		}

        /// <summary>
        /// Override that does nothing, so this class sets no model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Sets the selected language on every call, but builds the language list only when it has
        /// no value yet. This keeps an existing list from getting the same codes added a second
        /// time.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
			// The selection always follows the current culture at the time of the call, even when
			// the list below is kept as it was.
			Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;

			if (!Model.MultiLanguages.HasValue)
			{
				// Creates a new root node and gives it one child per allowed language code, in the
				// order the enumeration returns them.
				Model.MultiLanguages.Value = new NodeBase<StringValueNode>();

				foreach (String language in CommonCultureHelper.AllowedLanguageCodes)
				{
					Model.MultiLanguages.Value.AddChildNode(new StringValueNode(language));
				}
			}
        }

        /// <summary>
        /// Post action for saving. It binds and validates the posted form. If the model is valid
        /// and credits allow, it runs the before hook, the internal step and the after hook.
        /// Otherwise it returns the view again, or an EmptyResult for Ajax requests.
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
			// The model is initialized here only when model storage is off and no model exists. In
			// every other case the current Model is used as it is.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel();
			}
			
			// Form values are bound into the value nodes first, because the culture update and
			// validation below read the bound values.
			this.UpdateValueNodes(frmData);

			// Applies the language the user just posted as the desired culture of the model.
			this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);

			mainFormUpdateReferenceDataVersionNorm();
			
			// Node validation runs only when the model is still valid after binding. An invalid
			// model skips ahead to the re-render at the end.
			if (this.Model.IsValid)
			{
			// The context gathers the title and description nodes plus any nodes the hook adds,
			// and is disposed after the check.
			using (NodeValidationContext ctx =new NodeValidationContext())
                {
                    ctx.AddNode(this.Model.OpportunityWidgetConfig.Value.Title);
                    ctx.AddNode(this.Model.OpportunityWidgetConfig.Value.Description);
					AddValidationNodesForSaveAndReturn();
					
					// Model-level validation runs first. The context nodes are checked only if it
					// passes, so their messages are added only in that case.
					var hasFailedValidation = !this.Model.Validate();
					
					//Validation Context nodes:
					if (!hasFailedValidation)
					{
						// Each node is validated in the order it was added. A failing node counts
						// as a failure only when it has a non-null message collection, which is
						// then copied into the model.
						foreach (var nodeItem in ctx.Nodes)
						{
							var isValid = nodeItem.Validate();

							if (!isValid && nodeItem.ValidationMessages != null)
							{
								hasFailedValidation = true;
								this.Model.AddValidationMessages(nodeItem.ValidationMessages);
							}
						}

						this.Model.IsValid = !hasFailedValidation;
					}
				}
			}
			
			if (this.Model.IsValid)
			{
				// EmptyResult is the default. It is what an Ajax request gets back when the credit
				// check or the before hook fails.
				ActionResult result = new EmptyResult();
				
				// Credits are checked under the action-specific key before any hook runs. With too
				// few credits, neither hook nor the internal step runs.
				if (HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.SaveAndReturn"))
				{
					// If the before hook returns false, the internal step, the after hook and the
					// credit charge are all skipped.
					if (this.ExecuteBeforeActionMetaAction("SaveAndReturn"))
					{
						// The internal step is overridable and its result is returned as it is. By
						// default it rebuilds the elements and renders the view.
						result = this.SaveAndReturnInternal(frmData);
						
						// The after hook runs whenever the before hook succeeded, whatever the
						// internal step returned.
						this.ExecuteAfterActionMetaAction("SaveAndReturn");

						// Credits are charged only when the action reports success, and only after
						// the after hook has run.
						if (this.IsActionSuccesful())
						{
							// The credit key adds a fixed suffix to ScreenCode. With ScreenCode
							// "X" it becomes "X.OpportunitiesWidgetConfiguration.SaveAndReturn".
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunitiesWidgetConfiguration.SaveAndReturn", "OpportunitiesWidgetConfiguration", "Community");
						}
					}
					else
					{
						// A message about the failed before hook is added to the model so the
						// re-rendered view can show it.
						this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");

						// A non-Ajax request gets the full view again with the elements rebuilt.
						// An Ajax request keeps the EmptyResult.
						if (!this.Request.IsAjaxRequest())
						{
							// Elements are initialized before View is called, so the view gets a
							// fresh element tree for the current perspective.
							this.InitializeElements();
							result = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					// An insufficient-credits message is added and the action is not performed.
					// The response follows the same Ajax rule as the before-hook failure.
					this.AddCreditsInsufficientMessage();

					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}

				return result;
			}
			
			// The invalid-model path. An Ajax caller gets an empty response, and the validation
			// messages stay on the model.
			if (this.Request.IsAjaxRequest())
			{
				return new EmptyResult();
			}
					
			// A non-Ajax caller gets the form again with its bound values and validation messages.
			this.InitializeElements();
			return View(this.ViewName, this.Model);
        }

		/// <summary>
		/// Default internal step for saving. It only rebuilds the elements and renders the current
		/// view, so a derived class must override it to change what is returned.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Hook for adding more nodes to the save validation context. It is empty by default. Nodes
		/// added here are checked only when model-level validation passes.
		/// </summary>
		protected virtual void AddValidationNodesForSaveAndReturn()
		{

		}

        /// <summary>
        /// Post action for creating. It follows the same order as SaveAndReturn, but uses the
        /// "CreateAndReturn" name for the credit check, the hooks and the credit charge, and calls
        /// its own internal step and validation hook.
        /// </summary>
        public ActionResult CreateAndReturn(FormCollection frmData)
        {
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel();
			}
			
			// Binding runs before the culture update and validation, for the same reason as in the
			// save action.
			this.UpdateValueNodes(frmData);

			this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);

			mainFormUpdateReferenceDataVersionNorm();
			
			if (this.Model.IsValid)
			{
			// Title and description are always validated, and nodes from the create hook are added
			// after them.
			using (NodeValidationContext ctx =new NodeValidationContext())
                {
                    ctx.AddNode(this.Model.OpportunityWidgetConfig.Value.Title);
                    ctx.AddNode(this.Model.OpportunityWidgetConfig.Value.Description);
					AddValidationNodesForCreateAndReturn();
					
					// The context nodes are checked only if model-level validation passes.
					var hasFailedValidation = !this.Model.Validate();
					
					//Validation Context nodes:
					if (!hasFailedValidation)
					{
						foreach (var nodeItem in ctx.Nodes)
						{
							var isValid = nodeItem.Validate();

							// A node that fails but has a null message collection does not change
							// the outcome.
							if (!isValid && nodeItem.ValidationMessages != null)
							{
								hasFailedValidation = true;
								this.Model.AddValidationMessages(nodeItem.ValidationMessages);
							}
						}

						this.Model.IsValid = !hasFailedValidation;
					}
				}
			}
			
			if (this.Model.IsValid)
			{
				ActionResult result = new EmptyResult();
				
				// The credit key here differs from the save action's key, so the two actions are
				// checked separately.
				if (HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.CreateAndReturn"))
				{
					if (this.ExecuteBeforeActionMetaAction("CreateAndReturn"))
					{
						// Calls the overridable create step, whose default only renders the view
						// again.
						result = this.CreateAndReturnInternal(frmData);
						
						this.ExecuteAfterActionMetaAction("CreateAndReturn");

						if (this.IsActionSuccesful())
						{
							// With ScreenCode "X", the charged key becomes
							// "X.OpportunitiesWidgetConfiguration.CreateAndReturn".
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunitiesWidgetConfiguration.CreateAndReturn", "OpportunitiesWidgetConfiguration", "Community");
						}
					}
					else
					{
						this.AddExecuteBeforeActionFailedMessage("CreateAndReturn");

						if (!this.Request.IsAjaxRequest())
						{
							this.InitializeElements();
							result = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					this.AddCreditsInsufficientMessage();

					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}

				return result;
			}
			
			// Invalid-model path for create, with the same Ajax and full-view split as in the save
			// action.
			if (this.Request.IsAjaxRequest())
			{
				return new EmptyResult();
			}
					
			this.InitializeElements();
			return View(this.ViewName, this.Model);
        }

		/// <summary>
		/// Default internal step for creating. It rebuilds the elements and renders the current
		/// view.
		/// </summary>
		protected virtual ActionResult CreateAndReturnInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Hook for adding more nodes to the create validation context. It is empty by default and
		/// is called after title and description are added.
		/// </summary>
		protected virtual void AddValidationNodesForCreateAndReturn()
		{

		}
		
    }
}
