/*
 * Builds three view elements of the amendment financial-settings form on first use and registers
 * each with the controller under a key. The three are a currency numeric box bound to the current
 * amendment's civil liability minimum wages node, a validation table cell, and a div holding the
 * warranty documents label, grid and button area. Each method checks its backing field for null
 * first, so calling it again leaves the existing element in place and registers nothing new.
 * Parents are read from backing fields set by other initializers, so a parent field that is still
 * null at that moment gives a null ParentElement.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.ServiceContracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.DocumentsManager.Enums;
using AlneDex.CommonBusiness.Services.Contracts.ServiceContracts;
using AlneDex.CommonBusiness.Services.Contracts.Types;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated { 
  /// <summary>
  /// This class contains all the methods that will be generated for the tendering phase, 
  /// and thus will be overriden each time a new version of the application is generated.
  /// Methods implemented here should be marked as virtual.
  /// </summary>
  public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
    
    #region Virtual Methods

    public virtual void InitializeCivilLiabilityMinWagesAmendmentFieldElement(){
        // The null guard makes the method idempotent: only the first call builds, configures and
        // registers the box.
        if (this._nbxCivilLiabilityMinWagesAmendmentField == null){
            // A single empty wrapper instance is shared by both HelpText and Title.
            var defaultStringWrapper = new StringValueWrapper(String.Empty);
            // ValueNode is a lambda, read again each time it is invoked. IsEnabled is evaluated
            // once, here, and is true only when CivilLiabilityMinWagesCheck is true,
            // FinancialSettingsEditable is non-null and true, and
            // AdvancedContractManagementExpired has a value that is false. For example, check
            // true, editable true and expired unset gives false.
            this._nbxCivilLiabilityMinWagesAmendmentField = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxCivilLiabilityMinWagesAmendmentField")
            {
                Controller = this,
                Id = "nbxCivilLiabilityMinWagesAmendmentField",
                Name = "nbxCivilLiabilityMinWagesAmendmentField",
                ValueNode = () => base.Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWages,
                CssClass = "WidthPixel150 AlignRight",
                IsEnabled = (base.Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.Value == true && base.Model.FinancialSettingsEditable != null && base.Model.FinancialSettingsEditable.Value.HasValue && base.Model.FinancialSettingsEditable.Value.Value == true && base.Model.AdvancedContractManagementExpired.Value.HasValue) ? !base.Model.AdvancedContractManagementExpired.Value.Value : false,
                ParentElement = this._tdCivilLiabilityMinWagesAmendmentFieldCell,
                HelpText = defaultStringWrapper,
                Title = defaultStringWrapper,
            };
            // Currency masking applies to how the box formats its number, independent of the
            // limits set below.
            this._nbxCivilLiabilityMinWagesAmendmentField.MaskType = NumberDataMask.Currency;
            // Value is the node object itself, the same one ValueNode returns at this point.
            this._nbxCivilLiabilityMinWagesAmendmentField.Value =
                base
                .Model
                .CurrentAmendment
                .Value
                .FinancialSettings
                .Value
                .CivilLiabilityMinWages;
            // MinValue is copied only when the node and its MinValue exist and hold a value;
            // otherwise the box keeps whatever minimum it had by default.
            if (base.Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWages != null &&
                base.Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue != null &&
                base.Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue.HasValue)
            {
            this._nbxCivilLiabilityMinWagesAmendmentField.MinValue =
                base
                .Model
                .CurrentAmendment
                .Value
                .FinancialSettings
                .Value
                .CivilLiabilityMinWages.MinValue;
            }
            // Unlike the minimum, the maximum always ends up set: from the node when it has one,
            // else from the fixed fallback below.
            if (base.Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWages != null &&
                base.Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue != null &&
                base.Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue.HasValue)
            {
            this._nbxCivilLiabilityMinWagesAmendmentField.MaxValue =
                base
                .Model
                .CurrentAmendment
                .Value
                .FinancialSettings
                .Value
                .CivilLiabilityMinWages.MaxValue;
            }
            else
            {
                // The fallback cap is 9999999999, which needs a long because it exceeds the int
                // range.
                this._nbxCivilLiabilityMinWagesAmendmentField.MaxValue = new LongValueWrapper(9999999999L);
            }
            // Negative input is refused whatever the node's own limits say, so a node minimum
            // below zero is still cut off at zero.
            this._nbxCivilLiabilityMinWagesAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
            // A NodeId is attached only when the amendment and its financial settings have values
            // and the node is enabled; a disabled node gets no identifier from this method.
            if (base.Model.CurrentAmendment.Value.HasValue &&
                base.Model.CurrentAmendment.Value.FinancialSettings.HasValue &&
                base.Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWages != null &&
                base.Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityMinWages.IsEnabled)
            {
                var nodeIdentifier =
                    new MVCViewElementNodeIdentifier(
                        base
                        .Model
                        .CurrentAmendment
                        .Value
                        .FinancialSettings
                        .Value
                        .CivilLiabilityMinWages);
                // The identifier's name is the same string as the box's Id and Name.
                nodeIdentifier.Name = "nbxCivilLiabilityMinWagesAmendmentField";
                base
                .Model
                .CurrentAmendment
                .Value
                .FinancialSettings
                .Value
                .CivilLiabilityMinWages
                .NodeId = nodeIdentifier;
            }
            // The registration key omits the "nbx" prefix used in Id and Name, so lookups by key
            // and by element Id use different strings.
            base.AddViewElementInstance("CivilLiabilityMinWagesAmendmentField", this._nbxCivilLiabilityMinWagesAmendmentField);
        }
    }

    public virtual void InitializeCivilLiabilityMinWagesAmendmentRowCell3Element(){
        if (this._trCivilLiabilityMinWagesAmendmentRowTdCell3 == null){
            // The cell carries the "Validation" CSS class and hangs under the
            // CivilLiabilityMinWagesAmendmentRow element, with no child elements created here.
            this._trCivilLiabilityMinWagesAmendmentRowTdCell3 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "trCivilLiabilityMinWagesAmendmentRow_tdCell3",
                CssClass = "Validation",
                ParentElement = this._trCivilLiabilityMinWagesAmendmentRow,
            };
            base.AddViewElementInstance("CivilLiabilityMinWagesAmendmentRowCell3", this._trCivilLiabilityMinWagesAmendmentRowTdCell3);
        }
    }

    public virtual void InitializeWarrantyDocumentsAmendmentDivElement(){
        if (this._divWarrantyDocumentsAmendmentDiv == null){
            // The div sits under the financial settings amendment fieldset and uses the "Form" CSS
            // class.
            this._divWarrantyDocumentsAmendmentDiv = new MVCViewDiv()
            {
                Controller = this,
                Id = "divWarrantyDocumentsAmendmentDiv",
                CssClass = "Form",
                ParentElement = this._fdsFinancialSettingsAmendment,
            };
            // A new collection is created before any child is added, so the children end up in the
            // order of the Add calls: label, grid, buttons.
            this._divWarrantyDocumentsAmendmentDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Each child initializer runs before its field is added, so the field is populated
            // when Add reads it; if the child was already built, its guard skips rebuilding and
            // the existing instance is added.
            InitializeWarrantyDocsGridTitleAmendmentLabelElement();
            this._divWarrantyDocumentsAmendmentDiv.ChildElements.Add(this._lblWarrantyDocsGridTitleAmendmentLabel);
            InitializeWarrantyDocsAmendmentGridElement();
            this._divWarrantyDocumentsAmendmentDiv.ChildElements.Add(this._grdWarrantyDocsAmendmentGrid);
            InitializeWarrantyDocumentsAmendmentDivButtonsElement();
            this._divWarrantyDocumentsAmendmentDiv.ChildElements.Add(this._divWarrantyDocumentsAmendmentDivDivButtons);
            // Registration happens after all three children are attached, so the registered div
            // already holds its full child list.
            base.AddViewElementInstance("WarrantyDocumentsAmendmentDiv", this._divWarrantyDocumentsAmendmentDiv);
        }
    }
    #endregion Virtual Methods
  }
}
