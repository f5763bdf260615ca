/*
 * Binds a view page to a form, a field set and a div, each read from ViewData during
 * initialization into typed protected fields. The page is typed to
 * MembershipAdministrativeUserEditModel, the same model used by
 * MembershipAdministrativeUserEditViewGenerated.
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
    public abstract class SelectCompanysSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserEditModel>
    {
        /// <summary>
        /// Read from the "frmForm" key, not the "frmMainForm" key the other views use, so the
        /// controller must store the form under this key.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmFormFdsSearchSectionFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmFormDivSelectResultsSection;
                
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Binding runs after base initialization, before the page loads or renders.
            InitControls();
        }
        
        /// <summary>
        /// Initializes form controls.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmForm"];
            _frmFormFdsSearchSectionFieldSet = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)ViewData["fdsSearchSectionFieldSet"];
            // A null entry gives a null field. A wrongly typed entry throws InvalidCastException.
            _frmFormDivSelectResultsSection = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divSelectResultsSection"];
        }
    }
}
