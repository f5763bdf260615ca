/*
 * Binds a view page typed to ConnectUsersEditModel to three view elements (a table, a form and a
 * field set). During page initialization each element is read from ViewData by key and kept in a
 * typed protected field for the markup and the derived view class to use.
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
    public abstract class ConnectUsersEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.ConnectUsersEditModel>
    {
        /// <summary>
        /// The ViewData keys read in InitControls must match the keys the controller stores. The
        /// field names are free to differ from them.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblTable11;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsConnectUsersSection;
                
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Runs after base initialization, so ViewData is read only once the base page has set
            // itself up. A derived class can override InitControls to bind more elements.
            InitControls();
        }
        
        /// <summary>
        /// Initializes form controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // A null entry leaves the field null. An entry of any other type throws
            // InvalidCastException here, which stops the page during OnInit.
            _tblTable11 = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblTable11"];
            _frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
            _fdsConnectUsersSection = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)ViewData["fdsConnectUsersSection"];
        }
    }
}
