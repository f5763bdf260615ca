namespace AlneDex.BLTemplate.Mvc.App.Views.Generated
{
	using System;
	
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Represents a MVC page for view AnnualPurchasingPlanManagementView.
    /// WARNING! Please do not change this class manually, because it will be regenerated.
    /// If you want to make changes and be sure they will be permanent, please edit the inhertied class.
    /// </summary>
	public abstract class AnnualPurchasingPlanManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel>
	{
		/// <summary>
		/// Represents the form _frmMainForm control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

		/// <summary>
		/// Represents the table content _tblMainTable control on form _frmMainForm. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

        /// <summary>
        /// Initialization handling.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInit(EventArgs e)
        {
			// The base initialization must run before ViewData is read.
			base.OnInit(e);
                        // Control fields are bound here, once.
                        InitControls();
        }
        
        /// <summary>
        /// Initializes the variables for the controls of this view.
        /// </summary>
        protected virtual void InitControls()
        {
            // A missing key leaves the form null. A value of another type throws during init.
            _frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
			// Unlike the edit pages, this field has no form prefix, but it reads the same
			// "tblMainTable" key.
			_tblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(ViewData["tblMainTable"]));
        }
	}
}
