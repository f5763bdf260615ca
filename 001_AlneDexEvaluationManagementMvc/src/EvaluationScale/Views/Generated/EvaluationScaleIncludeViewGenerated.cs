/*
 * Base page for the evaluation scale include view, typed to EvaluationScaleIncludeModel: during
 * page initialization OnInit first runs the base OnInit and then InitControls, which casts two
 * ViewData entries into protected fields that derived pages use.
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
    public abstract class EvaluationScaleIncludeViewGenerated : MVCCommonViewPage<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // The table is stored under the tblForm key, not one matching the field name; a
            // missing key leaves it null and a wrongly typed entry throws InvalidCastException.
            _tblRenderElement = (MVCViewTable)ViewData["tblForm"];
        }
    }
}
