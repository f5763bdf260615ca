/*
 * Builds three links for the result grid of the object-context management page. The first two are
 * created per row: Edit and Detail links whose URLs carry the row's id and the current page name
 * and URL. The third is a single "Change paging style" link that posts the search state back to
 * the ObjectContextManagement controller over Ajax. The row builders return a new element on each
 * call, while the paging link is stored in a field and built only while that field is null. Each
 * builder ends by calling GetServiceActionConfiguration with the action key its link targets.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Xml.Xsl;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Trace;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Markdown;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Localization;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.CommonBusiness.Mvc.Common.Models;
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
    {
        /// <summary>
        /// Returns a new Edit link for one result row, parented to that row's edit column cell;
        /// callers supply the row item and its index.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(
            MVCViewElement editColColumn, 
            MetaObjectContextSearchQueryResultSetModelValueNode item, 
            int rowIdxResultList)
        {
            // One wrapper serves as help text, title and visible text, so all three show the same
            // string.
            StringValueWrapper helpText1 = new StringValueWrapper("Edit");
            // The Id gets the row index appended so each row's link is unique in the page, e.g.
            // row 3 gives "..._lnkEditColLink_3".
            MVCViewLink elm = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = helpText1,
                Title = helpText1,
                Text = helpText1,
                OpenInNewWindow = 
                    new DelegateValueWrapper<bool>(() => {
                    // The delegate returns a constant false, so the link always opens in the
                    // current window.
                    return (bool)(false);
                    })
            };
            // Runs only when Text holds a StringFormatValueWrapper. Each format value becomes a
            // {prefix, value} entry, and the list is serialized into the data-sentencevalues
            // attribute.
            if(elm.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var textValue = elm.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> value in textValue.Values)
                {
                    // A value without HasValue becomes an empty string, so the list keeps one
                    // entry per format value, in order.
                    sentenceValues.Add(new {prefix = String.Empty, value = value.HasValue ? value.Value : String.Empty} );
                }
                elm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            MVCViewArgumentCollection args;
            {
                args = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument
                    {
                        // The target action receives the row's id plus the current page label and
                        // URL, as prevCtxLbl and prevCtxUrl.
                        Name = "id",
                        Value = (IMVCViewArgumentValue)item.Value.Id,
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxLbl",
                        Value = (IMVCViewArgumentValue)Model.CurrentPageName,
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxUrl",
                        Value = (IMVCViewArgumentValue)Model.CurrentUrl,
                    }

                });
                // The URL is built once, at element creation, so later changes to the model or
                // item do not update Href.
                elm.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ObjectContextEdit", "Edit", args, false, null));
            }
            // The key "ObjectContextEdit.Edit" names the same controller and action that the Href
            // targets; the call runs after Href is set.
            GetServiceActionConfiguration(
                new string[]{
                    "ObjectContextEdit.Edit"}, elm);return elm;
        }
        
        /// <summary>
        /// Mirrors the Edit builder, with "Detail" text, the detail column cell as parent, and the
        /// ObjectContextDetail.Detail action as target.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListObjectContextDetailColObjectContextDetailColLinkElement(
            MVCViewElement objectContextDetailColColumn, 
            MetaObjectContextSearchQueryResultSetModelValueNode item, 
            int rowIdxResultList)
        {
            // As in the Edit builder, this single wrapper is shared by help text, title and text.
            StringValueWrapper helpText1 = new StringValueWrapper("Detail");
            MVCViewLink elm = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectContextDetailCol_lnkObjectContextDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectContextDetailCol_lnkObjectContextDetailColLink_{0}", rowIdxResultList),
                ParentElement = objectContextDetailColColumn,
                HelpText = helpText1,
                Title = helpText1,
                Text = helpText1,
                OpenInNewWindow = 
                    new DelegateValueWrapper<bool>(() => {
                    return (bool)(false);
                    })
            };
            // Same optional serialization of format values into data-sentencevalues as in the Edit
            // builder.
            if(elm.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var textValue = elm.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> value in textValue.Values)
                {
                    sentenceValues.Add(new {prefix = String.Empty, value = value.HasValue ? value.Value : String.Empty} );
                }
                elm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            MVCViewArgumentCollection args;
            {
                args = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument
                    {
                        // Uses the same three arguments as the Edit link, so both targets get the
                        // row id and the way back to this page.
                        Name = "id",
                        Value = (IMVCViewArgumentValue)item.Value.Id,
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxLbl",
                        Value = (IMVCViewArgumentValue)Model.CurrentPageName,
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxUrl",
                        Value = (IMVCViewArgumentValue)Model.CurrentUrl,
                    }

                });
                // Href points to the Detail action of ObjectContextDetail in this controller's
                // area, computed at build time.
                elm.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ObjectContextDetail", "Detail", args, false, null));
            }
            // The action key matches the Detail target above.
            GetServiceActionConfiguration(
                new string[]{
                    "ObjectContextDetail.Detail"}, elm);return elm;
        }
        
        /// <summary>
        /// Creates the grid's paging-style link lazily; returns nothing, and the link is read from
        /// the field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Construction, the OnClick trigger and the configuration call all sit inside this
            // null check. A second call therefore neither rebuilds the link nor adds a second
            // click handler.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                StringValueWrapper helpText1 = new StringValueWrapper("Change paging style");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = 
                new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = 
                        new DelegateValueWrapper<System.Nullable<bool>>(() => {
                        // The visibility delegate always yields true, so the link is shown
                        // whenever the grid renders it.
                        return (System.Nullable<bool>)(true);
                        })
    ,
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = helpText1,
                    Title = helpText1,
                    Text = helpText1,
                    OpenInNewWindow = 
                        new DelegateValueWrapper<bool>(() => {
                        // The delegate returns false, so the link does not open a new window.
                        return (bool)(false);
                        })
    };
    // Same format-value serialization as the row links, applied to the cached field.
    if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
    {
        var sentenceValues = new List<object>();
        var textValue = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
        foreach(IValueWrapper<string> value in textValue.Values)
        {
            sentenceValues.Add(new {prefix = String.Empty, value = value.HasValue ? value.Value : String.Empty} );
        }
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
    }                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
new MVCViewElementCallActionTrigger
{
    AreaName = AREA_NAME,
    ControllerName = "ObjectContextManagement",
    ActionName = "ChangePagingStyle",
    UseAjax = true,
    BlockForm = true,
    Method = HttpVerbs.Post,
    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
    {
        new MVCViewArgument
        {
            // The click posts via Ajax to ChangePagingStyle and blocks the form while the request
            // runs. Scalar model values are turned into strings now, e.g. PageNumber 2 becomes
            // "2". displayAdvancedParams is a jQuery literal sent unencoded and evaluated in the
            // browser. The OrderParam argument dereferences Model.SearchCriteria.Value, which must
            // therefore be non-null when this runs.
            Name = "perspective",
            Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.CurrentPerspective.ToString()),
        },
        new MVCViewArgument
        {
            Name = "initAction",
            Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.InitAction.ToString()),
        },
        new MVCViewArgument
        {
            Name = "allWords2Search",
            Value = 
                            new MVCViewFormElementArgumentValue
                        {
                Element = () =>
                {
                    // The lambda returns the field at the time the argument is resolved, not when
                    // this method runs, so the advanced search textbox may be assigned later.
                    return _txtAllWords2SearchAdvanced;
                }
            }
        },
        new MVCViewArgument
        {
            Name = "pageNumber",
            Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.PageNumber.ToString()),
        },
        new MVCViewArgument
        {
            Name = "startIndex",
            Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.StartIndex.ToString()),
        },
        new MVCViewArgument
        {
            Name = "endIndex",
            Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.EndIndex.ToString()),
        },
        new MVCViewArgument
        {
            Name = "currentPagingStyle",
            Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
        },
        new MVCViewArgument
        {
            Name = "displayAdvancedParams",
            Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas=true},
            AvoidEncode = true,
        },
        new MVCViewArgument
        {
            Name = "orderParam",
            Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
        },
        new MVCViewArgument
        {
            Name = "searchExecuted",
            Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.SearchExecuted.ToString()),
        },
        new MVCViewArgument
        {
            Name = "name",
            Value = 
                            new MVCViewFormElementArgumentValue
                        {
                Element = () =>
                {
                    // The name filter is read from its form element through a delegate, like the
                    // other text filters.
                    return _txtName;
                }
            }
        },
        new MVCViewArgument
        {
            Name = "fieldName",
            Value = 
                            new MVCViewFormElementArgumentValue
                        {
                Element = () =>
                {
                    // The field-name filter is resolved lazily from _txtFieldName.
                    return _txtFieldName;
                }
            }
        },
        new MVCViewArgument
        {
            Name = "objectClassName",
            Value = 
                            new MVCViewFormElementArgumentValue
                        {
                Element = () =>
                {
                    // The object-class-name filter is the last argument, followed by the
                    // configuration call for "ObjectContextManagement.ChangePagingStyle".
                    return _txtObjectClassName;
                }
            }
        }
    })
});                GetServiceActionConfiguration(
                    new string[]{
                        "ObjectContextManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
