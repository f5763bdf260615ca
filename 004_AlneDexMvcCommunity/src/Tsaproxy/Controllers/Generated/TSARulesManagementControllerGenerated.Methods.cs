/*
 * Builds the view elements for each row of the result-list grid: three text spans showing a rule's
 * name, provider and state, and two links that open the edit and display pages for that rule. Each
 * method takes the parent column element, the row's value node and the row index. The index is
 * appended to every element id, so elements in different rows never share an id. The span methods
 * also stamp the model node with an identifier carrying the same id, tying the model value to its
 * rendered element. The link methods build a URL from the row's Id and the model's current page
 * name and URL, then pass the element to GetServiceActionConfiguration with the target action key.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.XPath;
    using System.ServiceModel;
    using System.Security.Policy;
    using System.Security.Cryptography.X509Certificates;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;

    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Proxies;
    using Fenlalio.CommonLibrary.MvcBase.Controllers.Management;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewActions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.CommonBusiness.Mvc.Base;

    #endregion


    /// <summary>
    /// Generated style controller class for the <see cref="AlneDex.Mvc.Community.Tsaproxy.Controllers.TSARulesManagementController"/> class.
    /// </summary>
    /// <remarks>
    /// All generated code should be placed in a new class, and be derived from this class.
    /// </remarks>
    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
    {
        #region Methods
        #region Initializing Methods

        /// <summary>
        /// Initializes the Name element for sub view "MainTable.Cell1.Form.GridRow.Cell1.ResultList.RuleNameCol.MatchingResultName.Name".
        /// </summary>
        /// <param name="ruleNameColColumn">Parent element &quot;RuleNameCol&quot;</param>
        /// <param name="item">Value node</param>
        /// <param name="rowIdxResultList">Element sequence marker</param>
        /// <returns>Initialized view element</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRuleNameColMatchingResultNameElement(MVCViewElement ruleNameColColumn, TSARuleIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The span is created with a null first argument, whereas the State span passes a key
            // built from the state value. Id is the fixed grid path plus the row index, so row 3
            // yields "..._spnMatchingResultName_3".
            var element = new MVCViewSpan(null)
            {
                Controller = this, 
                Id = $@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRuleNameCol_spnMatchingResultName_{ rowIdxResultList }", 
                ValueNode = () => item.Value.Name,
                ParentElement = ruleNameColColumn
            };
            // Text is left null when the row node is empty or its Name is unset. The node itself
            // is assigned, not a copied string.
            element.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // A format wrapper's values are flattened into an array of key/value objects with
            // empty keys, and an unset value becomes an empty string. For values "A" and an unset
            // one, the attribute holds [{key:"",value:"A"},{key:"",value:""}], serialized for use
            // in an HTML attribute.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in stringFormat.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The identifier is attached only when the row exists, the Name node is a non-null
            // reference and is enabled. Disabled or missing nodes keep whatever NodeId they
            // already had.
            if (item.HasValue
                && !object.ReferenceEquals(item.Value.Name, null)
                && item.Value.Name.IsEnabled)
            {
                var modelNode_1 = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier's Name is the same string as the element Id, which lets the model
                // node and the rendered span be matched by id.
                modelNode_1.Name = $@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRuleNameCol_spnMatchingResultName_{ rowIdxResultList }";
                item.Value.Name.NodeId = modelNode_1;
            }
            return element;
        }
        
        /// <summary>
        /// Initializes the Provider element for sub view "MainTable.Cell1.Form.GridRow.Cell1.ResultList.ProviderCol.MatchingResultProvider.Provider".
        /// </summary>
        /// <param name="providerColColumn">Parent element &quot;ProviderCol&quot;</param>
        /// <param name="item">Value node</param>
        /// <param name="rowIdxResultList">Element sequence marker</param>
        /// <returns>Initialized view element</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProviderColMatchingResultProviderElement(MVCViewElement providerColColumn, TSARuleIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Provider column span, built the same way as the Name span. ValueNode is a lambda, so
            // item.Value.Provider is read when the delegate is invoked, not when the element is
            // created.
            var element = new MVCViewSpan(null)
            {
                Controller = this, 
                Id = $@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderCol_spnMatchingResultProvider_{ rowIdxResultList }", 
                ValueNode = () => item.Value.Provider,
                ParentElement = providerColColumn
            };
            // Text is null for an empty row or an unset Provider node; otherwise the node is
            // assigned directly.
            element.Text = item.HasValue && item.Value.Provider.HasValue ? item.Value.Provider : null;
            // Same flattening of format-wrapper values into the data-sentencevalues attribute as
            // in the Name span.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in stringFormat.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Identity is registered only for a present, non-null and enabled Provider node.
            if (item.HasValue
                && !object.ReferenceEquals(item.Value.Provider, null)
                && item.Value.Provider.IsEnabled)
            {
                var modelNode_1 = new MVCViewElementNodeIdentifier(item.Value.Provider);
                // Name repeats the element Id so the provider node can be correlated with its span
                // for this row index.
                modelNode_1.Name = $@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderCol_spnMatchingResultProvider_{ rowIdxResultList }";
                item.Value.Provider.NodeId = modelNode_1;
            }
            return element;
        }
        
        /// <summary>
        /// Initializes the State element for sub view "MainTable.Cell1.Form.GridRow.Cell1.ResultList.StateCol.MatchingResultState.State".
        /// </summary>
        /// <param name="stateColColumn">Parent element &quot;StateCol&quot;</param>
        /// <param name="item">Value node</param>
        /// <param name="rowIdxResultList">Element sequence marker</param>
        /// <returns>Initialized view element</returns>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, TSARuleIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The screen code is registered once. AddIfNew skips it when a previous row, or
            // another element, has already added it.
            IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.BaseState");
            // The first argument is "CommonLibrary.Common.BaseState." followed by the state
            // value's ToString(). This expression dereferences item.Value.State.Value before any
            // HasValue check on the row, unlike the Text assignment below.
            var element = new MVCViewSpan(@"CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString())
            {
                Controller = this, 
                Id = $@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{ rowIdxResultList }", 
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn
            };
            // Text falls back to null when the row or its State node has no value, mirroring the
            // other span methods.
            element.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            // Same flattening of format-wrapper values into the data-sentencevalues attribute.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in stringFormat.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The State node gets an identifier only when it is present, non-null and enabled.
            if (item.HasValue
                && !object.ReferenceEquals(item.Value.State, null)
                && item.Value.State.IsEnabled)
            {
                var modelNode_1 = new MVCViewElementNodeIdentifier(item.Value.State);
                // The identifier name equals the span Id built for this row index.
                modelNode_1.Name = $@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{ rowIdxResultList }";
                item.Value.State.NodeId = modelNode_1;
            }
            return element;
        }
        
        /// <summary>
        /// Initializes the EditColLink element for sub view "MainTable.Cell1.Form.GridRow.Cell1.ResultList.EditCol.EditColLink".
        /// </summary>
        /// <param name="editColColumn">Parent element &quot;EditCol&quot;</param>
        /// <param name="item">Value node</param>
        /// <param name="rowIdxResultList">Element sequence marker</param>
        /// <returns>Initialized view element</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, TSARuleIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance holding "Edit" is shared by HelpText, Title and Text, so all
            // three show the same caption.
            var localText = new StringValueWrapper(@"Edit");
            // The first argument is a fixed key that ends in "@". The Id adds the row index, so
            // each row's edit link is distinct. OpenInNewWindow is a delegate that always returns
            // false, so the link stays in the same window.
            var element = new MVCViewLink(@"Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this, 
                Id = $@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{ rowIdxResultList }", 
                ParentElement = editColColumn,
                HelpText = localText,
                Title = localText,
                Text = localText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // The same format-wrapper check as in the span methods. It only adds the attribute
            // when Text is a StringFormatValueWrapper.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in stringFormat.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The link targets the Update action of TSARuleEdit in this controller's area
            // (AREA_NAME). It passes three arguments: id from the row's Id, prevCtxLbl from
            // Model.CurrentPageName and prevCtxUrl from Model.CurrentUrl. The URL is requested as
            // plain text (asScriptText false) with no messages collection.
            element.Href = new StringValueWrapper(MVCHelper.CreateUrl(modelKey: null, areaName: AREA_NAME, controllerName: @"TSARuleEdit", actionName: @"Update", arguments: new MVCViewArgumentCollection(new MVCViewArgument()
            {
                Name = @"id",
                Value = item.Value.Id
            }, new MVCViewArgument()
            {
                Name = @"prevCtxLbl",
                Value = Model.CurrentPageName
            }, new MVCViewArgument()
            {
                Name = @"prevCtxUrl",
                Value = Model.CurrentUrl
            }), asScriptText: false, messages: null));
            // The action key "TSARuleEdit.Update" is handed over together with the element. The
            // return value is discarded, so any effect comes through the element or the
            // controller.
            GetServiceActionConfiguration(new string[] {
                        @"TSARuleEdit.Update"
                    }, element);
            return element;
        }
        
        /// <summary>
        /// Initializes the DetailColLink element for sub view "MainTable.Cell1.Form.GridRow.Cell1.ResultList.DetailCol.DetailColLink".
        /// </summary>
        /// <param name="detailColColumn">Parent element &quot;DetailCol&quot;</param>
        /// <param name="item">Value node</param>
        /// <param name="rowIdxResultList">Element sequence marker</param>
        /// <returns>Initialized view element</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, TSARuleIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The "Detail" caption wrapper is shared by HelpText, Title and Text, as in the edit
            // link.
            var localText = new StringValueWrapper(@"Detail");
            // The Id again ends in the row index. OpenInNewWindow evaluates to false on every
            // call.
            var element = new MVCViewLink(@"Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this, 
                Id = $@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{ rowIdxResultList }", 
                ParentElement = detailColColumn,
                HelpText = localText,
                Title = localText,
                Text = localText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // The attribute is added only when Text is a format wrapper, with unset values
            // serialized as empty strings.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in stringFormat.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Built like the edit URL, but it targets the Index action of TSARuleDisplay. It
            // carries the same id, prevCtxLbl and prevCtxUrl arguments, so both links receive the
            // same context from the model.
            element.Href = new StringValueWrapper(MVCHelper.CreateUrl(modelKey: null, areaName: AREA_NAME, controllerName: @"TSARuleDisplay", actionName: @"Index", arguments: new MVCViewArgumentCollection(new MVCViewArgument()
            {
                Name = @"id",
                Value = item.Value.Id
            }, new MVCViewArgument()
            {
                Name = @"prevCtxLbl",
                Value = Model.CurrentPageName
            }, new MVCViewArgument()
            {
                Name = @"prevCtxUrl",
                Value = Model.CurrentUrl
            }), asScriptText: false, messages: null));
            // The display link is configured under the key "TSARuleDisplay.Index", which matches
            // the controller and action used in its URL.
            GetServiceActionConfiguration(new string[] {
                        @"TSARuleDisplay.Index"
                    }, element);
            return element;
        }
        #endregion
        #endregion
    }
}
