/*
 * Lazily builds the part of the view element tree that holds the bidding rules table: a table, its
 * rows, and the cells, label, select and hidden field of the accepted bids formats row. Each
 * initializer runs only while its backing field is null. It creates the element with this
 * controller, an Id and a ParentElement taken from the parent's field, then calls the child
 * initializers and adds their fields in turn, and registers the element by name. Parents assign
 * their field before calling child initializers, so a child reads a non-null parent when the tree
 * is built from the top down.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
using BLTemplate.Mvc.Tendering.Models;

    /// <summary>
    /// Represents web controller functionality for ChangeRequestSettingsForAmendment.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Initializes ViewElement for BiddingRulesTable.
        /// </summary>
        public virtual void InitializeBiddingRulesTableElement()
        {
            // The null check makes repeated calls no-ops, so the table is built once per
            // controller instance. Because every child initializer has the same guard, calling a
            // row initializer before this one fixes that row's ParentElement at whatever
            // _tblBiddingRulesTable held then (null), and this method will not rebuild it.
            if (_tblBiddingRulesTable == null)
            {
                // ParentElement is read from _fdsBiddingRules at this moment, so that fieldset's
                // initializer must already have run for the link to be set.
                _tblBiddingRulesTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable",
                    CssClass = "Form",
                    ParentElement = _fdsBiddingRules,
                };
    
                // The collection must exist before the rows are added, and it keeps rows in the
                // order of the Add calls that follow, so moving a pair of lines changes the row
                // order.
                _tblBiddingRulesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Each pair calls a row initializer and then adds that row's field, so the add
                // depends on the initializer having assigned the field.
                InitializeBiddingRulesTableRowAcceptedBidsFormatsElement();
    
                _tblBiddingRulesTable.ChildElements.Add(_tblBiddingRulesTableTrRowAcceptedBidsFormats);
                    
                InitializeRequireSubmissionOfSamplesRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_trRequireSubmissionOfSamplesRow);
                    
                InitializeWhenWillSampleSubmissionBeRequiredRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_trWhenWillSampleSubmissionBeRequiredRow);
                    
                InitializeSampleSubmissionNotesRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_trSampleSubmissionNotesRow);
                    
                InitializeOpeningOfProposalsIsAPublicEventRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_trOpeningOfProposalsIsAPublicEventRow);
                    
                InitializeOpeningProposalsEventNotesRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_trOpeningProposalsEventNotesRow);
                    
                // The header row is added after the six sample and opening-event rows and before
                // the variant, partial, extra, alternative, bundle, split, volume discount and
                // awards rows.
                InitializeBiddingRulesTableHeaderRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_trBiddingRulesTableHeaderRow);
                    
                InitializeBiddingRulesTableVariantBidsRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_tblBiddingRulesTableTrVariantBidsRow);
                    
                InitializeBiddingRulesTablePartialBidsRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_tblBiddingRulesTableTrPartialBidsRow);
                    
                InitializeBiddingRulesTableExtraItemsRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_tblBiddingRulesTableTrExtraItemsRow);
                    
                InitializeBiddingRulesTableAlternativeItemsRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_tblBiddingRulesTableTrAlternativeItemsRow);
                    
                InitializeBiddingRulesTableBundleItemsRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_tblBiddingRulesTableTrBundleItemsRow);
                    
                InitializeBiddingRulesTableSplitItemsRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_tblBiddingRulesTableTrSplitItemsRow);
                    
                InitializeBiddingRulesTableVolumeDiscountRowElement();

                _tblBiddingRulesTable.ChildElements.Add(_tblBiddingRulesTableTrVolumeDiscountRow);
                    
                InitializeBiddingRulesTableAwardsByArticleElement();

                _tblBiddingRulesTable.ChildElements.Add(_tblBiddingRulesTableTrAwardsByArticle);
                    
				// The registration name "BiddingRulesTable" differs from the element Id
				// "tblBiddingRulesTable", so lookups by name and by Id use different keys.
				AddViewElementInstance("BiddingRulesTable", _tblBiddingRulesTable);
            }
        }
    
    
        /// <summary>
        /// Initializes ViewElement for BiddingRulesTableRowAcceptedBidsFormats.
        /// </summary>
        public virtual void InitializeBiddingRulesTableRowAcceptedBidsFormatsElement()
        {
            if (_tblBiddingRulesTableTrRowAcceptedBidsFormats == null)
            {
                // IsVisible wraps a delegate, so
                // Model.CurrentAmendment.Value.AcceptedBidsFormat.IsVisible is read each time the
                // wrapper is evaluated and not while the row is built. The model therefore need
                // not be loaded at initialization. The Id joins the table Id and the row name with
                // an underscore, a pattern the cell Ids extend.
                _tblBiddingRulesTableTrRowAcceptedBidsFormats = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trRowAcceptedBidsFormats",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.AcceptedBidsFormat.IsVisible),
                    ParentElement = _tblBiddingRulesTable,
                };
    
                // Rows hold their cells in a Cells collection instead of ChildElements, and the
                // cells are added in the order Cell1, Cell2, Cell3.
                _tblBiddingRulesTableTrRowAcceptedBidsFormats.Cells = new MVCViewTableCellCollection();
                
                InitializeBiddingRulesTableRowAcceptedBidsFormatsCell1Element();

                _tblBiddingRulesTableTrRowAcceptedBidsFormats.Cells.Add(_tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1);
                    
                InitializeBiddingRulesTableRowAcceptedBidsFormatsCell2Element();

                _tblBiddingRulesTableTrRowAcceptedBidsFormats.Cells.Add(_tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2);
                    
                InitializeBiddingRulesTableRowAcceptedBidsFormatsCell3Element();

                _tblBiddingRulesTableTrRowAcceptedBidsFormats.Cells.Add(_tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell3);
                    
				AddViewElementInstance("BiddingRulesTableRowAcceptedBidsFormats", _tblBiddingRulesTableTrRowAcceptedBidsFormats);
            }
        }
    
    
        /// <summary>
        /// Initializes ViewElement for BiddingRulesTableRowAcceptedBidsFormatsCell1.
        /// </summary>
        public virtual void InitializeBiddingRulesTableRowAcceptedBidsFormatsCell1Element()
        {
            if (_tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1 == null)
            {
                // The first cell has CssClass "Label" and holds only the caption label, while the
                // second cell uses "Field" for the inputs.
                _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trRowAcceptedBidsFormats_tdCell1",
					CssClass = "Label",
                    ParentElement = _tblBiddingRulesTableTrRowAcceptedBidsFormats,
                };
    
                _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeDeliveryOptions1GenElement();

                _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1.ChildElements.Add(_lblDeliveryOptions1Gen);
                    
				AddViewElementInstance("BiddingRulesTableRowAcceptedBidsFormatsCell1", _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1);
            }
        }
    
    
        /// <summary>
        /// Initializes ViewElement for DeliveryOptions1Gen.
        /// </summary>
        public virtual void InitializeDeliveryOptions1GenElement()
        {
            if (_lblDeliveryOptions1Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper DeliveryOptions1GenHelp = new StringValueWrapper("Delivery Options:");
    
                _lblDeliveryOptions1Gen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDeliveryOptions1Gen")
                {
                    Controller = this,
                    Id = "lblDeliveryOptions1Gen",
                    ParentElement = _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell1,
                    HelpText = DeliveryOptions1GenHelp,
                    Title = DeliveryOptions1GenHelp,
                    Text = DeliveryOptions1GenHelp,
                };
                            
                // This branch runs only when Text is a StringFormatValueWrapper. Here Text is the
                // StringValueWrapper built above, so the branch runs only if that type is a
                // StringFormatValueWrapper.
                if (_lblDeliveryOptions1Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    // Each format value becomes an object with an empty name and the wrapped
                    // value, or an empty string when the wrapper has no value. For example, values
                    // holding 5 and an empty wrapper give [{name:"", value:5}, {name:"",
                    // value:""}].
                    foreach (var item in (_lblDeliveryOptions1Gen.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = (item as IValueWrapper).HasValue ? item.Value : string.Empty
                        });
                    }
                    // The list is serialized for use as an HTML attribute value and stored under
                    // "data-sentencevalues", which exposes the format arguments in the rendered
                    // markup.
                    _lblDeliveryOptions1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            
				// Registration happens only on the first build, inside the null check, so each
				// name is added at most once by this method.
				AddViewElementInstance("DeliveryOptions1Gen", _lblDeliveryOptions1Gen);
            }
        }
        /// <summary>
        /// Initializes ViewElement for BiddingRulesTableRowAcceptedBidsFormatsCell2.
        /// </summary>
        public virtual void InitializeBiddingRulesTableRowAcceptedBidsFormatsCell2Element()
        {
            // Same lazy pattern as the first cell, with its ParentElement taken from the accepted
            // bids formats row field.
            if (_tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2 == null)
            {
                _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trRowAcceptedBidsFormats_tdCell2",
					CssClass = "Field",
                    ParentElement = _tblBiddingRulesTableTrRowAcceptedBidsFormats,
                };
    
                _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The select is added before the hidden field, so the select comes first in this
                // cell's ChildElements.
                InitializeAcceptedBidsFormatsElement();

                _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2.ChildElements.Add(_selAcceptedBidsFormats);
                    
                // The hidden field sits in the same cell as the select and depends on the same
                // guarded creation, so it is added only when this cell is first built.
                InitializeShowAcceptedBidsFormatsOnContractNoticeElement();

                _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2.ChildElements.Add(_hdnShowAcceptedBidsFormatsOnContractNotice);
                    
				// Registered as "BiddingRulesTableRowAcceptedBidsFormatsCell2" after both children
				// are in place, so the registered cell already contains them.
				AddViewElementInstance("BiddingRulesTableRowAcceptedBidsFormatsCell2", _tblBiddingRulesTableTrRowAcceptedBidsFormatsTdCell2);
            }
        }
    }
}
