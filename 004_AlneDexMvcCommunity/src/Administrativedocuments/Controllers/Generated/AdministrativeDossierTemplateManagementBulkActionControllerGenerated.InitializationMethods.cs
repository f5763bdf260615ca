/*
 * Builds the view elements for a search form on a management page and keeps each one in a
 * controller field, so the view can render it: a search button that posts the search fields by
 * Ajax, two links that run client-side visibility toggles on the quick and advanced search rows,
 * and table rows and cells for the form layout. Each initializer checks its field for null and
 * does nothing if the element already exists, so repeated calls reuse the first instance. The row
 * initializers assign the row first, then initialize its cell, then add that cell to the row. They
 * take their parent from _tblMainTableTrRowMiddleTdCell1TblForm, which must be set before they
 * run.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{ 
    #region Using Directives
    // MUST HAVE IN FOR PARTIAL CONTROL

    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;    
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;    
using Fenlalio.CommonLibrary.MvcLib.Expressions;    
using Fenlalio.CommonLibrary.Common.Exceptions;    
using Fenlalio.CommonLibrary.MvcLib.Controllers;    
using Fenlalio.CommonLibrary.Helpers;    
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;  
    #endregion

    /// <summary>
    /// Manage "AdministrativeDossierTemplateManagementBulkAction" requests.
    /// </summary>
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionModel>    {
        #region Initialization methods

        /// <summary>
        /// Will intialize the view element _btnSearchButton, with all the event handling for the element and the control itself (placing on page, for instance).              
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null check means the button, its trigger and its ViewData entry are built at
            // most once per value of the field, so edits here only show up once the field starts
            // out null again.
            if (_btnSearchButton == null)
            {
                // One wrapper supplies the help text, the title and the visible caption, so all
                // three read "Go".
                var valueHelpText = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.btnSearchButton")
                {
                                    Controller = this,
                                    Id = "btnSearchButton",
                                    CssClass = "btn btn-main btn-sm",
			                        HelpText = valueHelpText,
			                        Title = valueHelpText,
			                        Text = valueHelpText
                            	};    
								// Only a format-style caption gets the data-sentencevalues
								// attribute; for any other caption this block is skipped and the
								// attribute is never set.
								if (_btnSearchButton.Text is StringFormatValueWrapper)
                                {
								    var values = new List<object>();
								    var stringFormatValueWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
								    // The foreach casts each format value to StringValueWrapper,
								    // so any value of another type throws InvalidCastException
								    // here.
								    foreach (StringValueWrapper value in stringFormatValueWrapper.Values)
								    {
									    // Each entry has an empty name and the wrapped text, or an
									    // empty string when HasValue is false; for the values "3"
									    // and an unset one, the list holds entries whose values
									    // are "3" and "".
									    values.Add( new {
									    		name = string.Empty, 
									    		value = value.HasValue ? value.Value : string.Empty
									    });	
								    }
									// The list is serialized with the helper meant for HTML
									// attributes, so it can sit inside the element's markup.
									_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
								}									
                                                                																															    // The click posts by Ajax to AdvancedSearchAjax on
                                                                																															    // this controller in AREA_NAME, with BlockForm set.
                                                                																															    // Model-based arguments call ToString now, so they
                                                                																															    // capture the model as it is during initialization:
                                                                																															    // a PageNumber of 3 is sent as "3" even if the model
                                                                																															    // changes later. Form-element arguments hold lambdas
                                                                																															    // over the fields instead, so those fields are read
                                                                																															    // only when the lambda runs and may be initialized
                                                                																															    // after this method.
                                                                																															    _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
    	        							                                {
		        	        					                            	AreaName = AREA_NAME,
		        	        					                            	ControllerName = "AdministrativeDossierTemplateManagementBulkAction",
		        	        					                            	ActionName = "AdvancedSearchAjax",
		                                                                        UseAjax = true,
		                                                                        BlockForm = true,
		        	        					                            	Method = HttpVerbs.Post,		        	
		        	        					                            	Arguments = new MVCViewArgumentCollection 
		        	        					                            	{
																					
            new MVCViewArgument
                {
                    // Each Name is the key its value is sent under, so renaming one changes the
                    // request. displayAdvancedParams is a jQuery visibility test that runs in the
                    // browser, so it reports whether the advanced parameters row is visible at
                    // click time. orderParam dereferences Model.SearchCriteria.Value, so that must
                    // be set before the button is initialized.
                    Name = "perspective",
                    Value = new StringValueWrapper((Model.CurrentPerspective).ToString())
                },
		                                                                            new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new StringValueWrapper((Model.InitAction).ToString())
                },
																            new MVCViewArgument
            {
                Name = "allWords2Search",	
                Value =                	    new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true }
             },
		                                                                            new MVCViewArgument
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper((Model.PageNumber).ToString())
                },
		                                                                            new MVCViewArgument
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper((Model.StartIndex).ToString())
                },
		                                                                            new MVCViewArgument
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper((Model.EndIndex).ToString())
                },
		                                                                            new MVCViewArgument
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper((Model.CurrentPagingStyle).ToString())
                },
		                                                                            new MVCViewArgument
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {AvoidCommas=true},
                    AvoidEncode = true
                },
		                                                                            new MVCViewArgument
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper((Model.SearchCriteria.Value.OrderParam).ToString())
                },
		                                                                            new MVCViewArgument
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper((Model.SearchExecuted).ToString())
                },
																            new MVCViewArgument
            {
                Name = "name",	
                Value =                	    new MVCViewFormElementArgumentValue { Element = () => _txtName, AddEncodeUri = true }
             },
																            new MVCViewArgument
            {
                Name = "description",	
                Value =                	    new MVCViewFormElementArgumentValue { Element = () => _txtDescription, AddEncodeUri = true }
             },
																            new MVCViewArgument
            {
                Name = "country",	
                Value =                	    new MVCViewFormElementArgumentValue { Element = () => _txtCountry, AddEncodeUri = true }
             },
																            new MVCViewArgument
            {
                Name = "state",	
                Value =                	    new MVCViewFormElementArgumentValue { Element = () => _selState, AddEncodeUri = true }
             }
																				    	        	        					                            	}
    	        							                                });




                // The button goes into ViewData under the same key as its Id. In this method that
                // happens before the service configuration call receives it.
                ViewData["btnSearchButton"] = _btnSearchButton;    
                // The key passed is the controller name plus AdvancedSearchAjax, which matches the
                // action that the click trigger targets.
                GetServiceActionConfiguration(new string[] { "AdministrativeDossierTemplateManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);    
            }
        }

        /// <summary>
        /// Will intialize the view element _lnkCollapseFields, with all the event handling for the element and the control itself (placing on page, for instance).              
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Same once-only rule as the button: an existing link keeps its triggers and is not
            // added again.
            if (_lnkCollapseFields == null)
            {
                // The caption also serves as the help text and the title.
                var valueHelpText = new StringValueWrapper("(Back to simple search)");
                // Unlike the button, this link sets no CssClass. Its OpenInNewWindow is a delegate
                // that always returns false.
                _lnkCollapseFields = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.lnkCollapseFields")
                {
                                    Id = "lnkCollapseFields",
                                    Controller = this,
			                        HelpText = valueHelpText,
			                        Title = valueHelpText,
			                        Text = valueHelpText,
                                                                                                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                              }; 
		                                                                                                                                                    // The data-sentencevalues attribute is built the
		                                                                                                                                                    // same way as for the button, and only for a
		                                                                                                                                                    // format-style caption.
		                                                                                                                                                    if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                    {
					    var values = new List<object>();
					    var stringFormatValueWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
					    // As above, each format value must be a StringValueWrapper, or the cast in
					    // the foreach throws.
					    foreach (StringValueWrapper value in stringFormatValueWrapper.Values)
					    {
						    values.Add( new {
						    		name = string.Empty, 
						    		value = value.HasValue ? value.Value : string.Empty
						    });	
					    }
						_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
					}									
                    // The first click trigger calls the client-side toggleVisibility function with
                    // the quick search row selector, passed as a literal rather than a wrapped
                    // string.
                    _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "toggleVisibility",
						Arguments = new MVCViewArgumentCollection() {
        new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }
							}
					}); 
                    // The second trigger targets the advanced row. lnkAdvancedSearch registers the
                    // same pair in the same order, so both links run the same client code and
                    // differ only in caption and CSS class.
                    _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "toggleVisibility",
						Arguments = new MVCViewArgumentCollection() {
        new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }
							}
					}); 




                // Both links pass the plain key toggleadvancedsearch rather than a
                // controller-qualified action key. Here ViewData is filled after this call, the
                // reverse of the button's order.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" },_lnkCollapseFields);
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Will intialize the view element _lnkAdvancedSearch, with all the event handling for the element and the control itself (placing on page, for instance).              
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Built once; later calls leave the existing link and its two triggers as they are.
            if (_lnkAdvancedSearch == null)
            {
                // This caption, shown in all three text slots, marks the link that leads to the
                // advanced fields.
                var valueHelpText = new StringValueWrapper("(Advanced search)");
                // Only this link carries the AdvancedSearchText class. Like the other link, its
                // OpenInNewWindow delegate always returns false.
                _lnkAdvancedSearch = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.lnkAdvancedSearch")
                {
                                    Id = "lnkAdvancedSearch",
                                                                        CssClass = "AdvancedSearchText",
                                    Controller = this,
			                        HelpText = valueHelpText,
			                        Title = valueHelpText,
			                        Text = valueHelpText,
                                                                                                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                              }; 
		                                                                                                                                                    // The attribute is added only for a format-style
		                                                                                                                                                    // caption, with an empty name and an empty string
		                                                                                                                                                    // for unset values.
		                                                                                                                                                    if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                    {
					    var values = new List<object>();
					    var stringFormatValueWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					    foreach (StringValueWrapper value in stringFormatValueWrapper.Values)
					    {
						    values.Add( new {
						    		name = string.Empty, 
						    		value = value.HasValue ? value.Value : string.Empty
						    });	
					    }
						_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
					}									
                    // Toggles the quick search row first, in the same order as lnkCollapseFields.
                    _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "toggleVisibility",
						Arguments = new MVCViewArgumentCollection() {
        new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }
							}
					}); 
                    // Then toggles the advanced row, so a click on either link runs both toggles
                    // on the same two rows.
                    _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "toggleVisibility",
						Arguments = new MVCViewArgumentCollection() {
        new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }
							}
					}); 




                // Passes the same toggleadvancedsearch key as the other link, so anything set for
                // that key applies to both links.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" },_lnkAdvancedSearch);
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Will intialize the whole hierarchy (parent + children) for the view element _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1, with all the event handling for the element and the control itself (placing on page, for instance).              
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element() 
        {
            // The row is built only while its field is null. ParentElement copies
            // _tblMainTableTrRowMiddleTdCell1TblForm at this moment, so if that table is still
            // null the row keeps a null parent.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
				// The row is stored in its field before the cell initializer runs, because the
				// cell reads this field as its own ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null) 
				{
									Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};   
                // A new, empty collection is created when the row is built, so the row starts with
                // no cells before its single cell is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// This must run before the Add below; otherwise the cell field could still be null
				// and a null entry would go into the collection.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				// If the cell already existed, its initializer did nothing and that same instance
				// is added to this row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
        }
		
		
		        /// <summary>
        /// Will intialize the whole hierarchy (parent + children) for the view element _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1, with all the event handling for the element and the control itself (placing on page, for instance).              
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() 
        {
            // An existing cell is kept as is, including the parent it was given when it was first
            // created.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
				// The cell gets only an Id, the FormSeparator CSS class and its parent row. It has
				// no content or triggers and is not put in ViewData.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null) 
				{
																                                                                     Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass="FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};   
			}
        }
		
		

		
        /// <summary>
        /// Will intialize the whole hierarchy (parent + children) for the view element _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow, with all the event handling for the element and the control itself (placing on page, for instance).              
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() 
        {
            // Same pattern as the separator row: it is built once and is parented to the form
            // table as it stands now.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
				// The row is assigned before its cell is initialized so that the cell can point
				// back to it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) 
				{
									Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};   
                // The title row starts with an empty collection and ends with exactly one cell
                // when it is first built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				// This fills _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 before the
				// Add below, as the separator row does.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				// The cell is added only here, when the row is created. Calling this method again
				// adds no second copy.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
        }
        #endregion
    }
}
