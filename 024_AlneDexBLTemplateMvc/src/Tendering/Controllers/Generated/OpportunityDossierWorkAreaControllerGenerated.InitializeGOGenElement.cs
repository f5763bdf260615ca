/*
 * Builds part of a page's view-element tree, once per controller instance. It holds two buttons in
 * a contract-notices cell and a "My Replies" area whose summary widget contains header buttons and
 * a table with a repeater over the model's reply list. Each Initialize method returns at once if
 * its backing field is set. Otherwise it creates the element, links it to this controller and its
 * parent, and stores it in the field. It then builds and adds its children and registers itself by
 * name. Parents whose fields this file only reads keep whatever value they had when the method
 * runs.
 */
#pragma warning disable 108, 109, 618

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Xml.XPath;
	using System.Reflection.Emit;
	using System.Dynamic;
	using System.Web;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Enums;
	using Fenlalio.CommonLibrary.Constants;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Metamodels;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using System.Web.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
	{
		/// <summary>
		/// Builds the "Detail" button, whose click redirects to ContractNoticeView.Index with the
		/// selected notice and the current page context.
		/// </summary>
		public virtual void InitializeGOGenElement()
		{
			// The null check makes the method idempotent, so parents may call it without tracking
			// whether it already ran.
			if(_btnGOGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper btnGOGenText = new StringValueWrapper("Detail");
				OpportunityDossierWorkAreaControllerGenerated btnGOGenElement = this;
				var btnGOGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnGOGen");
				btnGOGen.Controller = this;
				btnGOGen.Id = "btnGOGen";
				btnGOGen.CssClass = "btn btn-sm btn-main";
				btnGOGen.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2;
				btnGOGen.HelpText = btnGOGenText;
				btnGOGen.Title = btnGOGenText;
				btnGOGen.Text = btnGOGenText;
				// The field is assigned before the format check because that check and the
				// attribute write both read _btnGOGen rather than the local.
				btnGOGenElement._btnGOGen = btnGOGen;
				// For format-style text, each value becomes an object with an empty server and the
				// value, or an empty string when it has none. The list is then serialized into
				// data-sentencevalues. For example, values "A" and a missing one give
				// [{server:"",value:"A"},{server:"",value:""}].
				if(_btnGOGen.Text is StringFormatValueWrapper)
				{
					var sentenceAttributesList = new System.Collections.Generic.List<Object>();
					var sentence = (_btnGOGen.Text as StringFormatValueWrapper);
					foreach(var word in sentence.Values)
					{
						sentenceAttributesList.Add( new {server = string.Empty, value = (word.HasValue ? word.Value : string.Empty)});
					}
					_btnGOGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceAttributesList);
				}
				MVCViewElementRedirectToActionTrigger MVCViewElementRedirectToActionTrigger189 = new MVCViewElementRedirectToActionTrigger();
				MVCViewElementRedirectToActionTrigger189.Controller = this;
				MVCViewElementRedirectToActionTrigger189.AreaName = AREA_NAME;
				MVCViewElementRedirectToActionTrigger189.ControllerName = "ContractNoticeView";
				MVCViewElementRedirectToActionTrigger189.ActionName = "Index";
				// The notice argument wraps a delegate to the select element, so it is resolved
				// from the form element when the argument is used. The other three values are read
				// from Model now, so Model.CurrentDossier.Value must be available when this method
				// runs.
				MVCViewElementRedirectToActionTrigger189.Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument[]
				{
						new MVCViewArgument{Name = "notice", Value = new MVCViewFormElementArgumentValue{Element = ()=>this._selContractNoticeSelect}},
						new MVCViewArgument{Name = "processCodeSupplier", Value = (Model.CurrentDossier.Value.PPI)},
						new MVCViewArgument{Name = "prevCtxUrl", Value = (Model.CurrentUrl)},
						new MVCViewArgument{Name = "prevCtxLbl", Value = (Model.CurrentPageName)}
				});
				btnGOGen.OnClick.Add(MVCViewElementRedirectToActionTrigger189);
				// The key uses the same Controller.Action form as the trigger's target.
				this.GetServiceActionConfiguration(new string[]{"ContractNoticeView.Index"}, btnGOGen);
				// The element is registered as "GOGen", the id without its btn prefix.
				base.AddViewElementInstance("GOGen", btnGOGen);
			}
		}

		/// <summary>
		/// Builds the button that posts to this controller's BuyAccessToContractNotice action. It
		/// is shown only while the model reports no access to the contract notice.
		/// </summary>
		public virtual void InitializeBuyAccessToContractNoticeGenElement()
		{
			if(_btnBuyAccessToContractNoticeGen == null)
			{
				StringValueWrapper btnBuyAccessToContractNoticeGenText = new StringValueWrapper("Buy Access To Contract Notice");
				OpportunityDossierWorkAreaControllerGenerated btnBuyAccessToContractNoticeGenElement = this;
				var btnBuyAccessToContractNoticeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnBuyAccessToContractNoticeGen");
				btnBuyAccessToContractNoticeGen.Controller = this;
				btnBuyAccessToContractNoticeGen.Id = "btnBuyAccessToContractNoticeGen";
				btnBuyAccessToContractNoticeGen.CssClass = "FenlalioButton";
				// The delegate is evaluated each time visibility is read, so the button hides as
				// soon as HasAccessToContractNotice becomes true, without rebuilding the element.
				btnBuyAccessToContractNoticeGen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.HasAccessToContractNotice.Value.Value);
				btnBuyAccessToContractNoticeGen.ParentElement = _trMainInfoAreaTdCellMainInfoSumMainInfoTblMainInfoHeaderTrRow1TdCell3TblContractNoticesTrRow1TdCell2;
				btnBuyAccessToContractNoticeGen.HelpText = btnBuyAccessToContractNoticeGenText;
				btnBuyAccessToContractNoticeGen.Title = btnBuyAccessToContractNoticeGenText;
				btnBuyAccessToContractNoticeGen.Text = btnBuyAccessToContractNoticeGenText;
				btnBuyAccessToContractNoticeGenElement._btnBuyAccessToContractNoticeGen = btnBuyAccessToContractNoticeGen;
				// This is the same data-sentencevalues step as for the Detail button; it reads the
				// field set just above.
				if(_btnBuyAccessToContractNoticeGen.Text is StringFormatValueWrapper)
				{
					var sentenceAttributesList = new System.Collections.Generic.List<Object>();
					var sentence = (_btnBuyAccessToContractNoticeGen.Text as StringFormatValueWrapper);
					foreach(var word in sentence.Values)
					{
						sentenceAttributesList.Add( new {server = string.Empty, value = (word.HasValue ? word.Value : string.Empty)});
					}
					_btnBuyAccessToContractNoticeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceAttributesList);
				}
				// The trigger sends a regular POST rather than an Ajax call and blocks the form
				// while the request is pending.
				MVCViewElementCallActionTrigger MVCViewElementCallActionTrigger190 = new MVCViewElementCallActionTrigger();
				MVCViewElementCallActionTrigger190.AreaName = AREA_NAME;
				MVCViewElementCallActionTrigger190.ControllerName = "OpportunityDossierWorkArea";
				MVCViewElementCallActionTrigger190.ActionName = "BuyAccessToContractNotice";
				MVCViewElementCallActionTrigger190.UseAjax = false;
				MVCViewElementCallActionTrigger190.BlockForm = true;
				MVCViewElementCallActionTrigger190.Method = System.Web.Mvc.HttpVerbs.Post;
				btnBuyAccessToContractNoticeGen.OnClick.Add(MVCViewElementCallActionTrigger190);
				// The key names this controller's own action, matching the trigger target.
				this.GetServiceActionConfiguration(new string[]{"OpportunityDossierWorkArea.BuyAccessToContractNotice"}, btnBuyAccessToContractNoticeGen);
				base.AddViewElementInstance("BuyAccessToContractNoticeGen", btnBuyAccessToContractNoticeGen);
			}
		}

		/// <summary>
		/// Builds the replies row in the main content table, with one cell that holds the replies
		/// widget.
		/// </summary>
		public virtual void InitializeRepliesAreaElement()
		{
			if(_trRepliesArea == null)
			{
				OpportunityDossierWorkAreaControllerGenerated trRepliesAreaElement = this;
				var trRepliesArea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				trRepliesArea.Controller = this;
				trRepliesArea.Id = "trRepliesArea";
				trRepliesArea.ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContent;
				// The field is stored before the child initializer runs because the cell takes
				// _trRepliesArea as its ParentElement. With the opposite order the cell's parent
				// would be null.
				trRepliesAreaElement._trRepliesArea = trRepliesArea;
				// The collection must exist before the cell is added to it.
				_trRepliesArea.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeRepliesAreaCell1Element();
				_trRepliesArea.Cells.Add(_trRepliesAreaTdCell1);
				base.AddViewElementInstance("RepliesArea", _trRepliesArea);
			}
		}

		/// <summary>
		/// Builds the single cell of the replies row; it holds the "My Replies" summary widget.
		/// </summary>
		public virtual void InitializeRepliesAreaCell1Element()
		{
			if(_trRepliesAreaTdCell1 == null)
			{
				OpportunityDossierWorkAreaControllerGenerated trRepliesAreaCell1Element = this;
				var trRepliesAreaTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				trRepliesAreaTdCell1.Controller = this;
				trRepliesAreaTdCell1.Id = "trRepliesArea_tdCell1";
				trRepliesAreaTdCell1.ParentElement = _trRepliesArea;
				// The field is set first because the widget's initializer reads
				// _trRepliesAreaTdCell1 as its parent.
				trRepliesAreaCell1Element._trRepliesAreaTdCell1 = trRepliesAreaTdCell1;
				_trRepliesAreaTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeRepliesAreaCell1RepliesElement();
				_trRepliesAreaTdCell1.ChildElements.Add(_trRepliesAreaTdCell1SumReplies);
				base.AddViewElementInstance("RepliesAreaCell1", _trRepliesAreaTdCell1);
			}
		}

		/// <summary>
		/// Builds the "My Replies" summary widget. Its header holds the delivery-panel and
		/// create-reply buttons, and its body holds the reply table.
		/// </summary>
		public virtual void InitializeRepliesAreaCell1RepliesElement()
		{
			if(_trRepliesAreaTdCell1SumReplies == null)
			{
				StringValueWrapper trRepliesAreaTdCell1SumRepliesText = new StringValueWrapper("My Replies");
				OpportunityDossierWorkAreaControllerGenerated trRepliesAreaTdCell1SumRepliesElement = this;
				var trRepliesAreaTdCell1SumReplies = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trRepliesArea_tdCell1_sumReplies");
				trRepliesAreaTdCell1SumReplies.Controller = this;
				trRepliesAreaTdCell1SumReplies.Id = "trRepliesArea_tdCell1_sumReplies";
				trRepliesAreaTdCell1SumReplies.ParentElement = _trRepliesAreaTdCell1;
				trRepliesAreaTdCell1SumReplies.HelpText = trRepliesAreaTdCell1SumRepliesText;
				trRepliesAreaTdCell1SumReplies.Title = trRepliesAreaTdCell1SumRepliesText;
				// The field is set first because the header buttons and the table are initialized
				// next and may read it as their parent.
				trRepliesAreaTdCell1SumRepliesElement._trRepliesAreaTdCell1SumReplies = trRepliesAreaTdCell1SumReplies;
				// Both collections are created before any child initializer runs, since the
				// children are added to them right after.
				_trRepliesAreaTdCell1SumReplies.HeaderChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				_trRepliesAreaTdCell1SumReplies.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				_trRepliesAreaTdCell1SumReplies.WidgetTitle = new StringValueWrapper("My Replies");
				_trRepliesAreaTdCell1SumReplies.UseElevator = BooleanValueWrapper.FALSE;
				_trRepliesAreaTdCell1SumReplies.ShowTitle = BooleanValueWrapper.TRUE;
				// The content starts open and opens on the left, and the elevator is off.
				_trRepliesAreaTdCell1SumReplies.ContentStartsClosed = new BooleanValueWrapper(false);
				_trRepliesAreaTdCell1SumReplies.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.Left;
				// The order of the two header adds sets their order in the header: the delivery
				// panel first, then create reply.
				this.InitializeDeliveryPanelElement();
				_trRepliesAreaTdCell1SumReplies.HeaderChildElements.Add(_btnDeliveryPanel);
				this.InitializeCreateReplyElement();
				_trRepliesAreaTdCell1SumReplies.HeaderChildElements.Add(_btnCreateReply);
				this.InitializeReplyListElement();
				_trRepliesAreaTdCell1SumReplies.ChildElements.Add(_tblReplyList);
				base.AddViewElementInstance("RepliesAreaCell1Replies", _trRepliesAreaTdCell1SumReplies);
			}
		}

		/// <summary>
		/// Builds the padded table that holds the reply repeater.
		/// </summary>
		public virtual void InitializeReplyListElement()
		{
			if(_tblReplyList == null)
			{
				OpportunityDossierWorkAreaControllerGenerated tblReplyListElement = this;
				var tblReplyList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				tblReplyList.Controller = this;
				tblReplyList.Id = "tblReplyList";
				tblReplyList.CssClass = "PaddingTable";
				tblReplyList.ParentElement = _trRepliesAreaTdCell1SumReplies;
				// The repeater's initializer reads _tblReplyList as its parent, so the field is
				// set before that call.
				tblReplyListElement._tblReplyList = tblReplyList;
				_tblReplyList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeReplyListReplyListElement();
				_tblReplyList.ChildElements.Add(_tblReplyListRptReplyList);
				base.AddViewElementInstance("ReplyList", _tblReplyList);
			}
		}

		/// <summary>
		/// Builds the repeater that makes one row element per entry of Model.ReplyList.
		/// </summary>
		public virtual void InitializeReplyListReplyListElement()
		{
			if(_tblReplyListRptReplyList == null)
			{
				OpportunityDossierWorkAreaControllerGenerated tblReplyListRptReplyListElement = this;
				var tblReplyListRptReplyList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater();
				tblReplyListRptReplyList.Controller = this;
				tblReplyListRptReplyList.Id = "tblReplyList_rptReplyList";
				// ValueNode is a delegate, so it reads Model.ReplyList when invoked rather than at
				// initialization.
				tblReplyListRptReplyList.ValueNode = ()=>Model.ReplyList;
				tblReplyListRptReplyList.ParentElement = _tblReplyList;
				tblReplyListRptReplyListElement._tblReplyListRptReplyList = tblReplyListRptReplyList;
				// The lambda runs once per row with its index and node. It creates a repeater
				// element tied to that index, holding one item, and the item holds the row built
				// for that node and index.
				var repeaterGenerator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode>(
					(rowIdxReplyList, item)=>
					{
						var repeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_tblReplyListRptReplyList, rowIdxReplyList);
						repeaterElement.Controller = this;
						var repeaterItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement);
						repeaterItem.ParentElement = repeaterElement;
						repeaterElement.Items.Add(repeaterItem);
						// The row initializer receives the item as parent plus the node and index,
						// so each row's elements are bound to their own entry.
						var row1 = this.InitializeReplyListReplyListElementsRow1Element(repeaterItem, item, rowIdxReplyList);
						repeaterItem.Elements.Add( row1);
						return repeaterElement;
					});
				// Unlike ValueNode, the creator receives the Model.ReplyList instance taken now,
				// together with the per-row generator above.
				tblReplyListRptReplyList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel>(Model.ReplyList, repeaterGenerator);
				// The list node receives an identifier named like the repeater's Id only when the
				// list exists and is enabled. A null or disabled list keeps its NodeId unchanged.
				if(!object.ReferenceEquals(Model.ReplyList, null) && Model.ReplyList.IsEnabled)
				{
					var trRepliesAreaTdCell1SumRepliesTblReplyListRptReplyListNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ReplyList);
					trRepliesAreaTdCell1SumRepliesTblReplyListRptReplyListNodeIdentifier.Name = "tblReplyList_rptReplyList";
					Model.ReplyList.NodeId = trRepliesAreaTdCell1SumRepliesTblReplyListRptReplyListNodeIdentifier;
				}
				// Registration happens after the creator and node identifier are set, so the
				// registered repeater is fully configured.
				base.AddViewElementInstance("ReplyListReplyList", _tblReplyListRptReplyList);
			}
		}
	}
}
