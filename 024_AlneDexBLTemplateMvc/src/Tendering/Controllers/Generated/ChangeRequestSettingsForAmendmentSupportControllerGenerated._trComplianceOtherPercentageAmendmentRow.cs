/*
 * Builds, on first request, the view elements of one amendment row: a percentage entry box bound
 * to the current amendment's financial settings, and a table cell that wraps a label. Each
 * initializer runs only while its protected field is still null, so later calls reuse the element
 * it stored. Each one registers its element with the base controller under a key. Parent links are
 * copied from sibling fields at build time, so the row should be built before its cells and each
 * cell before its content; otherwise the parent is recorded as null.
 */
using System;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Toolbar;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MetaModels;
using System.ServiceModel;
using Fenlalio.Translator.MvcLib;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Newtonsoft.Json;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Xml;
using Newtonsoft.Json.Linq;
using AlneDex.Services.Community.Contracts.Constants;
using Fenlalio.ReferenceData.Services.Contracts.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   /// <summary>
   /// Procedure Controller Class
   /// </summary>
   public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
   {
      /// <summary>
      /// Lazily built elements shared across the partial class; each stays null until its
      /// Initialize method runs.
      /// </summary>
      protected MVCViewTableRow _trComplianceOtherPercentageAmendmentRow = null;
      protected MVCViewTableCell _tdComplianceOtherPercentageAmendmentFieldCell = null;
      protected MvcViewNumericBox _nbxComplianceOtherPercentageAmendmentField = null;
      protected MVCViewTableCell _tdComplianceOtherStartDateAmendmentLabelCell = null;
      protected MVCViewLabel _lblComplianceOtherStartDateAmendmentLabel = null;

      public virtual void InitializeComplianceOtherPercentageAmendmentFieldElement()
      {
         if (_nbxComplianceOtherPercentageAmendmentField == null)
         {
            var helpTextWrapper = new StringValueWrapper("");
            var mvcViewAddCheckBox = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceOtherPercentageAmendmentField");
            mvcViewAddCheckBox.Controller = this;
            mvcViewAddCheckBox.Id = "nbxComplianceOtherPercentageAmendmentField";
            mvcViewAddCheckBox.Name = "nbxComplianceOtherPercentageAmendmentField";
            // Binds the box to the model node by delegate, so the node is read when the binding is
            // used rather than now.
            mvcViewAddCheckBox.ValueNode = () => (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage);
            mvcViewAddCheckBox.CssClass = "WidthPixel150 AlignTextRight";
            // Visibility is a delegate and is re-evaluated on each read. Because ?: binds looser
            // than &&, the result is the inner percentage-check flag only when ComplianceOther is
            // true and the check has a value; otherwise it is false.
            mvcViewAddCheckBox.IsVisible = new DelegateValueWrapper<bool?>(
() => { return (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther != null) && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.Value == true && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.HasValue) ? this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentageCheck.Value.Value : false; });
            // Unlike visibility, enablement is computed once here and is not refreshed. Example:
            // ComplianceOther true, FinancialSettingsEditable true and
            // AdvancedContractManagementExpired false gives an enabled box; any false or missing
            // link gives false.
            mvcViewAddCheckBox.IsEnabled = (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther != null) && (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOther.Value == true && this.Model.FinancialSettingsEditable != null && this.Model.FinancialSettingsEditable.Value != null && this.Model.FinancialSettingsEditable.Value.Value == true && this.Model.AdvancedContractManagementExpired.Value != null) ? !this.Model.AdvancedContractManagementExpired.Value.Value : false;
            // Takes whatever the cell field holds now; if the cell is not yet built, the parent
            // stays null.
            mvcViewAddCheckBox.ParentElement = _tdComplianceOtherPercentageAmendmentFieldCell;
            // The same wrapper instance feeds both the help text and the tooltip.
            mvcViewAddCheckBox.HelpText = helpTextWrapper;
            mvcViewAddCheckBox.Title = helpTextWrapper;
            _nbxComplianceOtherPercentageAmendmentField = mvcViewAddCheckBox;
            _nbxComplianceOtherPercentageAmendmentField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Percentage;
            _nbxComplianceOtherPercentageAmendmentField.Value = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage;
            // A lower bound is copied only when the model node supplies one; otherwise no minimum
            // is set.
            if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue.HasValue)
            {
            	_nbxComplianceOtherPercentageAmendmentField.MinValue = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage.MinValue;
            }
            // The upper bound comes from the model when present. Otherwise it falls back to 100.
            // For example, a node whose MaxValue is null caps input at 100.
            if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue.HasValue)
            {
            	_nbxComplianceOtherPercentageAmendmentField.MaxValue = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage.MaxValue;
            }
            else
            {
            	_nbxComplianceOtherPercentageAmendmentField.MaxValue = new DecimalValueWrapper(100);
            }
            // Two decimal places with negatives refused, which together with the 100 fallback
            // keeps entries within 0 to 100.
            _nbxComplianceOtherPercentageAmendmentField.DecimalDigits = new ShortValueWrapper(2);
            _nbxComplianceOtherPercentageAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
            _nbxComplianceOtherPercentageAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);

            // A node identifier is attached only when the amendment and its financial settings
            // exist and the percentage node is enabled. Disabled nodes keep whatever NodeId they
            // had.
            if(this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage.IsEnabled)
            {
            	//Set Object New Unique Node Identifier
            	var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage);

            	// Gives the identifier the element's Id, tying the model node to this control's
            	// name.
            	nodeIdentifier.Name = "nbxComplianceOtherPercentageAmendmentField";
            	this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage.NodeId = nodeIdentifier;
            }
            // Registered under a key without the "nbx" prefix, unlike the element's Id.
            base.AddViewElementInstance("ComplianceOtherPercentageAmendmentField", _nbxComplianceOtherPercentageAmendmentField);
         }
      }

      public virtual void InitializeComplianceOtherStartDateAmendmentLabelCellElement()
      {
         // Same lazy guard: repeat calls return without rebuilding or re-registering the cell.
         if (_tdComplianceOtherStartDateAmendmentLabelCell == null)
         {
            // Built with no content argument; its content comes only from ChildElements below.
            var mvcViewTableCell = new MVCViewTableCell(null);
            mvcViewTableCell.Controller = this;
            mvcViewTableCell.Id = "tdComplianceOtherStartDateAmendmentLabelCell";
            mvcViewTableCell.CssClass = @"NoWrapText";
            // Links to the row field as it stands now, so the row initializer should run first.
            mvcViewTableCell.ParentElement = _trComplianceOtherPercentageAmendmentRow;
            // The field is assigned before the label initializer runs, so that initializer already
            // finds this cell in the field.
            _tdComplianceOtherStartDateAmendmentLabelCell = mvcViewTableCell;
            // The collection must exist before the Add below, which would otherwise have nothing
            // to add to.
            _tdComplianceOtherStartDateAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeComplianceOtherStartDateAmendmentLabelElement();
            // Adds whatever the label field holds after the initializer call above.
            _tdComplianceOtherStartDateAmendmentLabelCell.ChildElements.Add(_lblComplianceOtherStartDateAmendmentLabel);
            base.AddViewElementInstance("ComplianceOtherStartDateAmendmentLabelCell", _tdComplianceOtherStartDateAmendmentLabelCell);
         }
      }

   }
}
