/*
 * Typed view page base for CompanyRegistrationConfirmationManagementModel. At init it copies the
 * form and table elements out of ViewData under fixed keys into protected fields for the concrete
 * management view.
 */
namespace AlneDex.Mvc.Community.Companies.Views.Generated {
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Base class for views being rendered using CompanyRegistrationConfirmationManagementModel
    /// </summary>
    public abstract class CompanyRegistrationConfirmationManagementViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationManagementModel> {
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTable _tblMainTable;
        
        /// <summary>
        /// Runs the inherited initialization before binding the controls, so they are available
        /// from this point on.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            base.OnInit(e);
            InitControls();
        }
        
        protected virtual void InitControls() {
            // A missing ViewData entry leaves the field null rather than failing here, so any
            // later use of that field must expect null.
            _frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
            _tblMainTable = ((MVCViewTable)(ViewData["tblMainTable"]));
        }
    }
}
