/*
 * Builds the view elements for three per-row cells of the result list grid: a state label span, an
 * edit link and a view link. Each virtual method takes the parent column element, the row's value
 * node and the row index, and appends that index to the element Id, so rows 0, 1, 2 get ids ending
 * in _0, _1, _2. The state span also assigns a node identifier to the row's BaseState. Both links
 * build a URL in the AREA_NAME area from the same three arguments, then hand the link to
 * GetServiceActionConfiguration under a "Controller.Action" key.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Partial class of controller <see cref="RequestAmendmentManagementController"/>. Use this class to customize the controller programatically.
    /// </summary>
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
    {
        /// <summary>
        /// Method to customize element 'stateColColumn/MainTable/Row.Middle/FormGridRow/Cell1/ResultList/StateCol/MatchingResultBaseState'.
        /// </summary>
        /// <remarks>
        /// Parent of this element is<see cref="MVCViewSpan"/> with ID 'stateColColumn'.
        /// </remarks>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(MVCViewElement stateColColumn, RequestAmendmentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Runs once for every rendered row and registers the screen code that prefixes the
            // span key built on the next line.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.RequestAmendmentState");

            // The key joins the screen code and the string form of BaseState. ValueNode is a
            // lambda, so BaseState is read when the delegate is invoked, not here.
            var element = new MVCViewSpan("Marketplace.Tendering.RequestAmendmentState." + item.Value.BaseState)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultBaseState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.BaseState,
                ParentElement = stateColColumn
            };
            // The state wrapper becomes the span text only when both the row and its state hold
            // values; otherwise the text is null.
            element.Text = (IValueWrapper<string>)(item.HasValue && item.Value.BaseState.HasValue ? item.Value.BaseState : null);

            // Only a format wrapper has arguments. Each argument becomes a {Key, Value} pair with
            // an empty key, and an argument without a value becomes an empty string. The list is
            // serialized into the data-sentencevalues attribute.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // A node identifier is attached only when the row and its state exist and the state is
            // enabled. Other rows leave NodeId as it was.
            if (item.HasValue && item.Value.BaseState != null && item.Value.BaseState.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.BaseState);
                // The identifier's name is the same string as the span Id above, so row 3's state
                // node and span both end in _3.
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultBaseState_{0}", rowIdxResultList);
                item.Value.BaseState.NodeId = nodeIdentifier;
            }
            return element;
        }

        /// <summary>
        /// Method to customize element 'editColColumn/MainTable/Row.Middle/FormGridRow/Cell1/ResultList/EditCol/EditColLink'.
        /// </summary>
        /// <remarks>
        /// Parent of this element is<see cref="MVCViewSpan"/> with ID 'editColColumn'.
        /// </remarks>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, RequestAmendmentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {

            // This is a delegate, so the comparison runs each time visibility is read. The edit
            // link shows only while the row's state equals ApprovedForPublishing; any other state
            // hides it.
            DelegateValueWrapper<bool?> urlPathVisible = new DelegateValueWrapper<bool?>(() =>
            {
                return (Equals(item.Value.BaseState.Value, RequestAmendmentStateDataContract.ApprovedForPublishing));
            });
            {
                // The controller and action chosen here feed the URL at CreateUrl, while the
                // configuration key further down repeats them as a separate literal.
                var controllerName = "ProcedureEdit";
                var actionName = "Amendment";
                // One wrapper supplies help text, title and text, so all three read "Edit".
                var linkText = new StringValueWrapper("Edit");
                var i18nkeyTemplate = "BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@";

                var element = new MVCViewLink(i18nkeyTemplate)
                {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                    IsVisible = urlPathVisible,
                    ParentElement = editColColumn,
                    HelpText = linkText,
                    Title = linkText,
                    Text = linkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // This is the same sentence-value serialization as in the state span; it adds the
                // attribute only if Text is a format wrapper.
                if (element.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = element.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The target URL carries the current page name and URL from the model, plus the
                // row's UniqueIdentifier, as named arguments.
                MVCViewArgumentCollection viewArgs = new MVCViewArgumentCollection(new[]
                {
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = base.Model.CurrentPageName
                        },new MVCViewArgument
                        {
                            Name = "prevCtxUrl",
                            Value = base.Model.CurrentUrl
                        },new MVCViewArgument
                        {
                            Name = "docUniqueIdentifier",
                            Value = item.Value.UniqueIdentifier
                        }
                });
                // The URL string is computed once, when the element is built. Model values that
                // change afterwards are not reflected, unlike the delegate-based IsVisible.
                element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, controllerName, actionName, viewArgs));

                // The key is a literal "ProcedureEdit.Amendment", so renaming controllerName or
                // actionName above does not update it.
                base.GetServiceActionConfiguration(new[] { $"ProcedureEdit.Amendment" }, element);
                return element;
            }
        }

        /// <summary>
        /// Method to customize element 'viewColColumn/MainTable/Row.Middle/FormGridRow/Cell1/ResultList/ViewCol/ViewColLink'.
        /// </summary>
        /// <remarks>
        /// Parent of this element is<see cref="MVCViewSpan"/> with ID 'viewColColumn'.
        /// </remarks>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, RequestAmendmentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // No IsVisible is set on this link, so unlike the edit link it does not depend on the
            // row's state.
            var controllerName = "RequestAmendmentView";
            var actionName = "View";
            // One wrapper supplies help text, title and text, so all three read "Detail".
            var staticDisplayString = new StringValueWrapper("Detail");

            var element = new MVCViewLink("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList),
                ParentElement = viewColColumn,
                HelpText = staticDisplayString,
                Title = staticDisplayString,
                Text = staticDisplayString,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // This uses the same format-wrapper serialization into data-sentencevalues as the
            // other two elements.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The arguments are identical to the edit link's, so both targets receive the same
            // page context and document identifier.
            MVCViewArgumentCollection viewArgs = new MVCViewArgumentCollection(new[]
            {
                        new MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = base.Model.CurrentPageName
                        },new MVCViewArgument
                        {
                            Name = "prevCtxUrl",
                            Value = base.Model.CurrentUrl
                        },new MVCViewArgument
                        {
                            Name = "docUniqueIdentifier",
                            Value = item.Value.UniqueIdentifier
                        }
            });
            // The URL is built once from the RequestAmendmentView controller and View action, with
            // a null first argument as in the edit link.
            element.Href =
                    new StringValueWrapper(
                        MVCHelper.CreateUrl(null, AREA_NAME, controllerName, actionName,
                            viewArgs));

            // The key "RequestAmendmentView.View" is a literal matching controllerName and
            // actionName above. It does not change if they change.
            this.GetServiceActionConfiguration(new[] { $"RequestAmendmentView.View" }, element);
            return element;
        }

    }
}
