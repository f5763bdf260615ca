/*
 * Declares the concrete include page for an evaluation scale, typed to EvaluationScaleIncludeModel
 * through its generated base.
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
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Views
{
    /// <summary>
    /// Empty body; the form and the table read from the tblForm ViewData key are set by the base
    /// InitControls during OnInit.
    /// </summary>
    public class EvaluationScaleIncludeView : Generated.EvaluationScaleIncludeViewGenerated
    {
       
    }
}
