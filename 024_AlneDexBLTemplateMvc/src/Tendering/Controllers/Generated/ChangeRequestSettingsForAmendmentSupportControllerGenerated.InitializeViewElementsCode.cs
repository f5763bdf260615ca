// This file is generated and any change will be lost.
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts.Queries;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Notifications;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Queries;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Container;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.Translator.Entities;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Resources;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Controller class for screen ChangeRequestSettingsForAmendment

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
	    #region Initialize View Elements Code
        
        /// <summary>
        /// Lazily builds two view elements for the civil liability value amendment row: a currency
        /// box bound to the current amendment's financial settings, and a two-column table cell
        /// that holds a currency text element. Each initializer acts only while its backing field
        /// is null, so repeated calls reuse the element already built. Each one registers its
        /// element through AddViewElementInstance under a key without the type prefix. Parent links
        /// come from the cell and row fields as they stand at construction time, so parents are
        /// expected to be built before their children.
        /// </summary>
        public virtual void InitializeCivilLiabilityValueAmendmentFieldElement()
        {
            if (_cbxCivilLiabilityValueAmendmentField == null)
            {

				#region Declarations
			
				// A single wrapper instance is given to both HelpText and Title below, so a change
				// through one shows in the other.
				StringValueWrapper bidValidityTitleHelpTextValue = new StringValueWrapper("");
				
				#endregion
				
				#region Instantiations
				
                // ValueNode is a delegate that reads the model again on every call, but IsEnabled
                // is worked out once, here. IsEnabled is true only when CivilLiabilityValueCheck
                // holds true, FinancialSettingsEditable holds true, and
                // AdvancedContractManagementExpired has a value that is false. For example, check
                // true, editable true and expired without a value gives false. ParentElement takes
                // _tdCivilLiabilityValueAmendmentFieldCell as it is at this moment.
                _cbxCivilLiabilityValueAmendmentField = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxCivilLiabilityValueAmendmentField")
                {
                    Controller = this,
                    Id = "cbxCivilLiabilityValueAmendmentField",
                    Name = "cbxCivilLiabilityValueAmendmentField",
                    ValueNode = delegate() { return Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue; },
                    CssClass = "AlignRight Width190",
                    IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValueCheck.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValueCheck != null && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValueCheck.Value.Value && (Model.FinancialSettingsEditable != null) && Model.FinancialSettingsEditable.Value.HasValue && Model.FinancialSettingsEditable.Value.Value && (Model.AdvancedContractManagementExpired.Value.HasValue ? !Model.AdvancedContractManagementExpired.Value.Value: false),
                    ParentElement = _tdCivilLiabilityValueAmendmentFieldCell,
                    HelpText = bidValidityTitleHelpTextValue,
                    Title = bidValidityTitleHelpTextValue                    
                };
				
				#endregion
				
				#region Setting Values or other member variables.
				
				// Value is a one-time snapshot of the same node that ValueNode reads.
				_cbxCivilLiabilityValueAmendmentField.Value = Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue;
				
		
		        // MinValue is copied only when the node exists and its MinValue is present and
		        // holds a value. Otherwise the box keeps its own default bound.
		        if (Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue.HasValue)
		        {
		            _cbxCivilLiabilityValueAmendmentField.MinValue = Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue.MinValue;
		        }

		        // MaxValue follows the same rule as MinValue above.
		        if (Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue != null && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue.HasValue)
		        {
		            _cbxCivilLiabilityValueAmendmentField.MaxValue = Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue.MaxValue;
		        }
		        
				// Sets the precision to two decimal digits, and the flag on the next line marks
				// that count as fixed.
				_cbxCivilLiabilityValueAmendmentField.DecimalDigits = new ShortValueWrapper(2);
				_cbxCivilLiabilityValueAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);
		
				// The identifier is attached only when the amendment and financial settings both
				// have values and the node is non-null and enabled. A disabled node keeps whatever
				// NodeId it already had.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue, null) && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue.IsEnabled)
				{
            		// The identifier wraps the model node and takes the box's element name, so the
            		// node carries a reference naming this box.
            		MVCViewElementNodeIdentifier cbxCivilLiabilityValueAmendmentFieldNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue);
					cbxCivilLiabilityValueAmendmentFieldNodeId.Name = "cbxCivilLiabilityValueAmendmentField";
					Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityValue.NodeId = cbxCivilLiabilityValueAmendmentFieldNodeId;
				}
				
				#endregion 
				
				#region Save object to view elements tree 
				
                // Registration comes last, after all values are set, so the stored instance is
                // fully configured.
                AddViewElementInstance("CivilLiabilityValueAmendmentField", _cbxCivilLiabilityValueAmendmentField);
				
				#endregion
				
			}

        }

        public virtual void InitializeCivilLiabilityValueAmendmentCurrencyCellElement()
        {
            // Same lazy guard as the field element. A second call leaves the existing cell and its
            // children unchanged.
            if (_tdCivilLiabilityValueAmendmentCurrencyCell == null)
            {
				#region Instantiations 
				
                // ParentElement takes _trCivilLiabilityValueAmendmentRow as it is at this moment.
                _tdCivilLiabilityValueAmendmentCurrencyCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCivilLiabilityValueAmendmentCurrencyCell",
                    ParentElement = _trCivilLiabilityValueAmendmentRow,
                    ColumnSpan = new IntValueWrapper(2),
                };
				
				#endregion

				#region Children instantiations
				
				// The collection must exist before the Add below, which runs after the child
				// initializer.
				_tdCivilLiabilityValueAmendmentCurrencyCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// This fills _txtCivilLiabilityValueAmendmentCurrency, unless that field is
				// already set. The Add below attaches whatever instance the field then holds.
				InitializeCivilLiabilityValueAmendmentCurrencyElement();
				
				#endregion
				
				#region Make Relations 
				
				_tdCivilLiabilityValueAmendmentCurrencyCell.ChildElements.Add(_txtCivilLiabilityValueAmendmentCurrency);
				
				#endregion
				
				#region Setting Values or other member variables.
				
				_tdCivilLiabilityValueAmendmentCurrencyCell.ColumnSpan = new IntValueWrapper(2);
		
				#endregion
				// The cell is registered only after its child is attached.
				AddViewElementInstance("CivilLiabilityValueAmendmentCurrencyCell", _tdCivilLiabilityValueAmendmentCurrencyCell);
			}
        }

        #endregion
    }
    #endregion
}
