/*
 * Builds the span elements for the name, description and state cells of one row in a result-list
 * grid. Each method gives its span this controller, a parent column and an Id ending in the row
 * index. It sets a deferred ValueNode and a Text taken from the row item when that item and its
 * field have values. When Text is a string-format wrapper, the wrapper's resolved values are
 * written as JSON into a data-sentencevalues attribute. Finally, an enabled model field gets a
 * node identifier whose name equals the span Id, which ties the model node to the rendered
 * element.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Resources;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Newtonsoft.Json;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Resources;
    using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Community.Contracts.Generated;
    using Fenlalio.CommonLibrary.Common.Base;
    using Fenlalio.CommonLibrary.Common.Data;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Extensions;
    using Fenlalio.CommonLibrary.MetaModels.Helpers;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    #pragma warning disable 1591

    /// <summary>
    /// bulk Management Controller Generated
    /// </summary>
    /// <version>1</version>
    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel> {

        /// <summary>
        /// Initializes <see cref="MVCViewSpan"/> element nameColMatchingResultNameElement.
        /// </summary>
        /// <param name="nameColColumn"> Parent element</param>
        /// <param name="item"></param>
        /// <param name="rowIdxResultList"></param>
        /// <returns>MVCViewSpan</returns>
        /// <date-generated>25-05-2023</date-generated>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // A new span is created on every call, so each row gets its own element for this
            // column.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan anonVarMVCViewSpan8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            anonVarMVCViewSpan8.Controller = this;
            // The row index keeps Ids unique across grid rows; for row 3 the Id ends in
            // "_spnMatchingResultName_3".
            anonVarMVCViewSpan8.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}",rowIdxResultList);
            // The lambda is only stored here, not run, so building it for a row with no value does
            // not read item.Value at this point.
            anonVarMVCViewSpan8.ValueNode = () => item.Value.Name;
            anonVarMVCViewSpan8.ParentElement = nameColColumn;
            // Text stays null when the row has no value or its Name has no value, so an empty row
            // renders an empty span.
            anonVarMVCViewSpan8.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Only a string-format wrapper carries a list of values to expose; any other Text
            // skips this block and gets no data-sentencevalues attribute.
            if(anonVarMVCViewSpan8.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<object> lst = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper m = anonVarMVCViewSpan8.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> mel in m.Values) {
                // Each wrapped value becomes a pair with an empty key, and an unset value becomes
                // an empty string. The list keeps one entry per value in the original order:
                // values "A", unset and "C" give "A", "" and "C".
                lst.Add(new EncapsulateResolvedValuesKVO<string, string>(string.Empty, mel.HasValue ? mel.Value : string.Empty));
				}
                // The list is serialized through a helper meant for HTML attributes, so the JSON
                // can sit in the attribute value.
                anonVarMVCViewSpan8.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(lst);
			}

            // A node identifier is assigned only when the row has a value and Name exists and is
            // enabled. In every other case the field's NodeId is left as it was.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                // This uses the same format and row index as the span Id, so the node name always
                // equals the element Id. Both strings must change together.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}",rowIdxResultList);
                item.Value.Name.NodeId = nodeId;
            }
            return anonVarMVCViewSpan8;
        }

        /// <summary>
        /// Initializes <see cref="MVCViewSpan"/> element descriptionColMatchingResultDescriptionElement.
        /// </summary>
        /// <param name="descriptionColColumn"> Parent element</param>
        /// <param name="item"></param>
        /// <param name="rowIdxResultList"></param>
        /// <returns>MVCViewSpan</returns>
        /// <date-generated>25-05-2023</date-generated>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColColumn, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Follows the same steps as the name cell, but reads the Description field and targets
            // the description column.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan anonVarMVCViewSpan9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            anonVarMVCViewSpan9.Controller = this;
            anonVarMVCViewSpan9.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}",rowIdxResultList);
            // As with the name cell, the lambda is stored without being run.
            anonVarMVCViewSpan9.ValueNode = () => item.Value.Description;
            anonVarMVCViewSpan9.ParentElement = descriptionColColumn;
            // Null when the row or its Description has no value.
            anonVarMVCViewSpan9.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            // The attribute is only added when Description resolves to a string-format wrapper.
            if(anonVarMVCViewSpan9.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<object> lst = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper m = anonVarMVCViewSpan9.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> mel in m.Values) {
                // An unset wrapped value is stored as an empty string, so entries stay in step
                // with the wrapper's Values.
                lst.Add(new EncapsulateResolvedValuesKVO<string, string>(string.Empty, mel.HasValue ? mel.Value : string.Empty));
				}
                anonVarMVCViewSpan9.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(lst);
			}

            // The identifier is set only for an existing, enabled Description on a row with a
            // value.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                // This matches the Id built above for the same row index.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}",rowIdxResultList);
                item.Value.Description.NodeId = nodeId;
            }
            return anonVarMVCViewSpan9;
        }

        /// <summary>
        /// Initializes <see cref="MVCViewSpan"/> element stateColMatchingResultStateElement.
        /// </summary>
        /// <param name="stateColColumn"> Parent element</param>
        /// <param name="item"></param>
        /// <param name="rowIdxResultList"></param>
        /// <returns>MVCViewSpan</returns>
        /// <date-generated>25-05-2023</date-generated>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Registers the screen code whose name is the prefix of the resource key used below.
            // It runs on every row, not once per grid.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The span is built with a resource key "CommonLibrary.Common.BaseState." plus the
            // state, so the cell shows the translated label rather than the raw value. A row with
            // no value gets a plain span with no resource key.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan anonVarMVCViewSpan10 = item.HasValue ? new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State) : new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            anonVarMVCViewSpan10.Controller = this;
            anonVarMVCViewSpan10.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}",rowIdxResultList);
            // The stored lambda points at State, not at the resource key, so the bound value stays
            // the raw model field.
            anonVarMVCViewSpan10.ValueNode = () => item.Value.State;
            anonVarMVCViewSpan10.ParentElement = stateColColumn;
            // Text uses the same HasValue guard as the other cells. The resource key built above
            // checks only the row.
            anonVarMVCViewSpan10.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            // State goes through the same wrapper check as the other cells, even though its span
            // was built with a resource key.
            if(anonVarMVCViewSpan10.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<object> lst = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper m = anonVarMVCViewSpan10.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> mel in m.Values) {
                // As in the other cells, an empty key pairs with each resolved value, or with an
                // empty string when the value is unset.
                lst.Add(new EncapsulateResolvedValuesKVO<string, string>(string.Empty, mel.HasValue ? mel.Value : string.Empty));
				}
                anonVarMVCViewSpan10.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(lst);
			}

            // The identifier is set only for an existing, enabled State on a row with a value.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.State);
                // The node name again equals the span Id for this row, here ending in
                // "_spnMatchingResultState_" plus the index.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}",rowIdxResultList);
                item.Value.State.NodeId = nodeId;
            }
            // The span is returned with only its ParentElement set, and the caller decides where
            // it goes.
            return anonVarMVCViewSpan10;
        }
    }
}

#pragma warning restore 1591
