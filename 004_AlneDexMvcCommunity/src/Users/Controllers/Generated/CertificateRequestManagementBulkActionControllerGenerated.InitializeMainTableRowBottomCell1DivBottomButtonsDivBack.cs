/*
 * Part of the partial controller class for the bulk accept, reject and revoke screen for
 * certificate requests, which covers lazy setup of the Cancel link, per-perspective button
 * visibility and placeholder text, release of element references, and model defaults.
 * InitializeElements builds the main form, restores the advanced-search state and grid state, and
 * then shows only the action buttons that match Model.CurrentPerspective. The three placeholder
 * methods switch first on that perspective and then on a key, and return null for any pair they do
 * not know. InitializeModelAttributes creates the search criteria object and the node containers
 * that SetModelDefaultValues later reads through SearchCriteria.Value.
 */
using System;
using Microsoft.CSharp;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Generated class for  CertificateRequestManagementBulkActionController
	/// </summary>
	public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel>
	{
		/// <summary>
		/// Initialize _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBackElement
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			// Creates the link only when the field is still null, so repeated calls do not replace
			// the link or add a second click trigger. After CleanElements sets the field to null,
			// the next call builds it again.
			if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				// The link hangs under the bottom buttons div, so that div field must already be
				// assigned when this runs. Its text is the fixed string "Cancel", and it never
				// opens a new window.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Users.CertificateRequestManagementBulkAction.nullCancel") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => false) };
				// This branch runs only when the text wrapper is a format wrapper. It turns each
				// format argument into a pair with an empty key and that argument's value, using
				// an empty string when the argument has no value, and stores the list as JSON in
				// the data-sentencevalues attribute.
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> stringFormatValues = new List<object>();
					StringFormatValueWrapper elementText = (StringFormatValueWrapper)_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text;
					foreach(StringValueWrapper elementTextElem in elementText.Values)
					{
						stringFormatValues.Add(new Services.Contracts.Used.CommonBusiness.SentenceExternalization.TupleStringKeyStringValueSerializable(string.Empty, elementTextElem.HasValue ? elementTextElem.Value: string.Empty));
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
				}
				// On click, the link redirects to Model.PreviousContextUrl. A second trigger to
				// the Index action of CertificateRequestManagement in this controller's area is
				// supplied as its FallBackAction.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "CertificateRequestManagement", ActionName = "Index" } });
				// Passes the link along with the same action key that its fallback redirect
				// targets.
				GetServiceActionConfiguration(new string[] { "CertificateRequestManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
		}
		/// <summary>
		/// This method is called be InitializeViewElements method of BaseController class.
		/// </summary>
		public override void InitializeElements()
		{
			// The base initialization runs first, and InitializeMainFormElement follows. The
			// button fields set below are dereferenced directly, so they must be assigned before
			// those lines run.
			base.InitializeElements();
			InitializeMainFormElement();
			// DisplayAdvancedParams.Value is nullable, so a null value compares unequal to true
			// and leaves ShowAdvancedSearch unchanged. This branch can only ever set the widget to
			// true.
			if(Model.DisplayAdvancedParams.Value == true)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			SetGridState();
			// Each perspective owns a pair of buttons, one in the bottom div and one in the top
			// folder bar. For example, with RejectCertificateRequests only the two reject buttons
			// get true. If the perspective matches none of the three values, all six buttons are
			// hidden.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRejectCertificateRequests.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRevokeCertificates.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates);
			// Runs after every visibility flag is set, so code placed here sees the final state of
			// the buttons.
			OnAfterInitializeElements();
		}
		/// <summary>
		/// Initialize_the_perspective
		/// </summary>
		/// <param name="key">Key</param>
		/// <param name="element">Element</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Stays null when the perspective or the key is not one handled below, and callers
			// receive that null.
			IValueWrapper<string> value = null;
			switch(Model.CurrentPerspective)
			{
				// Each branch returns fixed English text and, when an element is given, also sets
				// that element's sentence code. For example, RevokeCertificates with the key
				// "GridTitle" yields "Select Certificates to Revoke" and the code ending in
				// RevokeCertificates_GridTitle.
				case CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests:
				switch(key)
				{
					case "Title":
					value = new StringValueWrapper("Accept Certificate Requests");
					// The element is optional, so passing null still returns the text and skips
					// setting the sentence code.
					if(element != null)
					{
						element.SetSentenceCode("Community.Users.CertificateRequestManagementBulkAction.AcceptCertificateRequests_Title");
					}
					break;
					case "GridTitle":
					value = new StringValueWrapper("Select Certificate Requests to Accept");
					if(element != null)
					{
						element.SetSentenceCode("Community.Users.CertificateRequestManagementBulkAction.AcceptCertificateRequests_GridTitle");
					}
					break;
				}
				break;
				case CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests:
				switch(key)
				{
					case "Title":
					value = new StringValueWrapper("Reject Certificate Requests");
					if(element != null)
					{
						element.SetSentenceCode("Community.Users.CertificateRequestManagementBulkAction.RejectCertificateRequests_Title");
					}
					break;
					case "GridTitle":
					value = new StringValueWrapper("Select Certificate Requests to Reject");
					if(element != null)
					{
						element.SetSentenceCode("Community.Users.CertificateRequestManagementBulkAction.RejectCertificateRequests_GridTitle");
					}
					break;
				}
				break;
				case CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates:
				switch(key)
				{
					case "Title":
					value = new StringValueWrapper("Revoke Certificates");
					if(element != null)
					{
						element.SetSentenceCode("Community.Users.CertificateRequestManagementBulkAction.RevokeCertificates_Title");
					}
					break;
					case "GridTitle":
					value = new StringValueWrapper("Select Certificates to Revoke");
					if(element != null)
					{
						element.SetSentenceCode("Community.Users.CertificateRequestManagementBulkAction.RevokeCertificates_GridTitle");
					}
					break;
				}
				break;
			}
				return value;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// For the known keys "Title" and "GridTitle" it returns a wrapper around an empty
			// string. For any other key or perspective it returns null, which lets a caller tell
			// an empty help text apart from an unknown placeholder.
			IValueWrapper<string> value = null;
			switch(Model.CurrentPerspective)
			{
				case CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests:
				switch(key)
				{
					case "Title":
					value = new StringValueWrapper("");
					break;
					case "GridTitle":
					value = new StringValueWrapper("");
					break;
				}
				break;
				case CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests:
				switch(key)
				{
					case "Title":
					value = new StringValueWrapper("");
					break;
					case "GridTitle":
					value = new StringValueWrapper("");
					break;
				}
				break;
				case CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates:
				switch(key)
				{
					case "Title":
					value = new StringValueWrapper("");
					break;
					case "GridTitle":
					value = new StringValueWrapper("");
					break;
				}
				break;
			}
				return value;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Follows the same pattern as the help text method: an empty wrapper for "Title" or
			// "GridTitle" under the three perspectives, and null for anything else.
			IValueWrapper<string> value = null;
			switch(Model.CurrentPerspective)
			{
				case CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests:
				switch(key)
				{
					case "Title":
					value = new StringValueWrapper("");
					break;
					case "GridTitle":
					value = new StringValueWrapper("");
					break;
				}
				break;
				case CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests:
				switch(key)
				{
					case "Title":
					value = new StringValueWrapper("");
					break;
					case "GridTitle":
					value = new StringValueWrapper("");
					break;
				}
				break;
				case CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates:
				switch(key)
				{
					case "Title":
					value = new StringValueWrapper("");
					break;
					case "GridTitle":
					value = new StringValueWrapper("");
					break;
				}
				break;
			}
				return value;
		}



		/// <summary>
		/// Clean memory, used from dispose
		/// </summary>
		protected virtual void CleanElements()
		{
			// Only the references held in these fields are dropped. Because the Cancel link
			// initializer tests its field for null, calling it after this method builds a new
			// link.
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRejectCertificateRequests = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRevokeCertificates = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			_tblMainTableTrRowMiddle = null;
			_tblMainTableTrRowMiddleTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblForm = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtName = null;
			_txtUsercode = null;
			_selRequestState = null;
			_dtmbDateFrom = null;
			_dtmbDateTo = null;
			_btnGoButton = null;
			_btnSearchButton = null;
			_lnkCollapseFields = null;
			_lnkAdvancedSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			_tblMainTableTrRowBottom = null;
			_tblMainTableTrRowBottomTdCell1 = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}
		/// <summary>
		/// Set Model default values
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each default applies only when the value has not been set, so values already in the
			// model are kept.
			if(Model.CustomSearchMode.HasValue == false)
			{
				Model.CustomSearchMode.Value = false;
			}
			if(Model.CurrentPagingStyle.HasValue == false)
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			if(Model.SearchExecuted.HasValue == false)
			{
				Model.SearchExecuted.Value = false;
			}
			if(Model.DisplayAdvancedParams.HasValue == false)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			if(Model.StartIndex.HasValue == false)
			{
				// Paging starts with StartIndex 1 and PageNumber 0. With DefaultGridPageSize set
				// to "20", EndIndex becomes 20.
				Model.StartIndex.Value = 1;
			}
			if(Model.EndIndex.HasValue == false)
			{
				// int.Parse throws if the DefaultGridPageSize app setting is missing or not a
				// whole number, so that setting must be present and numeric.
				Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if(Model.PageNumber.HasValue == false)
			{
				Model.PageNumber.Value = 0;
			}
			// This dereferences SearchCriteria.Value without a null check, so it relies on that
			// object having been created already, as InitializeModelAttributes does. When no order
			// is set, the result is sorted by username in ascending order.
			if(Model.SearchCriteria.Value.OrderParam.HasValue == false)
			{
				Model.SearchCriteria.Value.OrderParam.Value = CertificateRequestSearchOrderParamDataContract.UsernameAsc;
			}
		}
		/// <summary>
		/// Initialize model attributes
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Each assignment replaces whatever value was there before, so calling this again
			// discards the current search criteria, custom query results, columns and selected
			// identifiers.
			Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			// Every new container gets InitializeChildNodes right after it is created, so its
			// child collection is ready before anything reads it.
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
			// Holds the selected certificate request identifiers as Int64 value nodes.
			Model.CertificateRequestsSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.CertificateRequestsSelected.Value.InitializeChildNodes();
		}
	}
}
