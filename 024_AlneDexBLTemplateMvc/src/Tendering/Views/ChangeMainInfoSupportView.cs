using System.Drawing.Drawing2D;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Content.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    /// <summary>
    /// View class for view ChangeMainInfoSupportView
    /// </summary>
    public class ChangeMainInfoSupportView : ChangeMainInfoSupportViewGenerated

    {
    }

    /// <summary>
    /// View class for view DisplayExistingPhasesSupportView
    /// </summary>
    public class DisplayExistingPhasesSupportView : DisplayExistingPhasesSupportViewGenerated

    {
    }
}
