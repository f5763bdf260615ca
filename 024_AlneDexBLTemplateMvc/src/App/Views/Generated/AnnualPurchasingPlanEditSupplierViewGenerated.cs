namespace AlneDex.BLTemplate.Mvc.App.Views.Generated
{
	using System;
	
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Represents a MVC page for view AnnualPurchasingPlanEditSupplierView.
    /// WARNING! Please do not change this class manually, because it will be regenerated.
    /// If you want to make changes and be sure they will be permanent, please edit the inhertied class.
    /// </summary>
	public abstract class AnnualPurchasingPlanEditSupplierViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
	{
		/// <summary>
		/// Represents the div _divPostItContainer control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divPostItContainer;

		/// <summary>
		/// Represents the form _frmStepsForm control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmStepsForm;

		/// <summary>
		/// Represents the label _lblStepManager control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStepManager;

		/// <summary>
		/// Represents the step manager _frmStepsFormStpmStepManager control on form _frmStepsForm. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager _frmStepsFormStpmStepManager;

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
			// The base initialization has to run first so that ViewData can be read.
			base.OnInit(e);
                        // Controls are bound once, after the base init.
                        InitControls();
        }
        
        /// <summary>
        /// Initializes the variables for the controls of this view.
        /// </summary>
        protected virtual void InitControls()
        {
            // Each key must match the controller's entry. A missing key gives a null field, and a
            // mismatched type throws during init.
            _divPostItContainer = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(ViewData["divPostItContainer"]));
			_frmStepsForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmStepsForm"]));
			// Only the supplier page reads a separate "lblStepManager" label. The buyer edit page
			// has no such key.
			_lblStepManager = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblStepManager"]));
			// The key drops the form prefix that the field name carries. It is the same key the
			// buyer edit page uses.
			_frmStepsFormStpmStepManager = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager)(ViewData["stpmStepManager"]));
			_frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
			// The key is "tblMainTable", shared with other plan pages, and resolved only against
			// this view's ViewData.
			_frmMainFormTblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(ViewData["tblMainTable"]));
        }
	}
}
