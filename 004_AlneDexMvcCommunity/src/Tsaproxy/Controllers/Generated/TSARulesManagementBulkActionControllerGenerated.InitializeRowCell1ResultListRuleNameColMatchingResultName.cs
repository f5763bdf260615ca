/*
 * Builds the per-row view elements of a result grid: three text spans that show a result's name,
 * provider and state, and a link that opens a detail screen for that result. Each method takes the
 * parent column element, the row's value node and the row index, and appends the index to element
 * ids so that elements in different rows get distinct ids. The span methods share one sequence:
 * build the span, set its text only when a value exists, add a JSON sentence-values attribute when
 * the text is a format wrapper, and stamp a node identifier back onto the enabled model field. The
 * link method adds URL arguments built from the row and the current page.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Content;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Common.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    /// <summary>
    /// The generated controller base class for handling requests related to the screen 'TSARulesManagementBulkAction'.
    /// </summary>
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
    {
        /// <summary>
        /// An event which allows to alter the initialization of the view element 'MatchingResultName' within the content element at path 'MainTable&gt;RowMiddle&gt;Cell1&gt;Form&gt;GridRow&gt;Cell1&gt;ResultList&gt;RuleNameCol'. If a non-null value is returned, then it will be used for the element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRuleNameColMatchingResultNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ruleNameColColumn, AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The row index becomes the id suffix, so row 3 yields an id ending in
            // "_spnMatchingResultName_3". ValueNode is a lambda, so item.Value.Name is read only
            // when the lambda is invoked, not during construction.
            var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRuleNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.Name; },
                ParentElement = ruleNameColColumn,
            };
            // The && short-circuits, so item.Value.Name is read only when the item has a value.
            // The span's text becomes null when either the item or its Name has no value.
            viewElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Only format-style wrappers get sentence values; a plain text value skips this block
            // and leaves the attribute unset.
            if (viewElement.Text is StringFormatValueWrapper)
            {
                var sentenceWrapper = new List<object>();
                var valueWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var valueItem in valueWrapper.Values)
                {
                    // Each format value becomes an entry with an empty Style and its value, or an
                    // empty string when it has none. For example, two values where the second is
                    // missing give [{Style:"",Value:v1},{Style:"",Value:""}].
                    sentenceWrapper.Add(new
                    {
                        Style = string.Empty,
                        Value = valueItem.HasValue ? valueItem.Value : string.Empty
                    });
                }

                // The entries keep the order of the wrapper's Values and are serialized into an
                // HTML attribute on the span.
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrapper);
            }

            {
                if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
            // The identifier's name is the same string as the span's Id, which ties the model
            // field to this row's rendered element.
            nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRuleNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                    // This writes to the model node itself, so the identifier stays on item after
                    // this method returns.
                    item.Value.Name.NodeId = nodeIdentifier;
                }
            }


            return viewElement;
        }

        /// <summary>
        /// An event which allows to alter the initialization of the view element 'MatchingResultProvider' within the content element at path 'MainTable&gt;RowMiddle&gt;Cell1&gt;Form&gt;GridRow&gt;Cell1&gt;ResultList&gt;ProviderCol'. If a non-null value is returned, then it will be used for the element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProviderColMatchingResultProviderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement providerColColumn, AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Follows the same steps as the name span, with Provider as the field and ProviderCol
            // in the id path.
            var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderCol_spnMatchingResultProvider_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.Provider; },
                ParentElement = providerColColumn,
            };
            // Text stays null unless both the item and its Provider have a value.
            viewElement.Text = item.HasValue && item.Value.Provider.HasValue ? item.Value.Provider : null;
            if (viewElement.Text is StringFormatValueWrapper)
            {
                var sentenceWrapper = new List<object>();
                var valueWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var valueItem in valueWrapper.Values)
                {
                    sentenceWrapper.Add(new
                    {
                        Style = string.Empty,
                        Value = valueItem.HasValue ? valueItem.Value : string.Empty
                    });
                }

                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrapper);
            }

            {
                // Only a non-null, enabled Provider field gets the row-specific node identifier.
                if (item.HasValue && item.Value.Provider != null && item.Value.Provider.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Provider);
            nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderCol_spnMatchingResultProvider_{0}", rowIdxResultList);
                    item.Value.Provider.NodeId = nodeIdentifier;
                }
            }


            return viewElement;
        }

        /// <summary>
        /// An event which allows to alter the initialization of the view element 'MatchingResultState' within the content element at path 'MainTable&gt;RowMiddle&gt;Cell1&gt;Form&gt;GridRow&gt;Cell1&gt;ResultList&gt;StateCol'. If a non-null value is returned, then it will be used for the element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew adds the BaseState code only when it is not already present, so calling
            // this for many rows records it once.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString())
            {
                Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.State; },
                ParentElement = stateColColumn,
            };
            // Text is set from State only when both the item and its State have a value; otherwise
            // it is null.
            viewElement.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            if (viewElement.Text is StringFormatValueWrapper)
            {
                var sentenceWrapper = new List<object>();
                var valueWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var valueItem in valueWrapper.Values)
                {
                    sentenceWrapper.Add(new
                    {
                        Style = string.Empty,
                        Value = valueItem.HasValue ? valueItem.Value : string.Empty
                    });
                }

                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrapper);
            }

            {
                // A null or disabled State is left without a node identifier.
                if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.State);
            nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                    item.Value.State.NodeId = nodeIdentifier;
                }
            }


            return viewElement;
        }

        /// <summary>
        /// An event which allows to alter the initialization of the view element 'DetailColLink' within the content element at path 'MainTable&gt;RowMiddle&gt;Cell1&gt;Form&gt;GridRow&gt;Cell1&gt;ResultList&gt;DetailCol&gt;DetailCol'. If a non-null value is returned, then it will be used for the element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance is shared as help text, title and text, so all three show the
            // same "Detail" value.
            var stringWrappedDetail = new StringValueWrapper("Detail");
            // The constructor identifier is formed from IdPrefix, this controller's name and the
            // column path ending in "@". The Id property is replaced with a row-specific value
            // further down.
            var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink.IdPrefix + this.ControllerName + ".tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
				ParentElement = detailColColumn,
                HelpText = stringWrappedDetail,
                Title = stringWrappedDetail,
                Text = stringWrappedDetail,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
            };
            // This is the same format-wrapper check the spans use, applied here to the shared
            // "Detail" text.
            if (viewElement.Text is StringFormatValueWrapper)
            {
                var sentenceWrapper = new List<object>();
                var valueWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var valueItem in valueWrapper.Values)
                {
                    sentenceWrapper.Add(new
                    {
                        Style = string.Empty,
                        Value = valueItem.HasValue ? valueItem.Value : string.Empty
                    });
                }

                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrapper);
            }


            // Setting Id after construction gives each row's link a distinct id suffix, for
            // example "_lnkDetailColLink_0" for the first row.
            viewElement.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList);

            // The target screen receives three arguments: the row item's Id, and the current
            // page's name and URL under prevCtxLbl and prevCtxUrl.
            var arguments = new MVCViewArgumentCollection(new[]{
                new MVCViewArgument() { 
                    // The row's Id is read from item.Value without a HasValue test, unlike the
                    // span text assignments.
                    Name = "id", 
                    Value = item.Value.Id
                },
                new MVCViewArgument() { 
                    Name = "prevCtxLbl", 
                    Value = this.Model.CurrentPageName
                },
                new MVCViewArgument() { 
                    Name = "prevCtxUrl", 
                    Value = this.Model.CurrentUrl
                }
            });
			
            
            // The URL points to the Index action of TSARuleDisplay within this controller's area
            // and carries the three arguments. The first argument is passed as null.
            viewElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, TSARulesManagementBulkActionControllerGenerated.AREA_NAME, "TSARuleDisplay", "Index", arguments: arguments));
            // Service action configuration for "TSARuleDisplay.Index" is applied to the link after
            // its Href has been set.
            this.GetServiceActionConfiguration(new[] { "TSARuleDisplay.Index" }, viewElement);
            // Being virtual, this method can be overridden to change how the link is initialized.
            return viewElement;
        }
    }
}
