/*
 * Builds the view elements for the evaluation matrix search results grid: a name span and an edit
 * link for each row, plus one shared link that changes the grid's paging style. The two per-row
 * methods take the parent column element, the row's value node and the row index, and return a new
 * element on every call; the row index is added to each element id so rows stay distinct. The
 * paging link is instead stored in a controller field and built only on the first call, with the
 * grid field as its parent. All three elements use the same step that turns a format-wrapper text
 * into a data-sentencevalues HTML attribute.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.TerminologyModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.TypeModel.IO;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    ///  Defines the generated version of the EvaluationMatrixManagement controller.
    ///  You should not modify this class directly since its contents may change due to regeneration of code.
    /// </summary>
    public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationMatrixManagementModel>
    {        
        #region elements' initialization methods
        /// <summary>
        /// initializaton of tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_element control
        /// </summary>
        /// <param name="nameColColumn">tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_ control instance</param>
        /// <param name="item">Box item value</param>
        /// <param name="rowIdxResultList">List item row index</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, EvaluationMatrixSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The span gets no text key, and its id ends with the row index, so row 3 gets an id
            // ending in "_3". ValueNode is a lambda, so the cast of item.Value and the read of
            // Name run when the node is asked for, not here.
            var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColSpnMatchingResultName_ = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}",
                ValueNode = () => ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationMatrixSearchQueryResultSetModelGenerated)item.Value).Name,            
                ParentElement = nameColColumn
            };

            // Text is the row's Name only when the row has a value and Name reports a value;
            // otherwise it is null, so an empty row shows a blank span.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColSpnMatchingResultName_.Text = item.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationMatrixSearchQueryResultSetModelGenerated)item.Value).Name.HasValue ? ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationMatrixSearchQueryResultSetModelGenerated)item.Value).Name : null;
            // When the text is a format wrapper, its values are copied into a client-side
            // attribute so the parts of the sentence are available in the page; any other kind of
            // text adds no attribute.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColSpnMatchingResultName_.Text is StringFormatValueWrapper)
            {
                var sourceValues = new List<object>();
                var wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColSpnMatchingResultName_.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values)
                {
                    // Each entry gets an empty Key, and a wrapper value with no value becomes an
                    // empty string, so the list has one entry per value in the same order.
                    sourceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColSpnMatchingResultName_.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sourceValues);
            }
            // This check differs from the one above: it needs Name to be non-null and enabled, not
            // to hold a value, so an enabled Name with no value still gets a node identifier.
            if (item.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationMatrixSearchQueryResultSetModelGenerated)item.Value).Name != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationMatrixSearchQueryResultSetModelGenerated)item.Value).Name.IsEnabled)
            {
                // The identifier wraps the Name node and gets the same row-indexed name as the
                // span's Id, which pairs the model node with this row's element.
                var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColSpnMatchingResultName_Id = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationMatrixSearchQueryResultSetModelGenerated)item.Value).Name);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColSpnMatchingResultName_Id.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}";
                ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationMatrixSearchQueryResultSetModelGenerated)item.Value).Name.NodeId = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColSpnMatchingResultName_Id;
            }
            // A new span is returned on every call; nothing is cached, so the caller owns the
            // instance for this row.
            return _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColSpnMatchingResultName_;
        }
        /// <summary>
        /// initializaton of tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink element control
        /// </summary>
        /// <param name="editColColumn">tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink control instance</param>
        /// <param name="item">Box item value</param>
        /// <param name="rowIdxResultList">List item row index</param>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, EvaluationMatrixSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The text key ends in "@", unlike the paging link's key, and the id again ends with
            // the row index so each row's edit link is unique.
            var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColLnkEditColLink = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{rowIdxResultList}",
                ParentElement = editColColumn, HelpText = new StringValueWrapper("Edit"), Title = new StringValueWrapper("Edit")
            };

            // The label, help text and title are all the fixed string "Edit".
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColLnkEditColLink.Text = new StringValueWrapper("Edit");
            // OpenInNewWindow is a delegate that always yields false, so the edit page opens in
            // the same window.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColLnkEditColLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            // The same format-wrapper step as in the name span, applied to this link's text.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColLnkEditColLink.Text is StringFormatValueWrapper)
            {
                var sourceValues = new List<object>();
                var wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColLnkEditColLink.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values)
                {
                    sourceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColLnkEditColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sourceValues);
            }
            // The three arguments carry the current page name and URL as return context, and the
            // row's Id as the evaluationMatrix key.
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        // Model is read here, while the link is built, so the return context is
                        // the page as it was when this row was set up.
                        Name = "prevCtxLbl", Value = Model.CurrentPageName
                    },
                    new MVCViewArgument()
                    {
                        Name = "prevCtxUrl", Value = Model.CurrentUrl
                    },
                     new MVCViewArgument()
                     {
                        Name = "evaluationMatrix", Value = item.Value.Id
                    }
                }
            );
            // The Href is a fixed URL to the Update action of EvaluationMatrixEdit in this area,
            // built once from the arguments above; it does not change if the model changes later.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColLnkEditColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl((string)null, AREA_NAME, "EvaluationMatrixEdit", actionName: "Update", arguments: arguments));
            // The link is passed with the single action key "EvaluationMatrixEdit.Update", which
            // matches the target of its Href.
            GetServiceActionConfiguration(new string[] { "EvaluationMatrixEdit.Update" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColLnkEditColLink);
            return _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdEditColLnkEditColLink;
        }
        /// <summary>
        /// initializaton of tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle element control
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes this run only once per controller instance; later calls do
            // nothing, so the link keeps the state taken from Model on its first build.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // Its parent is the stored grid field, so the grid should be set before this runs
                // or the link will have no parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, HelpText = new StringValueWrapper("Change paging style"), Title = new StringValueWrapper("Change paging style")
                };

                // The label, help text and title are all "Change paging style".
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text = new StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sourceValues = new List<object>();
                    var wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sourceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sourceValues);
                }
                // Clicking the link posts by Ajax to ChangePagingStyle on this controller with the
                // form blocked, and sends the current search and paging state as arguments.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME, ControllerName = "EvaluationMatrixManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, 
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument
                            {
                                // Values wrapped in StringValueWrapper are turned into strings
                                // now, at build time, while the two text-box arguments use lambdas
                                // that name the field when the trigger needs it;
                                // displayAdvancedParams is a jQuery expression sent as literal
                                // text with encoding turned off, not a value worked out on the
                                // server.
                                Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced }
                            },
                            new MVCViewArgument
                            {
                                Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true
                            },
                            new MVCViewArgument
                            {
                                Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                            },
                            new MVCViewArgument
                            {
                                Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName }
                            }
                        }
                     )
                });
                // The single action key "EvaluationMatrixEdit.Update" is replaced here by
                // "EvaluationMatrixManagement.ChangePagingStyle", matching the action the click
                // trigger posts to.
                GetServiceActionConfiguration(new string[] { "EvaluationMatrixManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        #endregion
    }
}
