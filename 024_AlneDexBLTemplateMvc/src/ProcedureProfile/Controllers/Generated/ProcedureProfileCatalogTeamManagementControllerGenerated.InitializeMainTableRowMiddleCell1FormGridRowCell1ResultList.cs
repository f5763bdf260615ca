/*
 * Builds the procedure-team search result grid the first time it is requested and stores it in a
 * controller field, so later calls leave the existing grid untouched. When the model already holds
 * a result, two paginators are attached that post back to ResultListGoToPage, and the gradual one
 * is made active. Five sortable header columns each get a button whose Ajax trigger calls
 * ResultListOrderBy with the column id and a snapshot of the search criteria, plus a final "sort"
 * argument and a CSS class set from the current OrderParam. A row creator then builds six cells
 * per result item from per-column element initializers, and is bound to Model.MatchingResult.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandler;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.ReferenceData.MetaModel;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
		/// <summary>
		/// Lazily builds the result-list grid and stores it in its backing field; it reads
		/// Model.MatchingResult, Model.SearchCriteria.Value and
		/// Model.SearchCriteria.Value.OrderParam without null checks on the criteria, so those must
		/// be populated before the first call.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
            // Only the first call builds anything; once the field is set, every later call returns
            // without touching columns, paginators or sort classes, so model changes made
            // afterwards do not reach the literal values captured below.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList==null)
            {
				// One empty wrapper instance is shared by HelpText and Title, so the grid has no
				// help text or title unless that shared instance is changed.
				StringValueWrapper helpText = new StringValueWrapper("");
                // ValueNode and IsVisible are given lambdas rather than values, so the bound node
                // and the visibility flag are read from the model whenever they are evaluated;
                // visibility is the negation of CustomSearchMode, and ParentElement takes whatever
                // the parent cell field holds now, so that cell must be initialized first.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () => (Model.MatchingResult),
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = helpText,
					Title = helpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };

                // Paging part.
                if (Model.MatchingResult.Value != null)
                {
                    // The numbered paginator receives the child count and the has-more flag as
                    // values read at this moment, unlike the lambdas above, and is tied to the
                    // grid passed as its third argument.
                    MVCViewNumberedPaginatorGrid paginatorBottom = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own new trigger instance; the two triggers carry
                    // identical settings but are separate objects.
                    paginatorBottom.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // AREA_NAME and the controller name together with ActionName determine the
                    // endpoint the page request is posted to.
                    paginatorBottom.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators use this same action name, so the paging action handles
                    // requests from either style.
                    paginatorBottom.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorBottom.PostBackTrigger.ControllerName = "ProcedureProfileCatalogTeamManagement";
					// The trigger arguments come from GetAllMvcViewArguments at build time, so
					// they reflect the view state as it stood when the grid was first created.
					paginatorBottom.PostBackTrigger.Arguments = this.GetAllMvcViewArguments(); 
                    // The numbered paginator is added first, ahead of the gradual one, so it sits
                    // at index 0 of the Paginators list.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorBottom);

                    // Built from the same count and has-more values as the numbered paginator, so
                    // both describe the same result set.
                    MVCViewGradualBindPaginatorGrid paginatorGradual = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginatorGradual.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGradual.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGradual.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGradual.PostBackTrigger.ControllerName = "ProcedureProfileCatalogTeamManagement";
					paginatorGradual.PostBackTrigger.Arguments = this.GetAllMvcViewArguments(); 
                    // After this line the grid holds exactly the two paginators created in this
                    // block.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGradual);

                    // The gradual paginator is chosen as the default active one, even though the
                    // numbered one was added first.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGradual;
                    // The paging-style link initializer runs before its field is read on the next
                    // line, so the button assigned below is whatever this call leaves in that
                    // field.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // Assigned only inside this block, so when MatchingResult.Value is null the
                    // grid has no paginators, no active paginator and no paging-style button.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                } 
			
                #region Name column

                // Header for the Name column; its Id ends in "_thNameCol", and each row cell below
                // names that same string as its HeaderId, so the two must be changed together.
                MVCViewGridHeaderColumn tdNameCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                	Text = new StringValueWrapper("Name") ,
                    DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null) 
					{ 
					    Controller = this,
						Text = new StringValueWrapper("&nbsp;")
					}
				};
				// The sort trigger is an Ajax call to ResultListOrderBy; all argument values are
				// literals read from the model now, so the action receives the search state as it
				// was when the grid was built.
				MVCViewElementCallActionTrigger orderByNameColMVCTrigger = new MVCViewElementCallActionTrigger
    			{
					AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogTeamManagement",
    				ActionName = "ResultListOrderBy", UseAjax = true,
					Arguments = 
					new MVCViewArgumentCollection{
						new MVCViewArgument{
							// "columnId" is the only argument whose value differs between the five
							// sort triggers ("NameCol", "DescriptionCol", "StateCol", "OriginCol",
							// "DefaultCol"); the remaining fifteen arguments repeat the same
							// catalog, paging, order and filter values in the same order.
							Name = "columnId",
							Value = new MVCViewLiteralArgumentValue{ Value = "NameCol"}
						}, 
		            		new MVCViewArgument
		            		{
		                		Name = "CatalogName",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).CatalogName}
		            		}, new MVCViewArgument
		            		{
		                		Name = "CatalogVersion",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).CatalogVersion}
		            		}, new MVCViewArgument
		            		{
		                		Name = "AllWords2Search",
		                		Value = new MVCViewLiteralArgumentValue{ Value = ((Model.SearchCriteria.Value)).AllWords2Search}
		            		}, new MVCViewArgument
		            		{
		                		Name = "PageNumber",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.PageNumber} 
		            		}, new MVCViewArgument
		            		{
		                		Name = "StartIdx",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).StartIdx}
		            		}, new MVCViewArgument
		            		{
		                		Name = "EndIdx",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).EndIdx}
		            		}, new MVCViewArgument
		            		{
		                		Name = "CurrentPagingStyle",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.CurrentPagingStyle}
		            		}, new MVCViewArgument
		            		{
		                		Name = "DisplayAdvancedParams",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.DisplayAdvancedParams}
		            		}, new MVCViewArgument
		            		{
		                		Name = "OrderParam",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).OrderParam}
		            		}, new MVCViewArgument
		            		{
		                		Name = "SearchExecuted",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.SearchExecuted}
		            		}, new MVCViewArgument
		            		{
		                		Name = "Name",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).Name}
		            		}, new MVCViewArgument
		            		{
		                		Name = "Description",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).Description}
		            		}, new MVCViewArgument
		            		{
		                		Name = "State",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).State}
		            		}, new MVCViewArgument
		            		{
		                		Name = "OriginSide",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).OriginSide}
		            		}, new MVCViewArgument
		            		{
		                		Name = "TeamDefault",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).TeamDefault}
		            		}
					}
                };
                 
				// The trigger is the first entry added to this button's OnClick list; the "sort"
				// block further down reaches it again through OnClick[0].
				tdNameCol.OrderByButton.OnClick.Add(orderByNameColMVCTrigger);
				// 30% matches the width given to the Name cell in each row.
				tdNameCol.Width = Unit.Parse("30%");
                
                // Header columns are added in display order, and the row creator adds its cells in
                // the same order: Name, Description, State, Origin, Default, Edit.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdNameCol);
                #endregion
                
                #region Description column

                // Description header; the Id suffix "_thDescriptionCol" is repeated as HeaderId on
                // every Description cell, so renaming one without the other breaks that pairing.
                MVCViewGridHeaderColumn tdDescriptionCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol",
                	Text = new StringValueWrapper("Description") ,
                    DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null) 
					{ 
					    Controller = this,
						Text = new StringValueWrapper("&nbsp;")
					}
				};
				// Same shape as the Name trigger apart from the column id, so adding a search
				// field means adding its argument to all five triggers.
				MVCViewElementCallActionTrigger orderByDescriptionColMVCTrigger = new MVCViewElementCallActionTrigger
    			{
					AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogTeamManagement",
    				ActionName = "ResultListOrderBy", UseAjax = true,
					Arguments = 
					new MVCViewArgumentCollection{
						new MVCViewArgument{
							// "DescriptionCol" is what lets ResultListOrderBy tell this button
							// apart from the other four.
							Name = "columnId",
							Value = new MVCViewLiteralArgumentValue{ Value = "DescriptionCol"}
						}, 
		            		new MVCViewArgument
		            		{
		                		Name = "CatalogName",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).CatalogName}
		            		}, new MVCViewArgument
		            		{
		                		Name = "CatalogVersion",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).CatalogVersion}
		            		}, new MVCViewArgument
		            		{
		                		Name = "AllWords2Search",
		                		Value = new MVCViewLiteralArgumentValue{ Value = ((Model.SearchCriteria.Value)).AllWords2Search}
		            		}, new MVCViewArgument
		            		{
		                		Name = "PageNumber",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.PageNumber} 
		            		}, new MVCViewArgument
		            		{
		                		Name = "StartIdx",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).StartIdx}
		            		}, new MVCViewArgument
		            		{
		                		Name = "EndIdx",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).EndIdx}
		            		}, new MVCViewArgument
		            		{
		                		Name = "CurrentPagingStyle",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.CurrentPagingStyle}
		            		}, new MVCViewArgument
		            		{
		                		Name = "DisplayAdvancedParams",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.DisplayAdvancedParams}
		            		}, new MVCViewArgument
		            		{
		                		Name = "OrderParam",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).OrderParam}
		            		}, new MVCViewArgument
		            		{
		                		Name = "SearchExecuted",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.SearchExecuted}
		            		}, new MVCViewArgument
		            		{
		                		Name = "Name",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).Name}
		            		}, new MVCViewArgument
		            		{
		                		Name = "Description",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).Description}
		            		}, new MVCViewArgument
		            		{
		                		Name = "State",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).State}
		            		}, new MVCViewArgument
		            		{
		                		Name = "OriginSide",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).OriginSide}
		            		}, new MVCViewArgument
		            		{
		                		Name = "TeamDefault",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).TeamDefault}
		            		}
					}
                };
                 
				// Attached first to OnClick so that the later OnClick[0] lookup for this column
				// finds this trigger.
				tdDescriptionCol.OrderByButton.OnClick.Add(orderByDescriptionColMVCTrigger);
				// 40% is the widest column and is repeated for the Description cell in each row.
				tdDescriptionCol.Width = Unit.Parse("40%");
                
                // Second header, matching the second cell added per row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdDescriptionCol);
                #endregion
                
                #region State column

                // The header is labelled "State", but its sort key further down is
                // "ActivationState", the prefix of the matching OrderParam enum members.
                MVCViewGridHeaderColumn tdStateCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
                	Text = new StringValueWrapper("State") ,
                    DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null) 
					{ 
					    Controller = this,
						Text = new StringValueWrapper("&nbsp;")
					}
				};
				// Identical arguments to the other sort triggers except for "StateCol".
				MVCViewElementCallActionTrigger orderByStateColMVCTrigger = new MVCViewElementCallActionTrigger
    			{
					AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogTeamManagement",
    				ActionName = "ResultListOrderBy", UseAjax = true,
					Arguments = 
					new MVCViewArgumentCollection{
						new MVCViewArgument{
							// The column id literal here is "StateCol", not the sort key
							// "ActivationState"; the two are sent as separate arguments.
							Name = "columnId",
							Value = new MVCViewLiteralArgumentValue{ Value = "StateCol"}
						}, 
		            		new MVCViewArgument
		            		{
		                		Name = "CatalogName",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).CatalogName}
		            		}, new MVCViewArgument
		            		{
		                		Name = "CatalogVersion",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).CatalogVersion}
		            		}, new MVCViewArgument
		            		{
		                		Name = "AllWords2Search",
		                		Value = new MVCViewLiteralArgumentValue{ Value = ((Model.SearchCriteria.Value)).AllWords2Search}
		            		}, new MVCViewArgument
		            		{
		                		Name = "PageNumber",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.PageNumber} 
		            		}, new MVCViewArgument
		            		{
		                		Name = "StartIdx",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).StartIdx}
		            		}, new MVCViewArgument
		            		{
		                		Name = "EndIdx",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).EndIdx}
		            		}, new MVCViewArgument
		            		{
		                		Name = "CurrentPagingStyle",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.CurrentPagingStyle}
		            		}, new MVCViewArgument
		            		{
		                		Name = "DisplayAdvancedParams",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.DisplayAdvancedParams}
		            		}, new MVCViewArgument
		            		{
		                		Name = "OrderParam",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).OrderParam}
		            		}, new MVCViewArgument
		            		{
		                		Name = "SearchExecuted",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.SearchExecuted}
		            		}, new MVCViewArgument
		            		{
		                		Name = "Name",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).Name}
		            		}, new MVCViewArgument
		            		{
		                		Name = "Description",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).Description}
		            		}, new MVCViewArgument
		            		{
		                		Name = "State",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).State}
		            		}, new MVCViewArgument
		            		{
		                		Name = "OriginSide",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).OriginSide}
		            		}, new MVCViewArgument
		            		{
		                		Name = "TeamDefault",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).TeamDefault}
		            		}
					}
                };
                 
				// Added as the first OnClick entry for the State button, as the later cast on
				// OnClick[0] expects.
				tdStateCol.OrderByButton.OnClick.Add(orderByStateColMVCTrigger);
				// 10%, matched by the State cell width in the row creator.
				tdStateCol.Width = Unit.Parse("10%");
                
                // Third header, lined up with the third cell in each row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdStateCol);
                #endregion
                
                #region Origin column

                // Labelled "Origin Side"; its Id uses "OriginCol" while the later sort key is
                // "BelongsTo", matching the BelongsTo_ASC and BelongsTo_DESC members.
                MVCViewGridHeaderColumn tdOriginCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thOriginCol",
                	Text = new StringValueWrapper("Origin Side") ,
                    DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null) 
					{ 
					    Controller = this,
						Text = new StringValueWrapper("&nbsp;")
					}
				};
				// Snapshot of the search state as literals, plus the column id "OriginCol".
				MVCViewElementCallActionTrigger orderByOriginColMVCTrigger = new MVCViewElementCallActionTrigger
    			{
					AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogTeamManagement",
    				ActionName = "ResultListOrderBy", UseAjax = true,
					Arguments = 
					new MVCViewArgumentCollection{
						new MVCViewArgument{
							// The column id "OriginCol" differs from both the header label and the
							// "BelongsTo" sort key; each string is used in its own place.
							Name = "columnId",
							Value = new MVCViewLiteralArgumentValue{ Value = "OriginCol"}
						}, 
		            		new MVCViewArgument
		            		{
		                		Name = "CatalogName",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).CatalogName}
		            		}, new MVCViewArgument
		            		{
		                		Name = "CatalogVersion",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).CatalogVersion}
		            		}, new MVCViewArgument
		            		{
		                		Name = "AllWords2Search",
		                		Value = new MVCViewLiteralArgumentValue{ Value = ((Model.SearchCriteria.Value)).AllWords2Search}
		            		}, new MVCViewArgument
		            		{
		                		Name = "PageNumber",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.PageNumber} 
		            		}, new MVCViewArgument
		            		{
		                		Name = "StartIdx",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).StartIdx}
		            		}, new MVCViewArgument
		            		{
		                		Name = "EndIdx",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).EndIdx}
		            		}, new MVCViewArgument
		            		{
		                		Name = "CurrentPagingStyle",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.CurrentPagingStyle}
		            		}, new MVCViewArgument
		            		{
		                		Name = "DisplayAdvancedParams",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.DisplayAdvancedParams}
		            		}, new MVCViewArgument
		            		{
		                		Name = "OrderParam",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).OrderParam}
		            		}, new MVCViewArgument
		            		{
		                		Name = "SearchExecuted",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.SearchExecuted}
		            		}, new MVCViewArgument
		            		{
		                		Name = "Name",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).Name}
		            		}, new MVCViewArgument
		            		{
		                		Name = "Description",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).Description}
		            		}, new MVCViewArgument
		            		{
		                		Name = "State",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).State}
		            		}, new MVCViewArgument
		            		{
		                		Name = "OriginSide",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).OriginSide}
		            		}, new MVCViewArgument
		            		{
		                		Name = "TeamDefault",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).TeamDefault}
		            		}
					}
                };
                 
				// First OnClick entry for the Origin button, read back later as OnClick[0].
				tdOriginCol.OrderByButton.OnClick.Add(orderByOriginColMVCTrigger);
				// 10%, matching the width of the Origin cell in each row.
				tdOriginCol.Width = Unit.Parse("10%");
                
                // Fourth header, paired with the fourth cell of each row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdOriginCol);
                #endregion
                
                #region Default column

                // Default header; its sort key "Default" and the enum members Default_ASC and
                // Default_DESC share the same prefix.
                MVCViewGridHeaderColumn tdDefaultCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDefaultCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDefaultCol",
                	Text = new StringValueWrapper("Default") ,
                    DisplayOrderBy = true,
					OrderByButton = new MVCViewButton(null) 
					{ 
					    Controller = this,
						Text = new StringValueWrapper("&nbsp;")
					}
				};
				// Last of the five sort triggers; like the others it uses Ajax, whereas the
				// paginators use post-back triggers.
				MVCViewElementCallActionTrigger orderByDefaultColMVCTrigger = new MVCViewElementCallActionTrigger
    			{
					AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogTeamManagement",
    				ActionName = "ResultListOrderBy", UseAjax = true,
					Arguments = 
					new MVCViewArgumentCollection{
						new MVCViewArgument{
							// "DefaultCol" is the column id this trigger sends to the shared
							// action.
							Name = "columnId",
							Value = new MVCViewLiteralArgumentValue{ Value = "DefaultCol"}
						}, 
		            		new MVCViewArgument
		            		{
		                		Name = "CatalogName",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).CatalogName}
		            		}, new MVCViewArgument
		            		{
		                		Name = "CatalogVersion",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).CatalogVersion}
		            		}, new MVCViewArgument
		            		{
		                		Name = "AllWords2Search",
		                		Value = new MVCViewLiteralArgumentValue{ Value = ((Model.SearchCriteria.Value)).AllWords2Search}
		            		}, new MVCViewArgument
		            		{
		                		Name = "PageNumber",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.PageNumber} 
		            		}, new MVCViewArgument
		            		{
		                		Name = "StartIdx",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).StartIdx}
		            		}, new MVCViewArgument
		            		{
		                		Name = "EndIdx",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).EndIdx}
		            		}, new MVCViewArgument
		            		{
		                		Name = "CurrentPagingStyle",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.CurrentPagingStyle}
		            		}, new MVCViewArgument
		            		{
		                		Name = "DisplayAdvancedParams",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.DisplayAdvancedParams}
		            		}, new MVCViewArgument
		            		{
		                		Name = "OrderParam",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).OrderParam}
		            		}, new MVCViewArgument
		            		{
		                		Name = "SearchExecuted",
		                		Value = new MVCViewLiteralArgumentValue{ Value = Model.SearchExecuted}
		            		}, new MVCViewArgument
		            		{
		                		Name = "Name",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).Name}
		            		}, new MVCViewArgument
		            		{
		                		Name = "Description",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).Description}
		            		}, new MVCViewArgument
		            		{
		                		Name = "State",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).State}
		            		}, new MVCViewArgument
		            		{
		                		Name = "OriginSide",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).OriginSide}
		            		}, new MVCViewArgument
		            		{
		                		Name = "TeamDefault",
		                		Value = new MVCViewLiteralArgumentValue{ Value = (Model.SearchCriteria.Value).TeamDefault}
		            		}
					}
                };
                 
				// First OnClick entry for the Default button, later extended with the "sort"
				// argument.
				tdDefaultCol.OrderByButton.OnClick.Add(orderByDefaultColMVCTrigger);
				// 10%, the same width used for the Default cell in each row.
				tdDefaultCol.Width = Unit.Parse("10%");
                
                // Fifth header, paired with the fifth row cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdDefaultCol);
                #endregion
                
                #region Edit column

                // The Edit header passes null instead of a key string, has empty text and
                // DisplayOrderBy false, and has no OrderByButton, which is why the sort section
                // below has no Edit block.
                MVCViewGridHeaderColumn tdEditCol = new MVCViewGridHeaderColumn(null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                	Text = new StringValueWrapper("") ,
                    DisplayOrderBy = false,
					Width = Unit.Parse("1%")
				};
                
                // Sixth and last header; its cells hold a link rather than a span.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdEditCol);
                #endregion
                
                // The row creator is a lambda taking a row index and a result item; it builds one
                // row with six cells, each filled by a per-column initializer that receives the
                // cell, the item and the index.
                MVCViewGridRowCreator<ProcedureTeamIndexedSearchQueryResultSetModelValueNode> matchingResultRowCreator = new MVCViewGridRowCreator<ProcedureTeamIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) => {
                    
                        // Row number [ + 0]
                        MVCViewGridRow rowResultList = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
						// The row gets this controller, as the grid and header buttons do.
						rowResultList.Controller = this;
						// The row is given the grid's own IsVisible wrapper object, so every row
						// follows the same visibility lambda as the grid.
						rowResultList.IsVisible =  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                        
                        // Column [+0]
                        MVCViewGridColumn tdResultListCol1 = new MVCViewGridColumn(rowResultList);
						// Cell Ids are the grid Id followed by "td_" and the header name, which
						// keeps them distinct from the header Ids.
						tdResultListCol1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
						// HeaderId repeats the Name header's Id exactly, which is how the cell is
						// tied to its header column.
						tdResultListCol1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                        // Cell width repeats the header width, 30% for Name.
                        tdResultListCol1.Width = Unit.Parse("30%");
                        // The cell is added to the row before its content is built, so the
                        // initializer gets a cell that is already part of the row.
                        rowResultList.Columns.Add(tdResultListCol1);
                        // The element initializer gets the row index as well as the item, so it
                        // can tell one row's elements from another's.
                        MVCViewSpan tdResultListCol1NameColMatchingResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(tdResultListCol1, item, rowIdxResultList);  
						// The span returned by the initializer is the cell's only element.
						tdResultListCol1.Elements.Add(tdResultListCol1NameColMatchingResultName);
                        

                        // Column [+1]
                        MVCViewGridColumn tdResultListCol2 = new MVCViewGridColumn(rowResultList);
						// Description cell Id, built from the grid Id, "td_" and the header name,
						// as for Name.
						tdResultListCol2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
						// Must equal the Description header's Id to stay paired with it.
						tdResultListCol2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                        // 40%, as in the Description header.
                        tdResultListCol2.Width = Unit.Parse("40%");
                        rowResultList.Columns.Add(tdResultListCol2);
                        // Same pattern as Name: the initializer builds a span for this item's
                        // description from cell, item and index.
                        MVCViewSpan tdResultListCol2DescriptionColMatchingResultDescription = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(tdResultListCol2, item, rowIdxResultList);  
						tdResultListCol2.Elements.Add(tdResultListCol2DescriptionColMatchingResultDescription);
                        

                        // Column [+2]
                        MVCViewGridColumn tdResultListCol3 = new MVCViewGridColumn(rowResultList);
						// State cell Id, built the same way from the header name.
						tdResultListCol3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
						// Matches the State header Id "_thStateCol".
						tdResultListCol3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                        tdResultListCol3.Width = Unit.Parse("10%");
                        rowResultList.Columns.Add(tdResultListCol3);
                        // The state span comes from its own initializer, called with the same
                        // three arguments as the other cells.
                        MVCViewSpan tdResultListCol3StateColMatchingResultState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(tdResultListCol3, item, rowIdxResultList);  
						tdResultListCol3.Elements.Add(tdResultListCol3StateColMatchingResultState);
                        

                        // Column [+3]
                        MVCViewGridColumn tdResultListCol4 = new MVCViewGridColumn(rowResultList);
						// Origin cell Id, built the same way from "_thOriginCol".
						tdResultListCol4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thOriginCol";
						// Ties this cell to the "Origin Side" header.
						tdResultListCol4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thOriginCol";
                        tdResultListCol4.Width = Unit.Parse("10%");
                        rowResultList.Columns.Add(tdResultListCol4);
                        // The origin initializer returns a span, as the Name, Description and
                        // State ones do.
                        MVCViewSpan tdResultListCol4OriginColMatchingResultOriginSide = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListOriginColMatchingResultOriginSideElement(tdResultListCol4, item, rowIdxResultList);  
						tdResultListCol4.Elements.Add(tdResultListCol4OriginColMatchingResultOriginSide);
                        

                        // Column [+4]
                        MVCViewGridColumn tdResultListCol5 = new MVCViewGridColumn(rowResultList);
						// Default cell Id, built the same way from "_thDefaultCol".
						tdResultListCol5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDefaultCol";
						// Ties this cell to the Default header.
						tdResultListCol5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDefaultCol";
                        tdResultListCol5.Width = Unit.Parse("10%");
                        rowResultList.Columns.Add(tdResultListCol5);
                        // Last of the five span-producing initializers.
                        MVCViewSpan tdResultListCol5DefaultColMatchingResultDefault = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDefaultColMatchingResultDefaultElement(tdResultListCol5, item, rowIdxResultList);  
						tdResultListCol5.Elements.Add(tdResultListCol5DefaultColMatchingResultDefault);
                        

                        // Column [+5]
                        MVCViewGridColumn tdResultListCol6 = new MVCViewGridColumn(rowResultList);
						// Edit cell Id, built the same way from "_thEditCol".
						tdResultListCol6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
						// Ties this cell to the unlabelled Edit header, which has no sort button.
						tdResultListCol6.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                        // 1%, matching the Edit header width.
                        tdResultListCol6.Width = Unit.Parse("1%");
                        rowResultList.Columns.Add(tdResultListCol6);
                        // Unlike the other five cells, the Edit cell holds an MVCViewLink built
                        // from the item and row index.
                        MVCViewLink tdResultListCol6EditColEditColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(tdResultListCol6, item, rowIdxResultList);  
						tdResultListCol6.Elements.Add(tdResultListCol6EditColEditColLink);
                        
						// Each call returns a newly built row; nothing is cached between rows.
						return rowResultList;
                    });
                
                // The rows creator pairs the result collection with the row lambda; the "as" cast
                // yields null instead of throwing when MatchingResult is not that collection type.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureTeamIndexedSearchQueryResultSetModelValueNode, ProcedureTeamIndexedSearchQueryResultSetModel>(
					(Model.MatchingResult as Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ProcedureTeamIndexedSearchQueryResultSetModelValueNode, ProcedureTeamIndexedSearchQueryResultSetModel>),
					matchingResultRowCreator);

                // The node identifier is set only when MatchingResult is non-null and enabled;
                // otherwise its NodeId is left as it was.
                if (! object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier wraps the MatchingResult node itself.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // Its Name equals the grid Id set above, so the node and the grid carry the
                    // same identifier string.
                    identifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // Assigning NodeId changes the model node, not just the grid, so any other
                    // reader of MatchingResult sees this identifier.
                    Model.MatchingResult.NodeId = identifier;
                } 

				
                #region Name column
                // Order 
				((MVCViewActionBaseTrigger)tdNameCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument
                    {
                        Name = "sort",
						Value  = new MVCViewLiteralArgumentValue{Value = "" + "Name" + this.SwapSortOrder<ProcedureTeamIndexedSearchOrderParamDataContract>((Model.SearchCriteria.Value).OrderParam.Value)}
                    });

				// The button class reflects the current order: Name_ASC gives "OrderByButtonASC",
				// Name_DESC gives "OrderByButtonDESC", and any other order gives "OrderByButton".
				// The "sort" argument above is added after the fifteen snapshot arguments, so it
				// is last in the list, and it is the key "Name" followed by SwapSortOrder's result
				// for the current OrderParam.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.Name_ASC)
				{
					((MVCViewElement)tdNameCol.OrderByButton).CssClass = "OrderByButtonASC";
				}
				else
				{
					// Reached only when the order is not Name_ASC; any order on another column
					// falls through to the plain class.
					if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.Name_DESC)
					{
						((MVCViewElement)tdNameCol.OrderByButton).CssClass = "OrderByButtonDESC";
					} else {
						((MVCViewElement)tdNameCol.OrderByButton).CssClass = "OrderByButton";
					}
				}
                #endregion

                #region Description column
                // Order 
				((MVCViewActionBaseTrigger)tdDescriptionCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument
                    {
                        Name = "sort",
						Value  = new MVCViewLiteralArgumentValue{Value = "" + "Description" + this.SwapSortOrder<ProcedureTeamIndexedSearchOrderParamDataContract>((Model.SearchCriteria.Value).OrderParam.Value)}
                    });

				// For example, when OrderParam is Description_DESC this button gets
				// "OrderByButtonDESC" while the Name, State, Origin and Default buttons all get
				// "OrderByButton". The sort key here is "Description".
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.Description_ASC)
				{
					((MVCViewElement)tdDescriptionCol.OrderByButton).CssClass = "OrderByButtonASC";
				}
				else
				{
					// Checked only after Description_ASC has been ruled out.
					if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.Description_DESC)
					{
						((MVCViewElement)tdDescriptionCol.OrderByButton).CssClass = "OrderByButtonDESC";
					} else {
						((MVCViewElement)tdDescriptionCol.OrderByButton).CssClass = "OrderByButton";
					}
				}
                #endregion

                #region State column
                // Order 
				((MVCViewActionBaseTrigger)tdStateCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument
                    {
                        Name = "sort",
						Value  = new MVCViewLiteralArgumentValue{Value = "" + "ActivationState" + this.SwapSortOrder<ProcedureTeamIndexedSearchOrderParamDataContract>((Model.SearchCriteria.Value).OrderParam.Value)}
                    });

				// The State column compares against ActivationState_ASC and ActivationState_DESC,
				// the same prefix used for its sort key, not the header label "State".
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.ActivationState_ASC)
				{
					((MVCViewElement)tdStateCol.OrderByButton).CssClass = "OrderByButtonASC";
				}
				else
				{
					// Reached when the order is not ActivationState_ASC; every other value gives
					// the plain class.
					if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.ActivationState_DESC)
					{
						((MVCViewElement)tdStateCol.OrderByButton).CssClass = "OrderByButtonDESC";
					} else {
						((MVCViewElement)tdStateCol.OrderByButton).CssClass = "OrderByButton";
					}
				}
                #endregion

                #region Origin column
                // Order 
				((MVCViewActionBaseTrigger)tdOriginCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument
                    {
                        Name = "sort",
						Value  = new MVCViewLiteralArgumentValue{Value = "" + "BelongsTo" + this.SwapSortOrder<ProcedureTeamIndexedSearchOrderParamDataContract>((Model.SearchCriteria.Value).OrderParam.Value)}
                    });

				// The Origin column compares against BelongsTo_ASC and BelongsTo_DESC, consistent
				// with its "BelongsTo" sort key.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.BelongsTo_ASC)
				{
					((MVCViewElement)tdOriginCol.OrderByButton).CssClass = "OrderByButtonASC";
				}
				else
				{
					// Reached when the order is not BelongsTo_ASC.
					if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.BelongsTo_DESC)
					{
						((MVCViewElement)tdOriginCol.OrderByButton).CssClass = "OrderByButtonDESC";
					} else {
						((MVCViewElement)tdOriginCol.OrderByButton).CssClass = "OrderByButton";
					}
				}
                #endregion

                #region Default column
                // Order 
				((MVCViewActionBaseTrigger)tdDefaultCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument
                    {
                        Name = "sort",
						Value  = new MVCViewLiteralArgumentValue{Value = "" + "Default" + this.SwapSortOrder<ProcedureTeamIndexedSearchOrderParamDataContract>((Model.SearchCriteria.Value).OrderParam.Value)}
                    });

				// The Default column follows the same pattern with Default_ASC and Default_DESC;
				// since OrderParam holds one value, at most one of the five buttons gets a
				// directional class.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.Default_ASC)
				{
					((MVCViewElement)tdDefaultCol.OrderByButton).CssClass = "OrderByButtonASC";
				}
				else
				{
					// Reached when the order is not Default_ASC; the Edit column is never styled
					// because it has no order button.
					if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchOrderParamDataContract.Default_DESC)
					{
						((MVCViewElement)tdDefaultCol.OrderByButton).CssClass = "OrderByButtonDESC";
					} else {
						((MVCViewElement)tdDefaultCol.OrderByButton).CssClass = "OrderByButton";
					}
				}
                #endregion

            }
		}
	}
}
