/*
 * Base page for the portal lookup view, typed to PortalLookupModel. OnInit runs the base
 * initialization and then InitControls. InitControls copies four view elements out of ViewData
 * into protected fields: the main form, a search fieldset, and result sections for single and
 * multiple selection. A ViewData entry of another type throws on the cast, and a missing key
 * leaves its field null.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Views.Generated
{
    /// <summary>
    /// Placeholder for PortalLookupView class.
    /// </summary>
    public abstract class PortalLookupViewGenerated : MVCCommonViewPage<PortalLookupModel>
    {
		// ViewElement declarations
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
        protected MVCViewDiv _frmMainFormDivSingleSelectResultsSection;
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSection;
		
		
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        protected virtual void InitControls()
        {
            	// ViewData keys drop the frmMainForm prefix that the field names carry, except for
            	// the form itself.
            	_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
                _frmMainFormFdsSearchSectionFieldSet = (MVCViewFieldSet)ViewData["fdsSearchSectionFieldSet"];
                _frmMainFormDivSingleSelectResultsSection = (MVCViewDiv)ViewData["divSingleSelectResultsSection"];
                _frmMainFormDivMultipleSelectResultsSection = (MVCViewDiv)ViewData["divMultipleSelectResultsSection"];
		
		}
    }
   
}
