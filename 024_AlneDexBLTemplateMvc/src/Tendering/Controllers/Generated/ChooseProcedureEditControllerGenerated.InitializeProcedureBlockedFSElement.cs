/*
 * Builds, on first use, the part of the choose-procedure edit view that lists blocked procedures:
 * a field set holding a table whose second row carries a grid bound to Model.ProceduresBlocked.
 * Each Initialize method creates its element only while its backing field is null, sets its
 * parent, then calls its child's initializer and adds the child, so one call to
 * InitializeProcedureBlockedFSElement builds the whole chain from the top down. The grid gets
 * three header columns and a row-creator lambda that, for a given index and item, builds a row of
 * three cells, each filled by a per-cell element builder. The unique-identifier builder makes a
 * span whose Id and node name carry the row index.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.UI.WebControls;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.I18n;
    using Fenlalio.CommonLibrary.MvcLib.Config;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.CommonBusiness.Entities;
    using AlneDex.CommonBusiness.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.CommonBusiness.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.Mvc.Community;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Archive.Client;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class ChooseProcedureEditControllerGenerated : ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ChooseProcedureEditModel>
    {
        /// <summary>
        /// Initialize fdsProcedureBlockedFS element
        /// </summary>
        public virtual void InitializeProcedureBlockedFSElement()
        {
            // The null check makes repeated calls harmless: a second call keeps the existing field
            // set and its children instead of building them again.
            if(_fdsProcedureBlockedFS == null)
            {
                // One wrapper instance serves as HelpText, Title and Legend below, so all three
                // show the same text.
                var helpText_fdsProcedureBlockedFS = new StringValueWrapper("Procedures Blocked");                

                // ParentElement takes whatever _trProcedureBlockedFSRowTdCell1 holds right now, so
                // the enclosing cell must already be initialized or the field set gets a null
                // parent.
                _fdsProcedureBlockedFS = new MVCViewFieldSet("BusinessLine.Tendering.ChooseProcedureEdit.fdsProcedureBlockedFS")
                {
                    Controller = this,
                    Id = "fdsProcedureBlockedFS",
                    ParentElement = _trProcedureBlockedFSRowTdCell1,
                    HelpText = helpText_fdsProcedureBlockedFS,
                    Title = helpText_fdsProcedureBlockedFS,
                    Legend = helpText_fdsProcedureBlockedFS,
                    SentenceCode = "BusinessLine.Tendering.ChooseProcedureEdit.fdsProcedureBlockedFS.ScreenElementHelpText",
                    };
                                     
                // The collection has to exist before the child is added, and the field set must
                // already be stored in its field, because the table initializer reads
                // _fdsProcedureBlockedFS as its parent.
                _fdsProcedureBlockedFS.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Called only after _fdsProcedureBlockedFS is assigned; calling the table
                // initializer on its own first would leave the table with a null parent.
                InitializeProceduresBlockedTableElement();
                
                _fdsProcedureBlockedFS.ChildElements.Add(_tblProceduresBlockedTable);                                        
            }            
        }
        
        /// <summary>
        /// Initialize tblProceduresBlockedTable element
        /// </summary>
        public virtual void InitializeProceduresBlockedTableElement()
        {
            if(_tblProceduresBlockedTable == null)
            {                
                // The table's parent is read from the field set field, which the caller has just
                // assigned.
                _tblProceduresBlockedTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblProceduresBlockedTable",
                    CssClass = "Form",
                    ParentElement = _fdsProcedureBlockedFS,
                    };
                                     
                _tblProceduresBlockedTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Children are added in call order, so the separator row comes first and the
                // procedures row second.
                InitializeProceduresBlockedTableRowSeparatorElement();
                
                _tblProceduresBlockedTable.ChildElements.Add(_tblProceduresBlockedTableTrRowSeparator);
                
                InitializeProceduresBlockedRowElement();
                
                _tblProceduresBlockedTable.ChildElements.Add(_trProceduresBlockedRow);                                        
            }            
        }
        
        /// <summary>
        /// Initialize tblProceduresBlockedTableTrRowSeparator element
        /// </summary>
        public virtual void InitializeProceduresBlockedTableRowSeparatorElement()
        {
            // Like the other initializers, this expects _tblProceduresBlockedTable to be set
            // already, since that value becomes the row's parent.
            if(_tblProceduresBlockedTableTrRowSeparator == null)
            {                
                _tblProceduresBlockedTableTrRowSeparator = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblProceduresBlockedTable_trRowSeparator",
                    ParentElement = _tblProceduresBlockedTable,
                    };
                
                // Rows hold their content in Cells rather than ChildElements, so the cell
                // collection is created before the single cell is added.
                _tblProceduresBlockedTableTrRowSeparator.Cells = new MVCViewTableCellCollection();

                InitializeProceduresBlockedTableRowSeparatorCell1Element();                
                _tblProceduresBlockedTableTrRowSeparator.Cells.Add(_tblProceduresBlockedTableTrRowSeparatorTdCell1);                                        
            }            
        }
        
        /// <summary>
        /// Initialize tdCell1 element
        /// </summary>
        public virtual void InitializeProceduresBlockedTableRowSeparatorCell1Element()
        {
            if(_tblProceduresBlockedTableTrRowSeparatorTdCell1 == null)
            {                
                // The separator cell gets no child collection and no content; it is only the one
                // empty cell of the separator row.
                _tblProceduresBlockedTableTrRowSeparatorTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblProceduresBlockedTable_trRowSeparator_tdCell1",
                    ParentElement = _tblProceduresBlockedTableTrRowSeparator,
                    };
                                                                                            
            }            
        }
        
        /// <summary>
        /// Initialize trProceduresBlockedRow element
        /// </summary>
        public virtual void InitializeProceduresBlockedRowElement()
        {
            // Built after the separator row, so it becomes the table's second child.
            if(_trProceduresBlockedRow == null)
            {                
                _trProceduresBlockedRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trProceduresBlockedRow",
                    ParentElement = _tblProceduresBlockedTable,
                    };
                
                _trProceduresBlockedRow.Cells = new MVCViewTableCellCollection();

                InitializeProceduresBlockedCellElement();                
                _trProceduresBlockedRow.Cells.Add(_tdProceduresBlockedCell);                                        
            }            
        }
        
        /// <summary>
        /// Initialize tdProceduresBlockedCell element
        /// </summary>
        public virtual void InitializeProceduresBlockedCellElement()
        {
            // The cell exists only to host the grid; its ChildElements collection is created
            // before the grid is built and added.
            if(_tdProceduresBlockedCell == null)
            {                
                _tdProceduresBlockedCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdProceduresBlockedCell",
                    ParentElement = _trProceduresBlockedRow,
                    };
                                     
                _tdProceduresBlockedCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeGrdProceduresBlockedElement();
                
                _tdProceduresBlockedCell.ChildElements.Add(_grdGrdProceduresBlocked);                                        
            }            
        }
        
        /// <summary>
        /// Initialize grdGrdProceduresBlocked element
        /// </summary>
        public virtual void InitializeGrdProceduresBlockedElement()
        {
            // Builds the grid only once; headers and the row creator are attached inside this
            // block, so a second call never adds duplicate header columns.
            if(_grdGrdProceduresBlocked == null)
            {                
                // Generating column holders
                var helpText_grdGrdProceduresBlocked = new StringValueWrapper("");
                
                // A one-time read of the collection node, while the ValueNode lambda below reads
                // this.Model.ProceduresBlocked each time it is evaluated and so follows a later
                // change of Model.
                var valueNode_grdGrdProceduresBlocked = Model.ProceduresBlocked;

                // The grid is given its Id, parent cell and an empty help text that also serves as
                // its title; IsSelectable is false.
                _grdGrdProceduresBlocked = new MVCViewGrid("BusinessLine.Tendering.ChooseProcedureEdit.grdGrdProceduresBlocked")
                {
                    Controller = this,
                    Id = "grdGrdProceduresBlocked",
                    ValueNode = () => this.Model.ProceduresBlocked,
                    ParentElement = _tdProceduresBlockedCell,
                    HelpText = helpText_grdGrdProceduresBlocked,
                    Title = helpText_grdGrdProceduresBlocked,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                    };
                                                     
                // Reading .Value here dereferences the node captured above, so this line expects
                // Model.ProceduresBlocked to be non-null.
                var modelValuesEnumerator_grdGrdProceduresBlocked = valueNode_grdGrdProceduresBlocked.Value;
                
                
                // Generating column level header content (include both sortable and not sortable columns).             
                var thUniqueIdentifier1P2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChooseProcedureEdit.tdUniqueIdentifier1P2Gen@")
                {
                    Id = "grdGrdProceduresBlocked_thUniqueIdentifier",
                    Text = new StringValueWrapper("Unique Identifier"),
                    DisplayOrderBy = false,
                    Width = new Unit("15%"),
                    };
                    
                this._grdGrdProceduresBlocked.HeaderColumns.Add(thUniqueIdentifier1P2Gen);
                
                // DisplayOrderBy is false on every header, so none of the three columns is marked
                // for ordering.
                var thDescription1P2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChooseProcedureEdit.tdDescription1P2Gen@")
                {
                    Id = "grdGrdProceduresBlocked_thDescription",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = false,
                    };
                    
                this._grdGrdProceduresBlocked.HeaderColumns.Add(thDescription1P2Gen);
                
                var thBlockerMessages1P2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ChooseProcedureEdit.tdBlockerMessagesP2Gen@")
                {
                    Id = "grdGrdProceduresBlocked_thBlockerMessages",
                    Text = new StringValueWrapper("Messages"),
                    DisplayOrderBy = false,
                    };
                    
                this._grdGrdProceduresBlocked.HeaderColumns.Add(thBlockerMessages1P2Gen);                

                // A row creator that create a grid row for a single item.
                System.Func<int, ProcedureToSelectModelValueNode, MVCViewGridRow> grdGrdProceduresBlockedRowCreator = (int rowIdxGrdProceduresBlocked, ProcedureToSelectModelValueNode item)=>
                {
                    // The row takes the grid's IsVisible at the moment it is created; a later
                    // change on the grid does not reach rows already built.
                    var tr_grdGrdProceduresBlocked = new MVCViewGridRow(_grdGrdProceduresBlocked, rowIdxGrdProceduresBlocked)
                    {
                        Controller = this,
                        IsVisible = _grdGrdProceduresBlocked.IsVisible,                                                                            
                    };
                                                     
                    // The cell is constructed with its row but is also added to the row's Columns
                    // explicitly just below.
                    MVCViewGridColumn grdGrdProceduresBlocked_tdUniqueIdentifier = new MVCViewGridColumn(tr_grdGrdProceduresBlocked)
                    {
                        Id = "grdGrdProceduresBlockedtd_thUniqueIdentifier",
                        HeaderId = "grdGrdProceduresBlocked_thUniqueIdentifier",
                        Width = new Unit("15%"),                        
                        };

                    tr_grdGrdProceduresBlocked.Columns.Add(grdGrdProceduresBlocked_tdUniqueIdentifier);
                    // The column is passed as the parent element, and the row index keeps the
                    // element Ids unique per row.
                    var clnProceduresBlockedUniqueIdentifierElement = InitializeClnProceduresBlockedUniqueIdentifierElement(grdGrdProceduresBlocked_tdUniqueIdentifier, item, rowIdxGrdProceduresBlocked);
                    
                    grdGrdProceduresBlocked_tdUniqueIdentifier.Elements.Add(clnProceduresBlockedUniqueIdentifierElement);
                    
                    MVCViewGridColumn grdGrdProceduresBlocked_tdDescription = new MVCViewGridColumn(tr_grdGrdProceduresBlocked)
                    {
                        Id = "grdGrdProceduresBlockedtd_thDescription",
                        HeaderId = "grdGrdProceduresBlocked_thDescription",                        
                        };

                    tr_grdGrdProceduresBlocked.Columns.Add(grdGrdProceduresBlocked_tdDescription);
                    // Same pattern as the first cell: create, add to the row, build the content
                    // with the cell as parent, then add the content to the cell.
                    var clnProceduresBlockedDescriptionElement = InitializeClnProceduresBlockedDescriptionElement(grdGrdProceduresBlocked_tdDescription, item, rowIdxGrdProceduresBlocked);
                    
                    grdGrdProceduresBlocked_tdDescription.Elements.Add(clnProceduresBlockedDescriptionElement);
                    
                    MVCViewGridColumn grdGrdProceduresBlocked_tdBlockerMessages = new MVCViewGridColumn(tr_grdGrdProceduresBlocked)
                    {
                        Id = "grdGrdProceduresBlockedtd_thBlockerMessages",
                        HeaderId = "grdGrdProceduresBlocked_thBlockerMessages",                        
                        };

                    tr_grdGrdProceduresBlocked.Columns.Add(grdGrdProceduresBlocked_tdBlockerMessages);
                    // The third cell takes its content from the blocker-messages builder, built
                    // the same way as the two cells before it.
                    var clnBlockerMessagesElement = InitializeClnBlockerMessagesElement(grdGrdProceduresBlocked_tdBlockerMessages, item, rowIdxGrdProceduresBlocked);
                    
                    grdGrdProceduresBlocked_tdBlockerMessages.Elements.Add(clnBlockerMessagesElement);
                    
                    return tr_grdGrdProceduresBlocked;
                };

                // No rows are built in this method; the collection node and the lambda are handed
                // to the rows creator, which is typed for ProcedureToSelectModelValueNode items of
                // ProcedureToSelectModel.
                _grdGrdProceduresBlocked.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureToSelectModelValueNode, ProcedureToSelectModel>(Model.ProceduresBlocked, grdGrdProceduresBlockedRowCreator);

                // The node gets an identifier only when it exists and is enabled; a null or
                // disabled node keeps whatever NodeId it had.
                if (Model.ProceduresBlocked != null && Model.ProceduresBlocked.IsEnabled)
                {
                    // The identifier's name is the grid Id, "grdGrdProceduresBlocked", which ties
                    // the model node to this grid.
                    Model.ProceduresBlocked.NodeId =  new MVCViewElementNodeIdentifier(Model.ProceduresBlocked) { Name = _grdGrdProceduresBlocked.Id };
                }
            }            
        }

        /// <summary>
        /// Initializes the clnProceduresBlockedUniqueIdentifier data model elements.
        /// </summary>
        public virtual MVCViewSpan InitializeClnProceduresBlockedUniqueIdentifierElement(MVCViewElement uniqueIdentifierColumn, ProcedureToSelectModelValueNode item, int rowIdxGrdProceduresBlocked) 
        {
            // Built anew on every call, without a cached field, since each row needs its own span;
            // for row index 2 the Id is "spnClnProceduresBlockedUniqueIdentifier_2".
            var clnProceduresBlockedUniqueIdentifier = new MVCViewSpan()
            {
                Controller = this,
                Id = $"spnClnProceduresBlockedUniqueIdentifier_{rowIdxGrdProceduresBlocked}",                             
                ValueNode = () => item.Value.UniqueIdentifier,
                ParentElement = uniqueIdentifierColumn,
                Text = item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null,
            };
                        
            // Only formatted sentence wrappers get the extra attribute; plain text or a null Text
            // skips this block.
            if(clnProceduresBlockedUniqueIdentifier.Text is StringFormatValueWrapper)
            {
                List<object> stringFormatValues = new List<object>();
                var stringFormatValueHack = clnProceduresBlockedUniqueIdentifier.Text as StringFormatValueWrapper;
                
                foreach(var stringFormatValue in stringFormatValueHack.Values)
                {
                    // Each format value becomes an object with an empty Key and its value; a value
                    // that is not set becomes an empty string, so two values with the second unset
                    // give two entries, the second with an empty Value.
                    stringFormatValues.Add(new {Key = string.Empty, Value = stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty });
                }
                
                // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored under
                // data-sentencevalues on the span.
                clnProceduresBlockedUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
            }                        

            // Guards every step of the chain: no item value, a null UniqueIdentifier or a disabled
            // one leaves the node without a new identifier.
            if (item.HasValue && item.Value.UniqueIdentifier != null && item.Value.UniqueIdentifier.IsEnabled)
            {
                // The node name is the same string as the span Id, so for row 2 both are
                // "spnClnProceduresBlockedUniqueIdentifier_2".
                item.Value.UniqueIdentifier.NodeId = new MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier) { Name = $"spnClnProceduresBlockedUniqueIdentifier_{rowIdxGrdProceduresBlocked}" };
            }

            // The caller in the row creator adds the returned span to the unique-identifier cell's
            // Elements.
            return clnProceduresBlockedUniqueIdentifier;                                      
        }    
    }
}
