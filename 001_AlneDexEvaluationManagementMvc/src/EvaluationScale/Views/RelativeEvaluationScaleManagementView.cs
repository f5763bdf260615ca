/*
 * Declares the concrete page for managing relative evaluation scales, typed to
 * RelativeEvaluationScaleManagementModel through its generated base.
 */
using Fenlalio.CommonLibrary.MvcLib.Common.Mvc;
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
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Views
{
    /// <summary>
    /// Defines no members; the frmMainForm and tblMainTable controls reach _frmMainForm and
    /// _tblMainTable through the base InitControls, which OnInit calls.
    /// </summary>
    public class RelativeEvaluationScaleManagementView : Generated.RelativeEvaluationScaleManagementViewGenerated
    {
       
    }
}
