#pragma warning disable 0105
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.BLTemplate;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Procurement.Views;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Views;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Resource.Languages;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Procurement.Models.Generated;
using System.Web;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services.Helpers;
using Fenlalio.CommonLibrary.Common.Services.Views;
using Fenlalio.CommonLibrary.Common.ExceptionManagement;
using Fenlalio.CommonLibrary.Common.SearchEngine;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Controllers;
using Fenlalio.CommonLibrary.Mvc.AbstractModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.BarcodeScan;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Filter;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JsTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TableRowWrappers;
using Fenlalio.CommonLibrary.ReferenceData.MVC.Constants.Scripts.Controllers;
using Fenlalio.CommonLibrary.ReferenceData.MVC.Constants.Scripts.Extensions;
using Fenlalio.CommonLibrary.ReferenceData.MVC.Constants.Scripts.Services;
using Fenlalio.CommonLibrary.ReferenceData.MVC.Constants.Scripts.Views;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.MetaData;
using Fenlalio.CommonLibrary.Services.Contracts.Models.Faults;
using Fenlalio.CommonLibrary.ReferenceData.MVC.Constants.Extensions;
using Fenlalio.CommonLibrary.Workflow.Common.Entities;
using Fenlalio.Documents.Manager.Services.Contracts;
using Fenlalio.Documents.Manager.Services.Contracts.Models.Settings;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Account;
using AlneDex.Mvc.Community.Account.Controllers.Generated;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Controllers.Generated;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community.Resource.Languages;
using AlneDex.Mvc.Community.Views;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Resource.Languages;
using AlneDex.Mvc.Marketplace.Views;
using Fenlalio.CommonLibrary.MvcLib.BIMVIewElements;
using Fenlalio.BI.Client.Services.MVC;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Community.Models;
using AlneDex.Services.Marketplace.Contracts.Messages;
using AlneDex.Services.Marketplace.Contracts.Messages.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.Procurement;
using AlneDex.Services.Marketplace.Contracts.Procurement.Models;
using AlneDex.Services.Marketplace.Contracts.UserAndOrganization;
using AlneDex.Services.Marketplace.Contracts.UserAndOrganization.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.UserAndOrganization;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Mvc.Exchange;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Procurement.Contracts.Procurement;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace.Procurement.Controllers;
using AlneDex.Mvc.Marketplace.Procurement.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.BLTemplateCore;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.BLTemplateCore;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.ReferenceData.Mvc.Client.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views;
#pragma warning restore 0105
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// The base class for the ProcedureProfileInstanceManagement page
    /// Controller
    /// </summary>
    public abstract class ProcedureProfileInstanceManagementControllerGenerated
        : AlneDex.CommonBusiness.Mvc.BLTemplate.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementModel>
    {
        #region ViewElements
        /// <summary>
        /// Initializes the
        /// ProcedureProfileInstanceManagement.Main.MainTableContainer.MiddleRow.EntitiesSearchAndList.FormGridRow.Cell1.ResultList.UniqueIdentifierCol.MatchingResultUniqueIdentifier
        /// element
        /// </summary>
        /// <param name="uniqueIdentifierColColumn">The
        /// uniqueIdentifierColColumn element instance</param>
        /// <param name="item">The MatchingResultUniqueIdentifier instance
        /// model</param>
        /// <param name="rowIdxResultList">The row's index</param>
        /// <returns>The MatchingResultUniqueIdentifier element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement uniqueIdentifierColColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultUniqueIdentifier;
            // The Id embeds the row index so every grid row gets a distinct element, for example
            // rowIdxResultList 0 gives an Id ending in _spnMatchingResultUniqueIdentifier_0.
            // ValueNode is a lambda, so item.Value is read only when something invokes it, not
            // while the span is built.
            matchingResultUniqueIdentifier
            = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
              {
                  Controller = this,
                  Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList),
                  ValueNode = () => item.Value.UniqueIdentifier,
                  ParentElement = uniqueIdentifierColColumn,
              };
            // Text receives the field wrapper itself only when the row holds a value and the field
            // has a value, otherwise null. Testing item.HasValue first means item.Value is not
            // read for an empty row.
            matchingResultUniqueIdentifier.Text = (item.HasValue && item.Value.UniqueIdentifier.HasValue) ? item.Value.UniqueIdentifier : null;
            // Only a string-format wrapper has separate part values to expose. Any other Text,
            // including null, skips the attribute because the is test returns false for null.
            if (matchingResultUniqueIdentifier.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The list holds anonymous Id and Value pairs, added in the same order as the
                // wrapper's parts.
                System.Collections.Generic.List<object> sentenceValues
                = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper typedValue = matchingResultUniqueIdentifier.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each part adds exactly one entry, so positions stay aligned with the format. A
                // part without a value adds an empty string instead of being dropped, so parts "A"
                // and an empty one give the pairs ("", "A") and ("", "").
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> iterator in typedValue.Values)
                {
                    sentenceValues.Add(new { Id = string.Empty, Value = iterator.HasValue ? iterator.Value : string.Empty });
                }
                // JsonHelper serializes the list in a form meant for an HTML attribute, so the
                // part values travel with the span under data-sentencevalues.
                matchingResultUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The node identifier is attached only for a present, enabled field. The null check
            // here guards the NodeId write below, and a disabled field keeps whatever NodeId it
            // already had.
            if (item.HasValue && item.Value.UniqueIdentifier != null && item.Value.UniqueIdentifier.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId
                = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier);
                // Name repeats the Id format string exactly, so for row 2 both end in
                // _spnMatchingResultUniqueIdentifier_2. Changing one of the two format strings
                // without the other makes the model node name and the element Id differ.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList);
                // This assignment changes the model object passed in. It is the method's only
                // effect outside the returned span.
                item.Value.UniqueIdentifier.NodeId = nodeId;
            }
            // The span goes back to the caller already linked to its column through ParentElement.
            return matchingResultUniqueIdentifier;
        }
        /// <summary>
        /// Initializes the
        /// ProcedureProfileInstanceManagement.Main.MainTableContainer.MiddleRow.EntitiesSearchAndList.FormGridRow.Cell1.ResultList.CatalogNameCol.MatchingResultCatalogName
        /// element
        /// </summary>
        /// <param name="catalogNameColColumn">The catalogNameColColumn element
        /// instance</param>
        /// <param name="item">The MatchingResultCatalogName instance
        /// model</param>
        /// <param name="rowIdxResultList">The row's index</param>
        /// <returns>The MatchingResultCatalogName element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogNameColMatchingResultCatalogNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement catalogNameColColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultCatalogName;
            // The same construction as the unique identifier span, with the Id ending in
            // _spnMatchingResultCatalogName_ plus the row index, for example
            // _spnMatchingResultCatalogName_5 for row 5.
            matchingResultCatalogName
            = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
              {
                  Controller = this,
                  Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogNameCol_spnMatchingResultCatalogName_{0}", rowIdxResultList),
                  ValueNode = () => item.Value.CatalogName,
                  ParentElement = catalogNameColColumn,
              };
            // Text stays null for an empty row or for a CatalogName wrapper without a value.
            // Otherwise Text holds the wrapper, not a copied string.
            matchingResultCatalogName.Text = (item.HasValue && item.Value.CatalogName.HasValue) ? item.Value.CatalogName : null;
            // Only a string-format wrapper has parts to expose. A plain value or null leaves the
            // span without the data-sentencevalues attribute.
            if (matchingResultCatalogName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> sentenceValues
                = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper typedValue = matchingResultCatalogName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // The loop keeps one entry per part in wrapper order, turning a missing part value
                // into an empty string.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> iterator in typedValue.Values)
                {
                    sentenceValues.Add(new { Id = string.Empty, Value = iterator.HasValue ? iterator.Value : string.Empty });
                }
                // Each call sets the attribute from scratch on a new span, so nothing is carried
                // over from an earlier row.
                matchingResultCatalogName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A CatalogName that is null, disabled, or on an empty row gets no node identifier
            // from this method.
            if (item.HasValue && item.Value.CatalogName != null && item.Value.CatalogName.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId
                = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CatalogName);
                // This must match the Id format in the span initializer above so that the model
                // node and the element share one name per row.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogNameCol_spnMatchingResultCatalogName_{0}", rowIdxResultList);
                // This write to the item's CatalogName is visible to any later code that holds the
                // same row model.
                item.Value.CatalogName.NodeId = nodeId;
            }
            // The caller receives the span with its Id, Text and optional attribute already set.
            return matchingResultCatalogName;
        }
        /// <summary>
        /// Initializes the
        /// ProcedureProfileInstanceManagement.Main.MainTableContainer.MiddleRow.EntitiesSearchAndList.FormGridRow.Cell1.ResultList.CatalogVersionCol.MatchingResultCatalogVersion
        /// element
        /// </summary>
        /// <param name="catalogVersionColColumn">The catalogVersionColColumn
        /// element instance</param>
        /// <param name="item">The MatchingResultCatalogVersion instance
        /// model</param>
        /// <param name="rowIdxResultList">The row's index</param>
        /// <returns>The MatchingResultCatalogVersion element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement catalogVersionColColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultCatalogVersion;
            // The same construction for the catalog version column, for example row 1 gives an Id
            // ending in _spnMatchingResultCatalogVersion_1. The lambda defers reading
            // item.Value.CatalogVersion until it is called.
            matchingResultCatalogVersion
            = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
              {
                  Controller = this,
                  Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_{0}", rowIdxResultList),
                  ValueNode = () => item.Value.CatalogVersion,
                  ParentElement = catalogVersionColColumn,
              };
            // The wrapper is used as Text only when both the row and its CatalogVersion hold a
            // value, otherwise Text is null.
            matchingResultCatalogVersion.Text = (item.HasValue && item.Value.CatalogVersion.HasValue) ? item.Value.CatalogVersion : null;
            // A string-format wrapper is the only case that adds the data-sentencevalues
            // attribute.
            if (matchingResultCatalogVersion.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> sentenceValues
                = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper typedValue = matchingResultCatalogVersion.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Every part contributes one pair with an empty Id, and an unset part gives an
                // empty Value, so a three-part format always yields three pairs.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> iterator in typedValue.Values)
                {
                    sentenceValues.Add(new { Id = string.Empty, Value = iterator.HasValue ? iterator.Value : string.Empty });
                }
                // The serialized pairs are stored on the span's Attributes under the
                // data-sentencevalues key.
                matchingResultCatalogVersion.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A node identifier is attached only when CatalogVersion exists and is enabled on a
            // non-empty row.
            if (item.HasValue && item.Value.CatalogVersion != null && item.Value.CatalogVersion.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId
                = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CatalogVersion);
                // The name uses the same format and row index as the span Id, so the two stay
                // equal only while both format strings stay identical.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_{0}", rowIdxResultList);
                // Setting NodeId on the model field links it to this row's span by name.
                item.Value.CatalogVersion.NodeId = nodeId;
            }
            // The finished span is returned for the caller to place in the catalog version column.
            return matchingResultCatalogVersion;
        }
        #endregion ViewElements
    }
}
