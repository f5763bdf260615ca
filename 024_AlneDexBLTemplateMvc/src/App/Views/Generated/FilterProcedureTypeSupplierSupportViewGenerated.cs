namespace AlneDex.BLTemplate.Mvc.App.Views.Generated
{
	using System;
	
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Represents a MVC page for view FilterProcedureTypeSupplierSupportView.
    /// WARNING! Please do not change this class manually, because it will be regenerated.
    /// If you want to make changes and be sure they will be permanent, please edit the inhertied class.
    /// </summary>
	public abstract class FilterProcedureTypeSupplierSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
	{
		/// <summary>
		/// Represents the form _frmFilterProcedureTypeForm control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmFilterProcedureTypeForm;

		/// <summary>
		/// Represents the table content _frmFilterProcedureTypeFormTblMainTable control on form _frmFilterProcedureTypeForm. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmFilterProcedureTypeFormTblMainTable;

        /// <summary>
        /// Initialization handling.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInit(EventArgs e)
        {
			// The base initialization must precede the ViewData reads.
			base.OnInit(e);
                        // Both fields stay null until this call.
                        InitControls();
        }
        
        /// <summary>
        /// Initializes the variables for the controls of this view.
        /// </summary>
        protected virtual void InitControls()
        {
            // This page uses the same keys as the buyer filter page, but binds to the supplier
            // model type.
            _frmFilterProcedureTypeForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmFilterProcedureTypeForm"]));
			// The key "tblMainTable" is shared. A value of another type here throws
			// InvalidCastException at init.
			_frmFilterProcedureTypeFormTblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(ViewData["tblMainTable"]));
        }
	}
}
