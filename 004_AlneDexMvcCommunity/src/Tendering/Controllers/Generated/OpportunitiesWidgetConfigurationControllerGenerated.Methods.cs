/*
 * Builds the view elements for a selectable, multi-select grid of target companies bound to the
 * model's CompanyList. InitializeTargetCompaniesGridElement creates the grid once and stores it in
 * _grdTargetCompaniesGrid, with _tdCompanyCell as its parent. When the list has a value, it
 * attaches a numbered paginator that posts back for page changes. It then adds four header columns
 * and installs a row-creator callback that builds each row's cells, handing the name, VAT and
 * detail cells to separate virtual initializers. Finally it gives the CompanyList node an
 * identifier named after the grid.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Newtonsoft.Json;

    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community.Companies.Controllers;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Tendering.Models;

    using System;
    using System.Web;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Collections.Generic;


    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using WebExpressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;


    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
    {
        #region Methods

        #region UI Element Initialization
        

        /// <summary>
        /// The grid is created lazily: if _grdTargetCompaniesGrid already exists the method returns
        /// at once, so calling it again adds no second paginator, header columns or row creator.
        /// </summary>
        public virtual void InitializeTargetCompaniesGridElement()
        {
            if(this._grdTargetCompaniesGrid != null)
                return;

            // A single empty wrapper is shared by HelpText and Title.
            var emptyValueString = new WebExpressions.StringValueWrapper("");

            // The ValueNode lambda reads this.Model.CompanyList each time it is invoked, so it
            // sees whatever model is current then rather than the one present at construction.
            _grdTargetCompaniesGrid = new MVCViewGrid("Community.Tendering.OpportunitiesWidgetConfiguration.grdTargetCompaniesGrid")
            {
                Controller                          = this,
                Id                                  = "grdTargetCompaniesGrid",
                ValueNode                           = () => this.Model.CompanyList,
                Width                               = new System.Web.UI.WebControls.Unit("50%"),
                ParentElement                       = _tdCompanyCell,
                TableCssClass                       = "FenlalioGrid",
                HelpText                            = emptyValueString,
                Title                               = emptyValueString,
                IsSelectable                        = true,
                IsMultiSelection                    = true,
            };

            // A paginator is attached only when the company list holds a value; otherwise the grid
            // has no paginator and ActivePaginator is left unset.
            if(this.Model.CompanyList.Value != null)
            {
                // The paginator is sized from the loaded node's ChildNodesCount and
                // HasMoreChildNodes, and is bound to this grid.
                var paginator = new MVCViewNumberedPaginatorGrid(this.Model.CompanyList.Value.ChildNodesCount,this.Model.CompanyList.Value.HasMoreChildNodes, _grdTargetCompaniesGrid);
                // Page changes post back to the TargetCompaniesGridGoToPage action of the
                // OpportunitiesWidgetConfiguration controller in AREA_NAME.
                paginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                paginator.PostBackTrigger.AreaName       = AREA_NAME;
                paginator.PostBackTrigger.ActionName     = "TargetCompaniesGridGoToPage";
                paginator.PostBackTrigger.ControllerName = "OpportunitiesWidgetConfiguration";
                _grdTargetCompaniesGrid.Paginators.Add(paginator);
                _grdTargetCompaniesGrid.ActivePaginator = paginator;        
            }

            #region Header Columns Initialization
            
            // Header columns are added in the order check, name, VAT, detail. Each header Id is
            // what the matching row cell's HeaderId points at, so renaming a header Id needs the
            // same change in the row creator.
            var checkHeaderColumnColumn = new MVCViewGridHeaderColumn("checkHeaderColumn"){
                 Id                      = "grdTargetCompaniesGrid_thCheck",
                 Text                    = new WebExpressions.StringValueWrapper(string.Empty),
                 DisplayOrderBy          = false,
                 Width                   = new System.Web.UI.WebControls.Unit("5%"),
             };

            this._grdTargetCompaniesGrid.HeaderColumns.Add(checkHeaderColumnColumn);

            var tdCompanyNameColumnP2GenCompanyNameColumnColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunitiesWidgetConfiguration.tdCompanyNameColumnP2Gen@"){
                 Id                      = "grdTargetCompaniesGrid_thCompanyNameColumn",
                 Text                    = new WebExpressions.StringValueWrapper("Name"),
                 DisplayOrderBy          = false,
             };

            this._grdTargetCompaniesGrid.HeaderColumns.Add(tdCompanyNameColumnP2GenCompanyNameColumnColumn);

            var companyVATColumnColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunitiesWidgetConfiguration.tdCompanyVATColumnP2Gen@"){
                 Id                      = "grdTargetCompaniesGrid_thCompanyVATColumn",
                 Text                    = new WebExpressions.StringValueWrapper("VAT"),
                 DisplayOrderBy          = false,
             };

            this._grdTargetCompaniesGrid.HeaderColumns.Add(companyVATColumnColumn);

            var companyDetailColumnColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunitiesWidgetConfiguration.tdCompanyDetailColumnP2Gen@"){
                 Id                      = "grdTargetCompaniesGrid_thCompanyDetailColumn",
                 Text                    = new WebExpressions.StringValueWrapper("Detail"),
                 DisplayOrderBy          = false,
             };

            this._grdTargetCompaniesGrid.HeaderColumns.Add(companyDetailColumnColumn);

            #endregion

            // The callback runs once per item of CompanyList and receives the row index and the
            // item. The index keeps per-row element Ids unique; for example, row 2 gets the
            // checkbox Id grdTargetCompaniesGrid_chkCheck_2.
            this._grdTargetCompaniesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyModelValueNode, CompanyModel>(this.Model.CompanyList, (rowIdxTargetCompaniesGrid, item) => 
            {
                // Each row copies the grid's IsVisible at the moment the row is built.
                var row = new MVCViewGridRow(_grdTargetCompaniesGrid, rowIdxTargetCompaniesGrid)
                {
                    Controller = this,
                    IsVisible = this._grdTargetCompaniesGrid.IsVisible,
                };

                #region Cell Initialization

                var tdCheckColumn = new MVCViewGridColumn(row)
                {
                    Id = "grdTargetCompaniesGrid_tdCheck",
                    HeaderId = "grdTargetCompaniesGrid_thCheck",
                    CssClass = "GridSelectionCell",
                };

                row.Columns.Add(tdCheckColumn);

                // Every row's checkbox shares the Name grdTargetCompaniesGrid_chkCheck, so the
                // posted checks arrive under one field name, while the Id carries the row index. A
                // box is pre-checked only when SelectedCompany has a value and one of its entries
                // equals this item's Code; with selected codes A and B, only the rows whose Code
                // is A or B start checked.
                MVCViewCheckBox chkCheckCheckBox = new MVCViewCheckBox()
                {
                    Id = $"grdTargetCompaniesGrid_chkCheck_{rowIdxTargetCompaniesGrid}",
                    IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    Name = $"grdTargetCompaniesGrid_chkCheck",
                    IsChecked = this.Model.SelectedCompany.HasValue && this.Model.SelectedCompany.Value.Any(obj => obj.Value.Equals(item.Value.Code.Value)),
                    Controller = this,
                };
                
                tdCheckColumn.Elements.Add(chkCheckCheckBox);

                // The hidden field pairs the checkbox with the row's company Code. All rows share
                // the Name grdTargetCompaniesGrid_hdfRowValue, while the Id still includes the row
                // index.
                MVCViewHidden hdfRowValueHidden = new MVCViewHidden()
                {
                    Id = $"grdTargetCompaniesGrid_tdCheck_{rowIdxTargetCompaniesGrid}_chkCheck_hdfRowValue",
                    Name = $"grdTargetCompaniesGrid_hdfRowValue",
                    Value = item.Value.Code,
                    Controller = this,
                };
                
                tdCheckColumn.Elements.Add(hdfRowValueHidden);
                var tdCompanyNameColumnP2GenCompanyNameColumnColumn                 = new MVCViewGridColumn(row)
                {
                    Id                                                                  = "grdTargetCompaniesGridtd_thCompanyNameColumn",
                    HeaderId                                                            = "grdTargetCompaniesGrid_thCompanyNameColumn",
                };
                
                
                row.Columns.Add(tdCompanyNameColumnP2GenCompanyNameColumnColumn);
              
                // The name, VAT and detail cells get their content from virtual initializers,
                // which a subclass can override. Each initializer receives the cell as parent, the
                // row's item and the row index.
                var spnCompanyNameSpan = InitializeCompanyNameColumnP2GenCompanyNameElement(tdCompanyNameColumnP2GenCompanyNameColumnColumn, item, rowIdxTargetCompaniesGrid);
                
                tdCompanyNameColumnP2GenCompanyNameColumnColumn.Elements.Add(spnCompanyNameSpan);
                var companyVATColumnColumn                 = new MVCViewGridColumn(row)
                {
                    Id                                                                  = "grdTargetCompaniesGridtd_thCompanyVATColumn",
                    HeaderId                                                            = "grdTargetCompaniesGrid_thCompanyVATColumn",
                };
                
                
                row.Columns.Add(companyVATColumnColumn);
              
                var spnCompanyVATSpan = InitializeCompanyVATColumnP2GenCompanyVATElement(companyVATColumnColumn, item, rowIdxTargetCompaniesGrid);
                
                companyVATColumnColumn.Elements.Add(spnCompanyVATSpan);
                var companyDetailColumnColumn                 = new MVCViewGridColumn(row)
                {
                    Id                                                                  = "grdTargetCompaniesGridtd_thCompanyDetailColumn",
                    HeaderId                                                            = "grdTargetCompaniesGrid_thCompanyDetailColumn",
                };
                
                
                row.Columns.Add(companyDetailColumnColumn);
              
                var lnkCompanyLink = InitializeCompanyLinkElement(companyDetailColumnColumn, item, rowIdxTargetCompaniesGrid);
                
                companyDetailColumnColumn.Elements.Add(lnkCompanyLink);
             #endregion

                return row;
            });

            // The CompanyList node is given an identifier named grdTargetCompaniesGrid only when
            // it is non-null and enabled; otherwise its NodeId is left as it was.
            if (!object.ReferenceEquals(this.Model.CompanyList, null) && this.Model.CompanyList.IsEnabled)
            {
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CompanyList);
                nodeId.Name = "grdTargetCompaniesGrid";
                this.Model.CompanyList.NodeId = nodeId;
            }
        }

        /// <summary>
        /// Builds the span showing one company's name, makes the item's Name the span's value node
        /// and, when that node is enabled, links the node back to the span through a NodeId. The
        /// result is returned to the row creator, which adds it to the name cell.
        /// </summary>
        public virtual MVCViewSpan InitializeCompanyNameColumnP2GenCompanyNameElement(MVCViewElement companyNameColumnColumn, CompanyModelValueNode item, int rowIdxTargetCompaniesGrid)
        {
            var spnCompanyNameSpan = new MVCViewSpan()
            {
                Controller = this,
                Id                                  = $"tdCompanyNameColumnP2Gen_spnCompanyName_{rowIdxTargetCompaniesGrid}",
                ValueNode                           = () => item.Value.Name,
                Text                                = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null),
                ParentElement                       = companyNameColumnColumn,
            };
            
            // When Text is a format wrapper, its values are serialized into the
            // data-sentencevalues attribute as a list of objects with an empty Key. A missing
            // value becomes an empty string, so the values "x" and none yield
            // [{Key:"",Value:"x"},{Key:"",Value:""}].
            if(spnCompanyNameSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var formatValues = new List<object>();
                var wrapper = spnCompanyNameSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; 
                
                foreach(var value in wrapper.Values)
                {
                    formatValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});   
                }
                
                spnCompanyNameSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                    
            }

            // The Name node gets an identifier equal to this row's span Id, which ties the node to
            // this particular span. This is skipped when the item has no value, or its Name is
            // null or disabled.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
            {
                var valueNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                valueNodeId.Name = $"tdCompanyNameColumnP2Gen_spnCompanyName_{rowIdxTargetCompaniesGrid}";
                item.Value.Name.NodeId = valueNodeId;
            }

            return spnCompanyNameSpan;
        }
        #endregion UI Element Initialization
        #endregion Methods
    }
}
