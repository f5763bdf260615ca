namespace AlneDex.BLTemplate.Mvc.App.Views.Generated
{
	using System;
	
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Represents a MVC page for view SupplierAnnualPurchasingPlanManagementView.
    /// WARNING! Please do not change this class manually, because it will be regenerated.
    /// If you want to make changes and be sure they will be permanent, please edit the inhertied class.
    /// </summary>
	public abstract class SupplierAnnualPurchasingPlanManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.App.Models.SupplierAnnualPurchasingPlanManagementModel>
	{
		/// <summary>
		/// Represents the form _frmMainForm control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

		/// <summary>
		/// Represents the table content _frmMainFormTblMainTable control on form _frmMainForm. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;

        /// <summary>
        /// Initialization handling.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInit(EventArgs e)
        {
			// The base initialization must run before ViewData is read.
			base.OnInit(e);
                        // The control fields are null until this call.
                        InitControls();
        }
        
        /// <summary>
        /// Initializes the variables for the controls of this view.
        /// </summary>
        protected virtual void InitControls()
        {
            // The key must match the controller's entry. A missing key leaves the field null.
            _frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
			// The key is "tblMainTable", shared with the buyer pages. It is resolved only within
			// this view's ViewData.
			_frmMainFormTblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(ViewData["tblMainTable"]));
        }
	}
}
