/*
 * Builds, on demand, part of a view-element tree for a search widget: rows 4 and 5 of the search
 * table, their cells, and the label spans and text box placed in those cells. Each Initialize
 * method creates its element only while the backing field is null, so calling it again returns
 * without rebuilding or adding duplicates. Control flows downward. A row initializer stores its
 * row, then calls each cell initializer and adds the cell field it filled. A cell does the same
 * for its child element, so every child can set ParentElement to a parent that already exists. The
 * DUNS text box reads and tags the model's search criteria node.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.BI.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WidgetSelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<WidgetSupplierDocumentsModel>
    {
    
        #region Protected members
    
        /// <summary>
        /// Builds row 4 of the search widget table with three cells. A second call skips the whole
        /// block, so the cell collection is never refilled or duplicated.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 == null)
            {
                // ParentElement reads the search widget table field at the moment this runs. The
                // table's own initializer must therefore have run first, or the row is built with
                // a null parent.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget,
                };
                // The collection has to exist before the Add calls below. It must also be set only
                // here, inside the null guard, so existing cells are not discarded.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells = new MVCViewTableCellCollection();
                // Each cell initializer fills its field before the matching Add reads it. The
                // cell's ParentElement points at the row field that was assigned just above.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell3Element();
                // The Add order fixes the cell order: Label cell, Field cell, then Validation
                // cell, going by their CssClass values.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell of row 4 and places the DUNS caption span inside it as its only
        /// child.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4,
                };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add below, which reads _spnDUNS2Gen and would add null if
                // the span had not been created.
                this.InitializeDUNS2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1.ChildElements.Add(this._spnDUNS2Gen);
            }
        }
        public virtual void InitializeDUNS2GenElement()
        {
            if (this._spnDUNS2Gen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text. All three
                // therefore show the same "DUNS" string.
                StringValueWrapper _wrapper5807d2fa91564b81aadab8d69c5e700b = new StringValueWrapper("DUNS");
                this._spnDUNS2Gen = new MVCViewSpan("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.spnDUNS2Gen")
                {
                    Controller = this,
                    Id = "spnDUNS2Gen",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1,
                    HelpText = _wrapper5807d2fa91564b81aadab8d69c5e700b,
                    Title = _wrapper5807d2fa91564b81aadab8d69c5e700b,
                    Text = _wrapper5807d2fa91564b81aadab8d69c5e700b,
                };
                // Runs only when the span text is a format wrapper, which carries a list of values
                // to fill into a sentence.
                if (_spnDUNS2Gen.Text is StringFormatValueWrapper)
                {
                    List<object> wrappers = new List<object>();
                    StringFormatValueWrapper sentence = _spnDUNS2Gen.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper wrapper in sentence.Values)
                    {
                        // Each value becomes an object with an empty type and its value, or an
                        // empty string when it has none. For example, two values where the first
                        // holds "X" and the second has no value give
                        // [{type:"",value:"X"},{type:"",value:""}].
                        wrappers.Add(new 
                        {
                            type = string.Empty,
                            value = wrapper.HasValue ? wrapper.Value : string.Empty
                            });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so the
                    // sentence values are available in the rendered markup.
                    _spnDUNS2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappers);
                }
            }
        }
        
        /// <summary>
        /// Creates the Field cell of row 4 and places the DUNS text box inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell2Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4,
                };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must precede the Add, because the Add reads _txtDUNS3Gen after the initializer
                // has set it.
                this.InitializeDUNS3GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2.ChildElements.Add(this._txtDUNS3Gen);
            }
        }
        public virtual void InitializeDUNS3GenElement()
        {
            if (this._txtDUNS3Gen == null)
            {
                // An empty wrapper gives the text box a blank help text and a blank title.
                StringValueWrapper _wrapperc37711f360e64625be8344170d6fc223 = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the DUNS node from the model each time it is
                // invoked. Value, by contrast, is read once, here, when the text box is
                // constructed.
                this._txtDUNS3Gen = new MVCViewTextBox("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.txtDUNS3Gen")
                {
                    Controller = this,
                    Id = "txtDUNS3Gen",
                    Name = "txtDUNS3Gen",
                    ValueNode =  () => { return base.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS; } ,
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2,
                    HelpText = _wrapperc37711f360e64625be8344170d6fc223,
                    Title = _wrapperc37711f360e64625be8344170d6fc223,
                    Value = base.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS,
                };
                // The checks short-circuit in order. HasValue is tested before .Value is read, and
                // DUNS is tested for null before IsEnabled.
                if (base.Model.CompaniesMessageRecipientsSearchCriteria.HasValue && base.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS != null && base.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS.IsEnabled)
                {
                    // Only an enabled DUNS node gets an identifier. That identifier is named after
                    // the text box and then stored as the node's NodeId, which ties the model node
                    // to the txtDUNS3Gen field name.
                    MVCViewElementNodeIdentifier _wrapper37b568f72cd84a6c8a585ccd68b229cc = new MVCViewElementNodeIdentifier(base.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS);
                    _wrapper37b568f72cd84a6c8a585ccd68b229cc.Name = "txtDUNS3Gen";
                    base.Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS.NodeId = _wrapper37b568f72cd84a6c8a585ccd68b229cc;
                }
            }
        }
        
        /// <summary>
        /// Creates the Validation cell of row 4. Unlike the other two cells, it is given no
        /// ChildElements collection and no children.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell3Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4,
                };
            }
        }
        
        /// <summary>
        /// Builds row 5 the same way as row 4: it stores the row, creates its cell collection, then
        /// initializes and adds three cells in order.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget,
                };
                // Created inside the null guard, so rebuilding never happens on a later call.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2);
                // Each Add reads the cell field that its initializer has just filled, so each
                // initializer call has to stay ahead of its Add.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell of row 5 and places the Country caption span inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5,
                };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills _spnCountry1Gen before the Add below reads it.
                this.InitializeCountry1GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1.ChildElements.Add(this._spnCountry1Gen);
            }
        }
        /// <summary>
        /// Builds the Country caption span. Its steps match the DUNS caption: one shared wrapper
        /// serves as help text, title and text.
        /// </summary>
        public virtual void InitializeCountry1GenElement()
        {
            if (this._spnCountry1Gen == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so all three show
                // "Country".
                StringValueWrapper _wrapper9bf3c8f17bbc47e2a6c4356312b5ea56 = new StringValueWrapper("Country");
                this._spnCountry1Gen = new MVCViewSpan("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.spnCountry1Gen")
                {
                    Controller = this,
                    Id = "spnCountry1Gen",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1,
                    HelpText = _wrapper9bf3c8f17bbc47e2a6c4356312b5ea56,
                    Title = _wrapper9bf3c8f17bbc47e2a6c4356312b5ea56,
                    Text = _wrapper9bf3c8f17bbc47e2a6c4356312b5ea56,
                };
                // Only a format-wrapper text produces the data-sentencevalues attribute. Each of
                // its values becomes an entry with an empty type, and a missing value is written
                // as an empty string.
                if (_spnCountry1Gen.Text is StringFormatValueWrapper)
                {
                    List<object> wrappers = new List<object>();
                    StringFormatValueWrapper sentence = _spnCountry1Gen.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper wrapper in sentence.Values)
                    {
                        wrappers.Add(new 
                        {
                            type = string.Empty,
                            value = wrapper.HasValue ? wrapper.Value : string.Empty
                            });
                    }
                    // Stores the serialized list as an HTML attribute on the span, in the same way
                    // as the DUNS caption.
                    _spnCountry1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappers);
                }
            }
        }
    
        #endregion
    }
}
