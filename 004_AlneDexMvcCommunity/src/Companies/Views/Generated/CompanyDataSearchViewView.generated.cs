/*
 * Typed view page base for CompanyDataSearchViewModel. At init it binds three elements from
 * ViewData into protected fields: the main form, the search fieldset and the results div. A
 * concrete view reads those fields while rendering.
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
    /// Base class for views being rendered using CompanyDataSearchViewModel
    /// </summary>
    public abstract class CompanyDataSearchViewViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Companies.Models.CompanyDataSearchViewModel> {
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSection;
        
        /// <summary>
        /// Calls base initialization before binding, so ViewData is read only after the page's own
        /// setup has run.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            base.OnInit(e);
            InitControls();
        }
        
        /// <summary>
        /// Being virtual, this can be overridden by a derived view to bind more elements, as long
        /// as the override still calls it.
        /// </summary>
        protected virtual void InitControls() {
            _frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
            // The field name carries a frmMainForm prefix but the ViewData key does not, so
            // lookups use the bare element name. A missing key yields null, not an exception.
            _frmMainFormFdsSearchSectionFieldSet = ((MVCViewFieldSet)(ViewData["fdsSearchSectionFieldSet"]));
            _frmMainFormDivMultipleSelectResultsSection = ((MVCViewDiv)(ViewData["divMultipleSelectResultsSection"]));
        }
    }
}
