/*
 * Builds, on first call only, the view elements of an SIIF integration item edit form: the balance
 * currency textbox, the balance row's span and validation cells, and the used-value row with its
 * label cell. Each initializer creates its element only while its backing field is null and then
 * reuses it, so repeated calls are harmless. Parent links are copied from other element fields
 * when the element is built, so a container must be created before its children. The row and cell
 * initializers call their children's initializers and add the results to their own collections,
 * which sets the tree's order.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for controller  SIIFIntegrationItemEditController
    /// </summary>
    public abstract partial class SIIFIntegrationItemEditControllerGenerated : BusinessLineControllerBase<SIIFIntegrationItemEditModel>
    {
        #region cbxSIIFIntegrationItemBalanceTextbox
        /// <summary>
        /// Creates the balance currency box bound to the current item's Balance node, copying its
        /// value, optional bounds and decimal count, and gives an enabled Balance node a node id
        /// that names this box.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemBalanceTextboxElement()
        {
            if (_cbxSIIFIntegrationItemBalanceTextbox == null)
            {
                #region MVCViewElement
                StringValueWrapper helpTextStringValueWrapper = new StringValueWrapper("");
                
                #endregion
                // ParentElement takes whatever _trSIIFIntegrationItemBalanceRowTdCell2 holds at
                // this moment, so that cell must already exist or the box gets no parent.
                // ValueNode is a lambda read later, while Value below is a one-time copy.
                _cbxSIIFIntegrationItemBalanceTextbox = new MvcViewCurrencyBox("BusinessLine.Tendering.SIIFIntegrationItemEdit.cbxSIIFIntegrationItemBalanceTextbox")
                {
                    Controller = this,
                    Id = "cbxSIIFIntegrationItemBalanceTextbox",
                    Name = "cbxSIIFIntegrationItemBalanceTextbox",
                    ValueNode = () => Model.CurrentSIIFIntegrationItem.Value.Balance,

                    IsEnabled = Equals(Model.CurrentPerspective, SIIFIntegrationItemEditPerspectiveEnum.Edit) | Equals(Model.CurrentPerspective, SIIFIntegrationItemEditPerspectiveEnum.Create),
                    ParentElement = _trSIIFIntegrationItemBalanceRowTdCell2,
                    HelpText = helpTextStringValueWrapper,
                    Title = helpTextStringValueWrapper
                };
                #region MvcViewCurrencyBox
                _cbxSIIFIntegrationItemBalanceTextbox.Value = Model.CurrentSIIFIntegrationItem.Value.Balance;
                // Bounds are copied only when the Balance node exists and its MinValue is set;
                // otherwise the box keeps its own default minimum.
                if (Model.CurrentSIIFIntegrationItem.Value.Balance != null && Model.CurrentSIIFIntegrationItem.Value.Balance.MinValue != null && Model.CurrentSIIFIntegrationItem.Value.Balance.MinValue.HasValue)
                {
                  _cbxSIIFIntegrationItemBalanceTextbox.MinValue = Model.CurrentSIIFIntegrationItem.Value.Balance.MinValue;
                }
                // Same guard for the upper bound; a missing MaxValue leaves the box's maximum
                // untouched.
                if (Model.CurrentSIIFIntegrationItem.Value.Balance != null && Model.CurrentSIIFIntegrationItem.Value.Balance.MaxValue != null && Model.CurrentSIIFIntegrationItem.Value.Balance.MaxValue.HasValue)
                {
                  _cbxSIIFIntegrationItemBalanceTextbox.MaxValue = Model.CurrentSIIFIntegrationItem.Value.Balance.MaxValue;
                }
                #endregion MvcViewCurrencyBox
                #region MvcViewNumericBoxBase
                // The number of decimals comes from the current request's totals setting, not from
                // the Balance node, so all totals on the request share one precision.
                _cbxSIIFIntegrationItemBalanceTextbox.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
                #endregion MvcViewNumericBoxBase
                // Only an enabled Balance node gets a node id; a disabled or null node keeps
                // whatever NodeId it had.
                if (Model.CurrentSIIFIntegrationItem.HasValue && !ReferenceEquals(Model.CurrentSIIFIntegrationItem.Value.Balance, null) && Model.CurrentSIIFIntegrationItem.Value.Balance.IsEnabled)
                {
                    // The identifier wraps the Balance node and carries the textbox's Name,
                    // linking the model node to this form element.
                    var viewElementIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentSIIFIntegrationItem.Value.Balance);
                    viewElementIdentifier.Name = "cbxSIIFIntegrationItemBalanceTextbox";
                    Model.CurrentSIIFIntegrationItem.Value.Balance.NodeId = viewElementIdentifier;
                }
            }
        }
        #endregion cbxSIIFIntegrationItemBalanceTextbox

        #region spnSIIFIntegrationItemBalanceTextboxSpan
        public virtual void InitializeSIIFIntegrationItemBalanceRowCell4Element()
        {
            if (_trSIIFIntegrationItemBalanceRowTdCell4 == null)
            {
                // Builds the fourth balance cell with the Field class; its span is created
                // afterwards, so the span's parent link sees this cell.
                _trSIIFIntegrationItemBalanceRowTdCell4 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trSIIFIntegrationItemBalanceRow_tdCell4",
                    CssClass = "Field",
                    ParentElement = _trSIIFIntegrationItemBalanceRow
                };
                _trSIIFIntegrationItemBalanceRowTdCell4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add below; otherwise a null span would be added.
                InitializeSIIFIntegrationItemBalanceTextboxSpanElement();
                _trSIIFIntegrationItemBalanceRowTdCell4.ChildElements.Add(_spnSIIFIntegrationItemBalanceTextboxSpan);
                
            }
        }public virtual void InitializeSIIFIntegrationItemBalanceTextboxSpanElement()
        {
            if (_spnSIIFIntegrationItemBalanceTextboxSpan == null)
            {
                _spnSIIFIntegrationItemBalanceTextboxSpan = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnSIIFIntegrationItemBalanceTextboxSpan",
                    
                    ParentElement = _trSIIFIntegrationItemBalanceRowTdCell4
                };
                #region MVCViewSpan
                
                // The text is made of two parts in this order: a single space, then the current
                // currency code wrapper.
                _spnSIIFIntegrationItemBalanceTextboxSpan.Text = new StringBuilderValueWrapper
                {
                    Values = new CustomList<IValueWrapper<string>>( new IValueWrapper<string>[]
                    {new StringValueWrapper(" "), Model.CurrentCurrency.Value.Code})
                };
                // Runs only when the text is a string-format wrapper. It emits one entry per
                // value, with an empty Text and the value or an empty string when it has none,
                // serialized into the data-sentencevalues attribute.
                if (_spnSIIFIntegrationItemBalanceTextboxSpan.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _spnSIIFIntegrationItemBalanceTextboxSpan.Text as StringFormatValueWrapper;
                    foreach( var value in stringFormatValueWrapper.Values)
                    {
                        // For example, values "A" and an unset value give entries with Value "A"
                        // and Value "".
                        sentenceValues.Add( new {Text = string.Empty, Value = value.HasValue ? value.Value : string.Empty} );
                    }
                    _spnSIIFIntegrationItemBalanceTextboxSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
            }
        }
        #endregion spnSIIFIntegrationItemBalanceTextboxSpan

        #region trSIIFIntegrationItemBalanceRow_tdCell3
        /// <summary>
        /// The balance row's third cell carries the Validation class and has no child elements
        /// here.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemBalanceRowCell3Element()
        {
            if (_trSIIFIntegrationItemBalanceRowTdCell3 == null)
            {
                _trSIIFIntegrationItemBalanceRowTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trSIIFIntegrationItemBalanceRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trSIIFIntegrationItemBalanceRow
                };
            }
        }
        #endregion trSIIFIntegrationItemBalanceRow_tdCell3

        #region trSIIFIntegrationItemUsedValueRow
        public virtual void InitializeSIIFIntegrationItemUsedValueRowElement()
        {
            if (_trSIIFIntegrationItemUsedValueRow == null)
            {
                // IsVisible is a delegate, so it is re-checked each time it is read. The row shows
                // only while the item's ItemType node exists and holds a value.
                _trSIIFIntegrationItemUsedValueRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trSIIFIntegrationItemUsedValueRow",
                    IsVisible = new DelegateValueWrapper<bool?>( ()=> !Equals(Model.CurrentSIIFIntegrationItem.Value.ItemType, null) && Model.CurrentSIIFIntegrationItem.Value.ItemType.Value.HasValue ),
                    ParentElement = _fdsSIIFIntegrationItemTblSIIFIntegrationItemTable
                };
                // Each cell initializer runs before its Add so that the field is filled. The order
                // is 1, 2, 4, 3, so cell 4 sits ahead of cell 3 in the collection, matching the
                // balance row where cell 3 is the Validation cell.
                _trSIIFIntegrationItemUsedValueRow.Cells = new MVCViewTableCellCollection();
                InitializeSIIFIntegrationItemUsedValueRowCell1Element();
                _trSIIFIntegrationItemUsedValueRow.Cells.Add(_trSIIFIntegrationItemUsedValueRowTdCell1);
                InitializeSIIFIntegrationItemUsedValueRowCell2Element();
                _trSIIFIntegrationItemUsedValueRow.Cells.Add(_trSIIFIntegrationItemUsedValueRowTdCell2);
                InitializeSIIFIntegrationItemUsedValueRowCell4Element();
                _trSIIFIntegrationItemUsedValueRow.Cells.Add(_trSIIFIntegrationItemUsedValueRowTdCell4);
                InitializeSIIFIntegrationItemUsedValueRowCell3Element();
                _trSIIFIntegrationItemUsedValueRow.Cells.Add(_trSIIFIntegrationItemUsedValueRowTdCell3);
            }
        }
        #endregion trSIIFIntegrationItemUsedValueRow

        #region trSIIFIntegrationItemUsedValueRow_tdCell1
        public virtual void InitializeSIIFIntegrationItemUsedValueRowCell1Element()
        {
            if (_trSIIFIntegrationItemUsedValueRowTdCell1 == null)
            {
                _trSIIFIntegrationItemUsedValueRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trSIIFIntegrationItemUsedValueRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trSIIFIntegrationItemUsedValueRow
                };
            // These lines are still inside the null check, so the children are built and added
            // only when the cell is first created.
            _trSIIFIntegrationItemUsedValueRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The label's parent link reads _trSIIFIntegrationItemUsedValueRowTdCell1, which is
            // already assigned above, so the label gets this cell as its parent.
            InitializeSIIFIntegrationItemUsedValueLabelElement();
            _trSIIFIntegrationItemUsedValueRowTdCell1.ChildElements.Add(_lblSIIFIntegrationItemUsedValueLabel);
                
            }
        }
        #endregion trSIIFIntegrationItemUsedValueRow_tdCell1

        #region lblSIIFIntegrationItemUsedValueLabel
        public virtual void InitializeSIIFIntegrationItemUsedValueLabelElement()
        {
            if (_lblSIIFIntegrationItemUsedValueLabel == null)
            {
                #region MVCViewElement 
				// One wrapper instance serves as help text, title and label text, so all three
				// always show the same string.
				var helpTextStringValueWrapper = new StringValueWrapper("Used Value");
                #endregion

                // The string passed to the constructor follows the same dotted naming as the
                // currency box, built from the business line, the form and the element id.
                _lblSIIFIntegrationItemUsedValueLabel = new MVCViewLabel("BusinessLine.Tendering.SIIFIntegrationItemEdit.lblSIIFIntegrationItemUsedValueLabel")
                {
                    Controller = this,
                    Id = "lblSIIFIntegrationItemUsedValueLabel",
                    
                    ParentElement = _trSIIFIntegrationItemUsedValueRowTdCell1, 	
                    HelpText = helpTextStringValueWrapper,
                    Title = helpTextStringValueWrapper,
                    #region MVCViewSpan
                    
                    Text = helpTextStringValueWrapper
                    #endregion
                };

                #region MVCViewSpan 
                // Mirrors the span logic: only a string-format text produces the
                // data-sentencevalues attribute, with empty strings for values that are not set.
                if (_lblSIIFIntegrationItemUsedValueLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lblSIIFIntegrationItemUsedValueLabel.Text as StringFormatValueWrapper;
                    foreach( var value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add( new {Text = string.Empty, Value = value.HasValue ? value.Value : string.Empty} );
                    }
                    _lblSIIFIntegrationItemUsedValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion 
                
            }
        }
        #endregion lblSIIFIntegrationItemUsedValueLabel

    }
}
