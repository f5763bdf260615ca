/*
 * Implements the base controller for bulk activating, deactivating or deleting event
 * subscriptions, typed to the bulk action model. It keeps fixed visibility, required, read-only
 * and enabled flags for the search and detail elements, and accessors that return the element
 * fields directly. Which action panel shows is chosen by comparing the model's current perspective
 * against Activate, Deactivate and Delete. The three static service invokers match the
 * ServiceInvoker delegate: each wraps the selected subscription IDs in a request message built
 * from the current user context and sends it through the events service client. The empty concrete
 * controller below inherits all of this unchanged.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Resources;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Resources;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
	/// Base class for controller generated from the code generation
	/// tool.
	/// </summary>
	public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
	{
		#region Protected fields
			
		#region HTML properties

			
		#endregion HTML properties

		#region Folder declaration

		#region Perpective Folders
		/// <summary>
		/// Enum that contains folder names
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{
			/// <summary>
			/// Member order fixes the underlying integer values: Back is 0 and ClosePopUp is 4.
			/// Inserting or reordering members shifts any integer form of these values.
			/// </summary>
			Back,
			TopActivate,
			TopDeactivate,
			TopDelete,
			ClosePopUp
		}

		#endregion Perpective Folders

		#endregion Folder declaration
			
		#endregion

		#region Base override
			
		#region Get label folder
		/// <summary>
		/// The label accessors return the same element objects as the matching GetInner accessors.
		/// For example, GetTxtName and GetInnerTxtName both yield _txtName, so a change made
		/// through either is seen by both.
		/// </summary>
		private MVCViewElement GetTxtName()
		{
			return (_txtName);			
		}
		private MVCViewElement GetTxtEventName()
		{
			return (_txtEventName);			
		}
		private MVCViewElement GetTxtDescription()
		{
			return (_txtDescription);			
		}
		private MVCViewElement GetSelJobType()
		{
			return (_selJobType);			
		}
		private MVCViewElement GetDtmbBeginDate()
		{
			return (_dtmbBeginDate);			
		}
		private MVCViewElement GetDtmbEndDate()
		{
			return (_dtmbEndDate);			
		}
		private MVCViewElement GetSelState()
		{
			return (_selState);			
		}
		#endregion Get label folder
		#region Get visible folder
		/// <summary>
		/// The return type is nullable, but the value is always false and never null, so the name
		/// text box is hidden whatever the model holds.
		/// </summary>
		private static bool? GetVisibleTxtName()
		{
			return (false);			
		}
		/// <summary>
		/// The advanced all-words search box is fixed as not required and not read-only.
		/// GetEnabledTxtAllWords2SearchAdvanced fixes it as enabled, so it is always editable.
		/// </summary>
		private static bool GetIsRequiredTxtAllWords2SearchAdvanced()
		{
			return (false);
		}
		private static bool GetReadOnlyTxtAllWords2SearchAdvanced()
		{
			return (false);
		}
		private static bool? GetEnabledTxtAllWords2SearchAdvanced()
		{
			return (true);
		}
		private static bool GetIsRequiredTxtName()
		{
			return (false);
		}
		#endregion Get visible folder
		#region Get input element folder
		/// <summary>
		/// This input accessor has no counterpart in the label accessors above. The advanced search
		/// box is reached only through this method.
		/// </summary>
		private MVCViewElement GetInnerTxtAllWords2SearchAdvanced()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetInnerTxtName()
		{
			return _txtName;
		}
		private MVCViewElement GetInnerTxtEventName()
		{
			return _txtEventName;
		}
		private MVCViewElement GetInnerTxtDescription()
		{
			return _txtDescription;
		}
		private MVCViewElement GetInnerSelJobType()
		{
			return _selJobType;
		}
		private MVCViewElement GetInnerDtmbBeginDate()
		{
			return _dtmbBeginDate;
		}
		private MVCViewElement GetInnerDtmbEndDate()
		{
			return _dtmbEndDate;
		}
		private MVCViewElement GetInnerSelState()
		{
			return _selState;
		}
		#endregion Get input element folder
		#region Label Text folder

		/// <summary>
		/// Returns Text value for passed label
		/// </summary>
		/// <param name="folderName"></param>
		/// <param name="folderLabel"></param>
		/// <returns></returns>
		private static IValueWrapper<string> GetLabelValueFolder(string folderName, string folderLabel)
		{
			// folderName is ignored. The wrapper is built from folderLabel alone, so every folder
			// name with the same label yields the same text.
			return new StringValueWrapper(folderLabel);
		}
		#endregion Label Text folder

		#region Get visible Perspective folder
		private bool? GetVisiblePerspectiveActivate()
		{			
			// Returns true only while the model's current perspective equals Activate. The
			// Deactivate and Delete methods test the same property, so at most one of the three
			// panels is visible for a given perspective. Any other perspective hides all three.
			return (Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate);
		}
		private bool? GetVisiblePerspectiveDeactivate()
		{			
			return (Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate);
		}
		private bool? GetVisiblePerspectiveDelete()
		{			
			return (Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete);
		}
		#endregion Get visible Perspective folder

		#endregion Base override

		#region Perpective folder methods
			
		#region Get visible Perspective folder condition
		/// <summary>
		/// A constant false, unaffected by the model, for folders that must never be shown.
		/// </summary>
		private static bool GetValueAlwaysInvisible()
		{
			return false;
		}
	
		#endregion Get visible Perspective folder condition
			
		#region Perspective navigation
		/// <summary>
		/// Gets the value of the navigation folder LocationContext
		/// </summary>
		private UrlValueWrapper GetValueLocationContextPreviousContextUrl()
		{			
			// Passes back the model's stored previous context URL as is. Navigating back therefore
			// depends on the model having that value set.
			return Model.PreviousContextUrl;
		}
		#endregion Perspective navigation
		#region Service invoker methods

		/// <summary>
		/// Delegate for service invocation.
		/// </summary>
		/// <param name="client"></param>
		/// <param name="selectedIds"></param>
		protected delegate void ServiceInvoker(EventsServiceClient client, CustomList<Int64> selectedIds);

		/// <summary>
		/// Activates the selected event subscriptions.
		/// </summary>
		/// <param name="client"></param>
		/// <param name="selectedIds"></param>
		private static void GetServiceInvokerActionConfirmButtonActivate(EventsServiceClient client, CustomList<Int64> selectedIds)
		{
			// The message is created from UserContext.CurrentUserContext, so the activation is
			// requested on behalf of the user of the current request. The method's signature
			// matches ServiceInvoker, so it can be passed wherever that delegate is expected.
			EventSubscriptionActivateRequestMessage msg = new EventSubscriptionActivateRequestMessage(UserContext.CurrentUserContext);
			// The selected IDs are passed in an EntityIdListDataRecord. An empty list is wrapped
			// and sent just the same.
			msg.EventSubscriptionsToActivate = new EntityIdListDataRecord(selectedIds);
			client.EventSubscriptionActivate(msg);
		}
		/// <summary>
		/// Deactivates the selected event subscriptions.
		/// </summary>
		/// <param name="client"></param>
		/// <param name="selectedIds"></param>
		private static void GetServiceInvokerActionConfirmButtonDeactivate(EventsServiceClient client, CustomList<Int64> selectedIds)
		{
			// Has the same shape as the activate invoker but uses the deactivate message type and
			// service operation.
			EventSubscriptionDeactivateRequestMessage msg = new EventSubscriptionDeactivateRequestMessage(UserContext.CurrentUserContext);
			msg.EventSubscriptionsToDeactivate = new EntityIdListDataRecord(selectedIds);
			client.EventSubscriptionDeactivate(msg);
		}
		/// <summary>
		/// Deletes the selected event subscriptions.
		/// </summary>
		/// <param name="client"></param>
		/// <param name="selectedIds"></param>
		private static void GetServiceInvokerActionConfirmButtonDelete(EventsServiceClient client, CustomList<Int64> selectedIds)
		{
			// Deletion goes through the general create-update-delete message rather than a
			// dedicated delete message, and only EntitiesToDelete is assigned here.
			CUDEventSubscriptionRequestMessage msg = new CUDEventSubscriptionRequestMessage(UserContext.CurrentUserContext);
			// This message carries the IDs as a CustomListDataContract instead of the
			// EntityIdListDataRecord used by the activate and deactivate invokers.
			msg.EntitiesToDelete = new CustomListDataContract<Int64>(selectedIds);
			client.CUDEventSubscription(msg);
		}

		#endregion Service invoker methods

		#endregion Perpective folder methods
	}
}

namespace AlneDex.Mvc.Community.Events.Controllers
{
	/// <summary>
	///	Controller for EventSubscriptionCommunityManagementBulkAction.
	/// </summary>
	public class EventSubscriptionCommunityManagementBulkActionController : AlneDex.Mvc.Community.Events.Controllers.Generated.EventSubscriptionCommunityManagementBulkActionControllerGenerated
	{

	}
}
