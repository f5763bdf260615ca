/*
 * Lazily builds one branch of the opportunity detail view tree, once per controller instance: a
 * scheduling table row holding a cell, which holds a field set containing a detail table and a
 * renewable-contract element. The detail table holds the time zone row, the bid maintenance term
 * row, the due date row and a schedule element. Each Initialize method checks its backing field
 * for null, creates the element with ParentElement pointing at its parent's field, creates an
 * empty child collection, then calls each child initializer and adds that child's field. Parents
 * must be initialized before their children, because a child built first keeps a null
 * ParentElement and the null check stops it from being rebuilt later.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using COMMON = Fenlalio.Translator.Services.Contracts.Common;
using NexWAY_RPM_MVC_ACTIONS = AlneDex.Mvc.Community.Tendering.Controllers;
using NexWAY_RPM_MVC_MODELS = AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<NexWAY_RPM_MVC_MODELS.OpportunityDetailModel>
	{
		public virtual void InitializeContainerRowContentCell1TableContentRowFullSchedulingElement()
		{
			// The null check makes repeated calls do nothing, so the row and its children are
			// created and added only once and the same instances are kept.
			if (_tblContainerTrRowContentTdCell1TblTableContentTrRowFullScheduling == null)
			{
				// The visibility test is wrapped in a delegate, so Model.Schedule.HasValue is read
				// whenever the wrapper is evaluated, not fixed at construction; the parent table
				// field must already be set by its own initializer.
				_tblContainerTrRowContentTdCell1TblTableContentTrRowFullScheduling = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowFullScheduling",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.Schedule.HasValue),
					ParentElement = _tblContainerTrRowContentTdCell1TblTableContent
				};
				// The collection must exist before the child cell is added, because the child
				// initializer only fills its own field and does not add it here.
				_tblContainerTrRowContentTdCell1TblTableContentTrRowFullScheduling.Cells = new MVCViewTableCellCollection();
				// The child is initialized before the Add on the next line so that the field being
				// added is not null.
				InitializeContainerRowContentCell1TableContentRowFullSchedulingCell1Element();
				_tblContainerTrRowContentTdCell1TblTableContentTrRowFullScheduling.Cells.Add(_tblContainerTrRowContentTdCell1TblTableContentTrRowFullSchedulingTdCell1);
			}
		}
		
		public virtual void InitializeContainerRowContentCell1TableContentRowFullSchedulingCell1Element()
		{
			if (_tblContainerTrRowContentTdCell1TblTableContentTrRowFullSchedulingTdCell1 == null)
			{
				_tblContainerTrRowContentTdCell1TblTableContentTrRowFullSchedulingTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowFullScheduling_tdCell1",
					ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowFullScheduling
				};
				// The cell's child collection is created here, and the field set built next is
				// added to it as the cell's only child.
				_tblContainerTrRowContentTdCell1TblTableContentTrRowFullSchedulingTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFullSchedulingP2GenElement();
				_tblContainerTrRowContentTdCell1TblTableContentTrRowFullSchedulingTdCell1.ChildElements.Add(_fdsFullSchedulingP2Gen);
			}
		}
		
		
		public virtual void InitializeFullSchedulingP2GenElement()
		{
			if (_fdsFullSchedulingP2Gen == null)
			{
				// The legend is a fixed string wrapper, while the same sentence key is passed both
				// to the constructor and as SentenceCode.
				var contractNoticeSchedulingLegendWrapper_FullSchedulingP2Gen = new StringValueWrapper("Scheduling");
				_fdsFullSchedulingP2Gen = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsFullSchedulingP2Gen")
				{
					Controller = this,
					Id = "fdsFullSchedulingP2Gen",
					ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowFullSchedulingTdCell1,
					SentenceCode = "Community.Tendering.OpportunityDetail.fdsFullSchedulingP2Gen",
					Legend = contractNoticeSchedulingLegendWrapper_FullSchedulingP2Gen
				};
				_fdsFullSchedulingP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFullSchedulingP2GenDetailElement();
				_fdsFullSchedulingP2Gen.ChildElements.Add(_fdsFullSchedulingP2GenTblDetail);
				// Children are stored in the order of these Add calls, so the detail table comes
				// before the renewable-contract element.
				InitializeFullSchedulingP2GenDetailRenewableContractElement();
				_fdsFullSchedulingP2Gen.ChildElements.Add(_fdsFullSchedulingP2GenTblDetailRenewableContract);
			}
		}
		
		public virtual void InitializeFullSchedulingP2GenDetailElement()
		{
			if (_fdsFullSchedulingP2GenTblDetail == null)
			{
				_fdsFullSchedulingP2GenTblDetail = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsFullSchedulingP2Gen_tblDetail",
					CssClass = "Form",
					ParentElement = _fdsFullSchedulingP2Gen
				};
				_fdsFullSchedulingP2GenTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The four detail rows are added in this fixed order: time zone, bid maintenance
				// term, due date for the term, then the schedule element.
				InitializerowTimezoneElement();
				_fdsFullSchedulingP2GenTblDetail.ChildElements.Add(_trrowTimezone);
				InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermElement();
				_fdsFullSchedulingP2GenTblDetail.ChildElements.Add(_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTerm);
				InitializeRowDueDateForBidMaintenanceTermElement();
				_fdsFullSchedulingP2GenTblDetail.ChildElements.Add(_trRowDueDateForBidMaintenanceTerm);
				InitializeFullSchedulingP2GenDetailScheduleElement();
				_fdsFullSchedulingP2GenTblDetail.ChildElements.Add(_fdsFullSchedulingP2GenTblDetailRptSchedule);
			}
		}
		
		public virtual void InitializerowTimezoneElement()
		{
			if (_trrowTimezone == null)
			{
				// The row is visible only while the current notice's TimeZone node has a value,
				// and this is read through the delegate each time the wrapper is evaluated.
				_trrowTimezone = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trrowTimezone",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.TimeZone.HasValue),
					ParentElement = _fdsFullSchedulingP2GenTblDetail
				};
				// Two cells follow in order: a "Label" cell holding the caption and a "Field" cell
				// holding the read-only text box.
				_trrowTimezone.Cells = new MVCViewTableCellCollection();
				InitializerowTimezonecellTZlabelElement();
				_trrowTimezone.Cells.Add(_trrowTimezoneTdcellTZlabel);
				InitializerowTimezonecellTZtextElement();
				_trrowTimezone.Cells.Add(_trrowTimezoneTdcellTZtext);
			}
		}
		
		public virtual void InitializerowTimezonecellTZlabelElement()
		{
			if (_trrowTimezoneTdcellTZlabel == null)
			{
				_trrowTimezoneTdcellTZlabel = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trrowTimezone_tdcellTZlabel",
					CssClass = "Label",
					ParentElement = _trrowTimezone
				};
				_trrowTimezoneTdcellTZlabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTimeZone_LabelElement();
				_trrowTimezoneTdcellTZlabel.ChildElements.Add(_lblTimeZone_Label);
			}
		}
		
		public virtual void InitializeTimeZone_LabelElement()
		{
			if (_lblTimeZone_Label == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// caption.
				var opportunityNoticeDetailTimeZone_LabelWrapper = new StringValueWrapper("TimeZone:");
				_lblTimeZone_Label = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblTimeZone_Label")
				{
					Controller = this,
					Id = "lblTimeZone_Label",
					ParentElement = _trrowTimezoneTdcellTZlabel,
					HelpText = opportunityNoticeDetailTimeZone_LabelWrapper,
					Title = opportunityNoticeDetailTimeZone_LabelWrapper,
					Text = opportunityNoticeDetailTimeZone_LabelWrapper
				};

				// This branch runs only when Text is a StringFormatValueWrapper. It stores each
				// format value in a data-sentencevalues attribute with an empty format, using an
				// empty string for unset values; for example, one value set to "X" and one unset
				// give [{format:"", value:"X"}, {format:"", value:""}].
				if (_lblTimeZone_Label.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var stringFormat = (_lblTimeZone_Label.Text as StringFormatValueWrapper);
					foreach (var value in stringFormat.Values)
					{
						values.Add(new { format = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_lblTimeZone_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		
		public virtual void InitializerowTimezonecellTZtextElement()
		{
			if (_trrowTimezoneTdcellTZtext == null)
			{
				_trrowTimezoneTdcellTZtext = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trrowTimezone_tdcellTZtext",
					CssClass = "Field",
					ParentElement = _trrowTimezone
				};
				_trrowTimezoneTdcellTZtext.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializetbTimeZoneElement();
				_trrowTimezoneTdcellTZtext.ChildElements.Add(_txttbTimeZone);
			}
		}
		
		public virtual void InitializetbTimeZoneElement()
		{
			if (_txttbTimeZone == null)
			{
				// The empty wrapper is used for both HelpText and Title, so the text box has no
				// tooltip text of its own.
				var carrierEditorTimeZoneValueWrapper = new StringValueWrapper("");
				// ValueNode binds the box to the TimeZone node by delegate. The displayed Value,
				// though, is resolved once here: it is the reference-data description of the time
				// zone id when TimeZone has a value, and an empty string otherwise. The box is
				// disabled and limited to 100 characters.
				_txttbTimeZone = new MVCViewTextBox("Community.Tendering.OpportunityDetail.txttbTimeZone")
				{
					Controller = this,
					Id = "txttbTimeZone",
					Name = "txttbTimeZone",
					ValueNode = () => Model.CurrentNotice.Value.TimeZone,
					IsEnabled = false,
					ParentElement = _trrowTimezoneTdcellTZtext,
					HelpText = carrierEditorTimeZoneValueWrapper,
					Title = carrierEditorTimeZoneValueWrapper,
					Value = new StringValueWrapper(Model.CurrentNotice.Value.TimeZone.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache.Instance.Get(Model.CurrentNotice.Value.TimeZone.Value).Description.Value: string.Empty),
					MaxLength = 100
				};

				// The node identifier is attached only when a notice exists and its TimeZone node
				// is present and enabled; its Name matches the text box Name, "txttbTimeZone".
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.TimeZone != null && Model.CurrentNotice.Value.TimeZone.IsEnabled)
				{
					var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.TimeZone);
					nodeIdentifier.Name = "txttbTimeZone";
					Model.CurrentNotice.Value.TimeZone.NodeId = nodeIdentifier;
				}
			}
		}
		
		public virtual void InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermElement()
		{
			if (_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTerm == null)
			{
				// This row shows only while Model.BidMaintenanceTerm has a value. It receives
				// three cells, and each is initialized just before it is added.
				_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTerm = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsFullSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.BidMaintenanceTerm.HasValue),
					ParentElement = _fdsFullSchedulingP2GenTblDetail
				};
				_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTerm.Cells = new MVCViewTableCellCollection();
				InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermCell1Element();
				_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTerm.Cells.Add(_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1);
				InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermCell2Element();
				_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTerm.Cells.Add(_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2);
				InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermCell3Element();
				_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTerm.Cells.Add(_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell3);
			}
		}
		
		public virtual void InitializeFullSchedulingP2GenDetailRowBidMaintenanceTermCell1Element()
		{
			if (_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1 == null)
			{
				// The first cell uses the "Label" class and holds the term label element, which
				// its initializer must create before the Add below.
				_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFullSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTerm
				};
				_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTermMaintenanceProposalsGenElement();
				_fdsFullSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1.ChildElements.Add(_lblTermMaintenanceProposalsGen);
			}
		}
	}
}
