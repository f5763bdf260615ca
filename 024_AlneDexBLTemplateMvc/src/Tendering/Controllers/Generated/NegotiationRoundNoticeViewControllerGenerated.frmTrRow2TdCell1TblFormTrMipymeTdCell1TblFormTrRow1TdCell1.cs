/*
 * Builds, on first request, a read-only block of view elements for this controller: a summary
 * widget titled "Mipyme" that holds a form table with one row of two cells, a label cell and a
 * field cell holding a yes/no radio button group bound to the model's LimitRepliesToSmallCompanies
 * node. Each Initialize method creates its element only while its field is still null, sets
 * Controller, Id and ParentElement, then calls each child's initializer and adds that child's
 * field to its own collection. Children read their parent's field as ParentElement, so each parent
 * is assigned before its child initializers run, and calling the widget initializer builds the
 * whole chain top-down. The fields are the shared state that links the methods, and a subclass can
 * override any initializer or preset a field to replace that part of the tree.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Mvc;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Essa classe é gerada automaticamente, e não deve ser alterada. Para realizar alterações, realize suas alterações na classe parcial. 
    /// </summary>
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
{
        /// <summary>
        /// Gets a reference to the cell frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1;
        /// <summary>
        /// Gets a reference to the summary widget frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1_sumMipymeWidget.
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidget;
        /// <summary>
        /// Gets a reference to the table frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1_sumMipymeWidget_tblMipymeTable.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTable;
        /// <summary>
        /// Gets a reference to the row frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1_sumMipymeWidget_tblMipymeTable_trRow1.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1;
        /// <summary>
        /// Gets a reference to the cell frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1_sumMipymeWidget_tblMipymeTable_trRow1_tdCell1.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell1;
        /// <summary>
        /// Gets a reference to the label lblMipymeLabel ("BusinessLine.Tendering.NegotiationRoundNoticeView.lblMipymeLabel").
        /// </summary>
        protected MVCViewLabel _lblMipymeLabel;
        /// <summary>
        /// Gets a reference to the cell frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1_sumMipymeWidget_tblMipymeTable_trRow1_tdCell2.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell2;
        /// <summary>
        /// Gets a reference to the radio button group rdbgMipymeValue ("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgMipymeValueFalseText").
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgMipymeValue;

        /// <summary>
        /// Initializes the controller element tree.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Cell1MipymeWidgetElement()
        {
            // The null guard makes repeated calls do nothing, so the widget and everything under
            // it is built at most once per controller instance; if an override or earlier code has
            // already set the field, nothing below is rebuilt or re-added.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidget == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both show the same
                // text.
                var titleText = new StringValueWrapper("Mipyme");
                var thisController = this;
                // ParentElement is whatever the enclosing cell field holds at this moment, so that
                // cell has to be set before this initializer runs. IsVisible is a delegate and is
                // evaluated each time visibility is read, not now. It is true only when
                // LimitRepliesToSmallCompanies has a value and that value itself has a value, so
                // the widget stays hidden until the flag is actually known.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidget = new MVCViewSummaryWidget("BusinessLine.Tendering.NegotiationRoundNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1_sumMipymeWidget")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1_sumMipymeWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRoundNotice.Value.LimitRepliesToSmallCompanies.HasValue && this.Model.CurrentRoundNotice.Value.LimitRepliesToSmallCompanies.Value.HasValue),
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1,
                    HelpText = titleText,
                    Title = titleText
                };
                // The collection is created before the child initializer runs so that the Add
                // below has somewhere to put the table.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // WidgetTitle gets its own wrapper with the same text as Title rather than reusing
                // titleText.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidget.WidgetTitle = new StringValueWrapper("Mipyme");
                // No elevator and a visible title. OpenContentPosition is left at the enum's zero
                // value.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidget.UseElevator = BooleanValueWrapper.FALSE;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidget.ShowTitle = BooleanValueWrapper.TRUE;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidget.OpenContentPosition = default(SummaryWidgetOpenContentPosition);
                // This call runs only after the widget field is assigned above, because the table
                // reads that field as its ParentElement.
                this.InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Cell1MipymeWidgetMipymeTableElement();
                // The table field is added whether the call above created it or found it already
                // set, so a preset table is still attached here.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidget.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTable);
            }
        }
        /// <summary>
        /// Initializes the controller element tree.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Cell1MipymeWidgetMipymeTableElement()
        {
            // Same build-once guard as the widget. A second call neither rebuilds the table nor
            // adds its row twice.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTable == null)
            {
                var thisController = this;
                // Unlike the widget and the label, no key string is passed to the constructor. The
                // "Form" CSS class is what styles this table on the page.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1_sumMipymeWidget_tblMipymeTable",
                    CssClass = "Form",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidget
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer reads the table field as its parent, so the table has to be
                // assigned first.
                this.InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Cell1MipymeWidgetMipymeTableRow1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTable.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1);
            }
        }
        /// <summary>
        /// Initializes the controller element tree.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Cell1MipymeWidgetMipymeTableRow1Element()
        {
            // Build-once guard for the single row of the table.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1 == null)
            {
                var thisController = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1_sumMipymeWidget_tblMipymeTable_trRow1",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTable
                };
                // Rows keep their children in a Cells collection rather than ChildElements, and it
                // must exist before the two Adds below.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The order of the two Adds fixes the column order: the label cell comes first and
                // the field cell second.
                this.InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Cell1MipymeWidgetMipymeTableRow1Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell1);
                this.InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Cell1MipymeWidgetMipymeTableRow1Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell2);
            }
        }
        /// <summary>
        /// Initializes the controller element tree.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Cell1MipymeWidgetMipymeTableRow1Cell1Element()
        {
            // Build-once guard for the label cell.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell1 == null)
            {
                var thisController = this;
                // The "Label" class marks this as the caption column, in contrast to the "Field"
                // class on the second cell.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1_sumMipymeWidget_tblMipymeTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer reads this cell's field as its parent, so the cell is
                // assigned before the call.
                this.InitializeMipymeLabelElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell1.ChildElements.Add(_lblMipymeLabel);
            }
        }
        /// <summary>
        /// Initializes the controller element tree.
        /// </summary>
        public virtual void InitializeMipymeLabelElement()
        {
            // Build-once guard for the label. A second call leaves its Text and attributes
            // unchanged.
            if (_lblMipymeLabel == null)
            {
                // One wrapper feeds HelpText, Title and Text, so all three show the same question.
                var labelText = new StringValueWrapper("Negotiation limited to Mipymes?");
                var thisController = this;
                this._lblMipymeLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblMipymeLabel")
                {
                    Controller = this,
                    Id = "lblMipymeLabel",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell1,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText
                };
                // The branch runs only when Text holds a StringFormatValueWrapper. In that case
                // the format's values are copied into an HTML attribute for the client side.
                if (this._lblMipymeLabel.Text is StringFormatValueWrapper)
                {
                    List<object> resultsDataValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = (this._lblMipymeLabel.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> wrapper in stringFormatValueWrapper.Values)
                    {
                        // Each value becomes an entry with an empty key, and a wrapper without a
                        // value becomes an empty string, so the list has one entry per value in
                        // order. For example, values "A" and an empty wrapper give
                        // [{key:"",value:"A"},{key:"",value:""}].
                        resultsDataValues.Add(new {key = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty});
                    }
                    // The list is serialized to JSON for use in an HTML attribute, and the indexer
                    // replaces any earlier data-sentencevalues entry.
                    this._lblMipymeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultsDataValues);
                }
            }
        }
        /// <summary>
        /// Initializes the controller element tree.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormMipymeCell1FormRow1Cell1MipymeWidgetMipymeTableRow1Cell2Element()
        {
            // Build-once guard for the field cell.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell2 == null)
            {
                var thisController = this;
                // The "Field" class marks this as the input column next to the label cell.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trMipyme_tdCell1_tblForm_trRow1_tdCell1_sumMipymeWidget_tblMipymeTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group initializer reads this cell's field as its parent, so the cell
                // is assigned first.
                this.InitializeMipymeValueElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell2.ChildElements.Add(_rdbgMipymeValue);
            }
        }
        /// <summary>
        /// Initializes the controller element tree.
        /// </summary>
        public virtual void InitializeMipymeValueElement()
        {
            // Build-once guard for the radio button group and its model binding.
            if (_rdbgMipymeValue == null)
            {
                // An empty help text is shared by HelpText and Title, so the group itself shows no
                // tooltip or title text.
                var helpText = new StringValueWrapper("");
                var thisController = this;
                // The key passed to the constructor is the one for the false text. ValueNode is a
                // delegate that fetches the node when the framework reads it. IsEnabled false
                // renders the group read-only, so this view only shows the stored flag.
                this._rdbgMipymeValue = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgMipymeValueFalseText")
                {
                    Controller = this,
                    Id = "rdbgMipymeValue",
                    Name = "rdbgMipymeValue",
                    ValueNode = () => this.Model.CurrentRoundNotice.Value.LimitRepliesToSmallCompanies,
                    IsEnabled = false,
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell2,
                    HelpText = helpText,
                    Title = helpText
                };
                // The item creator receives the node that is read right now, not through a
                // delegate, so the current round notice must already be loaded when this runs. It
                // produces the two choices, "Yes" with the true-text key and "No" with the
                // false-text key.
                _rdbgMipymeValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMipymeValue, Model.CurrentRoundNotice.Value.LimitRepliesToSmallCompanies, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgMipymeValueTrueText", "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgMipymeValueFalseText");
                // All three conditions must hold: the notice exists, the node is not null and the
                // node is enabled. Otherwise no NodeId is set and the node keeps whatever
                // identifier it had.
                if (this.Model.CurrentRoundNotice.HasValue &&  this.Model.CurrentRoundNotice.Value.LimitRepliesToSmallCompanies != null && this.Model.CurrentRoundNotice.Value.LimitRepliesToSmallCompanies.IsEnabled)
                {
                    // The identifier wraps the model node, and its name is set to
                    // "rdbgMipymeValue", the same as the group's Id and Name. That gives the node
                    // and the rendered group the same name.
                    var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRoundNotice.Value.LimitRepliesToSmallCompanies);
                    mvcViewElementNodeIdentifier.Name = "rdbgMipymeValue";
                    this.Model.CurrentRoundNotice.Value.LimitRepliesToSmallCompanies.NodeId = mvcViewElementNodeIdentifier;
                }
            }
        }
} // End of NegotiationRoundNoticeViewControllerGenerated
} // End of namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
