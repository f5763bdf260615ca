/*
 * Builds the per-row cell elements of a result-list grid: three spans that show a result row's
 * DocumentTemplateName, DossierTemplateName and State, and two links to edit and display pages for
 * that row's template. Every method takes the parent column element, the row's value node and the
 * row index, and appends the index to a fixed id so each row's element id is distinct. The span
 * builders copy the row value into Text, turn format-wrapper arguments into a JSON data attribute,
 * and, for enabled nodes, stamp the model node with a NodeId named like the span. The link
 * builders set fixed captions, build an href carrying the current page name, current URL and
 * template id, and pass the target action name to GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Culture;
using Fenlalio.CommonLibrary.Common.Formatting;
using Fenlalio.CommonLibrary.Common.Xml;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Controller <c>AdministrativeDocumentTemplateManagementControllerGenerated</c>.
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
    {
    #region Constants
        
    #endregion // Constants
        
    #region Constructors
        
    #endregion // Constructors
        
    #region Public Methods

        #region MainTable
        #region RowMiddle
        #region Cell1
        #region FormGridRow
        #region Cell1
        #region ResultList
        #region NameCol
        /// <summary>
        /// Method <c>InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultDocumentTemplateNameElement</c>.
        /// 
        /// Return type: MVCViewSpan
        /// 
        /// Element Name: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultDocumentTemplateName_{#}
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultDocumentTemplateNameElement(MVCViewElement nameColColumn, AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The row index makes the id unique per row, e.g. row 3 gives an id ending in "_3".
            // ValueNode is a lambda, so item.Value.DocumentTemplateName is read each time the
            // delegate is invoked, not while the element is built.
            var element = new MVCViewSpan() 
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultDocumentTemplateName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.DocumentTemplateName,
                ParentElement = nameColColumn
            };
            // Because && short-circuits, DocumentTemplateName.HasValue is read only when the row
            // itself has a value. Text is null for an empty row or an empty name, and the span
            // then starts with no text.
            element.Text = item.HasValue && item.Value.DocumentTemplateName.HasValue ? item.Value.DocumentTemplateName : null;
            // The is test is false for null, so rows whose Text was left null skip the
            // serialization block. Only format-wrapped text carries its argument values into the
            // markup.
            if(element.Text is StringFormatValueWrapper)
            {
                List<object> serializedSentenceValues = new List<object>();
                StringFormatValueWrapper formatValue = (element.Text as StringFormatValueWrapper);
                foreach(IValueWrapper<string> v in formatValue.Values)
                {
                    // Each format argument becomes an object with an empty key and its value. A
                    // missing value is written as an empty string, so the list keeps one entry per
                    // argument in the original order.
                    serializedSentenceValues.Add(new  {key = String.Empty, val = (v.HasValue ? v.Value : String.Empty)});
                }
                // The list is serialized through JsonHelper for use as an HTML attribute value and
                // stored under data-sentencevalues on this span.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedSentenceValues);
            }
            // A NodeId is assigned only when the row has a value, the name node exists and is
            // enabled. A disabled node keeps whatever NodeId it already had.
            if(item.HasValue && (item.Value.DocumentTemplateName != null) && item.Value.DocumentTemplateName.IsEnabled)
            {
                var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.DocumentTemplateName);
                // The NodeId name is built from the same format string and row index as the
                // element Id, so the model node and the rendered span share one name.
                mvcViewElementNodeIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultDocumentTemplateName_{0}", rowIdxResultList);
                item.Value.DocumentTemplateName.NodeId = mvcViewElementNodeIdentifier;
            }
            return element;
        }
        #endregion // NameCol
        #region EmailCol
        /// <summary>
        /// Method <c>InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmailColMatchingResultDossierTemplateNameElement</c>.
        /// 
        /// Return type: MVCViewSpan
        /// 
        /// Element Name: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol_spnMatchingResultDossierTemplateName_{#}
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmailColMatchingResultDossierTemplateNameElement(MVCViewElement emailColColumn, AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same construction as the name span, but for DossierTemplateName, placed under the
            // column passed in as emailColColumn. The id again ends in the row index.
            var element = new MVCViewSpan() 
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol_spnMatchingResultDossierTemplateName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.DossierTemplateName,
                ParentElement = emailColColumn
            };
            // As above, Text is null unless both the row and its DossierTemplateName have a value.
            element.Text = item.HasValue && item.Value.DossierTemplateName.HasValue ? item.Value.DossierTemplateName : null;
            if(element.Text is StringFormatValueWrapper)
            {
                List<object> serializedSentenceValues = new List<object>();
                StringFormatValueWrapper formatValue = (element.Text as StringFormatValueWrapper);
                foreach(IValueWrapper<string> v in formatValue.Values)
                {
                    // Missing argument values become empty strings, so the entry count always
                    // matches formatValue.Values.
                    serializedSentenceValues.Add(new  {key = String.Empty, val = (v.HasValue ? v.Value : String.Empty)});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedSentenceValues);
            }
            // Stamps the DossierTemplateName node with an identifier only for a present, enabled
            // node.
            if(item.HasValue && (item.Value.DossierTemplateName != null) && item.Value.DossierTemplateName.IsEnabled)
            {
                var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.DossierTemplateName);
                mvcViewElementNodeIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol_spnMatchingResultDossierTemplateName_{0}", rowIdxResultList);
                item.Value.DossierTemplateName.NodeId = mvcViewElementNodeIdentifier;
            }
            return element;
        }
        #endregion // EmailCol
        #region StateCol
        /// <summary>
        /// Method <c>InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement</c>.
        /// 
        /// Return type: MVCViewSpan
        /// 
        /// Element Name: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{#}
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This method runs once per row. AddIfNew lets every row call it while BaseState is
            // listed among the included screen codes at most once.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The resource key gets the state value only when the row and its state have a value;
            // otherwise only the prefix is used. The text and NodeId steps below test HasValue
            // again.
            var element = new MVCViewSpan("CommonLibrary.Common.BaseState." + (item.HasValue && item.Value.State.HasValue ? item.Value.State.Value.ToString() : String.Empty)) 
            {
                // Besides the resource key passed to the constructor, the span gets the same
                // controller, row-indexed id, lazy ValueNode and parent setup as the other spans.
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn
            };
            // Text is set to the State value wrapper itself, not to the string used for the
            // resource key. It is null when either the row or its state is empty.
            element.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            // The same format-argument serialization as in the other spans, applied to the State
            // text.
            if(element.Text is StringFormatValueWrapper)
            {
                List<object> serializedSentenceValues = new List<object>();
                StringFormatValueWrapper formatValue = (element.Text as StringFormatValueWrapper);
                foreach(IValueWrapper<string> v in formatValue.Values)
                {
                    serializedSentenceValues.Add(new  {key = String.Empty, val = (v.HasValue ? v.Value : String.Empty)});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedSentenceValues);
            }
            // The State node gets a NodeId named like this span's id, but only when it is present
            // and enabled.
            if(item.HasValue && (item.Value.State != null) && item.Value.State.IsEnabled)
            {
                var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.State);
                mvcViewElementNodeIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = mvcViewElementNodeIdentifier;
            }
            // The span is returned to the caller without being added to any collection here. Only
            // ParentElement links it to its column.
            return element;
        }
        #endregion // StateCol
        #region EditCol
        /// <summary>
        /// Method <c>InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement</c>.
        /// 
        /// Return type: MVCViewLink
        /// 
        /// Element Name: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{#}
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The constructor key is the full view path of the edit link ending in "@". Help text,
            // title and caption are all the fixed string "Edit", and OpenInNewWindow is a delegate
            // that always yields false.
            var element = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@") 
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = new StringValueWrapper("Edit"),
                Title = new StringValueWrapper("Edit"),
                Text = new StringValueWrapper("Edit"),
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })
            };
            // The same format-argument check as the spans. Text is assigned a StringValueWrapper
            // just above, so this block applies only if that value is a StringFormatValueWrapper.
            if(element.Text is StringFormatValueWrapper)
            {
                List<object> serializedSentenceValues = new List<object>();
                StringFormatValueWrapper formatValue = (element.Text as StringFormatValueWrapper);
                foreach(IValueWrapper<string> v in formatValue.Values)
                {
                    serializedSentenceValues.Add(new  {key = String.Empty, val = (v.HasValue ? v.Value : String.Empty)});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedSentenceValues);
            }
            // The arguments carry the current page name and URL as prevCtxLbl and prevCtxUrl, plus
            // the row's template id. item.Value is read here without a HasValue test, unlike in
            // the span builders.
            var triggerArguments = new MVCViewArgumentCollection
            (
                new MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName },
                new MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl },
                new MVCViewArgument() { Name = "administrativeDocumentTemplateID", Value = item.Value.DocumentTemplateId }
            );
            // The href targets the Update action of the AdministrativeDocumentTemplateEdit
            // controller in this controller's AREA_NAME, with the three arguments above.
            // raiseModelStateErrors is passed as false.
            element.Href = new StringValueWrapper(MVCHelper.CreateUrl(area: AREA_NAME, controller: "AdministrativeDocumentTemplateEdit", action: "Update",arguments: triggerArguments, raiseModelStateErrors: false));
            // The single entry uses the same controller.action pair as the href, in
            // "Controller.Action" form, and is passed along with the link element.
            GetServiceActionConfiguration(new List<String>(new String[] { "AdministrativeDocumentTemplateEdit.Update" }), element);
            return element;
        }
        #endregion // EditCol
        #region DetailCol
        /// <summary>
        /// Method <c>InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement</c>.
        /// 
        /// Return type: MVCViewLink
        /// 
        /// Element Name: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{#}
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Built like the edit link, but with its own view path key and the fixed caption
            // "Detail" for help text, title and text. It also never opens in a new window.
            var element = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") 
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = new StringValueWrapper("Detail"),
                Title = new StringValueWrapper("Detail"),
                Text = new StringValueWrapper("Detail"),
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })
            };
            // The caption is a fixed StringValueWrapper, so this block runs only if that value is
            // a StringFormatValueWrapper.
            if(element.Text is StringFormatValueWrapper)
            {
                List<object> serializedSentenceValues = new List<object>();
                StringFormatValueWrapper formatValue = (element.Text as StringFormatValueWrapper);
                foreach(IValueWrapper<string> v in formatValue.Values)
                {
                    serializedSentenceValues.Add(new  {key = String.Empty, val = (v.HasValue ? v.Value : String.Empty)});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedSentenceValues);
            }
            // The template id argument here is named administrativeDocumentTemplateId, while the
            // edit link uses administrativeDocumentTemplateID. Each name is passed exactly as
            // written.
            var triggerArguments = new MVCViewArgumentCollection
            (
                new MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName },
                new MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl },
                new MVCViewArgument() { Name = "administrativeDocumentTemplateId", Value = item.Value.DocumentTemplateId }
            );
            // The href targets the Index action of AdministrativeDocumentTemplateDisplay in the
            // same area, carrying the page context and the row's template id.
            element.Href = new StringValueWrapper(MVCHelper.CreateUrl(area: AREA_NAME, controller: "AdministrativeDocumentTemplateDisplay", action: "Index",arguments: triggerArguments, raiseModelStateErrors: false));
            // Passes "AdministrativeDocumentTemplateDisplay.Index", matching the href target,
            // together with the link element, just as the edit link passes its own action.
            GetServiceActionConfiguration(new List<String>(new String[] { "AdministrativeDocumentTemplateDisplay.Index" }), element);
            // Returns the configured link; like the spans, it is tied to its column only through
            // ParentElement.
            return element;
        }
        #endregion // DetailCol
        #endregion // ResultList
        #endregion // Cell1
        #endregion // FormGridRow
        #endregion // Cell1
        #endregion // RowMiddle
        #endregion // MainTable
        #endregion // Public Methods
    }// class
}// namespace
