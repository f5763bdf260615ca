/*
 * Declares the concrete edit page for an evaluation scale; its model type,
 * EvaluationScaleEditModel, and its control fields come from the generated base class.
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
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Select;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.EvaluationManagement.Mvc.Helpers;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.MvcLib.Common.Mvc.Forms;
using Fenlalio.CommonLibrary.Common.Utils.MultiLanguageUtilities;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Utils;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Views
{
    /// <summary>
    /// Has no members of its own: the base OnInit calls the virtual InitControls, which loads the
    /// main form and container table from ViewData, so an override here that needs those fields
    /// must call the base version first.
    /// </summary>
    public class EvaluationScaleEditView : Generated.EvaluationScaleEditViewGenerated
    {
       
    }
}
