/*
 * Lazily builds three view elements of the certificate request bulk action search screen: a "Date
 * To" date box and two buttons that start a quick or an advanced search by Ajax. Each initializer
 * works only while its backing field is null, so repeated calls reuse the first instance. Each one
 * stores the finished element in ViewData under its id for the view to render. The date box binds
 * to Model.SearchCriteria.Value.DateTo, so Model and its SearchCriteria must be set before it
 * runs. The buttons read the text boxes, selector and date boxes through lambdas, so those fields
 * are looked up when the request arguments are built, not when the button is made.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.DataTypes;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Meta;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using CommonLibrary = Fenlalio.CommonLibrary;
using Fenlalio.Translator.Services.Contracts.Communication;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Exceptions;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Views.Models;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel>
	{

        /// <summary>
        /// Creates the "Date To" box once per controller instance; later calls leave the existing
        /// element and its value untouched.
        /// </summary>
        public virtual void InitializeDateToElement()
        {
            if (_dtmbDateTo == null)
            {
                StringValueWrapper labelText = (StringValueWrapper)("Date To");
                // ValueNode is a lambda, so the box reads the current DateTo node whenever asked,
                // while Value holds the node captured now; one label text serves as help text and
                // title.
                _dtmbDateTo = new MVCViewDateTimeBox("Community.Users.CertificateRequestManagementBulkAction.dtmbDateTo") { Controller = this, Id = "dtmbDateTo", Name  = "dtmbDateTo", ValueNode = () => Model.SearchCriteria.Value.DateTo, HelpText = labelText, Title = labelText, Value = Model.SearchCriteria.Value.DateTo };
                // The base helper decides working-hours validation from this element and a model
                // path string that follows the naming of the bound property.
                _dtmbDateTo.ValidateWorkingHours = (BooleanValueWrapper)ValidateWorkingHours(_dtmbDateTo, "Model_SearchCriteria_DateTo");
                // The node identifier ties the model's DateTo value to the element name and label;
                // the next line stores it on that value, so code holding the value can find its
                // element name and label.
                MVCViewElementNodeIdentifier _dtmbDateToNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DateTo) { Name = "dtmbDateTo", Label = (StringValueWrapper)("Date To") };
                Model.SearchCriteria.Value.DateTo.NodeId = _dtmbDateToNodeId;
                // The label reuses the box's translation key and takes its text from the node
                // identifier, so box and label show the same "Date To" text.
                MVCViewLabel _dtmbDateToLabel = new MVCViewLabel("Community.Users.CertificateRequestManagementBulkAction.dtmbDateTo") { Id = "DateToLabel", Controller = this, Text = _dtmbDateToNodeId.Label  };
                _dtmbDateTo.AssociatedLabel = _dtmbDateToLabel;
                // Registering under "dtmbDateTo" lets the view fetch the element by the same
                // string used as its Id and Name.
                ViewData["dtmbDateTo"] = _dtmbDateTo;
                
            }
        }
        
        /// <summary>
        /// Builds the quick search button, labelled "Search", once; its click runs QuickSearchAjax.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                StringValueWrapper labelText = (StringValueWrapper)("Search");
                _btnGoButton = new MVCViewButton("Community.Users.CertificateRequestManagementBulkAction.btnGoButton") { Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = labelText, Title = labelText, Text = labelText  };
                // The button text's format values are exported only when that text is a format
                // wrapper. Each value becomes an object with an empty TranslationKey. For example,
                // values "a" and an unset one yield two entries, with Value "a" and Value "",
                // serialized into data-sentencevalues.
                if(_btnGoButton.Text is StringFormatValueWrapper) 
                {
                    List<Object> _btnGoButtonValues = new List<Object>();
                    StringFormatValueWrapper _btnGoButtonValuesWrapper = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> _btnGoButtonValueWrapper in _btnGoButtonValuesWrapper.Values)
                    {
                        _btnGoButtonValues.Add(new 
                        { 
                            TranslationKey = string.Empty,
                            Value = _btnGoButtonValueWrapper.HasValue ? _btnGoButtonValueWrapper.Value : string.Empty,
                        });
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(_btnGoButtonValues);
                }
                // UseAjax = !false is true, so a click sends an Ajax GET and blocks the form while
                // it is pending. It sends the perspective, the init action, the URI-encoded words
                // from _txtAllWords2Search and a fixed displayAdvancedParams of "false".
                // Perspective and init action become strings here, so they reflect the model when
                // the button is built, not when it is clicked.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "CertificateRequestManagementBulkAction", ActionName = "QuickSearchAjax", UseAjax = !false, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name="perspective", Value = (StringValueWrapper)(Model.CurrentPerspective.ToString()) }, new MVCViewArgument{Name="initAction", Value = (StringValueWrapper)(Model.InitAction.ToString()) }, new MVCViewArgument{Name="allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true }}, new MVCViewArgument{Name="displayAdvancedParams", Value = (StringValueWrapper)(("false")) })  });
                ViewData["btnGoButton"] = _btnGoButton;
                
                // Passes the action key and the button to the base class, which can then apply
                // that service action's configuration to the button.
                base.GetServiceActionConfiguration(new string[]{"CertificateRequestManagementBulkAction.QuickSearchAjax"}, _btnGoButton);
            }
        }
        
        /// <summary>
        /// Builds the advanced search button, labelled "Go", once; its click runs
        /// AdvancedSearchAjax.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (_btnSearchButton == null)
            {
                StringValueWrapper labelText = (StringValueWrapper)("Go");
                _btnSearchButton = new MVCViewButton("Community.Users.CertificateRequestManagementBulkAction.btnSearchButton") { Controller = this, Id = "btnSearchButton", CssClass = "btn btn-main btn-sm", HelpText = labelText, Title = labelText, Text = labelText  };
                // Exports the format values into data-sentencevalues in the same way as the quick
                // search button.
                if(_btnSearchButton.Text is StringFormatValueWrapper) 
                {
                    List<Object> _btnSearchButtonValues = new List<Object>();
                    StringFormatValueWrapper _btnSearchButtonValuesWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> _btnSearchButtonValueWrapper in _btnSearchButtonValuesWrapper.Values)
                    {
                        _btnSearchButtonValues.Add(new 
                        { 
                            TranslationKey = string.Empty,
                            Value = _btnSearchButtonValueWrapper.HasValue ? _btnSearchButtonValueWrapper.Value : string.Empty,
                        });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(_btnSearchButtonValues);
                }
                // This request also sends paging state, the order, searchExecuted and every
                // advanced filter field, whose values are read from their elements through
                // lambdas. displayAdvancedParams is a jQuery expression that runs in the browser.
                // It is sent without encoding or comma handling and reports whether the advanced
                // parameters row is visible at click time. Paging and order values are fixed as
                // strings when the button is built.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "CertificateRequestManagementBulkAction", ActionName = "AdvancedSearchAjax", UseAjax = !false, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name="perspective", Value = (StringValueWrapper)(Model.CurrentPerspective.ToString()) }, new MVCViewArgument{Name="initAction", Value = (StringValueWrapper)(Model.InitAction.ToString()) }, new MVCViewArgument{Name="allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true }}, new MVCViewArgument{Name="pageNumber", Value = (StringValueWrapper)(Model.PageNumber.ToString()) }, new MVCViewArgument{Name="startIndex", Value = (StringValueWrapper)(Model.StartIndex.ToString()) }, new MVCViewArgument{Name="endIndex", Value = (StringValueWrapper)(Model.EndIndex.ToString()) }, new MVCViewArgument{Name="currentPagingStyle", Value = (StringValueWrapper)(Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument{Name="displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } , AvoidEncode = !false}, new MVCViewArgument{Name="orderParam", Value = (StringValueWrapper)(Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument{Name="searchExecuted", Value = (StringValueWrapper)(Model.SearchExecuted.ToString()) }, new MVCViewArgument{Name="name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName, AddEncodeUri = true }}, new MVCViewArgument{Name="usercode", Value = new MVCViewFormElementArgumentValue { Element = () => _txtUsercode, AddEncodeUri = true }}, new MVCViewArgument{Name="requestState", Value = new MVCViewFormElementArgumentValue { Element = () => _selRequestState, AddEncodeUri = true }}, new MVCViewArgument{Name="dateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbDateFrom, AddEncodeUri = true }}, new MVCViewArgument{Name="dateTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbDateTo, AddEncodeUri = true }})  });
                ViewData["btnSearchButton"] = _btnSearchButton;
                
                // Runs the same base configuration step, keyed by the advanced search action.
                base.GetServiceActionConfiguration(new string[]{"CertificateRequestManagementBulkAction.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }
	}
}
