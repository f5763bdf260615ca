using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MetaModels.Entities.ViewElements.Components.Dialogs;
using Fenlalio.CommonLibrary.MetaModels.Entities.ViewElements.Dashboard;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Translator.Entities;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Views.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Screen;

namespace AlneDex.Mvc.Community.Events.Views
{
    /// <summary>
    /// Class EmailContentManagementBulkActionView.
    /// </summary>
    public class EmailContentManagementBulkActionView : EmailContentManagementBulkActionViewGenerated
    {
    }

}
