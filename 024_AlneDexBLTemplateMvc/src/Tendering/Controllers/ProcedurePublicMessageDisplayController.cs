namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common.Enums.Security;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    /// <summary>
    /// Controller class for view ProcedurePublicMessageDisplay
    /// If changes are required , define them in this class.
    /// </summary>
    public class ProcedurePublicMessageDisplayController : ProcedurePublicMessageDisplayControllerGenerated
    {
        #region "Methods"
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            IncludedScreenCodes.AddIfNew("CommonLibrary.Messages.MessageDisplay");
            IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ContractNoticeView");
            IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ContractNoticeManagement");
            IncludedScreenCodes.AddIfNew("Marketplace.Common.WorkArea");
        }
        #endregion
        #region "Fields"
        #endregion

        public override MVCViewLink InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2DownloadLinkElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {
            MVCViewLink link = base.InitializeAttachmentTableAttachmentRepeaterAttachmentRowCell2DownloadLinkElement(parent, item, rowIdxAttachmentRepeater);
            
            if (HttpContext.Request.Path.Contains("ProcedurePublicMessage")) //if it was a procedure message, we want another download route
            {
                link.OnClick.Clear();
                link.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AreaName, ControllerName = ControllerName, ActionName = "DownloadFile", UseAjax = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection() { new MVCViewArgument { Name = "documentId", Value = item.Value.OriginalId } } });
            }

            return link;
        }

        /// <summary>
        /// A custom method for link links created to a document detail table (document metadata).
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxAttachmentRepeater"></param>
        /// <returns></returns>
        public override MVCViewLink InitializeDocumentDetailLink3GenElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentRepeater)
        {

            // New Link represented by a Hyperlink element
            MVCViewLink link = new MVCViewLink("CommonLibrary.Messages.MessageDisplay.lnkDocumentDetailLink3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkDocumentDetailLink3Gen_{0}", rowIdxAttachmentRepeater),
                ParentElement = parent,
                HelpText = new StringValueWrapper("Detail"),
                Title = new StringValueWrapper("Detail"),
                Text = new StringValueWrapper("Detail"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; }),

                OnClick = { new MVCViewElementOpenPageInModalDialogBoxTrigger()
                            {
                                ModalDialogId = "DocumentDisplay", //Modal id
                                DialogHeight = 550, //Height
                                DialogWidth = 750, //Width
                                ScrollBar = false, //Scroll
                                EscClose = false, //Esc close
                                ModalClose = true, //Modal Close (X) button
                                ShowTitle = true,
                                IframeScrollBar = true,
                                AreaName = "Documents", ControllerName = "DocumentDisplay", ActionName = "Detail",

                                Arguments = new MVCViewArgumentCollection(){
                                    new MVCViewArgument{ Name = "id", Value = item.Value.OriginalId},
                                    new MVCViewArgument{ Name = "processCodeBuyer", Value = Model.Message.Value.BuyerPPI },
                                    new MVCViewArgument { Name = "documentUploadedByUserCode", Value = Model.SentByUser },
                                    new MVCViewArgument { Name = "inCommunity", Value = Model.FromCommunity },
                                    new MVCViewArgument { Name = "showDownloadDocument", Value = Model.ShowDownloadDocument }
                                }
                    }
                }
            };


            //This is the StringFormat type: "text {0}" 
            if (link.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                StringFormatValueWrapper strValueFormatWrapper = link.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueValue in strValueFormatWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        Param1 = "",
                        Param2 = valueValue.HasValue ? valueValue.Value : string.Empty //This assures this tranlations are also displayed in the javascript sentences
                    });
                }

                link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


            GetServiceActionConfiguration(new string[] { "DocumentDisplay.Detail" }, link);
            return link;
        }

        /// <summary>
        /// Method that sends data to "InitModel" operation on Service Layer
        /// Use this method to add supplemental data to the request message
        /// </summary>
        /// <param name="req">The InitModel request message</param>
        protected override void FillInitModelRequestMessage(InitMessageDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
        }

        
        /// <summary>
        /// Method called on after model is filled to process mappings in data element
        /// </summary>
        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();
            //If the message is not found, redirect to error page
            if (!Model.Message.HasValue)
                RedirectToErrorPage("1002", null, Model.PreviousContextUrl.Value);
        }

        /// <summary>
        /// Method called at the end of initialization of ModelData filled from ResultData view. Method can be extended for view specific operations
        /// </summary>
        /// <param name="resp"></param>
        protected override void FillModel(InitMessageDisplayModelResponseMessage resp)
        {
            //this is always true
            Model.FromCommunity.Value = true;
            //This value is true if the CN identifier is empty
            Model.BuyerSide.Value = !Model.ContractNoticeUniqueIdentifier.HasValue;
            base.FillModel(resp);
        }

        /// <summary>
        /// A custom method to check the result of file download and choose how to redirect the user
        /// </summary>
        /// <returns></returns>
        protected override ActionResult DownloadFileInternal()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRedirectToUrl(
                   writer,
                   Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(this.DownloadFileDocumentId.Value, true, false, null),
                   true,
                   false,
                   false
                );
            }
            return new EmptyResult();
        }
    }
}
