/*
 * Builds the elements for two cells of one result-list grid row in the bulk action view: a span
 * that shows the row's activation state and a link that opens the row's evaluation system in the
 * EvaluationSystemEdit view. Each method takes the parent column element, the row's value node and
 * the row index, and returns the new element. Each element Id is a fixed path plus the row index,
 * so rows get distinct Ids; row 2 ends in "_2". Both methods share one step that copies format
 * values into a data-sentencevalues attribute.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.CommonControllers.Models;
    using Fenlalio.CommonLibrary.Common.EnumerationLists;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Messages.CSMessages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ChildNodeLists;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.PortalScripting;
    using Fenlalio.CommonLibrary.PortalScripting.Callback;
    using Fenlalio.CommonLibrary.Services.Contracts.Callback;
    
    /// <summary>
    /// The actionbased controller Controller class for the view EvaluationSystemManagementBulkAction.
    /// </summary>
    public  abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes the Element spnMatchingResultActivationState
        /// </summary>
        /// <param name="activationStateColColumn">A reference to the parent element</param>
        /// <param name="item">The value node which determines the values of the element.</param>
        /// <param name="rowIdxResultList">Row index for resultList</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(MVCViewElement activationStateColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew keeps the BaseState screen code from being added twice when this runs for
            // several rows.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The constructor argument joins the BaseState code prefix and a dot with the
            // activation state's string form.
            MVCViewSpan element = new MVCViewSpan("CommonLibrary.Common.BaseState." + ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel)item.Value).ActivationState)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList),
                ValueNode = () => ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel)item.Value).ActivationState,
                ParentElement = activationStateColColumn,
            };
            // Text is the row's activation state only when both the value node and the state have
            // values; otherwise it is null and the span gets no text wrapper.
            element.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel)item.Value).ActivationState.HasValue ? ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel)item.Value).ActivationState : null);
            
            // Only a format wrapper carries separate values. Each value becomes an entry with an
            // empty Key and its value, or an empty string when it has none. The list is serialized
            // into the data-sentencevalues attribute.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var variableList = new System.Collections.Generic.List<dynamic>();
                var sentence = element.Text as StringFormatValueWrapper;
                foreach(var value in sentence.Values)
                {
                    variableList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(variableList);
            }
            
            // Only an enabled, non-null state is linked: its node gets an identifier whose Name
            // equals the span's Id. Disabled or missing states keep their current NodeId.
            if (item.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel)item.Value).ActivationState != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel)item.Value).ActivationState.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel)item.Value).ActivationState)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList)
                };
                ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel)item.Value).ActivationState.NodeId = nodeId;
            }
            return element;
        }
        
        /// <summary>
        /// Initializes the Element lnkViewColLink
        /// </summary>
        /// <param name="viewColColumn">A reference to the parent element</param>
        /// <param name="item">The value node which determines the values of the element.</param>
        /// <param name="rowIdxResultList">Row index for resultList</param>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper serves as help text, title and text, so all three read "Detail".
            var linkText = new StringValueWrapper("Detail");
            MVCViewLink element = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList),
                ParentElement = viewColColumn,
                HelpText = linkText,
                Title = linkText,
                Text = linkText, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            
            // This is the same sentence-value step as for the span; the attribute is only added
            // when the shared wrapper is a format wrapper.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var variableList = new System.Collections.Generic.List<dynamic>();
                var sentence = element.Text as StringFormatValueWrapper;
                foreach(var value in sentence.Values)
                {
                    variableList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(variableList);
            }
            
            // The link passes the current page name and URL as prevCtxLbl and prevCtxUrl, and the
            // row's TemplateIdentifier as evaluationSystem.
            var linkArguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument { Name = "prevCtxLbl", Value = base.Model.CurrentPageName },
                    new MVCViewArgument { Name = "prevCtxUrl", Value = base.Model.CurrentUrl },
                    new MVCViewArgument { Name = "evaluationSystem", Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModel)item.Value).TemplateIdentifier },
                });
            // The URL targets the View action of EvaluationSystemEdit in this controller's
            // AREA_NAME, with the arguments above; the first parameter is passed as null.
            element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EvaluationSystemEdit", "View", linkArguments));
            // The link is handed to GetServiceActionConfiguration with the
            // "EvaluationSystemEdit.View" key, which matches the action its Href points at. This
            // runs after Href is set.
            this.GetServiceActionConfiguration(new[] { "EvaluationSystemEdit.View" }, element);
            return element;
        }
    }
}
