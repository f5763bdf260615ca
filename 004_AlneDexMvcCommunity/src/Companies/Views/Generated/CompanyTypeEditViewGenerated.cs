/*
 * Base view page for editing a company type, typed to CompanyTypeEditModel, holding one field per
 * page element: a form, labelled text boxes for reference, name and description, a profile select,
 * five add/remove lists, a checkbox, two links, six buttons and two spans. Nothing is built here.
 * OnInit lets the base page initialise first and then InitControls takes each element out of
 * ViewData by a string key and casts it to its element type. So the elements must be in ViewData
 * under those keys before the page initialises, and subclass code that reads the fields must run
 * after OnInit.
 */
namespace AlneDex.Mvc.Community.Companies.Views.Generated
{
    using System; 
    
    
    public abstract class CompanyTypeEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Companies.Models.CompanyTypeEditModel>
    {
        #region Private Fields
		/// <summary>
		/// Root form element; like every field below, it stays null until InitControls runs and
		/// then holds whatever object ViewData gave under its key.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnActionTitle;
		/// <summary>
		/// Labels and inputs come in pairs that share a suffix, so _lblCompanyTypeReference is the
		/// caption of _txtCompanyTypeReference; when renaming one of a pair, rename the other and
		/// both ViewData keys too.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCompanyTypeReference;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCompanyTypeReference;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCompanyTypeName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCompanyTypeName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCompanyTypeDescription;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCompanyTypeDescription;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCompanyTypeProfile;
		/// <summary>
		/// The only select on the page, for choosing the company type profile.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selCompanyTypeProfile;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSelectWantToDo;
		/// <summary>
		/// Add/remove lists follow, each after its label: WantToDo, Scope, Markets, Portals and,
		/// after the checkbox pair, Countries.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList _arlSelectWantToDo;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSelectScope;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList _arlSelectScope;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSelectMarkets;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList _arlSelectMarkets;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSelectPortals;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList _arlSelectPortals;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAllowedCountriesCheckbox;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkAllowedCountriesCheckbox;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSelectCountries;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList _arlSelectCountries;
		/// <summary>
		/// Back and help links are separate MVCViewLink fields, each read from its own key.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkBack;
		/// <summary>
		/// Bottom buttons; _btnTopSaveButton and _btnTopCopyButton below are distinct elements with
		/// their own keys, so setting up one save or copy button does not affect the other.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSave;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnUpdateAndReturn;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCopy;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopSaveButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopCopyButton;
		/// <summary>
		/// Second span besides the action title, read from "spnScreenNumber".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScreenNumber;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHelp;
		#endregion
		
		#region Protected Methods
        
        /// <summary>
        /// Page-initialisation override; the order matters because InitControls reads ViewData, so
        /// base initialisation runs first and the fields are filled before any later stage of the
        /// page can use them.
        /// </summary>
        protected override void OnInit(System.EventArgs e) 
		{
            base.OnInit(e); 
            // Virtual call, so a subclass override of InitControls runs here instead; it must call
            // this base version or assign the fields itself, or they all stay null.
            InitControls();
        }
		
        /// <summary>
        /// Fills each field with ViewData[key], where the key is the field name without its leading
        /// underscore, e.g. _btnSave reads "btnSave". Each line is a direct cast: a null entry
        /// leaves the field null without error, while an entry of another type throws
        /// InvalidCastException and stops page initialisation. The lines do not depend on each
        /// other, so their order carries no meaning.
        /// </summary>
        protected virtual void InitControls() 
		{
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
			this._spnActionTitle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnActionTitle"]));
			this._lblCompanyTypeReference = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblCompanyTypeReference"]));
			this._txtCompanyTypeReference = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtCompanyTypeReference"]));
			this._lblCompanyTypeName = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblCompanyTypeName"]));
			this._txtCompanyTypeName = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtCompanyTypeName"]));
			this._lblCompanyTypeDescription = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblCompanyTypeDescription"]));
			this._txtCompanyTypeDescription = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtCompanyTypeDescription"]));
			this._lblCompanyTypeProfile = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblCompanyTypeProfile"]));
			// Cast to MVCViewSelect, so the object stored under "selCompanyTypeProfile" must be of
			// that type, or initialisation fails here.
			this._selCompanyTypeProfile = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect)(ViewData["selCompanyTypeProfile"]));
			this._lblSelectWantToDo = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblSelectWantToDo"]));
			this._arlSelectWantToDo = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList)(ViewData["arlSelectWantToDo"]));
			this._lblSelectScope = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblSelectScope"]));
			this._arlSelectScope = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList)(ViewData["arlSelectScope"]));
			this._lblSelectMarkets = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblSelectMarkets"]));
			this._arlSelectMarkets = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList)(ViewData["arlSelectMarkets"]));
			this._lblSelectPortals = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblSelectPortals"]));
			this._arlSelectPortals = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList)(ViewData["arlSelectPortals"]));
			this._lblAllowedCountriesCheckbox = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblAllowedCountriesCheckbox"]));
			this._chkAllowedCountriesCheckbox = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox)(ViewData["chkAllowedCountriesCheckbox"]));
			this._lblSelectCountries = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblSelectCountries"]));
			this._arlSelectCountries = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList)(ViewData["arlSelectCountries"]));
			this._lnkBack = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkBack"]));
			this._btnSave = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnSave"]));
			this._btnUpdateAndReturn = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnUpdateAndReturn"]));
			this._btnCopy = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnCopy"]));
			this._btnCancel = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnCancel"]));
			this._btnTopSaveButton = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnTopSaveButton"]));
			this._btnTopCopyButton = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnTopCopyButton"]));
			this._spnScreenNumber = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnScreenNumber"]));
			// Last binding; adding an element takes a new field, a new line here with the matching
			// key, and the element stored in ViewData under that key.
			this._lnkHelp = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkHelp"]));
        }
		#endregion
    }
}
