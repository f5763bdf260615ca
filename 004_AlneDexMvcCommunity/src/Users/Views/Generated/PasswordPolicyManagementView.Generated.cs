/*
 * Binds a view page typed to PasswordPolicyManagementModel to a form and a main table. Each is
 * fetched from ViewData by key during initialization and stored in a typed protected field.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.ExtensionMethods;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Views.Generated
{
    /// <summary>
    /// Class representing generated part of View.
    /// </summary>
    public abstract class PasswordPolicyManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// Filled from the "tblMainTable" key, which must hold an MVCViewTable.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
                
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Runs after base initialization and before any later page stage reads the fields.
            InitControls();
        }
        
        /// <summary>
        /// Initializes form controls.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
            // A null entry leaves the field null. Any other type throws InvalidCastException.
            _tblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
        }
    }
}
