/*
 * Declares the creator for the admin-mode selector included in the event subscription management
 * page, and adds nothing to the base creator it inherits from. All of the wiring lives in the
 * base: it builds the included InAdminModeSelectorController, links its model to the parent
 * EventSubscriptionManagementModel and copies admin-mode settings into it. The base's LoadModel
 * and InitIncludeModel are virtual, so overrides added to this class change how the include is
 * built without editing the base.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.AccessControlFramework;
	using Fenlalio.AccessControlFramework.Api;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Logging;
	using Fenlalio.CommonLibrary.Configuration;
	using Fenlalio.CommonLibrary.Persistence;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Transaction;
	using Fenlalio.AccessControlFramework.Mvc;
	using Fenlalio.AccessControlFramework.Mvc.Controllers;
	using Fenlalio.AccessControlFramework.Mvc.Interfaces;
	using Fenlalio.AccessControlFramework.Mvc.Models.Elements;
	using Fenlalio.AccessControlFramework.Mvc.Models.Services;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Models.Services;
	using Fenlalio.CommonLibrary.MvcLib.AccessControl;
	using Fenlalio.CommonLibrary.MvcLib.Middleware;
	using Fenlalio.CommonLibrary.MvcLib.ModelRedering;
	using Fenlalio.CommonLibrary.MvcLib.ModelRedering.Elements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.Attributes.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Mode;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Bundling;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Resources.Compact;
	using Fenlalio.CommonLibrary.MvcLib.Metadata;
	using Fenlalio.CommonLibrary.MvcLib.Metadata.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using Fenlalio.CommonLibrary.MvcLib.Menu;
	using Fenlalio.CommonLibrary.MvcLib.ModelsSharing;
	using Fenlalio.CommonLibrary.MvcLib.Metadata.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Metadata.Management;
	using Fenlalio.CommonLibrary.MvcLib.Spmp.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Behavior;
	using Fenlalio.CommonLibrary.MvcLib.Behavior.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Behavior.Conditional;
	using Fenlalio.CommonLibrary.MvcLib.HtmlPage.OpenGraph;
	using Fenlalio.CommonLibrary.MvcLib.Behavior.Lookup;
	using Fenlalio.CommonLibrary.MvcLib.JS.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.JS.Action;
	using Fenlalio.CommonLibrary.MvcLib.JS.Messages;
	using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
	using Fenlalio.CommonLibrary.MvcBase.Services.Interfaces;
	using AlneDex.CommonBusiness.Mvc.Events.Models;
	using AlneDex.CommonBusiness.Mvc.Events.Models.Controls;
	using AlneDex.CommonBusiness.Mvc.Events.MVC.ExpressionExtensions;
	using AlneDex.CommonBusiness.Mvc.Events.MVC.ModelGenerators;
	using AlneDex.CommonBusiness.Common.Logging;

	/// <summary>
	///  Creator class for model type: EventSubscriptionManagementModel
	/// </summary> 
	public class EventSubscriptionManagementInAdminModeSelectorModelCreator : EventSubscriptionManagementInAdminModeSelectorModelCreatorGenerated
	{
		/// <summary>
		/// Only forwards the parent model to the base, which keeps it in ParentModel. Every later
		/// LoadModel call reads that model and writes to it, so the argument must not be null.
		/// </summary>
		public EventSubscriptionManagementInAdminModeSelectorModelCreator(AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel parentModel) : base(parentModel) { }
	}
}
