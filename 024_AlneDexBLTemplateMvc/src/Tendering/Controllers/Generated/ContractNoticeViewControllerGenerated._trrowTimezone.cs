/*
 * Builds, on first request, the view-element tree for the detail table of the SchedulingP2Gen
 * fieldset on the contract notice view. The tree has a time zone row (a label cell and a read-only
 * text box cell), a bid maintenance term row with three cells, a due date row and a schedule
 * repeater. Each initializer returns at once if its field is already set. Otherwise it creates the
 * element, sets its controller, id and parent, and stores it in its protected field. Only then
 * does it call the child initializers and add their results, so children can read the stored field
 * as their parent.
 */
using System;
using System.Collections.Generic;
using Fenlalio;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;








namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	///<summary>
	/// Generated class for ViewControllerGenerated for ContractNoticeView, managing user input for ContractNotice business entity realized as ContractNoticeModel model class.
	///</summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// These fields are filled lazily by the initializers below; a non-null field also marks
		/// that element as already built, so a second call reuses it instead of creating another.
		/// </summary>
		protected MVCViewTableRow _trrowTimezone;
		protected MVCViewTableCell _trrowTimezoneTdcellTZlabel;
		protected MVCViewLabel _lblTimeZone_Label;
		protected MVCViewTableCell _trrowTimezoneTdcellTZtext;
		protected MVCViewTextBox _txttbTimeZone;
		protected MVCViewTableRow _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTerm;
		protected MVCViewTableCell _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1;
		protected MVCViewLabel _lblTermMaintenanceProposalsGen;
		protected MVCViewTableCell _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2;
		protected MVCViewTableCell _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell3;
		protected MVCViewTableRow _trRowDueDateForBidMaintenanceTerm;
		protected MVCViewRepeater _fdsSchedulingP2GenTblDetailRptSchedule;

		//--------------------------------------------
        
        /// <summary> Initialization of ViewElement for a fieldset SchedulingP2Gen for Contract Notice.</summary>
        public virtual void InitializeSchedulingP2GenDetailElement()
        {
			// Because of this guard, repeated calls neither rebuild the table nor append duplicate
			// children to it.
			if (_fdsSchedulingP2GenTblDetail == null)
			{
				MVCViewTable generatedViewElement = new MVCViewTable();
				generatedViewElement.Controller = this;
				generatedViewElement.Id = "fdsSchedulingP2Gen_tblDetail";
				generatedViewElement.CssClass = "Form";
				generatedViewElement.ParentElement = _fdsSchedulingP2Gen as MVCViewContainerElement;
				// Stored before the children are built, because the child rows read this field for
				// their ParentElement; assigning it afterwards would give them a null parent.
				this._fdsSchedulingP2GenTblDetail = generatedViewElement;
				// Children are kept in the order Add is called: time zone row, bid maintenance
				// term row, due date row, then the schedule repeater.
				_fdsSchedulingP2GenTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each child initializer runs before its Add so the field is non-null. If the
				// child was already built earlier, the existing instance is added here instead.
				this.InitializerowTimezoneElement();
				_fdsSchedulingP2GenTblDetail.ChildElements.Add(_trrowTimezone);
				this.InitializeSchedulingP2GenDetailRowBidMaintenanceTermElement();
				_fdsSchedulingP2GenTblDetail.ChildElements.Add(_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTerm);
				this.InitializeRowDueDateForBidMaintenanceTermElement();
				_fdsSchedulingP2GenTblDetail.ChildElements.Add(_trRowDueDateForBidMaintenanceTerm);
				this.InitializeSchedulingP2GenDetailScheduleElement();
				_fdsSchedulingP2GenTblDetail.ChildElements.Add(_fdsSchedulingP2GenTblDetailRptSchedule);
 			} 
		}

		/// <summary> Initialization of ViewElement for a contained element rowTimezone for Table tblDetail.</summary>
		public virtual void InitializerowTimezoneElement()
		{
			if (_trrowTimezone == null)
			{
				MVCViewTableRow generatedViewElement = new MVCViewTableRow();
				generatedViewElement.Controller = this;
				generatedViewElement.Id = "trrowTimezone";
				// The visibility is a delegate, so it is re-read from the model each time it is
				// evaluated; the row is hidden whenever the notice has no time zone value.
				generatedViewElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentNotice.Value.TimeZone.HasValue; });
				generatedViewElement.ParentElement = _fdsSchedulingP2GenTblDetail as MVCViewContainerElement;
				// Assigned before the cells are created, since both cell initializers take this
				// field as their ParentElement.
				this._trrowTimezone = generatedViewElement;
				_trrowTimezone.Cells = new MVCViewTableCellCollection();
				
				// The label cell is added before the text cell, which sets their left-to-right
				// order in the row.
				this.InitializerowTimezonecellTZlabelElement();
				_trrowTimezone.Cells.Add(_trrowTimezoneTdcellTZlabel);
				this.InitializerowTimezonecellTZtextElement();
				_trrowTimezone.Cells.Add(_trrowTimezoneTdcellTZtext);
 			} 
		}

		/// <summary> Initialization of ViewElement for a contained element tdcellTZLabel for Row row.</summary>
		public virtual void InitializerowTimezonecellTZlabelElement()
		{
			if (_trrowTimezoneTdcellTZlabel == null)
			{
				MVCViewTableCell generatedViewElement = new MVCViewTableCell();
				generatedViewElement.Controller = this;
				// The cell id is the row id followed by an underscore and the cell's own name, as
				// in "trrowTimezone" plus "_tdcellTZlabel".
				generatedViewElement.Id = "trrowTimezone_tdcellTZlabel";
				generatedViewElement.CssClass = "Label";
				generatedViewElement.ParentElement = _trrowTimezone;
				this._trrowTimezoneTdcellTZlabel = generatedViewElement;
				_trrowTimezoneTdcellTZlabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeTimeZone_LabelElement();
				_trrowTimezoneTdcellTZlabel.ChildElements.Add(_lblTimeZone_Label);
 			} 
		}

		/// <summary> Initialization of ViewElement for a field element TimeZone_Label for Contract Notice.</summary>
		public virtual void InitializeTimeZone_LabelElement()
		{
			if (_lblTimeZone_Label == null)
			{
				// One wrapper instance is shared by the help text, title and visible text, so all
				// three show the same caption.
				StringValueWrapper _timezone_labelWrapper = new StringValueWrapper("TimeZone:");
				
				// The constructor receives a dotted key that is separate from the short Id
				// assigned on the next lines.
				var generatedViewElement = new MVCViewLabel(id: @"BusinessLine.Tendering.ContractNoticeView.lblTimeZone_Label");
				generatedViewElement.Controller = this;
				generatedViewElement.Id = "lblTimeZone_Label";
				generatedViewElement.ParentElement = _trrowTimezoneTdcellTZlabel as MVCViewContainerElement;

				generatedViewElement.HelpText = _timezone_labelWrapper;
				generatedViewElement.Title = _timezone_labelWrapper;
				generatedViewElement.Text = _timezone_labelWrapper;

				this._lblTimeZone_Label = generatedViewElement;
				// Runs only when the label text is a format wrapper. Each of its format values
				// becomes an entry with an empty SourcePath and the value itself, or an empty
				// string when that value is absent. For two values where the second has none, the
				// attribute holds two entries, the second with an empty SourceValue.
				if (this._lblTimeZone_Label.Text is StringFormatValueWrapper) 
				{ 
					List<object> valuesForLabel = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = this._lblTimeZone_Label.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> labelDataSource in stringFormatWrapper.Values)
					{
						valuesForLabel.Add(new
						{
							SourcePath = string.Empty,
	                    	SourceValue = labelDataSource.HasValue ? labelDataSource.Value : string.Empty
						});
					}
					// The entries are serialized into an HTML attribute, so the values travel with
					// the rendered label.
					this._lblTimeZone_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForLabel);
				}
			}
		}

		/// <summary> Initialization of ViewElement for a contained element tdcellTZText for Row row.</summary>
		public virtual void InitializerowTimezonecellTZtextElement()
		{
			if (_trrowTimezoneTdcellTZtext == null)
			{
				MVCViewTableCell generatedViewElement = new MVCViewTableCell();
				generatedViewElement.Controller = this;
				generatedViewElement.Id = "trrowTimezone_tdcellTZtext";
				generatedViewElement.CssClass = "Field";
				generatedViewElement.ParentElement = _trrowTimezone;
				this._trrowTimezoneTdcellTZtext = generatedViewElement;
				_trrowTimezoneTdcellTZtext.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializetbTimeZoneElement();
				_trrowTimezoneTdcellTZtext.ChildElements.Add(_txttbTimeZone);
 			} 
		}

		/// <summary> Initialization of ViewElement for a field element tbTimeZone for Contract Notice.</summary>
		public virtual void InitializetbTimeZoneElement()
		{
			if (_txttbTimeZone == null)
			{
				// The empty wrapper supplies only the help text and title; the displayed text
				// comes from Value below.
				StringValueWrapper _timezoneWrapper = new StringValueWrapper("");
				
				var generatedViewElement = new MVCViewTextBox(id: @"BusinessLine.Tendering.ContractNoticeView.txttbTimeZone");
				generatedViewElement.Controller = this;
				generatedViewElement.Id = "txttbTimeZone";
				generatedViewElement.Name = "txttbTimeZone";
				// ValueNode binds the box to the model's TimeZone node, while the text it shows is
				// the description set in Value.
				generatedViewElement.ValueNode = () => { return Model.CurrentNotice.Value.TimeZone; };
				// Disabled, so the box only displays the time zone and does not take user input.
				generatedViewElement.IsEnabled = false;
				generatedViewElement.ParentElement = _trrowTimezoneTdcellTZtext as MVCViewContainerElement;

				generatedViewElement.HelpText = _timezoneWrapper;
				generatedViewElement.Title = _timezoneWrapper;
				// Value is computed once, when the element is built: the time zone is looked up in
				// TimeZoneRefDataCache and its Description is shown, or an empty string if there
				// is none. Unlike the row's visibility delegate, this text does not follow later
				// changes to the model.
				generatedViewElement.Value = new StringValueWrapper(Model.CurrentNotice.Value.TimeZone.HasValue ? TimeZoneRefDataCache.Instance.Get(Model.CurrentNotice.Value.TimeZone.Value).Description.Value : string.Empty);

				// Limits the box to 100 characters.
				generatedViewElement.MaxLength = 100;
				this._txttbTimeZone = generatedViewElement;
				// The node identifier is attached only when a current notice exists and its
				// TimeZone node is non-null and enabled; otherwise the node keeps whatever NodeId
				// it had.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.TimeZone != null && Model.CurrentNotice.Value.TimeZone.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifiersKey_timezone = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.TimeZone);
					// This name matches the box's Name, "txttbTimeZone", which links the model
					// node to this element; the two strings must be changed together.
					identifiersKey_timezone.Name = "txttbTimeZone";
					Model.CurrentNotice.Value.TimeZone.NodeId = identifiersKey_timezone;
				}
 			} 
		}

		/// <summary> Initialization of ViewElement for a contained element rowBidMaintenanceTerm for Table tblDetail.</summary>
		public virtual void InitializeSchedulingP2GenDetailRowBidMaintenanceTermElement()
		{
			if (_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTerm == null)
			{
				MVCViewTableRow generatedViewElement = new MVCViewTableRow();
				generatedViewElement.Controller = this;
				generatedViewElement.Id = "fdsSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm";
				// As with the time zone row, the delegate shows this row only while the notice has
				// a BidMaintenanceTerm value.
				generatedViewElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentNotice.Value.BidMaintenanceTerm.HasValue; });
				generatedViewElement.ParentElement = _fdsSchedulingP2GenTblDetail as MVCViewContainerElement;
				// Stored before the three cells are created, since each cell takes this row as its
				// parent.
				this._fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTerm = generatedViewElement;
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTerm.Cells = new MVCViewTableCellCollection();
				
				// Cells are added in the order 1, 2, 3, which is their order within the row.
				this.InitializeSchedulingP2GenDetailRowBidMaintenanceTermCell1Element();
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTerm.Cells.Add(_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1);
				this.InitializeSchedulingP2GenDetailRowBidMaintenanceTermCell2Element();
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTerm.Cells.Add(_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell2);
				this.InitializeSchedulingP2GenDetailRowBidMaintenanceTermCell3Element();
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTerm.Cells.Add(_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell3);
 			} 
		}

		/// <summary> Initialization of ViewElement for a contained element tdCell1 for Row row.</summary>
		public virtual void InitializeSchedulingP2GenDetailRowBidMaintenanceTermCell1Element()
		{
			if (_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1 == null)
			{
				MVCViewTableCell generatedViewElement = new MVCViewTableCell();
				generatedViewElement.Controller = this;
				generatedViewElement.Id = "fdsSchedulingP2Gen_tblDetail_trRowBidMaintenanceTerm_tdCell1";
				// The "Label" class marks this as the caption cell; the time zone row's caption
				// cell uses the same class, while its value cell uses "Field".
				generatedViewElement.CssClass = "Label";
				generatedViewElement.ParentElement = _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTerm;
				this._fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1 = generatedViewElement;
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The caption label is the only child added to the first cell.
				this.InitializeTermMaintenanceProposalsGenElement();
				_fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1.ChildElements.Add(_lblTermMaintenanceProposalsGen);
 			} 
		}

		/// <summary> Initialization of ViewElement for a TermMaintenanceProposals_Gen field element for Contract Notice.</summary>
		public virtual void InitializeTermMaintenanceProposalsGenElement()
		{
			if (_lblTermMaintenanceProposalsGen == null)
			{
				// This caption is shared by the help text, title and text, the same pattern the
				// time zone label uses.
				StringValueWrapper _termmaintenanceproposalswrapper = new StringValueWrapper("Term maintenance proposals:");
				
				var generatedViewElement = new MVCViewLabel(id: @"BusinessLine.Tendering.ContractNoticeView.lblTermMaintenanceProposalsGen");
				generatedViewElement.Controller = this;
				generatedViewElement.Id = "lblTermMaintenanceProposalsGen";
				generatedViewElement.ParentElement = _fdsSchedulingP2GenTblDetailTrRowBidMaintenanceTermTdCell1 as MVCViewContainerElement;

				generatedViewElement.HelpText = _termmaintenanceproposalswrapper;
				generatedViewElement.Title = _termmaintenanceproposalswrapper;
				generatedViewElement.Text = _termmaintenanceproposalswrapper;

				this._lblTermMaintenanceProposalsGen = generatedViewElement;
				// Same handling as the time zone label: only a format wrapper produces
				// data-sentencevalues, with each absent value written as an empty string.
				if (this._lblTermMaintenanceProposalsGen.Text is StringFormatValueWrapper) 
				{ 
					List<object> valuesForLabel = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = this._lblTermMaintenanceProposalsGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> labelDataSource in stringFormatWrapper.Values)
					{
						valuesForLabel.Add(new
						{
							SourcePath = string.Empty,
	                    	SourceValue = labelDataSource.HasValue ? labelDataSource.Value : string.Empty
						});
					}
					this._lblTermMaintenanceProposalsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesForLabel);
				}
			}
		}
	}
}
