/*
 * Builds the view-element tree for the scheduling table of the procedure edit screen: a timezone
 * cell holding an amendment icon, and a repeater that emits one table row per entry in the current
 * request's schedule. Single elements are kept in protected fields, built once behind null checks
 * and registered by name through AddViewElementInstance. Repeater rows are built per item through
 * a chain of calls: the repeater's element creator calls InitializeScheduleItemRowElement, which
 * builds three cells, the first holding a label and the second a schedule element and a
 * suggest-dates button. Per-row ids embed the row index so repeated rows get distinct ids.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		 /// <summary>
		 /// Cached single elements: each Initialize method below creates its field only while it is
		 /// null, so later calls keep the first instance and do not register it again.
		 /// </summary>
		 protected MVCViewTable  _fdsSchedulingTblSchedulingTable;
		 protected MVCViewTableRow  _trtimezoneRow;
		 protected MVCViewTableCell  _trtimezoneRowTdCell3;
		 protected MVCViewImage  _trtimezoneRowTdCell3ImgAmendmentMessage;
		 protected MVCViewRepeater  _fdsSchedulingTblSchedulingTableRptRequestSchedule;

		/// <summary>
		/// The cell's ParentElement is taken from _trtimezoneRow as it is at this moment, so that
		/// row must be set before this runs or the parent stays null.
		/// </summary>
		public virtual void InitializetimezoneRowCell3Element()
		{
			if (_trtimezoneRowTdCell3 == null)
			{
				this._trtimezoneRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this, Id = "trtimezoneRow_tdCell3", CssClass = "Validatation", ParentElement = this._trtimezoneRow
				};
				this._trtimezoneRowTdCell3.ChildElements = new  MVCViewElementCollection<MVCViewElement>(); 

				// Must run before the Add below; otherwise the image field could still be null
				// when it is added to the cell's children.
				InitializetimezoneRowCell3AmendmentMessageElement();

				this._trtimezoneRowTdCell3.ChildElements.Add(this._trtimezoneRowTdCell3ImgAmendmentMessage);


				AddViewElementInstance("timezoneRowCell3", this._trtimezoneRowTdCell3);

			}

		}


		public virtual void InitializetimezoneRowCell3AmendmentMessageElement()
		{
			if (_trtimezoneRowTdCell3ImgAmendmentMessage == null)
			{
				// IsVisible is a delegate, so it is evaluated at render time: the icon shows only
				// in the AmendmentRequest perspective and only when the request's timezone code
				// differs from the amendment's. Source, in contrast, is resolved once here through
				// GenerateContentUrl.
				this._trtimezoneRowTdCell3ImgAmendmentMessage = new MVCViewImage(null)
				{
					Controller = this, Id = "trtimezoneRow_tdCell3_imgAmendmentMessage", Width = new System.Web.UI.WebControls.Unit("20px"), Height = new System.Web.UI.WebControls.Unit("20px"), IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest) &&  !object.Equals(this.Model.CurrentRequest.Value.TimeZoneCode.Value, this.Model.CurrentAmendment.Value.TimeZoneCode.Value)), ParentElement = this._trtimezoneRowTdCell3, Source = new StringValueWrapper(GenerateContentUrl("Images\\SubmissionIcons\\036.png"))
				};
				// The title attribute gives the icon its hover text.
				this._trtimezoneRowTdCell3ImgAmendmentMessage.AddAttributes[new StringValueWrapper("title")] = new StringValueWrapper("New timezone will only be active after amendment being sent to market");

				AddViewElementInstance("timezoneRowCell3AmendmentMessage", this._trtimezoneRowTdCell3ImgAmendmentMessage);

			}

		}


		 public virtual void InitializeSchedulingSchedulingTableRequestScheduleElement()
		 {
			if (this._fdsSchedulingTblSchedulingTableRptRequestSchedule == null)
			{
				 // ValueNode is a lambda and reads Schedule whenever it is called, while the
				 // element creator below receives the Schedule instance that exists now.
				 _fdsSchedulingTblSchedulingTableRptRequestSchedule = new MVCViewRepeater(null)
				{
					Controller = this, Id = "fdsScheduling_tblSchedulingTable_rptRequestSchedule", ValueNode = ()=> {return this.Model.CurrentRequest.Value.Schedule;}, ParentElement = this._fdsSchedulingTblSchedulingTable
				};

				// For each schedule item the creator gets its row index and the item, wraps them
				// in a repeater element with a single item, and places the row built by
				// InitializeScheduleItemRowElement inside that item.
				_fdsSchedulingTblSchedulingTableRptRequestSchedule.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<RequestDateModelValueNode,RequestDateModel>(this.Model.CurrentRequest.Value.Schedule, (rowIdxRequestSchedule, item)=> { 

				var rptItemRequestSchedule = new MVCViewRepeaterElement(_fdsSchedulingTblSchedulingTableRptRequestSchedule, rowIdxRequestSchedule, null)

				{
					Controller = this, 


				}; 
				var rptItemRequestScheduleItem = new MVCViewRepeaterElementItem(rptItemRequestSchedule, null)

				{
					ParentElement = rptItemRequestSchedule

				}; 
				rptItemRequestSchedule.Items.Add(rptItemRequestScheduleItem); 
				var trtimezoneRow = InitializeScheduleItemRowElement(rptItemRequestScheduleItem, item, rowIdxRequestSchedule);


				rptItemRequestScheduleItem.Elements.Add(trtimezoneRow);

				

				return rptItemRequestSchedule; });

				// The node identifier is attached only when the request has a value, its Schedule
				// is non-null and IsEnabled is exactly true; a null IsEnabled skips it.
				if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.Schedule != null && this.Model.CurrentRequest.Value.Schedule.IsEnabled == true)
				{
					var identifierSchedulingSchedulingTableRequestSchedule = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.Schedule);
					identifierSchedulingSchedulingTableRequestSchedule.Name = "fdsScheduling_tblSchedulingTable_rptRequestSchedule";
					this.Model.CurrentRequest.Value.Schedule.NodeId = identifierSchedulingSchedulingTableRequestSchedule;
				}

				AddViewElementInstance("SchedulingSchedulingTableRequestSchedule", this._fdsSchedulingTblSchedulingTableRptRequestSchedule);

			}

		}

		/// <summary>
		/// Row ids follow the index, so row 2 gets "trScheduleItemRow_2". The row is visible only
		/// while the item's Visible value equals true; false or null hides it. Cells are added in
		/// the order 1, 2, 3.
		/// </summary>
		public virtual MVCViewTableRow InitializeScheduleItemRowElement(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
		{
			var tblRow = new MVCViewTableRow(null)
			{
				Controller = this, Id = String.Format("trScheduleItemRow_{0}", rowIdxRequestSchedule), IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.Visible.Value, true)), ParentElement = parent
			};
			tblRow.Cells = new MVCViewTableCellCollection();
			var tblCell = InitializeScheduleItemRowCell1Element(tblRow, item, rowIdxRequestSchedule);
			tblRow.Cells.Add(tblCell);

			tblCell = InitializeScheduleItemRowCell2Element(tblRow, item, rowIdxRequestSchedule);
			tblRow.Cells.Add(tblCell);

			tblCell = InitializeScheduleItemRowCell3Element(tblRow, item, rowIdxRequestSchedule);
			tblRow.Cells.Add(tblCell);

			return tblRow;
		}

		public virtual MVCViewTableCell InitializeScheduleItemRowCell1Element(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
		{
			var tblCell = new MVCViewTableCell(null)
			{
				Controller = this, Id = String.Format("trScheduleItemRow_{0}_tdCell1", rowIdxRequestSchedule), CssClass = "Label", ParentElement = parent
			};
			tblCell.ChildElements = new  MVCViewElementCollection<MVCViewElement>();
			var tblCellLabelElement = InitializeScheduleItemLabelElement(tblCell, item, rowIdxRequestSchedule);
			tblCell.ChildElements.Add(tblCellLabelElement);
			return tblCell;
		}

		public virtual MVCViewLabel InitializeScheduleItemLabelElement(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
		{
			// ValueNode re-reads the label at render time, while Text below is fixed now.
			var lblSchedule = new MVCViewLabel(null)
			{
				Controller = this, Id = String.Format("lblScheduleItemLabel_{0}", rowIdxRequestSchedule), ValueNode = ()=> {return item.Value.Label;}, ParentElement = parent
			};

			lblSchedule.AssociatedElementId = "dtmbScheduleItem@";

		// Text stays null unless both the item and its Label have values.
		lblSchedule.Text = item.HasValue && item.Value.Label.HasValue ? (item.Value.Label) : null;

				// A null Text fails this type test, so the attribute is only written for format
				// wrappers.
				if (lblSchedule.Text is StringFormatValueWrapper)
				{
		var sentenceValuesLblSchedule = new List<Object>();
		StringFormatValueWrapper wrapLblSchedule = lblSchedule.Text as StringFormatValueWrapper;
		foreach (var valueItemLblSchedule in wrapLblSchedule.Values)
		{
		// Each format value becomes an entry with an empty variableName; a value without content
		// is written as an empty string, so the list keeps one entry per value in order.
		sentenceValuesLblSchedule.Add(new { variableName = "", value = valueItemLblSchedule.HasValue ? valueItemLblSchedule.Value : String.Empty});
		}
		lblSchedule.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesLblSchedule);
				}


				if (item.HasValue && item.Value.Label != null && item.Value.Label.IsEnabled == true)
				{
					// The identifier carries the same name as the label's id, linking the model
					// node back to this element.
					var identifierLblSchedule = new MVCViewElementNodeIdentifier(item.Value.Label);
					identifierLblSchedule.Name = String.Format("lblScheduleItemLabel_{0}", rowIdxRequestSchedule);
					item.Value.Label.NodeId = identifierLblSchedule;
				}
				
				
			return lblSchedule;
		}
		/// <summary>
		/// The field cell holds the schedule element first and the suggest-dates button second,
		/// both built for the same item and row index.
		/// </summary>
		public virtual MVCViewTableCell InitializeScheduleItemRowCell2Element(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
		{
			var tblCell = new MVCViewTableCell(null)
			{
				Controller = this, Id = String.Format("trScheduleItemRow_{0}_tdCell2", rowIdxRequestSchedule), CssClass = "Field", ParentElement = parent
			};
			tblCell.ChildElements = new  MVCViewElementCollection<MVCViewElement>();
			var dtmbScheduleItemElement = InitializeScheduleItemElement(tblCell, item, rowIdxRequestSchedule);
			tblCell.ChildElements.Add(dtmbScheduleItemElement);
			var btnSuggestDatesElement = InitializeSuggestDatesElement(tblCell, item, rowIdxRequestSchedule);
			tblCell.ChildElements.Add(btnSuggestDatesElement);

			return tblCell;
		}
	}
}
