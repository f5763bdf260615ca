/*
 * Builds one branch of the negotiation round notice view's element tree: row 14 of the
 * details-and-rules table, whose label cell reads "Replies placement" and whose field cell reads
 * "All simultaneously", and the auction settings row that holds a fieldset shown only when the
 * model allows an auction. Each Initialize method creates its element only while its field is
 * null, sets Controller, Id and ParentElement, then calls its children's initializers and adds
 * each child to its collection. Parents must be built before their children, because each child
 * copies its parent's field as ParentElement when it is created.
 */
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.ServiceInterfaces;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using EntityElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UserControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

#pragma warning disable 108, 114, 109405, 1591, 109160, 114000, 109404, 109406

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated controller base for the negotiation round notice view
	/// </summary>
	public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<Models.NegotiationRoundNoticeViewModel>
	{
		/// <summary>
		/// Both tables only serve as ParentElement for rows built here, so they must already be
		/// assigned when the row initializers run, or the rows get a null parent.
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm, _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules;
		
		/// <summary>
		/// Stays null until
		/// InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow14Element
		/// runs; the null check there is what keeps the row from being built twice.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14;
		
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell1;
		
		protected MVCViewLabel _lblRepliesPlacementGen;
		
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell2;
		
		protected MVCViewSpan _spnAllSimultaneouslyGen;
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettings;
		
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1;
		
		/// <summary>
		/// Its visibility is computed from the model, so the whole auction block can be hidden on
		/// the page.
		/// </summary>
		protected MVCViewFieldSet _fdsAuctionSettings;
		
		protected MVCViewTable _tblAuctionSettingsTable;
		
		/// <summary>
		/// A second call does nothing because the field is no longer null, so the cells are never
		/// added twice. Call this before the cell initializers: each cell copies this row's field
		/// as its parent when created, and a cell built first would keep a null parent.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow14Element()
		{
			if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14 == null))
			{ this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14 = new MVCViewTableRow(null)
			{
				Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow14", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules
			}; 
			// The Add calls below fix the column order: the label cell first, then the field cell.
			this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14.Cells = new MVCViewTableCellCollection(); 
			// Runs before the Add so the cell field is non-null when it is added; if the cell
			// already existed, only the Add takes effect.
			InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow14Cell1Element();
			this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell1);
			InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow14Cell2Element();
			this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell2);
			}
		}

		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow14Cell1Element()
		{
			// The "Label" CSS class here and "Field" on the second cell style the two columns
			// differently.
			if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell1 == null))
			{ this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow14_tdCell1", CssClass = "Label", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14
			}; 
			this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
			// Builds the label after the cell field is assigned, so the label's ParentElement
			// points at this cell.
			InitializeRepliesPlacementGenElement();
			this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell1.ChildElements.Add(this._lblRepliesPlacementGen);
			}
		}

		public virtual void InitializeRepliesPlacementGenElement()
		{
			// The constructor argument is the label's sentence key; the literal texts below are
			// what the element carries as set here.
			if ((this._lblRepliesPlacementGen == null))
			{ this._lblRepliesPlacementGen = new EntityElements.MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblRepliesPlacementGen")
			{
				Controller = this, Id = "lblRepliesPlacementGen", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell1
			}; 
			// HelpText, Title and Text all get the same literal, so tooltip, title and visible
			// text match.
			this._lblRepliesPlacementGen.HelpText = new StringValueWrapper("Replies placement"); 
			this._lblRepliesPlacementGen.Title = new StringValueWrapper("Replies placement"); 
			this._lblRepliesPlacementGen.Text = new StringValueWrapper("Replies placement"); 
			// This branch runs only when Text holds a StringFormatValueWrapper. Each format value
			// then becomes an entry with an empty id and a translation that is left empty when the
			// value is missing. For example, values "5" and a missing one give two entries, "5"
			// and an empty translation.
			if ((this._lblRepliesPlacementGen.Text is StringFormatValueWrapper))
			{
			var sentenceValues = new List<object>();
			var formatWrapper = this._lblRepliesPlacementGen.Text as StringFormatValueWrapper;
			foreach (var wrapper in formatWrapper.Values)
			{
			sentenceValues.Add(new { id = string.Empty, translation = wrapper.HasValue ? wrapper.Value : string.Empty } );
			}
			// The list is serialized into the data-sentencevalues HTML attribute, one entry per
			// format value in the same order; with no values it is an empty list.
			this._lblRepliesPlacementGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			}
		}

		/// <summary>
		/// Same guarded pattern as the first cell, but this cell holds the span with the chosen
		/// value instead of a label.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow14Cell2Element()
		{
			if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell2 == null))
			{ this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell2 = new MVCViewTableCell(null)
			{
				Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow14_tdCell2", CssClass = "Field", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14
			}; 
			this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
			// Called after the cell field is set so the span can take this cell as its parent.
			InitializeAllSimultaneouslyGenElement();
			this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell2.ChildElements.Add(this._spnAllSimultaneouslyGen);
			}
		}

		public virtual void InitializeAllSimultaneouslyGenElement()
		{
			// The span follows the same text pattern as the label above, with its own sentence key
			// and a data-sentencevalues attribute only when Text is a format wrapper.
			if ((this._spnAllSimultaneouslyGen == null))
			{ this._spnAllSimultaneouslyGen = new EntityElements.MVCViewSpan("BusinessLine.Tendering.NegotiationRoundNoticeView.spnAllSimultaneouslyGen")
			{
				Controller = this, Id = "spnAllSimultaneouslyGen", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell2
			}; 
			this._spnAllSimultaneouslyGen.HelpText = new StringValueWrapper("All simultaneously"); 
			this._spnAllSimultaneouslyGen.Title = new StringValueWrapper("All simultaneously"); 
			this._spnAllSimultaneouslyGen.Text = new StringValueWrapper("All simultaneously"); 
			if ((this._spnAllSimultaneouslyGen.Text is StringFormatValueWrapper))
			{
			var sentenceValues = new List<object>();
			var formatWrapper = this._spnAllSimultaneouslyGen.Text as StringFormatValueWrapper;
			foreach (var wrapper in formatWrapper.Values)
			{
			sentenceValues.Add(new { id = string.Empty, translation = wrapper.HasValue ? wrapper.Value : string.Empty } );
			}
			this._spnAllSimultaneouslyGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			}
		}

		/// <summary>
		/// Unlike row 14, this row sits directly under the form table and has a single cell.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRowAuctionSettingsElement()
		{
			if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettings == null))
			{ this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettings = new MVCViewTableRow(null)
			{
				Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowAuctionSettings", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm
			}; 
			// The cell initializer must come before the Add, otherwise a null cell would be added
			// to the collection.
			this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettings.Cells = new MVCViewTableCellCollection(); 
			InitializeMainFormContainerRow2Cell1FormRowAuctionSettingsCell1Element();
			this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettings.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1);
			}
		}

		public virtual void InitializeMainFormContainerRow2Cell1FormRowAuctionSettingsCell1Element()
		{
			// No CssClass is set here, so this cell does not get the label or field column styling
			// used in row 14.
			if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1 == null))
			{ this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1 = new MVCViewTableCell(null)
			{
				Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowAuctionSettings_tdCell1", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettings
			}; 
			this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
			// Builds the fieldset after this cell's field is assigned, so the fieldset takes the
			// cell as its parent.
			InitializeAuctionSettingsElement();
			this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1.ChildElements.Add(this._fdsAuctionSettings);
			}
		}

		public virtual void InitializeAuctionSettingsElement()
		{
			// IsVisible is a delegate, so it reads Model each time it is evaluated, not when the
			// fieldset is built. It is true only when ProcessWillAllowAuction has a value of true;
			// null and false both hide the fieldset.
			if ((this._fdsAuctionSettings == null))
			{ this._fdsAuctionSettings = new EntityElements.MVCViewFieldSet("BusinessLine.Tendering.NegotiationRoundNoticeView.fdsAuctionSettings")
			{
				Controller = this, Id = "fdsAuctionSettings"
				, IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ProcessWillAllowAuction.HasValue && Model.ProcessWillAllowAuction.Value == true), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1
			}; 
			this._fdsAuctionSettings.HelpText = new StringValueWrapper("Auction Settings"); 
			this._fdsAuctionSettings.Title = new StringValueWrapper("Auction Settings"); 
			// Legend, not Text, carries the visible caption of a fieldset; HelpText and Title
			// repeat the same literal.
			this._fdsAuctionSettings.Legend = new StringValueWrapper("Auction Settings"); 
			// The help-text sentence code adds a ScreenElementHelpText suffix to the fieldset's
			// own key, so the help text has a separate key from the element.
			this._fdsAuctionSettings.SentenceCode = "BusinessLine.Tendering.NegotiationRoundNoticeView.fdsAuctionSettings.ScreenElementHelpText"; 
			this._fdsAuctionSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
			// Runs after _fdsAuctionSettings is assigned and before the Add, so the auction
			// settings table is the fieldset's only child.
			InitializeAuctionSettingsTableElement();
			this._fdsAuctionSettings.ChildElements.Add(this._tblAuctionSettingsTable);
			}
		}
	}
}
