/*
 * Base view page for the bulk action model that, during page initialisation, fetches its form and
 * table elements from ViewData into protected fields for derived views. OnInit calls the base
 * init, then InitControls.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Views.Generated {
    /// <summary>
    /// Base generated class for UserManagementBulkActionView ViewPage
    /// </summary>
    public abstract class UserManagementBulkActionViewGenerated : MVCCommonViewPage<UserManagementBulkActionModel> {
		
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;

        protected override void OnInit(EventArgs e) {
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls() {
        	// A missing key leaves the field null, while an entry of another type makes the cast
        	// throw.
        	this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
        	this._tblMainTable = (MVCViewTable) ViewData["tblMainTable"];
        }
    }
}
