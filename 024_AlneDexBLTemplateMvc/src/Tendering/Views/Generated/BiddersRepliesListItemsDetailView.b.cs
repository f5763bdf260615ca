/*
 * Abstract page base over BiddersRepliesListItemsDetailModel that fills a form field and a table
 * field from ViewData during init.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    public abstract class BiddersRepliesListItemsDetailViewGenerated : MVCCommonViewPage<BiddersRepliesListItemsDetailModel> 
    { 
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected override void OnInit(System.EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }
        /// <summary>
        /// Both lookups are plain casts, so a stored element of another type throws
        /// InvalidCastException during page init.
        /// </summary>
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// Reads "tblContainerTable" into the render element field, as the report details and
			// bidders list bases do.
			_tblRenderElement = (MVCViewTable)ViewData["tblContainerTable"];
        }
    }
}
