/*
 * Builds part of a form's view-element tree, covering a buttons cell, the div inside it and a Save
 * and a Cancel button, and answers the Save form post. Each initializer creates its element only
 * while the backing field is null, and it wires the new element to its parent field. That makes
 * the order of assignment matter, and CleanElements is what resets the fields so they can be built
 * again. Button texts come from the model's current Add/Edit/Default perspective. Save binds the
 * posted form into the model, validates it, checks credits and a before-action hook, and then
 * hands off to the overridable SaveInternal.
 */
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Collections;

	public abstract partial class EditCommercialTermRefDataSupportControllerGenerated
	: AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel>
	{
		#region Elements Initializers
		
		/// <summary>
		/// Runs only while the cell field is null, so repeat calls do nothing until CleanElements
		/// clears it. The cell's parent is whatever the buttons-row field holds at this moment, so
		/// that row should be built first or the parent link stays null.
		/// </summary>
		public virtual void InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsElement()
		{
			if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons = new MVCViewTableCell((string)null)
				{
					Controller = (MVCControllerBase)this,
					Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCellButtons",
					ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons,
				};
				// The collection is created and the cell field is already set before the div
				// initializer runs, so the div picks up this cell as its ParentElement.
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the div field is already non-null, the call builds nothing and the existing
				// div is added as the child.
				InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsButtonsElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons);
			}
		}

		/// <summary>
		/// Builds the button-line div and fills it with Save first and Cancel second, so the child
		/// collection keeps that order.
		/// </summary>
		public virtual void InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsButtonsElement()
		{
			if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons = new MVCViewDiv((string)null)
				{
					Controller = (MVCControllerBase)this,
					Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCellButtons_divButtons",
					CssClass = "FenlalioButtonLine",
					ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons,
				};
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each button initializer reads the div field for its ParentElement, which is why
				// the div is assigned before these calls.
				InitializeSaveGenElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ChildElements.Add(_btnSaveGen);
				InitializeCancelCommercialTermGenElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ChildElements.Add(_btnCancelCommercialTermGen);
			}
		}

		/// <summary>
		/// The Save button's text depends on the perspective: "Add" in Add, "Confirm" in Edit, and
		/// null in Default or for any unmatched key. Help text and tooltip are empty-string
		/// wrappers in Add and Edit, and null otherwise.
		/// </summary>
		public virtual void InitializeSaveGenElement()
		{
			if (_btnSaveGen == null)
			{
				_btnSaveGen = new MVCViewButton(base.ScreenCode + ".Save")
				{
					Controller = (MVCControllerBase)this,
					Id = "btnSaveGen",
					ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons,
					HelpText = InitializePerspectivePlaceholderHelpText("Save"),
					Title = InitializePerspectivePlaceholderToolTip("Save"),
				};
				// Besides returning the text, this call sets a perspective-specific sentence code
				// on the button, for example
				// Community.ReferenceData.EditCommercialTermRefData.Edit_Save in Edit.
				_btnSaveGen.Text = InitializePerspectivePlaceholderValue("Save", _btnSaveGen);
				IValueWrapper<string> _textWrapper_btnSaveGen = InitializePerspectivePlaceholderValue("Save", _btnSaveGen);
				// A click posts back through Ajax to this controller's Save action, with
				// BypassFormSubmit false and BlockForm set.
				_btnSaveGen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true,
				});
				// Uses the same "EditCommercialTermRefDataSupport.Save" key that Save later passes
				// to the credit check.
				GetServiceActionConfiguration(new string[]{"EditCommercialTermRefDataSupport.Save"}, _btnSaveGen);
			}
		}

		/// <summary>
		/// Unlike Save, the Cancel button has fixed text. One "Cancel" wrapper instance serves as
		/// help text, title and text.
		/// </summary>
		public virtual void InitializeCancelCommercialTermGenElement()
		{
			if (_btnCancelCommercialTermGen == null)
			{
				StringValueWrapper _btnCancelCommercialTermGenHelpText = new StringValueWrapper("Cancel");
				_btnCancelCommercialTermGen = new MVCViewButton("Community.ReferenceData.EditCommercialTermRefData.btnCancelCommercialTermGen")
				{
					Controller = (MVCControllerBase)this,
					Id = "btnCancelCommercialTermGen",
					ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons,
					HelpText = _btnCancelCommercialTermGenHelpText,
					Title = _btnCancelCommercialTermGenHelpText,
					Text = _btnCancelCommercialTermGenHelpText,
				};
				// Only a format-style text wrapper carries substitute values. These are copied
				// into a data-sentencevalues attribute as Key/Value pairs.
				if(_btnCancelCommercialTermGen.Text is StringFormatValueWrapper)
				{
					#pragma warning disable
					List<object> _sentenceValues_btnCancelCommercialTermGen = new List<Object>();
					StringFormatValueWrapper _textValue_btnCancelCommercialTermGen = (StringFormatValueWrapper)_btnCancelCommercialTermGen.Text;
					foreach (IValueWrapper<string> _substitute in _textValue_btnCancelCommercialTermGen.Values)
					{
						// A substitute without a value contributes an empty string. For example,
						// substitutes "A" and one with no value give
						// [{Key:"",Value:"A"},{Key:"",Value:""}].
						_sentenceValues_btnCancelCommercialTermGen.Add(new { Key = "", Value = _substitute.HasValue ? _substitute.Value : "" });
					}
					((MVCViewElement)_btnCancelCommercialTermGen).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues_btnCancelCommercialTermGen);
					#pragma warning restore
				}
				// Posts through Ajax to the Cancel action and sends one argument holding the
				// model's CurrentReferenceDataListType as read when the button is built.
				_btnCancelCommercialTermGen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
				Arguments = new MVCViewArgumentCollection(
	new MVCViewArgument[]
	{
		new MVCViewArgument()
		{
			Name = "refenceDataType",
			Value = Model.CurrentReferenceDataListType,
		},
	})
				});
				GetServiceActionConfiguration(new string[]{"EditCommercialTermRefDataSupport.Cancel"}, _btnCancelCommercialTermGen);
			}
		}

		/// <summary>
		/// The order is base initialization, then this form's main element tree, then the
		/// after-initialize hook, and finally the culture update from the selected language.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainElement();
			OnAfterInitializeElements();
		    
			// Save makes the same call right after binding form data, so rendering and validation
			// both use the chosen language.
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
		}
		#endregion
		
		#region Placeholder initializer methods
		/// <summary>
		/// InitializePerspectivePlaceholderValue for EditCommercialTermRefData!
		/// </summary>
		
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// The result stays null for the Default perspective and for any key other than
			// "TitleElement" or "Save". The caller's text then remains null.
			IValueWrapper<string> value = null;
			switch (Model.CurrentPerspective_EditCommercialTermRefData)
			{
				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Add:
					if (key == "TitleElement")
					{
						value = new StringValueWrapper("Add Element");
						// The null-conditional call lets a caller pass no element and still
						// receive the text without a sentence code being set.
						element?.SetSentenceCode("Community.ReferenceData.EditCommercialTermRefData.Add_TitleElement");
					}
					else if (key == "Save")
					{
						value = new StringValueWrapper("Add");
						element?.SetSentenceCode("Community.ReferenceData.EditCommercialTermRefData.Add_Save");
					}
					break;
				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Edit:
					if (key == "TitleElement")
					{
						value = new StringValueWrapper("Edit Element");
						element?.SetSentenceCode("Community.ReferenceData.EditCommercialTermRefData.Edit_TitleElement");
					}
					else if (key == "Save")
					{
						value = new StringValueWrapper("Confirm");
						element?.SetSentenceCode("Community.ReferenceData.EditCommercialTermRefData.Edit_Save");
					}
					break;
				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Default:
					break;
			}
			return value;
		}
		/// <summary>
		/// InitializePerspectivePlaceholderHelpText for EditCommercialTermRefData!
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Returns an empty-string wrapper for "TitleElement" and "Save" in Add and Edit, and
			// null in every other case.
			IValueWrapper<string> value = null;
			switch (Model.CurrentPerspective_EditCommercialTermRefData)
			{
				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Add:
					if (key == "TitleElement")
					{
						value = new StringValueWrapper("");
					}
					else if (key == "Save")
					{
						value = new StringValueWrapper("");
					}
					break;

				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Edit:
					if (key == "TitleElement")
					{
						value = new StringValueWrapper("");
					}
					else if (key == "Save")
					{
						value = new StringValueWrapper("");
					}
					break;

				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Default:
					break;
			}
			return value;
		}
		/// <summary>
		/// InitializePerspectivePlaceholderToolTip for EditCommercialTermRefData!
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Follows the same pattern as the help text: empty-string wrappers for the two known
			// keys in Add and Edit, and null otherwise.
			IValueWrapper<string> value = null;
			switch (Model.CurrentPerspective_EditCommercialTermRefData)
			{
				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Add:
					if (key == "TitleElement")
					{
						value = new StringValueWrapper("");
					}
					else if (key == "Save")
					{
						value = new StringValueWrapper("");
					}
					break;

				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Edit:
					if (key == "TitleElement")
					{
						value = new StringValueWrapper("");
					}
					else if (key == "Save")
					{
						value = new StringValueWrapper("");
					}
					break;

				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Default:
					break;

			}
			return value;
		}
		#endregion

		/// <summary>
		/// Nulls every cached element field. Because the initializers skip fields that are
		/// non-null, this is what lets the next initialization build fresh elements. Without it,
		/// elements would keep texts and arguments captured under an earlier perspective or model
		/// state.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMain = null;
			_frmMainTblContainerTable = null;
			_frmMainTblContainerTableTrRow1 = null;
			_frmMainTblContainerTableTrRow1TdCell1 = null;
			_frmMainTblContainerTableTrRow1TdCell1TblMainTable = null;
			_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement = null;
			_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1 = null;
			_spnEditElement = null;
			_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement = null;
			_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail = null;
			_fdsElementDetailGen = null;
			_fdsElementDetailGenTblHeaderTableElement = null;
			_trRow1Code = null;
			_trRow1CodeTdCell1 = null;
			_lblCodeElementLabel = null;
			_trRow1CodeTdCell2 = null;
			_txtCodeElement = null;
			_trRow1CodeTdCell3 = null;
			_trRowLoadToTruck = null;
			_trRowLoadToTruckTdCellLoadToTruckLabel = null;
			_lblLoadToTruckElementLabel = null;
			_trRowLoadToTruckTdCellLoadToTruckState = null;
			_chkLoadToTruckElementCheckBox = null;
			_trRowExportDutyPayment = null;
			_trRowExportDutyPaymentTdCellExportDutyPaymentLabel = null;
			_lblExportDutyPaymentElementLabel = null;
			_trRowExportDutyPaymentTdCellExportDutyPaymentState = null;
			_chkExportDutyPaymentElementCheckBox = null;
			_trRowTransportToExporterPort = null;
			_trRowTransportToExporterPortTdCellTransportToExporterPortLabel = null;
			_lblTransportToExporterPortLabel = null;
			_trRowTransportToExporterPortTdCellTransportToExporterPortState = null;
			_chkTransportToExporterPortElementCheckBox = null;
			_trRowUnloadTruckAtPortOfOrigin = null;
			_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginLabel = null;
			_lblUnloadTruckAtPortOfOriginLabel = null;
			_trRowUnloadTruckAtPortOfOriginTdCellUnloadTruckAtPortOfOriginState = null;
			_chkUnloadTruckAtPortOfOriginElementCheckBox = null;
			_trRowLandingChargesAtPortOfOrigin = null;
			_trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginLabel = null;
			_lblLandingChargesAtPortOfOriginLabel = null;
			_trRowLandingChargesAtPortOfOriginTdCellLandingChargesAtPortOfOriginState = null;
			_chkLandingChargesAtPortOfOriginElementCheckBox = null;
			_trRowTransportToImporterPort = null;
			_trRowTransportToImporterPortTdCellTransportToImporterPortLabel = null;
			_lblTransportToImporterPortLabel = null;
			_trRowTransportToImporterPortTdCellTransportToImporterPortState = null;
			_chkTransportToImporterPortElementCheckBox = null;
			_trRowLandingChargesAtImporterPort = null;
			_trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortLabel = null;
			_lblLandingChargesAtImporterPortLabel = null;
			_trRowLandingChargesAtImporterPortTdCellLandingChargesAtImporterPortState = null;
			_chkLandingChargesAtImporterPortElementCheckBox = null;
			_trRowUnloadToTruckFromImporterPort = null;
			_trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortLabel = null;
			_lblUnloadToTruckFromImporterPortLabel = null;
			_trRowUnloadToTruckFromImporterPortTdCellUnloadToTruckFromImporterPortState = null;
			_chkUnloadToTruckFromImporterPortElementCheckBox = null;
			_trRowTransportToDestination = null;
			_trRowTransportToDestinationTdCellTransportToDestinationLabel = null;
			_lblTransportToDestinationLabel = null;
			_trRowTransportToDestinationTdCellTransportToDestinationState = null;
			_chkTransportToDestinationElementCheckBox = null;
			_trRowInsurance = null;
			_trRowInsuranceTdCellInsuranceLabel = null;
			_lblInsuranceLabel = null;
			_trRowInsuranceTdCellInsuranceState = null;
			_chkInsuranceCheckBox = null;
			_trRowEntryCustomsClearance = null;
			_trRowEntryCustomsClearanceTdCellEntryCustomsClearanceLabel = null;
			_lblEntryCustomsClearanceLabel = null;
			_trRowEntryCustomsClearanceTdCellEntryCustomsClearanceState = null;
			_chkEntryCustomsClearanceElementCheckBox = null;
			_trRowEntryDutiesAndTaxes = null;
			_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesLabel = null;
			_lblEntryDutiesAndTaxesLabel = null;
			_trRowEntryDutiesAndTaxesTdCellEntryDutiesAndTaxesState = null;
			_chkEntryDutiesAndTaxesElementCheckBox = null;
			_trRow2State = null;
			_trRow2StateTdCellStateLabel = null;
			_lblStateElementLabel = null;
			_trRow2StateTdCellStateCheck = null;
			_chkStateElementCheckBox = null;
			_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
			_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation = null;
			_fdsElementInformationGen = null;
			_fdsElementInformationGenTblHeaderTable = null;
			_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow = null;
			_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell = null;
			_divMultiLanguageElementsContainer = null;
			_spnMultiLanguageChangeSpan = null;
			_selMultiLanguageSelect = null;
			_trRowDescription = null;
			_trRowDescriptionTdCell1 = null;
			_lblDescriptionLabel = null;
			_trRowDescriptionTdCell2 = null;
			_txaDescription = null;
			_trRowDescriptionTdCell3 = null;
			_trRowHtmlCode = null;
			_trRowHtmlCodeTdCell1 = null;
			_lblHtmlCodeLabel = null;
			_trRowHtmlCodeTdCell2 = null;
			_txaHtmlCode = null;
			_trRowHtmlCodeTdCell3 = null;
			_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons = null;
			_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons = null;
			_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons = null;
			_btnSaveGen = null;
			_btnCancelCommercialTermGen = null;			
		}
		
		
		/// <summary>
		/// No defaults are set for this model.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		
		/// <summary>
		/// The selected language is overwritten with the current UI culture name on every call. The
		/// list of languages is filled only when it has no value yet.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		    //MultiLanguage part
			Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
			
			if (!Model.MultiLanguages.HasValue)
			{
				Model.MultiLanguages.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				// Adds one string node per allowed language code. For example, codes "en" and "de"
				// produce two child nodes in that order.
				foreach (var _language in CommonCultureHelper.AllowedLanguageCodes)
				{
					Model.MultiLanguages.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(_language));
				}
			}
		}
		#region Save Action
		/// <summary>
		/// Action Save - generated.
		/// </summary>
		/// <param name="frmData">Source: LoadToTruck on Element: chkLoadToTruckElement | Item: lblLoadToTruckElementLabel
		/// Source: ExportDutyPayment on Element: chkExportDutyPaymentElement | Item: lblExportDutyPaymentElementLabel
		/// Source: TransportToExporterPort on Element: chkTransportToExporterPortElement | Item: lblTransportToExporterPortLabel
		/// Source: UnloadTruckAtPortOfOrigin on Element: chkUnloadTruckAtPortOfOriginElement | Item: lblUnloadTruckAtPortOfOriginLabel
		/// Source: LandingChargesAtPortOfOrigin on Element: chkLandingChargesAtPortOfOriginElement | Item: lblLandingChargesAtPortOfOriginLabel
		/// Source: TransportToImporterPort on Element: chkTransportToImporterPortElement | Item: lblTransportToImporterPortLabel
		/// Source: LandingChargesAtImporterPort on Element: chkLandingChargesAtImporterPortElement | Item: lblLandingChargesAtImporterPortLabel
		/// Source: UnloadToTruckFromImporterPort on Element: chkUnloadToTruckFromImporterPortElement | Item: lblUnloadToTruckFromImporterPortLabel
		/// Source: TransportToDestination on Element: chkTransportToDestinationElement | Item: lblTransportToDestinationLabel
		/// Source: Insurance on Element: chkInsuranceCheckBox | Item: lblInsuranceLabel
		/// Source: EntryCustomsClearance on Element: chkEntryCustomsClearanceElement | Item: lblEntryCustomsClearanceLabel
		/// Source: EntryDutiesAndTaxes on Element: chkEntryDutiesAndTaxesElement | Item: lblEntryDutiesAndTaxesLabel
		/// Source: State on Element: chkStateElement | Item: lblStateElementLabel</param>
		public ActionResult Save(FormCollection frmData)
		{
			// When model storage is off and no model exists, one is built before the form is bound
			// into it.
			if (!ModelStorageEnabled && Model == null)
			  InitializeModel();
			// Binding has to happen before the culture update and validation, since both read
			// values from the posted form.
			UpdateValueNodes(frmData);
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            // Runs after binding and before Model.IsValid is read.
            MainUpdateReferenceDataVersionNorm();
			// Deeper validation runs only when binding left the model valid. Otherwise it goes
			// straight to the invalid response.
			if (Model.IsValid)
			{
				// Collects the Code, Description and HtmlCode nodes of the item being edited, plus
				// any nodes a subclass adds through AddValidationNodesForSave.
				using (NodeValidationContext nodeValidationContext = new NodeValidationContext())
				{
					nodeValidationContext.AddNode(Model.CommercialTermRefDataItemBeingEdited.Value.Code);
					nodeValidationContext.AddNode(Model.CommercialTermRefDataItemBeingEdited.Value.Description);
					nodeValidationContext.AddNode(Model.CommercialTermRefDataItemBeingEdited.Value.HtmlCode);
					#region AddValidationNodesForSave
					AddValidationNodesForSave();
					#endregion

					// Validates the whole model first. The collected nodes are checked only if
					// that passes.
					bool valid = Model.Validate() ? true : false;
					
					//validation for the nodes which are not part from the tree because of update model by IEntity interface (if exist any).
					if (valid)
					{
						// A node that fails and has messages makes the result invalid and copies
						// its messages to the model. A node that fails with null
						// ValidationMessages leaves the result unchanged.
						foreach (var node in nodeValidationContext.Nodes)
						{
							bool nodesValidation = node.Validate() ? true : false;
							if (!nodesValidation && node.ValidationMessages != null)
							{
								valid = false;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						// IsValid is assigned only on this path. When Model.Validate returns
						// false, this method does not set IsValid itself.
						Model.IsValid = valid;
					}
				}
			}

			// An invalid Ajax post gets an empty result. A full post rebuilds the elements and
			// re-renders the view with the model and its messages.
			if (!Model.IsValid)
			{
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}

			// This empty result is what comes back from an Ajax post when the before-action hook
			// or the credit check fails.
			ActionResult actionResult = new EmptyResult();
			// The order is credit check, then before-action hook, then SaveInternal, then
			// after-action hook. Credits are booked only when the action reports success.
			if (HasCreditsToPerformAction("EditCommercialTermRefDataSupport.Save"))
			{
				if (ExecuteBeforeActionMetaAction("Save"))
				{
					actionResult = SaveInternal(frmData);
					// The after-action hook runs whenever SaveInternal returned, whether or not
					// the action then counts as successful.
					ExecuteAfterActionMetaAction("Save");
					if (IsActionSuccesful())
					{
						// The booked credit key is the screen code followed by
						// ".EditCommercialTermRefDataSupport.Save", with "Community" as the area.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCommercialTermRefDataSupport.Save", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					// A refused before-action hook adds a message. Only full posts re-render here;
					// Ajax posts fall through to the empty result.
					AddExecuteBeforeActionFailedMessage("Save");
					if (Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						return View(ViewName, Model);
					}
				}
				
			}
			else
			{
				// With insufficient credits a message is added and nothing is saved. As above,
				// only non-Ajax requests get the view back.
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false)
				{
						InitializeElements();
						return View(ViewName, Model);
				}
			}

			// This is SaveInternal's result when the action ran, and the empty result otherwise.
			return actionResult;
		}
		
		/// <summary>
		/// Action Save - internal part regarding service and model.
		/// </summary>
		/// <param name="frmData">Source: LoadToTruck on Element: chkLoadToTruckElement | Item: lblLoadToTruckElementLabel
		/// Source: ExportDutyPayment on Element: chkExportDutyPaymentElement | Item: lblExportDutyPaymentElementLabel
		/// Source: TransportToExporterPort on Element: chkTransportToExporterPortElement | Item: lblTransportToExporterPortLabel
		/// Source: UnloadTruckAtPortOfOrigin on Element: chkUnloadTruckAtPortOfOriginElement | Item: lblUnloadTruckAtPortOfOriginLabel
		/// Source: LandingChargesAtPortOfOrigin on Element: chkLandingChargesAtPortOfOriginElement | Item: lblLandingChargesAtPortOfOriginLabel
		/// Source: TransportToImporterPort on Element: chkTransportToImporterPortElement | Item: lblTransportToImporterPortLabel
		/// Source: LandingChargesAtImporterPort on Element: chkLandingChargesAtImporterPortElement | Item: lblLandingChargesAtImporterPortLabel
		/// Source: UnloadToTruckFromImporterPort on Element: chkUnloadToTruckFromImporterPortElement | Item: lblUnloadToTruckFromImporterPortLabel
		/// Source: TransportToDestination on Element: chkTransportToDestinationElement | Item: lblTransportToDestinationLabel
		/// Source: Insurance on Element: chkInsuranceCheckBox | Item: lblInsuranceLabel
		/// Source: EntryCustomsClearance on Element: chkEntryCustomsClearanceElement | Item: lblEntryCustomsClearanceLabel
		/// Source: EntryDutiesAndTaxes on Element: chkEntryDutiesAndTaxesElement | Item: lblEntryDutiesAndTaxesLabel
		/// Source: State on Element: chkStateElement | Item: lblStateElementLabel</param>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			// The default just rebuilds the elements and returns the view. Overrides supply the
			// actual service and model work.
			InitializeElements();
			return View(ViewName, Model);
			
		}
		
		#region AddValidationNodesForSave
		/// <summary>
		/// An empty hook for subclasses to register extra nodes into the validation context opened
		/// in Save.
		/// </summary>
		protected virtual void AddValidationNodesForSave()
		{
		}
		#endregion
		#endregion
	}
}
