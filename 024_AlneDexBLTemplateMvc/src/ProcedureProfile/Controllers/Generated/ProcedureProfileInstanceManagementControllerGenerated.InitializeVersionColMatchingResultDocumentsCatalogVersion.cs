/*
 * Builds the read-only span elements for two cells of each row in a search result grid: a
 * documents catalog version cell and a state cell. Both methods follow the same sequence. Each
 * creates a span whose id ends in the row index and binds the span lazily to a field of the row's
 * result item. It sets the span text from that field only when both the row and the field hold a
 * value, then writes the parts of any format wrapper into a data attribute. When the field node is
 * not null and is enabled, it also gives that model node an identifier whose name equals the span
 * id, which links model and element. The state method also registers a screen code and builds its
 * span's constructor string from that code and the state field.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Roles;
using Fenlalio.ReferenceData.Services.Contracts;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : AlneDex.Mvc.CommonBusiness.Controllers.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementModel>
    {
        /// <summary>
        /// Creates the span for one row's DocumentsCatalogVersion cell; the column element becomes
        /// its parent and item is that row's value node. The id ends in rowIdxResultList, so row 3
        /// gets an id ending in _spnMatchingResultDocumentsCatalogVersion_3, and ids stay unique
        /// only while every row passes a distinct index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentsCatalogVersionColMatchingResultDocumentsCatalogVersionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement documentsCatalogVersionColColumn,
        AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceIndexedSearchQueryResultSetModelValueNode item,
        int rowIdxResultList)
        {
            // The null passed to the constructor is replaced by the Text assignment below.
            // ValueNode is a lambda, so the field is read whenever the binding is invoked, not at
            // construction time.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultDocumentsCatalogVersionElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null) { Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentsCatalogVersionCol_spnMatchingResultDocumentsCatalogVersion_{0}", rowIdxResultList), ValueNode = () => ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).DocumentsCatalogVersion, ParentElement = documentsCatalogVersionColColumn};
            // Coloring of text
            matchingResultDocumentsCatalogVersionElement.Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).DocumentsCatalogVersion).HasValue ? ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).DocumentsCatalogVersion : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;

            // Format any possible color strings
            if (matchingResultDocumentsCatalogVersionElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Runs only when the text is a StringFormatValueWrapper; a plain value or a null
                // text leaves the span without the data attribute.
                var sentenceValues = new List<object>();
                var formatMatchingResultDocumentsCatalogVersionElement = matchingResultDocumentsCatalogVersionElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each part of the format wrapper adds exactly one entry, in order, so the list
                // has as many entries as the wrapper has parts.
                foreach(IValueWrapper<string> iValueWrapper in formatMatchingResultDocumentsCatalogVersionElement.Values)
                {
                    // Every entry carries an empty effect; a part without a value contributes an
                    // empty text rather than being skipped, which keeps later entries at their
                    // original positions.
                    sentenceValues.Add(new { effect = string.Empty, text = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
                }
                // The entries go through the HTML-attribute serializer. For example, two parts,
                // "A" and one with no value, yield two entries with texts "A" and "".
                matchingResultDocumentsCatalogVersionElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Special scenario where matching element is enabled
            if(item.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).DocumentsCatalogVersion != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).DocumentsCatalogVersion).IsEnabled)
            {
                // Set custom node identifier on model with predefined element name=id
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier documentsCatalogVersionMVCViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).DocumentsCatalogVersion);
                // Set the ID of the element to be same as name
                documentsCatalogVersionMVCViewElementNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentsCatalogVersionCol_spnMatchingResultDocumentsCatalogVersion_{0}", rowIdxResultList);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).DocumentsCatalogVersion).NodeId = documentsCatalogVersionMVCViewElementNodeIdentifier;
            }
            // The model node has been tagged only if the row has a value, the field node is not
            // null and it is enabled. Empty or disabled cells return the span and leave the
            // model's NodeId untouched.
            return matchingResultDocumentsCatalogVersionElement;
        }

        /// <summary>
        /// Builds the State cell span for one row, following the same sequence as the catalog
        /// version method, with screen-code handling added.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn,
        AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceIndexedSearchQueryResultSetModelValueNode item,
        int rowIdxResultList)
        {
            // This runs once per row, so repeated registrations of the same code go through
            // AddIfNew rather than a plain add.
            IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.PPIState");
            // The constructor string is the screen code, a dot, and the State node concatenated as
            // a string, so the node's string form decides the suffix. The id and the ValueNode
            // binding follow the same row-indexed pattern as the first method.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan matchingResultStateElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Marketplace.ProcedureProfile.PPIState." + ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).State) { Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList), ValueNode = () => ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).State, ParentElement = stateColColumn};
            // Coloring of text
            matchingResultStateElement.Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.PPIStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).State).HasValue ? ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).State : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;

            // Format any possible color strings
            if (matchingResultStateElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Mirrors the catalog version formatting: a State text that is a
                // StringFormatValueWrapper gets its parts written as entries with an empty effect.
                var sentenceValues = new List<object>();
                var formatMatchingResultStateElement = matchingResultStateElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // An unset part becomes an empty text, so the entry count still matches the part
                // count.
                foreach(IValueWrapper<string> iValueWrapper in formatMatchingResultStateElement.Values)
                {
                    sentenceValues.Add(new { effect = string.Empty, text = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
                }
                // Overwrites any earlier data-sentencevalues attribute on this span with the
                // serialized entries.
                matchingResultStateElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Special scenario where matching element is enabled
            if(item.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).State != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).State).IsEnabled)
            {
                // Set custom node identifier on model with predefined element name=id
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier stateMVCViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).State);
                // Set the ID of the element to be same as name
                stateMVCViewElementNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryResultSetModelGenerated)item.Value).State).NodeId = stateMVCViewElementNodeIdentifier;
            }
            // As with the first method, the State model node gets an identifier named after this
            // span's id only when the row has a value and the node is non-null and enabled;
            // otherwise only the span is produced.
            return matchingResultStateElement;
        }
    }
}
