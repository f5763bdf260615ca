/*
 * Binds a view page typed to UserDisplayModel to four view elements: a form, a main table, a label
 * and a step manager. Each is read from ViewData by key during initialization and stored in a
 * typed protected field.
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
    public abstract class UserDisplayViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        /// <summary>
        /// Read from "lblStepManager". It is a separate ViewData entry from the step manager
        /// element below.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStepManager;
        /// <summary>
        /// Must hold an MVCViewStepManager under the "stpmStepManager" key.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager _stpmStepManager;
                
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Base initialization first, then all four elements are bound for later stages.
            InitControls();
        }
        
        /// <summary>
        /// Initializes form controls.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
            // A null entry gives a null field. An entry of a different element type throws
            // InvalidCastException.
            _lblStepManager = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)ViewData["lblStepManager"];
            _stpmStepManager = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager)ViewData["stpmStepManager"];
        }
    }
}
