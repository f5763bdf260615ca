namespace AlneDex.BLTemplate.Mvc.App.Views.Generated
{
	using System;
	
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Represents a MVC page for view AddNeedSupportView.
    /// WARNING! Please do not change this class manually, because it will be regenerated.
    /// If you want to make changes and be sure they will be permanent, please edit the inhertied class.
    /// </summary>
	public abstract class AddNeedSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Represents the form _frmForm control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmForm;

		/// <summary>
		/// Represents the field set _fdsNeedsGeneralInfoFieldSet control on form _frmForm. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsNeedsGeneralInfoFieldSet;

		/// <summary>
		/// Represents the field set _fdsNeedsContactsFieldSet control on form _frmForm. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsNeedsContactsFieldSet;

		/// <summary>
		/// Represents the div _divNeedsButtons control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divNeedsButtons;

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
			// The base initialization must run before ViewData is read for the controls.
			base.OnInit(e);
                        // All control fields are null until this call completes.
                        InitControls();
        }
        
        /// <summary>
        /// Initializes the variables for the controls of this view.
        /// </summary>
        protected virtual void InitControls()
        {
            // The form is looked up under "frmForm", the same key the acquisition page uses. Only
            // the field sets below tell the two pages apart.
            _frmForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmForm"]));
			// Field set keys have to match the controller side exactly. A missing key yields a
			// null field, and a value of the wrong type throws InvalidCastException.
			_fdsNeedsGeneralInfoFieldSet = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(ViewData["fdsNeedsGeneralInfoFieldSet"]));
			_fdsNeedsContactsFieldSet = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(ViewData["fdsNeedsContactsFieldSet"]));
			_divNeedsButtons = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(ViewData["divNeedsButtons"]));
			// If the controller omits the dialog, this field stays null, and markup that renders
			// it fails.
			_mdboxValidationDialog = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)(ViewData["mdboxValidationDialog"]));
        }
	}
}
