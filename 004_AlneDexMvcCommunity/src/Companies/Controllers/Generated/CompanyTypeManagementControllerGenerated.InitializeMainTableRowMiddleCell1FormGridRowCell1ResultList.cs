/*
 * Builds the result-list grid for the company-type management view and binds it to the model's
 * MatchingResult node, but only on the first call, while the grid field is still null. The grid is
 * shown only while custom search mode is off. When a result set exists it gets two paginators that
 * post back to ResultListGoToPage, plus a link for switching between them. It gets six header
 * columns, of which Reference and Name carry Ajax sort buttons that call ResultListOrderBy with a
 * snapshot of the current search criteria. A row-creator lambda then builds one row per result
 * item with six matching cells, and hands each cell's content to a per-cell initializer method.
 */
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// Generated for view AlneDex.Community.Companies.CompanyTypeManagement 
	/// </summary>			
	public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel>		
	{
				
				/// <summary>
				/// Builds the grid once and stores it in the grid field, which the row-creator
				/// lambda and other members read afterwards. It is virtual, so a subclass can
				/// replace the whole construction.
				/// </summary>
				public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() 
				{	
					// The grid is built lazily. Once the field is set, later calls do nothing, so
					// every model value captured below (search criteria, page number, sort order,
					// paging counts) stays as it was on the first call until the field is cleared.
					if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
						{
							// A single wrapper instance is used for both the grid's HelpText and
							// its Title further down.
							StringValueWrapper localizationKeyInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement = new StringValueWrapper("");
							
							
						
							// The constructor argument is a dotted key made of the view path plus
							// the element id. The Id set below is the same string without the
							// "Community.Companies.CompanyTypeManagement." prefix.
							var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1 = new MVCViewGrid("Community.Companies.CompanyTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
							// The field is assigned before any configuration, so the field and the
							// local refer to the same grid. The code below uses the two
							// interchangeably, for example when adding paginators and header
							// columns through the field.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1;	
							// Setting Controller to this lets the grid reach this controller's
							// members when it renders.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1.Controller = this;
							// This Id is also used as the node identifier name that is assigned to
							// MatchingResult at the end of the method.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
							// A lambda rather than a direct value, so the grid reads
							// this.Model.MatchingResult whenever it asks for its value node
							// instead of holding the node that exists now.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1.ValueNode = () => this.Model.MatchingResult;
							// Visibility is the negation of CustomSearchMode, read when the
							// wrapper evaluates the delegate rather than here. Rows copy this
							// wrapper, so hiding the grid in custom search mode also hides every
							// row.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1.IsVisible = new DelegateValueWrapper<bool?>(() =>  !( (bool)this.Model.CustomSearchMode.Value ) );							
							
							// This reads the enclosing cell field as it is at this moment. If that
							// cell has not been initialized yet, ParentElement is left null.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;	

														
							((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1).HelpText = localizationKeyInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement;
							((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1).Title = localizationKeyInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement;
                        
							// The grid's table element gets this CSS class when it is rendered.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1.TableCssClass = "FenlalioGrid";
							
							// Rows cannot be selected, which means the grid offers no
							// row-selection control.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1.IsSelectable = false;
							
							// Paging								
							if (this.Model.MatchingResult.Value != null) 
							{
								
								// Paging is set up only when MatchingResult holds a value.
								// Otherwise the grid has no paginators and no change-style button.
								// Both paginators get the same total from ChildNodesCount and the
								// same more-items flag from HasMoreChildNodes, and each is given
								// the grid it drives.
								var pagingStyle1 = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1);
								// Each paginator gets its own postback trigger, but both target
								// the same area, controller and ResultListGoToPage action, so
								// switching styles does not change which action handles a page
								// change.
								pagingStyle1.PostBackTrigger = new MVCViewElementPostBackTrigger();
								pagingStyle1.PostBackTrigger.AreaName = AREA_NAME;
								pagingStyle1.PostBackTrigger.ActionName = "ResultListGoToPage";
								pagingStyle1.PostBackTrigger.ControllerName = "CompanyTypeManagement";
								// GetAllMvcViewArguments is called separately for each paginator,
								// so each trigger gets whatever collection that call returns at
								// this moment.
								pagingStyle1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
								
								// Paginators are added in order, numbered first and gradual-bind
								// second. ActivePaginator below then picks the second one.
								this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(pagingStyle1);	
								
								// This is the same configuration as the numbered paginator above;
								// only the paginator type differs.
								var pagingStyle2 = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_1);
								pagingStyle2.PostBackTrigger = new MVCViewElementPostBackTrigger();
								pagingStyle2.PostBackTrigger.AreaName = AREA_NAME;
								pagingStyle2.PostBackTrigger.ActionName = "ResultListGoToPage";
								pagingStyle2.PostBackTrigger.ControllerName = "CompanyTypeManagement";
								pagingStyle2.PostBackTrigger.Arguments = GetAllMvcViewArguments();
								
								this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(pagingStyle2);
								// Support changing page style via buttons, sets GradualBindPaginatorGrid as the default
								this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = pagingStyle2;
								// This runs before the next statement reads the
								// change-paging-style link field, so the grid is registered with
								// whatever link this call leaves in that field.
								InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
								// registering the elements that has role of changing the paging style 
								this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
							}
							
															  
							// Reference header column. Its key uses the
							// CompanyTypeManagementBulkAction view path while the grid's key uses
							// CompanyTypeManagement. Its Id must stay equal to the HeaderId of the
							// Reference cell built in the row creator.
							var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol");
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
							// This is the visible header label, given as a fixed string rather
							// than a localization key.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Text = new StringValueWrapper("Ref");
							// DisplayOrderBy is true only for the Reference and Name columns. They
							// are the only headers that get an OrderByButton and a sort trigger.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.DisplayOrderBy = true;
							// The sort button is created here; its CssClass is chosen further
							// down, after all columns are built, from the current OrderParam.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton = new MVCViewButton();
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton.Controller = this;
							// The HTML non-breaking-space entity gives the button a blank label,
							// so what appears is the look set by its CSS class.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton.Text = new StringValueWrapper("&nbsp;");
									
							// This click trigger calls the ResultListOrderBy action through Ajax
							// instead of a full postback.
							var trigger1 = new MVCViewElementCallActionTrigger();								
							trigger1.AreaName = AREA_NAME;
							trigger1.ControllerName = "CompanyTypeManagement";
							trigger1.ActionName ="ResultListOrderBy";
							trigger1.UseAjax = true;	
							
																						
							// Every value here is read from the model now and stored as a literal,
							// so the request carries the search state as of the first build. For
							// example, the PageNumber sent is the page number at that time, not
							// the page on screen later. columnId tells the action which column was
							// clicked. The sort argument is appended later, after all headers
							// exist.
							trigger1.Arguments = new MVCViewArgumentCollection()
							{									
								new MVCViewArgument() { Name = "columnId", Value =  new MVCViewLiteralArgumentValue() { Value = "ReferenceCol" } },
								new MVCViewArgument() { Name = "AllWords2Search", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search } },
								new MVCViewArgument() { Name = "PageNumber", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber } },
								new MVCViewArgument() { Name = "StartIdx", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx } },
								new MVCViewArgument() { Name = "EndIdx", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx } },
								new MVCViewArgument() { Name = "CurrentPagingStyle", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle } },
								new MVCViewArgument() { Name = "DisplayAdvancedParams", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams } },	
								new MVCViewArgument() { Name = "OrderParam", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam } },	
								new MVCViewArgument() { Name = "SearchExecuted", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted } },	
								new MVCViewArgument() { Name = "Reference", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Reference } },	
								new MVCViewArgument() { Name = "Name", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Name } },	
								new MVCViewArgument() { Name = "Description", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Description } },	
								new MVCViewArgument() { Name = "CompanyTypeProfile", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CompanyTypeProfile } },	
								new MVCViewArgument() { Name = "State", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.State } },	
							};
							

							// Attaches the trigger to the button's click list; clicking the
							// Reference header therefore sends one Ajax request with the arguments
							// above.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton.OnClick.Add(trigger1);
							// Data column widths are 15, 25, 20 and 20 percent, and the Edit and
							// Detail columns take 1 percent each, 82 percent in total. The
							// matching row cells below repeat each width.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Width = new Unit("15%");
														
							
							// Adding the speciffic header column to the grid header
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement);

							// Name header column. It is set up like the Reference column, with its
							// own button and trigger.
							var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Text = new StringValueWrapper("Name");
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.DisplayOrderBy = true;
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton = new MVCViewButton();
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton.Controller = this;
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton.Text = new StringValueWrapper("&nbsp;");
									
							var trigger2 = new MVCViewElementCallActionTrigger();								
							trigger2.AreaName = AREA_NAME;
							trigger2.ControllerName = "CompanyTypeManagement";
							trigger2.ActionName ="ResultListOrderBy";
							trigger2.UseAjax = true;	
							
																						
							// These are the same arguments as the Reference trigger, except that
							// columnId is "NameCol", so the action can tell which header was
							// clicked.
							trigger2.Arguments = new MVCViewArgumentCollection()
							{									
								new MVCViewArgument() { Name = "columnId", Value =  new MVCViewLiteralArgumentValue() { Value = "NameCol" } },
								new MVCViewArgument() { Name = "AllWords2Search", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search } },
								new MVCViewArgument() { Name = "PageNumber", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber } },
								new MVCViewArgument() { Name = "StartIdx", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx } },
								new MVCViewArgument() { Name = "EndIdx", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx } },
								new MVCViewArgument() { Name = "CurrentPagingStyle", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle } },
								new MVCViewArgument() { Name = "DisplayAdvancedParams", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams } },	
								new MVCViewArgument() { Name = "OrderParam", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam } },	
								new MVCViewArgument() { Name = "SearchExecuted", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted } },	
								new MVCViewArgument() { Name = "Reference", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Reference } },	
								new MVCViewArgument() { Name = "Name", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Name } },	
								new MVCViewArgument() { Name = "Description", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Description } },	
								new MVCViewArgument() { Name = "CompanyTypeProfile", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CompanyTypeProfile } },	
								new MVCViewArgument() { Name = "State", Value =  new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.State } },	
							};
							

							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton.OnClick.Add(trigger2);
							// 25 percent, repeated by the Name cell in the row creator.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Width = new Unit("25%");
														
							
							// Adding the speciffic header column to the grid header
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement);

							// CompanyTypeProfile header. DisplayOrderBy is false and no button or
							// trigger is made, so this column cannot be sorted from the header.
							var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_CompanyTypeProfileMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyTypeProfileCol");
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_CompanyTypeProfileMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyTypeProfileCol";
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_CompanyTypeProfileMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Text = new StringValueWrapper("CompanyTypeProfile");
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_CompanyTypeProfileMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.DisplayOrderBy = false;
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_CompanyTypeProfileMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Width = new Unit("20%");
														
							
							// Adding the speciffic header column to the grid header
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_CompanyTypeProfileMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement);

							// State header. Like CompanyTypeProfile, it is label-only and cannot
							// be sorted.
							var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_StateMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement = new MVCViewGridHeaderColumn("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_StateMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_StateMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Text = new StringValueWrapper("State");
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_StateMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.DisplayOrderBy = false;
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_StateMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Width = new Unit("20%");
														
							
							// Adding the speciffic header column to the grid header
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_StateMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement);

							// The Edit header is made with no constructor key, unlike the four
							// data headers, and has no label and no sorting. It sits above the
							// per-row edit links.
							var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_EditMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement = new MVCViewGridHeaderColumn();
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_EditMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_EditMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Text = new StringValueWrapper("");
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_EditMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.DisplayOrderBy = false;
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_EditMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Width = new Unit("1%");
														
							
							// Adding the speciffic header column to the grid header
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_EditMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement);

							// The Detail header is built the same way as Edit and sits above the
							// per-row detail links.
							var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_DetailMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement = new MVCViewGridHeaderColumn();
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_DetailMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_DetailMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Text = new StringValueWrapper("");
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_DetailMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.DisplayOrderBy = false;
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_DetailMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.Width = new Unit("1%");
														
							
							// Adding the speciffic header column to the grid header
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_DetailMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement);
							
							// The sort argument is appended after the collection initializer and
							// joins "Reference" with whatever SwapSortOrder returns for the
							// current OrderParam. Whatever order is active, clicking the Reference
							// header sends this precomputed value.
							trigger1.Arguments.Add( new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Reference" + SwapSortOrder<CompanyTypeSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)  } } );
							// The button class reflects the current order. ReferenceAsc gives
							// "OrderByButtonASC", ReferenceDesc gives "OrderByButtonDESC", and any
							// other order gives the plain "OrderByButton". For example, while
							// NameAsc is active, the Reference button is plain and the Name button
							// shows ASC.
							if(this.Model.SearchCriteria.Value.OrderParam.Value == CompanyTypeSearchOrderParamDataContract.ReferenceAsc)
							{
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton.CssClass = "OrderByButtonASC";
							}
							else
								if(this.Model.SearchCriteria.Value.OrderParam.Value == CompanyTypeSearchOrderParamDataContract.ReferenceDesc)
								{
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton.CssClass = "OrderByButtonDESC";
								}
								else
								{
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_IdMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton.CssClass = "OrderByButton";
								}
							// This works the same as the Reference sort argument, but joins "Name"
							// with the SwapSortOrder result.
							trigger2.Arguments.Add( new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Name" + SwapSortOrder<CompanyTypeSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)  } } );
							// Only NameAsc and NameDesc mark the Name button; every other order
							// value, including the Reference ones, leaves it plain.
							if(this.Model.SearchCriteria.Value.OrderParam.Value == CompanyTypeSearchOrderParamDataContract.NameAsc)
							{
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton.CssClass = "OrderByButtonASC";
							}
							else
								if(this.Model.SearchCriteria.Value.OrderParam.Value == CompanyTypeSearchOrderParamDataContract.NameDesc)
								{
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton.CssClass = "OrderByButtonDESC";
								}
								else
								{
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_NameMvcInitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement.OrderByButton.CssClass = "OrderByButton";
								}
										        
							
							// This lambda is called with a row index and one result item and
							// returns a fully built row. It does not run here; it runs when the
							// rows creator below turns MatchingResult into rows.
							MVCViewGridRowCreator<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryResultSetModelValueNode> rowCreator = 
							new MVCViewGridRowCreator<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryResultSetModelValueNode>((rowIdxResultList, item) => 
							{ 
								// The row is created against the grid field, which already holds
								// the grid when the lambda runs, and the index is passed through
								// to each cell initializer.
								var rowResultList = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
								rowResultList.Controller = this;
								// Each row takes the grid's visibility wrapper, so rows follow the
								// same custom-search-mode condition as the grid itself.
								rowResultList.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
									 // Reference cell. Cells are added in the same order as the
									 // header columns: Reference, Name, CompanyTypeProfile, State,
									 // Edit, Detail.
									 var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_IdMvcViewColumn = new MVCViewGridColumn(rowResultList);
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_IdMvcViewColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol";
									// HeaderId links the cell to its header column and must equal
									// that header's Id. The cell's own Id differs only in the
									// "grdResultListtd_" segment.
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_IdMvcViewColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_IdMvcViewColumn.Width = new Unit("15%");
									rowResultList.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_IdMvcViewColumn);
									// The cell content comes from a separate initializer that gets
									// the cell, the item and the row index. Whatever it returns is
									// added to the cell's Elements.
									var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListsp_IdMvcViewSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_IdMvcViewColumn, item, rowIdxResultList) ;
                            
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_IdMvcViewColumn.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListsp_IdMvcViewSpan);
            	
									 // The Name cell follows the same pattern, with its HeaderId
									 // pointing to the Name header column.
									 var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_NameMvcViewColumn = new MVCViewGridColumn(rowResultList);
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_NameMvcViewColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_NameMvcViewColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_NameMvcViewColumn.Width = new Unit("25%");
									rowResultList.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_NameMvcViewColumn);
									var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListsp_NameMvcViewSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_NameMvcViewColumn, item, rowIdxResultList) ;
                            
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_NameMvcViewColumn.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListsp_NameMvcViewSpan);
            	
									 // The CompanyTypeProfile cell follows the same pattern at 20
									 // percent.
									 var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_CompanyTypeProfileMvcViewColumn = new MVCViewGridColumn(rowResultList);
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_CompanyTypeProfileMvcViewColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCompanyTypeProfileCol";
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_CompanyTypeProfileMvcViewColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyTypeProfileCol";
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_CompanyTypeProfileMvcViewColumn.Width = new Unit("20%");
									rowResultList.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_CompanyTypeProfileMvcViewColumn);
									var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListsp_CompanyTypeProfileMvcViewSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyTypeProfileColMatchingResultCompanyTypeProfileElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_CompanyTypeProfileMvcViewColumn, item, rowIdxResultList) ;
                            
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_CompanyTypeProfileMvcViewColumn.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListsp_CompanyTypeProfileMvcViewSpan);
            	
									 // The State cell follows the same pattern at 20 percent.
									 var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_StateMvcViewColumn = new MVCViewGridColumn(rowResultList);
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_StateMvcViewColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_StateMvcViewColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_StateMvcViewColumn.Width = new Unit("20%");
									rowResultList.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_StateMvcViewColumn);
									var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListsp_StateMvcViewSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_StateMvcViewColumn, item, rowIdxResultList) ;
                            
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_StateMvcViewColumn.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListsp_StateMvcViewSpan);
            	
									 // In the Edit cell the initializer returns a link instead of
									 // a span; it sits under the unlabeled Edit header.
									 var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_EditMvcViewColumn = new MVCViewGridColumn(rowResultList);
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_EditMvcViewColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_EditMvcViewColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_EditMvcViewColumn.Width = new Unit("1%");
									rowResultList.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_EditMvcViewColumn);
									var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListsp_EditMvcViewLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_EditMvcViewColumn, item, rowIdxResultList) ;
                            
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_EditMvcViewColumn.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListsp_EditMvcViewLink);
            	
									 // The Detail cell is the last column, also holding a link
									 // from its own initializer.
									 var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_DetailMvcViewColumn = new MVCViewGridColumn(rowResultList);
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_DetailMvcViewColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_DetailMvcViewColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_DetailMvcViewColumn.Width = new Unit("1%");
									rowResultList.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_DetailMvcViewColumn);
									var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListsp_DetailMvcViewLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_DetailMvcViewColumn, item, rowIdxResultList) ;
                            
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_DetailMvcViewColumn.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListsp_DetailMvcViewLink);
            	
									// The row returned holds six columns, one per header column,
									// in header order.
									return rowResultList;
								});
							
							
						

							
							// The rows creator pairs the MatchingResult node with the row-building
							// lambda, typed by the item node type and the result set model type,
							// and is what calls the lambda for each item.
							_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryResultSetModelValueNode,AlneDex.Mvc.Community.Companies.Models.CompanyTypeSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
								// In case the base collection has the role of claiming authorization, it is excplicital configured as foolowing
							if((this.Model.MatchingResult != null) && (this.Model.MatchingResult.IsEnabled))
							{
								// This runs only when MatchingResult is present and enabled. The
								// identifier wraps the node itself.
								MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
								// The name equals the grid's Id set earlier, which ties the node
								// identifier to this grid.
								nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
								// The identifier is stored on the model node, which changes the
								// shared model and not only the grid.
								this.Model.MatchingResult.NodeId = nodeIdentifier;
								
							}
						}
				}
	}
}
