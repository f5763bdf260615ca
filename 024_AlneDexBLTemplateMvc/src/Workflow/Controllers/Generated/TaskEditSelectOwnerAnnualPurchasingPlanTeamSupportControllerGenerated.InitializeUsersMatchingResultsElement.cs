/*
 * Builds the lazily created view tree for the grid of matching users and a separator row of the
 * users table. InitializeUsersMatchingResultsElement creates the grid bound to Model.Users and
 * adds a numbered paginator when the node has a value. It adds two header columns and installs a
 * row creator. For each item, that creator builds a row with quick-preview triggers, a name cell
 * from InitializeUserCodeP2GenUserNameElement and a selector cell from
 * InitializeSelectLinkP3GenElement. Elements are cached in controller fields such as
 * _grdUsersMatchingResults, and each initializer does nothing once its field is set.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated: BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.AnnualPurchasingPlanWorkflowViewModel>    
    {

        /// <summary>
        /// Reads _tblUsersTableTrRow2TdCell1 as the grid's parent when the grid is first built, so
        /// the grid keeps whatever that field holds at that moment.
        /// </summary>
        public virtual void InitializeUsersMatchingResultsElement() {
            
            
            // One empty wrapper is shared by the grid's HelpText and Title.
            StringValueWrapper stringValueWrapper = new StringValueWrapper("");

            // Only the first call builds the grid. Later calls keep that grid, including the
            // paginator counts taken on the first call.
            if (_grdUsersMatchingResults == null)
            {
                // Initialize self element
                this._grdUsersMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.grdUsersMatchingResults")
                {
                    Controller = this,

                    ValueNode = () => Model.Users,
                    ParentElement = this._tblUsersTableTrRow2TdCell1,

                    Id = "grdUsersMatchingResults",
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                // Add post back triggers

                if (Model.Users.Value != null)
                {
                     // The paginator takes the child count and the has-more flag from
                     // Model.Users.Value. When the value is null, no paginator is added and
                     // ActivePaginator is left unset.
                     MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(Model.Users.Value.ChildNodesCount , Model.Users.Value.HasMoreChildNodes , this._grdUsersMatchingResults);
                     // Page changes post back to UsersSearchMatchingResultsGoToPage in this
                     // controller's own area and controller.
                     paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                     paginator.PostBackTrigger.AreaName = AREA_NAME;
                     paginator.PostBackTrigger.ActionName = "UsersSearchMatchingResultsGoToPage";
                     paginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;

                     this._grdUsersMatchingResults.Paginators.Add(paginator);                    
                     // The paginator is both registered in Paginators and made the active one.
                     this._grdUsersMatchingResults.ActivePaginator = paginator;
                }
                // This header's Id is the HeaderId that each row's user-code cell points to, which
                // pairs cell and header.
                var grdUsersMatchingResultsthUserCode = new MVCViewGridHeaderColumn("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.tdUserCodeP2Gen@")
                {
                    Id = "grdUsersMatchingResults_thUserCode",
                    Text = new StringValueWrapper(@"Name"),
                    DisplayOrderBy = false
                };
                _grdUsersMatchingResults.HeaderColumns.Add(grdUsersMatchingResultsthUserCode);

                // The selector header has a null key and empty text, so it shows no caption.
                var grdUsersMatchingResultsthSelector = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdUsersMatchingResults_thSelector", 
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false
                };
                _grdUsersMatchingResults.HeaderColumns.Add(grdUsersMatchingResultsthSelector);
                // The row creator reads rows from Model.Users. For each row index and
                // UserRefModelValueNode it returns a row whose visibility copies the grid's
                // IsVisible at the time the row is created.
                _grdUsersMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode, AlneDex.Mvc.Marketplace.References.Models.UserRefModel>(Model.Users, (rowIdxUsersSearchMatchingResults, item) =>
                {
                        // users matching results table row
                        MVCViewGridRow gridRowUsersSearchMatchingResults = new MVCViewGridRow(this._grdUsersMatchingResults, rowIdxUsersSearchMatchingResults , null)
                        {
                            Controller = this,
                            IsVisible = _grdUsersMatchingResults.IsVisible
                        };
                        
                        // Click and hover both target the Marketplace UserQuickPreview Index
                        // action and pass the item's Code as the "code" argument.
                        gridRowUsersSearchMatchingResults.OnClick.Add(new MVCViewQuickPreviewClickTrigger()
                            {
                                Controller = this, ApplicationName = "Marketplace", ActionName = @"Index", AreaName = "Users", ControllerName = "UserQuickPreview", Arguments = new MVCViewArgumentCollection(
                                new MVCViewArgument()
                                {
                                    Name = @"code",
                                    Value = item.Value.Code
                                }),
                            });
                            
                            gridRowUsersSearchMatchingResults.OnMouseHover.Add(new MVCViewQuickPreviewTrigger()
                            {
                                Controller = this, ApplicationName = "Marketplace", ActionName = @"Index", AreaName = "Users", ControllerName = "UserQuickPreview", Arguments = new MVCViewArgumentCollection(
                                new MVCViewArgument()
                                {
                                    Name = @"code",
                                    Value = item.Value.Code
                                }),
                            });


                        // Set row cells
                        #region Generating TaskEditSelectOwnerAnnualPurchasingPlanTeam.grdUsersMatchingResults code
                        MVCViewGridColumn grdUsersMatchingResultsstd_thUserCode = new MVCViewGridColumn(gridRowUsersSearchMatchingResults,null);
                        // The cell Id and HeaderId are fixed strings, so the cell of every row
                        // shares them. Only the inner span and link carry the row index.
                        grdUsersMatchingResultsstd_thUserCode.Id = "grdUsersMatchingResultstd_thUserCode";
                        grdUsersMatchingResultsstd_thUserCode.HeaderId = "grdUsersMatchingResults_thUserCode";
                        gridRowUsersSearchMatchingResults.Columns.Add(grdUsersMatchingResultsstd_thUserCode);
                        // The span gets the cell as its ParentElement here and is then placed in
                        // the cell's Elements, so both links are set.
                        MVCViewSpan grdUsersMatchingResultstdUserCodeP2GenIdUserName = InitializeUserCodeP2GenUserNameElement(grdUsersMatchingResultsstd_thUserCode, item, rowIdxUsersSearchMatchingResults);
                        grdUsersMatchingResultsstd_thUserCode.Elements.Add(grdUsersMatchingResultstdUserCodeP2GenIdUserName);
                        
                        // The selector cell follows the same pattern, pointing at the empty
                        // selector header.
                        MVCViewGridColumn grdUsersMatchingResultsstd_thSelector = new MVCViewGridColumn(gridRowUsersSearchMatchingResults,null);
                        grdUsersMatchingResultsstd_thSelector.Id = "grdUsersMatchingResultstd_thSelector";
                        grdUsersMatchingResultsstd_thSelector.HeaderId = "grdUsersMatchingResults_thSelector";
                        gridRowUsersSearchMatchingResults.Columns.Add(grdUsersMatchingResultsstd_thSelector);
                        // The link gets the same cell, item and row index, so its Id and arguments
                        // match this row.
                        MVCViewLink grdUsersMatchingResultstdSelectLinkP3Gen = InitializeSelectLinkP3GenElement(grdUsersMatchingResultsstd_thSelector, item, rowIdxUsersSearchMatchingResults);
                        grdUsersMatchingResultsstd_thSelector.Elements.Add(grdUsersMatchingResultstdSelectLinkP3Gen);
                        #endregion
					
						
                    // Columns are added in header order: name first, then selector.
                    return gridRowUsersSearchMatchingResults;
				});   //END OF ROW CREATOR                    

                  		
              	// The grid's NodeId is set only when Model.Users exists and is enabled, and it is
              	// named after the grid's Id.
              	if (!ReferenceEquals(Model.Users, null) && Model.Users.IsEnabled)
         		{
                    var identifier = new MVCViewElementNodeIdentifier(Model.Users)
                    {
                        Name = "grdUsersMatchingResults"
                    };
         			Model.Users.NodeId = identifier;  
         		}

                
            }
        }
        

        /// <summary>
        /// Builds the name span for one row. With row index 3, the Id is
        /// "tdUserCodeP2Gen_spnUserName_3".
        /// </summary>
        public virtual MVCViewSpan InitializeUserCodeP2GenUserNameElement(MVCViewElement userCodeColumn, AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode item, int rowIdxUsersSearchMatchingResults) {
            MVCViewSpan result = new MVCViewSpan(null)
            {
                Controller = this, Id = string.Format(@"tdUserCodeP2Gen_spnUserName_{0}", rowIdxUsersSearchMatchingResults), ValueNode = ()=> item.Value.DisplayName, ParentElement = userCodeColumn
            };
            // Text is the DisplayName node only when the item has a value and DisplayName has a
            // value. Otherwise it is null, while ValueNode still points at DisplayName.
            result.Text = (item.HasValue && item.Value.DisplayName.HasValue) ? item.Value.DisplayName : null;
            // When the text is a format wrapper, each of its values becomes a {Label, Value} pair
            // with an empty Label. A value without HasValue becomes an empty string. The pairs are
            // serialized into the data-sentencevalues attribute.
            if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var customListOfValuesp2GenId = new System.Collections.Generic.List<object>();
                var stringFormatWrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var value in stringFormatWrapper.Values)
                {
                    customListOfValuesp2GenId.Add(new { Label = string.Empty, Value = value.HasValue? value.Value: string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(customListOfValuesp2GenId);
            }

            // The NodeId name is formatted exactly like the span Id, so the node and its span
            // share one name per row.
            if (item.HasValue && item.Value.DisplayName != null && item.Value.DisplayName.IsEnabled)
            {
            	var identifier = new MVCViewElementNodeIdentifier(item.Value.DisplayName)
            	{
                	Name = string.Format(@"tdUserCodeP2Gen_spnUserName_{0}", rowIdxUsersSearchMatchingResults)
            	};
            	item.Value.DisplayName.NodeId = identifier;
            }

            return result;
        }
        

        /// <summary>
        /// Builds the per-row "Select" link. Its click posts userId, userCode and displayName to
        /// SelectUser over Ajax, with the form blocked. The link is also passed to
        /// GetServiceActionConfiguration under the key
        /// TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectUser.
        /// </summary>
        public virtual MVCViewLink InitializeSelectLinkP3GenElement(MVCViewElement selectorColumn, AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode item, int rowIdxUsersSearchMatchingResults) {
            // One "Select" wrapper serves as help text, title and visible text.
            StringValueWrapper stringValueWrapper = new StringValueWrapper("Select");
            
            MVCViewLink result = new MVCViewLink("TaskEditSelectOwnerAnnualPurchasingPlanTeam.lnkSelectLinkP3Gen@")
            {
                Controller = this, Id = string.Format(@"lnkSelectLinkP3Gen_{0}", rowIdxUsersSearchMatchingResults), ParentElement = selectorColumn, HelpText = stringValueWrapper, Title = stringValueWrapper,
                Text = stringValueWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                {
                    // The delegate always returns false, so the link never opens a new window.
                    return false;
                })
                
            };
            
            // Applies the same data-sentencevalues handling as the name span, keyed on the runtime
            // type of Text.
            if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var customListOfValuesp2GenId = new System.Collections.Generic.List<object>();
                var stringFormatWrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var value in stringFormatWrapper.Values)
                {
                    customListOfValuesp2GenId.Add(new { Label = string.Empty, Value = value.HasValue? value.Value: string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(customListOfValuesp2GenId);
            }

            
            // Add call action trigger
            result.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                ApplicationName = "Workflow",
                AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName="SelectUser",
                UseAjax = true,
                Method = HttpVerbs.Post,
                BlockForm = true,
                
                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "userId",
                        Value = item.Value.Id
                    },
                    new MVCViewArgument()
                    {
                        Name = "userCode",
                        Value = item.Value.Code
                    },
                    new MVCViewArgument()
                    {
                        Name = "displayName",
                        Value = item.Value.DisplayName
                    }
                )
            });
            

            // Call Service Action Configuration
            GetServiceActionConfiguration(new List<string>(){@"TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectUser"}, result);

            return result;
        }
        


        /// <summary>
        /// Lazily builds the third separator row of the users table with _tblUsersTable as its
        /// parent. A second call leaves the existing row unchanged.
        /// </summary>
        public virtual void InitializeUsersTableRowSeparator3Element() {
            if (this._tblUsersTableTrRowSeparator3 == null) {
                
                // Initialize self element
                this._tblUsersTableTrRowSeparator3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,

                    Id = "tblUsersTable_trRowSeparator3",
                    ParentElement = this._tblUsersTable
                };       
                // The cell collection is created before any cell is added, so the Add below has a
                // target.
                _tblUsersTableTrRowSeparator3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();  
                
                // Add reads _tblUsersTableTrRowSeparator3TdCell1 after this initializer returns,
                // so it adds whatever that call left in the field.
                InitializeUsersTableRowSeparator3Cell1Element();
                this._tblUsersTableTrRowSeparator3.Cells.Add(_tblUsersTableTrRowSeparator3TdCell1);
  
            }
        }
    }
}
