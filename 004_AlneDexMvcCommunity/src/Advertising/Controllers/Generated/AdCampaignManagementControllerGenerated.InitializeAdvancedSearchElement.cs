/*
 * Lazily builds part of the view-element tree for the ad campaign management page: the
 * advanced-search link, and the form's separator row and title row with the spans inside it. Each
 * Initialize method creates its element only while the backing field is null, so later calls keep
 * the first instance and skip every step inside the guard. Parent initializers set their own field
 * first, then call the child initializers, which copy that field into ParentElement, and then add
 * each child to the parent's Cells or ChildElements collection. The title spans read the model
 * through delegates, so their visibility follows the model each time it is read. The link's click
 * triggers toggle the quick and advanced search parameter rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using AlneDex.Mvc.Community.Advertising.Views.Generated;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ResourceManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
using AlneDex.Mvc.Community.Advertising.Controllers;
using System.Security;
using System.ServiceModel;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Session;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Mappings;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.EventArguments;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ValidationModel;
using Fenlalio.CommonLibrary.DocumentsManager;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel> 
    {

        /// <summary>
        /// Creates the advanced-search link, shows the same fixed text as its text, title and help
        /// text, attaches its client-side click behaviour and publishes it to the view.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Guarding on the field makes the method idempotent; a second call changes neither the
            // triggers nor ViewData, so the click triggers are never added twice.
            if (_lnkAdvancedSearch == null)
            { 
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __helpText_constant = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(Advanced search)");
                // The first constructor argument is a dotted key built from the module, page and
                // element id; the spans below use the same pattern. OpenInNewWindow is a delegate
                // that returns false on every evaluation, so the link opens in the current window.
                _lnkAdvancedSearch = new MVCViewLink(@"Community.Advertising.AdCampaignManagement.lnkAdvancedSearch")
                { 
                    Controller = this, 
                    Id = @"lnkAdvancedSearch", 
                    CssClass = @"AdvancedSearchText", 
                    HelpText = __helpText_constant, 
                    Title = __helpText_constant, 
                    Text = __helpText_constant, 
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() =>
                    {
                        return false;
                    }) 
                };
    
                // Runs only when Text is a StringFormatValueWrapper. For each of its values it
                // adds a pair with an empty Original and a Translated equal to the value, or an
                // empty string when the value is absent. For example, values holding "ads" and
                // nothing give [{Original:"", Translated:"ads"}, {Original:"", Translated:""}].
                if (_lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                { 
                    List<object> sentenceValues = new List<object>(); 
                    var sentenceStringFormatValueWrapper = _lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; 
                    foreach (var value in sentenceStringFormatValueWrapper.Values)
                    { 
                        sentenceValues.Add(new { 
                            Original = string.Empty, 
                            Translated = value.HasValue ? value.Value : string.Empty 
                        });
                    }
                    // The pairs reach the page as JSON in the data-sentencevalues HTML attribute,
                    // serialized for attribute use by JsonHelper.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues); } 
                // Two triggers are added in sequence, both calling the client function
                // toggleVisibility. This one targets the element with id trQuickSearchParams.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { 
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument 
                    {
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    })
                });
                // The second targets trAdvancedSearchParams, so one click toggles both rows. If
                // one row starts shown and the other hidden, each click swaps them.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { 
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument 
                    {
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    })
                });
                // Passes the action name "toggleadvancedsearch" together with the link to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<string> { "toggleadvancedsearch" }, _lnkAdvancedSearch); 
                // Stored under the key "lnkAdvancedSearch" only when the link is first created,
                // inside the null guard.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch; 
            }
        }

        /// <summary>
        /// Builds the form's first separator row. ParentElement takes whatever
        /// _tblMainTableTrRowMiddleTdCell1TblForm holds at this moment, null included.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        { 
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
		{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
				 { 
				    Controller = this, 
				    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", 
				    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm 
				};
				// The collection must exist before the Add below; otherwise the Add call would
				// throw a NullReferenceException.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs after the row field is set, so the cell's
				// ParentElement points at this row. The Add then reads the field that call has
				// just filled.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
		}
        }
        /// <summary>
        /// Creates the single separator cell, styled FormSeparator. It has no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        { 
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
		{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
				 { 
				    Controller = this, 
				    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", 
				    CssClass = @"FormSeparator", 
				    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 
				};
		}
        }
        /// <summary>
        /// Builds the title row. It has the same shape as the separator row: set the field, create
        /// Cells, then initialize and add the one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        { 
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
		{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
				 { 
				    Controller = this, 
				    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", 
				    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm 
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
		}
        }
        /// <summary>
        /// Builds the GridTitle cell that holds the five title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        { 
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
		{ 
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
				 { 
				    Controller = this, 
				    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", 
				    CssClass = @"GridTitle", 
				     ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow 
				};
				// The child collection is created before any span is added, for the same reason as
				// the Cells collection above.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each span is initialized and then added straight away. The addition order sets
				// their order in the collection: advanced-search title, quick-search title,
				// filtering-over text, grid title, grid title end.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
		}
        }
        /// <summary>
        /// Creates the span with the fixed text "SEARCH RESULTS (" that shows only after a search
        /// has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        { 
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
		{ 
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __helpText_constant = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS (");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(@"Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				 { 
				    Controller = this, 
				    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", 
				    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() =>
				    {
                        // The delegate runs each time IsVisible is evaluated, not when the span is
                        // built, so it reflects the model at that time. It yields true only when
                        // the value equals true; false gives false.
                        var value = Model.SearchExecuted.Value;
                        return value == true; 
				    }) , 
				     ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
				     HelpText = __helpText_constant, 
				     Title = __helpText_constant, 
				     Text = __helpText_constant 
				};
    
				// Same optional sentence-value step as for the link: one {Original, Translated}
				// pair per format value, written to data-sentencevalues.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{ 
				    List<object> sentenceValues = new List<object>(); 
				    var sentenceStringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; 
				    foreach (var value in sentenceStringFormatValueWrapper.Values)
				    { 
				        sentenceValues.Add(new { 
				            Original = string.Empty, 
				            Translated = value.HasValue ? value.Value : string.Empty 
				        });
				    }
				    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
				} 
		}
        }
        /// <summary>
        /// Creates the span with the fixed text "SEARCH RESULTS FOR", using the same visibility
        /// rule as the advanced-search title.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        { 
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
		{ 
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __helpText_constant = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SEARCH RESULTS FOR");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(@"Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				 { 
				    Controller = this, 
				    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", 
				    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() =>
				    {
                        // Each span has its own delegate, but all three read Model.SearchExecuted,
                        // so they show and hide together.
                        var value = Model.SearchExecuted.Value;
                        return value == true; 
				    }) , 
				     ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
				     HelpText = __helpText_constant, 
				     Title = __helpText_constant, 
				     Text = __helpText_constant 
				};
    
				// Same sentence-value step, applied to this span's Text.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{ 
				    List<object> sentenceValues = new List<object>(); 
				    var sentenceStringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; 
				    foreach (var value in sentenceStringFormatValueWrapper.Values)
				    { 
				        sentenceValues.Add(new { 
				            Original = string.Empty, 
				            Translated = value.HasValue ? value.Value : string.Empty 
				        });
				    }
				    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
				} 
		}
        }
        /// <summary>
        /// Creates the span with the fixed text "Filtering over: ", styled FilteringOver, shown
        /// under the same SearchExecuted condition.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        { 
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
		{ 
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __helpText_constant = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filtering over: ");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan(@"Community.Advertising.AdCampaignManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				 { 
				    Controller = this, 
				    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", 
				    CssClass = @"FilteringOver", 
				    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() =>
				    {
                        // Reads the model on each evaluation, like the two title spans above.
                        var value = Model.SearchExecuted.Value;
                        return value == true; 
				    }) , 
				     ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
				     HelpText = __helpText_constant, 
				     Title = __helpText_constant, 
				     Text = __helpText_constant 
				};
    
				// Same sentence-value step, applied to this span's Text.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{ 
				    List<object> sentenceValues = new List<object>(); 
				    var sentenceStringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; 
				    foreach (var value in sentenceStringFormatValueWrapper.Values)
				    { 
				        sentenceValues.Add(new { 
				            Original = string.Empty, 
				            Translated = value.HasValue ? value.Value : string.Empty 
				        });
				    }
				    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
				} 
		}
        }
        /// <summary>
        /// Creates the grid-title span. Its help text and tooltip come from the placeholder helpers
        /// for the key "GridTitle", not from a constant.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        { 
		if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
		{ 
				// Uses the parameterless constructor, so unlike the other spans no dotted resource
				// key is supplied.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
				 { 
				    Controller = this, 
				    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", 
				     ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
				     HelpText = InitializePerspectivePlaceholderHelpText(@"GridTitle"), 
				     Title = InitializePerspectivePlaceholderToolTip(@"GridTitle") 
				};
				// Text is assigned after construction because
				// InitializePerspectivePlaceholderValue takes the span itself as an argument, and
				// the span does not exist until the initializer finishes.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue(@"GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue(@"GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
		}
        }
        
    }
}
