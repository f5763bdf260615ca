/*
 * Builds, on demand, two view elements of the procedure edit form's budget origin table: a
 * currency box for the early childhood care amount and the table row for the general royalty
 * system. Each initializer runs only while its backing field is null, so repeated calls reuse the
 * element already created and registered. Both read the current request's SIIF integration nodes
 * from Model and tie visibility to delegates that are evaluated later. Each registers the finished
 * element by name with AddViewElementInstance. The row initializer calls three cell initializers
 * in order to fill the cell fields before each cell is added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.MvcLib;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Table;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.MvcLib;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for FormEdit Views. This class encapsulates all GUI functionality of the FormEdit View.
    /// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
        
        #region Constructors

        #endregion

        #region Controller Declaration

        /// <summary>
        /// The document-area cache associated with Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow.
        /// </summary>
        protected MVCViewTableRow _trBudgetOriginGRSRow;

        /// <summary>
        /// The document-area cache associated with Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell.
        /// </summary>
        protected MVCViewTableCell _trBudgetOriginGRSRowTdCell1;

        /// <summary>
        /// The document-area cache associated with Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell.
        /// </summary>
        protected MVCViewTableCell _trBudgetOriginGRSRowTdCell2;

        /// <summary>
        /// The document-area cache associated with Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell.
        /// </summary>
        protected MVCViewTableCell _trBudgetOriginGRSRowTdCell3;
        
        #endregion

        #region Control Specification

        
        /// <summary>
        /// Initializes the  BudgetOriginCECCValue element.
        /// </summary>
        public virtual void InitializeBudgetOriginCECCValueElement()
        {
            // The null check makes initialization idempotent: the first call builds and registers
            // the box, and later calls do nothing.
            if (_cbxBudgetOriginCECCValue == null)
            {
                // Help text and title start as empty wrappers, and nothing in this method fills
                // them.
                var defaultHelpText = new StringValueWrapper(String.Empty);
                var defaultTitle = new StringValueWrapper(String.Empty);
                

                // ValueNode is a delegate, so the bound node is looked up from Model each time it
                // is asked for, while Value below is set once. The box is visible only when the
                // node is visible and either HasBudgetSettingsDetails is explicitly false or the
                // care check is explicitly true. For example, a visible node with
                // HasBudgetSettingsDetails unset and the check true is shown. With the check false
                // or unset, it stays hidden.
                _cbxBudgetOriginCECCValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginCECCValue") {Controller = this, Id = "cbxBudgetOriginCECCValue", Name = "cbxBudgetOriginCECCValue", ValueNode = 
                    () => {  
                        return
                            
                            Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare;
                    }
                , IsVisible = new DelegateValueWrapper<Boolean?>(() => {  return Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.IsVisible && ( Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value.Equals(false) || Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.Value.Value.Equals(true) ) ;}), ParentElement = _trBudgetOriginCECCRowTdCell3, HelpText = defaultHelpText, Title = defaultTitle};
                    // Copies the node into Value at build time, beside the delegate-based
                    // ValueNode.
                    _cbxBudgetOriginCECCValue.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare;
                
                // A limit is copied only when the node carries a value for it, so an unset minimum
                // leaves the box's MinValue untouched.
                if (
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare != null &&
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.MinValue != null &&
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.MinValue.HasValue
                    ) {
                    _cbxBudgetOriginCECCValue.MinValue = Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.MinValue;
                }
                // The same rule applies to the maximum: an unset MaxValue on the node is never
                // copied.
                if (
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare != null &&
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.MaxValue != null &&
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.MaxValue.HasValue
                    ) {
                    _cbxBudgetOriginCECCValue.MaxValue = Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.MaxValue;
                }
                // Precision follows the request rather than a fixed number; a TotalsDecimalPlaces
                // of 2 gives a box with two decimal digits.
                _cbxBudgetOriginCECCValue.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;

                // Each change posts to UpdateBudgetOriginCECCValueTotal through Ajax and blocks
                // the form while the request runs. The box's current entry is sent, URI-encoded,
                // as budgetOriginCECCValue. The element is passed as a lambda, so it is read when
                // the trigger fires, not when the trigger is built.
                _cbxBudgetOriginCECCValue.OnChange
                    .Add(new MVCViewElementCallActionTrigger {AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "UpdateBudgetOriginCECCValueTotal", UseAjax = true, BlockForm = true,  Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection{

                            new MVCViewArgument { Name = "budgetOriginCECCValue", Value = new MVCViewFormElementArgumentValue { Element = () => _cbxBudgetOriginCECCValue, AddEncodeUri = true } }
                        }});
				
                // A node identifier named after the control is attached only when the request, its
                // SIIF integration and the node all exist and the node is enabled. A disabled node
                // keeps whatever NodeId it already had.
                if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare != null && Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare);
                    nodeIdentifier.Name = "cbxBudgetOriginCECCValue";
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.NodeId = nodeIdentifier;
                }		
                // Applies the service action configuration for the update action to the box before
                // the box is registered.
                this.GetServiceActionConfiguration(new List<String>{ "ProcedureEdit.UpdateBudgetOriginCECCValueTotal" }, _cbxBudgetOriginCECCValue);
                
                // Registers the finished box under the key BudgetOriginCECCValue.
                AddViewElementInstance("BudgetOriginCECCValue", _cbxBudgetOriginCECCValue);
            }
        }
        /// <summary>
        /// Initializes the  BudgetOriginGRSRow element.
        /// </summary>
        public virtual void InitializeBudgetOriginGRSRowElement()
        {
            // This uses the same lazy pattern as above: the row and its cells are built only once.
            if (_trBudgetOriginGRSRow == null)
            {
                
                // Row visibility is re-evaluated through the delegate and depends only on the
                // GeneralRoyaltySystem node's IsVisible. The row's parent is the budget origin
                // table element.
                _trBudgetOriginGRSRow = new MVCViewTableRow {Controller = this, Id = "trBudgetOriginGRSRow", IsVisible = new DelegateValueWrapper<Boolean?>(() => {  return Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible;}), ParentElement = _tblBudgetOriginTable};
                    // A new cell collection must exist before the cells are added below.
                    _trBudgetOriginGRSRow.Cells = new MVCViewTableCellCollection();                

                // Cells are added in column order 1, 2, 3. Each field is read right after its
                // initializer runs, so the row holds whatever that call left in the field.
                InitializeBudgetOriginGRSRowCell1Element();                

                _trBudgetOriginGRSRow.Cells.Add(_trBudgetOriginGRSRowTdCell1);                

                InitializeBudgetOriginGRSRowCell2Element();                

                _trBudgetOriginGRSRow.Cells.Add(_trBudgetOriginGRSRowTdCell2);                

                InitializeBudgetOriginGRSRowCell3Element();                

                _trBudgetOriginGRSRow.Cells.Add(_trBudgetOriginGRSRowTdCell3);                
                // Registration happens last, after all three cells are in place.
                AddViewElementInstance("BudgetOriginGRSRow", _trBudgetOriginGRSRow);
            }
        }
		#endregion
	}
}
