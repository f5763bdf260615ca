/*
 * Abstract AwardEditModel page base that, on init, takes the main form and the objection reply
 * table out of ViewData.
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
    public abstract class AwardObjectionReplySupportViewGenerated : MVCCommonViewPage<AwardEditModel> 
    { 
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblObjectionReplyTable;
        protected override void OnInit(System.EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }
        /// <summary>
        /// Overridable lookup step that runs right after base.OnInit returns; both casts throw if
        /// the stored entries have other types.
        /// </summary>
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// No other page base in this namespace reads this table's key, so the entry belongs to
			// this view alone.
			_tblObjectionReplyTable = (MVCViewTable)ViewData["tblObjectionReplyTable"];
        }
    }
}
