/*
 * Backs an edit screen for event subscriptions. The base class calls its hooks to build the init
 * request from query values and fill the model from the events service, and this code then adjusts
 * the result. The ajax actions share the Model and the element fields set by the
 * Initialize...Element methods. Each of them rebuilds the elements it needs, writes their markup
 * straight to the response and returns EmptyResult, so an Initialize call must come before the
 * Render that uses its field. Saving fills in defaults for new subscriptions, rebuilds the
 * recipients, sends one create or update through CUDEventSubscription, and then sends any
 * date-configuration deletions queued by RemoveSelectedConfigurationsInternal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages.Exceptions;
using AlneDex.CommonBusiness.Mvc.Events.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Services.Contracts.Contacts;
using AlneDex.CategorizationSystem.MetaModel.CompanyConfigurations;
using System.Configuration;
using System.Net;
using CommunityEvents = AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections.Search.DynamicSearch;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers
{
    /// <summary>
    /// Overrides hooks of EventSubscriptionEditControllerGenerated. The rendering actions write
    /// HTML fragments through HtmlTextWriter on Response.Output and return EmptyResult, so MVC adds
    /// no view output after them.
    /// </summary>
    public class EventSubscriptionEditController : EventSubscriptionEditControllerGenerated
    {
        public override void OnBeforeInitializeElements()
        {
            // The base setup runs first, so the screen code below is added to whatever list the
            // base has already prepared.
            base.OnBeforeInitializeElements();
            // Adds the validation-message screen code to IncludedScreenCodes; AddIfNew is used
            // rather than a plain add.
            IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventSubscription.ValidationMessages");
        }

        protected override void InitializeModelAttributes()
        {
            // Once the base attributes exist, ListVarNames gets an empty node so that
            // OnAfterInitializeElements and RefreshLookup can call AddChildNode and
            // ClearChildNodes on it.
            base.InitializeModelAttributes();
            Model.ListVarNames.Value = new NodeBase<StringValueNode>();
        }

        /// <summary>
        /// Copies request parameters into the init request according to InitAction, and presets
        /// task-related fields on the model. At most one of the three InitAction blocks matches.
        /// AllowedFunctions is rebuilt for every action.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitEventSubscriptionEditModelRequestMessage req)
        {
            if (this.Model.InitAction == EventSubscriptionEditInitActionEnum.CreateForInterest)
            {
                // EventType is copied only when the query string holds it; the model's
                // EventCatalog comes from CreateForInterestEventType, not from the request.
                if (Request["EventType"] != null)
                    req.EventType = Request["EventType"];
                this.Model.CurrentEventSub.Value.EventCatalog.Value = this.CreateForInterestEventType;
                // TaskRelatedTo is locked for this flow. The create-lead event maps to
                // INTERESTSUBSCRIPTION and the opportunity-dossier event maps to TENDERNEED; any
                // other type leaves the current value unchanged.
                this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.IsEnabled = false;
                if (this.CreateForInterestEventType == "Marketplace.Crm.CreateLeadEvent")
                    this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.Value = TaskRelatedToDataContract.INTERESTSUBSCRIPTION;
                else if (this.CreateForInterestEventType == "BusinessLine.Tendering.CreateOpportunityDossierEvent")
                    this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.Value = TaskRelatedToDataContract.TENDERNEED;
            }

            if (this.Model.InitAction == EventSubscriptionEditInitActionEnum.UpdateForInterest)
            {
                // Convert.ToInt64 throws a FormatException on a non-numeric Id; when the parameter
                // is absent, req.Id is not assigned.
                if (Request["Id"] != null)
                    req.Id = Convert.ToInt64((Request["Id"]));
                if (Request["EventType"] != null)
                    req.EventType = Request["EventType"];
                // Same lock and mapping as the create-for-interest block, but the event type is
                // read from req.EventType, so it depends on the EventType query parameter rather
                // than on CreateForInterestEventType.
                this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.IsEnabled = false;
                if (req.EventType == "Marketplace.Crm.CreateLeadEvent")
                    this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.Value = TaskRelatedToDataContract.INTERESTSUBSCRIPTION;
                else if (req.EventType == "BusinessLine.Tendering.CreateOpportunityDossierEvent")
                    this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.Value = TaskRelatedToDataContract.TENDERNEED;
            }

            // A plain update only needs the subscription Id; the event type is not read here.
            if (this.Model.InitAction == EventSubscriptionEditInitActionEnum.Update)
            {
                if (Request["Id"] != null)
                    req.Id = Convert.ToInt64((Request["Id"]));
            }

            // Starts from an empty list, so an unset or empty AllowedFunctionsForEventMessage
            // setting leaves AllowedFunctions empty rather than unset.
            Model.AllowedFunctions.Value = new NodeBase<EventSubscriptionParameterModelValueNode>();

            // The setting holds names separated by semicolons. For example, "A;B" yields two nodes
            // named A and B. Split keeps empty pieces, so "A;;B" or a trailing ";" also produces a
            // node with an empty ParameterName.
            string allowedFunctionsString = ConfigurationManager.AppSettings["AllowedFunctionsForEventMessage"];

            if (!string.IsNullOrEmpty(allowedFunctionsString))
            {
                string[] allowedFunctionsVector = allowedFunctionsString.Split(';');

                EventSubscriptionParameterModelValueNode funcNode;
                EventSubscriptionParameterModel funcModel;

                foreach (string func in allowedFunctionsVector)
                {
                    // Each name gets a fresh node and model; only ParameterName is set, and the
                    // other parameter fields are left at their defaults.
                    funcNode = new EventSubscriptionParameterModelValueNode();
                    funcModel = new EventSubscriptionParameterModel();
                    funcModel.ParameterName.Value = func;
                    funcNode.Value = funcModel;
                    Model.AllowedFunctions.Value.AddChildNode(funcNode);
                }
            }
        }

        /// <summary>
        /// After the base fill, this resolves the effective company and user codes and loads the
        /// list of email contents available for selection.
        /// </summary>
        protected override void FillModel(InitEventSubscriptionEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // The administrator-selected company is used only when one is set and the user is in
            // COMMUNITY admin mode; otherwise the user's own company is used. SaveInternal later
            // sends this value as the request's CompanyCode.
            this.Model.CurrentCompanyCode.Value = (this.Model.AdministrativeModeSelectedCompanyCode.HasValue && this.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.COMMUNITY ? this.Model.AdministrativeModeSelectedCompanyCode.Value : this.CurrentUserContext.CurrentCompanyCode);
            // Same rule for the user code: the selected user applies only in COMMUNITY admin mode
            // with a selection present.
            this.Model.CurrentUserCode.Value = (this.Model.AdministrativeModeSelectedUserCode.HasValue && this.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.COMMUNITY ? this.Model.AdministrativeModeSelectedUserCode.Value : this.CurrentUserContext.UserCode);

            CommunityEvents.EmailContentGetAllResponseMessage resp1;

            // The client is disposed as soon as EmailContentGetAll returns; only the response is
            // kept.
            using (CommunityEvents.EventsServiceClient eventsService = new CommunityEvents.EventsServiceClient())
            {
                CommunityEvents.EmailContentGetAllRequestMessage req1 = new CommunityEvents.EmailContentGetAllRequestMessage(CurrentUserContext);
                resp1 = eventsService.EmailContentGetAll(req1);
            }

            // The list is reset before filling, so a null QueryResult leaves an empty list and no
            // stale entries from an earlier fill.
            this.Model.EmailContentList.Value = new NodeBase<EmailContentModelValueNode>();

            if (resp1.QueryResult != null)
            {
                EmailContentModelValueNode os;
                EmailContentModel os1;

                // Only Id and Name are copied from each item, which is what the email-content
                // choice needs.
                foreach (var item in resp1.QueryResult.Items)
                {
                    os = new EmailContentModelValueNode();
                    os1 = new EmailContentModel();
                    os1.Id.Value = item.Id;
                    os1.Name.Value = item.Name;
                    os.Value = os1;

                    this.Model.EmailContentList.Value.AddChildNode(os);
                }
            }
        }

        /// <summary>
        /// Post-fill cleanup: makes sure a task template exists, removes the SMS option, keeps only
        /// Market parameters, and swaps known catalog names for translated text.
        /// </summary>
        protected override void OnAfterFillModel()
        {
            // Validation for CreateTask and the task controls dereference TaskTemplate.Value, so a
            // null template is replaced with an empty one.
            if (this.Model.CurrentEventSub.Value.TaskTemplate.Value == null)
                this.Model.CurrentEventSub.Value.TaskTemplate.Value = new UserTaskEventTemplateModel();

            if (this.Model.JobTypes.HasValue)
            {
                // Removes the SendSMS entry from the job-type choices. If it appears more than
                // once, only the first match is removed.
                if (this.Model.JobTypes.Value.Exists(o => o.Value.ToString() == "SendSMS"))
                {
                    this.Model.JobTypes.Value.RemoveChildNode(this.Model.JobTypes.Value.Where(o => o.Value.ToString() == "SendSMS").FirstOrDefault());
                }
            }

            if (this.Model.CurrentEventSub.Value.Parameters.HasValue)
            {
                // Keeps only parameters named "Market". ToList materialises the filter before the
                // node is replaced, so the lazy Where does not read the new, empty node.
                List<EventSubscriptionParameterModelValueNode> EmailEventConditions = this.Model.CurrentEventSub.Value.Parameters.Value.Where(item => (string)item.Value.ParameterName == "Market").ToList();
                // A new node replaces the old one, so every non-Market parameter is dropped from
                // the subscription being edited.
                this.Model.CurrentEventSub.Value.Parameters.Value = new NodeBase<EventSubscriptionParameterModelValueNode>();
                this.Model.CurrentEventSub.Value.Parameters.Value.AddChildNodes(EmailEventConditions);
            }

            EventCatalogNameDataContract EventCatalogName;
            // A catalog whose Name parses as an EventCatalogNameDataContract member gets
            // translated text under the screen code
            // "CommonLibrary.Common.EventCatalogName.<member>", with the member name as the
            // default. Names that do not parse stay unchanged. Enum.TryParse also accepts numeric
            // strings, so a name such as "5" parses as well.
            foreach (var item in this.Model.AllEventCatalog.Value)
            {
                var knowsName = Enum.TryParse(item.Value.Name.Value, out EventCatalogName);
                if (knowsName)
                {
                    item.Value.Name.Value = new TranslatorValueWrapper()
                    {
                        ScreenCode = "CommonLibrary.Common.EventCatalogName." + EventCatalogName,
                        ScopeCode = SentenceTypeDataContract.MODULE_SCOPED,
                        DefaultValue = new StringValueWrapper(EventCatalogName.ToString()),
                    }.Value;
                }
            }

            // The selected catalog can be a separate object from the AllEventCatalog entries, so
            // it goes through the same translation. Translated text parses again only if it still
            // equals a member name.
            if (this.Model.SelectedEventCatalog.HasValue)
            {
                var knownName = Enum.TryParse(this.Model.SelectedEventCatalog.Value.Name.Value, out EventCatalogName);
                if (knownName)
                    this.Model.SelectedEventCatalog.Value.Name.Value = new TranslatorValueWrapper()
                    {
                        ScreenCode = "CommonLibrary.Common.EventCatalogName." + EventCatalogName,
                        ScopeCode = SentenceTypeDataContract.MODULE_SCOPED,
                        DefaultValue = new StringValueWrapper(EventCatalogName.ToString()),
                    }.Value;
            }
        }

        /// <summary>
        /// Only for the two update perspectives: shows the controls for the stored job type, lists
        /// the variable names the selected event exposes, and locks the event lookup.
        /// SelectedEventCatalog.Value is dereferenced here without a null check.
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            if ((this.Model.CurrentPerspective == EventSubscriptionEditPerspectiveEnum.Update) || (this.Model.CurrentPerspective == EventSubscriptionEditPerspectiveEnum.UpdateForInterest))
            {
                // Visibility is applied after the elements are initialised, because it sets
                // IsVisible on the element fields.
                this.RefreshJobTypeControlsVisibility(this.Model.CurrentEventSub.Value.JobType.Value);

                if (this.Model.SelectedEventCatalog.Value.ExposedParameters.Value != null)
                {
                    foreach (var item in this.Model.SelectedEventCatalog.Value.ExposedParameters.Value)
                    {
                        // Items are appended without clearing ListVarNames first; RefreshLookup is
                        // where the list is cleared before refilling.
                        this.Model.ListVarNames.Value.AddChildNode(new StringValueNode()
                        {
                            Value = item.Value.Name.Value
                        });
                    }
                }

                // Once a subscription exists, its event can no longer be changed, so the lookup is
                // made both read-only and disabled.
                _lkpEventSelection.IsReadOnly = true;
                _lkpEventSelection.IsEnabled = false;
            }
        }

        public ActionResult RefreshLookup()
        {
            // Public entry point that renders the lookup input as well as its suggestions.
            return RefreshLookup(false);
        }

        /// <summary>
        /// Copies the selected catalog into the subscription, translates its name, re-initialises
        /// the lookup and configurations elements, and renders them. With onlyAutoComplete set,
        /// only the suggestions and configurations are written, which is what typing in the lookup
        /// needs.
        /// </summary>
        private ActionResult RefreshLookup(bool onlyAutoComplete)
        {
            // EventCatalog is set before InitializeConfigurationsDIVElement runs, because that
            // override decides visibility from EventCatalog.
            if (this.Model.SelectedEventCatalog.Value != null)
                this.Model.CurrentEventSub.Value.EventCatalog.Value = this.Model.SelectedEventCatalog.Value.UniqueIdentifier.Value;

            // The out variable needs a value up front, because the && short-circuits TryParse when
            // there is no selection.
            EventCatalogNameDataContract EventCatalogName = default(EventCatalogNameDataContract);
            var knowsName = this.Model.SelectedEventCatalog.Value != null && Enum.TryParse(this.Model.SelectedEventCatalog.Value.Name.Value, out EventCatalogName);
            if (knowsName)
                this.Model.SelectedEventCatalog.Value.Name.Value = new TranslatorValueWrapper()
                {
                    ScreenCode = "CommonLibrary.Common.EventCatalogName." + EventCatalogName,
                    ScopeCode = SentenceTypeDataContract.MODULE_SCOPED,
                    DefaultValue = new StringValueWrapper(EventCatalogName.ToString()),
                }.Value;

            InitializeEventSelectionElement();
            InitializeConfigurationsDIVElement();

            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The lookup input itself is skipped for autocomplete requests; the suggestion
                // list and the configurations DIV are written in every case.
                if (!onlyAutoComplete)
                    _lkpEventSelection.Render(htmlWriter);
                _lkpEventSelection.AutoComplete.Render(htmlWriter);
                _divConfigurationsDIV.Render(htmlWriter);

                // ListVarNames is cleared and then refilled from the newly selected event's
                // exposed parameters; with no selection it stays empty.
                this.Model.ListVarNames.Value.ClearChildNodes();
                if (this.Model.SelectedEventCatalog.Value != null && this.Model.SelectedEventCatalog.Value.ExposedParameters.Value != null)
                {
                    foreach (var item in this.Model.SelectedEventCatalog.Value.ExposedParameters.Value)
                    {
                        this.Model.ListVarNames.Value.AddChildNode(new StringValueNode()
                        {
                            Value = item.Value.Name.Value
                        });
                    }
                }

                // For HomeAlert the message body is cleared and the send-message table is
                // re-initialised and rendered, so a body written against the previous event is
                // discarded.
                if (this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.HomeAlert)
                {
                    this.Model.CurrentEventSub.Value.MessageBody.Value = null;

                    this.InitializeMessageHomeAlertP2GenSendMessageTableElement();
                    _fdsMessageHomeAlertP2GenTblSendMessageTable.Render(htmlWriter);
                }

                // For SendEmail, priority, subject and body are cleared in the model; no email
                // controls are re-rendered here.
                if (this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendEmail)
                {
                    this.Model.CurrentEventSub.Value.MailPriority.Value = null;
                    this.Model.CurrentEventSub.Value.MessageSubject.Value = null;
                    this.Model.CurrentEventSub.Value.MessageBody.Value = null;
                }
            }

            // The markup has already gone to the response, so no further result is rendered.
            return new EmptyResult();
        }

        /// <summary>
        /// Filters AllEventCatalog by a case-insensitive substring match on the displayed name; for
        /// example, input "lead" matches a name containing "Lead". An empty input matches nothing,
        /// because the emptiness test sits inside the Where.
        /// </summary>
        protected override ActionResult GetEventCatalogInternal()
        {
            this.Model.FoundEventCatalog.Value = new NodeBase<EventCatalogModelValueNode>();
            this.Model.FoundEventCatalog.Value.AddChildNodes(
                this.Model.AllEventCatalog.Value
                    .Where(item => !string.IsNullOrEmpty(this.GetEventCatalogInputText) && item.Value.Name.Value.ToLower().Contains(this.GetEventCatalogInputText.ToLower()))
            );

            // Only the autocomplete part is rendered, leaving the lookup input the user is typing
            // in untouched.
            return RefreshLookup(true);
        }

        /// <summary>
        /// Selects the catalog whose UniqueIdentifier equals the posted value and re-renders the
        /// lookup. Single throws when no entry or more than one entry matches. An empty value
        /// changes nothing and writes nothing.
        /// </summary>
        protected override ActionResult ChangeSelectedEventInternal()
        {
            if (!string.IsNullOrEmpty(this.ChangeSelectedEventSelectedEvent))
            {
                this.Model.SelectedEventCatalog.Value = this.Model.AllEventCatalog.Value.Single(evn => evn.Value.UniqueIdentifier.Value.Equals(this.ChangeSelectedEventSelectedEvent)).Value;
                // RefreshLookup has already written its output, so its return value is not needed.
                RefreshLookup(false);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Stores the chosen job type, rebuilds every area that depends on it, and writes all six
        /// areas back in a fixed order.
        /// </summary>
        protected override ActionResult ChangeJobTypeAreaInternal()
        {
            this.Model.CurrentEventSub.Value.JobType.Value = this.ChangeJobTypeAreaJobType;

            this.InitializeTypeSendEmailDIVElement();
            this.InitializeTypeSendSMSDIVElement();
            this.InitializeTypeSendHomeAlertDIVElement();
            this.InitializeTypeCreateTaskDIVElement();
            this.InitializeRecipientsDIVElement();
            // Initialisation runs before RefreshJobTypeControlsVisibility. The configurations
            // override can make its DIV visible for SendEmail, and the visibility step then hides
            // it for SMS, HomeAlert and CreateTask.
            this.InitializeConfigurationsDIVElement();

            this.RefreshJobTypeControlsVisibility(this.ChangeJobTypeAreaJobType);

            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _divConfigurationsDIV.Render(htmlWriter);
                _divRecipientsDIV.Render(htmlWriter);
                _divTypeSendEmailDIV.Render(htmlWriter);
                _divTypeSendSMSDIV.Render(htmlWriter);
                _divTypeSendHomeAlertDIV.Render(htmlWriter);
                _divTypeCreateTaskDIV.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Hides every type-specific area and recipient button, then shows the ones for the given
        /// type. SendEmail shows the email area and no recipients area. SendSMS shows the SMS area
        /// and the SMS-recipient button. HomeAlert and CreateTask each show their own area plus the
        /// internal-recipient button. A null type leaves everything hidden. The configurations DIV
        /// is only ever hidden here, never shown.
        /// </summary>
        private void RefreshJobTypeControlsVisibility(EventSubscriptionJobTypeDataContract? p_jobType)
        {
            _divTypeSendEmailDIV.IsVisible = BooleanValueWrapper.FALSE;
            _divTypeSendSMSDIV.IsVisible = BooleanValueWrapper.FALSE;
            _divTypeSendHomeAlertDIV.IsVisible = BooleanValueWrapper.FALSE;
            _divTypeCreateTaskDIV.IsVisible = BooleanValueWrapper.FALSE;
            _divRecipientsDIV.IsVisible = BooleanValueWrapper.FALSE;

            _btnAddMailRecipient.IsVisible = BooleanValueWrapper.FALSE;
            _btnAddSmsRecipient.IsVisible = BooleanValueWrapper.FALSE;
            _btnAddInternalRecipient.IsVisible = BooleanValueWrapper.FALSE;

            if (p_jobType.HasValue)
            {
                // The recipients area is on by default for any set type; SendEmail turns it back
                // off, and so does the CommunityAdmin check below. Other enum values fall to the
                // default case and keep it visible with no type area shown.
                _divRecipientsDIV.IsVisible = BooleanValueWrapper.TRUE;
                switch (p_jobType.Value)
                {
                    case EventSubscriptionJobTypeDataContract.SendEmail:
                        _divTypeSendEmailDIV.IsVisible = BooleanValueWrapper.TRUE;
                        _divRecipientsDIV.IsVisible = BooleanValueWrapper.FALSE;
                        break;
                    case EventSubscriptionJobTypeDataContract.SendSMS:
                        _divTypeSendSMSDIV.IsVisible = BooleanValueWrapper.TRUE;
                        _btnAddSmsRecipient.IsVisible = BooleanValueWrapper.TRUE;
                        _divConfigurationsDIV.IsVisible = BooleanValueWrapper.FALSE;
                        break;
                    case EventSubscriptionJobTypeDataContract.HomeAlert:
                        _divTypeSendHomeAlertDIV.IsVisible = BooleanValueWrapper.TRUE;
                        _btnAddInternalRecipient.IsVisible = BooleanValueWrapper.TRUE;
                        _divConfigurationsDIV.IsVisible = BooleanValueWrapper.FALSE;
                        break;
                    case EventSubscriptionJobTypeDataContract.CreateTask:
                        _divTypeCreateTaskDIV.IsVisible = BooleanValueWrapper.TRUE;
                        _btnAddInternalRecipient.IsVisible = BooleanValueWrapper.TRUE;
                        _divConfigurationsDIV.IsVisible = BooleanValueWrapper.FALSE;
                        break;
                    default:
                        break;
                }

                // CurrentReleaseName is nullable. In the CommunityAdmin release the recipients
                // area is hidden whatever the job type.
                if (CommonSettings.CurrentReleaseName != null)
                { 
                    if(CommonSettings.CurrentReleaseName.Value == ApplicationNamesEnum.CommunityAdmin)
                    {
                        _divRecipientsDIV.IsVisible = BooleanValueWrapper.FALSE;
                    }
                }
            }
        }

        /// <summary>
        /// Adds nothing itself; it re-renders the conditions grid and the remove button from the
        /// Parameters already in the model.
        /// </summary>
        protected override ActionResult AddMarketsInternal()
        {
            RefreshMarketsList();
            return new EmptyResult();
        }

        /// <summary>
        /// Removes the Market parameters whose value equals any selected condition, then
        /// re-renders. For example, selecting "X" removes Market=X but keeps a non-Market parameter
        /// whose value is "X".
        /// </summary>
        protected override ActionResult RemoveSelectedMarketInternal()
        {
            if (this.Model.SelectedConditions.HasValue)
            {
                // Both loops iterate ToList snapshots, so removing child nodes inside them does
                // not change the collections being enumerated.
                foreach (EventSubscriptionParameterModelValueNode modelNode in this.Model.CurrentEventSub.Value.Parameters.Value.ChildNodes.ToList())
                {
                    foreach (StringValueNode stringNode in this.Model.SelectedConditions.Value.ChildNodes.ToList())
                    {
                        if (stringNode.Value == modelNode.Value.ParameterValue.Value && modelNode.Value.ParameterName.Value == "Market")
                            this.Model.CurrentEventSub.Value.Parameters.Value.RemoveChildNode(modelNode);
                    }
                }
            }

            RefreshMarketsList();
            return new EmptyResult();
        }

        /// <summary>
        /// Removes recipients whose Id equals a selected value. A selected node without a value
        /// matches nothing, and for each selection only the first recipient with that Id is
        /// removed. The list is re-rendered even when nothing is selected.
        /// </summary>
        protected override ActionResult RemoveSelectedRecipientInternal()
        {
            if (this.Model.SelectedRecipients.HasValue && this.Model.SelectedRecipients.Value.ChildNodesCount > 0)
            {
                foreach (var node in this.Model.SelectedRecipients.Value.ChildNodes)
                {
                    var recipient = this.Model.CurrentEventSub.Value.Recipients.Value.ChildNodes.FirstOrDefault(o => node.Value.HasValue && o.Value.Id.Value.HasValue && o.Value.Id.Value.Value == node.Value.Value);

                    if (recipient != null)
                        this.Model.CurrentEventSub.Value.Recipients.Value.RemoveChildNode(recipient);
                }
            }
            RefreshRecipientList();
            return new EmptyResult();
        }

        /// <summary>
        /// Public action that only re-renders the recipients grid from the current model.
        /// </summary>
        public void AddToRecipientList()
        {
            RefreshRecipientList();
        }

        /// <summary>
        /// The grid and its remove button are initialised from the current model before being
        /// written, so they reflect the latest Recipients.
        /// </summary>
        private void RefreshRecipientList()
        {
            this.InitializeRecipientsListElement();
            this.InitializeRemoveSelectedRecipientElement();

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _grdRecipientsList.Render(htmlWriter);
                _btnRemoveSelectedRecipient.Render(htmlWriter);
            }
        }

        /// <summary>
        /// Same pattern for the market conditions grid and its remove button.
        /// </summary>
        private void RefreshMarketsList()
        {
            this.InitializeConditionsListElement();
            this.InitializeRemoveSelectedMarketsElement();

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _grdConditionsList.Render(htmlWriter);
                _btnRemoveSelectedMarkets.Render(htmlWriter);
            }
        }

        /// <summary>
        /// The plain save and the save-and-return path register the same job-type-dependent
        /// validation nodes.
        /// </summary>
        protected override void AddValidationNodesForSave()
        {
            this.AddValidationNodesForSaveInternal();
        }

        protected override void AddValidationNodesForSaveAndReturn()
        {
            this.AddValidationNodesForSaveInternal();
        }

        /// <summary>
        /// Registers fields for validation according to the job type. SendEmail registers the
        /// subject and the email content. HomeAlert and SendSMS register the body. CreateTask
        /// registers the template's subject, description and days-to-limit. A null job type
        /// registers nothing.
        /// </summary>
        private void AddValidationNodesForSaveInternal()
        {
            if (this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendEmail)
            {
                NodeValidationContext.Current.AddNode(this.Model.CurrentEventSub.Value.MessageSubject);
            }

            if ((this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.HomeAlert) || (this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendSMS))
            {
                NodeValidationContext.Current.AddNode(this.Model.CurrentEventSub.Value.MessageBody);
            }

            if (this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendEmail)
            {
                NodeValidationContext.Current.AddNode(this.Model.CurrentEventSub.Value.EmailContentId);
            }

            if (this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.CreateTask)
            {
                NodeValidationContext.Current.AddNode(this.Model.CurrentEventSub.Value.TaskTemplate.Value.Subject);
                NodeValidationContext.Current.AddNode(this.Model.CurrentEventSub.Value.TaskTemplate.Value.Description);
                NodeValidationContext.Current.AddNode(this.Model.CurrentEventSub.Value.TaskTemplate.Value.DaysToLimitDate);
            }
        }

        /// <summary>
        /// Prepares the subscription for its job type and perspective, then either closes the modal
        /// (create-for-interest) or sends one create or update to the events service and handles
        /// the response.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            if (this.Model.CurrentPerspective == EventSubscriptionEditPerspectiveEnum.Create || this.Model.CurrentPerspective == EventSubscriptionEditPerspectiveEnum.CreateForInterest)
            {
                // Every create gets a new GUID string as its UniqueIdentifier, overwriting any
                // value already present.
                this.Model.CurrentEventSub.Value.UniqueIdentifier.Value = Guid.NewGuid().ToString();


                // Owners is replaced by a single owner keyed by the system user code, so owners
                // posted from the form are discarded on create.
                this.Model.CurrentEventSub.Value.Owners.Value = new NodeBase<EventOwnerModelValueNode>();
                EventOwnerModelValueNode osAux;
                osAux = new EventOwnerModelValueNode();
                osAux.Value = new EventOwnerModel();
                osAux.Value.Key.Value = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode;
                this.Model.CurrentEventSub.Value.Owners.Value.AddChildNode(osAux);

                // Takes the segment after the last dot; for example, "A.B.CreateLeadEvent" gives
                // "CreateLeadEvent". With no dot, LastIndexOf returns -1 and the +1 makes it start
                // at 0, so the whole string is used.
                string eventType = this.Model.CurrentEventSub.Value.EventCatalog.Value.Substring(this.Model.CurrentEventSub.Value.EventCatalog.Value.LastIndexOf(".") + 1).ToString();

                // EmailEventType is set only when the segment is a key in EmailEventTypeMapping;
                // unmapped types keep their current value.
                if (CommonSettings.EmailEventTypeMapping.ContainsKey(eventType))
                {
                    this.Model.CurrentEventSub.Value.EmailEventType.Value = (EmailEventTypeDataContract)CommonSettings.EmailEventTypeMapping[eventType];
                }

                this.Model.CurrentEventSub.Value.ActivationState.Value = BaseStateDataContract.ACTIVE;

                // A new email or home-alert subscription with no recipients gets one default
                // recipient: code SYSTEM, owner type and description LoggedCompany, and a random
                // Id.
                if (this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendEmail || this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.HomeAlert)
                {
                    if (this.Model.CurrentEventSub.Value.Recipients.Value == null || this.Model.CurrentEventSub.Value.Recipients.Value.ChildNodesCount == 0)
                    {
                        this.Model.CurrentEventSub.Value.Recipients.Value = new NodeBase<RecipientOwnerModelValueNode>();

                        RecipientOwnerModelValueNode os1 = new RecipientOwnerModelValueNode();
                        os1.Value = new RecipientOwnerModel();
                        os1.Value.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                        os1.Value.Code.Value = "SYSTEM";
                        os1.Value.OwnerType.Value = "LoggedCompany";
                        os1.Value.Description.Value = "LoggedCompany";

                        this.Model.CurrentEventSub.Value.Recipients.Value.AddChildNode(os1);
                    }
                }
            }

            // The same default recipient for SendSMS is added only in the Update perspective, not
            // in UpdateForInterest or on create.
            if (this.Model.CurrentPerspective == EventSubscriptionEditPerspectiveEnum.Update && this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendSMS)
            {
                if (this.Model.CurrentEventSub.Value.Recipients.Value == null || this.Model.CurrentEventSub.Value.Recipients.Value.ChildNodesCount == 0)
                {
                    this.Model.CurrentEventSub.Value.Recipients.Value = new NodeBase<RecipientOwnerModelValueNode>();

                    RecipientOwnerModelValueNode os1 = new RecipientOwnerModelValueNode();
                    os1.Value = new RecipientOwnerModel();
                    os1.Value.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                    os1.Value.Code.Value = "SYSTEM";
                    os1.Value.OwnerType.Value = "LoggedCompany";
                    os1.Value.Description.Value = "LoggedCompany";

                    this.Model.CurrentEventSub.Value.Recipients.Value.AddChildNode(os1);
                }
            }

            // SMS recipients are rebuilt into fresh nodes with new random Ids. Code and OwnerType
            // are copied, and Description is set to OwnerType rather than to the original
            // description.
            if (this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendSMS)
            {
                var smsRecipients = this.Model.CurrentEventSub.Value.Recipients.Value;
                this.Model.CurrentEventSub.Value.Recipients.Value = new NodeBase<RecipientOwnerModelValueNode>();
                foreach (var item in smsRecipients)
                {
                    RecipientOwnerModelValueNode os1 = new RecipientOwnerModelValueNode();
                    os1.Value = new RecipientOwnerModel();
                    os1.Value.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                    os1.Value.Code.Value = item.Value.Code.Value;
                    os1.Value.OwnerType.Value = item.Value.OwnerType.Value;
                    os1.Value.Description.Value = item.Value.OwnerType.Value;

                    this.Model.CurrentEventSub.Value.Recipients.Value.AddChildNode(os1);
                }
            }

            if (this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.HomeAlert)
            {
                // The HomeAlert body is HTML-decoded before saving; for example, "&lt;b&gt;"
                // becomes "<b>".
                this.Model.CurrentEventSub.Value.MessageBody.Value = WebUtility.HtmlDecode(this.Model.CurrentEventSub.Value.MessageBody.Value);
            }

            // Only CreateTask subscriptions keep a task template. The empty template that
            // OnAfterFillModel creates for display is dropped for every other type.
            if (this.Model.CurrentEventSub.Value.JobType.Value != EventSubscriptionJobTypeDataContract.CreateTask)
            {
                this.Model.CurrentEventSub.Value.TaskTemplate.Value = null;
            }

            // In create-for-interest mode the events service is not called; the modal closes with
            // the prepared model.
            if (this.Model.CurrentPerspective == EventSubscriptionEditPerspectiveEnum.CreateForInterest)
            {
                return CloseModalAndCallOpenerCallBackAction();
            }

            using (EventsServiceClient eventsService = new EventsServiceClient())
            {
                CUDEventSubscriptionRequestMessage req1 = new CUDEventSubscriptionRequestMessage(this.CurrentUserContext);

                // Only the Create perspective creates. Update and UpdateForInterest both go to
                // EntitiesToUpdate, each with a single transformed subscription.
                if(this.Model.CurrentPerspective == EventSubscriptionEditPerspectiveEnum.Create)
                    req1.EntitiesToCreate = new CustomListDataContract<EventSubscriptionCreateDataContract>() { Items = new CustomList<EventSubscriptionCreateDataContract>() { EventsModelsAdapter.TransformToCreate(this.Model.CurrentEventSub.Value) } };
                else
                    req1.EntitiesToUpdate = new CustomListDataContract<EventSubscriptionUpdateDataContract>() { Items = new CustomList<EventSubscriptionUpdateDataContract>() { EventsModelsAdapter.TransformToUpdate(this.Model.CurrentEventSub.Value) } };
                // Uses the company resolved in FillModel, so a COMMUNITY administrator saves under
                // the selected company.
                req1.Info.CompanyCode = this.Model.CurrentCompanyCode.Value;

                CUDEventSubscriptionResponseMessage resp1 = eventsService.CUDEventSubscription(req1);

                // A created entity replaces the model, and the perspective switches to Update so
                // that later saves update it. The base post-fill and post-initialise hooks run
                // rather than this class's overrides, and the whole main form is re-rendered.
                if (resp1?.CreatedEntities != null && resp1.CreatedEntities.Count > 0)
                {
                    this.AddMessageToPanel(MessageType.SUCCESS, this.BuildEntitiesSuccessMessages("Common.Events.EventSubscription", "Event Subscription", 2));
                    this.Model.CurrentEventSub.Value = EventsModelsAdapter.Transform(new EventSubscriptionModel(), resp1.CreatedEntities.Items[0]);
                    this.Model.CurrentPerspective = EventSubscriptionEditPerspectiveEnum.Update;

                    base.OnAfterFillModel();
                    // base.OnAfterFillModel skips this class's override, so the empty task
                    // template is recreated here before the form is rendered.
                    if (this.Model.CurrentEventSub.Value.TaskTemplate.Value == null)
                        this.Model.CurrentEventSub.Value.TaskTemplate.Value = new UserTaskEventTemplateModel();
                    this.InitializeMainFormContainerElement();
                    base.OnAfterInitializeElements();

                    using (var htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                    {
                        this._frmMainFormTblContainer.Render(htmlWriter);
                    }
                }
                else if (resp1?.UpdatedEntities != null && resp1.UpdatedEntities.Count > 0)
                {
                    this.AddMessageToPanel(MessageType.SUCCESS, this.BuildEntitiesSuccessMessages("Common.Events.EventSubscription", "Event Subscription", 6));
                    // After an update, the model is replaced by the service's returned entity; the
                    // form is not re-rendered in this branch.
                    this.Model.CurrentEventSub.Value = EventsModelsAdapter.Transform(new EventSubscriptionModel(), resp1.UpdatedEntities.Items[0]);

                    // The second call reuses the same open client inside the using block.
                    EventsServiceClient eventsService1 = eventsService;

                    CUDDateEventConfigurationRequestMessage req2 = new CUDDateEventConfigurationRequestMessage(this.CurrentUserContext);
                    req2.EntitiesToDelete = new CustomListDataContract<Int64>();

                    // Queued date-configuration deletions are sent only after a successful update,
                    // and only when the queue holds a value; the response is not checked.
                    if (this.Model.DateEventConfigurationIdsListToDelete.HasValue)
                    {
                        foreach (var vn in this.Model.DateEventConfigurationIdsListToDelete.Value)
                        {
                            req2.EntitiesToDelete.Add(vn.Value.Value);
                        }

                        req2.Info.CompanyCode = this.Model.CurrentCompanyCode.Value;
                        eventsService1.CUDDateEventConfiguration(req2);

                        // The queue is reset after sending, so the same Ids are not sent again on
                        // the next save.
                        this.Model.DateEventConfigurationIdsListToDelete.Value = new NodeBase<Int64ValueNode>();
                    }
                }

                // UpdateForInterest closes the modal only after the service call; the other
                // perspectives return EmptyResult.
                if (this.Model.CurrentPerspective == EventSubscriptionEditPerspectiveEnum.UpdateForInterest)
                {
                    return CloseModalAndCallOpenerCallBackAction();
                }

                return new EmptyResult();
            }
        }

        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            // The base save's result is discarded; once it finishes, go-back markup is written to
            // the response.
            base.SaveAndReturnInternal(frmData);

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                base.WriteGoBack(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Every condition row shows the fixed Market label, because OnAfterFillModel keeps only
        /// parameters named "Market".
        /// </summary>
        public override MVCViewSpan InitializeConditionNameElement(MVCViewElement nameColumn, EventSubscriptionParameterModelValueNode item, int rowIdxConditionsList)
        {
            MVCViewSpan ret = base.InitializeConditionNameElement(nameColumn, item, rowIdxConditionsList);
            ret.Text = AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.EventsMessages.MarketParameterName;
            return ret;
        }

        /// <summary>
        /// In CommunityAdmin the base cancel button is used unchanged. Otherwise the button is
        /// built once, guarded by the null check, and its click redirects to CompanyConfiguration
        /// Index. A null release name compares unequal and takes the second branch.
        /// </summary>
        public override void InitializeCancelP3GenElement()
        {
            if (CommonSettings.CurrentReleaseName == ApplicationNamesEnum.CommunityAdmin) 
            {
                base.InitializeCancelP3GenElement();
            }
            else
            {
                if (_btnCancelP3Gen == null)
                {
                    base.InitializeCancelP3GenElement();

                    // The base click handlers are cleared so that only the redirect below runs.
                    _btnCancelP3Gen.OnClick.Clear();

                    _btnCancelP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = "Companies",
                        ControllerName = "CompanyConfiguration",
                        ActionName = "Index"
                    });

                    // Applies the service action configuration for "CompanyConfiguration.Index" to
                    // the button.
                    GetServiceActionConfiguration(new[] { "CompanyConfiguration.Index" }, _btnCancelP3Gen);
                }
            }
        }

        /// <summary>
        /// The reverse of the cancel button: only CommunityAdmin gets a custom back button, which
        /// redirects to the EventSubscriptionCommunityManagement Index in the Events area. Other
        /// releases use the base button.
        /// </summary>
        public override void InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderBackButtonElement()
        {
            if (CommonSettings.CurrentReleaseName == ApplicationNamesEnum.CommunityAdmin)
            {
                if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton == null)
                {
                    base.InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderBackButtonElement();

                    _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.OnClick.Clear();

                    _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = "Events",
                        ControllerName = "EventSubscriptionCommunityManagement",
                        ActionName = "Index"
                    });

                    GetServiceActionConfiguration(new[] { "EventSubscriptionCommunityManagement.Index" }, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton);
                }
            }
            else
            {
                base.InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderBackButtonElement();
            }
        }

        /// <summary>
        /// Builds the breadcrumb list in order: a perspective title, then two links. CommunityAdmin
        /// links to event subscription management and the admin dashboard in the "Community"
        /// release; any other release links to company configuration and the work area. The result
        /// is stored in ViewData under "breadcrumbKey".
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if(CommonSettings.CurrentReleaseName == ApplicationNamesEnum.CommunityAdmin)
            {
                _breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };

                // The label's code is built from the perspective; for example, Update gives
                // "CommonBusiness.Events.EventSubscriptionEdit.Update_Title".
                MVCViewLabel marketsTitle = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit."+Model.CurrentPerspective+"_Title")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                };
                marketsTitle.Text = InitializePerspectivePlaceholderValue("Title", marketsTitle);
                _breadcrumb._list.Add(marketsTitle);

                MVCViewLink eventSubscriptionsAdmin = new MVCViewLink("Community.Events.EventSubscriptionCommunityManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Events Subscription Management"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(eventSubscriptionsAdmin);

                eventSubscriptionsAdmin.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Events",
                    ControllerName = "EventSubscriptionCommunityManagement",
                    ReleaseName = "Community"
                });
                // Each link's screen code is added to the breadcrumb's ScreenCodes alongside the
                // link itself.
                _breadcrumb.ScreenCodes.Add("CommonBusiness.Common.EventSubscriptionCommunityManagement");

                MVCViewLink breadcrumbAdminDashboard = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(breadcrumbAdminDashboard);

                breadcrumbAdminDashboard.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                });
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                ViewData["breadcrumbKey"] = _breadcrumb;
            }
            else
            {
                this._breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };

                // In this trail the title label is created without a code; its text still comes
                // from InitializePerspectivePlaceholderValue.
                MVCViewLabel marketsTitle = new MVCViewLabel() { Controller = this, CssClass = "BreadCrumbLabel" };
                marketsTitle.Text = this.InitializePerspectivePlaceholderValue("Title", marketsTitle);
                this._breadcrumb._list.Add(marketsTitle);

                {
                    // Each link sits in its own brace block so that its local variables do not
                    // clash with the next link's.
                    MVCViewLink breadcrumbCompanyConfiguration = new MVCViewLink("Marketplace.Companies.CompanyConfiguration.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Company Configuration"),
                        CssClass = "BreadCrumbLink"
                    };
                    this._breadcrumb._list.Add(breadcrumbCompanyConfiguration);

                    breadcrumbCompanyConfiguration.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Companies",
                        ControllerName = "CompanyConfiguration",
                        ReleaseName = "Marketplace"
                    });
                    this._breadcrumb.ScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
                }

                {
                    MVCViewLink breadcrumbFinancialHome = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper(" Work Area"),
                        CssClass = "BreadCrumbLink"
                    };
                    this._breadcrumb._list.Add(breadcrumbFinancialHome);

                    breadcrumbFinancialHome.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Common",
                        ControllerName = "WorkArea",
                        ReleaseName = "Marketplace"
                    });
                    this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                }

                this.ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }

        /// <summary>
        /// After the base setup, the configurations DIV is forced visible when the subscription
        /// uses one of six specific date-driven catalog identifiers and the job type is SendEmail.
        /// Every other combination keeps the base visibility.
        /// </summary>
        public override void InitializeConfigurationsDIVElement()
        {
            base.InitializeConfigurationsDIVElement();

            if (this.Model.CurrentEventSub.Value.EventCatalog.Value == "BusinessLine.Tendering.ProcessDateEvents.ProcessDateEvents" ||
                this.Model.CurrentEventSub.Value.EventCatalog.Value == "BusinessLine.Tendering.VerifyWarrantyIsExpiring.VerifyWarrantyIsExpiring" ||
                this.Model.CurrentEventSub.Value.EventCatalog.Value == "BusinessLine.Tendering.VerifyContractIsExpiring.VerifyContractIsExpiring" ||
                this.Model.CurrentEventSub.Value.EventCatalog.Value == "BusinessLine.Tendering.VerifyInvoiceIsPending.VerifyInvoiceIsPending" ||
                this.Model.CurrentEventSub.Value.EventCatalog.Value == "BusinessLine.Tendering.ProcessContractDateEvents.ProcessContractDateEvents" ||
                this.Model.CurrentEventSub.Value.EventCatalog.Value == "BusinessLine.Tendering.NotifyOfPaymentDeadlineExpiration.NotifyOfPaymentDeadlineExpiration")
                if (this.Model.CurrentEventSub.Value.JobType.Value != null && this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendEmail)
                {
                    _divConfigurationsDIV.IsVisible = BooleanValueWrapper.TRUE;
                }
        }

        /// <summary>
        /// For SendEmail, any existing recipients are replaced by a single CompanyFromField
        /// recipient with code "CompanyCode"; other job types keep theirs. The configuration table
        /// is then re-rendered from the model.
        /// </summary>
        protected override ActionResult OnDateEventConfigurationAddedInternal()
        {
            if (this.Model.CurrentEventSub.Value.JobType.Value != null && this.Model.CurrentEventSub.Value.JobType.Value == EventSubscriptionJobTypeDataContract.SendEmail)
            {
                if (!this.Model.CurrentEventSub.Value.Recipients.HasValue)
                {
                    this.Model.CurrentEventSub.Value.Recipients.Value = new NodeBase<RecipientOwnerModelValueNode>();
                }
                else
                {
                    // RemoveRange from 0 over ChildNodesCount empties the existing node in place
                    // rather than replacing it.
                    this.Model.CurrentEventSub.Value.Recipients.Value.RemoveRange(0, this.Model.CurrentEventSub.Value.Recipients.Value.ChildNodesCount);
                }

                RecipientOwnerModelValueNode os1 = new RecipientOwnerModelValueNode();
                os1.Value = new RecipientOwnerModel();
                os1.Value.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                os1.Value.Code.Value = "CompanyCode";
                os1.Value.OwnerType.Value = "CompanyFromField";
                os1.Value.Description.Value = "CompanyFromField";

                this.Model.CurrentEventSub.Value.Recipients.Value.AddChildNode(os1);
            }

            this.InitializeEventConfigurationTableElement();

            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblEventConfigurationTable.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Removes each selected date configuration from the subscription, queues its Id for
        /// deletion on the next successful update save, clears the selection and re-renders the
        /// table.
        /// </summary>
        protected override ActionResult RemoveSelectedConfigurationsInternal()
        {
            foreach (var item in this.Model.SelectedConfigurations.Value)
            {
                var idToRemove = item;

                // Only the first configuration with a matching Id is removed.
                var removeVar = this.Model.CurrentEventSub.Value.DateEventConfigurations.Value.ChildNodes
                                    .Where(item1 => item1.Value.Id.Value == idToRemove.Value)
                                        .FirstOrDefault();

                if (removeVar != null)
                    this.Model.CurrentEventSub.Value.DateEventConfigurations.Value.RemoveChildNode(removeVar);

                // The Id is queued even when no row matched, so the service receives it on the
                // next update save regardless.
                this.Model.DateEventConfigurationIdsListToDelete.Value.AddChildNode(idToRemove);
            }

            // The selection is reset so the same Ids are not processed again by a repeated call.
            this.Model.SelectedConfigurations.Value = new NodeBase<Int64ValueNode>();

            this.InitializeEventConfigurationTableElement();

            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblEventConfigurationTable.Render(htmlWriter);
            }

            return new EmptyResult();
        }
    }

}
