/*
 * Binds a view page typed to LoginOrRegisterModel to a form and a table. Both are taken from
 * ViewData during initialization and held in typed protected fields for the markup and the derived
 * class.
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
    public abstract class LoginOrRegisterViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.LoginOrRegisterModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// The field name carries the form prefix, but its value comes from the
        /// "tblLoginOrRegisterTable" key. Renaming the field therefore leaves the key unchanged.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblLoginOrRegisterTable;
                
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The elements are bound after base initialization and before any later page stage
            // reads these fields.
            InitControls();
        }
        
        /// <summary>
        /// Initializes form controls.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
            // A null entry gives a null field. An entry of another element type throws
            // InvalidCastException.
            _frmMainFormTblLoginOrRegisterTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblLoginOrRegisterTable"];
        }
    }
}
