#region Using Directives

using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AcquisitionRelatedNoticesController : AcquisitionRelatedNoticesControllerGenerated
    {
        #region Members

        #endregion

        #region Constructor

        #endregion

        #region Properties

        #endregion

        #region Methods

        #endregion
    }
}
