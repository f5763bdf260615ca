/*
 * Builds the view elements shown in each row of the result list grid on the comparative analysis
 * management screen: three spans that display a row's unique identifier, name and base state, and
 * a link that opens the row for editing. Each method takes the parent column element, the row's
 * value node and the row index, and appends that index to a fixed element path so every row's
 * element gets its own Id. The three span builders follow one sequence: create the span bound to a
 * field of the row, set its text only when the row and field both have values, add a
 * data-sentencevalues attribute when the text is a format wrapper, and store a node identifier on
 * the field when it is enabled. The link builder instead builds a URL to the edit screen from the
 * current page and the row's identifiers. All methods are virtual, so a derived controller can
 * replace any single element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Dynamic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Loading;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Factories;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Services;
    using Fenlalio.CommonLibrary.MvcLib.DataGridAdapters.Base;
    using Fenlalio.CommonLibrary.MvcLib.DataGridAdapters.Common;
    using Fenlalio.CommonLibrary.MvcLib.DataGridAdapters.Management;
    using Fenlalio.CommonLibrary.MvcLib.DataGridAdapters.Paging;
    using Fenlalio.CommonLibrary.MvcLib.DataGridAdapters.Search;
    using Fenlalio.CommonLibrary.MvcLib.DataGridAdapters.Sorting;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Factories;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.HtmlWrappers.Base;
    using Fenlalio.CommonLibrary.MvcLib.HtmlWrappers.DragAndDrop;
    using Fenlalio.CommonLibrary.MvcLib.HtmlWrappers.Impl;
    using Fenlalio.CommonLibrary.MvcLib.HtmlWrappers.RadControls;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts;

    public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementModel>
    {
        

        /// <summary>
        /// Initializes a new instance of the <see cref="uniqueIdentifierColColumn"/> element, representing HTML element &lt;span&gt;
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(MVCViewElement uniqueIdentifierColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The Id is the element path plus the row index, so row 3 gets
            // "..._spnMatchingResultUniqueIdentifier_3" and ids stay distinct across rows.
            // ValueNode is a lambda, so the field is read when the element asks for it, not while
            // the span is built.
            MVCViewSpan returnObject = new MVCViewSpan
              {
                  Controller = this,
                  Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList),
                  ValueNode = () => item.Value.UniqueIdentifier,
                  ParentElement = uniqueIdentifierColColumn
              };

            // Text stays null when the row has no value or the identifier has no value, so the
            // span then renders with no content.
            returnObject.Text = item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null;
            // Only a format wrapper carries placeholder values, so plain text skips the attribute.
            if (returnObject.Text is StringFormatValueWrapper)
            {
                var argumentValues = new List<dynamic>();
                var stringFormat = returnObject.Text as StringFormatValueWrapper;
                // Each placeholder value becomes one entry with an empty bookmark name, and a
                // missing value becomes an empty string, so the list keeps one entry per
                // placeholder. For example, values "A" and a missing one give entries with Value
                // "A" and Value "".
                foreach (var sentenceValue in stringFormat.Values)
                {
                    argumentValues.Add(new { BookmarkName = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                // The list is serialized by the JSON helper into a form meant for an HTML
                // attribute value.
                returnObject.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentValues);
            }
            
            // The conditions short-circuit in order, so Value is read only after HasValue holds
            // and IsEnabled only after the field is known not to be null.
            if (item.HasValue
                    && item.Value.UniqueIdentifier != null
                    && item.Value.UniqueIdentifier.IsEnabled)
            {
                // The identifier's Name is the same string as the span's Id, which links the model
                // field to the rendered element of this row.
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList)
                };

                // This writes onto the model node passed in by the caller, so building the same
                // row's span again replaces the earlier identifier.
                item.Value.UniqueIdentifier.NodeId = nodeIdentifier;
            }

            return returnObject;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="nameColColumn"/> element, representing HTML element &lt;span&gt;
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same construction as the identifier span, bound to the Name field with its own
            // element path and row index.
            MVCViewSpan returnObject = new MVCViewSpan
              {
                  Controller = this,
                  Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                  ValueNode = () => item.Value.Name,
                  ParentElement = nameColColumn
              };

            // A row without a value or a Name without a value leaves the span empty.
            returnObject.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            if (returnObject.Text is StringFormatValueWrapper)
            {
                var argumentValues = new List<dynamic>();
                var stringFormat = returnObject.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in stringFormat.Values)
                {
                    argumentValues.Add(new { BookmarkName = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                returnObject.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentValues);
            }
            
            // Only an enabled Name field receives a node identifier, so a disabled one keeps
            // whatever NodeId it already had.
            if (item.HasValue
                    && item.Value.Name != null
                    && item.Value.Name.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList)
                };

                // The identifier is attached to the row's Name field, matching the Id of this
                // span.
                item.Value.Name.NodeId = nodeIdentifier;
            }

            return returnObject;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="stateColColumn"/> element, representing HTML element &lt;span&gt;
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(MVCViewElement stateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            
            // The base state screen code is added to the controller's included codes before the
            // span is created with a key built from it.
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ComparativeAnalysisBaseState");
            // The span's key is the screen code followed by a dot and the row's base state value,
            // so each state value yields a different key.
            MVCViewSpan returnObject = new MVCViewSpan("Marketplace.Tendering.ComparativeAnalysisBaseState." + item.Value.BaseState)
              {
                  Controller = this,
                  Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultBaseState_{0}", rowIdxResultList),
                  ValueNode = () => item.Value.BaseState,
                  ParentElement = stateColColumn
              };

            // As with the other spans, the text is null unless both the row and its base state
            // have values.
            returnObject.Text = item.HasValue && item.Value.BaseState.HasValue ? item.Value.BaseState : null;
            if (returnObject.Text is StringFormatValueWrapper)
            {
                var argumentValues = new List<dynamic>();
                var stringFormat = returnObject.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in stringFormat.Values)
                {
                    argumentValues.Add(new { BookmarkName = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                returnObject.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentValues);
            }
            
            // The node identifier is set only when the base state field exists and is enabled.
            if (item.HasValue
                    && item.Value.BaseState != null
                    && item.Value.BaseState.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.BaseState)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultBaseState_{0}", rowIdxResultList)
                };

                // The base state field now carries the identifier named after this row's span.
                item.Value.BaseState.NodeId = nodeIdentifier;
            }

            return returnObject;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="editColColumn"/> element, representing HTML element &lt;a&gt;
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper serves as help text, title and text, so all three show the same "Edit"
            // string.
            var helpPreloader = new StringValueWrapper("Edit");
            // The link is created with a key made of the screen path and the element path ending
            // in "@", while its Id adds the row index.
            MVCViewLink returnObject = new MVCViewLink("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = helpPreloader,
                Title = helpPreloader,
                Text = helpPreloader,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            
            // The sentence value attribute is added under the same rule as in the span builders.
            if (returnObject.Text is StringFormatValueWrapper)
            {
                var argumentValues = new List<dynamic>();
                var stringFormat = returnObject.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in stringFormat.Values)
                {
                    argumentValues.Add(new { BookmarkName = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                returnObject.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentValues);
            }
            
            // The query arguments carry the current page's name and URL together with the row's
            // unique identifier and PPI value, in that order.
            var arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
              new MVCViewArgument () { Name = "prevCtxLbl", Value = base.Model.CurrentPageName},
              new MVCViewArgument () { Name = "prevCtxUrl", Value = base.Model.CurrentUrl},
              new MVCViewArgument () { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier},
              new MVCViewArgument () { Name = "pPI", Value = item.Value.PPI}
            });

            // The link targets the Update action of ComparativeAnalysisEdit in this controller's
            // area, built from the arguments above.
            returnObject.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, @"ComparativeAnalysisEdit", @"Update", arguments, false));
            // The service action configuration for "ComparativeAnalysisEdit.Update" is applied to
            // the link after its Href is set.
            GetServiceActionConfiguration(new string[] { "ComparativeAnalysisEdit.Update" }, returnObject);

            // The returned link carries this row's Id, its text, its URL and the applied action
            // configuration.
            return returnObject;
        }
    }
}
