using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

using AlneDex.BLTemplate.Mvc.Resources;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Provides functionality required to be used for "NegotiationReplyEdit" screen
    /// <remarks>
    /// Only implement methods or properties of this class or define constructor. Any changes made to this class will be deleted next time template is re-executed.Please use methods or properties from the generated class instead
    /// </remarks>
    /// </summary>
    public partial class NegotiationReplyEditController : NegotiationReplyEditControllerGenerated
    {

    }
}
