/*
 * Builds, on first request, the view elements of the procedure reply management page and decides
 * its per-perspective grid title. The Submitted and Withdrawn perspective-box links send an AJAX
 * GET to the Folder action that carries the current perspective, init action, document identifier
 * and a fixed folder name. Two cells of the bottom form row and the tools link box are also built
 * and linked to their parents. Each builder stores its element in a field and does nothing when
 * that field is already set. InitializeElements fixes the order of page setup, and
 * InitializePerspectivePlaceholderValue maps Model.CurrentPerspective to a title text and sentence
 * code.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using System.Web.Mvc;
	using System.Xml.Serialization;
	using System.ServiceModel;
	using System.ServiceModel.Web;
	using System.Configuration;
	using System.Runtime.Serialization.Json;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using Fenlalio.CommonLibrary.Helpers;
	using System.Net.Http;
	using System.Net.Http.Headers;
	using System.Data.OleDb;
	using Value = Fenlalio.CommonLibrary.MvcLib.ViewElements.Value;
	using Ionic.Zlib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Constants;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.ActionResults;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.ReferenceData.Mvc.Client;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.MetaModel;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using System.Security.Cryptography.X509Certificates;
	using AlneDex.BLTemplate.Services;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Mvc.Community;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.BI.MvcLib;
	using AlneDex.ProcurementProcedureProfile.Engine.Common;
	using AlneDex.ProcurementProcedureProfile.MetaModel;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.CommonBusiness.Mvc.Entities;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.Archive.Client;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.EntitiesBase;

	/// <summary> 
	/// MVC Generated Controller Base class.  Should not be modified!
	/// </summary>
	public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
	{
		/// <summary>
		///  Represents the hyper link that is used to display the folder perspective: Submitted
		/// </summary>
		public virtual void InitializeSubmittedProcedureRepliesPerspectiveBoxLinkElement()
		{
			// Because of this null check, repeated calls keep the first link, its single click
			// trigger and its ViewData entry. Model values captured below are not refreshed later
			// in the same controller instance.
			if (_lnkSubmittedProcedureRepliesPerspectiveBoxLink == null)
			{
				// A single wrapper object is assigned to HelpText, Title and Text, so all three
				// start with the same "Submitted" value.
				StringValueWrapper toolTipStr = new StringValueWrapper("Submitted");
				
				_lnkSubmittedProcedureRepliesPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.lnkSubmittedProcedureRepliesPerspectiveBoxLink");
				_lnkSubmittedProcedureRepliesPerspectiveBoxLink.Controller = this;
				_lnkSubmittedProcedureRepliesPerspectiveBoxLink.Id = "lnkSubmittedProcedureRepliesPerspectiveBoxLink";
				_lnkSubmittedProcedureRepliesPerspectiveBoxLink.HelpText = toolTipStr;
				_lnkSubmittedProcedureRepliesPerspectiveBoxLink.Title = toolTipStr;
				_lnkSubmittedProcedureRepliesPerspectiveBoxLink.Text = toolTipStr;
				
				// The delegate returns false on every evaluation, so the link always opens in the
				// current window.
				_lnkSubmittedProcedureRepliesPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; });
				
				// This branch runs only when Text holds a StringFormatValueWrapper. It copies each
				// format value, in order, into a Key/Value entry and serializes the list into the
				// data-sentencevalues HTML attribute.
				if(_lnkSubmittedProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceText = (StringFormatValueWrapper)_lnkSubmittedProcedureRepliesPerspectiveBoxLink.Text;
					// An unset value becomes an empty string rather than null. For example, values
					// "3" and an unset one give [{Key:"",Value:"3"},{Key:"",Value:""}].
					foreach(IValueWrapper<string> value in sentenceText.Values)
					{
						sentenceValues.Add(
								new { 
									Key = String.Empty, 
									Value = value.HasValue ? value.Value : String.Empty
								});
					}
					_lnkSubmittedProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			
				
				// perspective and initAction are turned into strings here, so the request sends
				// the values the Model held when the link was built. docUniqueIdentifier passes
				// the Model's own wrapper object rather than a copy. folderName is the only
				// argument that differs from the Withdrawn link.
				_lnkSubmittedProcedureRepliesPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = "ProcedureReplyManagement", ActionName = "Folder", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, new MVCViewArgument{Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier}, new MVCViewArgument{Name = "folderName", Value = new StringValueWrapper("SubmittedProcedureReplies")})});
				
				// The ViewData key equals the link's Id, so the view can find the element under
				// the same name it renders.
				this.ViewData["lnkSubmittedProcedureRepliesPerspectiveBoxLink"] = _lnkSubmittedProcedureRepliesPerspectiveBoxLink;
				
				// The configuration key joins controller, action and folder name and is passed as
				// a one-item list. It runs after the trigger and attributes are set on the link.
				this.GetServiceActionConfiguration(new List<string> {"ProcedureReplyManagement.Folder.SubmittedProcedureReplies"},_lnkSubmittedProcedureRepliesPerspectiveBoxLink);
			}
		}

		/// <summary>
		///  Represents the hyper link that is used to display the folder perspective: Withdrawn
		/// </summary>
		public virtual void InitializeWithdrawnProcedureRepliesPerspectiveBoxLinkElement()
		{
			// This follows the same once-only pattern as the Submitted link, so later calls leave
			// the first link, trigger and ViewData entry unchanged.
			if (_lnkWithdrawnProcedureRepliesPerspectiveBoxLink == null)
			{
				// One wrapper is shared by HelpText, Title and Text.
				StringValueWrapper toolTipStr = new StringValueWrapper("Withdrawn");
				
				_lnkWithdrawnProcedureRepliesPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.lnkWithdrawnProcedureRepliesPerspectiveBoxLink");
				_lnkWithdrawnProcedureRepliesPerspectiveBoxLink.Controller = this;
				_lnkWithdrawnProcedureRepliesPerspectiveBoxLink.Id = "lnkWithdrawnProcedureRepliesPerspectiveBoxLink";
				_lnkWithdrawnProcedureRepliesPerspectiveBoxLink.HelpText = toolTipStr;
				_lnkWithdrawnProcedureRepliesPerspectiveBoxLink.Title = toolTipStr;
				_lnkWithdrawnProcedureRepliesPerspectiveBoxLink.Text = toolTipStr;
				
				// The link always opens in the current window.
				_lnkWithdrawnProcedureRepliesPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; });
				
				// When Text is a format wrapper, its values go in order into data-sentencevalues,
				// and unset values become empty strings.
				if(_lnkWithdrawnProcedureRepliesPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentenceText = (StringFormatValueWrapper)_lnkWithdrawnProcedureRepliesPerspectiveBoxLink.Text;
					foreach(IValueWrapper<string> value in sentenceText.Values)
					{
						sentenceValues.Add(
								new { 
									Key = String.Empty, 
									Value = value.HasValue ? value.Value : String.Empty
								});
					}
					_lnkWithdrawnProcedureRepliesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			
				
				// This trigger matches the Submitted link's trigger except for folderName
				// "WithdrawnProcedureReplies". The perspective and initAction strings are taken
				// from the Model at this moment.
				_lnkWithdrawnProcedureRepliesPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger{AreaName = AREA_NAME, ControllerName = "ProcedureReplyManagement", ActionName = "Folder", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, new MVCViewArgument{Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier}, new MVCViewArgument{Name = "folderName", Value = new StringValueWrapper("WithdrawnProcedureReplies")})});
				
				// The element is stored under its Id so the view can look it up.
				this.ViewData["lnkWithdrawnProcedureRepliesPerspectiveBoxLink"] = _lnkWithdrawnProcedureRepliesPerspectiveBoxLink;
				
				// The configuration key ends with the Withdrawn folder name and matches the
				// folderName sent on click.
				this.GetServiceActionConfiguration(new List<string> {"ProcedureReplyManagement.Folder.WithdrawnProcedureReplies"},_lnkWithdrawnProcedureRepliesPerspectiveBoxLink);
			}
		}

		/// <summary>
		///  Table cell for the separator cell 2 element.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			// The cell is built once and has no child elements. It separates the boxes in the row
			// with a 2 percent width.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Controller = this;
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2";
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Width = new System.Web.UI.WebControls.Unit(2.0, System.Web.UI.WebControls.UnitType.Percentage);
				// The parent row field is read at this moment. If the boxes row has not been built
				// yet, ParentElement stays null even after the row is built later.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
			}
		}

		/// <summary>
		///  Table cell that contains the tools box for the procedure reply management business line.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			// The tools cell takes 32 percent of the boxes row and holds exactly one child, the
			// tools link box.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Controller = this;
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell";
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Width = new System.Web.UI.WebControls.Unit(32.0, System.Web.UI.WebControls.UnitType.Percentage);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
				// The child collection must exist before the Add below, and it is created only on
				// the cell's first initialization.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The box must be initialized before it is added, or a null entry would go into
				// the collection. The cell field is already assigned, so the box picks up this
				// cell as its ParentElement. If the box already existed, that existing instance is
				// reused.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}

		/// <summary>
		///  Link box containing the tools for the procedure reply management business line.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// The empty wrapper is assigned to both HelpText and Title. Title is then replaced
				// below, so HelpText stays empty while Title becomes "Tools".
				StringValueWrapper strTitle = new StringValueWrapper("");
				
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Controller = this;
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools";
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.HelpText = strTitle;
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = strTitle;
				
				
				// This assignment replaces the empty Title set above and leaves HelpText with the
				// empty wrapper.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
			}
		}

		/// <summary>
		/// The order matters: base setup first, then the main form tree, then the search widget and
		/// grid state, then the extra folders, and the OnAfterInitializeElements hook last, after
		/// every step above.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			// The search widget field is dereferenced next without a null check, so it must exist
			// by this point whenever DisplayAdvancedParams has a value. When it has no value, the
			// widget's own ShowAdvancedSearch setting is left unchanged.
			InitializeMainFormElement();
			// Setting the panel state of the search widget
			if (Model.DisplayAdvancedParams.Value.HasValue)
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			SetGridState();
			AddExtraFolders();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// The method returns a title wrapper only when key is exactly "GridTitle", compared
		/// case-sensitively, and the perspective is one of the thirteen cases below. Any other key
		/// or perspective returns null and leaves element untouched. A null element skips the
		/// sentence code but still returns the text. For example, Draft with "GridTitle" gives
		/// "DRAFT" and sets the code "...ProcedureReplyManagement.DraftProcedureReplies_GridTitle".
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> valueWrapper = null;
			// Each case sets a sentence code of the form
			// "BusinessLine.Tendering.ProcedureReplyManagement." plus the perspective name plus
			// "_GridTitle". The upper-case string is the text the wrapper holds.
			switch (Model.CurrentPerspective)
			{
				case ProcedureReplyManagementPerspectiveEnum.LastModifiedProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("LAST MODIFIED REPLIES");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.LastModifiedProcedureReplies_GridTitle");
					}
					break;
				case ProcedureReplyManagementPerspectiveEnum.AllProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("ALL REPLIES");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.AllProcedureReplies_GridTitle");
					}
					break;
				case ProcedureReplyManagementPerspectiveEnum.DraftProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("DRAFT");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.DraftProcedureReplies_GridTitle");
					}
					break;
				case ProcedureReplyManagementPerspectiveEnum.UnderApprovalProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("UNDER APPROVAL");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.UnderApprovalProcedureReplies_GridTitle");
					}
					break;
				case ProcedureReplyManagementPerspectiveEnum.ApprovedProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("APPROVED");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.ApprovedProcedureReplies_GridTitle");
					}
					break;
				case ProcedureReplyManagementPerspectiveEnum.RejectedProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("REJECTED");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.RejectedProcedureReplies_GridTitle");
					}
					break;
				case ProcedureReplyManagementPerspectiveEnum.AcceptedProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("ACCEPTED");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.AcceptedProcedureReplies_GridTitle");
					}
					break;
				case ProcedureReplyManagementPerspectiveEnum.DeliveredProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("DELIVERED");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.DeliveredProcedureReplies_GridTitle");
					}
					break;
				case ProcedureReplyManagementPerspectiveEnum.OpenProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("OPEN");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.OpenProcedureReplies_GridTitle");
					}
					break;
				case ProcedureReplyManagementPerspectiveEnum.CanceledProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("CANCELED");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.CanceledProcedureReplies_GridTitle");
					}
					break;
				case ProcedureReplyManagementPerspectiveEnum.ReadyToSubmitProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("READY TO SUBMIT");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.ReadyToSubmitProcedureReplies_GridTitle");
					}
					break;
				case ProcedureReplyManagementPerspectiveEnum.SubmittedProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("SUBMITTED");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.SubmittedProcedureReplies_GridTitle");
					}
					break;
				case ProcedureReplyManagementPerspectiveEnum.WithdrawnProcedureReplies:
					if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("WITHDRAWN");
						if (element != null) element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagement.WithdrawnProcedureReplies_GridTitle");
					}
					break;
				// Perspective values without a case fall through to here and get no title.
				default:
					break;
			}
			// This returns null for any key other than "GridTitle" or any perspective not listed,
			// so callers must handle a null result.
			return valueWrapper;
		}
	}
}
