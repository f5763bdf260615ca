/*
 * Abstract AwardEditModel page base that, during init, retrieves the main form and a comparative
 * evaluation tree include from ViewData.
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
    public abstract class EvaluationResumeSupportViewGenerated : MVCCommonViewPage<AwardEditModel> 
    { 
        
        
		protected MVCViewForm _frmMainForm;
		
		
		/// <summary>
		/// An interface-typed field: the cast accepts any object implementing IMVCViewInclude and
		/// throws for anything else.
		/// </summary>
		protected IMVCViewInclude _incComparativeEvaluationTreeSV;
		
        protected override void OnInit(System.EventArgs e) 
        {
            // Base page init must finish before the controls are read, which is why the calls run
            // in this order.
            base.OnInit(e);
            InitControls();
        }
        
        protected virtual void InitControls() 
        {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_incComparativeEvaluationTreeSV = (IMVCViewInclude)ViewData["incComparativeEvaluationTreeSV"];
        }
    }
}
