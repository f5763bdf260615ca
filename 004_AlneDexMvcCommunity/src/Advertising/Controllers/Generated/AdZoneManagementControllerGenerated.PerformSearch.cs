/*
 * Runs AdZone searches for the management controller and writes grid and search-widget HTML
 * fragments straight into the HTTP response. PerformSearch builds a request from the model's
 * criteria, perspective and paging via FillQueryParameters, calls the advertising service when
 * ValidateSearchParameters accepts it, and stores the adapted results in Model.MatchingResult.
 * PerformCustomSearch instead sends the selected folder's stored query text and columns, with
 * paging indexes, to the query-builder service. The refresh and write methods update model state,
 * make sure the form elements exist through InitializeFieldsPartial, and then render them to
 * Response.Output. The private helpers return view-element fields, constant flags or wrapped
 * labels.
 */
using System;
using System.Security.Principal;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;


using System.Web.Mvc;
using Newtonsoft.Json;
using System.Web.UI;
using AlneDex.Services.Community.Contracts.Advertising.Generated;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using AlneDex.Mvc.Community.Advertising.Controllers;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    /// <summary>
    /// Represents the super class for the AdZone entity management controller.
    /// </summary>
    public  abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
        	{
        
                #region Methods
                
            		/// <summary>
            		/// SearchExecuted is set before validation runs. A search rejected by
            		/// ValidateSearchParameters still marks the model as searched, but it leaves
            		/// MatchingResult as it was. The flag mantainPreviousValues decides whether the
            		/// new results replace the grid content or are handed to the adapter together
            		/// with it.
            		/// </summary>
            		public virtual void PerformSearch(bool mantainPreviousValues) {
                		
                		// Signalize that a search was performed.
                		Model.SearchExecuted.Value = true;
                        // The using block disposes the service client when the search ends,
                        // including when AdZoneSearch throws.
                        using(var client = new AdvertisingServiceClient()){
                            // This stays null and goes unread when validation fails.
                            CustomListDataContract<AdZoneSearchQueryResultSetDataContract> queryResult = null;
                			
                			// The request carries the current user context, so the service sees
                			// who is searching.
                			var request = new AdZoneSearchRequestMessage(UserContext.CurrentUserContext);
                			request.QueryParameters = new AdZoneSearchQueryParametersDataContract();
                			// The contract must be filled before it is validated, because
                			// ValidateSearchParameters inspects the filled parameters rather than
                			// the model.
                			FillQueryParameters(request.QueryParameters);
                			if(ValidateSearchParameters(request.QueryParameters)) {
                                // An exception from the service call leaves MatchingResult
                                // untouched, while SearchExecuted has already been set to true.
                                var response = client.AdZoneSearch(request);
                                queryResult = response.QueryResult;
                                
                                // If it's current search, this means that current results should be cleared
                                if(!mantainPreviousValues) {
                                	// Passing null as the previous value makes the adapter build
                                	// the results only from this query.
                                	Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(null, queryResult);
                                } else {
                                	// The current grid content is passed as the first argument, so
                                	// the adapter receives both the old and the new results.
                                	Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
                                }
                                
                			}
            			}
            		}
            		
            		/// <summary>
            		/// This method needs SelectedFolder and its Query to hold values. The result
            		/// columns are copied into CustomQueryColumns first, and the same model value
            		/// is then sent as the request's column list.
            		/// </summary>
            		protected virtual void PerformCustomSearch(){
            		  Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            
                        using(var client = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient()){
                          var request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage (CurrentUserContext);
                    
                    
                    		  // The model's columns are converted into the service contract shape
                    		  // before sending.
                    		  request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform (Model.CustomQueryColumns.Value);
                    		  request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                    		  
                    		  // Paging is enabled here. StartIndex and EndIndex must already hold
                    		  // values, because this method has no default such as the one
                    		  // FillQueryParameters supplies.
                    		  request.HasPagingLogic = true;
                              request.StartIndex = Model.StartIndex.Value.Value;
                              request.EndIndex = Model.EndIndex.Value.Value;
                            var response = client.ExecuteQuery(request);
                            
                            // The response is added to the CustomQueryResult value, which is
                            // set to the result.
                            Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
              
                        }
                        
            		}
            		
            		/// <summary>
            		/// The minimum-length rule applies only when SimpleSearchMinCharacters is above
            		/// zero. In advanced mode an empty word field passes and only short text fails.
            		/// In simple mode a missing value also fails. With a minimum of 3: advanced
            		/// with "ab" returns false, advanced with no words returns true, simple with no
            		/// words returns false, and simple with "abc" returns true. A
            		/// DisplayAdvancedParams value that is not true counts as simple mode.
            		/// </summary>
            		protected virtual Boolean ValidateSearchModel() {
                	if(CommonSettings.SimpleSearchMinCharacters > 0) {
                		if((Model.DisplayAdvancedParams.Value == true) && (Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)) {
                			// If the entered words are less then the minimum do not perform the search.
                			return false;
                		} else if(!(Model.DisplayAdvancedParams.Value == true) && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)) {
    						// If the entered words are less then the minimum do not perform the search.
                			return false;
                		}
                	}
                	// This is reached when the minimum is zero or less, or when the entered words
                	// meet it.
                	return true;
                }
                
                
                /// <summary>
                /// Copies the search criteria into the service contract. Text values are trimmed,
                /// and the index range falls back to defaults when the model has none.
                /// </summary>
                protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchQueryParametersDataContract queryPrms) {            			
                if(Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
                }
                // If a folder is selected or it's an advanced search
                if(Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && (Model.DisplayAdvancedParams.Value == true))) {
                if(Model.SearchCriteria.Value.Name.HasValue) {
                // The trimmed name is wrapped in percent signs on both sides, so " leaderboard "
                // becomes "%leaderboard%".
                queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
                // The four size bounds are copied as they are, without a HasValue check, so an
                // empty criterion passes its empty value through.
                queryPrms.MinimumWidth = Model.SearchCriteria.Value.MinimumWidth.Value;
                queryPrms.MaximumWidth = Model.SearchCriteria.Value.MaximumWidth.Value;
                queryPrms.MinimumHeight = Model.SearchCriteria.Value.MinimumHeight.Value;
                queryPrms.MaximumHeight = Model.SearchCriteria.Value.MaximumHeight.Value;
                if(Model.SearchCriteria.Value.AllowedTypes.HasValue) {
                queryPrms.AllowedTypes = string.Format("%{0}%", Model.SearchCriteria.Value.AllowedTypes.Value.Trim());
                }
                }
                // The order parameter is sent in every mode, whatever the folder or advanced
                // setting.
                queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
                // Only the Active and Inactive perspectives set a state filter. Any other
                // perspective leaves State at its default.
                switch(Model.CurrentPerspective) {
                		case AdZoneManagementPerspectiveEnum.Active:
                			queryPrms.State = BaseStateDataContract.ACTIVE;
                    		break;
                		case AdZoneManagementPerspectiveEnum.Inactive:
                			queryPrms.State = BaseStateDataContract.INACTIVE;
                			break;
                }
                // Without model indexes the range runs from 1 to the DefaultGridPageSize app
                // setting. With a setting of 20, that gives rows 1 to 20.
                if(Model.StartIndex.HasValue) {
                	queryPrms.StartIdx = Model.StartIndex.Value;
                } else {
            	    queryPrms.StartIdx = 1;
                }
                if(Model.EndIndex.HasValue) {
                	queryPrms.EndIdx = Model.EndIndex.Value;
                } else {
            	    // int.Parse throws when the app setting is missing or not an integer.
            	    queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            	}
            	
            	/// <summary>
            	/// The steps run in this order: the context URL is updated, then PageNumber is set
            	/// before SetGridState so the grid state is built for the requested page. The
            	/// elements are made sure to exist before rendering, and the title span and result
            	/// grid are written back to back into one response body.
            	/// </summary>
            	public virtual void RefreshMatchingResultsGrid(Int32 pageNumber) {
            	    // Update the url in context to make the link working correctly
                	UpdateCurrentContextUrl();
                	Model.PageNumber.Value = pageNumber;
                	
                	// Initialize the fields partial
                	InitializeFieldsPartial();
                	
                	SetGridState();
                	// Write the grid
                	using(System.Web.UI.HtmlTextWriter sw = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
                        // The title is rendered before the grid, so the client receives both
                        // fragments in that order.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(sw);
                		// if it's a postback for sorting we'll need the actual grid to be also changed
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(sw);
            		}
                }
                
                /// <summary>
				/// Refreshes the grid containing the results of the Custom search.
				/// </summary>
				public virtual void RefreshCustomSearchGrid(Int32 pageNumber) {
				  // Update the url in context to make the link working correctly
                	UpdateCurrentContextUrl();
                	// The page number must be set before SetCustomSearchGridState reads the model.
                	Model.PageNumber.Value = pageNumber;
                	
                	// Builds the form elements when they do not yet exist, so
                	// _grdCustomQueryResultGrid is available for rendering.
                	InitializeFieldsPartial();
                	
                	SetCustomSearchGridState();
                	
                	using(System.Web.UI.HtmlTextWriter sw = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
                		// if it's a postback for sorting we'll need the actual grid to be also changed
                		_grdCustomQueryResultGrid.Render(sw);
            		}
				}
                
                 /// <summary>
                /// Writes main search widget partial (used when loading component for the first time and when changing perspectives).
                /// </summary>
                public virtual void ResetSearchWidget() {
                    // The widget's advanced flag is synced from the model first, so the rendered
                    // widget matches the current mode.
                    UpdateSearchWidget();
                    WriteSearchWidget();
                }
                
                public virtual void UpdateSearchWidget() {
                // DisplayAdvancedParams must hold a value here, because its inner Value is read
                // directly.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            
                	/// <summary>
                	/// The form is built once per controller instance; later calls find the field
                	/// set and do nothing. The refresh methods call this before rendering.
                	/// </summary>
                	protected virtual void InitializeFieldsPartial() {
					if(_tblMainTableTrRowMiddleTdCell1TblForm == null) {
					   InitializeMainTableRowMiddleCell1FormElement(); 
					}
				}
				
            	/// <summary>
            	/// Writes FieldsPartial partial.
            	/// </summary>
            	public virtual void WriteFieldsPartial() {
				    // This expects the form element to have been built already, as
				    // InitializeFieldsPartial does.
				    using(System.Web.UI.HtmlTextWriter sw = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
                		_tblMainTableTrRowMiddleTdCell1TblForm.Render(sw);
            		}
				}
				
				/// <summary>
				/// Renders only the search widget, with whatever ShowAdvancedSearch value was last
				/// set by UpdateSearchWidget.
				/// </summary>
				public virtual void WriteSearchWidget() {
				  using(System.Web.UI.HtmlTextWriter sw = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
                		_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(sw);
            		}
				}
            	#endregion
                
                /// <summary>
                /// Initializes the element AdZoneManagementControllerGenerated.
                /// </summary>
                protected AdZoneManagementControllerGenerated() {
                }
                
                
                
                
                /// <summary>
                /// Passes through the perspective-folder selection from
                /// GetPerpectiveFoldersSelectedItem.
                /// </summary>
                private System.Nullable<AdZoneManagementControllerGenerated.PerpectiveFoldersEnum> GetSelectedPerspectiveFolder() {
                return  GetPerpectiveFoldersSelectedItem();
            }
            
            
            /// <summary>
            /// folderName is ignored; only the label is wrapped.
            /// </summary>
            private static IValueWrapper<System.String> WrapFolderLabel(string folderName, string folderLabel) {
                return  new StringValueWrapper(folderLabel);
            }
            
            
            /// <summary>
            /// This getter and the ones after it return existing element fields and create nothing.
            /// </summary>
            private MVCViewElement GetAllWords2SearchElement() {
                return _txtAllWords2Search;
            }
            
            
            private MVCViewElement GetAllWords2SearchAdvancedElement() {
                return _txtAllWords2SearchAdvanced;
            }
            
            
            private MVCViewElement GetNameElement() {
                return _txtName;
            }
            
            
            private MVCViewElement GetMinimumWidthElement() {
                return _txtMinimumWidth;
            }
            
            
            private MVCViewElement GetMaximumWidthElement() {
                return _txtMaximumWidth;
            }
            
            
            private MVCViewElement GetMinimumHeightElement() {
                return _txtMinimumHeight;
            }
            
            
            private MVCViewElement GetMaximumHeightElement() {
                return _txtMaximumHeight;
            }
            
            
            private MVCViewElement GetAllowedTypesElement() {
                return _txtAllowedTypes;
            }
            
            
            /// <summary>
            /// This condition and the other numbered false conditions always return false.
            /// </summary>
            private static System.Boolean EvaluateFalseCondition1() {
                return  false;
            }
            
            
            private static System.Boolean EvaluateFalseCondition2() {
                return  false;
            }
            
            
            private static System.Boolean EvaluateFalseCondition3() {
                return  false;
            }
            
            
            private static System.Boolean EvaluateFalseCondition4() {
                return  false;
            }
            
            
            /// <summary>
            /// Each advanced getter returns the same field as its plain counterpart; for example,
            /// GetAdvancedNameElement and GetNameElement both return _txtName.
            /// </summary>
            private MVCViewElement GetAdvancedAllWords2SearchElement() {
                return _txtAllWords2SearchAdvanced;
            }
            
            
            private MVCViewElement GetAdvancedNameElement() {
                return _txtName;
            }
            
            
            private MVCViewElement GetAdvancedMinimumWidthElement() {
                return _txtMinimumWidth;
            }
            
            
            private MVCViewElement GetAdvancedMaximumWidthElement() {
                return _txtMaximumWidth;
            }
            
            
            private MVCViewElement GetAdvancedMinimumHeightElement() {
                return _txtMinimumHeight;
            }
            
            
            private MVCViewElement GetAdvancedMaximumHeightElement() {
                return _txtMaximumHeight;
            }
            
            
            private MVCViewElement GetAdvancedAllowedTypesElement() {
                return _txtAllowedTypes;
            }
            
            
            private static System.Boolean EvaluateFalseCondition5() {
                return  false;
            }
            
            
            private static System.Boolean EvaluateFalseCondition6() {
                return  false;
            }
            
            
            /// <summary>
            /// Returns a nullable true that always holds a value.
            /// </summary>
            private static System.Nullable<System.Boolean> EvaluateTrueCondition() {
                return new System.Nullable<System.Boolean>(true);
            }
        }
    
}
