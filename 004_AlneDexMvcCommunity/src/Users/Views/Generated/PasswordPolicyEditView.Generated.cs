/*
 * Binds a view page typed to PasswordPolicyEditModel to a form, a main table and a div. Each comes
 * from ViewData by key during initialization and is stored in a typed protected field.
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
    public abstract class PasswordPolicyEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// The value is taken from the "tblMainTable" key, not from a key that matches the field
        /// name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        /// <summary>
        /// Read from the "divHidden" key, which the controller must supply alongside the form and
        /// table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivHidden;
                
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Base initialization runs first, then the elements are bound for later page stages.
            InitControls();
        }
        
        /// <summary>
        /// Initializes form controls.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
            // A null entry yields a null field. A different element type throws
            // InvalidCastException.
            _frmMainFormDivHidden = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divHidden"];
        }
    }
}
