/*
 * Lazily builds the view elements of the document type class management search screen. The
 * elements are two buttons that send Ajax GET requests to the quick and advanced search actions,
 * two links that switch between the quick and advanced parameter rows, and form table rows that
 * each hold one cell. Each Initialize method checks its backing field for null, builds and
 * configures the element once, and passes it to GetServiceActionConfiguration. The buttons and
 * links are also published in ViewData. Button arguments read the Model when the button is built.
 * Row initializers assign the row field before calling their cell initializer, because the cell
 * links back to the row as its parent.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.CertificateManagement;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.CommonLibrary.Mail.Xml;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Extensions.ClientScriptExtensions;
using Fenlalio.CommonLibrary.MvcBase.Extensions.ClientScriptExtensions.ClientScriptBlocks;
using Fenlalio.CommonLibrary.MvcBase.Extensions.Html;
using Fenlalio.CommonLibrary.MvcBase.Extensions.HtmlHelperExtensions.HtmlParagraphs;
using Fenlalio.CommonLibrary.MvcBase.Html;
using Fenlalio.CommonLibrary.MvcBase.JsonComposer;
using Fenlalio.CommonLibrary.MvcBase.ModelView;
using Fenlalio.CommonLibrary.MvcBase.ModelView.AutocompleteData;
using Fenlalio.CommonLibrary.MvcBase.Paging;
using Fenlalio.CommonLibrary.MvcBase.Style;
using Fenlalio.CommonLibrary.MvcLib.Binaries;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Scripting;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators.CollectionElementsConfiguration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators.CommonViewElementsConfiguration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators.ElementsConfiguration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators.ElementsConfiguration.TextBoxExtensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators.TableStructureConfiguration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataParsers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ElementTables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Style;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Transformers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations.Server;
using Fenlalio.CommonLibrary.MvcLib.WebScreen;
using Fenlalio.CommonLibrary.MvcLib.WebScreen.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.WebScreen.Elements;
using AlneDex.Mvc.Community.SupportData.Controllers;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.Managers.TagManager.MetaModels;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementModel>
    {
        public virtual void InitializeGoButtonElement()
        {
			// The null guard makes repeat calls do nothing, so the trigger arguments and the
			// ViewData entry keep the values from the first call until the field is set back to
			// null.
			if (_btnGoButton == null)
			{
			    // The Controller is set to this controller and the id is fixed; the same text goes
			    // into the help text, title and caption.
			    _btnGoButton = 
			        new MVCViewButton("Community.SupportData.DocumentsTypeClassManagement.btnGoButton")
			        {
					    Controller = this
					    ,Id = (@"btnGoButton")
					    ,CssClass = (@"btn btn-main btn-sm")
					    ,HelpText = (new StringValueWrapper("Search"))
					    ,Title = (new StringValueWrapper("Search"))
					    ,Text = (new StringValueWrapper("Search"))
					    };
                // This branch runs only when the caption is a format wrapper. It turns each format
                // value into an object with an empty TranslatorId and its value, or an empty
                // string when the value is missing. The list is written to a data attribute. For
                // example, values "A" and a missing one give two entries with Value "A" and Value
                // "".
                if(_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var multiSentenceValues = new List<object>();
                    var stringFormatWrapper = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatWrapper.Values)
                    {
                         multiSentenceValues.Add(new 
                         {
                            TranslatorId = string.Empty,

                            Value = value.HasValue ? value.Value : string.Empty
                         });
                    }
                    // The list is serialized through the HTML attribute helper so the JSON can sit
                    // inside the attribute.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(multiSentenceValues);
                }
			    // Clicking sends an Ajax GET to QuickSearchAjax in this controller's area, with
			    // the form blocked, and passes the four named arguments in this order.
			    _btnGoButton.OnClick.
			        Add(
			            new MVCViewElementCallActionTrigger
			            {
			                AreaName = (AREA_NAME)
										,ControllerName = (@"DocumentsTypeClassManagement")
									    ,ActionName = (@"QuickSearchAjax")
									    ,UseAjax = true
								,BlockForm = true
								,Method = (HttpVerbs.Get)								,Arguments = new MVCViewArgumentCollection(new [] {									new MVCViewArgument
									{
                                        // The perspective and init action are turned into text
                                        // now, from the Model's current state, not when the button
                                        // is clicked.
                                        Name = "perspective",
										Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                    }
									,									new MVCViewArgument
									{
                                        Name = "initAction",
										Value = new StringValueWrapper(Model.InitAction.ToString())
                                    }
									,									new MVCViewArgument
									{
                                        Name = "allWords2Search",
										Value = new MVCViewFormElementArgumentValue {Element = () => _txtAllWords2Search			                                                ,AddEncodeUri = true                                    }
                                    }
									,									new MVCViewArgument
									{
                                        Name = "displayAdvancedParams",
										Value = new StringValueWrapper("false")
                                    }
								})
			            }    
			        );
        		// The button is stored in ViewData before the service configuration call receives
        		// it.
        		ViewData["btnGoButton"] = _btnGoButton;
			    // The key joins the controller name and the action name used by the trigger above.
			    GetServiceActionConfiguration(new List<string>{ "DocumentsTypeClassManagement.QuickSearchAjax" }, _btnGoButton);
			}
        }
        
        /// <summary>
        /// Builds the advanced search button the same way as the Go button, but it calls
        /// AdvancedSearchAjax and sends paging, ordering and state values as well.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
			if (_btnSearchButton == null)
			{
			    _btnSearchButton = 
			        new MVCViewButton("Community.SupportData.DocumentsTypeClassManagement.btnSearchButton")
			        {
					    Controller = this
					    ,Id = (@"btnSearchButton")
					    ,CssClass = (@"btn btn-main btn-sm")
					    ,HelpText = (new StringValueWrapper("Go"))
					    ,Title = (new StringValueWrapper("Go"))
					    ,Text = (new StringValueWrapper("Go"))
					    };
                // This is the same caption handling as for the Go button, applied to this button's
                // text.
                if(_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var multiSentenceValues = new List<object>();
                    var stringFormatWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatWrapper.Values)
                    {
                         multiSentenceValues.Add(new 
                         {
                            TranslatorId = string.Empty,

                            Value = value.HasValue ? value.Value : string.Empty
                         });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(multiSentenceValues);
                }
			    // Clicking sends an Ajax GET to AdvancedSearchAjax with the form blocked, passing
			    // the nine arguments listed below.
			    _btnSearchButton.OnClick.
			        Add(
			            new MVCViewElementCallActionTrigger
			            {
			                AreaName = (AREA_NAME)
										,ControllerName = (@"DocumentsTypeClassManagement")
									    ,ActionName = (@"AdvancedSearchAjax")
									    ,UseAjax = true
								,BlockForm = true
								,Method = (HttpVerbs.Get)								,Arguments = new MVCViewArgumentCollection(new [] {									new MVCViewArgument
									{
                                        Name = "perspective",
										Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                    }
									,									new MVCViewArgument
									{
                                        Name = "initAction",
										Value = new StringValueWrapper(Model.InitAction.ToString())
                                    }
									,									new MVCViewArgument
									{
                                        Name = "allWords2Search",
										Value = new MVCViewFormElementArgumentValue {Element = () => _txtAllWords2SearchAdvanced			                                                ,AddEncodeUri = true                                    }
                                    }
									,									new MVCViewArgument
									{
                                        Name = "pageNumber",
										Value = new StringValueWrapper(((string)Model.PageNumber).ToString())
                                    }
									,									new MVCViewArgument
									{
                                        Name = "startIndex",
										Value = new StringValueWrapper(((string)Model.StartIndex).ToString())
                                    }
									,									new MVCViewArgument
									{
                                        Name = "endIndex",
										Value = new StringValueWrapper(((string)Model.EndIndex).ToString())
                                    }
									,									new MVCViewArgument
									{
                                        Name = "currentPagingStyle",
										Value = new StringValueWrapper(((int)Model.CurrentPagingStyle).ToString())
                                    }
									,									new MVCViewArgument
									{
                                        Name = "displayAdvancedParams",
										Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas=true}, AvoidEncode=true
                                    }
									,									new MVCViewArgument
									{
                                        Name = "orderParam",
										Value = new StringValueWrapper(((string)Model.SearchCriteria.Value.OrderParam).ToString())
                                    }
									,									new MVCViewArgument
									{
                                        Name = "searchExecuted",
										Value = new StringValueWrapper(((bool)Model.SearchExecuted).ToString())
                                    }
								})
			            }    
			        );
        		// As with the Go button, the ViewData entry is set before the service
        		// configuration call.
        		ViewData["btnSearchButton"] = _btnSearchButton;
			    GetServiceActionConfiguration(new List<string>{ "DocumentsTypeClassManagement.AdvancedSearchAjax" }, _btnSearchButton);
			}
        }
        
        /// <summary>
        /// Builds the link that goes back to simple search. Its click runs a client method twice,
        /// once for the quick search row and once for the advanced search row.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
			if (_lnkCollapseFields == null)
			{
			    _lnkCollapseFields = 
			        new MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.lnkCollapseFields")
			        {
					    Controller = this
					    ,Id = (@"lnkCollapseFields")
					    ,HelpText = (new StringValueWrapper("(Back to simple search)"))
					    ,Title = (new StringValueWrapper("(Back to simple search)"))
					    ,Text = (new StringValueWrapper("(Back to simple search)"))
					    ,OpenInNewWindow = (new DelegateValueWrapper<bool>(() => {											
						// The delegate always returns false, so the link never opens a new window.
						return 
							(bool)false;
					    }))
					    };
                // This is the same caption handling as for the buttons, applied to the link text.
                if(_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var multiSentenceValues = new List<object>();
                    var stringFormatWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatWrapper.Values)
                    {
                         multiSentenceValues.Add(new 
                         {
                            TranslatorId = string.Empty,

                            Value = value.HasValue ? value.Value : string.Empty
                         });
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(multiSentenceValues);
                }
			    // Two toggles are added, one for each row. If exactly one of the rows is visible,
			    // each click swaps which one shows.
			    _lnkCollapseFields.OnClick.
			        Add(
			            new MVCViewElementJavascriptMethodCallTrigger
			            {
			                MethodName = (@"toggleVisibility")
							,Arguments = new MVCViewArgumentCollection(new [] {								new MVCViewArgument
								{									
									// The selector is passed as a literal argument, not as a
									// quoted string wrapper.
									Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams")
								}
							})
			                
			            }    
			        );
			    _lnkCollapseFields.OnClick.
			        Add(
			            new MVCViewElementJavascriptMethodCallTrigger
			            {
			                MethodName = (@"toggleVisibility")
							,Arguments = new MVCViewArgumentCollection(new [] {								new MVCViewArgument
								{									
									Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")
								}
							})
			                
			            }    
			        );
			    // Both links use the same toggleadvancedsearch key. Here the configuration call
			    // comes before the ViewData assignment.
			    GetServiceActionConfiguration(new List<string>{ "toggleadvancedsearch" }, _lnkCollapseFields);
        		ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
        }
        
        /// <summary>
        /// Builds the link that opens advanced search. It has its own style class and toggles the
        /// same two rows as the link that goes back to simple search.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
			if (_lnkAdvancedSearch == null)
			{
			    _lnkAdvancedSearch = 
			        new MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.lnkAdvancedSearch")
			        {
					    Controller = this
					    ,Id = (@"lnkAdvancedSearch")
					    ,HelpText = (new StringValueWrapper("(Advanced search)"))
					    ,Title = (new StringValueWrapper("(Advanced search)"))
					    ,Text = (new StringValueWrapper("(Advanced search)"))
					    ,CssClass = (@"AdvancedSearchText")
					    ,OpenInNewWindow = (new DelegateValueWrapper<bool>(() => {											
						// The delegate always returns false, so the link opens in the same window.
						return 
							(bool)false;
					    }))
					    };
                // This is the same caption handling as for the other elements.
                if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var multiSentenceValues = new List<object>();
                    var stringFormatWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatWrapper.Values)
                    {
                         multiSentenceValues.Add(new 
                         {
                            TranslatorId = string.Empty,

                            Value = value.HasValue ? value.Value : string.Empty
                         });
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(multiSentenceValues);
                }
			    // These are the same two toggle triggers as on the back link. Both links swap the
			    // quick and advanced rows in the same way, whichever one is clicked.
			    _lnkAdvancedSearch.OnClick.
			        Add(
			            new MVCViewElementJavascriptMethodCallTrigger
			            {
			                MethodName = (@"toggleVisibility")
							,Arguments = new MVCViewArgumentCollection(new [] {								new MVCViewArgument
								{									
									Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams")
								}
							})
			                
			            }    
			        );
			    _lnkAdvancedSearch.OnClick.
			        Add(
			            new MVCViewElementJavascriptMethodCallTrigger
			            {
			                MethodName = (@"toggleVisibility")
							,Arguments = new MVCViewArgumentCollection(new [] {								new MVCViewArgument
								{									
									Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")
								}
							})
			                
			            }    
			        );
			    // This shares the toggleadvancedsearch key with the link that goes back to simple
			    // search.
			    GetServiceActionConfiguration(new List<string>{ "toggleadvancedsearch" }, _lnkAdvancedSearch);
        		ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
        }
        
        /// <summary>
        /// Builds the first separator row of the form table and its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The ParentElement is read from the form table field at this moment. If that
                // table has not been initialized yet, the row's parent stays null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 =
                    new MVCViewTableRow(null)
                    {
                        Controller = this
                        ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1"
                        ,ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    };
                // The cell collection must exist before the Add call below, because the row is
                // created without one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs after the row field is assigned, so the cell can point
                // back to this row as its parent. It also runs before Add, so the field read on
                // the next line holds the cell it built.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        /// <summary>
        /// Builds the separator cell once. The cell has no content of its own, only the
        /// FormSeparator style class and a parent link to the separator row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The id repeats the full path from the main table down to this cell, so it is
                // unique within the page.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this
                        ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1"
                        ,CssClass = "FormSeparator"
                        ,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                    };
            }
        }
        /// <summary>
        /// Builds the form's title row with the same order of steps as the separator row: assign
        /// the row, create the cell collection, initialize the cell, then add it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // Like the separator row, this row takes the form table field as its parent, so it
                // is null if the table is not built yet.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow =
                    new MVCViewTableRow(null)
                    {
                        Controller = this
                        ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow"
                        ,ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The row field is already set when this cell initializer runs. The field it fills
                // is read by the Add call that follows.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
    }
}
