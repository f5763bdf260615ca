/*
 * Builds, on demand, four view elements of a change-request amendment form: a date label, a table
 * cell holding a date-time box, the box itself, and a validation cell. Each Initialize method
 * creates its element only while the backing field is null and then registers it through
 * AddViewElementInstance, so repeated calls do nothing. Elements are linked through shared
 * controller fields: the label and the box point at each other, and both cells hang under the
 * _trComplianceWagesPercentageAmendmentRow row. Because parents and the associated label are read
 * from those fields at creation time, the row, the label cell and the label should be initialized
 * before the field cell and the box.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Sorting;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Security.Filters;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.MetaModel;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.CommonBusiness.Mvc.Marketplace.Models;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.BLTemplate.Mvc.Models;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
		#region Public methods
        /// <summary>
        /// Builds the label once and keys its HelpText, Title and Text to the same wrapper.
        /// AssociatedElementId matches the Id given to the date-time box. ParentElement is taken
        /// from _tdComplianceWagesStartDateAmendmentLabelCell as it is at this moment.
        /// </summary>
        public virtual void InitializeComplianceWagesStartDateAmendmentLabelElement()
        {
            if (_lblComplianceWagesStartDateAmendmentLabel == null)
            {
                var webElementTitle = new StringValueWrapper("Warranty Start Date");
                this._lblComplianceWagesStartDateAmendmentLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceWagesStartDateAmendmentLabel")
                {
                    Controller = this,
                    Id = "lblComplianceWagesStartDateAmendmentLabel",
                    ParentElement = this._tdComplianceWagesStartDateAmendmentLabelCell,
                    HelpText = webElementTitle,
                    Title = webElementTitle,
                    Text = webElementTitle,
                    AssociatedElementId = "dtmbComplianceWagesStartDateAmendmentBox",
                };
				// This branch runs only when the label text is a format wrapper. It then passes
				// the format arguments to the client as a JSON data attribute.
				if (this._lblComplianceWagesStartDateAmendmentLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatTextValues = this._lblComplianceWagesStartDateAmendmentLabel.Text as StringFormatValueWrapper;
					foreach (var formatTextValue in formatTextValues.Values)
					{
						// Each format argument becomes an object with an empty EnumValues. Values
						// holds the argument's value, or an empty string when it has none, so an
						// argument without a value still keeps its position in the list.
						sentenceValues.Add(new { EnumValues = string.Empty, Values = formatTextValue.HasValue ? formatTextValue.Value : string.Empty });
					}
					this._lblComplianceWagesStartDateAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                AddViewElementInstance("ComplianceWagesStartDateAmendmentLabel", this._lblComplianceWagesStartDateAmendmentLabel);
            }
        }
        /// <summary>
        /// Creates the field cell and gives it a fresh child collection before adding the box. The
        /// box's ParentElement reads this cell's field, so that field must be set first.
        /// </summary>
        public virtual void InitializeComplianceWagesStartDateAmendmentFieldCellElement()
        {
            if (_tdComplianceWagesStartDateAmendmentFieldCell == null)
            {
                this._tdComplianceWagesStartDateAmendmentFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceWagesStartDateAmendmentFieldCell",
                    CssClass = "NoWrapText",
                    ParentElement = this._trComplianceWagesPercentageAmendmentRow
                };
                this._tdComplianceWagesStartDateAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the box already exists, this call does nothing, and the existing instance is
                // added to the cell.
                InitializeComplianceWagesStartDateAmendmentBoxElement();
                this._tdComplianceWagesStartDateAmendmentFieldCell.ChildElements.Add(this._dtmbComplianceWagesStartDateAmendmentBox);
                AddViewElementInstance("ComplianceWagesStartDateAmendmentFieldCell", this._tdComplianceWagesStartDateAmendmentFieldCell);
            }
        }
        /// <summary>
        /// Binds the date-time box to the amendment's ComplianceWagesStartDate node, both as
        /// ValueNode and as the initial Value, and applies the amendment's time zone code.
        /// </summary>
        public virtual void InitializeComplianceWagesStartDateAmendmentBoxElement()
        {
            if (_dtmbComplianceWagesStartDateAmendmentBox == null)
            {
                var webElementTitle = new StringValueWrapper("");
				string urlNodeId = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceWagesStartDateAmendmentBox";
                this._dtmbComplianceWagesStartDateAmendmentBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(urlNodeId)
                {
                    Controller = this,
                    Id = "dtmbComplianceWagesStartDateAmendmentBox",
                    Name = "dtmbComplianceWagesStartDateAmendmentBox",
                    ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesStartDate,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.HasValue && (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.Value == true)),
					IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.HasValue && (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.Value == true && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value == true && Model.AdvancedContractManagementExpired.Value.HasValue && Model.AdvancedContractManagementExpired.Value.Value == false),
                    ParentElement = this._tdComplianceWagesStartDateAmendmentFieldCell,
                    HelpText = webElementTitle,
                    Title = webElementTitle,
                    Value = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesStartDate,
					TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode,
                };
                // Links back to the label. If the label has not been initialized yet, this stores
                // null.
                this._dtmbComplianceWagesStartDateAmendmentBox.AssociatedLabel = this._lblComplianceWagesStartDateAmendmentLabel;
				// The working-hours check runs once, with this box and the model path string as
				// inputs. Its result is frozen into a BooleanValueWrapper.
				this._dtmbComplianceWagesStartDateAmendmentBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceWagesStartDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceWagesStartDate"));
                // A node identifier is attached only when the amendment, its financial settings
                // and the start-date node all exist and the node is enabled. Otherwise the node
                // keeps whatever NodeId it already had.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue
                    && !ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesStartDate, null)
                    && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesStartDate.IsEnabled)
                {
                    var elementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesStartDate);
                    // The "_txt" suffix distinguishes this identifier from the box's own Id. The
                    // label text and sentence code repeat the values used for the label element.
                    elementIdentifier.Name = "dtmbComplianceWagesStartDateAmendmentBox_txt";
                    elementIdentifier.Label = new StringValueWrapper("Warranty Start Date");
                    elementIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceWagesStartDateAmendmentLabel");
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesStartDate.NodeId = elementIdentifier;
                }
                AddViewElementInstance("ComplianceWagesStartDateAmendmentBox", this._dtmbComplianceWagesStartDateAmendmentBox);
            }
        }
        /// <summary>
        /// Creates the third cell of the compliance wages percentage row with the "Validation" CSS
        /// class. It gets no child elements here, and it is registered under its own key, just like
        /// the other elements.
        /// </summary>
        public virtual void InitializeComplianceWagesPercentageAmendmentRowCell3Element()
        {
            if (_trComplianceWagesPercentageAmendmentRowTdCell3 == null)
            {
                this._trComplianceWagesPercentageAmendmentRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trComplianceWagesPercentageAmendmentRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trComplianceWagesPercentageAmendmentRow
                };
                AddViewElementInstance("ComplianceWagesPercentageAmendmentRowCell3", this._trComplianceWagesPercentageAmendmentRowTdCell3);
            }
        }
		#endregion
    }
}
