/*
 * Lazily builds four buttons for the bottom button div of the certificate request bulk-action
 * view: accept, reject and revoke buttons that each show only under their matching perspective,
 * and a close button for popup or support views. Each Initialize method creates its button only
 * while its backing field is null, so later calls keep the first instance and its triggers. The
 * parent div field is read when the button is constructed, so that div must be initialized first
 * or ParentElement stays null. The three action buttons post the grid's multi-row selection, the
 * perspective and the init action through AJAX, and then pass through
 * GetServiceActionConfiguration with their action key.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Objects;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.Utilities;
    using Fenlalio.ReferenceData.Services.Contracts.Entities;

    using AlneDex.Mvc.Community.Users.Models;

    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated
        : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel>
    {
		/// <summary>
		/// Builds the accept button once and wires it to post the selected grid rows to the
		/// AcceptCertificateRequestsCertificateRequests action.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopAcceptCertificateRequestsElement()
		{
			// The null check makes the method idempotent: a second call would otherwise create
			// another button and attach its click trigger again.
			if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests == null))
			{
				// One wrapper feeds both HelpText and Text, so the tooltip and caption always read
				// the same.
				StringValueWrapper tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests_OverlayText = "Accept Certificate Requests";
				// IsVisible is a delegate, so Model.CurrentPerspective is read whenever visibility
				// is evaluated, not now; Object.Equals compares the boxed enum values, so the
				// button shows only under the AcceptCertificateRequests perspective.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests = new MVCViewButton("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopAcceptCertificateRequests")
				{ Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopAcceptCertificateRequests", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.CurrentPerspective, CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests)), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests_OverlayText, Text = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests_OverlayText
				};
				// Only a format-style text has argument values to expose; a plain text skips this
				// block and gets no data-sentencevalues attribute.
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests.Text is StringFormatValueWrapper)
				{
					List<Object> tempParamsList = new List<Object>();
					StringFormatValueWrapper sentencevaluesValue = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> v in sentencevaluesValue.Values)
					{
						// Each format value becomes a pair with an empty Evalue and its text, or
						// an empty string when unset; values "3" and unset give
						// [{Evalue:"",Vvalue:"3"},{Evalue:"",Vvalue:""}].
						tempParamsList.Add(new {Evalue = "", Vvalue = v.HasValue ? v.Value : "" });
					}
					// The list is serialized as JSON for use inside an HTML attribute on the
					// button.
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempParamsList);
				}
			// Still inside the null check, so the trigger is added exactly once per button
			// instance; BlockForm and UseAjax make the click an asynchronous POST.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests.OnClick.Add(new MVCViewElementCallActionTrigger()
				{AreaName = AREA_NAME,
					ControllerName = "CertificateRequestManagementBulkAction",
					ActionName = "AcceptCertificateRequestsCertificateRequests",
					UseAjax = true,
					BlockForm =  true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new [] {
						 new MVCViewArgument() 
						 { 
							 // The selection argument reads the rows picked in the result grid,
							 // found through GetId, with MultiSelection letting several rows go in
							 // one request; perspective and initAction below are converted to
							 // strings now, so they carry the values the model held at
							 // initialization, unlike the visibility delegate.
							 Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
						     Value = new MVCViewSelectionArgumentValue() {GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}
						 } 
						 ,
						 new MVCViewArgument() 
						 { 
							 Name = "perspective", 
						     Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						 } ,
						 new MVCViewArgument() 
						 { 
							 Name = "initAction", 
						     Value = new StringValueWrapper(Model.InitAction.ToString())
						 } 
					})
				});
			// The key is the controller name and action name joined by a dot, matching the trigger
			// above, so a renamed action needs both places changed.
			GetServiceActionConfiguration(new List<String>{"CertificateRequestManagementBulkAction.AcceptCertificateRequestsCertificateRequests"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests);
			}
		}

		/// <summary>
		/// Same construction as the accept button, but it targets
		/// RejectCertificateRequestsCertificateRequests and shows under the
		/// RejectCertificateRequests perspective.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopRejectCertificateRequestsElement()
		{
			// Guards against building the reject button and adding its trigger a second time.
			if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests == null))
			{
				// Shared text for the reject button's caption and help text.
				StringValueWrapper tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests_OverlayText = "Reject Certificate Requests";
				// Visibility is checked later against the RejectCertificateRequests perspective,
				// so only one of the three action buttons shows at a time.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests = new MVCViewButton("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopRejectCertificateRequests")
				{ Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopRejectCertificateRequests", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.CurrentPerspective, CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests)), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests_OverlayText, Text = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests_OverlayText
				};
				// Exposes format values as JSON only when the reject text is a format wrapper.
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests.Text is StringFormatValueWrapper)
				{
					List<Object> tempParamsList = new List<Object>();
					StringFormatValueWrapper sentencevaluesValue = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> v in sentencevaluesValue.Values)
					{
						tempParamsList.Add(new {Evalue = "", Vvalue = v.HasValue ? v.Value : "" });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempParamsList);
				}
			// Posts the grid selection, perspective and init action to the reject action through
			// AJAX, blocking the form while it runs.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests.OnClick.Add(new MVCViewElementCallActionTrigger()
				{AreaName = AREA_NAME,
					ControllerName = "CertificateRequestManagementBulkAction",
					ActionName = "RejectCertificateRequestsCertificateRequests",
					UseAjax = true,
					BlockForm =  true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new [] {
						 new MVCViewArgument() 
						 { 
							 // Same grid and multi-selection as the other actions, so the server
							 // receives whichever rows are currently checked.
							 Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
						     Value = new MVCViewSelectionArgumentValue() {GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}
						 } 
						 ,
						 new MVCViewArgument() 
						 { 
							 Name = "perspective", 
						     Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						 } ,
						 new MVCViewArgument() 
						 { 
							 Name = "initAction", 
						     Value = new StringValueWrapper(Model.InitAction.ToString())
						 } 
					})
				});
			// The reject action key passed here must stay in step with ActionName in the trigger.
			GetServiceActionConfiguration(new List<String>{"CertificateRequestManagementBulkAction.RejectCertificateRequestsCertificateRequests"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests);
			}
		}

		/// <summary>
		/// Revoke variant of the same pattern, tied to the RevokeCertificates perspective and the
		/// RevokeCertificatesCertificateRequests action.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopRevokeCertificatesElement()
		{
			// Prevents a second revoke button and a duplicate click trigger.
			if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates == null))
			{
				// Shared caption and help text for the revoke button.
				StringValueWrapper tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates_OverlayText = "Revoke Certificates";
				// The visibility delegate compares the live perspective with RevokeCertificates
				// each time it is evaluated.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates = new MVCViewButton("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopRevokeCertificates")
				{ Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopRevokeCertificates", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.CurrentPerspective, CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates)), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates_OverlayText, Text = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates_OverlayText
				};
				// Adds data-sentencevalues only for format-style text.
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates.Text is StringFormatValueWrapper)
				{
					List<Object> tempParamsList = new List<Object>();
					StringFormatValueWrapper sentencevaluesValue = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> v in sentencevaluesValue.Values)
					{
						tempParamsList.Add(new {Evalue = "", Vvalue = v.HasValue ? v.Value : "" });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempParamsList);
				}
			// Revoke posts the same three arguments as accept and reject, so one server-side
			// binding shape serves all three actions.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates.OnClick.Add(new MVCViewElementCallActionTrigger()
				{AreaName = AREA_NAME,
					ControllerName = "CertificateRequestManagementBulkAction",
					ActionName = "RevokeCertificatesCertificateRequests",
					UseAjax = true,
					BlockForm =  true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new [] {
						 new MVCViewArgument() 
						 { 
							 // Grid selection argument, built from the same grid id as in the
							 // other two action buttons.
							 Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
						     Value = new MVCViewSelectionArgumentValue() {GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}
						 } 
						 ,
						 new MVCViewArgument() 
						 { 
							 Name = "perspective", 
						     Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						 } ,
						 new MVCViewArgument() 
						 { 
							 Name = "initAction", 
						     Value = new StringValueWrapper(Model.InitAction.ToString())
						 } 
					})
				});
			// Revoke action key, the controller and action names joined by a dot.
			GetServiceActionConfiguration(new List<String>{"CertificateRequestManagementBulkAction.RevokeCertificatesCertificateRequests"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates);
			}
		}

		/// <summary>
		/// Builds the close button, which runs a client-side script call instead of posting to the
		/// server.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			// Creates the close button only once.
			if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null))
			{
				// The caption and help text both read "Close".
				StringValueWrapper tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp_OverlayText = "Close";
				// No CssClass is set here, unlike the action buttons; visibility is true when the
				// view is shown as a popup, and the || skips IsSupportController when the popup
				// flag is already true.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{ Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp_OverlayText, Text = tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp_OverlayText
				};
				// Same format-value export as the other buttons, run only for format-style text.
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<Object> tempParamsList = new List<Object>();
					StringFormatValueWrapper sentencevaluesValue = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> v in sentencevaluesValue.Values)
					{
						tempParamsList.Add(new {Evalue = "", Vvalue = v.HasValue ? v.Value : "" });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempParamsList);
				}
			// The trigger calls the CloseModalSupportView script function in the page, with no
			// arguments and no GetServiceActionConfiguration call afterwards.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}
	}
}
