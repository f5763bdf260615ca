/*
 * Builds two per-row view elements for a grid of contract search results. One is a read-only
 * date-time box bound to the row's due date for receiving replies. The other is a "Detail" link to
 * the ContractNoticeView Index action. Both methods take the parent column element, the row's
 * value node and the row index. The index is appended to element ids so that each row's elements
 * stay distinct. Both methods are virtual, so a derived controller can replace either one.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.DataTypes;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.FilterControls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using ProcurementProcedureDocuments.MetaModel;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Validation.Exceptions;   
    using global::AlneDex.Mvc.Community.Tendering.Models;
    using global::AlneDex.Mvc.Community.Tendering.ResourceManager;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
    {
    
        public virtual MVCViewDateTimeBox InitializeDueDateForReceivingRepliesElement(MVCViewElement deadlineColColumn, ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty wrapper instance serves as both the HelpText and the Title of the box.
            var helpText = new StringValueWrapper("");
            // The row index suffixes both Id and Name, so row 3 gets
            // "dtmbDueDateForReceivingReplies_3". ValueNode is a delegate that reads the node when
            // it is called, while Value holds the node fetched during construction. IsEnabled is
            // false whatever the node's own state.
            var result = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeManagement.dtmbDueDateForReceivingReplies@")
            {
                Controller = this,
                Id = string.Format("dtmbDueDateForReceivingReplies_{0}",rowIdxResultList),
                Name = string.Format("dtmbDueDateForReceivingReplies_{0}",rowIdxResultList),
                ValueNode = ()=>item.Value.DueDateForReceivingReplies,
                IsEnabled = false,
                ParentElement = deadlineColColumn,
                HelpText = helpText, 
                Title = helpText,
                Value = item.Value.DueDateForReceivingReplies
            };
            // The working-hours check runs once, during initialization, with the built box and the
            // "item_DueDateForReceivingReplies" key. Its boolean result is stored as a fixed
            // wrapper rather than being re-evaluated later.
            result.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(result, "item_DueDateForReceivingReplies"));
            
            // The short-circuit order matters: the null test must come before IsEnabled is read.
            // Only an enabled due-date node in a row that has a value gets an identifier.
            if(item.HasValue
                && (item.Value.DueDateForReceivingReplies != null)
                && item.Value.DueDateForReceivingReplies.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.DueDateForReceivingReplies);
                // The "_txt_" infix keeps this name distinct from the box's own Id, so row 3
                // yields "dtmbDueDateForReceivingReplies_txt_3".
                nodeId.Name = string.Format("dtmbDueDateForReceivingReplies_txt_{0}",rowIdxResultList);
                // The identifier is written onto the model node itself, not onto the view element.
                item.Value.DueDateForReceivingReplies.NodeId = nodeId;
                
            }
            return result;
        }
        
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The literal "Detail" is shared as help text, title and visible link text.
            var helpText = new StringValueWrapper(@"Detail");
            var result = new MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}",rowIdxResultList),
                ParentElement = detailColColumn, 
                HelpText = helpText, 
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
            };
            
            // Only a format-style text wrapper has its substitution values exported to the
            // data-sentencevalues HTML attribute.
            if (result.Text is StringFormatValueWrapper)
            {
                var objValues = new List<object>();
                var swStr = result.Text as StringFormatValueWrapper;
                
                foreach (var val in swStr.Values)
                {
                    // Each value is stored with an empty key, and a value that has no content
                    // becomes an empty string.
                    objValues.Add(
                        new {
                            key = string.Empty,
                            value =  val.HasValue ? val.Value : string.Empty
                        }
                    );
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objValues);
            }
            
            // The URL targets ContractNoticeView/Index in this area and carries the current page
            // name, the current URL and the row's UniqueIdentifier as notice.
            result.Href = new StringValueWrapper(CreateUrl(area: AREA_NAME, controler: "ContractNoticeView", action: "Index", viewArgumentCollection: new MVCViewArgumentCollection(new MVCViewArgument{Name = "prevCtxLbl",Value = Model.CurrentPageName},new MVCViewArgument{Name = "prevCtxUrl",Value = Model.CurrentUrl},new MVCViewArgument{Name = "notice",Value = item.Value.UniqueIdentifier})));
            // The link is passed together with the "ContractNoticeView.Index" key only after its
            // Href has been set.
            GetServiceActionConfiguration(new[]{"ContractNoticeView.Index"}, result);
            
            return result;
        }
    }
}
