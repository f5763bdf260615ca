namespace AlneDex.BLTemplate.Mvc.App.Views.Generated
{
	using System;
	
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Represents a MVC page for view AddAcquisitionSupportView.
    /// WARNING! Please do not change this class manually, because it will be regenerated.
    /// If you want to make changes and be sure they will be permanent, please edit the inhertied class.
    /// </summary>
	public abstract class AddAcquisitionSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Represents the form _frmForm control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmForm;

		/// <summary>
		/// Represents the field set _fdsAcquisitionsGeneralInfoFieldSet control on form _frmForm. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsAcquisitionsGeneralInfoFieldSet;

		/// <summary>
		/// Represents the field set _fdsAcquisitionsContactsFieldSet control on form _frmForm. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsAcquisitionsContactsFieldSet;

		/// <summary>
		/// Represents the div _divAcquisitionButtons control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divAcquisitionButtons;

		/// <summary>
		/// Represents the modal box _mdboxValidationDialog control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog _mdboxValidationDialog;

        /// <summary>
        /// Initialization handling.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInit(EventArgs e)
        {
			// ViewData has to be available before the control fields are read, so the base
			// initialization must come first.
			base.OnInit(e);
                        // Derived pages that override InitControls still get called from here.
                        // That is why they must chain to the base implementation.
                        InitControls();
        }
        
        /// <summary>
        /// Initializes the variables for the controls of this view.
        /// </summary>
        protected virtual void InitControls()
        {
            // The key "frmForm" is also used by the need and procedure-link pages. The controller
            // for this view must therefore put the acquisition form under that exact key.
            _frmForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmForm"]));
			// The field set key must match what the controller stores. If it is absent, the field
			// is null. If the stored value is not an MVCViewFieldSet, the cast throws during init.
			_fdsAcquisitionsGeneralInfoFieldSet = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(ViewData["fdsAcquisitionsGeneralInfoFieldSet"]));
			_fdsAcquisitionsContactsFieldSet = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(ViewData["fdsAcquisitionsContactsFieldSet"]));
			_divAcquisitionButtons = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(ViewData["divAcquisitionButtons"]));
			// The validation dialog uses the same key as on the edit page. Each view reads only
			// its own ViewData, so the two do not collide.
			_mdboxValidationDialog = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)(ViewData["mdboxValidationDialog"]));
        }
	}
}
