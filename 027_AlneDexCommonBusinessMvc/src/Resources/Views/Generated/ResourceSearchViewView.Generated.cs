/*
 * Typed base page for the resource search view that pulls its main form, search field set and
 * single- and multiple-select result divs out of ViewData. OnInit runs the base initialisation
 * first and then InitControls, so the protected fields are set before later page stages read them.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common.Logging.DataContracts;
using AlneDex.CommonBusiness.Mvc.Resources.Models;

namespace AlneDex.CommonBusiness.Mvc.Resources.Views.Generated
{
    public abstract class ResourceSearchViewViewGenerated : MVCCommonViewPage<ResourceSearchViewModel>
	{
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
			// The form sits under its own id, while the sections use keys without the form prefix
			// their field names carry. An entry of another type makes the cast throw.
			_frmMainForm = (MVCViewForm) ViewData["frmMainForm"];

			_frmMainFormFdsSearchSectionFieldSet = (MVCViewFieldSet)ViewData["fdsSearchSectionFieldSet"];
			_frmMainFormDivSingleSelectResultsSection = (MVCViewDiv)ViewData["divSingleSelectResultsSection"];
			_frmMainFormDivMultipleSelectResultsSection = (MVCViewDiv)ViewData["divMultipleSelectResultsSection"];
		}
	}
}
