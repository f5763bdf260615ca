/*
 * Builds the span elements for one row of the result list grid: catalogue reference, title, main
 * category and catalogue type. Each method creates an MVCViewSpan whose Id ends in the row index
 * and whose parent is the column element passed in. It then sets the span's Text from the row
 * item. When that Text is a StringFormatValueWrapper, its values are serialized into a
 * data-sentencevalues attribute. For the bound fields (reference, title, type), an enabled value
 * node is given a node identifier named exactly like the span's Id. The category span has no bound
 * value node; its text comes from GetCategoryName, which returns default unless a subclass
 * overrides it.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ContextMenus;
using Fenlalio.CommonLibrary.MvcLib.ContextMenus.Entries;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Grids.Cells;
using Fenlalio.CommonLibrary.MvcLib.SubGrids;
using Fenlalio.CommonLibrary.MvcLib.Trees;
using Fenlalio.CommonLibrary.MvcLib.Tables;
using Fenlalio.CommonLibrary.MvcLib.Caches;
using Fenlalio.CommonLibrary.MvcLib.Notification;
using Fenlalio.CommonLibrary.MvcLib.RequestPipeline.Reset;
using Fenlalio.CommonLibrary.MvcLib.BLL;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.Buttons.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Grids.Events;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Controllers.Ext;
using AlneDex.Mvc.Community.Helpers.Ext;
using AlneDex.Mvc.Community.Models.Dashboard;
using AlneDex.Mvc.Community.Models.MyAccount;
using AlneDex.Mvc.Community.Models.MyCompany;
using AlneDex.Mvc.Community.Models.Configuration;
using AlneDex.Mvc.Community.Models.Configuration.Sso;
using AlneDex.Mvc.Community.Models.Authentication;
using AlneDex.Mvc.Community.ViewData;
using AlneDex.Mvc.Community.Models.CommunityCcFeed;
using AlneDex.Mvc.Community.Models.Notifications;
using AlneDex.Mvc.Community.Controllers.MyAccount.MyAccount;
using AlneDex.Mvc.Community.Controllers.MyCompany.MyCompany;
using AlneDex.Mvc.Community.Controllers.DataProtectionQMntShared;
using AlneDex.Mvc.Community.Controllers.CompanyCommon;
using AlneDex.Mvc.Community.Controllers.DataProtectionQMnt;
using AlneDex.Mvc.Marketplace.ViewData;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Controllers.Common;
using AlneDex.Mvc.Marketplace.Controllers.Administration.Configuration;
using AlneDex.Mvc.Marketplace.Controllers.Administration.Organization;
using AlneDex.Mvc.Marketplace.Controllers.Administration.BuyerSatellite;
using AlneDex.Mvc.Marketplace.Controllers.Administration;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Services.Notifications;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Administration.BuyerSatellite;
using AlneDex.Mvc.Marketplace.Models.Administration.Organization;
using AlneDex.Mvc.Marketplace.Models.Administration.Configuration;
using AlneDex.Mvc.Marketplace.Models.Administration.Configuration.IdentificationPreselectionRules;
using AlneDex.Mvc.Marketplace.Tendering.Models.Administration.Configuration;
using AlneDex.Mvc.Marketplace.Models.Administration.BusinessLibraryAndCatalogue;
using AlneDex.Mvc.Marketplace.Tendering.Models.Administration.BusinessLibraryAndCatalogue;
using AlneDex.Mvc.Marketplace.Models.Tendering.Wizards;
using AlneDex.Mvc.Marketplace.Models.CentralBuyingBody;
using AlneDex.Mvc.Marketplace.Tendering.Models.Technet;
using AlneDex.Mvc.Marketplace.Models.Messages.Inbox;
using AlneDex.Mvc.Marketplace.Tendering.MyCatalogueManagement.Models;
using AlneDex.BawSample.Tendering.Mvc;
using AlneDex.Services.Community.DataContracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BusinessItemLibrary.Mvc.CefAppLayer.Administration;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.AdministrationModels.UserRights.Template;
using Fenlalio.CommonLibrary.MvcBase.Models.AdministrationModels.RuleEngine.Template;
using Fenlalio.CommonLibrary.MvcBase.Models.Workspace;
using Fenlalio.CommonLibrary.MvcBase.ViewData;
using Fenlalio.CommonLibrary.MvcBase.CustomAttributes.Controllers.Processors.RequestProcessors.Context;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel>
    {
        #region Element Initialization Methods
        /// <summary>
        /// Creates the catalogue reference span for row rowIdxResultList and binds it to
        /// item.Value.CatalogReference through ValueNode. The same row index is used for both the
        /// element Id and the node identifier name, so each row gets a distinct pair.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogReferenceColMatchingResultCatalogReferenceElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement catalogReferenceColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Passes null as the first constructor argument, unlike the catalogue type span below,
            // which passes a built key.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultCatalogReferenceElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogReferenceCol_spnMatchingResultCatalogReference_{0}", rowIdxResultList),
                ValueNode = () => item.Value.CatalogReference,
                ParentElement = catalogReferenceColColumn
            };
            // Text becomes null when the row has no value or the reference has no value. Because
            // of the short-circuit on item.HasValue, CatalogReference is only read when the row
            // has a value.
            matchingResultCatalogReferenceElement.Text = item.HasValue && item.Value.CatalogReference.HasValue ? item.Value.CatalogReference : null;
            // A null Text fails the type test, so empty rows skip the attribute block entirely.
            if (matchingResultCatalogReferenceElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Flattens the wrapper's values into anonymous objects. For example, two values
                // where the first holds "A" and the second has none give [{type:"", value:"A"},
                // {type:"", value:""}].
                var valueWrappersList = new List<object>();
                var sentenceValues = matchingResultCatalogReferenceElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var valueWrapper in sentenceValues.Values)
                {
                    // Every entry gets an empty type, and a value without content is written as an
                    // empty string rather than null.
                    valueWrappersList.Add(new { type = string.Empty, value = valueWrapper.HasValue ? (valueWrapper).Value : string.Empty });
                }
                // The list is turned into an HTML-attribute-ready JSON string and stored on the
                // span, overwriting any earlier data-sentencevalues entry.
                matchingResultCatalogReferenceElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrappersList);
            }
            // Only a present, non-null and enabled reference node is tagged. Disabled or absent
            // nodes keep whatever NodeId they already had.
            if (item.HasValue && item.Value.CatalogReference != null && item.Value.CatalogReference.IsEnabled)
            {
                // The identifier is built from the value node itself and then named after the
                // span.
                var matchingResultCatalogReferenceElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CatalogReference);
                // This format string must stay identical to the Id format above. For row 3 both
                // produce the same string ending in "_spnMatchingResultCatalogReference_3".
                matchingResultCatalogReferenceElementNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogReferenceCol_spnMatchingResultCatalogReference_{0}", rowIdxResultList);
                // Writes the identifier back onto the shared model node, so this call changes the
                // row item as well as building the element.
                item.Value.CatalogReference.NodeId = matchingResultCatalogReferenceElementNodeId;
            }
            // The caller receives a fully configured span; nothing is attached to a collection
            // here apart from setting ParentElement.
            return matchingResultCatalogReferenceElement;
        }
        
        /// <summary>
        /// Builds the catalogue title span for a row, following the same steps as the reference
        /// span but bound to item.Value.CatalogTitle.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTitleColMatchingResultCatalogTitleElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement titleColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultCatalogTitleElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol_spnMatchingResultCatalogTitle_{0}", rowIdxResultList),
                ValueNode = () => item.Value.CatalogTitle,
                ParentElement = titleColColumn
            };
            // As with the reference, Text is null unless both the row and its title carry a value.
            matchingResultCatalogTitleElement.Text = item.HasValue && item.Value.CatalogTitle.HasValue ? item.Value.CatalogTitle : null;
            // Only a wrapper-typed title produces the data-sentencevalues attribute.
            if (matchingResultCatalogTitleElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var valueWrappersList = new List<object>();
                var sentenceValues = matchingResultCatalogTitleElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var valueWrapper in sentenceValues.Values)
                {
                    valueWrappersList.Add(new { type = string.Empty, value = valueWrapper.HasValue ? (valueWrapper).Value : string.Empty });
                }
                matchingResultCatalogTitleElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrappersList);
            }
            // Tags the title node only when it exists and is enabled, using the same name as the
            // span Id for this row.
            if (item.HasValue && item.Value.CatalogTitle != null && item.Value.CatalogTitle.IsEnabled)
            {
                var matchingResultCatalogTitleElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CatalogTitle);
                // Keep this format in step with the Id format of the title span, or the node and
                // element names will differ.
                matchingResultCatalogTitleElementNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol_spnMatchingResultCatalogTitle_{0}", rowIdxResultList);
                item.Value.CatalogTitle.NodeId = matchingResultCatalogTitleElementNodeId;
            }
            return matchingResultCatalogTitleElement;
        }
        
        /// <summary>
        /// Builds the main category span for a row. Unlike its siblings it sets no ValueNode and
        /// assigns no node identifier, so the model node is left untouched.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMainCategoryColMainCategoryColSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement mainCategoryColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The parent column and row-indexed Id are set the same way as in the other spans.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mainCategoryColSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMainCategoryCol_spnMainCategoryColSpan_{0}", rowIdxResultList),
                ParentElement = mainCategoryColColumn
            };
            // The text is a delegate wrapper around GetCategoryName(item). The lambda captures the
            // row item and is not invoked inside this method.
            mainCategoryColSpanElement.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() => { return GetCategoryName(item); }
            );
            // The span is given the same wrapper-to-attribute treatment as the other spans,
            // applied to whatever object the delegate wrapper is.
            if (mainCategoryColSpanElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var valueWrappersList = new List<object>();
                var sentenceValues = mainCategoryColSpanElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var valueWrapper in sentenceValues.Values)
                {
                    valueWrappersList.Add(new { type = string.Empty, value = valueWrapper.HasValue ? (valueWrapper).Value : string.Empty });
                }
                mainCategoryColSpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrappersList);
            }
            return mainCategoryColSpanElement;
        }
        
        /// <summary>
        /// Receives the row item as an object and returns default, which is null for string, so the
        /// category column shows no name unless a subclass overrides this method.
        /// </summary>
        protected virtual string GetCategoryName(object parameter0)
        {
            return default;
        }
        
        /// <summary>
        /// Builds the catalogue type span for a row. This is the only span here that registers a
        /// screen code and builds a constructor key from the row's data.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogTypeColMatchingResultCatalogTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement catalogTypeColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Runs once per row with the same constant code, adding the catalogue type screen code
            // to IncludedScreenCodes.
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.BuyerCatalogType");
            // The key is the screen code prefix, a dot, and the string form of
            // item.Value.CatalogType. For example, a type rendering as "X" yields
            // "Marketplace.Tendering.BuyerCatalogType.X". This read happens before the HasValue
            // checks below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultCatalogTypeElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                "Marketplace.Tendering.BuyerCatalogType." + item.Value.CatalogType)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogTypeCol_spnMatchingResultCatalogType_{0}", rowIdxResultList),
                ValueNode = () => item.Value.CatalogType,
                ParentElement = catalogTypeColColumn
            };
            // Text falls back to null when the row or its catalogue type has no value, independent
            // of the key passed to the constructor.
            matchingResultCatalogTypeElement.Text = item.HasValue && item.Value.CatalogType.HasValue ? item.Value.CatalogType : null;
            // Null or non-wrapper Text leaves the span without a data-sentencevalues attribute.
            if (matchingResultCatalogTypeElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var valueWrappersList = new List<object>();
                var sentenceValues = matchingResultCatalogTypeElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var valueWrapper in sentenceValues.Values)
                {
                    valueWrappersList.Add(new { type = string.Empty, value = valueWrapper.HasValue ? (valueWrapper).Value : string.Empty });
                }
                matchingResultCatalogTypeElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrappersList);
            }
            // The type node is tagged only when it exists and is enabled. The same guard order as
            // the other spans keeps item.Value from being read for empty rows here.
            if (item.HasValue && item.Value.CatalogType != null && item.Value.CatalogType.IsEnabled)
            {
                var matchingResultCatalogTypeElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CatalogType);
                // The name mirrors the type span's Id for this row index.
                matchingResultCatalogTypeElementNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogTypeCol_spnMatchingResultCatalogType_{0}", rowIdxResultList);
                item.Value.CatalogType.NodeId = matchingResultCatalogTypeElementNodeId;
            }
            // Returns the span with its key, bound value node and any attribute already set.
            return matchingResultCatalogTypeElement;
        }
        #endregion
    }
}
