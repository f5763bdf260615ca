/*
 * Customizes a generated event-subscription detail controller by overriding its initialization
 * hooks. Before the base catalog-name setup runs, a raw enum name is swapped for a translator
 * reference. Filling the model runs the base fill first, then asks the events service for all
 * e-mail contents and copies the name of the one matching the subscription's EmailContentId. The
 * after-fill hook replaces a null task template with an empty one. Element initialization reveals
 * the DIV for the subscription's job type, and shows the configurations DIV only for five listed
 * tendering event catalogs.
 */
using System;
using System.Web;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.MenuModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.UI.SpecializedControllers;
using Fenlalio.CommonLibrary.UI.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Files;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers
{
    public class EventSubscriptionDetailController : AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated.EventSubscriptionDetailControllerGenerated
    {
        #region Protected methods

        /// <summary>
        /// 	<para>
        /// Initializes the <see cref="EventSubscriptionModel.EventCatalogName"/> value as a translation reference (translator service).
        /// </para>
        /// </summary>
        public override void InitializeCatalogNameGenElement()
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.EventCatalogNameDataContract eventCatName;
            // Enum.TryParse is case-sensitive here and also accepts numeric strings. A null value,
            // or one that names no EventCatalogNameDataContract member, returns false and leaves
            // the raw value in place.
            bool parseSuccess = Enum.TryParse(
                Model.EventCatalogName.Value,
                out eventCatName);

            if (parseSuccess)
            {
                // For a parsed member X, the screen code becomes
                // "CommonLibrary.Common.EventCatalogName.X" in the label scope. The member name is
                // the default text, and the wrapper's Value replaces the raw string.
                Model.EventCatalogName.Value = new TranslatorValueWrapper()
                {
                    ScreenCode = "CommonLibrary.Common.EventCatalogName." + eventCatName,
                    ScopeCode = SentenceTypeDataContract.Label,
                    DefaultValue = new StringValueWrapper(eventCatName.ToString())
                }.Value;
            }
            // The base setup runs after the swap, so it sees the translator reference rather than
            // the plain enum name.
            base.InitializeCatalogNameGenElement();
        }
        /// <summary>
        /// <inheritdoc cref="MVCController{TMVCModel}" select="ImplementerDescription"/>
        /// </summary>
        protected override void OnAfterFillModel()
        {
            // Guarantees an object in TaskTemplate, so code reading it after the fill gets an
            // empty template instead of null.
            if (Model.CurrentEventSub.Value.TaskTemplate.Value == null)
            {
                Model.CurrentEventSub.Value.TaskTemplate.Value = new UserTaskEventTemplateModel();
            }
        }

        /// <summary>
        /// <inheritdoc cref="MVCController{TMVCModel}" select="ImplementerDescription"/>
        /// </summary>
        /// <param name="resp">
        /// 	<para>
        /// Instance of the <see cref="InitEventSubscriptionDetailModelResponseMessage"/> pending for data retrieval.
        /// </para>
        /// </param>
        protected override void FillModel(InitEventSubscriptionDetailModelResponseMessage resp)
        {
            // The base fill populates Model from resp first. The lookup below reads
            // CurrentEventSub.EmailContentId, so this call must come before it.
            base.FillModel(resp);
            EmailContentGetAllResponseMessage responseAllContent;

            // The client is disposed right after its single call. Every e-mail content is fetched
            // and then filtered locally.
            using (var client = new EventsServiceClient())
            {
                EmailContentGetAllRequestMessage contentReq = new EmailContentGetAllRequestMessage(CurrentUserContext);
                responseAllContent = client.EmailContentGetAll(contentReq);
            }
            // If the response or its QueryResult is null, CurrentEmailContentName keeps whatever
            // the base fill gave it.
            if (responseAllContent != null && responseAllContent.QueryResult != null && Model.CurrentEventSub.Value.EmailContentId.Value.HasValue)
            {
                // Item ids are compared against EmailContentId.Value.Value; a subscription
                // without e-mail content is skipped by the check above.
                if (responseAllContent.QueryResult.Items.Find(item => item.Id == Model.CurrentEventSub.Value.EmailContentId.Value.Value) != null)
                {
                    // The list is searched a second time; the preceding Find has already ruled out
                    // null, so reading Name is guarded. If several items share the id, the first
                    // match wins.
                    Model.CurrentEmailContentName.Value = responseAllContent.QueryResult.Items.Find(item => item.Id == Model.CurrentEventSub.Value.EmailContentId.Value.Value).Name;
                }
            }
        }

        public override void OnAfterInitializeElements()
        {
            // Reading Value.Value requires JobType to hold a value. A job type not listed below
            // makes none of the four DIVs visible. Otherwise exactly one is switched on, and the
            // others keep the visibility the base set.
            switch (Model.CurrentEventSub.Value.JobType.Value.Value)
            {
                case EventSubscriptionJobTypeDataContract.CreateTask:
                    _divTypeCreateTaskDIV.IsVisible = BooleanValueWrapper.TRUE;
                    break;
                case EventSubscriptionJobTypeDataContract.SendSMS:
                    _divTypeSendSMSDIV.IsVisible = BooleanValueWrapper.TRUE;
                    break;
                case EventSubscriptionJobTypeDataContract.SendEmail:
                    _divTypeSendEmailDIV.IsVisible = BooleanValueWrapper.TRUE;
                    break;
                case EventSubscriptionJobTypeDataContract.SendHomeAlert:
                    _divTypeSendHomeAlertDIV.IsVisible = BooleanValueWrapper.TRUE;
                    break;
            }
        }

        public override void InitializeConfigurationsDIVElement()
        {
            base.InitializeConfigurationsDIVElement();
            // These are exact, case-sensitive string matches. Any other catalog leaves the
            // configurations DIV as the base initialization left it.
            if (Model.CurrentEventSub.Value.EventCatalog.Value == "BusinessLine.Tendering.ProcessDateEvents.ProcessDateEvents" ||
                Model.CurrentEventSub.Value.EventCatalog.Value == "BusinessLine.Tendering.VerifyWarrantyIsExpiring.VerifyWarrantyIsExpiring" ||
                Model.CurrentEventSub.Value.EventCatalog.Value == "BusinessLine.Tendering.VerifyContractIsExpiring.VerifyContractIsExpiring" ||
                Model.CurrentEventSub.Value.EventCatalog.Value == "BusinessLine.Tendering.VerifyInvoiceIsPending.VerifyInvoiceIsPending" ||
                Model.CurrentEventSub.Value.EventCatalog.Value == "BusinessLine.Tendering.ProcessContractDateEvents.ProcessContractDateEvents")
            {
                _divConfigurationsDIV.IsVisible = BooleanValueWrapper.TRUE;
            }
        }

        #endregion
    }
}
