/*
 * Typed view base over FullTimelineModel whose only element, the divFullTimelineContainer div, is
 * read from ViewData into a protected field during page init.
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
    public abstract partial class FullTimelineViewGenerated : MVCCommonViewPage<FullTimelineModel>
    {
        /// <summary>
        /// ID: divFullTimelineContainer
        /// </summary>
        protected MVCViewDiv _divFullTimelineContainer;

        protected override void OnInit(EventArgs e)
        {
            // Base init raises the Init event before the div is bound.
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual, so a derived view can bind more elements.
        /// </summary>
        protected virtual void InitControls()
        {
            // The cast throws InvalidCastException if the entry is not an MVCViewDiv.
            _divFullTimelineContainer = (MVCViewDiv)this.ViewData["divFullTimelineContainer"];
        }
    }
}
