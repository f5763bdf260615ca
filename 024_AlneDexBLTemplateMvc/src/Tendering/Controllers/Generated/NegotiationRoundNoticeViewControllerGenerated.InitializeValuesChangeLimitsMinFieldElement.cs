/*
 * Builds part of the auction-settings section of this view as a lazily created tree of view
 * elements. The pieces are a read-only numeric box bound to the model's minimum percentage, a cell
 * whose label shows the minimum procedure value, and the row for maximum limits with its label and
 * field cells. Each initializer runs only while its backing field is null. It creates the element,
 * stores it in the field, and then runs the initializers of its children and appends them.
 * Children take their ParentElement from the parent's field, so a parent must be stored before its
 * children are initialized.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
    {
        /// <summary>
        /// Allows the specialization of <c>nbxValuesChangeLimitsMinField</c> view element.
        /// </summary>
        public virtual void InitializeValuesChangeLimitsMinFieldElement()
        {
            // The null guard means a second call changes nothing, so to rebuild the element the
            // field has to be cleared first.
            if (_nbxValuesChangeLimitsMinField == null)
            {
                // One empty wrapper is used for both HelpText and Title, so the box shows no
                // tooltip or help text.
                StringValueWrapper __requiredResourceHelpText = new StringValueWrapper("");
                // ValueNode is a delegate, so it reads Model.Auction.Value.MinimumPercentage each
                // time it is invoked. IsEnabled set to false makes the box display-only.
                // ParentElement takes whatever _tdValuesChangeLimitsMinFieldCell holds at the
                // moment of this call.
                var __customviewelement = new MvcViewNumericBox("BusinessLine.Tendering.NegotiationRoundNoticeView.nbxValuesChangeLimitsMinField")
                {
                    Controller = this,
                    Id = "nbxValuesChangeLimitsMinField",
                    Name = "nbxValuesChangeLimitsMinField",
                    ValueNode = delegate { return this.Model.Auction.Value.MinimumPercentage; },
                    IsEnabled = false,
                    ParentElement = _tdValuesChangeLimitsMinFieldCell,
                    HelpText = __requiredResourceHelpText,
                    Title = __requiredResourceHelpText
                };
                    
                // The element is stored before the remaining setup, so the later assignments act
                // on the field.
                _nbxValuesChangeLimitsMinField = __customviewelement;

                // The mask accepts integer or decimal input.
                _nbxValuesChangeLimitsMinField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.IntegerOrDecimal;
                // Value is taken from the node once, here, unlike ValueNode, which re-reads the
                // model on each call.
                _nbxValuesChangeLimitsMinField.Value = this.Model.Auction.Value.MinimumPercentage;
                // The node's MinValue is passed to the box only when the node exists and its
                // MinValue wrapper is non-null and HasValue. Otherwise the box keeps its own
                // minimum.
                if ((this.Model.Auction.Value.MinimumPercentage != null) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Auction.Value.MinimumPercentage).MinValue != null && ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Auction.Value.MinimumPercentage).MinValue).HasValue)
                {
                    _nbxValuesChangeLimitsMinField.MinValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Auction.Value.MinimumPercentage).MinValue;
                }
                // MaxValue follows the same three conditions as MinValue.
                if ((this.Model.Auction.Value.MinimumPercentage != null) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Auction.Value.MinimumPercentage).MaxValue != null && ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Auction.Value.MinimumPercentage).MaxValue).HasValue)
                {
                    _nbxValuesChangeLimitsMinField.MaxValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Auction.Value.MinimumPercentage).MaxValue;
                }

                // Only when the auction has a value and its percentage node exists and is enabled
                // does the node get an identifier, named after this box, that ties it to the
                // element.
                if (this.Model.Auction.HasValue && this.Model.Auction.Value.MinimumPercentage != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Auction.Value.MinimumPercentage).IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.MinimumPercentage);
                    nodeIdentifier.Name = "nbxValuesChangeLimitsMinField";
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.Auction.Value.MinimumPercentage).NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Allows the specialization of <c>tdValuesChangeDefaultLimitsMinLabelCell</c> view element.
        /// </summary>
        public virtual void InitializeValuesChangeDefaultLimitsMinLabelCellElement()
        {
            // The cell is created once and then kept.
            if (_tdValuesChangeDefaultLimitsMinLabelCell == null)
            {
                    // Passing null as the first constructor argument gives no resource key, unlike
                    // the numeric box, which receives a key string.
                    var __customviewelement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdValuesChangeDefaultLimitsMinLabelCell",
                    ParentElement = _trValuesChangeLimitsMinRow
                };
                    
                _tdValuesChangeDefaultLimitsMinLabelCell = __customviewelement;
                // The collection must exist before the child is added at the end of this method.
                _tdValuesChangeDefaultLimitsMinLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The child initializer runs after the cell is stored, so the label's
                // ParentElement points to this cell and not to null.
                InitializeValuesChangeDefaultLimitsMinLabelCellValuesChangeDefaultLimitsMinLabelElement();
                _tdValuesChangeDefaultLimitsMinLabelCell.ChildElements.Add(_tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel);
            }
        }

        /// <summary>
        /// Allows the specialization of <c>lblValuesChangeDefaultLimitsMinLabel</c> view element.
        /// </summary>
        public virtual void InitializeValuesChangeDefaultLimitsMinLabelCellValuesChangeDefaultLimitsMinLabelElement()
        {
            // The label is built once, and later calls keep the existing instance.
            if (_tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel == null)
            {
                    var __customviewelement = new MVCViewLabel(null)
                {
                    Controller = this,
                    Id = "tdValuesChangeDefaultLimitsMinLabelCell_lblValuesChangeDefaultLimitsMinLabel",
                    CssClass = "Label",
                    ParentElement = _tdValuesChangeDefaultLimitsMinLabelCell
                };
                    
                _tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel = __customviewelement;
                // The text is a format wrapper whose {0} takes the single entry in Values,
                // MinProcedureValue. For example, a value of 5 would give ">= (5 %)".
                _tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.Text = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper(">= ({0} %)"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<String>[1]
                    {
                        this.Model.MinProcedureValue
                    }),
                };
                // Only a format wrapper gets the data-sentencevalues attribute.
                if (_tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.Text is StringFormatValueWrapper)
                {
                    // The list holds one entry per format argument. Here that is a single entry,
                    // matching the one-element Values array above.
                    var sentenceJsonObject = new List<object>();
                    // translationId is empty, so the value is used as given. A MinProcedureValue
                    // without a value becomes an empty string and does not throw.
                    sentenceJsonObject.Add(new 
                    {
                        translationId = string.Empty,
                        value = this.Model.MinProcedureValue.HasValue ? this.Model.MinProcedureValue.Value.ToString() : string.Empty
                    });
                    // The argument list is serialized into an HTML attribute. It reflects
                    // MinProcedureValue at this moment, while Text keeps the wrapper itself.
                    _tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceJsonObject);
                }
            }
        }

        /// <summary>
        /// Allows the specialization of <c>trValuesChangeLimitsMaxRow</c> view element.
        /// </summary>
        public virtual void InitializeValuesChangeLimitsMaxRowElement()
        {
            // The row is created once, and the cells below are added only on that first call.
            if (_trValuesChangeLimitsMaxRow == null)
            {
                    // The visibility delegate is evaluated on demand. The row shows only when
                    // ProcessWillAllowAuction holds true, and both null and false hide it.
                    var __customviewelement = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trValuesChangeLimitsMaxRow",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate { var __originalValue = (this.Model.ProcessWillAllowAuction).Value; return (__originalValue != null && (this.Model.ProcessWillAllowAuction).Value.Value); }),
                    ParentElement = _tblAuctionSettingsTable
                };
                    
                _trValuesChangeLimitsMaxRow = __customviewelement;
                // Cells must be allocated before the three Add calls below.
                _trValuesChangeLimitsMaxRow.Cells = new MVCViewTableCellCollection();
                
                // Each cell is initialized just before it is added, after the row field is set, so
                // every cell's ParentElement is this row. The Add order fixes the column order:
                // label, field, then default-limit label.
                InitializeValuesChangeLimitsMaxLabelCellElement();
                _trValuesChangeLimitsMaxRow.Cells.Add(_tdValuesChangeLimitsMaxLabelCell);
                InitializeValuesChangeLimitsMaxFieldCellElement();
                _trValuesChangeLimitsMaxRow.Cells.Add(_tdValuesChangeLimitsMaxFieldCell);
                InitializeValuesChangeDefaultLimitsMaxLabelCellElement();
                _trValuesChangeLimitsMaxRow.Cells.Add(_tdValuesChangeDefaultLimitsMaxLabelCell);
            }
        }
        
        /// <summary>
        /// Allows the specialization of <c>tdValuesChangeLimitsMaxLabelCell</c> view element.
        /// </summary>
        public virtual void InitializeValuesChangeLimitsMaxLabelCellElement()
        {
            // The label cell is built once.
            if (_tdValuesChangeLimitsMaxLabelCell == null)
            {
                    // The cell has no resource key, and its parent is the maximum-limits row
                    // stored earlier.
                    var __customviewelement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdValuesChangeLimitsMaxLabelCell",
                    ParentElement = _trValuesChangeLimitsMaxRow
                };
                    
                _tdValuesChangeLimitsMaxLabelCell = __customviewelement;
                // The child collection is created before the label is added to it.
                _tdValuesChangeLimitsMaxLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                // The label initializer runs after the cell is stored, so the label's
                // ParentElement resolves to this cell.
                InitializeMaximumDifferencesForEachSubmiGenElement();
                _tdValuesChangeLimitsMaxLabelCell.ChildElements.Add(_lblMaximumDifferencesForEachSubmiGen);
            }
        }

        /// <summary>
        /// Allows the specialization of <c>lblMaximumDifferencesForEachSubmiGen</c> view element.
        /// </summary>
        public virtual void InitializeMaximumDifferencesForEachSubmiGenElement()
        {
            // The label is created once.
            if (_lblMaximumDifferencesForEachSubmiGen == null)
            {
                // The same English sentence serves as help text, title and visible text.
                StringValueWrapper valueWrapperHelpText = new StringValueWrapper("Maximum differences for each submisson of auction during each one auction round");
                    // The resource key string identifies the label, while the visible text comes
                    // from the wrapper above.
                    var __customviewelement = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblMaximumDifferencesForEachSubmiGen")
                {
                    Controller = this,
                    Id = "lblMaximumDifferencesForEachSubmiGen",
                    CssClass = "Label",
                    ParentElement = _tdValuesChangeLimitsMaxLabelCell,
                    HelpText = valueWrapperHelpText,
                    Title = valueWrapperHelpText,
                    Text = valueWrapperHelpText
                };
                    
                _lblMaximumDifferencesForEachSubmiGen = __customviewelement;
                // The attribute is written only if Text is a format wrapper. In that case there is
                // one JSON entry per format argument, and an argument without a value becomes an
                // empty string.
                if (_lblMaximumDifferencesForEachSubmiGen.Text is StringFormatValueWrapper)
                {
                    var sentenceJsonObject = new List<object>();
                    var valueFormatString = _lblMaximumDifferencesForEachSubmiGen.Text as StringFormatValueWrapper;
                    foreach (var value in valueFormatString.Values)
                    {
                        sentenceJsonObject.Add(new 
                        {
                            translationId = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _lblMaximumDifferencesForEachSubmiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceJsonObject);
                }
            }
        }

        /// <summary>
        /// Allows the specialization of <c>tdValuesChangeLimitsMaxFieldCell</c> view element.
        /// </summary>
        public virtual void InitializeValuesChangeLimitsMaxFieldCellElement()
        {
            // The field cell is created once.
            if (_tdValuesChangeLimitsMaxFieldCell == null)
            {
                    // The cell's parent is the maximum-limits row, which must already be stored.
                    var __customviewelement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdValuesChangeLimitsMaxFieldCell",
                    ParentElement = _trValuesChangeLimitsMaxRow
                };
                    
                _tdValuesChangeLimitsMaxFieldCell = __customviewelement;
                // The collection is allocated before the numeric box is added.
                _tdValuesChangeLimitsMaxFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The box initializer runs after the cell is stored, so the box can use this cell
                // as its parent. The box field is read right after the call, so that initializer
                // must set it.
                InitializeValuesChangeLimitsMaxFieldElement();
                _tdValuesChangeLimitsMaxFieldCell.ChildElements.Add(_nbxValuesChangeLimitsMaxField);
            }
        }
       
    }
}
