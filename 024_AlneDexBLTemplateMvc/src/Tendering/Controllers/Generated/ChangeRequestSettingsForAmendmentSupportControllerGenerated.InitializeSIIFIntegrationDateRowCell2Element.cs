/*
 * Lazily builds part of the view element tree for the amendment settings screen: the second and
 * third cells of the SIIF integration date row, the actions row with its one cell, and the
 * validate button. Each Initialize method creates its element only while its backing field is
 * null, so a repeated call neither rebuilds nor registers it again. A container method sets the
 * child's ParentElement to its own field, calls the child's initializer, then adds the child field
 * to its ChildElements or Cells collection, so the child initializer has to run before the Add.
 * Every new element is registered under a key through AddViewElementInstance.
 */
#pragma warning disable 1591
#region
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using System.Net.Mail;

using Fenlalio.CommonLibrary.Log;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Enums;

using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Schema;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Authorization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;


using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Interfaces;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Community.Contracts.Models.Generated;

using AlneDex.CommonBusiness.Entities;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Extensions;


using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Models;

// External name space imports.
using Fenlalio.CommonLibrary.ErrorLogging;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Queries;
#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated
		:AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		
        /// <summary>
        /// Builds the field cell of the date row; ParentElement is read from
        /// _trSIIFIntegrationDateRow at creation, so the cell is linked to whatever that field
        /// holds at that moment.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateRowCell2Element()
        {
            if (_trSIIFIntegrationDateRowTdCell2 == null)
            {
                _trSIIFIntegrationDateRowTdCell2 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "trSIIFIntegrationDateRow_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = _trSIIFIntegrationDateRow};
                        _trSIIFIntegrationDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs before the Add below so the date box field is set; if the box already
                // exists, the existing instance is added instead of a new one.
                InitializeSIIFIntegrationDatetimeboxElement();
                _trSIIFIntegrationDateRowTdCell2.ChildElements.Add(_dtmbSIIFIntegrationDatetimebox);
                AddViewElementInstance("SIIFIntegrationDateRowCell2", _trSIIFIntegrationDateRowTdCell2);
            }
        }
		
        /// <summary>
        /// Builds a date box that is always disabled and shows the amendment's SIIF integration
        /// date with the date pattern.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDatetimeboxElement()
        {
            if (_dtmbSIIFIntegrationDatetimebox == null)
            {
                StringValueWrapper nullStringValueWrapper = new StringValueWrapper("");
                _dtmbSIIFIntegrationDatetimebox = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbSIIFIntegrationDatetimebox")
                {
                    Controller = this,
                    Id = "dtmbSIIFIntegrationDatetimebox",
                    Name = "dtmbSIIFIntegrationDatetimebox",
                    ValueNode = () => { return Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationDate; }, 
                    IsEnabled = false,
                    ParentElement = _trSIIFIntegrationDateRowTdCell2,
                    HelpText = nullStringValueWrapper, 
                    Title = nullStringValueWrapper, 
                    Value = Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationDate, 
                    Pattern = MVCViewDateBox.DatePattern.date
                };
                        // The working-hours flag is computed once here from the box and the model
                        // path key, then wrapped as a fixed boolean.
                        _dtmbSIIFIntegrationDatetimebox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbSIIFIntegrationDatetimebox, "Model_CurrentAmendment_SIIFIntegration_IntegrationDate"));
                // A node identifier is attached only when the amendment and its SIIF integration
                // both have values, the date is not null and the date node itself is enabled;
                // otherwise NodeId is left untouched.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !ReferenceEquals(Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationDate, null) && Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier node = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationDate);
                    // The node name is the box name with a "_txt" suffix, unlike the box Id and
                    // Name set above.
                    node.Name = "dtmbSIIFIntegrationDatetimebox_txt";
                    node.IsEditableEvenIfTheParentNodeIsNot = false;
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationDate.NodeId = node;
                }
                AddViewElementInstance("SIIFIntegrationDatetimebox", _dtmbSIIFIntegrationDatetimebox);
            }
        }
		
        /// <summary>
        /// The validation cell is registered with no children, unlike the field cell, which holds
        /// the date box.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateRowCell3Element()
        {
            if (_trSIIFIntegrationDateRowTdCell3 == null)
            {
                _trSIIFIntegrationDateRowTdCell3 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "trSIIFIntegrationDateRow_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = _trSIIFIntegrationDateRow};
                AddViewElementInstance("SIIFIntegrationDateRowCell3", _trSIIFIntegrationDateRowTdCell3);
            }
        }
		
        /// <summary>
        /// Visibility is a delegate, so the row follows the current Items.IsVisible of the SIIF
        /// integration each time it is evaluated rather than a value fixed at build time.
        /// </summary>
        public virtual void InitializeActionsRowElement()
        {
            if (_trActionsRow == null)
            {
                _trActionsRow = new MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "trActionsRow", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.IsVisible;}), 
                        ParentElement = _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable};
                        _trActionsRow.Cells = new MVCViewTableCellCollection();
                // The cell must be built before it is added, since Cells.Add takes the field as it
                // stands after this call.
                InitializeActionsRowCell1Element();
                _trActionsRow.Cells.Add(_trActionsRowTdCell1);
                AddViewElementInstance("ActionsRow", _trActionsRow);
            }
        }
		
        /// <summary>
        /// One cell spanning 3 columns holds both action buttons, the validate button first and the
        /// SIIF integration button second, in the order they are added.
        /// </summary>
        public virtual void InitializeActionsRowCell1Element()
        {
            if (_trActionsRowTdCell1 == null)
            {
                _trActionsRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "trActionsRow_tdCell1", 
                        CssClass = "Label", 
                        ParentElement = _trActionsRow, 
                        ColumnSpan = new IntValueWrapper(3)};
                        _trActionsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeValidateSIIFIntegrationButtonElement();
                _trActionsRowTdCell1.ChildElements.Add(_btnValidateSIIFIntegrationButton);
                InitializeSIIFIntegrationButtonElement();
                _trActionsRowTdCell1.ChildElements.Add(_btnSIIFIntegrationButton);
                _trActionsRowTdCell1.ColumnSpan = new IntValueWrapper(3);
                AddViewElementInstance("ActionsRowCell1", _trActionsRowTdCell1);
            }
        }
		
        /// <summary>
        /// Builds the validate button with the text "Validate", also used as its help text and
        /// title.
        /// </summary>
        public virtual void InitializeValidateSIIFIntegrationButtonElement()
        {
            if (_btnValidateSIIFIntegrationButton == null)
            {
                StringValueWrapper nullStringValueWrapper = new StringValueWrapper("Validate");
                // In IsVisible, && binds tighter than ||, so the button shows when
                // HasBudgetSettingsDetails has a value that is not false, or when
                // CompanyRegisterInSIIF is non-null and true; for example, no budget details and a
                // true register flag still show it. IsEnabled is worked out once here, and a null,
                // missing or false BudgetSettingsEditable leaves the button disabled.
                _btnValidateSIIFIntegrationButton = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnValidateSIIFIntegrationButton")
                {
                    Controller = this, 
                    Id = "btnValidateSIIFIntegrationButton", 
                    CssClass = "pull-right btn btn-secondary btn-sm", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.HasBudgetSettingsDetails.HasValue && !Model.HasBudgetSettingsDetails.Value.Equals(false) || Model.CompanyRegisterInSIIF != null && Model.CompanyRegisterInSIIF.Value.HasValue && Model.CompanyRegisterInSIIF.Value.Value; }), 
                    IsEnabled = Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue && Model.BudgetSettingsEditable.Value.Value, 
                    ParentElement = _trActionsRowTdCell1, 
                    HelpText = nullStringValueWrapper, 
                    Title = nullStringValueWrapper, 
                    Text = nullStringValueWrapper
                };
                        // When the text is a format wrapper, each of its values becomes an entry
                        // with an empty group and its text, or an empty string if it has no value,
                        // and the list is written into the data-sentencevalues attribute as JSON.
                        if (_btnValidateSIIFIntegrationButton.Text is StringFormatValueWrapper)
                        {
                            List<object> sentenceValues = new List<object>();
                            StringFormatValueWrapper tempStringFormatValue = _btnValidateSIIFIntegrationButton.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in tempStringFormatValue.Values)
                                sentenceValues.Add(new { group = string.Empty, text = value.HasValue ? value.Value : string.Empty });
                            _btnValidateSIIFIntegrationButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
                // A click posts to the ValidateSIIFIntegrationInformation action of this area and
                // controller over Ajax, submits the form and blocks it while the request runs.
                _btnValidateSIIFIntegrationButton.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ValidateSIIFIntegrationInformation", UseAjax = true, BlockForm = true});
                // Service action settings for the validate action key are applied to the button
                // after its trigger is attached.
                GetServiceActionConfiguration(new [] { "ChangeRequestSettingsForAmendmentSupport.ValidateSIIFIntegrationInformation" }, _btnValidateSIIFIntegrationButton);
                // Registration comes last, once text, attributes, trigger and service settings are
                // in place.
                AddViewElementInstance("ValidateSIIFIntegrationButton", _btnValidateSIIFIntegrationButton);
            }
        }
	}

}
#pragma warning restore 1591
