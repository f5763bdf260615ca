/*
 * Abstract BiddersRepliesListModel page base that loads its form and container table from ViewData
 * as the page initializes.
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
    public abstract class BiddersRepliesListViewGenerated : MVCCommonViewPage<BiddersRepliesListModel> 
    { 
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected override void OnInit(System.EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }
        /// <summary>
        /// Derived views may override this method; an override that does not call this version
        /// leaves both fields null.
        /// </summary>
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// The key is "tblContainerTable" even though the field name says render element.
			_tblRenderElement = (MVCViewTable)ViewData["tblContainerTable"];
        }
    }
}
