/*
 * Builds, on demand, two branches of a screen's view-element tree. One is a fieldset that shows
 * the chosen buyer catalog's name as a caption label beside a disabled text area. The other is a
 * "Lots" fieldset that holds a lots content table. Each Initialize method creates its element only
 * while the backing field is null, stores it, and sets ParentElement from the parent's field. It
 * then calls each child's Initialize method and adds that child's field to its own collection. A
 * child reads its parent's field when it is created, so the chain should be entered from the top.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectBuyerCatalogLotsControllerGenerated : BusinessLineControllerBase<SelectBuyerCatalogLotsModel>
    {
        #region Screen Element Initialization

        /// <summary>
        /// Entry point for the selected-catalog branch: creates the bottom-row cell of the all-lots
        /// main table and hangs the selected-region fieldset under it.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableBottomRowCell1Element()
        {
            // The null guard makes the method idempotent: on a second call it does nothing.
            // Without it, a second call would build a new element and add a duplicate child.
            if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRowTdCell1 == null)
            {

                // ParentElement is read from the row field at this moment. If the row has not been
                // built yet, this cell keeps a null parent, because a later parent initialization
                // does not rebuild it.
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trBottomRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRow,

                };
                // The child collection must exist before the Add below. It is created only here,
                // so the cell starts with exactly one child.
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is built only after this cell is stored in its field, so the fieldset
                // finds this cell when it sets its ParentElement.
                InitializeSelectedRegionP2GenElement();
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRowTdCell1.ChildElements.Add(_fdsSelectedRegionP2Gen);
            }
        }

        
        public virtual void InitializeSelectedRegionP2GenElement()
        {
            if (_fdsSelectedRegionP2Gen == null)
            {
                // One wrapper instance is shared as help text, title and legend, so all three show
                // the same text.
                StringValueWrapper fieldSetTitle = new StringValueWrapper("Selected Buyer Catalog");
                // The constructor takes a dotted key for this element. SentenceCode below is a
                // separate help-text key under the same prefix.
                _fdsSelectedRegionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SelectBuyerCatalogLots.fdsSelectedRegionP2Gen")
                {
                    Controller = this,
                    Id = "fdsSelectedRegionP2Gen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrBottomRowTdCell1,
                    HelpText = fieldSetTitle,
                    Title = fieldSetTitle,
                    Legend = fieldSetTitle,
                    SentenceCode = "BusinessLine.Tendering.SelectBuyerCatalogLots.fdsSelectedRegionP2Gen.ScreenElementHelpText",

                };
                _fdsSelectedRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectedRegionP2GenTableSelectedCatalogElement();
                _fdsSelectedRegionP2Gen.ChildElements.Add(_fdsSelectedRegionP2GenTblTableSelectedCatalog);
            }
        }

        
        public virtual void InitializeSelectedRegionP2GenTableSelectedCatalogElement()
        {
            if (_fdsSelectedRegionP2GenTblTableSelectedCatalog == null)
            {

                // A full-width table that is the fieldset's only child and holds a single row.
                _fdsSelectedRegionP2GenTblTableSelectedCatalog = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsSelectedRegionP2Gen_tblTableSelectedCatalog",
                    CssClass = "FullWidth",
                    ParentElement = _fdsSelectedRegionP2Gen,

                };
                _fdsSelectedRegionP2GenTblTableSelectedCatalog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectedRegionP2GenTableSelectedCatalogRow1Element();
                _fdsSelectedRegionP2GenTblTableSelectedCatalog.ChildElements.Add(_fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1);
            }
        }


        
        public virtual void InitializeSelectedRegionP2GenTableSelectedCatalogRow1Element()
        {
            if (_fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1 == null)
            {

                _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsSelectedRegionP2Gen_tblTableSelectedCatalog_trRow1",
                    ParentElement = _fdsSelectedRegionP2GenTblTableSelectedCatalog,

                };
                // A row keeps its children in Cells rather than ChildElements, and the Add order
                // fixes their left-to-right order: the label cell first, then the field cell.
                _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeSelectedRegionP2GenTableSelectedCatalogRow1Cell1Element();
                _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1.Cells.Add(_fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell1);
                InitializeSelectedRegionP2GenTableSelectedCatalogRow1Cell2Element();
                _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1.Cells.Add(_fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell2);
            }
        }


        
        /// <summary>
        /// First cell, styled as a label, holding the catalog-name caption.
        /// </summary>
        public virtual void InitializeSelectedRegionP2GenTableSelectedCatalogRow1Cell1Element()
        {
            if (_fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell1 == null)
            {

                _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSelectedRegionP2Gen_tblTableSelectedCatalog_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1,

                };
                _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectedBuyerCatalogNameTitleGenElement();
                _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell1.ChildElements.Add(_lblSelectedBuyerCatalogNameTitleGen);
            }
        }

        
        public virtual void InitializeSelectedBuyerCatalogNameTitleGenElement()
        {
            if (_lblSelectedBuyerCatalogNameTitleGen == null)
            {
                // The same wrapper serves as the label's help text, title and text.
                StringValueWrapper viewElementDisplayTitle = new StringValueWrapper("Catalog Name:");
                _lblSelectedBuyerCatalogNameTitleGen = new MVCViewLabel("BusinessLine.Tendering.SelectBuyerCatalogLots.lblSelectedBuyerCatalogNameTitleGen")
                {
                    Controller = this,
                    Id = "lblSelectedBuyerCatalogNameTitleGen",
                    ParentElement = _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell1,
                    HelpText = viewElementDisplayTitle,
                    Title = viewElementDisplayTitle,
                    Text = viewElementDisplayTitle,

                };
                // Format values are exported only when the label's text is a format wrapper;
                // otherwise the label gets no extra attribute.
                if (_lblSelectedBuyerCatalogNameTitleGen.Text is StringFormatValueWrapper) {
                    List<object> attributeSentenceFormatValues = new List<object> {};
                    StringFormatValueWrapper formatValueWrapper = _lblSelectedBuyerCatalogNameTitleGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in formatValueWrapper.Values)
                    {
                        // Each value becomes an object with an empty Key and its string, or an
                        // empty string when the wrapper has no value. For example, values "A" and
                        // an unset one give two entries whose Value fields are "A" and empty.
                        attributeSentenceFormatValues.Add(new {
                                Key = string.Empty,
                                Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty,                        
                        });
                    }
                    // The list is serialized for use inside an HTML attribute, so the values
                    // travel with the rendered label under data-sentencevalues.
                    _lblSelectedBuyerCatalogNameTitleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeSentenceFormatValues);
                }
            }
        }

        
        /// <summary>
        /// Second cell, styled as a field, holding the read-only text area for the catalog name.
        /// </summary>
        public virtual void InitializeSelectedRegionP2GenTableSelectedCatalogRow1Cell2Element()
        {
            if (_fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell2 == null)
            {

                _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSelectedRegionP2Gen_tblTableSelectedCatalog_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1,

                };
                _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectedBuyerCatalogNameGenElement();
                _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell2.ChildElements.Add(_txaSelectedBuyerCatalogNameGen);
            }
        }

        
        /// <summary>
        /// Model must be non-null when this runs, because the Value and the check below read Model
        /// directly rather than through the delegate.
        /// </summary>
        public virtual void InitializeSelectedBuyerCatalogNameGenElement()
        {
            if (_txaSelectedBuyerCatalogNameGen == null)
            {
                // The empty wrapper gives the text area no title or help text of its own; the
                // label in the neighbouring cell acts as its caption.
                StringValueWrapper viewElementDisplayTitle = new StringValueWrapper("");
                _txaSelectedBuyerCatalogNameGen = new MVCViewTextArea("BusinessLine.Tendering.SelectBuyerCatalogLots.txaSelectedBuyerCatalogNameGen")
                {
                    Controller = this,
                    Id = "txaSelectedBuyerCatalogNameGen",
                    Name = "txaSelectedBuyerCatalogNameGen",
                    ValueNode = delegate () {
                        // The delegate rereads the model each time it is invoked, so it follows a
                        // replaced node. Value, set below, keeps the node that was present at
                        // initialization.
                        return this.Model.SelectedBuyerCatalogName;
                    },
                    IsEnabled = false,
                    ParentElement = _fdsSelectedRegionP2GenTblTableSelectedCatalogTrRow1TdCell2,
                    HelpText = viewElementDisplayTitle,
                    Title = viewElementDisplayTitle,
                    Value = Model.SelectedBuyerCatalogName ,

                };
                // Only a non-null node whose own IsEnabled is true gets an identifier. This is the
                // model node's flag, separate from the element's IsEnabled = false above. The
                // ReferenceEquals test comes first so a missing node does not throw.
                if (!ReferenceEquals(Model.SelectedBuyerCatalogName, null) && Model.SelectedBuyerCatalogName.IsEnabled)
                {
                    // The identifier wraps the model node and takes the text area's Name, so the
                    // node carries the same name as the element that shows it.
                    MVCViewElementNodeIdentifier txaSelectedBuyerCatalogNameGenIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedBuyerCatalogName);
                    txaSelectedBuyerCatalogNameGenIdentifier.Name = "txaSelectedBuyerCatalogNameGen";
                    Model.SelectedBuyerCatalogName.NodeId = txaSelectedBuyerCatalogNameGenIdentifier;
                }
            }
        }

        
        /// <summary>
        /// Entry point for the lots branch: a row of the all-lots main table whose single cell
        /// holds the Lots fieldset.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableRowCatalogLotsElement()
        {
            if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLots == null)
            {

                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLots = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trRowCatalogLots",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblAllLotsMainTable,

                };
                // The row gets one cell, which builds its own content through its Initialize
                // method.
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLots.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1AllLotsMainTableRowCatalogLotsCell1Element();
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLots.Cells.Add(_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLotsTdCell1);
            }
        }

        
        /// <summary>
        /// The cell's only child is the Lots fieldset, built after this cell is stored so the
        /// fieldset can take it as its parent.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1AllLotsMainTableRowCatalogLotsCell1Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLotsTdCell1 == null)
            {

                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLotsTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblAllLotsMainTable_trRowCatalogLots_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLots,

                };
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLotsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCatalogLotsListElement();
                _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLotsTdCell1.ChildElements.Add(_fdsCatalogLotsList);
            }
        }


        /// <summary>
        /// Builds the "Lots" fieldset. Like the selected-catalog fieldset, it shares one title
        /// wrapper across help text, title and legend, and it has its own help-text sentence code.
        /// </summary>
        public virtual void InitializeCatalogLotsListElement()
        {
            if (_fdsCatalogLotsList == null)
            {
                StringValueWrapper fieldSetTitle = new StringValueWrapper("Lots");
                _fdsCatalogLotsList = new MVCViewFieldSet("BusinessLine.Tendering.SelectBuyerCatalogLots.fdsCatalogLotsList")
                {
                    Controller = this,
                    Id = "fdsCatalogLotsList",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblAllLotsMainTableTrRowCatalogLotsTdCell1,
                    HelpText = fieldSetTitle,
                    Title = fieldSetTitle,
                    Legend = fieldSetTitle,
                    SentenceCode = "BusinessLine.Tendering.SelectBuyerCatalogLots.fdsCatalogLotsList.ScreenElementHelpText",

                };
                _fdsCatalogLotsList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The content table is built with this fieldset already stored, then added as the
                // fieldset's only child.
                InitializeCatalogLotsListLotsContentTableElement();
                _fdsCatalogLotsList.ChildElements.Add(_fdsCatalogLotsListTblLotsContentTable);
            }
        }

        #endregion

    }
}
