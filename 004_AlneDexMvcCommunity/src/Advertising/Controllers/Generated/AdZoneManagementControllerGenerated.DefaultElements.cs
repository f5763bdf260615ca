/*
 * Lazily builds the view elements for the ad zone search screen: a button that sends the search
 * form to an AJAX search action, two links that switch between the simple and advanced search
 * panels, and a form table row holding one separator cell. Each Initialize method creates its
 * element only while the backing field is null, so later calls keep the first instance. The button
 * and the links are stored in ViewData under their ids and passed to GetServiceActionConfiguration
 * with an action key. When a caption is a format wrapper, its placeholder values are serialized
 * into a data-sentencevalues attribute.
 */
#pragma warning disable 108
#pragma warning disable 114

#region Usings

using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Advertising.Models;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Diagnostics;
#endregion

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {
        #region Default Elements

        public virtual void InitializeSearchButtonElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing
            // button, its triggers and its ViewData entry as they are, rather than adding a second
            // OnClick trigger.
            if (_btnSearchButton == null)
            {
                // One wrapper object supplies the help text, the title and the caption, so all
                // three show the same wording.
                StringValueWrapper sentence2Translate = "Go";
                _btnSearchButton = new MVCViewButton("Community.Advertising.AdZoneManagement.btnSearchButton")
                            {
                                Controller = this,
                                Id = @"btnSearchButton",
                                CssClass = "btn btn-main btn-sm",
                                HelpText = sentence2Translate,
                                Title = sentence2Translate,
                                Text = sentence2Translate
                            };
                // Only a StringFormatValueWrapper exposes Values; for any other caption type, no
                // data-sentencevalues attribute is added.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (var value in ((StringFormatValueWrapper)_btnSearchButton.Text).Values)
                    {
                        // Each placeholder becomes a pair with an empty key, and a value that has
                        // none becomes an empty string; for example, values "5" and an unset one
                        // give [{key:"",value:"5"},{key:"",value:""}].
                        sentenceValues.Add(new
                                        {
                                            key = string.Empty,
                                            value = value.HasValue ? value.Value : string.Empty
                                        });
                    }
                    _btnSearchButton.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(sentenceValues));
                }
                // Clicking sends an AJAX GET to AdvancedSearchAjax on AdZoneManagement and blocks
                // the form until it returns. Perspective, init action, paging, order and
                // searchExecuted are turned into strings now, so the request carries the model as
                // it was when this ran, not when the user clicks. Text box values are URI-encoded,
                // and they are fetched through delegates that read the fields only when invoked,
                // so those boxes can be built after this method. displayAdvancedParams is a jQuery
                // expression evaluated in the browser and sent unencoded.
                // Model.SearchCriteria.Value is dereferenced here, so it must be set before this
                // call.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "AdZoneManagement", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument{Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument{Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString())},new MVCViewArgument{Name="allWords2Search", Value=new MVCViewFormElementArgumentValue{Element=delegate{return _txtAllWords2SearchAdvanced;}, AddEncodeUri=true}},new MVCViewArgument{Name="pageNumber", Value=new StringValueWrapper(Model.PageNumber.ToString())},new MVCViewArgument{Name="startIndex", Value=new StringValueWrapper(Model.StartIndex.ToString())},new MVCViewArgument{Name="endIndex", Value=new StringValueWrapper(Model.EndIndex.ToString())},new MVCViewArgument{Name="currentPagingStyle", Value=new StringValueWrapper(Model.CurrentPagingStyle.ToString())},new MVCViewArgument{Name="displayAdvancedParams", Value=new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true},AvoidEncode=true},new MVCViewArgument{Name="orderParam", Value=new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},new MVCViewArgument{Name="searchExecuted", Value=new StringValueWrapper(Model.SearchExecuted.ToString())},new MVCViewArgument{Name="name", Value=new MVCViewFormElementArgumentValue{Element=delegate{return _txtName;}, AddEncodeUri=true}},new MVCViewArgument{Name="minimumWidth", Value=new MVCViewFormElementArgumentValue{Element=delegate{return _txtMinimumWidth;}, AddEncodeUri=true}},new MVCViewArgument{Name="maximumWidth", Value=new MVCViewFormElementArgumentValue{Element=delegate{return _txtMaximumWidth;}, AddEncodeUri=true}},new MVCViewArgument{Name="minimumHeight", Value=new MVCViewFormElementArgumentValue{Element=delegate{return _txtMinimumHeight;}, AddEncodeUri=true}},new MVCViewArgument{Name="maximumHeight", Value=new MVCViewFormElementArgumentValue{Element=delegate{return _txtMaximumHeight;}, AddEncodeUri=true}},new MVCViewArgument{Name="allowedTypes", Value=new MVCViewFormElementArgumentValue{Element=delegate{return _txtAllowedTypes;}, AddEncodeUri=true}}} ) });

                // Published before GetServiceActionConfiguration runs, so the view gets the same
                // instance that the configuration call then receives.
                ViewData["btnSearchButton"] = _btnSearchButton;
                GetServiceActionConfiguration(new[] { "AdZoneManagement.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }

        /// <summary>
        /// Builds the link that returns from the advanced panel to the simple one; apart from its
        /// id, text and missing CSS class it matches the advanced search link.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                StringValueWrapper sentence2Translate = "(Back to simple search)";
                _lnkCollapseFields = new MVCViewLink("Community.Advertising.AdZoneManagement.lnkCollapseFields")
                                            {
                                                    Controller = this,
                                                    Id = @"lnkCollapseFields",
                                                    HelpText = sentence2Translate,
                                                    Title = sentence2Translate,
                                                    Text = sentence2Translate,
                                                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
                                                };
                // Same rule as for the search button: placeholder values are serialized only when
                // the caption is a format wrapper.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (var value in ((StringFormatValueWrapper)_lnkCollapseFields.Text).Values)
                    {
                        sentenceValues.Add(new
                                        {
                                            key = string.Empty,
                                            value = value.HasValue ? value.Value : string.Empty
                                        });
                    }
                    _lnkCollapseFields.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(sentenceValues));
                }
                // The two triggers toggle the quick and advanced parameter rows in this order;
                // when exactly one row is visible, toggling both swaps which one shows.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName="toggleVisibility", Arguments =  new MVCViewArgumentCollection(new[] { new MVCViewArgument{Value=new MVCViewLiteralArgumentValue("#trQuickSearchParams")}} ) });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName="toggleVisibility", Arguments =  new MVCViewArgumentCollection(new[] { new MVCViewArgument{Value=new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}} ) });

                // Uses the same "toggleadvancedsearch" key as the advanced search link, since both
                // links run the same toggling.
                GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkCollapseFields);
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Builds the link that opens the advanced panel; its OnClick triggers are identical to
        /// those of the collapse link, so either link swaps the panels.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                StringValueWrapper sentence2Translate = "(Advanced search)";
                _lnkAdvancedSearch = new MVCViewLink("Community.Advertising.AdZoneManagement.lnkAdvancedSearch")
                                            {
                                                    Controller = this,
                                                    Id = @"lnkAdvancedSearch",
                                                    CssClass = @"AdvancedSearchText",
                                                    HelpText = sentence2Translate,
                                                    Title = sentence2Translate,
                                                    Text = sentence2Translate,
                                                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
                                                };
                // Same format-wrapper check as above; a plain caption leaves the attribute off.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (var value in ((StringFormatValueWrapper)_lnkAdvancedSearch.Text).Values)
                    {
                        sentenceValues.Add(new
                                        {
                                            key = string.Empty,
                                            value = value.HasValue ? value.Value : string.Empty
                                        });
                    }
                    _lnkAdvancedSearch.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(sentenceValues));
                }
                // Toggling both rows here means this link and the collapse link behave the same on
                // the client; which one looks right depends on the CSS class and the text the view
                // shows.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName="toggleVisibility", Arguments =  new MVCViewArgumentCollection(new[] { new MVCViewArgument{Value=new MVCViewLiteralArgumentValue("#trQuickSearchParams")}} ) });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName="toggleVisibility", Arguments =  new MVCViewArgumentCollection(new[] { new MVCViewArgument{Value=new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}} ) });

                GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds the separator row for the form table together with its single cell. Unlike the
        /// button and the links, it is neither stored in ViewData nor passed to
        /// GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement copies the value of the form table field at this moment, so if the
                // form table is not built yet, the row's parent is null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow
                                                        {
                                                                Controller = this,
                                                                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                                                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                                                                Cells = new MVCViewTableCellCollection()
                                                            };
                // The row field is assigned before this call because the cell copies that field as
                // its own parent; calling it earlier would leave the cell's parent null.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The row starts with an empty collection, so after this line it holds exactly one
                // cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // An empty cell whose FormSeparator class supplies its appearance; it has no text
                // or triggers. If the row was never initialized, its ParentElement is null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell
                                                        {
                                                                Controller = this,
                                                                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                                                                CssClass = @"FormSeparator",
                                                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                                                            }
                                                        ;
            }
        }
        #endregion
    }
}
