/*
 * Typed view page base for CompaniesManagementModel. During page initialization it copies the form
 * and table elements out of ViewData by fixed keys into protected fields. A concrete subclass then
 * reads those fields.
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
    /// Base class for views being rendered using CompaniesManagementModel
    /// </summary>
    public abstract class CompaniesManagementViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel> {
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTable _tblMainTable;
        
        /// <summary>
        /// The base OnInit runs first and InitControls second, so the fields are filled during
        /// initialization.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            base.OnInit(e);
            InitControls();
        }
        
        protected virtual void InitControls() {
            // Each key must match the name under which the element was stored in ViewData. A
            // missing key leaves the field null, and an element of another type makes the cast
            // throw InvalidCastException.
            _frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
            _tblMainTable = ((MVCViewTable)(ViewData["tblMainTable"]));
        }
    }
}
