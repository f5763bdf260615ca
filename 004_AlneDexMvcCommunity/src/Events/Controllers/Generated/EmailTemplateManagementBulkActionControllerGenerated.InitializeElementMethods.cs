/*
 * Builds the per-row view elements of a grid of email template search results: read-only spans for
 * name, description, create date and version date, a link that opens a send-sample dialog, and a
 * link to the template's detail page. Each method receives the row's parent column element, the
 * row's value node and the row index, and appends that index to every element Id so that rows get
 * distinct Ids. Every method serializes format-wrapper text into a data-sentencevalues attribute.
 * The name and description methods also write a node identifier back onto the model field, and
 * both link methods end by calling GetServiceActionConfiguration with the action they target.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    #region ControllerModelBase
    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>
    {
        #region Initialize Element Methods

        /// <summary>
        /// Builds the Name span for one grid row. ValueNode is a delegate, so item.Value is cast
        /// and read each time the delegate is invoked, not when the span is built. For
        /// rowIdxResultList 3 the Id ends with "_spnMatchingResultName_3".
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan mvcViewSpanTemp = new MVCViewSpan() { Controller = this, Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}", ValueNode = delegate{ return((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryResultSetModelGenerated)item.Value).Name; }, ParentElement = nameColColumn};
            // The && short-circuits, so Name is only read when the row has a value, and Text stays
            // null for an empty row or a Name without a value.
            mvcViewSpanTemp.Text = item.HasValue && item.Value.Name.HasValue? item.Value.Name : null;
            // Only StringFormatValueWrapper text gets the attribute. Any other wrapper type, or
            // null, leaves Attributes unchanged.
            if(mvcViewSpanTemp.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValuesList = new List<object>();
                StringFormatValueWrapper sentenceValues = mvcViewSpanTemp.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> sentenceValue in sentenceValues.Values)
                {
                    // Each format value becomes one entry with an empty valueType, and a missing
                    // value becomes an empty string so the entry count still matches the value
                    // count. Two values "a" and missing give [{"","a"},{"",""}].
                    sentenceValuesList.Add(new {valueType = string.Empty, value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                mvcViewSpanTemp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            } 
            // A NodeId is assigned only to an enabled, non-null Name on a row that has a value.
            // Otherwise the field keeps whatever NodeId it already had.
            if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                
                var nodeidentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier's Name is the same string as the span's Id, which links the model
                // field to this specific row's span.
                nodeidentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}";                
                item.Value.Name.NodeId = nodeidentifier;
            }    
            return mvcViewSpanTemp;
        }

        
        /// <summary>
        /// Builds the Description span. It follows the same steps as the Name span: a lazy
        /// ValueNode, null Text for missing values, the sentence-values attribute and the NodeId
        /// write-back, all keyed on Description.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MVCViewElement descriptionColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan mvcViewSpanTemp = new MVCViewSpan() { Controller = this, Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{rowIdxResultList}", ValueNode = delegate{ return((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryResultSetModelGenerated)item.Value).Description; }, ParentElement = descriptionColColumn};
            mvcViewSpanTemp.Text = item.HasValue && item.Value.Description.HasValue? item.Value.Description : null;
            if(mvcViewSpanTemp.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValuesList = new List<object>();
                StringFormatValueWrapper sentenceValues = mvcViewSpanTemp.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> sentenceValue in sentenceValues.Values)
                {
                    sentenceValuesList.Add(new {valueType = string.Empty, value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                mvcViewSpanTemp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            } 
            // A NodeId is assigned only when the row has a value and Description is non-null and
            // enabled.
            if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                
                var nodeidentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                nodeidentifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{rowIdxResultList}";                
                item.Value.Description.NodeId = nodeidentifier;
            }    
            return mvcViewSpanTemp;
        }

        
        /// <summary>
        /// Builds the CreateDate span. Unlike the name and description spans, it has no ValueNode
        /// and never assigns a NodeId. Its Text is computed once, here.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(MVCViewElement createDateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan mvcViewSpanTemp = new MVCViewSpan() { Controller = this, Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_spnMatchingResultCreateDate_{rowIdxResultList}", ParentElement = createDateColColumn};
            // The row value is cast to the generated result type, and its CreateDate value is
            // passed to DateHelper.ConvertToTimeZoneToStringValueWrapper, which yields the string
            // wrapper shown in the span.
            mvcViewSpanTemp.Text= DateHelper.ConvertToTimeZoneToStringValueWrapper(((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryResultSetModelGenerated)item.Value).CreateDate.Value);
            if(mvcViewSpanTemp.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValuesList = new List<object>();
                StringFormatValueWrapper sentenceValues = mvcViewSpanTemp.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> sentenceValue in sentenceValues.Values)
                {
                    sentenceValuesList.Add(new {valueType = string.Empty, value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                mvcViewSpanTemp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            } 
            return mvcViewSpanTemp;
        }

        
        /// <summary>
        /// Builds the VersionDate span in the same way as the CreateDate span: a
        /// time-zone-converted string, no ValueNode and no NodeId.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(MVCViewElement versionDateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan mvcViewSpanTemp = new MVCViewSpan() { Controller = this, Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_spnMatchingResultVersionDate_{rowIdxResultList}", ParentElement = versionDateColColumn};
            // The text is converted once at initialization, so later changes to VersionDate are
            // not reflected in this span.
            mvcViewSpanTemp.Text= DateHelper.ConvertToTimeZoneToStringValueWrapper(((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryResultSetModelGenerated)item.Value).VersionDate.Value);
            if(mvcViewSpanTemp.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValuesList = new List<object>();
                StringFormatValueWrapper sentenceValues = mvcViewSpanTemp.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> sentenceValue in sentenceValues.Values)
                {
                    sentenceValuesList.Add(new {valueType = string.Empty, value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                mvcViewSpanTemp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            } 
            return mvcViewSpanTemp;
        }


        /// <summary>
        /// Builds the per-row "Send Sample" link. Clicking it opens a modal dialog instead of
        /// navigating, and the link's Id uses a short prefix rather than the long table path used
        /// by the spans.
        /// </summary>
        public virtual MVCViewLink InitializelnkSendSampleEmailElement(MVCViewElement sendSampleEmailColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance serves as the help text, title and visible text, so all three
            // show the same string.
            StringValueWrapper sendSampleEmailValueWrapper = new StringValueWrapper("Send Sample");
            // The Id is "lnklnkSendSampleEmail_" plus the row index, for example
            // "lnklnkSendSampleEmail_0" for the first row. OpenInNewWindow is a delegate that
            // always returns false.
            MVCViewLink mvcViewLinkTemp = new MVCViewLink("Community.Events.EmailTemplateManagementBulkAction.lnklnkSendSampleEmail@") { Controller = this, Id = $"lnklnkSendSampleEmail_{rowIdxResultList}", ParentElement = sendSampleEmailColColumn, HelpText = sendSampleEmailValueWrapper, Title = sendSampleEmailValueWrapper, Text = sendSampleEmailValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
            if(mvcViewLinkTemp.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValuesList = new List<object>();
                StringFormatValueWrapper sentenceValues = mvcViewLinkTemp.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> sentenceValue in sentenceValues.Values)
                {
                    sentenceValuesList.Add(new {valueType = string.Empty, value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                mvcViewLinkTemp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            } 

            // The click trigger opens the Common area's SendSampleEmail/Index page in the modal
            // "SendSampleEmailDialog". Escape does not close the dialog, and the dialog shows a
            // title and lets its iframe scroll.
            mvcViewLinkTemp.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "SendSampleEmailDialog", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true,
                AreaName = "Common",
                ControllerName = "SendSampleEmail",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument { Name = "itemId", Value = ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryResultSetModelGenerated)item.Value).Id },
                new MVCViewArgument { Name = "sendSampleType", Value = this.Model.SendEmailType },
                new MVCViewArgument { Name = "languageCode", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage) },
                })
            });

            // The key "SendSampleEmail.Index" names the same controller and action as the click
            // trigger, and the link is passed along with that key.
            this.GetServiceActionConfiguration(new List<string> { "SendSampleEmail.Index"}, mvcViewLinkTemp);    
            
            return mvcViewLinkTemp;
        }
    
        
        /// <summary>
        /// Builds the per-row "Detail" link. Unlike the send-sample link, this one navigates
        /// through its Href to the template's detail view.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            
            // As with the send-sample link, one "Detail" wrapper is used for help text, title and
            // visible text.
            StringValueWrapper EmailTemplateDetail_View_Action_DetailHelpTextValueWrapper = new StringValueWrapper("Detail");
            MVCViewLink mvcViewLinkTemp = new MVCViewLink("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") { Controller = this, Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{rowIdxResultList}", ParentElement = detailColColumn, HelpText = EmailTemplateDetail_View_Action_DetailHelpTextValueWrapper, Title = EmailTemplateDetail_View_Action_DetailHelpTextValueWrapper, Text = EmailTemplateDetail_View_Action_DetailHelpTextValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };

            if(mvcViewLinkTemp.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValuesList = new List<object>();
                StringFormatValueWrapper sentenceValues = mvcViewLinkTemp.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValue in sentenceValues.Values)
                {
                    sentenceValuesList.Add(new {valueType = string.Empty, value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                mvcViewLinkTemp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }              
            // The URL is built once, at initialization. It targets EmailTemplateDetail/View in
            // AREA_NAME and passes the row's Id along with the model's CurrentPageName and
            // CurrentUrl as prevCtxLbl and prevCtxUrl.
            mvcViewLinkTemp.Href = new StringValueWrapper(MVCHelper.CreateUrl(areaName: AREA_NAME, controllerName: "EmailTemplateDetail", actionName: "View", 
                arguments: new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "id", Value = ((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EmailTemplateIndexedSearchQueryResultSetModelGenerated)item.Value).Id }, 
                                    new MVCViewArgument { Name = "prevCtxLbl", Value = this.Model.CurrentPageName }, new MVCViewArgument { Name = "prevCtxUrl", Value = this.Model.CurrentUrl } })));
            

            // The key "EmailTemplateDetail.View" matches the controller and action used to build
            // the Href above.
            this.GetServiceActionConfiguration(new List<string> { "EmailTemplateDetail.View" }, mvcViewLinkTemp);


            return mvcViewLinkTemp;
        }
    
        #endregion
    }
    #endregion    
}
