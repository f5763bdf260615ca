/*
 * Builds the per-row view elements of the result list grid: a span showing the row's activation
 * state, an edit link and a detail link. Each factory takes the parent column element, the current
 * row item and the row index. The index is appended to every element Id, so each row gets distinct
 * ids. Text held as a StringFormatValueWrapper is copied into a data-sentencevalues attribute.
 * Both links point to EvaluationSystemEdit actions with the current page name, URL and the row's
 * template identifier as arguments, and each link is passed to GetServiceActionConfiguration under
 * the same action key as its URL.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.MvcPipeline;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ControllerMethods;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    ///<summary>
    /// Generated MVC Controller for EvaluationSystemManagement page.
    /// </summary>
    ///<doc-relation type="Page" name="EvaluationSystemManagement" namespace="Evaluation"/>
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
    {
                
        /// <summary>
        /// Generated factory method for MVCViewSpan: activationStateCol: Input representing the state of the candidate activation status.
        /// Usages in source code: 1
        /// </summary>
        /// <param name="activationStateColColumn">Parent Column</param>
        /// <param name="item">Current item from resultList</param>
        /// <param name="rowIdxResultList">Row index in table collection for resultList</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(MVCViewElement activationStateColColumn, EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew registers the screen code only once, however many rows call this factory.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // string.Concat turns the state into text after the prefix; a null state leaves only
            // the prefix with its trailing dot.
            var viewElement = new MVCViewSpan(string.Concat("CommonLibrary.Common.BaseState.", item.Value.ActivationState))
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.ActivationState; },
                ParentElement = activationStateColColumn,
            };
            // Text stays null unless the item has a value and its activation state has a value, so
            // an empty row renders no state text.
            viewElement.Text = (item.HasValue && item.Value.ActivationState.HasValue ? item.Value.ActivationState : null);
            
            // This branch runs only when the state node is a StringFormatValueWrapper. Each of its
            // values becomes one {code, text} entry, and missing values become empty strings. For
            // example, values "A" and a missing one give [{code:"",text:"A"},{code:"",text:""}].
            if (viewElement.Text is StringFormatValueWrapper)
            {
              var attrList = new List<object>();
              var textElement = viewElement.Text as StringFormatValueWrapper;
              foreach(var textValue in textElement.Values)
              {
                 attrList.Add(new {code = "", text = textValue.HasValue ? textValue.Value : string.Empty});                   
              }
              viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attrList);
            }
            
            // A node identifier is attached only to enabled, non-null states. Its name matches the
            // span's Id, so the model node and the rendered span share one name per row.
            if (item.HasValue && item.Value.ActivationState != null && item.Value.ActivationState.IsEnabled)
            {
                // The identifier wraps the state node itself and is then stored back on that node.
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ActivationState);
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList);
                item.Value.ActivationState.NodeId = nodeId;
            }

            return viewElement;
        }
        
        /// <summary>
        /// Generated factory method for MVCViewLink: editColLink: Link to EditColLink.
        /// Usages in source code: 1
        /// </summary>
        /// <param name="editColColumn">Parent Column</param>
        /// <param name="item">Current item from resultList</param>
        /// <param name="rowIdxResultList">Row index in table collection for resultList</param>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper serves as the link's text, help text and title, so all three show
            // "Edit".
            var residxFld_fld = new StringValueWrapper("Edit");
            var viewElement2 = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
               IsVisible = new DelegateValueWrapper<bool?>(() =>
            {
                // The delegate runs when visibility is read, not when the link is built. The link
                // shows only for an Active row that is either not Shared or is Shared while the
                // current user is in administrator mode. Because the second clause repeats the
                // Shared test, the rule reduces to "not Shared or administrator". For example,
                // Active with Shared and no administrator mode is hidden, and any non-Active row
                // is hidden.
                return item.Value.ActivationState.Value.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active)
                        && (!item.Value.TemplateSharingType.Value.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract.Shared)
                            || item.Value.TemplateSharingType.Value.Equals(Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract.Shared)
                                    && UserContext.CurrentUserContext.InAnAdministratorMode.Equals(true));
            }),
                ParentElement = editColColumn,
                HelpText = residxFld_fld,
                Title = residxFld_fld,
            };
            viewElement2.Text = residxFld_fld;
            // The link always opens in the same window.
            viewElement2.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
            
            // Same serialization as in the span factory, applied to the link text. It has an
            // effect only if that text is a StringFormatValueWrapper.
            if (viewElement2.Text is StringFormatValueWrapper)
            {
              var attrList = new List<object>();
              var textElement = viewElement2.Text as StringFormatValueWrapper;
              foreach(var textValue in textElement.Values)
              {
                 attrList.Add(new {code = "", text = textValue.HasValue ? textValue.Value : string.Empty});                   
              }
              viewElement2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attrList);
            }
            // The arguments carry the current page name and URL as prevCtxLbl and prevCtxUrl, and
            // the row's template identifier as evaluationSystem. These values are read now, when
            // the element is built.
            var residxFld_fld_empty = new MVCViewArgumentCollection(new[]{   
                  new MVCViewArgument{ Name = "prevCtxLbl", Value = Model.CurrentPageName },
                  new MVCViewArgument{ Name = "prevCtxUrl", Value = Model.CurrentUrl },
                  new MVCViewArgument{ Name = "evaluationSystem", Value = item.Value.TemplateIdentifier }
              });
                                    
            // The URL is built from AREA_NAME, "EvaluationSystemEdit" and "Update" plus the
            // arguments above. The first parameter is left null.
            viewElement2.Href = new StringValueWrapper(MVCHelper.CreateUrl(
                null
              , AREA_NAME
              , "EvaluationSystemEdit"
              , "Update"
              , residxFld_fld_empty
              )); 

            // The key "EvaluationSystemEdit.Update" matches the URL's target. Change both
            // together, or the configuration applied to the link will belong to a different action
            // than the one it opens.
            this.GetServiceActionConfiguration(new string[] {"EvaluationSystemEdit.Update"}, viewElement2);


            // The link is returned with its visibility still unevaluated; the delegate decides
            // each time it is read.
            return viewElement2;
        }
        
        /// <summary>
        /// Generated factory method for MVCViewLink: viewColLink: Link to ViewColLink.
        /// Usages in source code: 1
        /// </summary>
        /// <param name="viewColColumn">Parent Column</param>
        /// <param name="item">Current item from resultList</param>
        /// <param name="rowIdxResultList">Row index in table collection for resultList</param>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // "Detail" serves as the link's text, help text and title.
            var residxFld_fld = new StringValueWrapper("Detail");
            // No IsVisible is set here, unlike the edit link, so the detail link keeps the
            // element's default visibility whatever the row's state or sharing type.
            var viewElement = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList),
           
                ParentElement = viewColColumn,
                HelpText = residxFld_fld,
                Title = residxFld_fld,
            };
            viewElement.Text = residxFld_fld;
            // As with the edit link, this link always opens in the same window.
            viewElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
            
            // Same sentence-value serialization as in the other two factories. It has an effect
            // only if the link text is a StringFormatValueWrapper.
            if (viewElement.Text is StringFormatValueWrapper)
            {
              var attrList = new List<object>();
              var textElement = viewElement.Text as StringFormatValueWrapper;
              foreach(var textValue in textElement.Values)
              {
                 attrList.Add(new {code = "", text = textValue.HasValue ? textValue.Value : string.Empty});                   
              }
              viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attrList);
            }
            // The arguments match the edit link's, so both links hand the same page context and
            // template identifier to EvaluationSystemEdit.
            var residxFld_fld_empty = new MVCViewArgumentCollection(new[]{   
                  new MVCViewArgument{ Name = "prevCtxLbl", Value = Model.CurrentPageName },
                  new MVCViewArgument{ Name = "prevCtxUrl", Value = Model.CurrentUrl },
                  new MVCViewArgument{ Name = "evaluationSystem", Value = item.Value.TemplateIdentifier }
              });
                                    
            // The URL differs from the edit link only in the "View" action.
            viewElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(
                null
              , AREA_NAME
              , "EvaluationSystemEdit"
              , "View"
              , residxFld_fld_empty
              )); 

            // The "EvaluationSystemEdit.View" key mirrors the URL's action and must change along
            // with it.
            this.GetServiceActionConfiguration(new string[] {"EvaluationSystemEdit.View"}, viewElement);


            // The returned link is attached to its column only through ParentElement, which was
            // set above.
            return viewElement;
        }
    }
}
