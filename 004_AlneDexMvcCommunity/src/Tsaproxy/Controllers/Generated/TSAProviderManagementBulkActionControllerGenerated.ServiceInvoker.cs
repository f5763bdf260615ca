/*
 * Supplies the shared half of the bulk-action controller for TSA providers: state callbacks for
 * the perspective folder bar and buttons, collection of the selected provider ids, and three
 * static service calls. GetSelectedTSAProviders turns the model's selection into an id list and
 * prunes the matching result set. The Invoke methods share the ServiceInvoker delegate's
 * signature, so any of them can be passed where such a delegate is expected, together with an open
 * client and that id list. The state callbacks only read Model.CurrentPerspective,
 * Model.PreviousContextUrl or constants and change nothing, so they can be called in any order.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Configuration;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Serializers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.ReferenceData.Mvc.Client;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Base;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Services.Community.Contracts.Tsaproxy.Models;

using AlneDex.Archive.Client;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
	{
	
		/// <summary>
		/// Shape shared by InvokeTSAProviderActivate, InvokeTSAProviderDeactivate and
		/// InvokeTSAProviderDelete, so a caller can choose the service operation as a value and
		/// supply the client and the ids separately.
		/// </summary>
		protected delegate void ServiceInvoker(TsaproxyServiceClient client, CustomList<long> selectedIds);
	
		/// <summary>
		/// Explicit values 0 to 6 keep each member's numeric form fixed even if the members are
		/// reordered.
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{
			Back = 0,
			TopActivate = 1,
			TopDeactivate = 2,
			TopDelete = 3,
			TopPrint = 4,
			TopSetDefault = 5,
			ClosePopUp = 6
		}
		
		
		/// <summary>
		/// Walks Model.TSAProvidersSelected by index; for each entry it appends the selected id to
		/// selectedIds and removes from remainingResults the result node whose Id equals that id.
		/// With selected ids 7 and 9, selectedIds becomes [7, 9] and both matching rows are dropped
		/// while the rest stay. An empty selection yields an empty list and an unchanged result
		/// set.
		/// </summary>
		protected virtual void GetSelectedTSAProviders(out CustomList<long> selectedIds, out NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode> remainingResults)
		{
		
			selectedIds = new CustomList<long>();
			remainingResults = Model.MatchingResult.Value;
			
			for (int i = 0; i < Model.TSAProvidersSelected.Value.Count(); i++)
			{
				var pageNumber = Model.PageNumber.Value.Value;
				var pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				var selectedId = i;
				
				selectedIds.Add(Model.TSAProvidersSelected.Value[selectedId].Value.Value);
				// FirstOrDefault takes the first row with the matching Id, so each selection entry
				// removes at most one row.
				remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == Model.TSAProvidersSelected.Value[selectedId].Value.Value));
			}
		}
		
		
		
		
		
		/// <summary>
		/// Returns whatever GetPerpectiveFoldersSelectedItem reports, unchanged.
		/// </summary>
		private PerpectiveFoldersEnum? GetPerpectiveFoldersCurrentItem()
		{
			return GetPerpectiveFoldersSelectedItem();
		}
		
		
		
		/// <summary>
		/// Ignores folderName and wraps folderLabel as is, so the displayed text is exactly the
		/// label passed in.
		/// </summary>
		private IValueWrapper<String> GetPerpectiveFoldersOptionLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		
		
		/// <summary>
		/// Each of the five perspective checks is true for exactly one perspective: Locked for
		/// Activate, Disabled for Deactivate, and Button2, Button3, Button4 for Delete, Print and
		/// SetDefault; with CurrentPerspective set to Print, only Button3 reports true.
		/// </summary>
		private bool? CheckPerpectiveFoldersLocked()
		{
			return Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Activate
			;
		}
		
		
		private bool? CheckPerpectiveFoldersDisabled()
		{
			return Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Deactivate
			;
		}
		
		
		private bool? CheckPerpectiveFoldersButton2Disabled()
		{
			return Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Delete
			;
		}
		
		
		private bool? CheckPerpectiveFoldersButton3Disabled()
		{
			return Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Print
			;
		}
		
		
		private bool? CheckPerpectiveFoldersButton4Disabled()
		{
			return Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.SetDefault
			;
		}


		
		/// <summary>
		/// Back is never disabled; its target, from GetButtonBackTargetView, is the URL held in
		/// Model.PreviousContextUrl.
		/// </summary>
		private bool CheckButtonBackIsDisabled() 
		{
			return false;
		}
		
		
	
		
		
		private UrlValueWrapper GetButtonBackTargetView() 
		{
			return Model.PreviousContextUrl;
		}
		
		
		/// <summary>
		/// Each Get..._OriginatingElement returns the input field a button is tied to; this group
		/// covers the free-text search, advanced search, provider name, server URL and timestamp
		/// mode fields.
		/// </summary>
		private MVCViewElement GetbigButton3567464914393_OriginatingElement() 
		{
			return _txtAllWords2Search;
		}
		
		
		private MVCViewElement GetbigButton610718163107474_OriginatingElement() 
		{
			return _txtAllWords2SearchAdvanced;
		}
		
		
		private MVCViewElement GetbigButton6107241631077306_OriginatingElement() 
		{
			return _txtProviderName;
		}
		
		
		private MVCViewElement GetbigButton6107241631077299_OriginatingElement() 
		{
			return _txtServerURL;
		}
		
		
		private MVCViewElement GetbigButton6107241631077300_OriginatingElement() 
		{
			return _selTimeStampMode;
		}
		
		
		/// <summary>
		/// The close, activate, deactivate and set-default buttons return constant false, so they
		/// stay enabled whatever the model holds; the set-default selection is checked when its
		/// action runs, in SetDefaultTSAProvidersInternal.
		/// </summary>
		private bool CheckButtonClosePopUpIsDisabled() 
		{
			return false;
		}
		
		
		private bool CheckButtonClosePopUp2IsDisabled() 
		{
			return false;
		}
		
		
		
		private bool CheckButtonActivateTSAProvidersOnFormIsDisabled() 
		{
			return false;
		}
		
		
		
		
		private bool CheckButtonDeactivateTSAProvidersOnFormIsDisabled() 
		{
			return false;
		}

		
		/// <summary>
		/// A second set of mappings to the same four fields as the advanced-search group above, in
		/// the same order.
		/// </summary>
		private MVCViewElement GetButton610724163107somename9259_OriginatingElement() 
		{
			return _txtAllWords2SearchAdvanced;
		}
		
		
		private MVCViewElement GetButton610724163107somename4557_OriginatingElement() 
		{
			return _txtProviderName;
		}
		
		
		private MVCViewElement GetButton610724163107somename2459_OriginatingElement() 
		{
			return _txtServerURL;
		}
		
		
		private MVCViewElement GetButton610724163107somename7062_OriginatingElement() 
		{
			return _selTimeStampMode;
		}
		
		
		/// <summary>
		/// Constant results: this toggle is never checked, the next button is never disabled, and
		/// the one after is always visible.
		/// </summary>
		private bool? CheckbigButton8275169130798041Checked()
		{
			return false;
		}
		private bool CheckbigButton8914169153394844IsDisabled() 
		{
			return false;
		}
		
		
		private bool? CheckbigButton71710169137181013Visible()
		{
			return true;
		}
					
		
		private bool CheckButtonSetDefaultTSAProvidersIsDisabled() 
		{
			return false;
		}
		
		
		
		private bool CheckButtonSetDefaultTSAProvidersOnFormIsDisabled() 
		{
			return false;
		}

	
		
		/// <summary>
		/// A third set mapping the same four fields, in the same order as the previous group.
		/// </summary>
		private MVCViewElement GetButton881724163346somename4244_OriginatingElement() 
		{
			return _txtAllWords2SearchAdvanced;
		}
		
		
		private MVCViewElement GetButton881724163346somename9801_OriginatingElement() 
		{
			return _txtProviderName;
		}
		
		
		private MVCViewElement GetButton881724163346somename8694_OriginatingElement() 
		{
			return _txtServerURL;
		}
		
		
		private MVCViewElement GetButton881724163346somename5652_OriginatingElement() 
		{
			return _selTimeStampMode;
		}
		
		
		/// <summary>
		/// The members suffixed 5696 repeat the folder-bar callbacks above with identical logic, so
		/// changing one perspective rule means updating both copies.
		/// </summary>
		private IValueWrapper<String> GetPerpectiveFoldersOptionLabel5696(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		
		
		private bool? CheckPerpectiveFoldersLocked5696()
		{
			return Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Activate
			;
		}
		
		
		private bool? CheckPerpectiveFoldersDisabled5696()
		{
			return Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Deactivate
			;
		}
		
		
		private bool? CheckPerpectiveFoldersButton25696Disabled()
		{
			return Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Delete
			;
		}
		
		
		private bool? CheckPerpectiveFoldersButton35696Disabled()
		{
			return Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Print
			;
		}
		
		
		private bool? CheckPerpectiveFoldersButton45696Disabled()
		{
			return Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.SetDefault
			;
		}
		
		
		private bool CheckButtonBack5696IsDisabled() 
		{
			return false;
		}
		
		
		/// <summary>
		/// Same target as GetButtonBackTargetView: Model.PreviousContextUrl.
		/// </summary>
		private UrlValueWrapper GetButtonBack5696TargetView() 
		{
			return Model.PreviousContextUrl;
		}
		
		
		/// <summary>
		/// Depends only on its arguments and UserContext.CurrentUserContext; the caller owns the
		/// client and its lifetime. The ids are wrapped in an EntityIdListDataRecord as
		/// TSAProvidersToActivate.
		/// </summary>
		private static void InvokeTSAProviderActivate(TsaproxyServiceClient client, CustomList<long> selectedIds)
		{
			TSAProviderActivateRequestMessage requestMsg = new TSAProviderActivateRequestMessage(UserContext.CurrentUserContext);
			requestMsg.TSAProvidersToActivate = new EntityIdListDataRecord(selectedIds);
			client.TSAProviderActivate(requestMsg);
		}
		
		
		/// <summary>
		/// Mirror of the activate call, with the ids placed in TSAProvidersToDeactivate.
		/// </summary>
		private static void InvokeTSAProviderDeactivate(TsaproxyServiceClient client, CustomList<long> selectedIds)
		{
			TSAProviderDeactivateRequestMessage requestMsg = new TSAProviderDeactivateRequestMessage(UserContext.CurrentUserContext);
			requestMsg.TSAProvidersToDeactivate = new EntityIdListDataRecord(selectedIds);
			client.TSAProviderDeactivate(requestMsg);
		}
		
		
		/// <summary>
		/// Deletion goes through CUDTSAProvider rather than an operation of its own; only
		/// EntitiesToDelete is set on the request.
		/// </summary>
		private static void InvokeTSAProviderDelete(TsaproxyServiceClient client, CustomList<long> selectedIds)
		{
			CUDTSAProviderRequestMessage requestMsg = new CUDTSAProviderRequestMessage(UserContext.CurrentUserContext);
			requestMsg.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
			client.CUDTSAProvider(requestMsg);
		}
	}
}
