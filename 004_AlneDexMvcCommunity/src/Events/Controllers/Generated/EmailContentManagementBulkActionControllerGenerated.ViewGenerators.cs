/*
 * Builds view elements for a search result grid and a form separator row on a bulk-action
 * management page. One method creates a new "Detail" link for each result row; it points at the
 * EmailContentDetail View action and passes the row item's Id plus the current page name and URL.
 * The other methods build shared elements once and keep them in instance fields. These are a
 * "Change paging style" link, which posts the current search state and form inputs over AJAX, and
 * a separator table row whose single cell comes from a helper. Each of those builders checks its
 * field for null first, so later calls reuse the stored element, and each reads parent elements
 * from other fields, so those fields must already be set or the new element's parent is null.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Mvc.Community.Events.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Controller class generated for the entity 'EmailContentManagementBulkAction'.
    /// </summary>
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailContentManagementBulkActionModel>
    {
        #region View Generators

        /// <summary>
        /// Nothing is cached here, so each call returns a new link. The Id ends with the row index,
        /// so row 3 gets "..._lnkDetailColLink_3", which keeps ids unique across rows of the grid.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The same wrapper instance is used for the help text, title and visible text, so all
            // three show the same string.
            StringValueWrapper detailColDetailColLinkTextValue = new StringValueWrapper("Detail");
            MVCViewLink result = new MVCViewLink("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = detailColDetailColLinkTextValue,
                Title = detailColDetailColLinkTextValue,
                Text = detailColDetailColLinkTextValue,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
                
            };
            // This branch runs only when the link text is a StringFormatValueWrapper. It then
            // turns each format value into an entry of a list that is serialized onto the link.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<Object>();
                var text = result.Text as StringFormatValueWrapper;
                foreach (var word in text.Values)
                {
                    // Each entry has an empty Translate field and the value's text. An empty
                    // string is used when HasValue is false, so missing values never leave a gap
                    // in the list.
                    sentenceValues.Add(new
                    {
                        Translate = String.Empty,
                        Value = word.HasValue ? word.Value : String.Empty
                    });
                }
                // The serialized list is stored under the data-sentencevalues attribute. Nothing
                // is set when the list would not be built.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // The extra braces keep this argument list local to building the Href. Besides the
                // record id, it carries the current page name and URL as prevCtxLbl and prevCtxUrl
                // for the detail page.
                var parameters = new MVCViewArgumentCollection()
                {
                        new MVCViewArgument()
                        {
                            // The node's value is cast to the generated result set model to read
                            // Id. A node holding any other type throws InvalidCastException here,
                            // and the link is not returned.
                            Name = @"id",
                            Value = ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailContentIndexedSearchQueryResultSetModelGenerated)item.Value).Id
                        },
                        new MVCViewArgument()
                        {
                            Name = @"prevCtxLbl",
                            Value = base.Model.CurrentPageName
                        },
                        new MVCViewArgument()
                        {
                            Name = @"prevCtxUrl",
                            Value = base.Model.CurrentUrl
                        },
	                };
                // The URL targets the View action of EmailContentDetail in this controller's area,
                // with the three arguments above as its parameters.
                result.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, @"EmailContentDetail", "View", parameters));
            }
            // This runs after Text, attributes and Href are set, with the key of the action the
            // link opens. That way the configuration for "EmailContentDetail.View" is applied to
            // the finished link.
            this.GetServiceActionConfiguration(new List<String>() { @"EmailContentDetail.View" }, result);
            return result;
        }

        /// <summary>
        /// Nothing is returned; the link is stored in its field. Only the first call builds it;
        /// later calls do nothing while the field is non-null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // This null check is what makes the method run once. Resetting the field to null would
            // rebuild the link, trigger and all.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                StringValueWrapper linkChangePagingStyleTextValue = new StringValueWrapper("Change paging style");
                // Only one such link exists per grid, so its Id has no row suffix. Its parent is
                // the grid element read from its field at this moment, so the grid should be built
                // before this method runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = linkChangePagingStyleTextValue,
                    Title = linkChangePagingStyleTextValue,
                    Text = linkChangePagingStyleTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
                    
                };
                // This uses the same data-sentencevalues handling as the Detail link. It applies
                // only when the text wrapper is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var text = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var word in text.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Translate = String.Empty,
                            Value = word.HasValue ? word.Value : String.Empty
                        });
                    }
                    // The attribute is written once, because this whole block runs only on the
                    // first call.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // On click, the trigger posts to ChangePagingStyle on this controller via AJAX and
                // blocks the form while it runs. Model values such as page number, indexes, paging
                // style, order and search flag are turned into strings now, so they are a snapshot
                // of the model at build time. Form inputs are passed as lambdas that read the
                // element fields only when evaluated, so those fields may be assigned after this
                // call. displayAdvancedParams is sent as a literal jQuery visibility check with
                // encoding and comma handling turned off. It is passed as script text, not as a
                // quoted value.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EmailContentManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    {
                                new MVCViewArgument()
                                {
                                    // The perspective and init action are converted with ToString
                                    // at build time. The orderParam argument below casts
                                    // SearchCriteria.Value to the query parameters model, so any
                                    // other type there throws during this build.
                                    Name = @"perspective",
                                    Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"initAction",
                                    Value = new StringValueWrapper(base.Model.InitAction.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _txtAllWords2SearchAdvanced
                                    }
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"pageNumber",
                                    Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"startIndex",
                                    Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"endIndex",
                                    Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"currentPagingStyle",
                                    Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"displayAdvancedParams",
                                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                    {
                                        AvoidCommas = true
                                    },
                                    AvoidEncode = true
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"orderParam",
                                    Value = new StringValueWrapper(((AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel)base.Model.SearchCriteria.Value).OrderParam.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"searchExecuted",
                                    Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"name",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _txtName
                                    }
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"description",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _txtDescription
                                    }
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"bodyHTMLCode",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _txtBodyHTMLCode
                                    }
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"templateName",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _txtTemplateName
                                    }
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"language",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _txtLanguage
                                    }
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"titleHTMLCode",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _txtTitleHTMLCode
                                    }
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"createDate",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _dtmbCreateDate
                                    }
                                },
                                new MVCViewArgument()
                                {
                                    Name = @"versionDate",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _dtmbVersionDate
                                    }
                                },
			            },
                });
                // This is called once the trigger is attached, with the key of the action the link
                // posts to. The configuration for
                // "EmailContentManagementBulkAction.ChangePagingStyle" is therefore applied to the
                // complete link.
                this.GetServiceActionConfiguration(new List<String>() { @"EmailContentManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds the second separator row of the form table once and attaches its single cell.
        /// Later calls do nothing while the row field is non-null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row's parent is the form table read from its field now, so that table should
                // already exist when this runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection has to be created before Add below, which would otherwise
                // have no collection to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The cell is built only after the row field is assigned, so the cell can take the
                // row as its parent. If the cell already exists, that same cell is added to the
                // row.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // The row ends up with exactly one cell, the one held in the cell field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Builds the separator cell once, with the FormSeparator CSS class. Later calls keep the
        /// existing cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // The parent is whatever the row field holds at this point. It is the new row when
                // called from the row builder, and null if this method is called before that row
                // exists.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }

        #endregion
    }
}
