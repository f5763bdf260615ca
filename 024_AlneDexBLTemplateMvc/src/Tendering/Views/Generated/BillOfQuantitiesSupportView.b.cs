/*
 * Abstract AwardEditModel page base that exposes the main form and the bill of quantities div,
 * both fetched from ViewData at page init.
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
    public abstract class BillOfQuantitiesSupportViewGenerated : MVCCommonViewPage<AwardEditModel> 
    { 
        
        
		protected MVCViewForm _frmMainForm;
		
		
		protected MVCViewDiv _divBillOfQuantitiesArea;
		
        protected override void OnInit(System.EventArgs e) 
        {
            base.OnInit(e);
            InitControls();
        }
        
        /// <summary>
        /// Each element is cast to its declared type, so an entry of any other type throws
        /// InvalidCastException.
        /// </summary>
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// No other page base in this namespace reads this key.
			_divBillOfQuantitiesArea = (MVCViewDiv)ViewData["divBillOfQuantitiesArea"];
        }
    }
}
