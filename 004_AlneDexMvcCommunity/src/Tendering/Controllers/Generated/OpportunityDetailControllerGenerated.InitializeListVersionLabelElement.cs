using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;

using Services = AlneDex.Services.Community;
using BL = AlneDex.Services.Community;
using V = Fenlalio.CommonLibrary.MvcLib.Validators;

using AlneDex.Mvc.Community.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Security;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for the Community.Tendering.OpportunityDetail mvc view.
	/// </summary>
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		/// <summary>
		/// This method is the one that is called when the controller is initializing the listVersionLabel element for the Community.Tendering.OpportunityDetail mvc view.
		/// </summary>
		public virtual void InitializeListVersionLabelElement()
		{
			// Built once per controller instance; later calls leave the existing label untouched,
			// including any changes made to it afterwards.
			if (_lblListVersionLabel == null)
			{
			// One wrapper instance serves as help text, title and text, so all three always show
			// the same caption.
			var labelWrapper = new StringValueWrapper("List Version");
			_lblListVersionLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblListVersionLabel")
			{
			Controller = this,
			Id = "lblListVersionLabel",
			ParentElement = _fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell1,
			HelpText = labelWrapper,
			Title = labelWrapper,
			Text = labelWrapper,
			};
			// Text is set just above to a StringValueWrapper, so this branch is entered only if
			// that type is a StringFormatValueWrapper; each format value becomes one entry in
			// data-sentencevalues, with missing values written as empty strings.
			if (this._lblListVersionLabel.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				
				var wrapper = this._lblListVersionLabel.Text as StringFormatValueWrapper;
				foreach(var item in wrapper.Values)
				{
					// Each entry pairs an empty template text with the value, so a null value
					// gives {templateText: "", value: ""} rather than being dropped, and positions
					// stay aligned with the format's placeholders.
					values.Add(new
					{
						templateText = string.Empty,
						value = item.HasValue ?  item.Value : string.Empty
					});
				}
				
				this._lblListVersionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			}
		}

		/// <summary>
		/// This method is the one that is called when the controller is initializing the fdsCurrentPublishedInterestedListDetailRowListVersionCell2 element for the Community.Tendering.OpportunityDetail mvc view.
		/// </summary>
		public virtual void InitializeCurrentPublishedInterestedListDetailRowListVersionCell2Element()
		{
			// Runs only while the cell is null, so calling it again never adds a second span to
			// the cell.
			if (this._fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell2 == null)
			{
			_fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell2 = new MVCViewTableCell(null)
				{
				Controller = this,
				Id = "fdsCurrentPublishedInterestedList_tblDetail_trRowListVersion_tdCell2",
				CssClass = "Field",
				ParentElement = _fdsCurrentPublishedInterestedListTblDetailTrRowListVersion
				};
			
			_fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>
			();
			// The span must be created before it is added; adding it when it is null would put a
			// null child into the cell.
			InitializeListVersionElement();
			_fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell2.ChildElements.Add(_spnListVersion);
			}
		}
		/// <summary>
		/// This method is the one that is called when the controller is initializing the spnListVersion element for the Community.Tendering.OpportunityDetail mvc view.
		/// </summary>
		public virtual void InitializeListVersionElement()
		{
			if (_spnListVersion == null)
			{
			_spnListVersion = new MVCViewSpan(null)
			{
				Controller = this,
				Id = "spnListVersion",
				ParentElement = _fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell2,
			};
			// Text stays null when there is no published list or it has no list version, so the
			// span renders empty instead of throwing on a missing value.
			_spnListVersion.Text = Model.CurrentPublishedInterestedList.HasValue && Model.CurrentPublishedInterestedList.Value.ListVersion.HasValue ? Model.CurrentPublishedInterestedList.Value.ListVersion : null;
					// The sentence-values block runs only when Text is a StringFormatValueWrapper;
					// with a plain list version value it is skipped and no data-sentencevalues
					// attribute is written.
					if (this._spnListVersion.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				
				var wrapper = this._spnListVersion.Text as StringFormatValueWrapper;
				foreach(var item in wrapper.Values)
				{
					values.Add(new
					{
						templateText = string.Empty,
						value = item.HasValue ?  item.Value : string.Empty
					});
				}
				
				this._spnListVersion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
		}
		}


		/// <summary>
		/// This method is the one that is called when the controller is initializing the fdsCurrentPublishedInterestedListDetailRowListVersionCell3 element for the Community.Tendering.OpportunityDetail mvc view.
		/// </summary>
		public virtual void InitializeCurrentPublishedInterestedListDetailRowListVersionCell3Element()
		{
			if (this._fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell3 == null)
			{
			_fdsCurrentPublishedInterestedListTblDetailTrRowListVersionTdCell3 = new MVCViewTableCell(null)
				{
				Controller = this,
				Id = "fdsCurrentPublishedInterestedList_tblDetail_trRowListVersion_tdCell3",
				CssClass = "Validation",
				ParentElement = _fdsCurrentPublishedInterestedListTblDetailTrRowListVersion
				};
			}
		}
		/// <summary>
		/// This method is the one that is called when the controller is initializing the fdsCurrentPublishedInterestedListDetailRowRealizedLottery element for the Community.Tendering.OpportunityDetail mvc view.
		/// </summary>
		public virtual void InitializeCurrentPublishedInterestedListDetailRowRealizedLotteryElement()
		{
			if (this._fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLottery == null)
			{
			_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLottery = new MVCViewTableRow(null)
				{
				Controller = this,
				Id = "fdsCurrentPublishedInterestedList_tblDetail_trRowRealizedLottery",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPublishedInterestedList.HasValue && Model.CurrentPublishedInterestedListItems.HasValue && Model.CurrentPublishedInterestedList.Value.ListVersion.HasValue),
				ParentElement = _fdsCurrentPublishedInterestedListTblDetail
				};
			
			// The cells are added in order Cell1, Cell2, Cell3 (label, field, validation), which
			// is their left-to-right order in the row.
			_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLottery.Cells = new MVCViewTableCellCollection
			();
			InitializeCurrentPublishedInterestedListDetailRowRealizedLotteryCell1Element();
			_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLottery.Cells.Add(_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell1);
			InitializeCurrentPublishedInterestedListDetailRowRealizedLotteryCell2Element();
			_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLottery.Cells.Add(_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell2);
			InitializeCurrentPublishedInterestedListDetailRowRealizedLotteryCell3Element();
			_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLottery.Cells.Add(_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell3);
			}
		}

		/// <summary>
		/// This method is the one that is called when the controller is initializing the fdsCurrentPublishedInterestedListDetailRowRealizedLotteryCell1 element for the Community.Tendering.OpportunityDetail mvc view.
		/// </summary>
		public virtual void InitializeCurrentPublishedInterestedListDetailRowRealizedLotteryCell1Element()
		{
			if (this._fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell1 == null)
			{
			_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell1 = new MVCViewTableCell(null)
				{
				Controller = this,
				Id = "fdsCurrentPublishedInterestedList_tblDetail_trRowRealizedLottery_tdCell1",
				CssClass = "Label",
				ParentElement = _fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLottery
				};
			
			_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>
			();
			InitializeRealizedLotteryLabelElement();
			_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell1.ChildElements.Add(_lblRealizedLotteryLabel);
			}
		}
		/// <summary>
		/// This method is the one that is called when the controller is initializing the lblRealizedLotteryLabel element for the Community.Tendering.OpportunityDetail mvc view.
		/// </summary>
		public virtual void InitializeRealizedLotteryLabelElement()
		{
			// The label is created at most once; later calls reuse the same instance, which the
			// radio group also holds through AssociatedLabel.
			if (_lblRealizedLotteryLabel == null)
			{
			var labelWrapper = new StringValueWrapper("Realized Lottery?");
			_lblRealizedLotteryLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblRealizedLotteryLabel")
			{
			Controller = this,
			Id = "lblRealizedLotteryLabel",
			ParentElement = _fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell1,
			HelpText = labelWrapper,
			Title = labelWrapper,
			Text = labelWrapper,
AssociatedElementId = "rdbgRealizedLottery",
			};
			if (this._lblRealizedLotteryLabel.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				
				var wrapper = this._lblRealizedLotteryLabel.Text as StringFormatValueWrapper;
				foreach(var item in wrapper.Values)
				{
					values.Add(new
					{
						templateText = string.Empty,
						value = item.HasValue ?  item.Value : string.Empty
					});
				}
				
				this._lblRealizedLotteryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			}
		}

		/// <summary>
		/// This method is the one that is called when the controller is initializing the fdsCurrentPublishedInterestedListDetailRowRealizedLotteryCell2 element for the Community.Tendering.OpportunityDetail mvc view.
		/// </summary>
		public virtual void InitializeCurrentPublishedInterestedListDetailRowRealizedLotteryCell2Element()
		{
			if (this._fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell2 == null)
			{
			_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell2 = new MVCViewTableCell(null)
				{
				Controller = this,
				Id = "fdsCurrentPublishedInterestedList_tblDetail_trRowRealizedLottery_tdCell2",
				CssClass = "Field",
				ParentElement = _fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLottery
				};
			
			_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>
			();
			InitializeRealizedLotteryElement();
			_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell2.ChildElements.Add(_rdbgRealizedLottery);
			}
		}
		/// <summary>
		/// This method is the one that is called when the controller is initializing the rdbgRealizedLottery element for the Community.Tendering.OpportunityDetail mvc view.
		/// </summary>
		public virtual void InitializeRealizedLotteryElement()
		{
			if (_rdbgRealizedLottery == null)
			{
			// The group's help text and title are both empty; its caption comes from the
			// associated label instead.
			var labelWrapper = new StringValueWrapper("");
			_rdbgRealizedLottery = new MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgRealizedLotteryFalseText")
			{
			Controller = this,
			Id = "rdbgRealizedLottery",
Name = "rdbgRealizedLottery",			ValueNode = () => Model.CurrentPublishedInterestedList.Value.RealizedLottery,
			IsEnabled = false,
			ParentElement = _fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell2,
			HelpText = labelWrapper,
			Title = labelWrapper,
			};
			// Links the group to its label. InitializeRealizedLotteryLabelElement runs first
			// through the Cell1 step of the row, so the label normally exists by this point.
			_rdbgRealizedLottery.AssociatedLabel = this._lblRealizedLotteryLabel;
			// Unlike the value node, this line reads CurrentPublishedInterestedList.Value as soon
			// as the element is first built. The true and false captions are "Yes" and "No", each
			// paired with its own sentence code.
			_rdbgRealizedLottery.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgRealizedLottery, Model.CurrentPublishedInterestedList.Value.RealizedLottery, new StringValueWrapper("Yes"),new StringValueWrapper("No"), "Community.Tendering.OpportunityDetail.rdbgRealizedLotteryTrueText", "Community.Tendering.OpportunityDetail.rdbgRealizedLotteryFalseText");
			// The custom node identifier is attached only when the list exists, its
			// RealizedLottery node is non-null and that node is enabled; otherwise the node keeps
			// whatever identifier it already had.
			if(this.Model.CurrentPublishedInterestedList.HasValue && this.Model.CurrentPublishedInterestedList.Value.RealizedLottery != null && this.Model.CurrentPublishedInterestedList.Value.RealizedLottery.IsEnabled)
			{
				// The identifier repeats the label's name, caption and sentence code, so anything
				// resolved through the node carries the same wording as lblRealizedLotteryLabel.
				MVCViewElementNodeIdentifier customNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentPublishedInterestedList.Value.RealizedLottery);
				customNodeId.Name = "rdbgRealizedLottery";
								customNodeId.Label = new StringValueWrapper("Realized Lottery?");
				customNodeId.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblRealizedLotteryLabel");
				this.Model.CurrentPublishedInterestedList.Value.RealizedLottery.NodeId = customNodeId;
			}
				}
		}

		/// <summary>
		/// This method is the one that is called when the controller is initializing the fdsCurrentPublishedInterestedListDetailRowRealizedLotteryCell3 element for the Community.Tendering.OpportunityDetail mvc view.
		/// </summary>
		public virtual void InitializeCurrentPublishedInterestedListDetailRowRealizedLotteryCell3Element()
		{
			if (this._fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell3 == null)
			{
			_fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLotteryTdCell3 = new MVCViewTableCell(null)
				{
				Controller = this,
				Id = "fdsCurrentPublishedInterestedList_tblDetail_trRowRealizedLottery_tdCell3",
				CssClass = "Validation",
				ParentElement = _fdsCurrentPublishedInterestedListTblDetailTrRowRealizedLottery
				};
			}
		}
		/// <summary>
		/// This method is the one that is called when the controller is initializing the fdsCurrentPublishedInterestedListDetailRowList element for the Community.Tendering.OpportunityDetail mvc view.
		/// </summary>
		public virtual void InitializeCurrentPublishedInterestedListDetailRowListElement()
		{
			if (this._fdsCurrentPublishedInterestedListTblDetailTrRowList == null)
			{
			// This row has no visibility delegate, so the grid row is shown even when the lottery
			// row is hidden.
			_fdsCurrentPublishedInterestedListTblDetailTrRowList = new MVCViewTableRow(null)
				{
				Controller = this,
				Id = "fdsCurrentPublishedInterestedList_tblDetail_trRowList",
				ParentElement = _fdsCurrentPublishedInterestedListTblDetail
				};
			
			_fdsCurrentPublishedInterestedListTblDetailTrRowList.Cells = new MVCViewTableCellCollection
			();
			InitializeCurrentPublishedInterestedListDetailRowListCell1Element();
			_fdsCurrentPublishedInterestedListTblDetailTrRowList.Cells.Add(_fdsCurrentPublishedInterestedListTblDetailTrRowListTdCell1);
			}
		}

		/// <summary>
		/// This method is the one that is called when the controller is initializing the fdsCurrentPublishedInterestedListDetailRowListCell1 element for the Community.Tendering.OpportunityDetail mvc view.
		/// </summary>
		public virtual void InitializeCurrentPublishedInterestedListDetailRowListCell1Element()
		{
			if (this._fdsCurrentPublishedInterestedListTblDetailTrRowListTdCell1 == null)
			{
			_fdsCurrentPublishedInterestedListTblDetailTrRowListTdCell1 = new MVCViewTableCell(null)
				{
				Controller = this,
				Id = "fdsCurrentPublishedInterestedList_tblDetail_trRowList_tdCell1",
				ParentElement = _fdsCurrentPublishedInterestedListTblDetailTrRowList,
				ColumnSpan = new IntValueWrapper(3)
				};
			
			_fdsCurrentPublishedInterestedListTblDetailTrRowListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>
			();
			// The grid must be initialized before it is added to the cell, so that the cell never
			// holds a null child.
			InitializeInterestedListElement();
			_fdsCurrentPublishedInterestedListTblDetailTrRowListTdCell1.ChildElements.Add(_grdInterestedList);
			// This repeats the span already set in the initializer; both give a span of 3.
			_fdsCurrentPublishedInterestedListTblDetailTrRowListTdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}

	}

}
