/*
 * Builds, on first request, part of the contract notice view's element tree: the notice year box
 * and a validation cell of the national notice number row, plus the auction settings row, its cell
 * and its fieldset. Each initializer does its work only while its backing field is null, so
 * calling it again reuses the element already built. A parent initializer stores its element in
 * its field before calling the child initializer, because the child copies that field into its own
 * ParentElement; the child is then added to the parent's Cells or ChildElements. The year box's
 * value and visibility and the fieldset's visibility are delegates over Model, so they follow the
 * model at the moment they are evaluated, not when the element was built.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Declarations;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Settings;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Implementation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Backing fields for the built elements; a null field means its initializer has not run
		/// yet, which is exactly what each guard tests.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trNationalOfficialinfoNoticeNumberRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _txtNationalOfficialInfoNoticeYearBox;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trNationalOfficialinfoNoticeNumberRowTdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowAuctionSettings;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsAuctionSettings;

		/// <summary>
		/// Creates the notice year box under the third cell of the notice number table's first row;
		/// that cell's field must already be set for ParentElement to be linked.
		/// </summary>
		public virtual void InitializeNationalOfficialInfoNoticeYearBoxElement()
		{

			if (_txtNationalOfficialInfoNoticeYearBox == null)
			{				
				StringValueWrapper myString = new StringValueWrapper("");
				
				ContractNoticeViewControllerGenerated controller = this;
				MVCViewNumericBox myElement = new MVCViewNumericBox("BusinessLine.Tendering.ContractNoticeView.txtNationalOfficialInfoNoticeYearBox");
				myElement.Controller = this;
				myElement.Id = "txtNationalOfficialInfoNoticeYearBox";
				myElement.Name = "txtNationalOfficialInfoNoticeYearBox";
				// ValueNode and IsVisible are called on each use and read the current notice at
				// that moment, so the box shows only while the year node reports a value.
				myElement.ValueNode = 
					delegate()
					{
						return ((ContractNoticeModelGenerated)Model.CurrentNotice.Value).NationalOfficialNoticeYear;
					};
				myElement.Width = new System.Web.UI.WebControls.Unit("50px");
				myElement.IsVisible = new DelegateValueWrapper<bool?>(
					delegate ()
					{
						return ((ContractNoticeModelGenerated)Model.CurrentNotice.Value).NationalOfficialNoticeYear.HasValue;
					});
				// Disabled, so the year is shown but cannot be edited in this box.
				myElement.IsEnabled = false;
				
				myElement.ParentElement = _trNationalOfficialinfoNoticeNumberRowTdCell2TblNationalOfficialInfoNoticeNumberTableTrRow1TdCell3;
				// HelpText and Title share one wrapper instance.
				myElement.HelpText = myString;
				myElement.Title = myString;
				myElement.DataFormat = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewDataFormatEnum.Number;
				// Value is a snapshot taken at build time, and only when a current notice exists;
				// with no notice it stays unset while ValueNode still reads the node later.
				if ((Model.CurrentNotice).HasValue)
				{
					myElement.Value = ((ContractNoticeModelGenerated)Model.CurrentNotice.Value).NationalOfficialNoticeYear;
				}
				// Four characters are enough for a four-digit year.
				myElement.MaxLength = 4;
				controller._txtNationalOfficialInfoNoticeYearBox = myElement;

			// Still inside the null guard, so the node identifier is attached only on the first
			// build. It is set only when a notice exists, its year node is not null and that
			// node's IsEnabled is true; the identifier carries the box's Name.
			if ((Model.CurrentNotice).HasValue)
			{
				if(((ContractNoticeModelGenerated)Model.CurrentNotice.Value).NationalOfficialNoticeYear != null)
				{	
					if (((ContractNoticeModelGenerated)Model.CurrentNotice.Value).NationalOfficialNoticeYear.IsEnabled == true)
					{
						var myNodeIdentifier = new MVCViewElementNodeIdentifier(((ContractNoticeModelGenerated)Model.CurrentNotice.Value).NationalOfficialNoticeYear);						
						myNodeIdentifier.Name = "txtNationalOfficialInfoNoticeYearBox";
						((ContractNoticeModelGenerated)Model.CurrentNotice.Value).NationalOfficialNoticeYear.NodeId = myNodeIdentifier;
					}
				}				
			}
				
			}
		}
		/// <summary>
		/// Creates the row's third cell with the Validation CSS class and no children; its
		/// ParentElement is whatever _trNationalOfficialinfoNoticeNumberRow holds at call time.
		/// </summary>
		public virtual void InitializeNationalOfficialinfoNoticeNumberRowCell3Element()
		{

			if (_trNationalOfficialinfoNoticeNumberRowTdCell3 == null)
			{				
				ContractNoticeViewControllerGenerated controller = this;
				MVCViewTableCell myElement = new MVCViewTableCell(null);
				myElement.Controller = this;
				myElement.Id = "trNationalOfficialinfoNoticeNumberRow_tdCell3";
				myElement.CssClass = "Validation";
				myElement.ParentElement = _trNationalOfficialinfoNoticeNumberRow;
				controller._trNationalOfficialinfoNoticeNumberRowTdCell3 = myElement;			
			}
		}
		/// <summary>
		/// Builds the auction settings row under the form table, then its single cell.
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormRowAuctionSettingsElement()
		{

			if (_tblContainerTrRow2TdCell1TblFormTrRowAuctionSettings == null)
			{				
				ContractNoticeViewControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow myElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				myElement.Controller = this;
				myElement.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowAuctionSettings";
				myElement.ParentElement = _tblContainerTrRow2TdCell1TblForm;
				// The row must be in its field before the cell initializer runs, since the cell
				// copies this field into its ParentElement; swapping the order would leave the
				// cell's parent null on first build.
				controller._tblContainerTrRow2TdCell1TblFormTrRowAuctionSettings = myElement;
				_tblContainerTrRow2TdCell1TblFormTrRowAuctionSettings.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
 				// If the cell was already built by an earlier direct call, its guard skips it and
 				// that existing cell, with the parent it received then, is added here.
 				InitializeContainerRow2Cell1FormRowAuctionSettingsCell1Element();
 				_tblContainerTrRow2TdCell1TblFormTrRowAuctionSettings.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1);
			}
		}
		/// <summary>
		/// Builds the row's cell and places the auction settings fieldset in it, using the same
		/// store-then-initialize-child order.
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormRowAuctionSettingsCell1Element()
		{

			if (_tblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1 == null)
			{				
				ContractNoticeViewControllerGenerated controller = this;
				MVCViewTableCell myElement = new MVCViewTableCell(null);
				myElement.Controller = this;
				myElement.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowAuctionSettings_tdCell1";
				myElement.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowAuctionSettings;
				controller._tblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1 = myElement;
				_tblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
 				// The cell's ChildElements collection exists before this call, so the fieldset can
 				// be added straight after.
 				InitializeAuctionSettingsElement();
 				_tblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1.ChildElements.Add(_fdsAuctionSettings);
			}
		}
		/// <summary>
		/// Builds the Auction Settings fieldset, then adds the auction settings table as its child.
		/// </summary>
		public virtual void InitializeAuctionSettingsElement()
		{

			if (_fdsAuctionSettings == null)
			{		
				var myString = new StringValueWrapper("Auction Settings");
				
				ContractNoticeViewControllerGenerated controller = this;
				MVCViewFieldSet myElement = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsAuctionSettings");
				myElement.Controller = this;
				myElement.Id = "fdsAuctionSettings";
				// Visible when ProcessWillAllowAuction is true, or when any of the four auction
				// dates has a value and AllowAuction or AllowAuctionInfo is true. Example:
				// ProcessWillAllowAuction null, only AuctionEndDateTime set, AllowAuction false
				// and AllowAuctionInfo true gives true; with both flags false it gives false.
				// Because || short-circuits, a true ProcessWillAllowAuction returns before the
				// notice is read. object.Equals with true matches only the value true.
				myElement.IsVisible = new DelegateValueWrapper<bool?>(
					delegate ()
					{
						return (Model.ProcessWillAllowAuction.Value.HasValue && Model.ProcessWillAllowAuction.Value.Value == true) 
						|| (((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AuctionPublishParticipantsDateTime.HasValue && (((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuction.HasValue && object.Equals(((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuction.Value, true) || ((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuctionInfo.HasValue && object.Equals(((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuctionInfo.Value, true)))
						|| (((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AuctionStartDateTime.HasValue && (((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuction.HasValue && object.Equals(((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuction.Value, true) || ((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuctionInfo.HasValue && object.Equals(((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuctionInfo.Value, true)))
						|| (((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AuctionEndDateTime.HasValue && (((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuction.HasValue && object.Equals(((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuction.Value, true) || ((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuctionInfo.HasValue && object.Equals(((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuctionInfo.Value, true)))
						|| (((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AuctionPublishingDate.HasValue && (((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuction.HasValue && object.Equals(((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuction.Value, true) || ((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuctionInfo.HasValue && object.Equals(((ContractNoticeModelGenerated)Model.CurrentNotice.Value).AllowAuctionInfo.Value, true)));
					});
				
				myElement.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1;
				// SentenceCode repeats the key passed to the constructor.
				myElement.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsAuctionSettings";
				controller._fdsAuctionSettings = myElement;
				
				// Legend gets its own wrapper holding the fixed heading text.
				_fdsAuctionSettings.Legend = new StringValueWrapper("Auction Settings");
				
				// The collection is created before the table initializer so the add that follows
				// has a collection to receive the table.
				_fdsAuctionSettings.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
 				// After this call the table is read from _tblAuctionSettingsTable, so the call
 				// must come before the add.
 				InitializeAuctionSettingsTableElement();
 				_fdsAuctionSettings.ChildElements.Add(_tblAuctionSettingsTable);
			}
		}
	}
}
