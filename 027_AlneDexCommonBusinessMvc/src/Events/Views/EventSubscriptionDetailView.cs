using System.Resources;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Routing;

using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Views.Generated;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;

using Fenlalio.CommonLibrary.Common;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValidationModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;


namespace AlneDex.CommonBusiness.Mvc.Events.Views
{
	/// <summary>
	/// Base class for view `EventSubscriptionDetailView`
	/// </summary>
	public class EventSubscriptionDetailView : EventSubscriptionDetailViewGenerated
	{
        /// <summary>
        /// Constructor
        /// </summary>
        public EventSubscriptionDetailView(){}
    }
}
