/*
 * Binds a view page typed to PasswordPolicyDisplayModel to three view elements: a form, a main
 * table and a div. Each is read from ViewData by key during initialization and kept in a typed
 * protected field.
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
    public abstract class PasswordPolicyDisplayViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.PasswordPolicyDisplayModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// Read from "tblMainTable", the same key used by several other views. Each page has its
        /// own ViewData, so the shared key does not clash.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        /// <summary>
        /// Filled from the "divHidden" key. The form prefix appears only in the field name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivHidden;
                
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Runs after base initialization, so all three fields are set before later page
            // stages.
            InitControls();
        }
        
        /// <summary>
        /// Initializes form controls.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
            // A null entry leaves the field null. An entry of another type throws
            // InvalidCastException.
            _frmMainFormDivHidden = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divHidden"];
        }
    }
}
