/*
 * Builds the view-element tree for one row of the financial settings table: a row of three cells,
 * the middle one holding a disabled radio button and a field element. Each Initialize method
 * creates its element only while its backing field is null, so repeated calls reuse the existing
 * instances. The row is created before its cells, and the middle cell before its children, because
 * each child reads its parent's field to set ParentElement. The radio button is bound to the
 * current notice's SeriousnessMinWagesCheck node, and when that node is enabled the node is given
 * an identifier carrying the radio button's name.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Expressions;

    /// <summary>Provides similar functionality as an auto-generated controller.</summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>Initializes the seriousness minimum wages row.</summary>
        public virtual void InitializeSeriousnessMinWagesRowElement()
        {
            // The null check makes the call idempotent, so later calls add no duplicate cells.
            if (_trSeriousnessMinWagesRow == null)
            {
                // IsVisible is a delegate, so the condition is evaluated whenever it is read
                // rather than once here. The row shows only when Warranties and Seriousness both
                // have a value that is true and SeriousnessMinWagesCheck has a value equal to
                // true; for example, Warranties true with Seriousness false hides it.
                // ParentElement takes whatever _tblFinancialSettingsTable holds at this moment,
                // which is null if the table has not been created yet.
                _trSeriousnessMinWagesRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trSeriousnessMinWagesRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.Value.Value) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.Value == true)),
                    ParentElement = this._tblFinancialSettingsTable,
                };
                // The collection must exist before the Add calls below.
                _trSeriousnessMinWagesRow.Cells = new MVCViewTableCellCollection();

                // The order of these pairs fixes the cell order: empty cell, radio cell, third
                // cell. Each Initialize call must come before its Add, since the field stays null
                // until then. A cell that already existed keeps the ParentElement it was given
                // when it was first created.
                InitializeSeriousnessMinWagesRowEmptyCell1Element();
                _trSeriousnessMinWagesRow.Cells.Add(_trSeriousnessMinWagesRowTdEmptyCell1);
                InitializeSeriousnessMinWagesRBCellElement();
                _trSeriousnessMinWagesRow.Cells.Add(_tdSeriousnessMinWagesRBCell);
                InitializeSeriousnessMinWagesRowCell3Element();
                _trSeriousnessMinWagesRow.Cells.Add(_trSeriousnessMinWagesRowTdCell3);
            }
        }

        /// <summary>Initializes the first, empty cell of the seriousness minimum wages row.</summary>
        public virtual void InitializeSeriousnessMinWagesRowEmptyCell1Element()
        {
            if (_trSeriousnessMinWagesRowTdEmptyCell1 == null)
            {
                // Holds no content and only carries the "Label" CSS class, so the radio cell
                // starts in the same column as the labels.
                _trSeriousnessMinWagesRowTdEmptyCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trSeriousnessMinWagesRow_tdEmptyCell1",
                    CssClass = "Label",
                    ParentElement = this._trSeriousnessMinWagesRow,
                };
            }
        }

        /// <summary>Initializes the cell holding the minimum wages radio button and field.</summary>
        public virtual void InitializeSeriousnessMinWagesRBCellElement()
        {
            if (_tdSeriousnessMinWagesRBCell == null)
            {
                // Spans four columns so that it fills the rest of the row after the empty first
                // cell.
                _tdSeriousnessMinWagesRBCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdSeriousnessMinWagesRBCell",
                    ParentElement = this._trSeriousnessMinWagesRow,
                    ColumnSpan = new IntValueWrapper(4),
                };
                // The children are added in order: radio button first, then the field.
                _tdSeriousnessMinWagesRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSeriousnessMinWagesRBCellSeriousnessMinWagesRBElement();
                _tdSeriousnessMinWagesRBCell.ChildElements.Add(_tdSeriousnessMinWagesRBCellRdbSeriousnessMinWagesRB);
                InitializeSeriousnessMinWagesFieldElement();
                _tdSeriousnessMinWagesRBCell.ChildElements.Add(_nbxSeriousnessMinWagesField);
                // Assigns the same span of 4 again with a new wrapper, so the value is unchanged.
                _tdSeriousnessMinWagesRBCell.ColumnSpan = new IntValueWrapper(4);
            }
        }

        /// <summary>Initializes the minimum wages radio button.</summary>
        public virtual void InitializeSeriousnessMinWagesRBCellSeriousnessMinWagesRBElement()
        {
            if (_tdSeriousnessMinWagesRBCellRdbSeriousnessMinWagesRB == null)
            {
                StringValueWrapper stringValueWrapper;
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                stringValueWrapper = new StringValueWrapper("Number of minimum wages");
                // ValueNode is a lambda, so the bound node is looked up when read. The button is
                // checked when that node equals the submitted Value "true". IsEnabled false keeps
                // the user from changing it.
                _tdSeriousnessMinWagesRBCellRdbSeriousnessMinWagesRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdSeriousnessMinWagesRBCell_rdbSeriousnessMinWagesRB")
                {
                    Controller = this,
                    Id = "tdSeriousnessMinWagesRBCell_rdbSeriousnessMinWagesRB",
                    Name = "SeriousnessMinWagesRB",
                    ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWagesCheck,
                    IsEnabled = false,
                    ParentElement = this._tdSeriousnessMinWagesRBCell,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    Text = stringValueWrapper,
                    Value = new StringValueWrapper("true"),
                };
                // Runs only when Text holds a StringFormatValueWrapper. Each format value becomes
                // an object with an empty type and its value, or an empty string if it has none,
                // and the list is serialized into the data-sentencevalues attribute.
                if (_tdSeriousnessMinWagesRBCellRdbSeriousnessMinWagesRB.Text is StringFormatValueWrapper)
                {
                    var tempVals = new List<object>();
                    var stringFormatWrapper = _tdSeriousnessMinWagesRBCellRdbSeriousnessMinWagesRB.Text as StringFormatValueWrapper;
                    foreach (var tempValue in stringFormatWrapper.Values)
                    {
                        tempVals.Add(new
                                     {
                                         type = string.Empty,
                                         value = tempValue.HasValue ? tempValue.Value : string.Empty
                                     });
                    }
                    _tdSeriousnessMinWagesRBCellRdbSeriousnessMinWagesRB.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempVals);
                }
                // The checks short-circuit in order, so no missing notice, missing settings or
                // null node is ever dereferenced, and disabled nodes get no identifier.
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWagesCheck, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.IsEnabled)
                {
                    // The identifier wraps the node and is given the radio button's Id as its
                    // Name. Storing it in the node's NodeId links the model node back to this
                    // element.
                    var mvcViewIdentifier_tdSeriousnessMinWagesRBCellRdbSeriousnessMinWagesRB = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWagesCheck);
                    mvcViewIdentifier_tdSeriousnessMinWagesRBCellRdbSeriousnessMinWagesRB.Name = "tdSeriousnessMinWagesRBCell_rdbSeriousnessMinWagesRB";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessMinWagesCheck.NodeId = mvcViewIdentifier_tdSeriousnessMinWagesRBCellRdbSeriousnessMinWagesRB;
                }
            }
        }
    }
}
