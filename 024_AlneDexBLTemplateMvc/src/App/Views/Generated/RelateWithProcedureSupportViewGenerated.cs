namespace AlneDex.BLTemplate.Mvc.App.Views.Generated
{
	using System;
	
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Represents a MVC page for view RelateWithProcedureSupportView.
    /// WARNING! Please do not change this class manually, because it will be regenerated.
    /// If you want to make changes and be sure they will be permanent, please edit the inhertied class.
    /// </summary>
	public abstract class RelateWithProcedureSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Represents the form _frmForm control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmForm;

		/// <summary>
		/// Represents the field set _fdsRelateWithProcedureFieldSet control on form _frmForm. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsRelateWithProcedureFieldSet;

		/// <summary>
		/// Represents the div _divRelateWithProcedureButtons control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRelateWithProcedureButtons;

		/// <summary>
		/// Represents the modal box _mdboxRelatedProceduresConfirmDifferences control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog _mdboxRelatedProceduresConfirmDifferences;

        /// <summary>
        /// Initialization handling.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInit(EventArgs e)
        {
			// The base initialization must run before ViewData is read.
			base.OnInit(e);
                        // All four controls are bound here, after the base init.
                        InitControls();
        }
        
        /// <summary>
        /// Initializes the variables for the controls of this view.
        /// </summary>
        protected virtual void InitControls()
        {
            // The key "frmForm" is shared with the need and acquisition pages. The controller for
            // this view must store its own form under it.
            _frmForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmForm"]));
			// A missing field set key leaves the field null. A value of another type throws
			// InvalidCastException at init.
			_fdsRelateWithProcedureFieldSet = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(ViewData["fdsRelateWithProcedureFieldSet"]));
			_divRelateWithProcedureButtons = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(ViewData["divRelateWithProcedureButtons"]));
			// The dialog key must match the controller's key exactly. If the dialog is not stored,
			// the field is null and any markup using it fails.
			_mdboxRelatedProceduresConfirmDifferences = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)(ViewData["mdboxRelatedProceduresConfirmDifferences"]));
        }
	}
}
