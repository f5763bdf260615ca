/*
 * Builds, on first use, two view elements of an amendment form: a numeric box bound to the current
 * amendment's compliance contract percentage, and a table cell holding a start date label. Each
 * initializer returns early if its cached field is already set; otherwise it builds the element,
 * ties it to this controller and to a parent taken from another field, and registers it by name
 * through AddViewElementInstance. The parent row and cell fields are read, not created, here, so
 * they must be set before these methods run or the elements get a null parent.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Archive.Client.Helpers;
using AlneDex.Archive.Client.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.MessageContracts;
using AlneDex.Services.Community.Contracts.ServiceContracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Parent of the start date label cell; read but never assigned by the methods below.
        /// </summary>
        protected MVCViewTableRow _trComplianceContractPercentageAmendmentRow;
        
        protected MVCViewTableCell _tdComplianceContractPercentageAmendmentFieldCell;
        
        /// <summary>
        /// Cached numeric box; null means it has not been built yet, which the guard in its
        /// initializer relies on.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceContractPercentageAmendmentField;
		
        protected MVCViewTableCell _tdComplianceContractStartDateAmendmentLabelCell;
        
        protected MVCViewLabel _lblComplianceContractStartDateAmendmentLabel;

        public virtual void InitializeComplianceContractPercentageAmendmentFieldElement()
        {
            // Repeat calls do nothing, so the element is built and registered at most once per
            // controller instance.
            if (this._nbxComplianceContractPercentageAmendmentField == null)
            {
                // One empty wrapper serves as both help text and title.
                StringValueWrapper __nullHelpText = new StringValueWrapper("");
                ChangeRequestSettingsForAmendmentSupportControllerGenerated thisReference = this;
                MvcViewNumericBox element = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceContractPercentageAmendmentField");
                element.Controller = this;
                element.Id = "nbxComplianceContractPercentageAmendmentField";
                element.Name = "nbxComplianceContractPercentageAmendmentField";
                // A lambda, so the model path is followed each time the value node is read, not at
                // this point.
                element.ValueNode = () => thisReference.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage;
                element.CssClass = "WidthPixel150 AlignTextRight";
                // A delegate, so visibility is worked out again on each read: visible only when
                // ComplianceContract has a true value and ComplianceContractPercentageCheck has a
                // true value. For example, ComplianceContract true with the check false gives
                // hidden, and a ComplianceContract with no value gives false without reading the
                // check.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => (thisReference.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.HasValue && thisReference.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract != null && thisReference.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.Value.Value && thisReference.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.HasValue) ? thisReference.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.Value.Value : false);
                // Unlike visibility, this is worked out once, here. The whole && chain is the
                // condition of the ?: operator, so the box is enabled only when ComplianceContract
                // is true, FinancialSettingsEditable holds true and
                // AdvancedContractManagementExpired holds false; if any part fails, including an
                // expired flag with no value, the result is false.
                element.IsEnabled = thisReference.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.HasValue && thisReference.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract != null && thisReference.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContract.Value.Value && thisReference.Model.FinancialSettingsEditable != null && thisReference.Model.FinancialSettingsEditable.Value.HasValue && thisReference.Model.FinancialSettingsEditable.Value.Value && thisReference.Model.AdvancedContractManagementExpired.Value.HasValue ? !thisReference.Model.AdvancedContractManagementExpired.Value.Value : false;
                element.ParentElement = this._tdComplianceContractPercentageAmendmentFieldCell;
                element.HelpText = __nullHelpText;
                element.Title = __nullHelpText;
                thisReference._nbxComplianceContractPercentageAmendmentField = element;
                _nbxComplianceContractPercentageAmendmentField.MaskType = NumberDataMask.AmountWithDecimal;
                // Besides the ValueNode lambda, the current percentage is also copied into Value
                // at this point.
                _nbxComplianceContractPercentageAmendmentField.Value = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage;
				// A minimum is set only when the model node supplies one; otherwise the box keeps
				// whatever minimum it already has.
				if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue.HasValue)
				{
					_nbxComplianceContractPercentageAmendmentField.MinValue = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue;
				}

				// A maximum from the model node wins, for example 50 caps input at 50.
				if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue.HasValue)
				{
					_nbxComplianceContractPercentageAmendmentField.MaxValue = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue;
				}
				else
				{
					// With no maximum from the model, input is capped at 100.
					_nbxComplianceContractPercentageAmendmentField.MaxValue = new DecimalValueWrapper(100m);
				}
                // Two decimal digits, kept fixed, and negative values are not allowed.
                _nbxComplianceContractPercentageAmendmentField.DecimalDigits = new ShortValueWrapper((short)2);
				_nbxComplianceContractPercentageAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
				_nbxComplianceContractPercentageAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The node id is only attached when the amendment and its financial settings hold
                // values and the percentage node is enabled; it links that model node to the
                // element name.
                if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage);
                    nodeId.Name = "nbxComplianceContractPercentageAmendmentField";
                    this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage.NodeId = nodeId;
                }

                // Registered under a key without the "nbx" prefix used for Id and Name.
                this.AddViewElementInstance("ComplianceContractPercentageAmendmentField", this._nbxComplianceContractPercentageAmendmentField);
            }
        }

        /// <summary>
        /// Builds the label cell and fills it with the label built by the label initializer.
        /// </summary>
        public virtual void InitializeComplianceContractStartDateAmendmentLabelCellElement()
        {
            // Same guard as above: a built cell is neither rebuilt nor registered again.
            if (this._tdComplianceContractStartDateAmendmentLabelCell == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated thisReference = this;
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tdComplianceContractStartDateAmendmentLabelCell";
                element.CssClass = "NoWrapText";
                element.ParentElement = this._trComplianceContractPercentageAmendmentRow;
                thisReference._tdComplianceContractStartDateAmendmentLabelCell = element;
                // A fresh child collection is created before anything is added, so the cell holds
                // only the label added below.
                _tdComplianceContractStartDateAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add that follows, since that Add reads the label field this
                // call sets.
                InitializeComplianceContractStartDateAmendmentLabelElement();
                this._tdComplianceContractStartDateAmendmentLabelCell.ChildElements.Add(this._lblComplianceContractStartDateAmendmentLabel);

                // Registered after the label has been added, so the registered cell already holds
                // its child.
                this.AddViewElementInstance("ComplianceContractStartDateAmendmentLabelCell", this._tdComplianceContractStartDateAmendmentLabelCell);
            }
        }
    }
}
