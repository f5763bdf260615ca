/*
 * Typed view base over FolderFiltersModel that binds a single div, divRenderElement, from ViewData
 * into a protected field when the page initialises; it has no form element.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Exceptions;
using AlneDex.CommonBusiness.Services.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract partial class FolderFiltersViewGenerated : MVCCommonViewPage<FolderFiltersModel>
    {
        /// <summary>
        /// ID: divRenderElement
        /// </summary>
        protected MVCViewDiv _divRenderElement;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The div field is null before this call returns.
            InitControls();
        }

        protected virtual void InitControls()
        {
            // A null entry leaves the field null; a non-div entry throws InvalidCastException.
            _divRenderElement = (MVCViewDiv)this.ViewData["divRenderElement"];
        }
    }
}
