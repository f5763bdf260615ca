/*
 * Builds, on first use, the view elements for one part of the opportunity dossier management
 * screen: two links that each attach the same two client-side toggleVisibility calls for the quick
 * and advanced search rows, two rows of the main form table with their single cells, a
 * multi-select grid of selected users with its header columns and label, and a per-row span
 * holding a user's display name. Each Initialize method tests its backing field for null, builds
 * the element once, ties it to this controller and its parent element, and keeps it in that field.
 * Row and cell initializers call their child initializers first and then add the filled child
 * fields to their own collections. ParentElement is read from the parent field at construction
 * time, so parents must be initialized before their children. The links are also published in
 * ViewData under their ids.
 */
#region Imports

using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Views;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class is generated to simplify the task of creating overridable controller classes
    /// It contains all elements which were defined in the Developer Suite for this view.
    /// Additional elements which have been defined as existing in the view model will show up
    /// as lazy loaded elements on the view-level.
    /// Utilize the extend feature to define additional ViewElements that are not directly tied to the Model.
    /// </summary>
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
    {
        /// <summary>
        /// Builds the link that returns to the simple search. It uses the same action key and the
        /// same two click triggers as the advanced search link. The two links differ only in id,
        /// text and CSS class.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null guard keeps repeated calls from building a second link or adding its click
            // triggers and ViewData entry a second time.
            if (_lnkCollapseFields == null)
            {
                // One wrapper instance is shared by the help text, the title and the visible text,
                // so all three show the same string.
                var tbLinkText = new StringValueWrapper("(Back to simple search)");
            
                _lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkCollapseFields")
                                {
                                    Controller = this,
                                    Id = "lnkCollapseFields",
                                    HelpText = tbLinkText,
                                    Title = tbLinkText,
                                    Text = tbLinkText,
                                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
                                };
                
                // This branch runs only when Text is a StringFormatValueWrapper. It serializes the
                // format values into a data-sentencevalues HTML attribute, so a plain string
                // leaves the attribute off.
                if(_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var lnkCollapseFieldsValues = new List<dynamic>();
                    var lnkCollapseFieldsStringFormatWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (var linkCollapseFieldsValueWrapper in lnkCollapseFieldsStringFormatWrapper.Values)
                    {
                        // Each value becomes an entry with an empty valueName, and a value that
                        // has none becomes an empty string. For example, values holding "3" and
                        // then nothing give [{valueName:"", value:"3"}, {valueName:"", value:""}].
                        lnkCollapseFieldsValues.Add(new { valueName = string.Empty, value = linkCollapseFieldsValueWrapper.HasValue ? linkCollapseFieldsValueWrapper.Value : string.Empty });
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkCollapseFieldsValues);
                }
                
                // The two triggers are added in this order, quick search row selector first and
                // advanced search row selector second, and each passes its selector as a literal
                // argument.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
        {
            MethodName = "toggleVisibility",
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } )
        });
        
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
        {
            MethodName = "toggleVisibility",
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } )
        });
        // Runs after the triggers are attached and passes the link together with the single action
        // key "toggleadvancedsearch" to GetServiceActionConfiguration.
        GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkCollapseFields);
            
                // The link is stored under its own id, and only on the call that built it.
                base.ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        
        /// <summary>
        /// Mirrors the collapse link but adds the AdvancedSearchText CSS class. It attaches the
        /// same two triggers and uses the same action key.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                var tbLinkText = new StringValueWrapper("(Advanced search)");
            
                _lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkAdvancedSearch")
                                {
                                    Controller = this,
                                    Id = "lnkAdvancedSearch",
                                    CssClass = "AdvancedSearchText",
                                    HelpText = tbLinkText,
                                    Title = tbLinkText,
                                    Text = tbLinkText,
                                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
                                };
                
                if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var lnkAdvancedSearchValues = new List<dynamic>();
                    var lnkAdvancedSearchStringFormatWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var linkAdvancedSearchValueWrapper in lnkAdvancedSearchStringFormatWrapper.Values)
                    {
                        lnkAdvancedSearchValues.Add(new { valueName = string.Empty, value = linkAdvancedSearchValueWrapper.HasValue ? linkAdvancedSearchValueWrapper.Value : string.Empty });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkAdvancedSearchValues);
                }
                
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
        {
            MethodName = "toggleVisibility",
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } )
        });
        
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
        {
            MethodName = "toggleVisibility",
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } )
        });
        GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
            
                base.ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        
        /// <summary>
        /// Builds the first separator row of the form table and its one cell. The row's
        /// ParentElement takes whatever the form table field holds at this moment, so that table
        /// should be initialized first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    };
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The row field is assigned above before this call, so the cell picks up this row
                // as its ParentElement. If the cell initializer had already run earlier, its
                // existing cell keeps the null parent it got then.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Adds the cell field filled by the call above. The row therefore ends up with
                // exactly one cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Creates a childless cell carrying the FormSeparator CSS class. The null guard means only
        /// the first call sets its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                        CssClass = "FormSeparator",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                    };
            }
        }

        /// <summary>
        /// Builds the row between the search widget and the results grid. It follows the same
        /// pattern as the separator row: create the row, create its cell collection, initialize the
        /// cell, then add it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow = new MVCViewTableRow
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    };
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer reads the row field for its ParentElement, so the row must
                // be assigned before this call, as it is here.
                InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell);
            }
        }

        /// <summary>
        /// Builds the cell that holds the selected users grid and its button table. ChildElements
        /// is created before either child is added.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell = new MVCViewTableCell
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow
                    };
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid is initialized before the add so that its field is not null. The grid
                // takes this cell as its ParentElement, which works because the cell field is
                // assigned just above.
                InitializeSelectedViewedByUserCodeElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Add(_grdSelectedViewedByUserCode);
                // The button table is added after the grid, which fixes the order of the two
                // children in the cell.
                InitializeSelectedViewedByUserCodeButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Add(_tblSelectedViewedByUserCodeButtons);
            }
        }

        #region Normal Element Initializations

        /// <summary>
        /// Builds the grid of selected users, bound to Model.SelectedViewedByUserCode, and its
        /// check and name header columns, row creator, node identifier and label.
        /// </summary>
        public virtual void InitializeSelectedViewedByUserCodeElement()
        {
            if (_grdSelectedViewedByUserCode == null)
            {
                // An empty string shared by the grid's help text and title.
                var grdSelectedViewedByUserCodeLabelSStringWrapper = new StringValueWrapper("");
                
                // IsSelectable with IsMultiSelection lets the user select several rows at once.
                // ValueNode is a lambda, so it reads Model.SelectedViewedByUserCode each time it
                // is invoked rather than once here.
                _grdSelectedViewedByUserCode = new MVCViewGrid("BusinessLine.Tendering.OpportunityDossierManagement.grdSelectedViewedByUserCode")
                {
                    Controller = this,
                    Id = "grdSelectedViewedByUserCode",
                    ValueNode = () => Model.SelectedViewedByUserCode,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell,
                    HelpText = grdSelectedViewedByUserCodeLabelSStringWrapper,
                    Title = grdSelectedViewedByUserCodeLabelSStringWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };

                // The check column has empty text and no ordering. Its width of 5 percent plus the
                // name column's 90 percent leaves 5 percent of the grid width unassigned.
                var checkHeaderColumnGrdSelectedViewedByUserCodeColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
                            {  
                                Id = "grdSelectedViewedByUserCode_thCheck",
                                Text = new StringValueWrapper(string.Empty),
                                DisplayOrderBy = false,
                                Width = new Unit("5%")
                            };
                    
                _grdSelectedViewedByUserCode.HeaderColumns.Add(checkHeaderColumnGrdSelectedViewedByUserCodeColumn);
                // The resource key ends in "@" and differs from the grid's own key. The column
                // header text is "User Name".
                var viewedByUserCodeNameGrdSelectedViewedByUserCodeColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierManagement.tdViewedByUserCodeName@")
                            {  
                                Id = "grdSelectedViewedByUserCode_thViewedByUserCodeName",
                                Text = new StringValueWrapper("User Name"),
                                DisplayOrderBy = false,
                                Width = new Unit("90%")
                            };
                    
                _grdSelectedViewedByUserCode.HeaderColumns.Add(viewedByUserCodeNameGrdSelectedViewedByUserCodeColumn);
                // Wraps CreateSelectedViewedByUserCodeRow as the callback that builds one grid row
                // per user node.
                MVCViewGridRowCreator<UserRefModelValueNode> rowCreatorSelectedViewedByUserCode = new MVCViewGridRowCreator<UserRefModelValueNode>(CreateSelectedViewedByUserCodeRow);
                // Unlike ValueNode, this reads Model.SelectedViewedByUserCode now, so the row
                // source is the collection instance held by the model at initialization.
                _grdSelectedViewedByUserCode.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<UserRefModelValueNode, UserRefModel>(Model.SelectedViewedByUserCode, rowCreatorSelectedViewedByUserCode);

                // Names the node identifier after the grid id. The node and the label then both
                // refer to the grid.
                var id_Model_SelectedViewedByUserCode = new MVCViewElementNodeIdentifier(Model.SelectedViewedByUserCode)
                {
                    Name = "grdSelectedViewedByUserCode"
                };

                // Assigning NodeId links the model collection back to this identifier.
                Model.SelectedViewedByUserCode.NodeId = id_Model_SelectedViewedByUserCode;
                 
                // The label uses the grid's resource key, and its text comes from the identifier's
                // Label rather than from a literal string.
                var lblSelectedViewedByUserCodeLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierManagement.grdSelectedViewedByUserCode")
                {    
		    Id = "SelectedViewedByUserCodeLabel",
                    Controller = this,
                    Text = id_Model_SelectedViewedByUserCode.Label,
                };
                // Attaches the label to the grid as its associated label. The label sets no
                // ParentElement of its own.
                _grdSelectedViewedByUserCode.AssociatedLabel = lblSelectedViewedByUserCodeLabel;
            }
        }
    
        #endregion
        
        #region Alternate Element Initializations
    
        /// <summary>
        /// Creates a new span for one grid row on every call, with no caching. The row index keeps
        /// ids unique, for example row 2 gives "tdViewedByUserCodeName_spnViewedByUserCodeName_2".
        /// </summary>
        public virtual MVCViewSpan InitializeViewedByUserCodeNameViewedByUserCodeNameElement(MVCViewElement viewedByUserCodeNameColumn, UserRefModelValueNode item, int rowIdxSelectedViewedByUserCode)
        {
            var spnViewedByUserCodeName = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tdViewedByUserCodeName_spnViewedByUserCodeName_{0}",rowIdxSelectedViewedByUserCode),
                ParentElement =viewedByUserCodeNameColumn,
		        Text = item.HasValue && item.Value.DisplayName.HasValue ? item.Value.DisplayName : null,  
            };

            // A null Text fails the type test, so an empty row gets no data-sentencevalues
            // attribute. The branch runs only when DisplayName is a StringFormatValueWrapper.
            if(spnViewedByUserCodeName.Text is StringFormatValueWrapper)
            {
                var spnViewedByUserCodeNameValues = new List<dynamic>();
                var spnViewedByUserCodeNameStringFormatWrapper = spnViewedByUserCodeName.Text as StringFormatValueWrapper;
                foreach (var spnViewedByUserCodeNameValueWrapper in spnViewedByUserCodeNameStringFormatWrapper.Values)
                {
                    // Follows the same rule as the links: an empty valueName for each entry, and
                    // an empty string for any format value that has none.
                    spnViewedByUserCodeNameValues.Add(new { valueName = string.Empty, value = spnViewedByUserCodeNameValueWrapper.HasValue ? spnViewedByUserCodeNameValueWrapper.Value : string.Empty });
                }
                spnViewedByUserCodeName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnViewedByUserCodeNameValues);
            }

            // The caller places the returned span in the row's column, which was already set as
            // its ParentElement.
            return spnViewedByUserCodeName;
        }
        
        #endregion
    }
} 
