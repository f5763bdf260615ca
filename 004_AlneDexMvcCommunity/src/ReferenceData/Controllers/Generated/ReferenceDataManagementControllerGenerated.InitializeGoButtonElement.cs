/*
 * Builds, once each, the controls of a reference-data search form and stores each in ViewData. A
 * quick-search button and an advanced-search button send AJAX GET requests to QuickSearchAjax and
 * AdvancedSearchAjax, with arguments taken from the model and from form fields. Two links call the
 * client method toggleVisibility on the quick and advanced parameter rows, and a separator row
 * gets its single cell. Each initializer works only while its backing field is null, so a repeated
 * call keeps the first instance and its triggers. Warning CS0436 (a source type clashing with an
 * imported one) is silenced for the whole file.
 */
#pragma warning disable 0436

#region Using directives

using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.CustomActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.ReferenceData.Controllers;
using AlneDex.Mvc.Community.ReferenceData.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Helpers;

#endregion

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<ReferenceDataManagementModel>
    {
        /// <summary>
        /// Creates the quick-search button on first call; its text, title and help text share one
        /// wrapper, and its click sends an AJAX GET to ReferenceDataManagement.QuickSearchAjax in
        /// the ReferenceData area with the form blocked.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
			// Without this guard a second call would build a new button and register it again, and
			// the old instance's click trigger would be lost.
			if(_btnGoButton == null)
            {
                IValueWrapper<string> goLabel = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("Community.ReferenceData.ReferenceDataManagement.btnGoButton")
			    {   
					Controller = this
	                , Id = "btnGoButton"
	                , CssClass = "btn btn-main btn-sm"
	                , HelpText = goLabel
                    , Title = goLabel
					, Text = goLabel 
					            };

                // Only a format-style label has sub-values. Each becomes an object with an empty
                // Resource and its Text, or an empty Text when the value is unset, so values "a"
                // and an unset one give [{Resource:"",Text:"a"},{Resource:"",Text:""}] in
                // data-sentencevalues. For any other wrapper no attribute is set.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> labelValues = new List<object>();
                    StringFormatValueWrapper format = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values)
                        labelValues.Add(new
                        {
                            Resource = "",
                            Text = value.HasValue ? value.Value : ""
                        });

                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelValues);
                }
                
    
					// perspective and initAction are turned into strings here, so the request
					// carries the model's values as they were when the button was built, not when
					// it is clicked; Model must be non-null at this point.
					var _btnGoButtonOnClickTrigger3 = new MVCViewElementCallActionTrigger  
					{
						AreaName = "ReferenceData",
						ControllerName = "ReferenceDataManagement"
						,ActionName = "QuickSearchAjax"
						,UseAjax = true
						,BlockForm = true
						,Method = HttpVerbs.Get
					    , Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]{new MVCViewArgument() //perspective
                        {
                            Name = "perspective"
                            ,
                            Value = new StringValueWrapper((Model.CurrentPerspective).ToString())
                        },new MVCViewArgument() //initAction
                        {
                            Name = "initAction"
                            ,
                            Value = new StringValueWrapper((Model.InitAction).ToString())
                        },new MVCViewArgument() //allWords2Search
                        {
                            Name = "allWords2Search"

                            ,Value = new MVCViewFormElementArgumentValue() { Element = () => {
                            // The lambda reads _txtAllWords2Search only when the argument value is
                            // resolved, not now, so that text box may be created after this
                            // button.
                            return _txtAllWords2Search; }, AddEncodeUri = true }
                        },new MVCViewArgument() //displayAdvancedParams
                        {
                            Name = "displayAdvancedParams"
                            ,
                            Value = new StringValueWrapper("false")
                        }})
					};


                        
					// The trigger is added only inside the null guard, so repeated calls of this
					// method never stack extra QuickSearchAjax triggers on the button.
					_btnGoButton.OnClick.Add(_btnGoButtonOnClickTrigger3);
					// The ViewData key matches the button's Id.
					ViewData["btnGoButton"] = _btnGoButton;
                    // The button is passed with one action key, the controller-qualified action
                    // name that its trigger calls.
                    GetServiceActionConfiguration(new string[] { "ReferenceDataManagement.QuickSearchAjax" }, _btnGoButton);
            }
        }

        /// <summary>
        /// Builds the advanced-search button like the quick-search one, but aimed at
        /// AdvancedSearchAjax with a longer argument list.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
			if(_btnSearchButton == null)
            {
                IValueWrapper<string> goLabel = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("Community.ReferenceData.ReferenceDataManagement.btnSearchButton")
			    {   
					Controller = this
	                , Id = "btnSearchButton"
	                , CssClass = "btn btn-main btn-sm"
	                , HelpText = goLabel
                    , Title = goLabel
					, Text = goLabel 
					            };

                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> labelValues = new List<object>();
                    StringFormatValueWrapper format = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values)
                        labelValues.Add(new
                        {
                            Resource = "",
                            Text = value.HasValue ? value.Value : ""
                        });

                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelValues);
                }
                
    
					// Besides perspective and initAction, the paging values (pageNumber,
					// startIndex, endIndex, currentPagingStyle), orderParam and searchExecuted are
					// also fixed as strings at build time. string.Empty plus a value turns a
					// PageNumber of 3 into "3" and a null into "". orderParam reads
					// Model.SearchCriteria.Value.OrderParam, so building the button throws if
					// SearchCriteria or its Value is missing.
					var _btnSearchButtonOnClickTrigger3 = new MVCViewElementCallActionTrigger  
					{
						AreaName = "ReferenceData",
						ControllerName = "ReferenceDataManagement"
						,ActionName = "AdvancedSearchAjax"
						,UseAjax = true
						,BlockForm = true
						,Method = HttpVerbs.Get
					    , Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]{new MVCViewArgument() //perspective
                        {
                            Name = "perspective"
                            ,
                            Value = new StringValueWrapper((Model.CurrentPerspective).ToString())
                        },new MVCViewArgument() //initAction
                        {
                            Name = "initAction"
                            ,
                            Value = new StringValueWrapper((Model.InitAction).ToString())
                        },new MVCViewArgument() //allWords2Search
                        {
                            Name = "allWords2Search"

                            ,Value = new MVCViewFormElementArgumentValue() { Element = () => {
                            // The search text comes from the advanced text box
                            // _txtAllWords2SearchAdvanced rather than the quick-search one, and it
                            // is read lazily in the same way.
                            return _txtAllWords2SearchAdvanced; }, AddEncodeUri = true }
                        },new MVCViewArgument() //pageNumber
                        {
                            Name = "pageNumber"
                            ,
                            Value = new StringValueWrapper(string.Empty+(Model.PageNumber))
                        },new MVCViewArgument() //startIndex
                        {
                            Name = "startIndex"
                            ,
                            Value = new StringValueWrapper(string.Empty+(Model.StartIndex))
                        },new MVCViewArgument() //endIndex
                        {
                            Name = "endIndex"
                            ,
                            Value = new StringValueWrapper(string.Empty+(Model.EndIndex))
                        },new MVCViewArgument() //currentPagingStyle
                        {
                            Name = "currentPagingStyle"
                            ,
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },new MVCViewArgument() //displayAdvancedParams
                        {
                            Name = "displayAdvancedParams"
                            ,
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }
                            , AvoidEncode = true
                        },new MVCViewArgument() //orderParam
                        {
                            Name = "orderParam"
                            ,
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        },new MVCViewArgument() //searchExecuted
                        {
                            Name = "searchExecuted"
                            ,
                            Value = new StringValueWrapper((Model.SearchExecuted).ToString())
                        },new MVCViewArgument() //type
                        {
                            Name = "type"

                            ,Value = new MVCViewFormElementArgumentValue() { Element = () => {
                            // _selType is also read lazily. The displayAdvancedParams argument
                            // above is not the fixed "false" that the quick search sends. It is a
                            // jQuery literal that tests whether #trAdvancedSearchParams is
                            // visible, passed with AvoidEncode and AvoidCommas set.
                            return _selType; }, AddEncodeUri = true }
                        }})
					};


                        
					// As with the quick-search button, this trigger is attached once per button
					// instance.
					_btnSearchButton.OnClick.Add(_btnSearchButtonOnClickTrigger3);
					ViewData["btnSearchButton"] = _btnSearchButton;
                    // The action key names AdvancedSearchAjax, matching this button's trigger.
                    GetServiceActionConfiguration(new string[] { "ReferenceDataManagement.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }

        /// <summary>
        /// Builds the "(Back to simple search)" link. A click calls toggleVisibility first for
        /// #trQuickSearchParams and then for #trAdvancedSearchParams, the same pair of calls the
        /// advanced-search link makes. The two links therefore share their client behaviour and
        /// differ only in label, Id and CSS class.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
			if(_lnkCollapseFields == null)
            {
				IValueWrapper<string> linkLabel = new StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is a delegate that returns false on every evaluation, and no
                // CssClass is set on this link.
                _lnkCollapseFields = new MVCViewLink("Community.ReferenceData.ReferenceDataManagement.lnkCollapseFields")
			    {   
					Controller = this
	                ,Id = "lnkCollapseFields"
                    , HelpText = linkLabel
					,Title = linkLabel
					, Text = linkLabel 
		            , OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)            };

                // The same sentence-values step as for the buttons; it sets the attribute only
                // when the label is a format wrapper.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> labelValues = new List<object>();
                    StringFormatValueWrapper format = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values)
                        labelValues.Add(new
                        {
                            Resource = "",
                            Text = value.HasValue ? value.Value : ""
                        });

                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelValues);
                }
    
				// Each trigger carries a single unnamed literal argument, a row selector, and the
				// two are added in a fixed order: quick row, then advanced row.
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
				    MethodName = "toggleVisibility",
				    Arguments = new MVCViewArgumentCollection(new []
                        {new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }})
				});        
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
				    MethodName = "toggleVisibility",
				    Arguments = new MVCViewArgumentCollection(new []
                        {new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }})
				});        
				// Both links use the shared key "toggleadvancedsearch" rather than an action name.
				// Unlike the buttons, they are configured before being placed in ViewData.
				GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);
				ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            
            }
        }

        /// <summary>
        /// Builds the "(Advanced search)" link, the same as the collapse link apart from its label,
        /// its Id and the AdvancedSearchText CSS class.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
			if(_lnkAdvancedSearch == null)
            {
				IValueWrapper<string> linkLabel = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("Community.ReferenceData.ReferenceDataManagement.lnkAdvancedSearch")
			    {   
					Controller = this
	                ,Id = "lnkAdvancedSearch"
	                ,CssClass = "AdvancedSearchText"
                    , HelpText = linkLabel
					,Title = linkLabel
					, Text = linkLabel 
		            , OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)            };

                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> labelValues = new List<object>();
                    StringFormatValueWrapper format = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values)
                        labelValues.Add(new
                        {
                            Resource = "",
                            Text = value.HasValue ? value.Value : ""
                        });

                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelValues);
                }
    
				// The same two toggleVisibility calls, in the same order, as the collapse link
				// registers.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
				    MethodName = "toggleVisibility",
				    Arguments = new MVCViewArgumentCollection(new []
                        {new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }})
				});        
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
				    MethodName = "toggleVisibility",
				    Arguments = new MVCViewArgumentCollection(new []
                        {new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }})
				});        
				// The shared "toggleadvancedsearch" key is also used for the collapse link.
				GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            
            }
        }

        /// <summary>
        /// Builds the separator row under _tblMainTableTrRowMiddleTdCell1TblForm. That parent field
        /// is read as it stands, so if the form table has not been built yet, the row's
        /// ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {

			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row field is assigned before the cell initializer runs because the cell
                // takes this field as its ParentElement. Calling the cell initializer first would
                // leave the cell's parent null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
		        {
			        Controller = this
			        ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1"
					,Cells = new MVCViewTableCellCollection()
					,ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
		        };
		        
			    // If the cell was already built by an earlier direct call, this call does nothing
			    // and the existing cell, with the parent it got then, is the one added below.
			    InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
			    // The Cells collection created in the initializer above starts empty, so after
			    // this line the row holds exactly this one cell.
			    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);			  
			}
        }

        /// <summary>
        /// Builds the row's single cell with the FormSeparator CSS class. It is normally reached
        /// through the row initializer, which has assigned the row field by then.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {

			// The guard keeps one cell instance, so the row and any later caller see the same
			// object.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
		        {
			        Controller = this
			        ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1"
					,CssClass = "FormSeparator"
					,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
		        };
			}
        }

    }
}
