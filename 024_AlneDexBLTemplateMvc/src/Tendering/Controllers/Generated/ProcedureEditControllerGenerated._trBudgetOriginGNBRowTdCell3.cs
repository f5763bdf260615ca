/*
 * Builds, on demand, the third cell of the budget-origin GNB table row and the currency box inside
 * it, for the ProcedureEdit controller. InitializeBudgetOriginGNBRowCell3Element creates the cell,
 * then calls InitializeBudgetOriginGNBValueElement and adds the resulting box as the cell's only
 * child. Both methods guard on their field being null, so repeated calls reuse the first instance.
 * The box reads its value, limits, decimal places and visibility from
 * Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget. On change, the box posts
 * its value back by AJAX to the UpdateBudgetOriginGNBValueTotal action.
 */
#pragma warning disable 156,219,1573,1591
#region Using directives

using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FileSystem;
using Fenlalio.CommonLibrary.ReferenceData;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base generated Controller class for ProcedureEdit
	/// </summary>	
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region MVCViewElements

        #region Containers
        #endregion

		#region Elements
		
		/// <summary>
		/// [trBudgetOriginGNBRow_tdCell3]
		/// </summary>
		protected MVCViewTableCell _trBudgetOriginGNBRowTdCell3;
		
		
        /// <summary>
        /// This method initializes the TD Cell element and its controls.
        /// This method is generated and should not be modified directly
        /// </summary>
        public virtual void InitializeBudgetOriginGNBRowCell3Element()
        {
            // The null guard means only the first call builds the cell; later calls change nothing
            // and register nothing again.
            if (_trBudgetOriginGNBRowTdCell3 == null)
            {

				// ParentElement takes whatever _trBudgetOriginGNBRow holds right now, so the row
				// must be initialized before this method runs or the cell keeps a null parent.
				_trBudgetOriginGNBRowTdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = @"trBudgetOriginGNBRow_tdCell3",
					CssClass = "Field",
					Width = new System.Web.UI.WebControls.Unit("0%"),
					ParentElement = _trBudgetOriginGNBRow
				};
				// The child collection must exist before the Add below, because the box
				// initializer does not create it.
				_trBudgetOriginGNBRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The box is built here, after the cell field is set, so its ParentElement points
				// at this cell.
				InitializeBudgetOriginGNBValueElement();
				// If the box was already built by an earlier direct call, the same instance is
				// added here with whatever parent it got at that time.
				_trBudgetOriginGNBRowTdCell3.ChildElements.Add(_cbxBudgetOriginGNBValue);
				// Registered under the key "BudgetOriginGNBRowCell3", which differs from the
				// element Id "trBudgetOriginGNBRow_tdCell3".
				AddViewElementInstance("BudgetOriginGNBRowCell3", _trBudgetOriginGNBRowTdCell3);
            }

        }


        #endregion
        
		#region Buttons
	    #endregion 

		#region Grid Relationship Buttons
        #endregion

        #region Tabs
            

		#endregion

		#region Containers
		
		#endregion

		#region ActionLinks
        #endregion

        #region Images
        #endregion

		#region Edits
        #endregion

        #region CheckBoxes
        #endregion

        #region DatePickers
        #endregion

		#region Labels
		#endregion

        #region Trees
        #endregion

        #region Others

		#region Tables and Containers

		#region Details
		#endregion
		#endregion
		#endregion
 
		#region Grid Context Actions
		#endregion
		#endregion

		#region Trigger Actions
		#endregion

        #region Show Hide Triggers
        #endregion
        #region Table Row Controllers
		/// <summary>
		/// [trBudgetOriginGNBRow]
		/// </summary>
        protected MVCViewTableRow _trBudgetOriginGNBRow;

		#endregion
        
 		#region BudgetOriginGNBValue
        /// <summary>
        /// Stays null until InitializeBudgetOriginGNBValueElement runs, which may happen on its own
        /// or through the cell initializer.
        /// </summary>
        protected MvcViewCurrencyBox _cbxBudgetOriginGNBValue;
	 #endregion
  
        /// <summary>
        /// This method initializes the BudgetOriginGNBValue element. 
        /// This method can be called from the form Index method for preloading the static data.
        /// This method is generated and should not be modified directly
        /// </summary>
        public virtual void InitializeBudgetOriginGNBValueElement()
        {
            // Guarded like the cell, so the trigger, limits and registration below are added only
            // once per instance.
            if (_cbxBudgetOriginGNBValue == null)
            {
				// Visibility is read lazily through delegates: shown only if the node is visible
				// and HasBudgetSettingsDetails has a value that is either false, or true with
				// GeneralNationalBudgetCheck set to true. For example, HasBudgetSettingsDetails
				// null hides it, and true with a null check also hides it.
				_cbxBudgetOriginGNBValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginGNBValue")
				{
					Controller = this,
					Id = @"cbxBudgetOriginGNBValue",
                    Handler = null,
					Height = new System.Web.UI.WebControls.Unit("100%"),
					Width = new System.Web.UI.WebControls.Unit("100%"),
					Name = @"cbxBudgetOriginGNBValue",
					ValueNode = delegate() { return this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget; },
					IsVisible = new DelegateValueWrapper<bool?>(delegate() { return this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible && ((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Equals(false)) || (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value.Value.Equals(true))); }),
					ParentElement = _trBudgetOriginGNBRowTdCell3,
					HelpText = new StringValueWrapper(""),
					Title = new StringValueWrapper(""),
				};



				// The value is copied once at build time, while ValueNode above re-reads the node
				// each time it is invoked.
				_cbxBudgetOriginGNBValue.Value = this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget;
				
				// Min and max are set only when the node exists and carries a limit, so a missing
				// limit leaves the box's own default in place.
				if(this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.MinValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.MinValue.HasValue)
				{
                       _cbxBudgetOriginGNBValue.MinValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.MinValue;
				}
				
				if(this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.MaxValue != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.MaxValue.HasValue)
				{
                       _cbxBudgetOriginGNBValue.MaxValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.MaxValue;
				}
				// The box shows as many decimals as the request's totals setting, so it matches
				// the other total amounts.
				_cbxBudgetOriginGNBValue.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;

                // Each change fires a GET to ProcedureEdit/UpdateBudgetOriginGNBValueTotal over
                // AJAX, and BlockForm keeps the form blocked while that request is in progress.
                _cbxBudgetOriginGNBValue.OnChange.Add(new MVCViewElementCallActionTrigger
                {
					AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "UpdateBudgetOriginGNBValueTotal",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
					{
						new MVCViewArgument
						{
							// The name must match the action's parameter name; the delegate reads
							// the box when the trigger runs, and the value is URI-encoded for the
							// GET query string.
							Name = "budgetOriginGNBValue",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = delegate() { return _cbxBudgetOriginGNBValue; },
								AddEncodeUri = true
							},						
						},
					}),
                });


				// A NodeId is attached only when the request and integration have values and the
				// node exists and is enabled; a disabled node gets no identifier.
				if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget != null && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsEnabled)
				{
				
				
				this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget)
				{
					Name = @"cbxBudgetOriginGNBValue",
				};
				}
				// Uses the same "ProcedureEdit.UpdateBudgetOriginGNBValueTotal" name that the
				// OnChange trigger calls.
				GetServiceActionConfiguration(new string[] {"ProcedureEdit.UpdateBudgetOriginGNBValueTotal"}, _cbxBudgetOriginGNBValue);
				AddViewElementInstance("BudgetOriginGNBValue", _cbxBudgetOriginGNBValue);




            }
        }
}
#pragma warning restore 156,219,1573,1591
}
