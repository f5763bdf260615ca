/*
 * The concrete view page for OperationTypeManagementModel, with no members of its own. The
 * inherited OnInit fills the form and table fields from ViewData. InitControls is virtual and can
 * be overridden here to read further keys.
 */
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web;
using System.Web.SessionState;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Mvc.Community.Operations.Controllers;
using AlneDex.Mvc.Community.Operations.Views.Generated;

namespace AlneDex.Mvc.Community.Operations.Views
{
    public class OperationTypeManagementView : OperationTypeManagementViewGenerated
    {
    }
}
