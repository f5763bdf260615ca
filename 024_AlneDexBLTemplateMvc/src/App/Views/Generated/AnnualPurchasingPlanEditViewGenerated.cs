namespace AlneDex.BLTemplate.Mvc.App.Views.Generated
{
	using System;
	
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Represents a MVC page for view AnnualPurchasingPlanEditView.
    /// WARNING! Please do not change this class manually, because it will be regenerated.
    /// If you want to make changes and be sure they will be permanent, please edit the inhertied class.
    /// </summary>
	public abstract class AnnualPurchasingPlanEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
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
		/// Represents the script _scrRenderScript control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript _scrRenderScript;

		/// <summary>
		/// Represents the div _divApprovalArea control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divApprovalArea;

		/// <summary>
		/// Represents the modal box _mdboxValidationDialog control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog _mdboxValidationDialog;

		/// <summary>
		/// Represents the modal box _mdboxConfirmDialog control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog _mdboxConfirmDialog;

		/// <summary>
		/// Represents the modal box _mdboxImportingValidationDialog control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog _mdboxImportingValidationDialog;

		/// <summary>
		/// Represents the modal box _mdboxDeletePAAConfirmDialog control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog _mdboxDeletePAAConfirmDialog;

		/// <summary>
		/// Represents the modal box _mdboxAccessDialog control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog _mdboxAccessDialog;

		/// <summary>
		/// Represents the modal box _mdboxConfirmDelProcDialog control.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog _mdboxConfirmDelProcDialog;

        /// <summary>
        /// Initialization handling.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInit(EventArgs e)
        {
			// The base initialization runs first so that ViewData is in place before InitControls
			// reads it. Swapping these two calls would bind the fields against state the base page
			// has not yet prepared.
			base.OnInit(e);
                        // Controls are bound once per page instance, during init. Code that runs
                        // before this point sees every control field as null.
                        InitControls();
        }
        
        /// <summary>
        /// Initializes the variables for the controls of this view.
        /// </summary>
        protected virtual void InitControls()
        {
            // Each field is filled by a ViewData key, and the key must match the one the
            // controller stores. A missing key leaves the field null rather than failing here. A
            // value of another type throws InvalidCastException when the page initializes.
            _divPostItContainer = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(ViewData["divPostItContainer"]));
			_frmStepsForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmStepsForm"]));
			// The key is "stpmStepManager", without the form prefix that the field name carries.
			// Renaming the field does not change the lookup, but changing the key on either side
			// breaks the binding.
			_frmStepsFormStpmStepManager = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager)(ViewData["stpmStepManager"]));
			_frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
			// The key "tblMainTable" is also used by the other plan pages. This works only because
			// each page reads its own ViewData, so the key is unique within one request's view
			// only.
			_frmMainFormTblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(ViewData["tblMainTable"]));
			_scrRenderScript = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript)(ViewData["scrRenderScript"]));
			_divApprovalArea = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(ViewData["divApprovalArea"]));
			// Every dialog must be stored in ViewData, even when it is not shown. Otherwise its
			// field stays null and any use of it in the markup throws NullReferenceException.
			_mdboxValidationDialog = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)(ViewData["mdboxValidationDialog"]));
			_mdboxConfirmDialog = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)(ViewData["mdboxConfirmDialog"]));
			_mdboxImportingValidationDialog = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)(ViewData["mdboxImportingValidationDialog"]));
			_mdboxDeletePAAConfirmDialog = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)(ViewData["mdboxDeletePAAConfirmDialog"]));
			_mdboxAccessDialog = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)(ViewData["mdboxAccessDialog"]));
			// An override of this virtual method should call the base version first. If it does
			// not, these fields stay unbound.
			_mdboxConfirmDelProcDialog = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog)(ViewData["mdboxConfirmDelProcDialog"]));
        }
	}
}
