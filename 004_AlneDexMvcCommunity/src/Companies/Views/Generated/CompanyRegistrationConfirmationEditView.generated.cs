/*
 * Typed view page base for CompanyRegistrationConfirmationEditModel. On init it copies the main
 * form and its table from ViewData into protected fields that the concrete edit view uses when
 * rendering.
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
    /// Base class for views being rendered using CompanyRegistrationConfirmationEditModel
    /// </summary>
    public abstract class CompanyRegistrationConfirmationEditViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationEditModel> {
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;
        
        /// <summary>
        /// Binding happens right after base initialization, so the fields are set before anything
        /// later in the page lifecycle uses them.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            base.OnInit(e);
            InitControls();
        }
        
        protected virtual void InitControls() {
            _frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
            // The field is prefixed with frmMainForm but the key is just tblMainTable. Renaming
            // either the field or the stored key independently breaks the binding, and a missing
            // key leaves the field null.
            _frmMainFormTblMainTable = ((MVCViewTable)(ViewData["tblMainTable"]));
        }
    }
}
