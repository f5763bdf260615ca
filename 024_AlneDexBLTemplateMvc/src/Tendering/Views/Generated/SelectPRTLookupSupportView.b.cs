/*
 * Abstract AwardEditModel page base that takes the main form and a container table from ViewData
 * during page init.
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
    public abstract class SelectPRTLookupSupportViewGenerated : MVCCommonViewPage<AwardEditModel> 
    { 
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        /// <summary>
        /// Hooks page init: the base init runs, then InitControls assigns the fields for later page
        /// stages.
        /// </summary>
        protected override void OnInit(System.EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// Reads the key "tblContainerTable"; a missing entry leaves this field null for
			// derived code.
			_frmMainFormTblContainerTable = (MVCViewTable)ViewData["tblContainerTable"];
        }
    }
}
