/*
 * Abstract page base over BiddersRepliesListItemsModel whose init stores the main form and
 * container table from ViewData in protected fields.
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
    public abstract class BiddersRepliesListItemsViewGenerated : MVCCommonViewPage<BiddersRepliesListItemsModel> 
    { 
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        /// <summary>
        /// Overrides page init so the field lookup happens after the base page has run its own
        /// init.
        /// </summary>
        protected override void OnInit(System.EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// Uses the same "tblContainerTable" key as the detail view, held here under a
			// form-prefixed field name.
			_frmMainFormTblContainerTable = (MVCViewTable)ViewData["tblContainerTable"];
        }
    }
}
