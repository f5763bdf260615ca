using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Conventions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.OfflineSupport;
using Fenlalio.CommonLibrary.MvcLib.Routing.RoutingStrategies;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.ReferenceData.Models;
using AlneDex.Mvc.Community.ReferenceData.Views.Generated;
using AlneDex.Services.Community.Contracts.ReferenceData;

namespace AlneDex.Mvc.Community.ReferenceData.Views
{
    /// <summary>
    /// Class view for 'ReferenceDataEditView' model in domain 'ReferenceData'
    /// generated for 'ReferenceDataEditModel'
    /// </summary>
    public class ReferenceDataEditView : ReferenceDataEditViewGenerated
    {
    }
}
