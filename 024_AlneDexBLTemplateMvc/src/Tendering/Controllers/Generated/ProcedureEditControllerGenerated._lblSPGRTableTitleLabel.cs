/*
 * Lazily builds the view elements for the royalties CDP part of the procedure edit page: a title
 * cell holding a label floated left, and a table row whose single cell holds the CDP grid followed
 * by an actions div. Each Initialize method creates its element only while its field is null. It
 * then sets Controller, Id and ParentElement, calls the initializers of its children before adding
 * them, and registers the element with AddViewElementInstance under a fixed key. Each parent is
 * stored in its field before its children's initializers run, so their ParentElement references
 * point at the new instance.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated controller for Procedure Edit page
    /// </summary> 
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Variables

        #region View Elements 
        /// <summary>
        /// These fields stay null until their Initialize method runs, and the null check there
        /// makes later calls return without rebuilding or registering the element again.
        /// </summary>
        protected MVCViewLabel _lblSPGRTableTitleLabel;
        protected MVCViewTableRow _trSPGRTableRow;
        protected MVCViewGrid _grdSPGRCDPGrid;

        #endregion

        #endregion

        #region Methods

        #region View Elements
         
        /// <summary>
        /// Builds the title row's first cell spanning three columns, with the title label as its
        /// only child; the label reads this field as its ParentElement, so it is assigned before
        /// the label initializer runs.
        /// </summary>
        public virtual void InitializeSPGRTableTitleRowCell1Element() 
        {
            if (_trSPGRTableTitleRowTdCell1 == null) 
            {  
                _trSPGRTableTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _trSPGRTableTitleRowTdCell1.Controller = this;
                _trSPGRTableTitleRowTdCell1.Id = "trSPGRTableTitleRow_tdCell1";   
                _trSPGRTableTitleRowTdCell1.CssClass = "Label";   
                _trSPGRTableTitleRowTdCell1.ParentElement = _trSPGRTableTitleRow;  
                _trSPGRTableTitleRowTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);   
                _trSPGRTableTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();   
                InitializeSPGRTableTitleLabelElement(); 
                _trSPGRTableTitleRowTdCell1.ChildElements.Add(_lblSPGRTableTitleLabel); 
                _trSPGRTableTitleRowTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);   
                AddViewElementInstance("SPGRTableTitleRowCell1", _trSPGRTableTitleRowTdCell1); 
            } 
        }
         
        public virtual void InitializeSPGRTableTitleLabelElement() 
        {
            if (_lblSPGRTableTitleLabel == null) 
            {  
                // A single wrapper instance feeds help text, title and visible text, so all three
                // always show the same string.
                var _lblSPGRTableTitleLabelSpanText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General System of Royalties CDP (Remember that it is necessary to add at least one CDP if applicable)");  
                _lblSPGRTableTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblSPGRTableTitleLabel");
                _lblSPGRTableTitleLabel.Controller = this;
                _lblSPGRTableTitleLabel.Id = "lblSPGRTableTitleLabel";   
                _lblSPGRTableTitleLabel.ParentElement = _trSPGRTableTitleRowTdCell1;  
                _lblSPGRTableTitleLabel.HelpText = _lblSPGRTableTitleLabelSpanText;   
                _lblSPGRTableTitleLabel.Title = _lblSPGRTableTitleLabelSpanText;   
                _lblSPGRTableTitleLabel.Text = _lblSPGRTableTitleLabelSpanText;   
                // When the text is a format wrapper, each format value becomes an object with an
                // empty name and its value, or an empty string where HasValue is false, and the
                // list is serialized into the data-sentencevalues attribute.
                if (_lblSPGRTableTitleLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                {
                    var _lblSPGRTableTitleLabelSentenceValues = new List<object>();
                    var _lblSPGRTableTitleLabelSentenceFormat = _lblSPGRTableTitleLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var fmtItem in _lblSPGRTableTitleLabelSentenceFormat.Values) {
                        _lblSPGRTableTitleLabelSentenceValues.Add(new {
                            name = string.Empty,
                            value = fmtItem.HasValue ? fmtItem.Value : string.Empty
                        });
                    }
                    _lblSPGRTableTitleLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblSPGRTableTitleLabelSentenceValues);
                }
                // Adds an inline float:left style to the rendered label.
                _lblSPGRTableTitleLabel.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("float:left;");   
                AddViewElementInstance("SPGRTableTitleLabel", _lblSPGRTableTitleLabel); 
            } 
        }
         
        public virtual void InitializeSPGRTableRowElement() 
        {
            if (_trSPGRTableRow == null) 
            {  
                _trSPGRTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _trSPGRTableRow.Controller = this;
                _trSPGRTableRow.Id = "trSPGRTableRow";   
                // Visibility is a delegate, so the model chain down to Items.IsVisible is read
                // each time the wrapper is evaluated rather than when the row is built; every
                // Value along that chain must be set by then.
                _trSPGRTableRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SPGRIntegration.Value.Items.IsVisible);
                // The parent table field is read once, here, so whatever it holds at this moment
                // becomes the row's parent.
                _trSPGRTableRow.ParentElement = _fdsBudgetSettingsTblBugetSettingsTable;  
                _trSPGRTableRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();   
                // The cell initializer runs after the row field is assigned, so the cell's
                // ParentElement refers to this row.
                InitializeSPGRTableRowCell1Element(); 
                _trSPGRTableRow.Cells.Add(_trSPGRTableRowTdCell1); 
                AddViewElementInstance("SPGRTableRow", _trSPGRTableRow); 
            } 
        }
         
        public virtual void InitializeSPGRTableRowCell1Element() 
        {
            if (_trSPGRTableRowTdCell1 == null) 
            {  
                _trSPGRTableRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _trSPGRTableRowTdCell1.Controller = this;
                _trSPGRTableRowTdCell1.Id = "trSPGRTableRow_tdCell1";   
                _trSPGRTableRowTdCell1.CssClass = "Label";   
                _trSPGRTableRowTdCell1.ParentElement = _trSPGRTableRow;  
                _trSPGRTableRowTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);   
                _trSPGRTableRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();   
                // The grid is added before the actions div, which fixes their order among the
                // cell's children.
                InitializeSPGRCDPGridElement(); 
                _trSPGRTableRowTdCell1.ChildElements.Add(_grdSPGRCDPGrid); 
                InitializeSPGRGridActionsDivElement(); 
                _trSPGRTableRowTdCell1.ChildElements.Add(_divSPGRGridActionsDiv); 
                _trSPGRTableRowTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);   
                // The key passed here is the name this cell is registered under, separate from its
                // HTML Id.
                AddViewElementInstance("SPGRTableRowCell1", _trSPGRTableRowTdCell1); 
            } 
        }

        #endregion  
         
        #endregion 
    }
}
