/*
 * Binds a view page typed to RecoverPasswordModel to five view elements: a form, three tables and
 * a field set. Each is read from ViewData by key during initialization and kept in a typed
 * protected field for the markup and the derived class.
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
    public abstract class RecoverPasswordViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.RecoverPasswordModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// This value comes from "tblHeaderTable". Like the next two fields, its key drops the form
        /// prefix that the field name carries.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblHeaderTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblInfo;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormFdsFieldSectionFieldSet;
        /// <summary>
        /// Has no form prefix in its name, yet it reads an unprefixed key just as the prefixed
        /// fields do.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblBackToLoginContent;
                
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // All five fields are set here, after base initialization and before later page
            // stages.
            InitControls();
        }
        
        /// <summary>
        /// Initializes form controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // Every cast is explicit. A null entry leaves its field null, and an entry of the
            // wrong element type throws InvalidCastException, stopping initialization at that
            // element.
            _frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblHeaderTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblHeaderTable"];
            _frmMainFormTblInfo = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblInfo"];
            _frmMainFormFdsFieldSectionFieldSet = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)ViewData["fdsFieldSectionFieldSet"];
            _tblBackToLoginContent = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblBackToLoginContent"];
        }
    }
}
