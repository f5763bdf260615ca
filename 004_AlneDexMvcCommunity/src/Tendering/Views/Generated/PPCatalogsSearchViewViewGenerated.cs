/*
 * Binds a catalog search page typed to PPCatalogsSearchViewModel to four ViewData elements: the
 * form, a search field set and separate result divs for single and multiple selection. OnInit runs
 * base initialisation, then InitControls casts each entry into a protected field.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonBusiness.MultiLang;
using AlneDex.Mvc.Community.Tendering.Models;
using TranslatorMVC;
using AlneDex.Mvc.Community.Tendering.Utility;
using AlneDex.Common.Services.Contracts.Generated;
using AlneDex.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Common.Mvc.Client;
namespace AlneDex.Mvc.Community.Tendering.Views.Generated
{
    #pragma warning disable 1591

    public abstract class PPCatalogsSearchViewViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.PPCatalogsSearchViewModel>
    {
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivSingleSelectResultsSection;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivMultipleSelectResultsSection;
            

      protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls()
        {
           // A null entry leaves a field null; a wrongly typed one throws InvalidCastException.
           this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
           // Field names carry a frmMainForm prefix but the keys do not; the entries are looked up
           // as fdsSearchSectionFieldSet, divSingleSelectResultsSection and
           // divMultipleSelectResultsSection.
           this._frmMainFormFdsSearchSectionFieldSet = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)ViewData["fdsSearchSectionFieldSet"];
           // Both result divs are bound on every initialisation, with no condition on selection
           // mode, so both fields are available to subclasses.
           this._frmMainFormDivSingleSelectResultsSection = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divSingleSelectResultsSection"];
           this._frmMainFormDivMultipleSelectResultsSection = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divMultipleSelectResultsSection"];
        }
    }


    #pragma warning restore 1591

}
