/*
 * Builds, on first use, part of a bidding-rules table view: the extra-items radio group, the
 * extra-items row's third cell, and the whole alternative-items row with its label, radio group
 * and empty validation cell. Each Initialize method creates its element only while its backing
 * field is null, links it to a parent element and registers it through AddViewElementInstance, so
 * later calls reuse the same instance. Row and cell initializers call their children's
 * initializers first and then add the resulting field values to their collections. The radio
 * groups and the row visibility read boolean nodes from the model's current amendment, cast to
 * RequestAmendmentModel.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Common.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Community.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

		/// <summary>
		/// Runs only while _rdbgExtraItems is null, so a second call neither rebuilds the group nor
		/// registers it again.
		/// </summary>
		public virtual void InitializeExtraItemsElement()
		{
			// One empty wrapper instance serves as both help text and title.
			StringValueWrapper stringValueWrapper = new StringValueWrapper("");

			if (_rdbgExtraItems == null)
			{
				// ValueNode is a lambda, so the AcceptExtraItems node is looked up on the current
				// amendment each time it is evaluated, not fixed at construction.
				_rdbgExtraItems = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgExtraItemsFalseText")
				{
					Controller = this,
	Id = "rdbgExtraItems",
					Name = "rdbgExtraItems",
					ValueNode =		() =>
		{ return(this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptExtraItems; }	
		,
	ParentElement = _tblBiddingRulesTableTrExtraItemsRowTdCell2,	
	HelpText = stringValueWrapper,
	Title = stringValueWrapper,}
;
				// Unlike ValueNode, the item creator gets the AcceptExtraItems node as read at
				// this moment, together with literal "Yes" and "No" captions and the true and
				// false translation keys.
				_rdbgExtraItems.ItemCreator  =  new MVCViewRadioButtonBooleanCreator(_rdbgExtraItems, (this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptExtraItems, 
					new StringValueWrapper("Yes") ,
					new StringValueWrapper("No") ,
					 "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgExtraItemsTrueText",  "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgExtraItemsFalseText");

							// The node receives an identifier named "rdbgExtraItems" only when an
							// amendment is present, its AcceptExtraItems node is non-null and that
							// node is enabled; otherwise its NodeId is left unchanged.
							if(this.Model.CurrentAmendment.HasValue && (this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptExtraItems != null && (this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptExtraItems.IsEnabled){
								var tmpVE_rdbgExtraItems_Ident = new MVCViewElementNodeIdentifier((this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptExtraItems);
								tmpVE_rdbgExtraItems_Ident.Name = "rdbgExtraItems";
								(this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptExtraItems.NodeId = tmpVE_rdbgExtraItems_Ident;
							}
						// The registration key "ExtraItems" differs from the element Id
						// "rdbgExtraItems".
						AddViewElementInstance ( "ExtraItems", _rdbgExtraItems );
			}
		}

		/// <summary>
		/// Third column of the extra-items row, styled "Validation"; it is created without a child
		/// collection.
		/// </summary>
		public virtual void InitializeBiddingRulesTableExtraItemsRowCell3Element()		{
			if (_tblBiddingRulesTableTrExtraItemsRowTdCell3 == null)
			{
				_tblBiddingRulesTableTrExtraItemsRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
	Id = "tblBiddingRulesTable_trExtraItemsRow_tdCell3",
	CssClass = "Validation",
					ParentElement = _tblBiddingRulesTableTrExtraItemsRow,											}
;
				AddViewElementInstance ( "BiddingRulesTableExtraItemsRowCell3", _tblBiddingRulesTableTrExtraItemsRowTdCell3 );
			}
		}

		/// <summary>
		/// Builds the alternative-items row and then its three cells, in column order.
		/// </summary>
		public virtual void InitializeBiddingRulesTableAlternativeItemsRowElement()		{
			if (_tblBiddingRulesTableTrAlternativeItemsRow == null)
			{
				// The row is visible only if AcceptAlternativeItems is visible and
				// AcceptVariantBids holds true; for example, AcceptVariantBids null or false hides
				// the row even when AcceptAlternativeItems is visible.
				_tblBiddingRulesTableTrAlternativeItemsRow = new MVCViewTableRow()
				{
					Controller = this,
	Id = "tblBiddingRulesTable_trAlternativeItemsRow",
		IsVisible =	new DelegateValueWrapper<bool?>(()=>{return (this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptAlternativeItems.IsVisible && (this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptVariantBids.HasValue && (this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptVariantBids.Value == true;}),
				ParentElement = _tblBiddingRulesTable,											}
;
				// The collection must exist before the Add calls below. Each cell initializer runs
				// before its Add so that the field it fills is non-null when added.
				_tblBiddingRulesTableTrAlternativeItemsRow.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so each cell's ParentElement
				// refers to this row rather than null.
				InitializeBiddingRulesTableAlternativeItemsRowCell1Element ();
				_tblBiddingRulesTableTrAlternativeItemsRow.Cells.Add(_tblBiddingRulesTableTrAlternativeItemsRowTdCell1);
				InitializeBiddingRulesTableAlternativeItemsRowCell2Element ();
				_tblBiddingRulesTableTrAlternativeItemsRow.Cells.Add(_tblBiddingRulesTableTrAlternativeItemsRowTdCell2);
				InitializeBiddingRulesTableAlternativeItemsRowCell3Element ();
				_tblBiddingRulesTableTrAlternativeItemsRow.Cells.Add(_tblBiddingRulesTableTrAlternativeItemsRowTdCell3);

				// The row registers after its cells and their children, which have already
				// registered themselves during the calls above.
				AddViewElementInstance ( "BiddingRulesTableAlternativeItemsRow", _tblBiddingRulesTableTrAlternativeItemsRow );
			}
		}

		/// <summary>
		/// First column, styled "Label", holding the alternative-items label.
		/// </summary>
		public virtual void InitializeBiddingRulesTableAlternativeItemsRowCell1Element()		{
			if (_tblBiddingRulesTableTrAlternativeItemsRowTdCell1 == null)
			{
				_tblBiddingRulesTableTrAlternativeItemsRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
	Id = "tblBiddingRulesTable_trAlternativeItemsRow_tdCell1",
	CssClass = "Label",
					ParentElement = _tblBiddingRulesTableTrAlternativeItemsRow,											}
;
				// The child collection is created before the label initializer runs so that the
				// label can be added straight after.
				_tblBiddingRulesTableTrAlternativeItemsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeAlternativeItemsGenElement ();
				_tblBiddingRulesTableTrAlternativeItemsRowTdCell1.ChildElements.Add(_lblAlternativeItemsGen);

				AddViewElementInstance ( "BiddingRulesTableAlternativeItemsRowCell1", _tblBiddingRulesTableTrAlternativeItemsRowTdCell1 );
			}
		}

		/// <summary>
		/// Creates the row's label, using one default English string as its text, title and help
		/// text.
		/// </summary>
		public virtual void InitializeAlternativeItemsGenElement()
		{
			// Default wording that appears when no translation is applied.
			StringValueWrapper stringValueWrapper = new StringValueWrapper("Allows Alternative Items?");

			if (_lblAlternativeItemsGen == null)
			{
				_lblAlternativeItemsGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAlternativeItemsGen")
				{
					Controller = this,
	Id = "lblAlternativeItemsGen",
	ParentElement = _tblBiddingRulesTableTrAlternativeItemsRowTdCell1,
	HelpText = stringValueWrapper,
	Title = stringValueWrapper,
					Text = stringValueWrapper,
						}
;
				// This branch runs only if Text is a StringFormatValueWrapper; with the plain
				// StringValueWrapper assigned above, the type check decides whether it applies.
				if(_lblAlternativeItemsGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceSplit = new List<object>();
					StringFormatValueWrapper formatValueWrapper = _lblAlternativeItemsGen.Text as StringFormatValueWrapper;
					// Each format value becomes an object whose Item1 is empty and whose Item2 is
					// the value, or an empty string when the value is absent; three values give a
					// three-element list.
					foreach (IValueWrapper<string> item in formatValueWrapper.Values)
					{
						//Item1 is translation item, Item2 is translateble text
						sentenceSplit.Add(new { Item1 = string.Empty, Item2 = item.HasValue ? item.Value : string.Empty });
					}
					// The list is serialized into the data-sentencevalues attribute of the
					// rendered label.
					_lblAlternativeItemsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceSplit);
				}
				// Registered under "AlternativeItemsGen" whether or not the attribute was added.
				AddViewElementInstance ( "AlternativeItemsGen", _lblAlternativeItemsGen );
			}
		}

		/// <summary>
		/// Second column, styled "Field", holding the alternative-items radio group.
		/// </summary>
		public virtual void InitializeBiddingRulesTableAlternativeItemsRowCell2Element()		{
            if (_tblBiddingRulesTableTrAlternativeItemsRowTdCell2 == null)
			{
				_tblBiddingRulesTableTrAlternativeItemsRowTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
	Id = "tblBiddingRulesTable_trAlternativeItemsRow_tdCell2",
	CssClass = "Field",
					ParentElement = _tblBiddingRulesTableTrAlternativeItemsRow,											}
;
				_tblBiddingRulesTableTrAlternativeItemsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The group initializer runs before the Add so that _rdbgAlternativeItems is set
				// when it is added.
				InitializeAlternativeItemsElement ();
				_tblBiddingRulesTableTrAlternativeItemsRowTdCell2.ChildElements.Add(_rdbgAlternativeItems);

				AddViewElementInstance ( "BiddingRulesTableAlternativeItemsRowCell2", _tblBiddingRulesTableTrAlternativeItemsRowTdCell2 );
			}
		}

		/// <summary>
		/// Same pattern as the extra-items group, bound to AcceptAlternativeItems instead of
		/// AcceptExtraItems.
		/// </summary>
		public virtual void InitializeAlternativeItemsElement()
		{
			StringValueWrapper stringValueWrapper = new StringValueWrapper("");

			if (_rdbgAlternativeItems == null)
			{
				// ValueNode reads AcceptAlternativeItems again from the current amendment on every
				// evaluation.
				_rdbgAlternativeItems = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAlternativeItemsFalseText")
				{
					Controller = this,
	Id = "rdbgAlternativeItems",
					Name = "rdbgAlternativeItems",
					ValueNode =		() =>
		{ return(this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptAlternativeItems; }	
		,
	ParentElement = _tblBiddingRulesTableTrAlternativeItemsRowTdCell2,	
	HelpText = stringValueWrapper,
	Title = stringValueWrapper,}
;
				// The creator receives the node as read now, with "Yes" and "No" captions and the
				// alternative-items true and false keys.
				_rdbgAlternativeItems.ItemCreator  =  new MVCViewRadioButtonBooleanCreator(_rdbgAlternativeItems, (this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptAlternativeItems, 
					new StringValueWrapper("Yes") ,
					new StringValueWrapper("No") ,
					 "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAlternativeItemsTrueText",  "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAlternativeItemsFalseText");

							// The node is tagged with the name "rdbgAlternativeItems" only if an
							// amendment is present and its AcceptAlternativeItems node exists and
							// is enabled.
							if(this.Model.CurrentAmendment.HasValue && (this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptAlternativeItems != null && (this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptAlternativeItems.IsEnabled){
								var tmpVE_rdbgAlternativeItems_Ident = new MVCViewElementNodeIdentifier((this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptAlternativeItems);
								tmpVE_rdbgAlternativeItems_Ident.Name = "rdbgAlternativeItems";
								(this.Model.CurrentAmendment.Value as AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel).AcceptAlternativeItems.NodeId = tmpVE_rdbgAlternativeItems_Ident;
							}
						// Registered under "AlternativeItems", while its Id is
						// "rdbgAlternativeItems".
						AddViewElementInstance ( "AlternativeItems", _rdbgAlternativeItems );
			}
		}

		/// <summary>
		/// Third column, styled "Validation", created with no child collection, like the matching
		/// extra-items cell.
		/// </summary>
		public virtual void InitializeBiddingRulesTableAlternativeItemsRowCell3Element()		{
			if (_tblBiddingRulesTableTrAlternativeItemsRowTdCell3 == null)
			{
				_tblBiddingRulesTableTrAlternativeItemsRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
	Id = "tblBiddingRulesTable_trAlternativeItemsRow_tdCell3",
	CssClass = "Validation",
					ParentElement = _tblBiddingRulesTableTrAlternativeItemsRow,											}
;
				// Registered last of the three cells because the row initializer calls this one
				// third.
				AddViewElementInstance ( "BiddingRulesTableAlternativeItemsRowCell3", _tblBiddingRulesTableTrAlternativeItemsRowTdCell3 );
			}
		}


    }

}
