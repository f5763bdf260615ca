/*
 * Builds part of the amendment request-settings view as a tree of view elements: a button that
 * posts back by Ajax to fetch SIIF integration data, and an advanced-settings fieldset holding a
 * table whose row has a label cell, a field cell and a third cell. Each initializer returns at
 * once when its backing field is already set. Otherwise it assigns that field before calling its
 * children's initializers, so they can take it as their ParentElement. It then adds the finished
 * children to its own collection and registers itself under a key with AddViewElementInstance.
 * Visibility rules are lambdas that read Model each time they are evaluated.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{

		/// <summary>
		///  Initializes _btnSIIFIntegrationButton element
		/// </summary>
		public virtual void InitializeSIIFIntegrationButtonElement()
		{
			// The null guard makes repeated calls return the existing button, so the OnClick
			// trigger and the registration are added only once.
			if(_btnSIIFIntegrationButton != null) return;
			
			// One wrapper instance supplies HelpText, Title and Text, so all three show the same
			// words.
			StringValueWrapper btnSIIFIntegrationButtonText__value = new StringValueWrapper("Integrate with SIIF");


			// IsEnabled is computed here as a plain value, not a delegate. It is true only if
			// BudgetSettingsEditable was non-null and true when the button was built, and later
			// model changes do not re-evaluate it. ParentElement takes _trActionsRowTdCell1 as it
			// stands, since this method does not create that cell.
			_btnSIIFIntegrationButton = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnSIIFIntegrationButton") {
				Controller = this,
				Id = "btnSIIFIntegrationButton",
				CssClass = "pull-right btn btn-secondary btn-sm",
				IsVisible = new DelegateValueWrapper<bool?>(()=>
				{
					// Checks run in order. A known false HasBudgetSettingsDetails shows the button
					// whatever the SIIF registration is. Otherwise a missing CompanyRegisterInSIIF
					// or a null inner value hides it, and a set value decides. Example:
					// HasBudgetSettingsDetails null with CompanyRegisterInSIIF.Value true gives
					// true.
					if((Model.HasBudgetSettingsDetails.HasValue) && (Model.HasBudgetSettingsDetails == false))
					{
						return true;
					}

					if(Model.CompanyRegisterInSIIF == null)
					{
						return false;
					}

					if(Model.CompanyRegisterInSIIF.Value == null)
					{
						return false;
					}
					return Model.CompanyRegisterInSIIF.Value == null ? false : Model.CompanyRegisterInSIIF.Value.Value;
				}),
				IsEnabled = true == (Model.BudgetSettingsEditable != null ? Model.BudgetSettingsEditable.Value : false),
				ParentElement = _trActionsRowTdCell1,

                HelpText = btnSIIFIntegrationButtonText__value,
                Title = btnSIIFIntegrationButtonText__value,
				Text = btnSIIFIntegrationButtonText__value,
			};
			
				//Set data-sentencevalues
				if(_btnSIIFIntegrationButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					// Each format value becomes an entry with an empty Code and its value, or an
					// empty string when it has none. For example, two values with the second unset
					// yield two entries, the second with an empty Value.
					foreach (var variable in ((StringFormatValueWrapper)_btnSIIFIntegrationButton.Text).Values)
					{
						sentenceValues.Add(new
						{
							Code = string.Empty,
							Value = variable.HasValue ? variable.Value : string.Empty
						});
					}
			
					// The list is stored as JSON in a form fit for an HTML attribute.
					_btnSIIFIntegrationButton.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			// A click posts the form by Ajax to GetSIIFIntegrationInformation on this controller's
			// own area and controller, blocking the form while the request runs.
			_btnSIIFIntegrationButton.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
				AreaName = this.AreaName,
				ControllerName = this.ControllerName,
				BypassFormSubmit = false,
				ActionName = "GetSIIFIntegrationInformation",
				UseAjax = true,
				BlockForm = true
			});
			
			// Attaches the service action configuration whose key uses the same action name as the
			// click trigger.
			GetServiceActionConfiguration(new string[]
			{
				"ChangeRequestSettingsForAmendmentSupport.GetSIIFIntegrationInformation"
			}, _btnSIIFIntegrationButton);

			AddViewElementInstance("SIIFIntegrationButton", _btnSIIFIntegrationButton);
		}

		/// <summary>
		///  Initializes _fdsAdvancedSettings element
		/// </summary>
		public virtual void InitializeAdvancedSettingsElement()
		{
			// Returning early keeps one fieldset instance and stops its table from being added to
			// ChildElements twice.
			if(_fdsAdvancedSettings != null) return;

			// The fieldset shows only when DefineAdvancedSettings is visible, at least one of the
			// twelve listed settings is visible, and IsPublicityAmendment is false. Example: with
			// DefineAdvancedSettings visible, only TotalsDecimalPlaces visible and no publicity
			// amendment, it shows. If IsPublicityAmendment is true, it hides.
			_fdsAdvancedSettings = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsAdvancedSettings") {
				Controller = this,
				Id = "fdsAdvancedSettings",
				IsVisible = new DelegateValueWrapper<bool?>(()=>(Model.CurrentAmendment.Value.DefineAdvancedSettings.IsVisible) && ((Model.CurrentAmendment.Value.IntermediumDecimalPlaces.IsVisible) || (Model.CurrentAmendment.Value.TotalsDecimalPlaces.IsVisible) || (Model.CurrentAmendment.Value.RequireSubmissionOfSamples.IsVisible) || (Model.CurrentAmendment.Value.AcceptVariantBids.IsVisible) || (Model.CurrentAmendment.Value.AcceptPartialBids.IsVisible) || (Model.CurrentAmendment.Value.AcceptExtraItems.IsVisible) || (Model.CurrentAmendment.Value.AcceptAlternativeItems.IsVisible) || (Model.CurrentAmendment.Value.AwardsByArticle.IsVisible) || (Model.CurrentAmendment.Value.AcceptBundleItems.IsVisible) || (Model.CurrentAmendment.Value.AcceptSplitItems.IsVisible) || (Model.CurrentAmendment.Value.AcceptVolumeDiscount.IsVisible) || (Model.CurrentAmendment.Value.AcceptedBidsFormat.IsVisible)) && (!(Model.IsPublicityAmendment.Value.Value))),
				ParentElement = _divRequestSettingsWrapper,
				
				SentenceCode = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsAdvancedSettings",
			};
			_fdsAdvancedSettings.Legend = new StringValueWrapper("Advanced Settings");
			// The collection must exist before the table is added to it below.
			_fdsAdvancedSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
					// _fdsAdvancedSettings is already assigned, so the table built here gets this
					// fieldset as ParentElement rather than null.
					InitializeAdvancedSettingsAdvancedSettingsElement();
			
			_fdsAdvancedSettings.ChildElements.Add(_fdsAdvancedSettingsTblAdvancedSettings);

			AddViewElementInstance("AdvancedSettings", _fdsAdvancedSettings);
		}

		/// <summary>
		///  Initializes _fdsAdvancedSettingsTblAdvancedSettings element
		/// </summary>
		public virtual void InitializeAdvancedSettingsAdvancedSettingsElement()
		{
			if(_fdsAdvancedSettingsTblAdvancedSettings != null) return;
			_fdsAdvancedSettingsTblAdvancedSettings = new MVCViewTable(null) {
				Controller = this,
				Id = "fdsAdvancedSettings_tblAdvancedSettings",
				CssClass = "Form",
				ParentElement = _fdsAdvancedSettings,

			};
			// The row initializer reads this table through the field above, so the field is set
			// before the call.
			_fdsAdvancedSettingsTblAdvancedSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
					InitializeRowAdvancedSettingsElement();
			
			_fdsAdvancedSettingsTblAdvancedSettings.ChildElements.Add(_trRowAdvancedSettings);

			AddViewElementInstance("AdvancedSettingsAdvancedSettings", _fdsAdvancedSettingsTblAdvancedSettings);
		}

		/// <summary>
		///  Initializes _trRowAdvancedSettings element
		/// </summary>
		public virtual void InitializeRowAdvancedSettingsElement()
		{
			if(_trRowAdvancedSettings != null) return;
			_trRowAdvancedSettings = new MVCViewTableRow(null) {
				Controller = this,
				Id = "trRowAdvancedSettings",
				ParentElement = _fdsAdvancedSettingsTblAdvancedSettings,

			};
			// Cells are created, then added one per initializer call, so the collection holds the
			// label cell, the field cell and the third cell in that order.
			_trRowAdvancedSettings.Cells = new MVCViewTableCellCollection();
			
					InitializeRowAdvancedSettingsCell1Element();
			
			_trRowAdvancedSettings.Cells.Add(_trRowAdvancedSettingsTdCell1);

					InitializeRowAdvancedSettingsCell2Element();
			
			_trRowAdvancedSettings.Cells.Add(_trRowAdvancedSettingsTdCell2);

					InitializeRowAdvancedSettingsCell3Element();
			
			_trRowAdvancedSettings.Cells.Add(_trRowAdvancedSettingsTdCell3);

			AddViewElementInstance("RowAdvancedSettings", _trRowAdvancedSettings);
		}

		/// <summary>
		///  Initializes _trRowAdvancedSettingsTdCell1 element
		/// </summary>
		public virtual void InitializeRowAdvancedSettingsCell1Element()
		{
			if(_trRowAdvancedSettingsTdCell1 != null) return;
			_trRowAdvancedSettingsTdCell1 = new MVCViewTableCell(null) {
				Controller = this,
				Id = "trRowAdvancedSettings_tdCell1",
				CssClass = "Label",
				ParentElement = _trRowAdvancedSettings,

			};
			_trRowAdvancedSettingsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
					InitializeAdvancedSettingsLabelElement();
			
			_trRowAdvancedSettingsTdCell1.ChildElements.Add(_lblAdvancedSettingsLabel);

			AddViewElementInstance("RowAdvancedSettingsCell1", _trRowAdvancedSettingsTdCell1);
		}

		/// <summary>
		///  Initializes _lblAdvancedSettingsLabel element
		/// </summary>
		public virtual void InitializeAdvancedSettingsLabelElement()
		{
			if(_lblAdvancedSettingsLabel != null) return;
			// As with the button, one wrapper feeds HelpText, Title and Text.
			var lblAdvancedSettingsLabelText__value = new StringValueWrapper("Edit advanced settings?");


			_lblAdvancedSettingsLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAdvancedSettingsLabel") {
				Controller = this,
				Id = "lblAdvancedSettingsLabel",
				ParentElement = _trRowAdvancedSettingsTdCell1,

                HelpText = lblAdvancedSettingsLabelText__value,
                Title = lblAdvancedSettingsLabelText__value,
				Text = lblAdvancedSettingsLabelText__value,
			};
			
				//Set data-sentencevalues
				if(_lblAdvancedSettingsLabel.Text is StringFormatValueWrapper)
				{
					// Same serialization as for the button: one entry per format value, with an
					// empty Code and an empty Value when unset.
					List<object> sentenceValues = new List<object>();
					foreach (var variable in ((StringFormatValueWrapper)_lblAdvancedSettingsLabel.Text).Values)
					{
						sentenceValues.Add(new
						{
							Code = string.Empty,
							Value = variable.HasValue ? variable.Value : string.Empty
						});
					}
			
					_lblAdvancedSettingsLabel.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

			AddViewElementInstance("AdvancedSettingsLabel", _lblAdvancedSettingsLabel);
		}

		/// <summary>
		///  Initializes _trRowAdvancedSettingsTdCell2 element
		/// </summary>
		public virtual void InitializeRowAdvancedSettingsCell2Element()
		{
			if(_trRowAdvancedSettingsTdCell2 != null) return;
			// This cell uses the "Field" class, while the first cell uses "Label", so the label
			// and its input sit in separately styled cells of one row.
			_trRowAdvancedSettingsTdCell2 = new MVCViewTableCell(null) {
				Controller = this,
				Id = "trRowAdvancedSettings_tdCell2",
				CssClass = "Field",
				ParentElement = _trRowAdvancedSettings,

			};
			_trRowAdvancedSettingsTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
					InitializeEditAdvancedSettingsFieldElement();
			
			// The field created by InitializeEditAdvancedSettingsFieldElement becomes this cell's
			// only child.
			_trRowAdvancedSettingsTdCell2.ChildElements.Add(_rdbgEditAdvancedSettingsField);

			// Registration comes last, after the child is attached, so the registered cell already
			// holds its field.
			AddViewElementInstance("RowAdvancedSettingsCell2", _trRowAdvancedSettingsTdCell2);
		}
	}
}
