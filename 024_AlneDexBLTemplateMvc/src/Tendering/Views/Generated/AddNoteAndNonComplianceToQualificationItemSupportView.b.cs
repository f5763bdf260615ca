/*
 * Abstract AwardEditModel page base whose init fetches the main form and a container table from
 * ViewData into protected fields.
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
    public abstract class AddNoteAndNonComplianceToQualificationItemSupportViewGenerated : MVCCommonViewPage<AwardEditModel> 
    { 
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected override void OnInit(System.EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }
        /// <summary>
        /// Virtual, so a derived view can replace the lookup; an override that skips
        /// base.InitControls leaves both fields null.
        /// </summary>
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// Reads the key "tblContainerTable" although the field is named for a render element.
			_tblRenderElement = (MVCViewTable)ViewData["tblContainerTable"];
        }
    }
}
