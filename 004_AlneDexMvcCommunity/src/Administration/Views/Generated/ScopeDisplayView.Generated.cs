/*
 * Base page for displaying a scope, typed to ScopeDisplayModel. OnInit calls the base first and
 * then InitControls. InitControls binds twenty view elements from ViewData into protected fields
 * that derived pages can use. These are the title and screen-number spans, the back and help
 * links, label and text-box pairs for Name, Code, Description, Market, Portal and Company, and the
 * top Edit, Edit and Cancel buttons.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Views.Generated
{
    /// <summary>
    /// Placeholder for ScopeDisplayView class.
    /// </summary>
    public abstract class ScopeDisplayViewGenerated : MVCCommonViewPage<ScopeDisplayModel>
    {
		// ViewElement declarations
        protected MVCViewForm _frmMainForm;
        protected MVCViewSpan _spnPageTitle;
        protected MVCViewLink _lnkBackToManagement;
        protected MVCViewButton _btnTopEdit;
        protected MVCViewLabel _lblName;
        protected MVCViewTextBox _txtName;
        protected MVCViewLabel _lblCode;
        protected MVCViewTextBox _txtCode;
        protected MVCViewLabel _lblDescription;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewLabel _lblMarket;
        protected MVCViewTextBox _txtMarket;
        protected MVCViewLabel _lblPortal;
        protected MVCViewTextBox _txtPortal;
        protected MVCViewLabel _lblCompany;
        protected MVCViewTextBox _txtCompany;
        protected MVCViewButton _btnEdit;
        protected MVCViewButton _btnCancel;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;
		
		
        /// <summary>
        /// InitControls runs only after base.OnInit returns, so base initialization comes first and
        /// the fields are bound after it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual, so a derived page can override it to bind further elements. Skipping the base
        /// call leaves these fields unset. Each assignment is an explicit cast: an entry of another
        /// element type throws InvalidCastException, and a missing key leaves the field null.
        /// </summary>
        protected virtual void InitControls()
        {
            	_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
                _spnPageTitle = (MVCViewSpan)ViewData["spnPageTitle"];
                _lnkBackToManagement = (MVCViewLink)ViewData["lnkBackToManagement"];
                // The two Edit buttons are bound under separate keys, btnTopEdit and btnEdit, so
                // each can be handled on its own.
                _btnTopEdit = (MVCViewButton)ViewData["btnTopEdit"];
                _lblName = (MVCViewLabel)ViewData["lblName"];
                _txtName = (MVCViewTextBox)ViewData["txtName"];
                _lblCode = (MVCViewLabel)ViewData["lblCode"];
                _txtCode = (MVCViewTextBox)ViewData["txtCode"];
                _lblDescription = (MVCViewLabel)ViewData["lblDescription"];
                _txtDescription = (MVCViewTextBox)ViewData["txtDescription"];
                _lblMarket = (MVCViewLabel)ViewData["lblMarket"];
                _txtMarket = (MVCViewTextBox)ViewData["txtMarket"];
                _lblPortal = (MVCViewLabel)ViewData["lblPortal"];
                _txtPortal = (MVCViewTextBox)ViewData["txtPortal"];
                _lblCompany = (MVCViewLabel)ViewData["lblCompany"];
                _txtCompany = (MVCViewTextBox)ViewData["txtCompany"];
                _btnEdit = (MVCViewButton)ViewData["btnEdit"];
                _btnCancel = (MVCViewButton)ViewData["btnCancel"];
                _spnScreenNumber = (MVCViewSpan)ViewData["spnScreenNumber"];
                _lnkHelp = (MVCViewLink)ViewData["lnkHelp"];
		
		}
    }
   
}
