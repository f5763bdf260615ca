/*
 * Builds and resets the view elements of an acquisition-entry screen and handles its save action.
 * Two guarded initializers create the Cancel and Confirm buttons of the validation dialog, each
 * only while its field is null. They attach the buttons under the dialog's button container and
 * register them by key. InitializeElements runs base setup, then the form, then the validation
 * dialog, then a hook. CleanElements nulls the cached element fields it lists so that null-guarded
 * initializers build them again. SaveAcquisition applies posted form data, validates the model and
 * extra nodes, checks credits and a before-action hook, and then delegates to
 * SaveAcquisitionInternal, which by default re-renders the view.
 */
using System.Web.Mvc;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AddAcquisitionSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Creates the dialog's Cancel button at most once per cleared state; the button only
		/// closes the dialog on the client and posts nothing to the server.
		/// </summary>
		public virtual void InitializeValidationListCancelDialogModalElement()
		{
			// The null guard makes repeated calls do nothing; CleanElements sets the field back to
			// null, after which the next call builds a new button.
			if(_btnValidationListCancelDialogModal == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same literal "Cancel".
				var loc_objLocalisationValueProvider = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
				AddAcquisitionSupportControllerGenerated controllerReference = this;
				// ParentElement reads _divValidationDialogButtons at this moment, so that
				// container has to exist before this method runs; otherwise the button is assigned
				// a null parent.
				var loc_objViewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AddAcquisition.btnValidationListCancelDialogModal")
				{
					Controller = controllerReference
				,Id = "btnValidationListCancelDialogModal"
				,CssClass = "VortalBlueButton HeaderUnderline BackgroundTransparent btModalCss"
				,ParentElement = _divValidationDialogButtons				,HelpText = loc_objLocalisationValueProvider
				,Title = loc_objLocalisationValueProvider
				,Text = loc_objLocalisationValueProvider
				};
				
				// The field is set before the checks below so they, and AddViewElementInstance,
				// work on the stored instance.
				_btnValidationListCancelDialogModal = loc_objViewElementInstance;
				// Text was just set to a StringValueWrapper, so this branch only has an effect if
				// that wrapper is also a StringFormatValueWrapper; it then copies the format
				// values into the data-sentencevalues attribute.
				if(_btnValidationListCancelDialogModal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var loc_lsStringFormatValues = new System.Collections.Generic.List<object>();
					var loc_objTextStringFormatWrapper = _btnValidationListCancelDialogModal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var loc_strValueWrapper in loc_objTextStringFormatWrapper.Values)
					{ 
						// Each value becomes a pair with an empty Key, and an empty string
						// replaces a value with HasValue false; for example values "a" and an
						// unset one give [{Key:"",Value:"a"},{Key:"",Value:""}].
						loc_lsStringFormatValues.Add(new { Key = string.Empty, Value = loc_strValueWrapper.HasValue ? loc_strValueWrapper.Value : string.Empty });
					}
					// The list is serialized through the helper meant for HTML attributes, so the
					// JSON can sit inside the attribute value.
					_btnValidationListCancelDialogModal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(loc_lsStringFormatValues);
				}
				// The click calls the client function CloseModalDialog with the button itself
				// inserted as the first argument; no postback trigger is added here.
				_btnValidationListCancelDialogModal.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalDialog"
					,InsertThisLiteralAsFirstArgument = true
				});
				// The registration key drops the "btn" prefix of the field and Id; the Confirm
				// button is registered the same way under its own key.
				AddViewElementInstance(@"ValidationListCancelDialogModal", _btnValidationListCancelDialogModal);
			}
		}
		/// <summary>
		/// Mirrors the Cancel initializer but uses a different CSS class, posts back to the server
		/// on click and is linked to a service action configuration.
		/// </summary>
		public virtual void InitializeValidationListConfirmDialogModalElement()
		{
			if(_btnValidationListConfirmDialogModal == null)
			{
				var loc_objLocalisationValueProvider = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm");
				AddAcquisitionSupportControllerGenerated controllerReference = this;
				var loc_objViewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AddAcquisition.btnValidationListConfirmDialogModal")
				{
					Controller = controllerReference
				,Id = "btnValidationListConfirmDialogModal"
				,CssClass = "ModalDialogBlueButton btModalCss"
				,ParentElement = _divValidationDialogButtons				,HelpText = loc_objLocalisationValueProvider
				,Title = loc_objLocalisationValueProvider
				,Text = loc_objLocalisationValueProvider
				};
				
				_btnValidationListConfirmDialogModal = loc_objViewElementInstance;
				if(_btnValidationListConfirmDialogModal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var loc_lsStringFormatValues = new System.Collections.Generic.List<object>();
					var loc_objTextStringFormatWrapper = _btnValidationListConfirmDialogModal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var loc_strValueWrapper in loc_objTextStringFormatWrapper.Values)
					{ 
						loc_lsStringFormatValues.Add(new { Key = string.Empty, Value = loc_strValueWrapper.HasValue ? loc_strValueWrapper.Value : string.Empty });
					}
					_btnValidationListConfirmDialogModal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(loc_lsStringFormatValues);
				}
				// The click posts to the ValidationListConfirmPlan action of this controller's own
				// area and controller by Ajax, submits the form (BypassFormSubmit is false) and
				// blocks the form during the request.
				_btnValidationListConfirmDialogModal.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ValidationListConfirmPlan", UseAjax = true, BlockForm = true });
				// Links the button to the service action
				// "AddAcquisitionSupport.ValidationListConfirmPlan", the same qualified form used
				// as the credit key in SaveAcquisition.
				GetServiceActionConfiguration(new string[] { "AddAcquisitionSupport.ValidationListConfirmPlan" }, _btnValidationListConfirmDialogModal);
				AddViewElementInstance(@"ValidationListConfirmDialogModal", _btnValidationListConfirmDialogModal);
			}
		}
		/// <summary>
		/// Builds the element tree in a fixed order: base elements, the form, then the validation
		/// dialog, and only then the after-initialize hook.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeFormElement();
			InitializeValidationDialogElement();
			// Runs last so an override sees every element the calls above have created.
			OnAfterInitializeElements();
		}
		/// <summary>
		/// Returns a perspective-specific value for a placeholder key, or null when the current
		/// perspective and key give no override; for example CreateACQ with key "Title" yields
		/// "Create acquisition" and sets the element's sentence code, while Default or any other
		/// key yields null.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeholderValue = null;
				// Perspectives with no case here skip the switch entirely and also return null.
				switch(Model.CurrentPerspective_AddAcquisition)
				{
				case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditAddAcquisitionPerspectiveEnum.CreateACQ:
					if (key == "Title")
					{
						placeholderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create acquisition");
						// The element is optional; with null only the sentence code is skipped and
						// the value is still returned.
						if(element != null)
						{
							element.SetSentenceCode("BusinessLine.App.AddAcquisition.CreateACQ_Title");
						}
					}
						break;
				case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditAddAcquisitionPerspectiveEnum.Default:
						break;
				}
			return placeholderValue;
		}
		/// <summary>
		/// For CreateACQ with key "Title" returns a non-null wrapper around an empty string; every
		/// other combination returns null, so callers can tell an empty override from no override.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeholderHelpText = null;
				switch(Model.CurrentPerspective_AddAcquisition)
				{
				case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditAddAcquisitionPerspectiveEnum.CreateACQ:
					if (key == "Title")
					{
						placeholderHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
						break;
				case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditAddAcquisitionPerspectiveEnum.Default:
						break;
				}
			return placeholderHelpText;
		}
		/// <summary>
		/// Same rule as the help-text lookup: an empty-string wrapper for CreateACQ with "Title",
		/// null for everything else.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeholderToolTip = null;
				switch(Model.CurrentPerspective_AddAcquisition)
				{
				case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditAddAcquisitionPerspectiveEnum.CreateACQ:
					if (key == "Title")
					{
						placeholderToolTip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
						break;
				case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditAddAcquisitionPerspectiveEnum.Default:
						break;
				}
			return placeholderToolTip;
		}
		/// <summary>
		/// Drops the cached view elements by setting their fields to null; initializers guarded by
		/// a null check, like the two at the top, create fresh instances on their next call.
		/// </summary>
		protected virtual void CleanElements()
		{
			// The form root is cleared first, followed by its field sets, tables, rows, cells and
			// controls in layout order.
			_frmForm = null;
	
			_fdsAcquisitionsGeneralInfoFieldSet = null;
	
			_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable = null;
	
			_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0 = null;
	
			_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1 = null;
	
			_lblCategoryLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2 = null;
	
		    _tblTblCategoryTag = null;
	
		    _trtrCategoryTag = null;
	
		    _tdtdCategoryTag = null;
	
			_tagCategoryTag = null;
	
		    _trtrCategoryLink = null;
	
		    _tdtdCategoryLink = null;
	
		    _lnkCategoryCodesLink = null;
	
			_hdnHiddenCategory = null;
	
			_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1 = null;
	
			_lblDescriptionLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2 = null;
	
			_txaDescription = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1 = null;
	
			_lblExpectedBeginDateLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2 = null;
	
			_selExpectedBeginDateCombo = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1 = null;
	
			_lblExpectedDueDateForReceivingRepliesLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2 = null;
	
			_selExpectedDueDateForReceivingRepliesCombo = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1 = null;
	
			_lblExpectedDurationLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTable = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0 = null;
	
			_nbxExpectedDuration = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell1 = null;
	
			_selExpectedDurationCombo = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1 = null;
	
			_lblTypeLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2 = null;
	
			_chkTypeAcuerdoMarcoCk = null;
	
			_spnTypeAcuerdoMarcoSpan = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell3 = null;
	
		    _trProcedureTypeRow = null;
	
		    _trProcedureTypeRowTdCell1 = null;
	
			_lblProcedureTypeLabel = null;
	
		    _trProcedureTypeRowTdCell2 = null;
	
			_selTypeCombo = null;
	
		    _trProcedureTypeRowTdCell3 = null;
	
		    _trSubProcedureTypeRow = null;
	
		    _trSubProcedureTypeRowTdCell1 = null;
	
			_lblSubProcedureTypeLabelGen = null;
	
		    _trSubProcedureTypeRowTdCell2 = null;
	
			_selSubProcedureTypeSelected = null;
	
		    _trSubProcedureTypeRowTdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1 = null;
	
			_lblBudgetOriginLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2 = null;
	
			_selBudgetOriginCombo = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1 = null;
	
			_lblExpectedTotalValueLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2 = null;
	
			_cbxExpectedTotalValue = null;
	
			_spnExpectedTotalValueCurrency = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1 = null;
	
			_lblExpectedValueInActualBudgetLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2 = null;
	
			_cbxExpectedValueInActualBudget = null;
	
			_spnExpectedValueInActualBudgetCurrency = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1 = null;
	
			_lblFutureBudgetRequiredLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2 = null;
	
			_rdbgFutureBudgetRequired = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1 = null;
	
			_lblFutureBudgetStateLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2 = null;
	
			_selFutureBudgetStateCombo = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1 = null;
	
			_lblBusinessOperationLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2 = null;
	
			_lkpBusinessOperation = null;
	
			_hdnBusinessOperationHidden = null;
	
			_txtBusinessOperationText = null;
	
			_btnBusinessOperationButton = null;

			_lkpBusinessOperationAcplAutoComplete1SpnItemOperationName = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1 = null;
	
			_lblLocationLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2 = null;
	
		    _tblTblLocationTag = null;
	
		    _trtrLocationTag = null;
	
		    _tdtdLocationTag = null;
	
			_tagLocationTag = null;
	
		    _trtrLocationAdd = null;
	
		    _tdtdLocationAdd = null;
	
		    _lnkLocationLink = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1 = null;
	
			_lblTenderAssociatedToSMEsLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2 = null;
	
		    _divTenderAssociatedToSMEsRBDiv = null;
	
			_rdbgTenderAssociatedToSMEsField = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1 = null;
	
			_lblLotsAssociatedToSMEsLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2 = null;
	
		    _divLotsAssociatedToSMEsRBDiv = null;
	
			_rdbgLotsAssociatedToSMEsField = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRow = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell1 = null;
	
			_lblComplyWithMinimalPurchaseLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell2 = null;
	
		    _divComplyWithMinimalPurchaseRBDiv = null;
	
			_rdbgComplyWithMinimalPurchaseField = null;
	
			_spnComplyWithMinimalPurchaseInfoHelpTextSpan = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell3 = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1 = null;
	
			_lblHasItemsNotRelatedLabel = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2 = null;
	
			_rdbgHasItemsNotRelatedField = null;
	
		    _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3 = null;
	
			// The contacts field set and its table rows, labels and text boxes are cleared after
			// the general-info section.
			_fdsAcquisitionsContactsFieldSet = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0 = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1 = null;
	
			_lblContactNameLabel = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2 = null;
	
			_txtContactName = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3 = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1 = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1 = null;
	
			_lblContactPhoneLabel = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2 = null;
	
			_txtContactPhone = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3 = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2 = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1 = null;
	
			_lblContactEmailLabel = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2 = null;
	
			_txtContactEmail = null;
	
			_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3 = null;
	
			// The acquisition button bar and its buttons are cleared before the validation
			// dialog's elements.
			_divAcquisitionButtons = null;
	
			_btnHiddenGen = null;
	
			_btnCancelGen = null;
	
			_btnConfirmAcquisition = null;

			// The validation dialog box, its content table, its list and its button container are
			// cleared next.
			_mdboxValidationDialog = null;

			_mdboxValidationDialogTblmodalContentTable = null;

			_mdboxValidationDialogTblmodalContentTableTrrow1 = null;

			_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1 = null;

			_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList = null;

			_lblValidationDialoglbl = null;

			_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 = null;

			_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 = null;

			_divValidationDialogButtons = null;

			// Clearing these two fields lets the null guards in the Cancel and Confirm
			// initializers pass again, so both buttons are rebuilt.
			_btnValidationListCancelDialogModal = null;

			_btnValidationListConfirmDialogModal = null;
		}
		/// <summary>
		/// Sets no defaults; the model keeps whatever values it was created with.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		/// <summary>
		/// Replaces CurrentAnnualPurchasingPlan with a new empty model on every call, dropping any
		/// earlier value; SaveAcquisition validates CurrentAnnualPurchasingPlanA, which is a
		/// different member.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.CurrentAnnualPurchasingPlan.Value = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModel();
		}
		/// <summary>
		/// Save action: apply the form, validate, then gate on credits and the before-action hook
		/// before calling SaveAcquisitionInternal; an invalid model returns an empty result for
		/// Ajax or the re-rendered view otherwise.
		/// </summary>
		public System.Web.Mvc.ActionResult SaveAcquisition(System.Web.Mvc.FormCollection frmData)
		{
			// A missing model is created here only when model storage is disabled; with storage
			// enabled this method does not create one.
			if(!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null, null);
			}
			// Form values and the reference-data version update are applied before any validity
			// check, so validation sees the posted data.
			UpdateValueNodes(frmData);FormUpdateReferenceDataVersionNorm();
			// The extra validation runs only if the model is still valid after the update.
			if(Model.IsValid)
			{
				// The using block disposes the validation context once the checks finish, on
				// success or exception.
				using(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext context = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
				{
					// The cast reaches ExpectedDuration and ExpectedDurationUnit on the generated
					// model; if the stored value has another type the cast throws
					// InvalidCastException. The keys "requiredExpDur" and "requiredExpDurUnt" name
					// these node checks.
					context.AddNode(((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).ExpectedDuration, @"requiredExpDur");
					context.AddNode(((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).ExpectedDurationUnit, @"requiredExpDurUnt");
					// Overridable hook, empty by default, called while the context is still open
					// and before any validation runs.
					AddValidationNodesForSaveAcquisition();
					
					// When the model check fails, the node loop and the IsValid assignment below
					// are skipped, so this method leaves IsValid as Validate left it.
					bool hasErrors = !Model.Validate(null);
					if(!hasErrors)
					{
						foreach(var node in context.Nodes)
						{
							var nodeIsValid = node.Validate(null);
							if(!nodeIsValid)
							{
								// A failing node counts as an error only when it carries
								// validation messages; a failing node with null messages leaves
								// hasErrors unchanged.
								if(node.ValidationMessages != null)
								{
									hasErrors = true;
									Model.AddValidationMessages(node.ValidationMessages);	
								}
							}
						}
						// Reached only when the model check passed, so IsValid here reflects the
						// node results alone.
						Model.IsValid = !hasErrors;
					}
				}
			}
			if(Model.IsValid)
			{
				// Starts as an empty result, which is what an Ajax request receives when a credit
				// or hook check below fails.
				var loc_objActionResultLocal = (System.Web.Mvc.ActionResult)new System.Web.Mvc.EmptyResult();
				// Without credits for this action, a message is added and neither the hooks nor
				// the internal save run.
				if(HasCreditsToPerformAction("AddAcquisitionSupport.SaveAcquisition"))
				{
					// A false return from the before-action hook blocks the save and reports the
					// failure instead.
					if(ExecuteBeforeActionMetaAction("SaveAcquisition"))
					{
						loc_objActionResultLocal = SaveAcquisitionInternal(frmData);
						// The after-action hook runs once the internal save returns, whether or
						// not the action succeeded.
						ExecuteAfterActionMetaAction("SaveAcquisition");

						// Credit usage is recorded only for a successful action, under the key
						// ScreenCode + ".AddAcquisitionSupport.SaveAcquisition".
						if(IsActionSuccesful())
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddAcquisitionSupport.SaveAcquisition", CONTROLLER_NAME, "BusinessLine");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("SaveAcquisition");
						// For a normal request the elements are rebuilt and the view re-rendered
						// so the message can be shown; an Ajax request keeps the empty result.
						if(!Request.IsAjaxRequest())
						{
							InitializeElements();
							loc_objActionResultLocal = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						loc_objActionResultLocal = View(ViewName, Model);
					}
				}
				return loc_objActionResultLocal;
			}
			else
			{	
				// An invalid model gives Ajax callers an empty result; any messages added during
				// validation stay on the model.
				if(Request.IsAjaxRequest())
				{
					return new System.Web.Mvc.EmptyResult();
				}
				else
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}
		}
		/// <summary>
		/// Default save step: rebuilds the elements and re-renders the view; overrides supply the
		/// real work and should return the result the action sends back.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SaveAcquisitionInternal(System.Web.Mvc.FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Extension point called inside the validation context of SaveAcquisition; it does nothing
		/// by default.
		/// </summary>
		protected virtual void AddValidationNodesForSaveAcquisition()
		{
		}
	}
}
