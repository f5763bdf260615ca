/*
 * Declares the collection type for event-subscription edit models, taking all of its members and
 * behaviour from the generated base class it extends.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enhanced;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Messages;
using ReferenceDataModels = Fenlalio.ReferenceData.Mvc.Models;
using ReferenceDataModelsGenerated = Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Messages;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Enhanced;
using AlneDex.CommonBusiness.Mvc.Tasks;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.BaseModels;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
using AlneDex.CommonBusiness.Mvc.FileRepository;
using AlneDex.CommonBusiness.Mvc.Defines;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// Marked serializable so instances can go through runtime serialization, which also needs
	/// every base class in the chain to be serializable.
	/// </summary>
	[global::System.Serializable()]
	public class EventSubscriptionEditModelCollection : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionEditModelCollectionGenerated
	{
        #region ctor
        /// <summary>
        /// Public parameterless constructor that adds no setup of its own, so a new instance holds
        /// whatever the generated base's default constructor prepares.
        /// </summary>
        public EventSubscriptionEditModelCollection()
	    {
	    }
        #endregion
	}
}
