using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
 using AlneDex.BLTemplate.Mvc.Tendering.Models; 
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region child controllers



	#endregion
	/// <summary>
	/// Generated class that serves as base class for Procedure documents editing controller classes.
	/// Do not edit it!
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{

        
		#region MVCViewElement declarations
		
		protected MVCViewRadioButtonGroup _rdbgSplitItems = null;
		
		protected MVCViewTableRow _tblBiddingRulesTableTrVolumeDiscountRow = null;
		
		protected MVCViewTableCell _tblBiddingRulesTableTrVolumeDiscountRowTdCell1 = null;
		
		protected MVCViewLabel _lblVolumeDiscountGen = null;
		
		protected MVCViewTableCell _tblBiddingRulesTableTrVolumeDiscountRowTdCell2 = null;
		
		protected MVCViewRadioButtonGroup _rdbgVolumeDiscount = null;
		
		protected MVCViewTableCell _tblBiddingRulesTableTrVolumeDiscountRowTdCell3 = null;
		
		#endregion
		

        #region ViewElement initializing methods
        public virtual void InitializeSplitItemsGenElement()
		{
			if (_lblSplitItemsGen != null)
				return;
			
			var caption = new StringValueWrapper("Split Items");
			
			var label = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblSplitItemsGen") { Controller = this, Id = "lblSplitItemsGen", ParentElement = _tblBiddingRulesTableTrSplitItemsRowTdCell1, HelpText = caption, Title = caption, Text = caption };
			//assign lblSplitItemsGen with label, before any initialization
			_lblSplitItemsGen = label;
			
			
			if (_lblSplitItemsGen.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<dynamic>();
				var sfvw = _lblSplitItemsGen.Text as StringFormatValueWrapper;
				foreach (var value in sfvw.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				_lblSplitItemsGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
			}
			
			AddViewElementInstance("SplitItemsGen", _lblSplitItemsGen);
			
		}
		
		public virtual void InitializeBiddingRulesTableSplitItemsRowCell2Element()
		{
			if (_tblBiddingRulesTableTrSplitItemsRowTdCell2 != null)
				return;
			
			var cl = new MVCViewTableCell(null) { Controller = this, Id = "tblBiddingRulesTable_trSplitItemsRow_tdCell2", CssClass = "Field", ParentElement = _tblBiddingRulesTableTrSplitItemsRow };
			_tblBiddingRulesTableTrSplitItemsRowTdCell2 = cl;
			_tblBiddingRulesTableTrSplitItemsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			
			InitializeSplitItemsElement();
			_tblBiddingRulesTableTrSplitItemsRowTdCell2.ChildElements.Add(_rdbgSplitItems);
			
			AddViewElementInstance("BiddingRulesTableSplitItemsRowCell2", _tblBiddingRulesTableTrSplitItemsRowTdCell2);
		}
		
		public virtual void InitializeSplitItemsElement()
		{
			if (_rdbgSplitItems != null)
				return;
			
			var caption = new StringValueWrapper("");
			
			var rdbg = new MVCViewRadioButtonGroup(@"BusinessLine.Tendering.ProcedureEdit.rdbgSplitItemsFalseText") { Controller = this, Id = "rdbgSplitItems", Name = "rdbgSplitItems", ValueNode = () => Model.CurrentRequest.Value.AcceptSplitItems, ParentElement = _tblBiddingRulesTableTrSplitItemsRowTdCell2, HelpText = caption, Title = caption };
			
			
			//assign rdbgSplitItems with rdbg, before any initialization
			_rdbgSplitItems = rdbg;
			
		
			_rdbgSplitItems.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgSplitItems, Model.CurrentRequest.Value.AcceptSplitItems, new StringValueWrapper("Yes"), new StringValueWrapper("No"), @"BusinessLine.Tendering.ProcedureEdit.rdbgSplitItemsTrueText" , @"BusinessLine.Tendering.ProcedureEdit.rdbgSplitItemsFalseText");
		
							if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.AcceptSplitItems != null && Model.CurrentRequest.Value.AcceptSplitItems.IsEnabled)
			{
				var id = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.AcceptSplitItems);
				id.Name = "rdbgSplitItems";
				Model.CurrentRequest.Value.AcceptSplitItems.NodeId = id;
			}

			AddViewElementInstance("SplitItems", _rdbgSplitItems);
			
		}
		
		public virtual void InitializeBiddingRulesTableSplitItemsRowCell3Element()
		{
			if (_tblBiddingRulesTableTrSplitItemsRowTdCell3 != null)
				return;
			
			var cl = new MVCViewTableCell(null) { Controller = this, Id = "tblBiddingRulesTable_trSplitItemsRow_tdCell3", CssClass = "Validation", ParentElement = _tblBiddingRulesTableTrSplitItemsRow };
			_tblBiddingRulesTableTrSplitItemsRowTdCell3 = cl;
			AddViewElementInstance("BiddingRulesTableSplitItemsRowCell3", _tblBiddingRulesTableTrSplitItemsRowTdCell3);
		}
		
		public virtual void InitializeBiddingRulesTableVolumeDiscountRowElement()
		{
			if (_tblBiddingRulesTableTrVolumeDiscountRow != null)
				return;
			
			_tblBiddingRulesTableTrVolumeDiscountRow = new MVCViewTableRow(null) { Controller = this, Id = "tblBiddingRulesTable_trVolumeDiscountRow", IsVisible = new DelegateValueWrapper<bool?> (() => Model.CurrentRequest.Value.AcceptVolumeDiscount.IsVisible && Model.CurrentRequest.Value.AcceptVariantBids.HasValue && Equals(Model.CurrentRequest.Value.AcceptVariantBids.Value, true)), ParentElement = _tblBiddingRulesTable };
			
			_tblBiddingRulesTableTrVolumeDiscountRow.Cells = new MVCViewTableCellCollection();
			
			
			InitializeBiddingRulesTableVolumeDiscountRowCell1Element();
			_tblBiddingRulesTableTrVolumeDiscountRow.Cells.Add(_tblBiddingRulesTableTrVolumeDiscountRowTdCell1);
			InitializeBiddingRulesTableVolumeDiscountRowCell2Element();
			_tblBiddingRulesTableTrVolumeDiscountRow.Cells.Add(_tblBiddingRulesTableTrVolumeDiscountRowTdCell2);
			InitializeBiddingRulesTableVolumeDiscountRowCell3Element();
			_tblBiddingRulesTableTrVolumeDiscountRow.Cells.Add(_tblBiddingRulesTableTrVolumeDiscountRowTdCell3);
			
			AddViewElementInstance("BiddingRulesTableVolumeDiscountRow", _tblBiddingRulesTableTrVolumeDiscountRow);
			
		}
		
		public virtual void InitializeBiddingRulesTableVolumeDiscountRowCell1Element()
		{
			if (_tblBiddingRulesTableTrVolumeDiscountRowTdCell1 != null)
				return;
			
			var cl = new MVCViewTableCell(null) { Controller = this, Id = "tblBiddingRulesTable_trVolumeDiscountRow_tdCell1", CssClass = "Label", ParentElement = _tblBiddingRulesTableTrVolumeDiscountRow };
			_tblBiddingRulesTableTrVolumeDiscountRowTdCell1 = cl;
			_tblBiddingRulesTableTrVolumeDiscountRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			
			InitializeVolumeDiscountGenElement();
			_tblBiddingRulesTableTrVolumeDiscountRowTdCell1.ChildElements.Add(_lblVolumeDiscountGen);
			
			AddViewElementInstance("BiddingRulesTableVolumeDiscountRowCell1", _tblBiddingRulesTableTrVolumeDiscountRowTdCell1);
		}
		
		public virtual void InitializeVolumeDiscountGenElement()
		{
			if (_lblVolumeDiscountGen != null)
				return;
			
			var caption = new StringValueWrapper("Volume Discount");
			
			var label = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblVolumeDiscountGen") { Controller = this, Id = "lblVolumeDiscountGen", ParentElement = _tblBiddingRulesTableTrVolumeDiscountRowTdCell1, HelpText = caption, Title = caption, Text = caption };
			//assign lblVolumeDiscountGen with label, before any initialization
			_lblVolumeDiscountGen = label;
			
			
			if (_lblVolumeDiscountGen.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<dynamic>();
				var sfvw = _lblVolumeDiscountGen.Text as StringFormatValueWrapper;
				foreach (var value in sfvw.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				_lblVolumeDiscountGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
			}
			
			AddViewElementInstance("VolumeDiscountGen", _lblVolumeDiscountGen);
			
		}
		
		public virtual void InitializeBiddingRulesTableVolumeDiscountRowCell2Element()
		{
			if (_tblBiddingRulesTableTrVolumeDiscountRowTdCell2 != null)
				return;
			
			var cl = new MVCViewTableCell(null) { Controller = this, Id = "tblBiddingRulesTable_trVolumeDiscountRow_tdCell2", CssClass = "Field", ParentElement = _tblBiddingRulesTableTrVolumeDiscountRow };
			_tblBiddingRulesTableTrVolumeDiscountRowTdCell2 = cl;
			_tblBiddingRulesTableTrVolumeDiscountRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			
			InitializeVolumeDiscountElement();
			_tblBiddingRulesTableTrVolumeDiscountRowTdCell2.ChildElements.Add(_rdbgVolumeDiscount);
			
			AddViewElementInstance("BiddingRulesTableVolumeDiscountRowCell2", _tblBiddingRulesTableTrVolumeDiscountRowTdCell2);
		}
		
		
		#endregion
	}
}
