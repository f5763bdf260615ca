/*
 * Base page for the evaluation scale edit view: when ASP.NET initializes the page, OnInit runs the
 * base initialization and then InitControls, which pulls the main form and its container table out
 * of ViewData by key into protected fields for subclasses.
 */
using Fenlalio.CommonLibrary.MvcLib.Common.Mvc;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.Mvc.Filters;
using Fenlalio.CommonLibrary.MvcLib.FormWizard;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.UI;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ActionResult;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Views.Generated
{
    public abstract class EvaluationScaleEditViewGenerated : MVCCommonViewPage<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            
            InitControls();
        }

        protected virtual void InitControls()
        {
            // Keys must match the entries put into ViewData: a missing key leaves the field null,
            // while a value of another type throws InvalidCastException.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblContainer = (MVCViewTable)ViewData["tblContainer"];
        }
    }
}
