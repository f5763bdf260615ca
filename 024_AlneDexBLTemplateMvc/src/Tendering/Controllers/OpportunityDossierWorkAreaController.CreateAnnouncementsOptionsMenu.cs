/*
 * Adds per-announcement option menus, contract notice access, a document widget refresh and the
 * request-interest popup flow to the opportunity dossier work area controller. Most actions here
 * write HTML straight into the writer from CreateHtmlTextWriter and return an EmptyResult, so the
 * response body comes from that writer rather than from a view. InitializeWidgetDocumentsElement
 * stores the widget's row index and region metadata in the shared Base model.
 * RefreshOpportunityDocumentsInternal reads them back, so the widget must have been initialized
 * before a refresh. OpenShowRequestInterestPopUpInternal opens a popup whose callback URL targets
 * HandleShowInterestCallback, which then applies the popup's submitted model to the current
 * dossier.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using Fenlalio.CommonLibrary.Messages;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Pagination;
    using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
    using AlneDex.Services.Community.Contracts.Tendering;

    public partial class OpportunityDossierWorkAreaController : OpportunityDossierWorkAreaControllerGenerated
    {
        /// <summary>
        /// Builds the options menu for one announcement row. The menu gets a send-objection link
        /// only for an Award announcement with a non-empty object reference when no Request
        /// announcement in Base.Announcements has that same reference. In every other case the menu
        /// is returned hidden.
        /// </summary>
        private MVCViewContextMenu CreateAnnouncementsOptionsMenu(GetMessagesByMessageBoxAddressQueryResultSetModel announcement)
        {
            MVCViewContextMenu menu = new MVCViewContextMenu();
            // The announcement Id is part of the element id, so each row's menu has its own
            // distinct id.
            menu.Id = $"AnnouncementOptionsMenu_{announcement.Id.Value}";
            menu.CssClass = "ContextMenu";
            menu.Controller = this;
            menu.ButtonTitle = TenderingMessages.OpportunityDossierWorkAreaCreateAnnouncementsOptionsText;

            // The Any check scans all loaded announcements. For an award referencing "A.1", the
            // link appears until a Request with reference "A.1" is present, and then the menu is
            // hidden.
            if (announcement.MessageType.HasValue && announcement.MessageType.Value == MessageTypeDataContract.Award && !string.IsNullOrEmpty(announcement.ObjectReference.Value) &&
                !Base.Announcements.Value.ChildNodes.Any(item => item.Value.ObjectReference.HasValue && item.Value.ObjectReference.Value.Equals(announcement.ObjectReference.Value) && item.Value.MessageType.Value == MessageTypeDataContract.Request))
            {
                MVCViewLink link = new MVCViewLink();
                // Dots become underscores so the element id holds no dots; for example "A.1" gives
                // "SendObjection_A_1".
                link.Id = $"SendObjection_{announcement.ObjectReference.Value.Replace(".", "_")}";
                link.Controller = this;
                link.Text = TenderingMessages.OpportunityDossierWorkAreaCreateAnnouncementsSendObjectionText;
                MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger();
                callActionTrigger.AreaName = "Tendering";
                callActionTrigger.ControllerName = "OpportunityDossierWorkArea";
                callActionTrigger.ActionName = "CreateAwardObjectionMessage";
                // The award's object reference is passed as AwardUniqueIdentifier, and PrevCtxLbl
                // carries the label text resolved at build time.
                callActionTrigger.Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument(){Name = "AwardUniqueIdentifier", Value = announcement.ObjectReference},
                    new MVCViewArgument(){Name = "PrevCtxLbl", Value =  new StringValueWrapper(TenderingMessages.OpportunityDossierWorkAreaCreateAnnouncementsSendObjectionPrvCtxLbl.Value)},
                };
                callActionTrigger.UseAjax = true;
                link.OnClick.Add(callActionTrigger);
                menu.Links.Add(link);
            }
            else
            {
                // A hidden menu is returned instead of null, so callers always receive a menu
                // object.
                menu.IsVisible = BooleanValueWrapper.FALSE;
            }

            return menu;
        }

        /// <summary>
        /// Records a Free access entry for the current user's company on the current contract
        /// notice, then defers to the base action.
        /// </summary>
        protected override ActionResult BuyAccessToContractNoticeInternal()
        {
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                SaveContractNoticeAccessListRequestMessage req = new SaveContractNoticeAccessListRequestMessage(CurrentUserContext);
                req.CNUniqueIdentifier = Base.CurrentContractNotice.Value.UniqueIdentifier.Value;
                req.CompanyCodeList = new CustomListDataContract<string>();
                req.CompanyCodeList.Add(CurrentUserContext.CurrentCompanyCode);
                req.AccessMethod = ContractNoticeAccessMethodDataContract.Free;
                tenderingServiceClient.SaveContractNoticeAccessList(req);
            }

            // The flag is set only after the service call returns, so if
            // SaveContractNoticeAccessList throws, the model still reports no access.
            Base.HasAccessToContractNotice.Value = true;

            return base.BuyAccessToContractNoticeInternal();
        }

        /// <summary>
        /// Caches the row index and region metadata so a later refresh can rebuild this exact row
        /// without the original caller.
        /// </summary>
        public override MVCViewTableRow InitializeWidgetDocumentsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            this.Base.OpportunityDocumentWidgetIndex.Value = rowIdxWidgets;
            this.Base.OpportunityDocumentsRegionMetaData.Value = item.Value;

            return base.InitializeWidgetDocumentsElement(parent, item, rowIdxWidgets);
        }
        /// <summary>
        /// Reloads the documents of the current dossier's group and re-renders the cached widget
        /// row into the response.
        /// </summary>
        protected override ActionResult RefreshOpportunityDocumentsInternal()
        {
            DocumentGroupDetailSearch4WidgetResponseMessage resResult = null;
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                DocumentGroupDetailSearch4WidgetRequestMessage req = new DocumentGroupDetailSearch4WidgetRequestMessage(CurrentUserContext);
                req.GroupUniqueIdentifier = Base.CurrentDossier.Value.UniqueIdentifier.Value;
                resResult = client.DocumentGroupDetailSearch4Widget(req);
            }
            // When the response or its QueryResult is null, the previously loaded documents stay
            // in place and the row is re-rendered with them.
            if (resResult != null && resResult.QueryResult != null)
                Base.OpportunityDocuments.Value = TenderingModelsAdapter.Transform(null, resResult.QueryResult);

            // Passes a null parent and depends on the index and metadata stored earlier by
            // InitializeWidgetDocumentsElement.
            MVCViewTableRow row = InitializeWidgetDocumentsElement(null, Base.OpportunityDocumentsRegionMetaData, Base.OpportunityDocumentWidgetIndex.Value.Value);
            using (HtmlTextWriter html = CreateHtmlTextWriter())
            {
                WriteRow(html, row);
            }
            return new EmptyResult();
        }

        protected override ActionResult OpenShowRequestInterestPopUpInternal()
        {
            // Blocks the popup only when both flags are known, the procedure is limited to small
            // companies, and the company is explicitly not small. If either value is missing, the
            // popup opens.
            if (Base.LimitRepliesToSmallCompanies != null && Base.LimitRepliesToSmallCompanies.Value.HasValue && Base.LimitRepliesToSmallCompanies.Value.Value && Base.IsSmallCompany != null && Base.IsSmallCompany.Value.HasValue && !Base.IsSmallCompany.Value.Value)
            {
                AddMessageToPanel(MessageType.Warn, TenderingMessages.ProcedureLockedToSmallCompanies.Value);
                return new EmptyResult();
            }

            using (HtmlTextWriter html = CreateHtmlTextWriter())
            {
                // Renders a script that opens a fixed-size 550 by 200 popup. The callback URL is
                // built from this model's key, so the callback works against the same model
                // instance.
                new MVCViewElementOpenPopupViewTrigger()
                {
                    ControllerName = "ShowRequestInterest",
                    ActionName = "ShowInterest",
                    AreaName = "Tendering",
                    WrapWithScriptTags = true,
                    ShowScrollBars = true,
                    PopupResizable = false,
                    PopupHeight = 200,
                    PopupWidth = 550,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument() { Name = "contractNoticeUniqueIdentifier", Value = Base.CurrentContractNotice.Value.UniqueIdentifier },
                    },
                    CallBackUrl = MVCHelper.CreateUrl(Base.ModelKey.Value, "Tendering", "OpportunityDossierWorkArea", "HandleShowInterestCallback")
                }.Render(new MVCViewSpan() { Controller = this }, html);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Applies the popup result to the current dossier, shows any message from the popup, and
        /// writes a redirect back to Index for the same dossier.
        /// </summary>
        protected override ActionResult HandleShowInterestCallbackInternal()
        {
            // When no popup model exists under the callback key, nothing is changed or written,
            // and an empty result is returned.
            ShowRequestInterestModel submitModel = this.GetModelInstance<ShowRequestInterestModel>(HandleShowInterestCallbackPopupModelKey);
            if (submitModel != null)
            {
                Base.CurrentDossier.Value.InterestState.Value = submitModel.OpportunityDossierInterestState.Value;

                if (submitModel.Message.HasValue && !string.IsNullOrEmpty(submitModel.Message.Value))
                {
                    this.Messages.Add(new MVCViewMessage() { Text = submitModel.Message.Value, MessageType = MessageType.Info });
                }

                // Requests a step redirect only when both the step metadata and the dossier
                // identifier are present.
                if (submitModel.InterestStepMetaData.Value != null && !string.IsNullOrEmpty(submitModel.InterestDossierUniqueIdentifier.Value))
                {
                    RedirectToStep(submitModel.InterestStepMetaData.Value, submitModel.InterestDossierUniqueIdentifier.Value);
                }

                // The Index redirect is written even after RedirectToStep has run, carrying the
                // current dossier's identifier as DocUniqueIdentifier.
                var args = new System.Collections.Generic.Dictionary<String, Object>();
                args.Add("DocUniqueIdentifier", Base.CurrentDossier.Value.UniqueIdentifier.Value);
                using (HtmlTextWriter html = CreateHtmlTextWriter())
                {
                    WriteRedirectToAction(html, "Tendering", "OpportunityDossierWorkArea", "Index", args);
                }
            }

            return new EmptyResult();
        }
    }
}
