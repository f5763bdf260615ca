namespace AlneDex.BLTemplate.Mvc.App.Views.Generated
{
	using System;
	
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Represents a MVC page for view ViewPlannedAcquisitionView.
    /// WARNING! Please do not change this class manually, because it will be regenerated.
    /// If you want to make changes and be sure they will be permanent, please edit the inhertied class.
    /// </summary>
	public abstract class ViewPlannedAcquisitionViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.App.Models.ViewPlannedAcquisitionModel>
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
        /// Initialization handling.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInit(EventArgs e)
        {
			// The base initialization must run first so that ViewData is available.
			base.OnInit(e);
                        // Controls are bound once, after the base init.
                        InitControls();
        }
        
        /// <summary>
        /// Initializes the variables for the controls of this view.
        /// </summary>
        protected virtual void InitControls()
        {
            // This page uses the same keys as the add-acquisition page, but has no validation
            // dialog to bind.
            _frmForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmForm"]));
			// A missing field set key leaves the field null. A value of another type throws
			// InvalidCastException at init.
			_fdsAcquisitionsGeneralInfoFieldSet = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(ViewData["fdsAcquisitionsGeneralInfoFieldSet"]));
			_fdsAcquisitionsContactsFieldSet = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(ViewData["fdsAcquisitionsContactsFieldSet"]));
			// The button container must be stored by the controller. Otherwise this field stays
			// null and markup that renders it fails.
			_divAcquisitionButtons = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(ViewData["divAcquisitionButtons"]));
        }
	}
}
