/*
 * Builds the bidder options table of the edit view once, as a tree of view elements kept in
 * controller fields: a table, its rows, their cells, and the label, checkbox and span inside them.
 * Each Initialize method checks its field for null and only then creates the element, sets
 * Controller, Id and ParentElement, calls the initializers of its children and adds their fields
 * to its own collection, and finally passes the element to AddViewElementInstance. Every parent is
 * stored in its field before its children are initialized, so each child reads a non-null
 * ParentElement; calling a child initializer first leaves its parent null, and the null guard
 * keeps the table from building it again. Visibility and checkbox data are bound to
 * Model.CurrentEAuctionRequest through lambdas.
 */
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessEngine;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        /// <summary>
        /// Initializes the BiddersGridTable view element.
        /// </summary>
        public virtual void InitializeBiddersGridTableElement()
        {
            // The null guard makes this method idempotent: a second call neither rebuilds the
            // table nor registers it again.
            if (_tblBiddersGridTable == null)
            {
                _tblBiddersGridTable = new MVCViewTable(null);
                _tblBiddersGridTable.Controller = this;
                _tblBiddersGridTable.Id = "tblBiddersGridTable";
                _tblBiddersGridTable.CssClass = "Form";
                // The grid options element is read from its field as it stands now, so it must
                // already be initialized for this parent to be non-null.
                _tblBiddersGridTable.ParentElement = _fdsBidersGridOptions;
                _tblBiddersGridTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in call order, which becomes row order: the BiddersName row
				// first, then its second row, then the rank, value, current bid, bids-below-best
				// and best bid rows.
				InitializeBiddersName_ContainerElement();
                _tblBiddersGridTable.ChildElements.Add(_trBiddersName_Container);
                InitializeBiddersNameRow2Element();
                _tblBiddersGridTable.ChildElements.Add(_trBiddersNameRow2);
                InitializeShowRankToBidders_ContainerElement();
                _tblBiddersGridTable.ChildElements.Add(_trShowRankToBidders_Container);
                InitializeShowRankToBiddersRow2Element();
                _tblBiddersGridTable.ChildElements.Add(_trShowRankToBiddersRow2);
                InitializeNoShowValueRank_ContainerElement();
                _tblBiddersGridTable.ChildElements.Add(_trNoShowValueRank_Container);
                InitializeHideBidderCurrentBid_ContainerElement();
                _tblBiddersGridTable.ChildElements.Add(_trHideBidderCurrentBid_Container);
                InitializeOnlyAllowBidsBellowBest_ContainerElement();
                _tblBiddersGridTable.ChildElements.Add(_trOnlyAllowBidsBellowBest_Container);
                InitializeBestBid_ContainerElement();
                _tblBiddersGridTable.ChildElements.Add(_trBestBid_Container);
                // Registration happens only inside the guard, so each element is passed to
                // AddViewElementInstance once under its short name, not under its Id.
                AddViewElementInstance("BiddersGridTable", _tblBiddersGridTable);
            }
        }
        /// <summary>
        /// Initializes the BiddersName_Container view element.
        /// </summary>
        public virtual void InitializeBiddersName_ContainerElement()
        {
            if (_trBiddersName_Container == null)
            {
                _trBiddersName_Container = new MVCViewTableRow(null);
                _trBiddersName_Container.Controller = this;
                _trBiddersName_Container.Id = "trBiddersName_Container";
                // Visibility is wrapped in a delegate instead of being read now, so the row
                // follows the IsVisible flag of the BiddersNameAuctionOwner node whenever the
                // wrapper is evaluated, not its value at initialization.
                _trBiddersName_Container.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner.IsVisible);
                _trBiddersName_Container.ParentElement = _tblBiddersGridTable;
                // A row keeps its cells in a Cells collection rather than ChildElements, and the
                // three cells below are label, field and validation in that order.
                _trBiddersName_Container.Cells = new MVCViewTableCellCollection();
				InitializeBiddersName_ContainerCell1Element();
                _trBiddersName_Container.Cells.Add(_trBiddersName_ContainerTdCell1);
                InitializeBiddersName_ContainerCell2Element();
                _trBiddersName_Container.Cells.Add(_trBiddersName_ContainerTdCell2);
                InitializeBiddersName_ContainerCell3Element();
                _trBiddersName_Container.Cells.Add(_trBiddersName_ContainerTdCell3);
                AddViewElementInstance("BiddersName_Container", _trBiddersName_Container);
            }
        }
        /// <summary>
        /// Initializes the BiddersName_ContainerCell1 view element.
        /// </summary>
        public virtual void InitializeBiddersName_ContainerCell1Element()
        {
            if (_trBiddersName_ContainerTdCell1 == null)
            {
                _trBiddersName_ContainerTdCell1 = new MVCViewTableCell(null);
                _trBiddersName_ContainerTdCell1.Controller = this;
                _trBiddersName_ContainerTdCell1.Id = "trBiddersName_Container_tdCell1";
                _trBiddersName_ContainerTdCell1.CssClass = "Label NoWrapText AlignTop";
                _trBiddersName_ContainerTdCell1.ParentElement = _trBiddersName_Container;
                // A row span of 2 lets this label cell also cover the next row the table adds,
                // BiddersNameRow2, so the label stands beside both rows.
                _trBiddersName_ContainerTdCell1.RowSpan = new IntValueWrapper(2);
                _trBiddersName_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBiddersNameAuctionOwner_LabelElement();
                _trBiddersName_ContainerTdCell1.ChildElements.Add(_lblBiddersNameAuctionOwner_Label);
                _trBiddersName_ContainerTdCell1.RowSpan = new IntValueWrapper(2);
                AddViewElementInstance("BiddersName_ContainerCell1", _trBiddersName_ContainerTdCell1);
            }
        }
        /// <summary>
        /// Initializes the BiddersNameAuctionOwner_Label view element.
        /// </summary>
        public virtual void InitializeBiddersNameAuctionOwner_LabelElement()
        {
            if (_lblBiddersNameAuctionOwner_Label == null)
            {
				// The help text and title share this one wrapper; formatting "Show Bidders
				// Name{0}" with the single value ":" yields "Show Bidders Name:".
				StringFormatValueWrapper _lblBiddersNameAuctionOwner_LabelHelpTitle = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("Show Bidders Name{0}"),
					Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper(":"))
				   };
                _lblBiddersNameAuctionOwner_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblBiddersNameAuctionOwner_Label");
                _lblBiddersNameAuctionOwner_Label.Controller = this;
                _lblBiddersNameAuctionOwner_Label.Id = "lblBiddersNameAuctionOwner_Label";
                _lblBiddersNameAuctionOwner_Label.ParentElement = _trBiddersName_ContainerTdCell1;
                _lblBiddersNameAuctionOwner_Label.HelpText = _lblBiddersNameAuctionOwner_LabelHelpTitle;
                _lblBiddersNameAuctionOwner_Label.Title = _lblBiddersNameAuctionOwner_LabelHelpTitle;
                // Text gets its own wrapper with the same format and value, so it does not share
                // an instance with the help text and title.
                _lblBiddersNameAuctionOwner_Label.Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Show Bidders Name{0}"),
                    Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper(":"))
                };
                
                // Text was just set to a StringFormatValueWrapper, so this branch runs and exposes
                // the format values to the page as a data attribute.
                if(_lblBiddersNameAuctionOwner_Label.Text is StringFormatValueWrapper)
                {
                    var _lblBiddersNameAuctionOwner_LabelTextSentenceValuesAttribute = new List<object>();        
                    
                    // The single entry is built from a fresh ":" wrapper rather than read from
                    // Text.Values; it serializes as one object with an empty id and text ":".
                    _lblBiddersNameAuctionOwner_LabelTextSentenceValuesAttribute.Add(new { id = string.Empty, text = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty });
                    // The list is serialized by JsonHelper into a form fit for an HTML attribute
                    // and stored under data-sentencevalues on the label.
                    _lblBiddersNameAuctionOwner_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblBiddersNameAuctionOwner_LabelTextSentenceValuesAttribute);
                }
				
                AddViewElementInstance("BiddersNameAuctionOwner_Label", _lblBiddersNameAuctionOwner_Label);
            }
        }
        /// <summary>
        /// Initializes the BiddersName_ContainerCell2 view element.
        /// </summary>
        public virtual void InitializeBiddersName_ContainerCell2Element()
        {
            if (_trBiddersName_ContainerTdCell2 == null)
            {
                _trBiddersName_ContainerTdCell2 = new MVCViewTableCell(null);
                _trBiddersName_ContainerTdCell2.Controller = this;
                _trBiddersName_ContainerTdCell2.Id = "trBiddersName_Container_tdCell2";
                _trBiddersName_ContainerTdCell2.CssClass = "Field";
                _trBiddersName_ContainerTdCell2.ParentElement = _trBiddersName_Container;
                _trBiddersName_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBiddersNameForOwnerElement();
                _trBiddersName_ContainerTdCell2.ChildElements.Add(_chkBiddersNameForOwner);
                InitializeBiddersNameForOwnerSpanElement();
                _trBiddersName_ContainerTdCell2.ChildElements.Add(_spnBiddersNameForOwnerSpan);
                AddViewElementInstance("BiddersName_ContainerCell2", _trBiddersName_ContainerTdCell2);
            }
        }
        /// <summary>
        /// Initializes the BiddersNameForOwner view element.
        /// </summary>
        public virtual void InitializeBiddersNameForOwnerElement()
        {
            if (_chkBiddersNameForOwner == null)
            {
				// The checkbox gets an empty help text and title; its visible caption comes from
				// the span created next in the same cell.
				StringValueWrapper _chkBiddersNameForOwnerHelpTitle = new StringValueWrapper("");
                _chkBiddersNameForOwner = new MVCViewCheckBox("BusinessLine.Eauctions.EAuctionRequestEdit.chkBiddersNameForOwner");
                _chkBiddersNameForOwner.Controller = this;
                _chkBiddersNameForOwner.Id = "chkBiddersNameForOwner";
                // Name is set to the same value as Id, and the node identifier below uses this
                // same name.
                _chkBiddersNameForOwner.Name = "chkBiddersNameForOwner";
                // ValueNode is a lambda, so the checkbox resolves the BiddersNameAuctionOwner node
                // from the model each time it is read.
                _chkBiddersNameForOwner.ValueNode = () => Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner;
                _chkBiddersNameForOwner.ParentElement = _trBiddersName_ContainerTdCell2;
                _chkBiddersNameForOwner.HelpText = _chkBiddersNameForOwnerHelpTitle;
                _chkBiddersNameForOwner.Title = _chkBiddersNameForOwnerHelpTitle;
                
                // The node identifier is attached only when the request has a value, the node
                // exists and the node is enabled; otherwise the node keeps whatever NodeId it had.
                if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner != null && Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner.IsEnabled)
                {
                    // The identifier wraps the model node and is named after the checkbox, which
                    // ties that node to the input named chkBiddersNameForOwner.
                    var _chkBiddersNameForOwnerNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner);
                    _chkBiddersNameForOwnerNodeIdentifier.Name = "chkBiddersNameForOwner";
                    Model.CurrentEAuctionRequest.Value.BiddersNameAuctionOwner.NodeId = _chkBiddersNameForOwnerNodeIdentifier;
                }
                AddViewElementInstance("BiddersNameForOwner", _chkBiddersNameForOwner);
            }
        }
        /// <summary>
        /// Initializes the BiddersNameForOwnerSpan view element.
        /// </summary>
        public virtual void InitializeBiddersNameForOwnerSpanElement()
        {
            if (_spnBiddersNameForOwnerSpan == null)
            {
				// One wrapper holding "For eAuction Owner" serves as help text, title and visible
				// text of the span.
				StringValueWrapper _spnBiddersNameForOwnerSpanHelpTitle = new StringValueWrapper("For eAuction Owner");
                _spnBiddersNameForOwnerSpan = new MVCViewSpan("BusinessLine.Eauctions.EAuctionRequestEdit.spnBiddersNameForOwnerSpan");
                _spnBiddersNameForOwnerSpan.Controller = this;
                _spnBiddersNameForOwnerSpan.Id = "spnBiddersNameForOwnerSpan";
                _spnBiddersNameForOwnerSpan.ParentElement = _trBiddersName_ContainerTdCell2;
                _spnBiddersNameForOwnerSpan.HelpText = _spnBiddersNameForOwnerSpanHelpTitle;
                _spnBiddersNameForOwnerSpan.Title = _spnBiddersNameForOwnerSpanHelpTitle;
                _spnBiddersNameForOwnerSpan.Text = _spnBiddersNameForOwnerSpanHelpTitle;
				
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper.
                if(_spnBiddersNameForOwnerSpan.Text is StringFormatValueWrapper)
                {
                    var _spnBiddersNameForOwnerSpanTextSentenceValuesAttribute = new List<object>();                
                    var _spnBiddersNameForOwnerSpanTextAsStringFormatValueWrapper = _spnBiddersNameForOwnerSpan.Text as StringFormatValueWrapper;
                    // One entry is added per format value, in order; a value with no HasValue
                    // contributes an empty string, so the list length always equals the count of
                    // values.
                    foreach (var value in _spnBiddersNameForOwnerSpanTextAsStringFormatValueWrapper.Values)
                    {
                        _spnBiddersNameForOwnerSpanTextSentenceValuesAttribute.Add(new 
                        { 
                            id = string.Empty, 
							text = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // As for the label, the entries are serialized with JsonHelper and stored
                    // under data-sentencevalues.
                    _spnBiddersNameForOwnerSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_spnBiddersNameForOwnerSpanTextSentenceValuesAttribute);
                }
				
                AddViewElementInstance("BiddersNameForOwnerSpan", _spnBiddersNameForOwnerSpan);
            }
        }
        /// <summary>
        /// Initializes the BiddersName_ContainerCell3 view element.
        /// </summary>
        public virtual void InitializeBiddersName_ContainerCell3Element()
        {
            // The third cell only carries the Validation class; it gets no ChildElements
            // collection and no children.
            if (_trBiddersName_ContainerTdCell3 == null)
            {
                _trBiddersName_ContainerTdCell3 = new MVCViewTableCell(null);
                _trBiddersName_ContainerTdCell3.Controller = this;
                _trBiddersName_ContainerTdCell3.Id = "trBiddersName_Container_tdCell3";
                _trBiddersName_ContainerTdCell3.CssClass = "Validation";
                _trBiddersName_ContainerTdCell3.ParentElement = _trBiddersName_Container;
                AddViewElementInstance("BiddersName_ContainerCell3", _trBiddersName_ContainerTdCell3);
            }
        }     
    }
}
