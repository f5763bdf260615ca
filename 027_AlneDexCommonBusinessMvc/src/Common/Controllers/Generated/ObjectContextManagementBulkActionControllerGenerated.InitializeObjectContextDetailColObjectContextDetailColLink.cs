/*
 * Builds part of the view element tree for the object-context bulk-action management page: a
 * detail link for each result row, an AJAX link that changes the grid's paging style, a form
 * separator row, and the bottom row of the main table that holds the bottom-buttons container. The
 * per-row link is built anew on every call and returned to the caller. Every other initializer
 * here creates its element only while its backing field is still null, so repeated calls reuse the
 * first instance. Each element names its parent through ParentElement, which reads the parent's
 * field at that moment, so parent initializers must run before child initializers. Row
 * initializers build their cell first and then add that cell field to the row's Cells, and each
 * link finishes by passing its service action name to GetServiceActionConfiguration.
 */
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.Properties;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Entities.ModelView.Generated;
using Fenlalio.CommonLibrary.Common.Entities.ServiceContract.Generated;
using Fenlalio.CommonLibrary.Common.HelperClasses.SecurityLog;
using Fenlalio.CommonLibrary.Common.HelperClasses.UserContext;
using Fenlalio.CommonLibrary.Common.ServiceContracts;
using Fenlalio.CommonLibrary.Common.ServiceContracts.Generated;
using Fenlalio.CommonLibrary.Helper;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.ServiceContracts;
using Fenlalio.CommonLibrary.ServiceContracts.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementBulkActionModel>
    {
        /// <summary>
        /// Returns a new link for one row of the result grid and keeps no reference in a field, so
        /// the caller must attach it to the column element passed in. The row's item supplies the
        /// record id, and the model supplies the page name and URL that travel with the link.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListObjectContextDetailColObjectContextDetailColLinkElement(MVCViewElement objectContextDetailColColumn, MetaObjectContextSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The Id ends with the row index, so each row's link has its own Id. For example,
            // rowIdxResultList 2 gives an Id ending in "_lnkObjectContextDetailColLink_2".
            MVCViewLink result = new MVCViewLink("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectContextDetailCol_lnkObjectContextDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectContextDetailCol_lnkObjectContextDetailColLink_{0}", rowIdxResultList),
                ParentElement = objectContextDetailColColumn,
                HelpText = new StringValueWrapper("Detail"),
                Title = new StringValueWrapper("Detail"),
                Text = new StringValueWrapper("Detail"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                })
            };
            // This branch runs only when Text is a StringFormatValueWrapper. It serializes the
            // format values into the data-sentencevalues HTML attribute.
            if ((result.Text is StringFormatValueWrapper))
            {
                var dataSentenceValues = new List<object>();
                var str = (result.Text as StringFormatValueWrapper);
                foreach (var str1 in str.Values)
                {
                    // Each entry gets an empty id, and any value without HasValue becomes an empty
                    // string. The JSON array therefore keeps one entry per format value, in the
                    // same order.
                    dataSentenceValues.Add(new
                    {
                        id = string.Empty,
                        value = (str1.HasValue ? str1.Value : string.Empty)
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
            // The cast of item.Value to MetaObjectContextSearchQueryResultSetModel throws
            // InvalidCastException if the node holds another type. The current page name and URL
            // are read from the model now, when the link is built.
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument() {
                    Name = "id",
                    Value = ((MetaObjectContextSearchQueryResultSetModel)item.Value).Id},
            new MVCViewArgument() {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName},
            new MVCViewArgument() {
                    Name = "prevCtxUrl",
                    Value = Model.CurrentUrl}});
            // The target is the Detail action of the ObjectContextDetail controller in the Common
            // area, with the three arguments above.
            result.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "Common", "ObjectContextDetail", "Detail", arguments, false, null));
            // This runs last, once the Id, texts and Href are already set on the link.
            GetServiceActionConfiguration(new string[] {
                        "ObjectContextDetail.Detail"}, result);
            return result;
        }

        /// <summary>
        /// Creates the paging-style link once and stores it in its field. Later calls do nothing
        /// while the field is non-null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
            {
                // ParentElement takes the grid field's current value, so the grid must be
                // initialized first or the link ends up with a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return true;
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = new StringValueWrapper("Change paging style"),
                    Title = new StringValueWrapper("Change paging style"),
                    Text = new StringValueWrapper("Change paging style"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    var dataSentenceValues = new List<object>();
                    var str = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (var str1 in str.Values)
                    {
                        dataSentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = (str1.HasValue ? str1.Value : string.Empty)
                        });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // A click sends an AJAX POST to ChangePagingStyle on this controller and blocks
                // the form while the request runs. The displayAdvancedParams argument is a
                // client-side jQuery expression that reports whether #trAdvancedSearchParams is
                // visible, and it is passed unencoded.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Common",
                    ControllerName = "ObjectContextManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // Model values such as perspective, page number, start and end
                                    // index, paging style, order parameter and searchExecuted are
                                    // turned into strings here, while the trigger is built. They
                                    // show the model state as it was at initialization, not at
                                    // click time. A null CurrentPerspective, InitAction or
                                    // SearchCriteria.Value throws NullReferenceException at this
                                    // point.
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                            new MVCViewArgument() {
                                    Name = "allWords2Search",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = new Func<MVCViewElement>(() => 
                                        {
                                            // Form-element arguments wrap the field in a Func, so
                                            // the text box field is read only when the argument is
                                            // resolved. That lets _txtAllWords2SearchAdvanced be
                                            // initialized after this link.
                                            return this._txtAllWords2SearchAdvanced;
                                        })
                                    }},
                            new MVCViewArgument() {
                                    Name = "pageNumber",
                                    Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
                            new MVCViewArgument() {
                                    Name = "startIndex",
                                    Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
                            new MVCViewArgument() {
                                    Name = "endIndex",
                                    Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
                            new MVCViewArgument() {
                                    Name = "currentPagingStyle",
                                    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                            new MVCViewArgument() {
                                    Name = "displayAdvancedParams",
                                    Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')")
                                    {
                                        AvoidCommas = true},
                                    AvoidEncode = true},
                            new MVCViewArgument() {
                                    Name = "orderParam",
                                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                            new MVCViewArgument() {
                                    Name = "searchExecuted",
                                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
                            new MVCViewArgument() {
                                    Name = "name",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = new Func<MVCViewElement>(() => 
                                        {
                                            // Like the search box above, the name filter is
                                            // resolved lazily from _txtName.
                                            return this._txtName;
                                        })
                                    }},
                            new MVCViewArgument() {
                                    Name = "fieldName",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = new Func<MVCViewElement>(() => 
                                        {
                                            // The field-name filter is resolved lazily from
                                            // _txtFieldName.
                                            return this._txtFieldName;
                                        })
                                    }},
                            new MVCViewArgument() {
                                    Name = "objectClassName",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = new Func<MVCViewElement>(() => 
                                        {
                                            // The object-class-name filter is resolved lazily from
                                            // _txtObjectClassName.
                                            return this._txtObjectClassName;
                                        })
                                    }}})
                });
                // This runs inside the null check, so the action configuration is applied once,
                // when the link is first created.
                GetServiceActionConfiguration(new string[] {
                            "ObjectContextManagementBulkAction.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Creates the second separator row of the form table once, with an empty Cells collection
        /// that is filled just below.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
            {
                // The null constructor argument is passed as shown. The parent is the form table
                // field, which must already be set.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cell must be created before the next line adds its field; otherwise a null
                // would be added to Cells.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Creates the single separator cell once. It has no child elements and carries only the
        /// FormSeparator CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                    CssClass = "FormSeparator"
                };
            }
        }

        /// <summary>
        /// Creates the bottom row of the main table once, with the main table field as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if ((this._tblMainTableTrRowBottom == null))
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = this._tblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // As with the separator row, the cell is initialized first so that the field added
                // next is not null.
                InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Creates the bottom cell once and gives it a child collection for the bottom-buttons div.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if ((this._tblMainTableTrRowBottomTdCell1 == null))
            {
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = this._tblMainTableTrRowBottom,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The div is initialized before it is added. The cast on the next line works
                // because ChildElements was assigned an MVCViewElementCollection<MVCViewElement>
                // just above.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                ((MVCViewElementCollection<MVCViewElement>)this._tblMainTableTrRowBottomTdCell1.ChildElements).Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
    }
}
