using System.ServiceModel;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentManagement;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Storage;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Structures;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Views.Generated;

namespace AlneDex.Mvc.Community.App.Views
{
    /// <summary>
    /// The view of the AcquisitionRelatedNoticesPublic action
    /// </summary>
    public class AcquisitionRelatedNoticesPublicView : AcquisitionRelatedNoticesPublicViewGenerated
    {
    }
}
