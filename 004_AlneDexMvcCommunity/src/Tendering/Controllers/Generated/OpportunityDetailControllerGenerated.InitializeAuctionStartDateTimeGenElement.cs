/*
 * Builds, on demand, part of the view-element tree for the auction settings table of the
 * opportunity detail page: the auction start date box and the validation cell of its row, the
 * whole auction end date row, and the publishing date row with its label. Each Initialize method
 * creates its element only while the backing field is still null, sets Controller and
 * ParentElement, and for rows and cells calls the child initializers and adds the results in
 * column order. Children read parent fields such as _tblAuctionSettingsTable at creation time, so
 * a parent must assign its own field before calling its children. Date boxes take the auction
 * values and the current notice's time zone from Model at build time.
 */
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Diagnostics;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MetaModels.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Ajax;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated:AlneDex.Mvc.Community.CommunityControllerBase<OpportunityDetailModel>
	{
		#region Methods
		#region InitializeElementFields
		#region _dtmbAuctionStartDateTimeGen element fields
		 /// <summary>
		 /// Creates the read-only date box for the auction start time inside the second cell of the
		 /// start row. It also wires the model node to an element identifier when that node is
		 /// present and enabled. Model.Auction.Value and Model.CurrentNotice.Value are read in the
		 /// initializer, before the HasValue check below is reached.
		 /// </summary>
		 public virtual void InitializeAuctionStartDateTimeGenElement()
		{
			// The null guard makes repeated calls no-ops, so each controller instance keeps a
			// single box and parent cells can call this safely.
			if(_dtmbAuctionStartDateTimeGen == null)
			{
				// One empty wrapper is shared by HelpText and Title, so both render the same empty
				// text.
				var placeForMessagesExpression =  new StringValueWrapper("");
				// ValueNode is a lambda that rereads the model node each time it is invoked. Value
				// and TimeZoneCode are captured once, here.
				_dtmbAuctionStartDateTimeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbAuctionStartDateTimeGen"){Controller = this, Id = "dtmbAuctionStartDateTimeGen", Name = "dtmbAuctionStartDateTimeGen", ValueNode = ()=>  this.Model.Auction.Value.AuctionStartDateTime, IsEnabled = false, ParentElement = _trAuctionStartDateTimeRowTdCell2, HelpText = placeForMessagesExpression, Title = placeForMessagesExpression, Value = this.Model.Auction.Value.AuctionStartDateTime, TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone};
				// ValidateWorkingHours runs once, at build time. Its result is frozen in a
				// constant wrapper, so a later model change does not re-evaluate it. The key
				// passed in mirrors the model path with underscores.
				_dtmbAuctionStartDateTimeGen.ValidateWorkingHours=new BooleanValueWrapper(ValidateWorkingHours(_dtmbAuctionStartDateTimeGen,"Model_Auction_AuctionStartDateTime"));
				// All three conditions must hold, in this order, before the node is dereferenced:
				// auction present, start node non-null, node enabled. A disabled or missing node
				// keeps whatever NodeId it already had.
				if(Model.Auction.HasValue)
					if(Model.Auction.Value.AuctionStartDateTime != null)
						if(Model.Auction.Value.AuctionStartDateTime.IsEnabled)
						{
							var indentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AuctionStartDateTime);
							// The identifier name is the box Id plus "_txt", for example
							// "dtmbAuctionStartDateTimeGen_txt".
							indentifier.Name = "dtmbAuctionStartDateTimeGen_txt";
							Model.Auction.Value.AuctionStartDateTime.NodeId = indentifier;
						}
			}
		}
		#endregion  _dtmbAuctionStartDateTimeGen element fields
		#region _trAuctionStartDateTimeRowTdCell3 element fields
		 /// <summary>
		 /// The validation cell of the start row gets only a CSS class and its parent. It holds no
		 /// child elements, so the Cells collection still has three entries.
		 /// </summary>
		 public virtual void InitializeAuctionStartDateTimeRowCell3Element()
		{
			if(_trAuctionStartDateTimeRowTdCell3 == null)
			{
				_trAuctionStartDateTimeRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = "trAuctionStartDateTimeRow_tdCell3", CssClass="Validation", ParentElement = _trAuctionStartDateTimeRow};
			}
		}
		#endregion  _trAuctionStartDateTimeRowTdCell3 element fields
		#region _trAuctionEndDateTimeRow element fields
		 /// <summary>
		 /// Builds the end date row and its three cells, adding them to Cells in the order label,
		 /// field, validation.
		 /// </summary>
		 public virtual void InitializeAuctionEndDateTimeRowElement()
		{
			if(_trAuctionEndDateTimeRow == null)
			{
				// IsVisible wraps a delegate, so visibility follows AuctionEndDateTime.HasValue
				// whenever the wrapper is evaluated, not only at build time. The field is assigned
				// before the cell initializers run because each cell reads it as its
				// ParentElement.
				_trAuctionEndDateTimeRow=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){Controller = this, Id = "trAuctionEndDateTimeRow", IsVisible = new DelegateValueWrapper<bool?>(()=> this.Model.Auction.Value.AuctionEndDateTime.HasValue), ParentElement = _tblAuctionSettingsTable};
				_trAuctionEndDateTimeRow.Cells = new MVCViewTableCellCollection();
				InitializeAuctionEndDateTimeRowCell1Element();
				_trAuctionEndDateTimeRow.Cells.Add(_trAuctionEndDateTimeRowTdCell1);
				InitializeAuctionEndDateTimeRowCell2Element();
				_trAuctionEndDateTimeRow.Cells.Add(_trAuctionEndDateTimeRowTdCell2);
				InitializeAuctionEndDateTimeRowCell3Element();
				_trAuctionEndDateTimeRow.Cells.Add(_trAuctionEndDateTimeRowTdCell3);
			}
		}
		#endregion  _trAuctionEndDateTimeRow element fields
		#region _trAuctionEndDateTimeRowTdCell1 element fields
		 /// <summary>
		 /// The label cell creates its child collection before calling the label initializer, then
		 /// adds the label as its only child.
		 /// </summary>
		 public virtual void InitializeAuctionEndDateTimeRowCell1Element()
		{
			if(_trAuctionEndDateTimeRowTdCell1 == null)
			{
				_trAuctionEndDateTimeRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = "trAuctionEndDateTimeRow_tdCell1", CssClass="Label", ParentElement = _trAuctionEndDateTimeRow};
				_trAuctionEndDateTimeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeExpectedAuctionEndDateGenElement();
				_trAuctionEndDateTimeRowTdCell1.ChildElements.Add(_lblExpectedAuctionEndDateGen);
			}
		}
		#endregion  _trAuctionEndDateTimeRowTdCell1 element fields
		#region _lblExpectedAuctionEndDateGen element fields
		 /// <summary>
		 /// Creates the end date label. One wrapper with the literal text serves as Text, Title and
		 /// HelpText.
		 /// </summary>
		 public virtual void InitializeExpectedAuctionEndDateGenElement()
		{
			if(_lblExpectedAuctionEndDateGen == null)
			{
				var placeForMessagesExpression =  new StringValueWrapper("Expected auction end date");
				_lblExpectedAuctionEndDateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblExpectedAuctionEndDateGen"){Controller = this, Id = "lblExpectedAuctionEndDateGen", ParentElement = _trAuctionEndDateTimeRowTdCell1, HelpText = placeForMessagesExpression, Title = placeForMessagesExpression, Text = placeForMessagesExpression};
				// Only a format wrapper carries sentence values. For any other wrapper no
				// data-sentencevalues attribute is written.
				if(_lblExpectedAuctionEndDateGen.Text is StringFormatValueWrapper)
				{
					var additionalValues = new List<object>();
					var sentenceExpression = _lblExpectedAuctionEndDateGen.Text as StringFormatValueWrapper;
					// Each format value becomes an object with an empty Path, and a value without
					// HasValue becomes an empty string. For example, values [x, (none)] serialize
					// as [{Path:"",Value:x},{Path:"",Value:""}].
					foreach(var item in sentenceExpression.Values)
					{
						additionalValues.Add(new{Path = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}
					// The list is serialized through JsonHelper into an HTML-attribute string.
					// Assigning by key overwrites any earlier value of the attribute.
					_lblExpectedAuctionEndDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(additionalValues);
				}
			}
		}
		#endregion  _lblExpectedAuctionEndDateGen element fields
		#region _trAuctionEndDateTimeRowTdCell2 element fields
		 /// <summary>
		 /// The field cell holds exactly one child, the end date box, which is initialized just
		 /// before it is added.
		 /// </summary>
		 public virtual void InitializeAuctionEndDateTimeRowCell2Element()
		{
			if(_trAuctionEndDateTimeRowTdCell2 == null)
			{
				_trAuctionEndDateTimeRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = "trAuctionEndDateTimeRow_tdCell2", CssClass="Field", ParentElement = _trAuctionEndDateTimeRow};
				_trAuctionEndDateTimeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAuctionEndDateTimeGenElement();
				_trAuctionEndDateTimeRowTdCell2.ChildElements.Add(_dtmbAuctionEndDateTimeGen);
			}
		}
		#endregion  _trAuctionEndDateTimeRowTdCell2 element fields
		#region _dtmbAuctionEndDateTimeGen element fields
		 /// <summary>
		 /// Mirrors the start date box for the end time: read-only, parented to the end row's field
		 /// cell, and using the same notice time zone.
		 /// </summary>
		 public virtual void InitializeAuctionEndDateTimeGenElement()
		{
			if(_dtmbAuctionEndDateTimeGen == null)
			{
				var placeForMessagesExpression =  new StringValueWrapper("");
				_dtmbAuctionEndDateTimeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbAuctionEndDateTimeGen"){Controller = this, Id = "dtmbAuctionEndDateTimeGen", Name = "dtmbAuctionEndDateTimeGen", ValueNode = ()=>  this.Model.Auction.Value.AuctionEndDateTime, IsEnabled = false, ParentElement = _trAuctionEndDateTimeRowTdCell2, HelpText = placeForMessagesExpression, Title = placeForMessagesExpression, Value = this.Model.Auction.Value.AuctionEndDateTime, TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone};
				// The working-hours flag is computed once, with the end date path key, and stored
				// as a constant.
				_dtmbAuctionEndDateTimeGen.ValidateWorkingHours=new BooleanValueWrapper(ValidateWorkingHours(_dtmbAuctionEndDateTimeGen,"Model_Auction_AuctionEndDateTime"));
				// As for the start box, the NodeId is set only when the auction exists and the end
				// node is non-null and enabled, here to "dtmbAuctionEndDateTimeGen_txt".
				if(Model.Auction.HasValue)
					if(Model.Auction.Value.AuctionEndDateTime != null)
						if(Model.Auction.Value.AuctionEndDateTime.IsEnabled)
						{
							var indentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AuctionEndDateTime);
							indentifier.Name = "dtmbAuctionEndDateTimeGen_txt";
							Model.Auction.Value.AuctionEndDateTime.NodeId = indentifier;
						}
			}
		}
		#endregion  _dtmbAuctionEndDateTimeGen element fields
		#region _trAuctionEndDateTimeRowTdCell3 element fields
		 /// <summary>
		 /// This cell is empty, with only the Validation CSS class and its parent row.
		 /// </summary>
		 public virtual void InitializeAuctionEndDateTimeRowCell3Element()
		{
			if(_trAuctionEndDateTimeRowTdCell3 == null)
			{
				_trAuctionEndDateTimeRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = "trAuctionEndDateTimeRow_tdCell3", CssClass="Validation", ParentElement = _trAuctionEndDateTimeRow};
			}
		}
		#endregion  _trAuctionEndDateTimeRowTdCell3 element fields
		#region _trAuctionPublishingDateRow element fields
		 /// <summary>
		 /// Builds the publishing date row. Its cells are added in label, field, validation order,
		 /// so column positions depend on this call sequence.
		 /// </summary>
		 public virtual void InitializeAuctionPublishingDateRowElement()
		{
			if(_trAuctionPublishingDateRow == null)
			{
				// Visibility is re-evaluated through the delegate against
				// AuctionPublishingDate.HasValue. The row field is set first so the three cell
				// initializers can read it as their parent.
				_trAuctionPublishingDateRow=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){Controller = this, Id = "trAuctionPublishingDateRow", IsVisible = new DelegateValueWrapper<bool?>(()=> this.Model.Auction.Value.AuctionPublishingDate.HasValue), ParentElement = _tblAuctionSettingsTable};
				_trAuctionPublishingDateRow.Cells = new MVCViewTableCellCollection();
				InitializeAuctionPublishingDateRowCell1Element();
				_trAuctionPublishingDateRow.Cells.Add(_trAuctionPublishingDateRowTdCell1);
				InitializeAuctionPublishingDateRowCell2Element();
				_trAuctionPublishingDateRow.Cells.Add(_trAuctionPublishingDateRowTdCell2);
				InitializeAuctionPublishingDateRowCell3Element();
				_trAuctionPublishingDateRow.Cells.Add(_trAuctionPublishingDateRowTdCell3);
			}
		}
		#endregion  _trAuctionPublishingDateRow element fields
		#region _trAuctionPublishingDateRowTdCell1 element fields
		 /// <summary>
		 /// The label cell prepares its child collection before initializing and adding the
		 /// publishing date label.
		 /// </summary>
		 public virtual void InitializeAuctionPublishingDateRowCell1Element()
		{
			if(_trAuctionPublishingDateRowTdCell1 == null)
			{
				_trAuctionPublishingDateRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = "trAuctionPublishingDateRow_tdCell1", CssClass="Label", ParentElement = _trAuctionPublishingDateRow};
				_trAuctionPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAuctionPublishingDateLabelElement();
				_trAuctionPublishingDateRowTdCell1.ChildElements.Add(_lblAuctionPublishingDateLabel);
			}
		}
		#endregion  _trAuctionPublishingDateRowTdCell1 element fields
		#region _lblAuctionPublishingDateLabel element fields
		 /// <summary>
		 /// Creates the publishing date label. Text, Title and HelpText share one literal wrapper.
		 /// </summary>
		 public virtual void InitializeAuctionPublishingDateLabelElement()
		{
			if(_lblAuctionPublishingDateLabel == null)
			{
				var placeForMessagesExpression =  new StringValueWrapper("Auction Publishing Date");
				_lblAuctionPublishingDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblAuctionPublishingDateLabel"){Controller = this, Id = "lblAuctionPublishingDateLabel", ParentElement = _trAuctionPublishingDateRowTdCell1, HelpText = placeForMessagesExpression, Title = placeForMessagesExpression, Text = placeForMessagesExpression};
				// Sentence values are emitted only when the label text is a format wrapper. Each
				// value maps to an empty Path and, when absent, an empty string, and the list is
				// serialized into data-sentencevalues.
				if(_lblAuctionPublishingDateLabel.Text is StringFormatValueWrapper)
				{
					var additionalValues = new List<object>();
					var sentenceExpression = _lblAuctionPublishingDateLabel.Text as StringFormatValueWrapper;
					foreach(var item in sentenceExpression.Values)
					{
						additionalValues.Add(new{Path = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}
					_lblAuctionPublishingDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(additionalValues);
				}
			}
		}
		#endregion  _lblAuctionPublishingDateLabel element fields
		#endregion InitializeElementFields
		#endregion Methods
	}
}
