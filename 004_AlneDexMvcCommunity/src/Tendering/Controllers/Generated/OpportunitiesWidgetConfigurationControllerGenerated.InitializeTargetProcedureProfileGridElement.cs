/*
 * Lazily builds part of the opportunities widget configuration page. It creates a selectable,
 * multi-selection grid bound to Model.ProceduresProfilesList, with a numbered paginator, a
 * checkbox column and a name column, and a table row and cell that hold toolbar placeholders. Each
 * Initialize method creates its element only while its backing field is null, then runs nested
 * initializers before adding their results as children. Row contents come from a delegate that the
 * grid's rows creator calls per item, and checkbox state comes from matching
 * Model.SelectedProcedureProfiles against each item's Name. The edit toolbar placeholder reads
 * _tbToolBarEdit, so that field has to be set before it is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewElements;
using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
        public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
    {

        /// <summary>
        /// Builds the grid only on the first call; later calls leave _grdTargetProcedureProfileGrid
        /// as it is. The parent is whatever _tdProcedureProfileCell holds when this runs, because
        /// the cell is not initialized here.
        /// </summary>
        public virtual void InitializeTargetProcedureProfileGridElement()
        {
            if (_grdTargetProcedureProfileGrid == null)
            {
                StringValueWrapper helpText;
                // A single empty wrapper instance serves as both the HelpText and the Title of the
                // grid.
                helpText = new StringValueWrapper("");
            
                _grdTargetProcedureProfileGrid  = new MVCViewGrid("Community.Tendering.OpportunitiesWidgetConfiguration.grdTargetProcedureProfileGrid");
                _grdTargetProcedureProfileGrid.Controller = this;
                _grdTargetProcedureProfileGrid.Id = "grdTargetProcedureProfileGrid";
                // ValueNode is a lambda, so the grid reads Model.ProceduresProfilesList each time
                // it evaluates the node instead of capturing the node now.
                _grdTargetProcedureProfileGrid.ValueNode = () => Model.ProceduresProfilesList;
                                                    
                                
                        
                                        
                _grdTargetProcedureProfileGrid.Width = new System.Web.UI.WebControls.Unit("50%");
                _grdTargetProcedureProfileGrid.ParentElement = _tdProcedureProfileCell;
                
                                
                _grdTargetProcedureProfileGrid.HelpText = helpText;
                _grdTargetProcedureProfileGrid.Title = helpText;
                        
                                
                                        
                        
                            _grdTargetProcedureProfileGrid.TableCssClass = "VortalGrid";
                                         // Selectable together with IsMultiSelection below means
                                         // several rows can be checked at once through the per-row
                                         // checkboxes built in the row creator.
                                         _grdTargetProcedureProfileGrid.IsSelectable = true;
                            
            
                                         _grdTargetProcedureProfileGrid.IsMultiSelection = true;
                            
            
            
               
        // A paginator is attached only when the list node holds a value. It is given the child
        // count and the more-children flag, and a page change posts back to the
        // TargetProcedureProfileGridGoToPage action of OpportunitiesWidgetConfiguration in
        // AREA_NAME. Without a value the grid gets no paginator and ActivePaginator stays unset.
        if(Model.ProceduresProfilesList.Value != null) 
        {
            MVCViewNumberedPaginatorGrid paginatorGrid;
            paginatorGrid = new MVCViewNumberedPaginatorGrid(
                Model.ProceduresProfilesList.Value.ChildNodesCount,
                Model.ProceduresProfilesList.Value.HasMoreChildNodes,
                _grdTargetProcedureProfileGrid
            );
            paginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
            paginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
            paginatorGrid.PostBackTrigger.ActionName = "TargetProcedureProfileGridGoToPage"; 
            paginatorGrid.PostBackTrigger.ControllerName = "OpportunitiesWidgetConfiguration";
            _grdTargetProcedureProfileGrid.Paginators.Add(paginatorGrid);
            _grdTargetProcedureProfileGrid.ActivePaginator = paginatorGrid;
        }
        // Header for the selection column, with empty text, ordering disabled and 5% width. Its Id
        // matches the HeaderId given to the checkbox cell of every row.
        MVCViewGridHeaderColumn ViewElement_thCheck;
            ViewElement_thCheck = new MVCViewGridHeaderColumn("checkHeaderColumn");
            ViewElement_thCheck.Id = "grdTargetProcedureProfileGrid_thCheck";
                    ViewElement_thCheck.Text = new StringValueWrapper(string.Empty);
        ViewElement_thCheck.DisplayOrderBy = false;
ViewElement_thCheck.Width = new System.Web.UI.WebControls.Unit("5%");
                                    _grdTargetProcedureProfileGrid.HeaderColumns.Add(ViewElement_thCheck);
                                                                MVCViewGridHeaderColumn viewElement_thProcedureProfilesNameColumn;
            // Header for the name column, with the literal text Name and ordering disabled. The
            // name cell in each row points to it through its HeaderId.
            viewElement_thProcedureProfilesNameColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunitiesWidgetConfiguration.tdProcedureProfilesNameColumnP2Gen@");
            viewElement_thProcedureProfilesNameColumn.Id = "grdTargetProcedureProfileGrid_thProcedureProfilesNameColumn";
                        viewElement_thProcedureProfilesNameColumn.Text = new StringValueWrapper("Name");
        viewElement_thProcedureProfilesNameColumn.DisplayOrderBy = false;
                                    _grdTargetProcedureProfileGrid.HeaderColumns.Add(viewElement_thProcedureProfilesNameColumn);
                                                    
                                
                                                    
                    
        // The delegate takes a row index and an item and returns a row with two cells, in order: a
        // selection cell holding a checkbox and a hidden value, then a name cell holding a label
        // span. It is only stored here and is invoked later by the rows creator.
        MVCViewGridRowCreator<PPCatalogModelValueNode> rowCreatorTargetProcedureProfileGrid;
        rowCreatorTargetProcedureProfileGrid = new MVCViewGridRowCreator<PPCatalogModelValueNode>((rowIdxTargetProcedureProfileGrid, item) =>  
        {  
	            
                                                                                MVCViewGridRow viewGridRow;
                                viewGridRow = new MVCViewGridRow(
                                                                this._grdTargetProcedureProfileGrid, 
                                                                rowIdxTargetProcedureProfileGrid,
                                                                null ) { Controller = this };
                                                                                // The row takes the grid's IsVisible value as it
                                                                                // stands when the row is built.
                                                                                viewGridRow.IsVisible = this._grdTargetProcedureProfileGrid.IsVisible;
                                                                                MVCViewGridColumn column;
                                column =new MVCViewGridColumn(viewGridRow);
                                column.Id = "grdTargetProcedureProfileGrid_tdCheck"; 
                                column.HeaderId = "grdTargetProcedureProfileGrid_thCheck";
                                                                        column.CssClass = "GridSelectionCell";
                                                                            

                                    viewGridRow.Columns.Add(column);
                                                        
                                MVCViewCheckBox viewElement_chkCheck;
                                viewElement_chkCheck = new MVCViewCheckBox();
                                // The row index makes each checkbox Id distinct, so row 3 gives
                                // grdTargetProcedureProfileGrid_chkCheck_3. The Name has no index,
                                // so every row's checkbox posts under the same name.
                                viewElement_chkCheck.Id = string.Format("grdTargetProcedureProfileGrid_chkCheck_{0}", rowIdxTargetProcedureProfileGrid);
                                viewElement_chkCheck.IsVisible = BooleanValueWrapper.TRUE;
                                viewElement_chkCheck.Name = "grdTargetProcedureProfileGrid_chkCheck";
                                // The box is checked when a selection exists and any selected
                                // entry's value equals this item's Name value. With no selection,
                                // every box starts unchecked, and duplicate entries in the
                                // selection make no difference.
                                viewElement_chkCheck.IsChecked = Model.SelectedProcedureProfiles.HasValue && Model.SelectedProcedureProfiles.Value.Any(obj => obj.Value.Equals(item.Value.Name.Value));
                                viewElement_chkCheck.Controller = this;

                                                                
                                                                column.Elements.Add(viewElement_chkCheck);
                                                                                                                        MVCViewHidden viewElement_hdfRowValue;
                                viewElement_hdfRowValue = new MVCViewHidden();
                                // The hidden field sits in the same cell as the checkbox and holds
                                // the item's Name under a name shared by all rows. Its Id embeds
                                // the row index, so row 0 gives
                                // grdTargetProcedureProfileGrid_tdCheck_0_chkCheck_hdfRowValue.
                                viewElement_hdfRowValue.Id = string.Format("grdTargetProcedureProfileGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxTargetProcedureProfileGrid);
                                viewElement_hdfRowValue.Name = "grdTargetProcedureProfileGrid_hdfRowValue";
                                viewElement_hdfRowValue.Value = item.Value.Name;
                                viewElement_hdfRowValue.Controller = this;
                                column.Elements.Add(viewElement_hdfRowValue);
                                                                                                MVCViewGridColumn viewElement_tdProcedureProfilesNameColumnP2Gen;
                                viewElement_tdProcedureProfilesNameColumnP2Gen = new MVCViewGridColumn(viewGridRow); 
                                // HeaderId ties this cell to the Name header column defined above.
                                viewElement_tdProcedureProfilesNameColumnP2Gen.Id = "grdTargetProcedureProfileGridtd_thProcedureProfilesNameColumn";  
                                viewElement_tdProcedureProfilesNameColumnP2Gen.HeaderId = "grdTargetProcedureProfileGrid_thProcedureProfilesNameColumn";                                     

                                viewGridRow.Columns.Add(viewElement_tdProcedureProfilesNameColumnP2Gen);
                
                                                                                

                                // The label comes from a separate virtual method, so a subclass
                                // can replace it. It receives the name cell as parent, the item
                                // and the row index.
                                var viewElement_tdProcedureProfilesNameColumnP2GenProcedureProfileLabel = InitializeProcedureProfilesNameColumnP2GenProcedureProfileLabelElement(
                                viewElement_tdProcedureProfilesNameColumnP2Gen,item, rowIdxTargetProcedureProfileGrid);
                                viewElement_tdProcedureProfilesNameColumnP2Gen.Elements.Add(viewElement_tdProcedureProfilesNameColumnP2GenProcedureProfileLabel);
                                 
                                
	            return viewGridRow;
        });
        // Pairs the list node with the row delegate; the grid uses this to produce one row per
        // item of the collection.
        _grdTargetProcedureProfileGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PPCatalogModelValueNode, PPCatalogModel>
            (Model.ProceduresProfilesList, rowCreatorTargetProcedureProfileGrid);

        
        
                
                        
        // Only when the list node exists and is enabled does it get an identifier named after the
        // grid Id, which links the model node to this grid element.
        if(!object.ReferenceEquals( Model.ProceduresProfilesList, null) && Model.ProceduresProfilesList.IsEnabled)
        {
        
            MVCViewElementNodeIdentifier viewElementId = new MVCViewElementNodeIdentifier( (INode) Model.ProceduresProfilesList);
            viewElementId.Name = "grdTargetProcedureProfileGrid";  
            Model.ProceduresProfilesList.NodeId = viewElementId;
        }


            }
        }
        
        /// <summary>
        /// Builds the label span for one row. The Id is suffixed with the row index, the span is
        /// bound lazily to the item's Label, and its parent is the name cell passed in.
        /// </summary>
        public virtual MVCViewSpan InitializeProcedureProfilesNameColumnP2GenProcedureProfileLabelElement(MVCViewElement procedureProfilesNameColumnColumn,
                PPCatalogModelValueNode item, int rowIdxTargetProcedureProfileGrid)
        {

            MVCViewSpan viewElement_spnProcedureProfileLabel;

            viewElement_spnProcedureProfileLabel = new MVCViewSpan() {Controller = this, Id = string.Format("tdProcedureProfilesNameColumnP2Gen_spnProcedureProfileLabel_{0}", rowIdxTargetProcedureProfileGrid), ValueNode = () => item.Value.Label, ParentElement = procedureProfilesNameColumnColumn};
            // Text is the item's Label only when both the item and its Label have a value;
            // otherwise it is null and the format check below is skipped.
            viewElement_spnProcedureProfileLabel.Text = item.HasValue && item.Value.Label.HasValue ? item.Value.Label : null;
            // When the label is a format wrapper, each of its values is written into a
            // data-sentencevalues attribute as a pair with an empty name. A value without content
            // becomes an empty string, so values v1 and an empty one serialize as two pairs, the
            // second with an empty value.
            if (viewElement_spnProcedureProfileLabel.Text is StringFormatValueWrapper)
            {
                List<object> wrapperValues = new List<object>();
                StringFormatValueWrapper wrapper = viewElement_spnProcedureProfileLabel.Text as StringFormatValueWrapper;
                foreach (var wrappedValue in wrapper.Values)
                {
                    wrapperValues.Add(new { name = string.Empty, value = wrappedValue.HasValue ? wrappedValue.Value : string.Empty });
                }
                viewElement_spnProcedureProfileLabel.Attributes["data-sentencevalues"] = wrapperValues.SerializeToHtmlAttribute();
            }
            // The label node gets an identifier named exactly like the span Id, such as
            // tdProcedureProfilesNameColumnP2Gen_spnProcedureProfileLabel_0 for row 0. This
            // happens only when the item has a value and its Label is non-null and enabled.
            if(item.HasValue && !object.ReferenceEquals(item.Value.Label, null) && item.Value.Label.IsEnabled)
            {
            
                MVCViewElementNodeIdentifier viewElementId = new MVCViewElementNodeIdentifier( (INode) item.Value.Label);
                viewElementId.Name = string.Format("tdProcedureProfilesNameColumnP2Gen_spnProcedureProfileLabel_{0}", rowIdxTargetProcedureProfileGrid);  
                item.Value.Label.NodeId = viewElementId;
            }

            return viewElement_spnProcedureProfileLabel;

        }
        

        /// <summary>
        /// Creates the row once under _tbltblMainForm and gives it a cell collection that holds the
        /// single cell built by InitializecellMain3Element.
        /// </summary>
        public virtual void InitializerowMain3Element()
        {
            if (_trrowMain3 == null)
            {
                _trrowMain3 = new MVCViewTableRow(null) { Controller = this, Id = "trrowMain3", ParentElement = this._tbltblMainForm };
            
                
                _trrowMain3.Cells = new MVCViewTableCellCollection();
                // _trrowMain3 is already assigned at this point, so the cell initializer sets its
                // ParentElement to this row. If that initializer were called first, its parent
                // would be null.
                InitializecellMain3Element();
                _trrowMain3.Cells.Add(_tdcellMain3);
                    
                
            }
        }
        
        /// <summary>
        /// Creates the cell once. It reads _trrowMain3 as its parent and fills its children with
        /// the edit placeholder, then the create placeholder, in that order.
        /// </summary>
        public virtual void InitializecellMain3Element()
        {
            if (_tdcellMain3 == null)
            {
                _tdcellMain3 = new MVCViewTableCell(null) { Controller = this, Id = "tdcellMain3", ParentElement = this._trrowMain3 };
            
                _tdcellMain3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                InitializeToolBarEditPlaceHolderElement();
                _tdcellMain3.ChildElements.Add(_tbToolBarEditPlaceHolder);
                InitializeToolBarCreatePlaceHolderElement();
                _tdcellMain3.ChildElements.Add(_tbToolBarCreatePlaceHolder);
                
            }
        }
        /// <summary>
        /// Creates the edit toolbar placeholder once. It is visible only while
        /// Model.CurrentPerspective equals Edit, and the delegate is re-evaluated each time
        /// visibility is read, so a perspective change takes effect without rebuilding.
        /// </summary>
        public virtual void InitializeToolBarEditPlaceHolderElement()
        {
            if (_tbToolBarEditPlaceHolder == null)
            
            {
            var currentController = this;
                _tbToolBarEditPlaceHolder = new MVCViewToolBarWidget<ToolBarEditEnum>("");
                _tbToolBarEditPlaceHolder.Controller = this;
                _tbToolBarEditPlaceHolder.Id = "tbToolBarEditPlaceHolder";
                _tbToolBarEditPlaceHolder.CssClass = "ToolBarPlaceHolder";
                _tbToolBarEditPlaceHolder.IsVisible = new DelegateValueWrapper<bool?>(()=>{return object.Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit);});
                _tbToolBarEditPlaceHolder.ParentElement = this._tdcellMain3;

                                // Copies DefaultSelected and Selected from _tbToolBarEdit, so that
                                // field must be non-null by now or this line throws a
                                // NullReferenceException.
                                _tbToolBarEditPlaceHolder.DefaultSelected = _tbToolBarEdit.DefaultSelected;
                _tbToolBarEditPlaceHolder.Selected = _tbToolBarEdit.Selected;
                
                _tbToolBarEditPlaceHolder.ReleaseName = "Community";
                // The translation function ignores the folder name and wraps the folder label
                // unchanged.
                _tbToolBarEditPlaceHolder.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
            
                
                // Left side holds the Back button. Right side holds Save, then Close popup, in the
                // order added. Each initializer runs before its field is added, so the collection
                // receives the newly created button rather than null.
                _tbToolBarEditPlaceHolder.LeftElements = new MVCViewElementCollection();
                InitializeToolBarEditPlaceHolderBackElement();
                _tbToolBarEditPlaceHolder.LeftElements.Add(_tbToolBarEditPlaceHolderBtnBack);
                
                _tbToolBarEditPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeToolBarEditPlaceHolderSaveOpportunityWidgetConfigurationElement();
                _tbToolBarEditPlaceHolder.RightElements.Add(_tbToolBarEditPlaceHolderBtnSaveOpportunityWidgetConfiguration);
                InitializeToolBarEditPlaceHolderClosePopUpElement();
                _tbToolBarEditPlaceHolder.RightElements.Add(_tbToolBarEditPlaceHolderBtnClosePopUp);
                
                // The hook runs last, after every button is in place, so it sees the complete
                // toolbar.
                OnPageToolBarInitialize(_tbToolBarEditPlaceHolder);
            }
            
        }
        }
}
