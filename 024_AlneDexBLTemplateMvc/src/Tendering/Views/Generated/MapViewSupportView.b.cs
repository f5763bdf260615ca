/*
 * Abstract AwardEditModel page base that, on init, binds a map form, a map include and a map
 * actions div from ViewData.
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
    public abstract class MapViewSupportViewGenerated : MVCCommonViewPage<AwardEditModel> 
    { 
        
        
		protected MVCViewForm _frmMapViewForm;
		
		
		protected IMVCViewInclude _incMapView;
		
		
		protected MVCViewDiv _divMapActions;
		
        protected override void OnInit(System.EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }
        
        protected virtual void InitControls() 
        {
			// Unlike every other page base here, this one reads its form from "frmMapViewForm"
			// rather than "frmMainForm".
			_frmMapViewForm = (MVCViewForm)ViewData["frmMapViewForm"];
			// The cast is to the IMVCViewInclude interface, so any stored object implementing it
			// passes.
			_incMapView = (IMVCViewInclude)ViewData["incMapView"];
			_divMapActions = (MVCViewDiv)ViewData["divMapActions"];
        }
    }
}
