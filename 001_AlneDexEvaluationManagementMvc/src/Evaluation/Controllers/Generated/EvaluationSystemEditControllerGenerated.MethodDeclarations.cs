/*
 * Builds the view element tree for the header table of the evaluation system edit form, creating
 * each element only once and caching it in a controller field. Each initializer creates its
 * element only when its field is null, sets the controller, id and parent, then calls the
 * initializers of its children and adds their results to its child or cell collection in a fixed
 * order. Parents are read from fields when a child is built, so a parent's field must be assigned
 * before its children are initialized. The associated markets row holds a label cell and a field
 * cell; the field cell wraps a repeater whose rows are built on demand for each market in the
 * model, with ids suffixed by the row index.
 */
using System;
using System.Collections.Generic;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.Entity;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        #region Method Declarations

        #region Element Initializer Methods

        #region HeaderTable

        /// <summary>
        /// Builds the header table once and fills it with six rows, the associated markets row
        /// first. Its ParentElement is read from _fdsHeader at this point, so that field must
        /// already be set, or the table keeps a null parent; the null guard means a later call will
        /// not repair it.
        /// </summary>
        public virtual void InitializeHeaderTableElement()
        {
            if (_tblHeaderTable == null)
            {
                _tblHeaderTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = _fdsHeader,
                };
                // The child collection must exist before any row is added, and each row is
                // initialized just before it is added so that its field is non-null when passed to
                // Add.
                _tblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeHeaderTableAssociatedMarketsRowElement();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrAssociatedMarketsRow);

                InitializeHeaderTableRow0Element();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow0);

                InitializeHeaderTableRow1Element();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow1);

                InitializeHeaderTableRow2Element();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow2);

                InitializeHeaderTableRow3Element();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow3);

                InitializeHeaderTableRow4Element();
                _tblHeaderTable.ChildElements.Add(_tblHeaderTableTrRow4);
            }
        }

        #region AssociatedMarketsRow

        /// <summary>
        /// Assigns the row field before building its cells, so both cells see the row as their
        /// ParentElement.
        /// </summary>
        public virtual void InitializeHeaderTableAssociatedMarketsRowElement()
        {
            if (_tblHeaderTableTrAssociatedMarketsRow == null)
            {
                _tblHeaderTableTrAssociatedMarketsRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblHeaderTable_trAssociatedMarketsRow",
                    ParentElement = _tblHeaderTable
                };
                // Cells are added in this order: the label cell, then the field cell holding the
                // market list.
                _tblHeaderTableTrAssociatedMarketsRow.Cells = new MVCViewTableCellCollection();

                InitializeHeaderTableAssociatedMarketsRowAssociatedMarketsLabelCellElement();
                _tblHeaderTableTrAssociatedMarketsRow.Cells.Add(_tblHeaderTableTrAssociatedMarketsRowTdAssociatedMarketsLabelCell);
                
                InitializeAssociatedMarketsListCellElement();
                _tblHeaderTableTrAssociatedMarketsRow.Cells.Add(_tdAssociatedMarketsListCell);
            }
        }

        /// <summary>
        /// Builds the label cell of the associated markets row; it must run after the row field is
        /// assigned, since it stores that field as its parent.
        /// </summary>
        public virtual void InitializeHeaderTableAssociatedMarketsRowAssociatedMarketsLabelCellElement()
        {
            if (_tblHeaderTableTrAssociatedMarketsRowTdAssociatedMarketsLabelCell == null)
            {
                _tblHeaderTableTrAssociatedMarketsRowTdAssociatedMarketsLabelCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblHeaderTable_trAssociatedMarketsRow_tdAssociatedMarketsLabelCell",
                    CssClass = "Label",
                    ParentElement = _tblHeaderTableTrAssociatedMarketsRow
                };

                // The label is aligned to the top of its cell, because the neighbouring list cell
                // can hold several markets and grow taller.
                _tblHeaderTableTrAssociatedMarketsRowTdAssociatedMarketsLabelCell.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("vertical-align: text-top;");

                _tblHeaderTableTrAssociatedMarketsRowTdAssociatedMarketsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAssociatedMarketsLabelElement();
                _tblHeaderTableTrAssociatedMarketsRowTdAssociatedMarketsLabelCell.ChildElements.Add(_lblAssociatedMarketsLabel);
            }
        }

        /// <summary>
        /// Creates the label with its text, title and help text.
        /// </summary>
        public virtual void InitializeAssociatedMarketsLabelElement()
        {
            if (_lblAssociatedMarketsLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var associatedMarketsLabelValue = new StringValueWrapper("Associated Markets");
                _lblAssociatedMarketsLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationSystemEdit.lblAssociatedMarketsLabel")
                {
                    Controller = this,
                    Id = "lblAssociatedMarketsLabel",
                    ParentElement = _tblHeaderTableTrAssociatedMarketsRowTdAssociatedMarketsLabelCell,
                    HelpText = associatedMarketsLabelValue,
                    Title = associatedMarketsLabelValue,
                    Text = associatedMarketsLabelValue,
                };

                // Only a format wrapper gets a data-sentencevalues attribute: each of its values
                // becomes an entry with an empty key, and a value whose HasValue is false becomes
                // an empty string. For example, values "A" and an empty wrapper serialize as two
                // entries, the second with value "".
                if (_lblAssociatedMarketsLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lblAssociatedMarketsLabel.Text as StringFormatValueWrapper;
                    foreach (var wrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { key = String.Empty, value = wrapper.HasValue ? wrapper.Value : String.Empty });
                    }

                    _lblAssociatedMarketsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the field cell next to the label, holding the repeater's container div followed
        /// by the add link.
        /// </summary>
        public virtual void InitializeAssociatedMarketsListCellElement()
        {
            if (_tdAssociatedMarketsListCell == null)
            {
                _tdAssociatedMarketsListCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdAssociatedMarketsListCell",
                    CssClass = "Field",
                    ParentElement = _tblHeaderTableTrAssociatedMarketsRow
                };
                _tdAssociatedMarketsListCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAssociatedMarketsListRepeaterDivElement();
                _tdAssociatedMarketsListCell.ChildElements.Add(_divAssociatedMarketsListRepeaterDiv);
                
                InitializeAddAssociatedMarketsLinkElement();
                _tdAssociatedMarketsListCell.ChildElements.Add(_lnkAddAssociatedMarketsLink);
            }
        }

        /// <summary>
        /// Wraps the repeater in a div so the repeater has its own container inside the field cell.
        /// </summary>
        public virtual void InitializeAssociatedMarketsListRepeaterDivElement()
        {
            if (_divAssociatedMarketsListRepeaterDiv == null)
            {
                _divAssociatedMarketsListRepeaterDiv = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divAssociatedMarketsListRepeaterDiv",
                    ParentElement = _tdAssociatedMarketsListCell
                };
                _divAssociatedMarketsListRepeaterDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAssociatedMarketsListRepeaterElement();
                _divAssociatedMarketsListRepeaterDiv.ChildElements.Add(_rptAssociatedMarketsListRepeater);
            }
        }

        /// <summary>
        /// Configures the repeater over the model's associated markets and, when that node is
        /// enabled, gives the node an identifier named after the repeater.
        /// </summary>
        public virtual void InitializeAssociatedMarketsListRepeaterElement()
        {
            if (_rptAssociatedMarketsListRepeater == null)
            {
                _rptAssociatedMarketsListRepeater = new MVCViewRepeater
                {
                    Controller = this,
                    Id = "rptAssociatedMarketsListRepeater",
                    ValueNode = () => base.Model.AssociatedMarkets,
                    ParentElement = _divAssociatedMarketsListRepeaterDiv
                };

                // The delegate is called with a row index and a market node; each call builds a
                // new repeater element, one item inside it, and the market div inside that item.
                // These row elements are not cached in fields, so rebuilding produces fresh
                // instances.
                var repeaterElementsCreator = new MVCViewRepeaterElementCreator<MarketRefModelValueNode>((rowIdxAssociatedMarketsListRepeater, item) =>
                {
                    var repeaterElement = new MVCViewRepeaterElement(_rptAssociatedMarketsListRepeater, rowIdxAssociatedMarketsListRepeater)
                    {
                        Controller = this,
                    };
                    MVCViewRepeaterElementItem repeaterItem = new MVCViewRepeaterElementItem(repeaterElement)
                    {
                        ParentElement = repeaterElement,
                    };
                    repeaterElement.Items.Add(repeaterItem);

                    var associatedMarketsDiv = InitializeAssociatedMarketDivElement(repeaterItem, item, rowIdxAssociatedMarketsListRepeater);
                    repeaterItem.Elements.Add(associatedMarketsDiv);

                    return repeaterElement;
                });

                // Unlike ValueNode, this passes the AssociatedMarkets node that the model holds at
                // this point, so the creator keeps that instance even if the model's property is
                // later replaced.
                _rptAssociatedMarketsListRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<MarketRefModelValueNode, MarketRefModel>(base.Model.AssociatedMarkets, repeaterElementsCreator);

                // Setup the value.
                if (!Object.ReferenceEquals(base.Model.AssociatedMarkets, null) && base.Model.AssociatedMarkets.IsEnabled)
                {
                    // The identifier wraps the node and takes the repeater's id as its name, then
                    // is stored back on the node; a null or disabled node is left without one.
                    var associatedMarketsNodeId = new MVCViewElementNodeIdentifier(base.Model.AssociatedMarkets);
                    associatedMarketsNodeId.Name = "rptAssociatedMarketsListRepeater";
                    base.Model.AssociatedMarkets.NodeId = associatedMarketsNodeId;
                }
            }
        }

        /// <summary>
        /// Builds one market row; ids carry the row index, so row 2 gets "divAssociatedMarketDiv_2"
        /// and its children are built with the same index.
        /// </summary>
        public virtual MVCViewDiv InitializeAssociatedMarketDivElement(MVCViewElement parent, MarketRefModelValueNode item, int rowIdxAssociatedMarketsListRepeater)
        {
            MVCViewDiv divAssociatedMarketDiv_rowIdxAssociatedMarketsListRepeater = new MVCViewDiv
            {
                Controller = this,
                Id = String.Format("divAssociatedMarketDiv_{0}", rowIdxAssociatedMarketsListRepeater),
                ParentElement = parent,
            };

            // The extra top margin is added only in the ViewEvalSystem perspective; every other
            // perspective leaves the div without that style.
            if (base.Model.CurrentPerspective.Equals(EvaluationSystemEditPerspectiveEnum.ViewEvalSystem))
            {
                divAssociatedMarketDiv_rowIdxAssociatedMarketsListRepeater.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin-top:5px;");
            }
            // Children go in as the market name span first, then the remove image, both parented
            // to this div.
            divAssociatedMarketDiv_rowIdxAssociatedMarketsListRepeater.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var spanAssociatedMarketSpan_rowIdxAssociatedMarketsListRepeater = InitializeAssociatedMarketSpanElement(divAssociatedMarketDiv_rowIdxAssociatedMarketsListRepeater, item, rowIdxAssociatedMarketsListRepeater);
            divAssociatedMarketDiv_rowIdxAssociatedMarketsListRepeater.ChildElements.Add(spanAssociatedMarketSpan_rowIdxAssociatedMarketsListRepeater);

            var imgRemoveAssociatedMarketImg_rowIdxAssociatedMarketsListRepeater = InitializeRemoveAssociatedMarketImgElement(divAssociatedMarketDiv_rowIdxAssociatedMarketsListRepeater, item, rowIdxAssociatedMarketsListRepeater);
            divAssociatedMarketDiv_rowIdxAssociatedMarketsListRepeater.ChildElements.Add(imgRemoveAssociatedMarketImg_rowIdxAssociatedMarketsListRepeater);

            return divAssociatedMarketDiv_rowIdxAssociatedMarketsListRepeater;
        }

        /// <summary>
        /// Builds the span showing a market's name, with an id such as "spnAssociatedMarketSpan_0"
        /// for the first row.
        /// </summary>
        public virtual MVCViewSpan InitializeAssociatedMarketSpanElement(MVCViewElement parent, MarketRefModelValueNode item, int rowIdxAssociatedMarketsListRepeater)
        {
            MVCViewSpan spnAssociatedMarketSpan_rowIdxAssociatedMarketsListRepeater = new MVCViewSpan
            {
                Controller = this,
                Id = String.Format("spnAssociatedMarketSpan_{0}", rowIdxAssociatedMarketsListRepeater),
                ParentElement = parent,
            };

            // Text is the market's Name wrapper only when both the item and its Name have values;
            // otherwise Text is null and the span shows nothing.
            spnAssociatedMarketSpan_rowIdxAssociatedMarketsListRepeater.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : (
                null
            );

            // A null Text fails the type test, so rows without a name get no data-sentencevalues
            // attribute; a format wrapper has its values serialized as in the label above.
            if (spnAssociatedMarketSpan_rowIdxAssociatedMarketsListRepeater.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = spnAssociatedMarketSpan_rowIdxAssociatedMarketsListRepeater.Text as StringFormatValueWrapper;
                foreach (var wrapper in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { key = String.Empty, value = wrapper.HasValue ? wrapper.Value : String.Empty });
                }

                spnAssociatedMarketSpan_rowIdxAssociatedMarketsListRepeater.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return spnAssociatedMarketSpan_rowIdxAssociatedMarketsListRepeater;
        }

        #endregion AssociatedMarketsRow

        #endregion HeaderTable

        #endregion Element Initializer Methods

        #endregion Method Declarations
    }
}
