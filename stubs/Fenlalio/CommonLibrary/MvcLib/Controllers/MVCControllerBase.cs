// Stand-in for the maker's framework: the base of a screen's controller: its names, the
// elements it builds for the view, the messages it shows, the credits check and the hooks the
// generated actions call around their work.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewActions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract class MVCControllerBase : FenlalioControllerBase, IMVCController
    {
        // ViewData key of the messages the view shows above the screen.
        public const string MessagesKey = "__Messages";

        public const string InsufficientCreditsMessage = "The operation could not be performed due to insufficient credits.";

        // The prefix of a trigger's action named as "Controller.Action" (part 024's scale edit dialog posts its form to its own PostForm
        // so): the trigger calls that action of that controller, in the trigger's area.
        public const string TriggerActionMethod = "TriggerActionMethod:";

        private readonly Dictionary<string, MVCViewElement> viewElementInstances = new Dictionary<string, MVCViewElement>();
        private UserContext currentUserContext;

        public abstract string ReleaseName { get; }

        // The model's attributes made ready and its default values set, as the screen's controller does them (a generated
        // piece may call them on this base).
        public void InitializeModelAttributes() => InitializeModelAttributesOfScreen();

        public void SetModelDefaultValues() => SetModelDefaultValuesOfScreen();

        internal virtual void InitializeModelAttributesOfScreen()
        {
        }

        internal virtual void SetModelDefaultValuesOfScreen()
        {
        }

        // The area and the controller of the request (a screen's generated controller names its own).
        public virtual string AreaName => RouteData == null ? null : RouteData.DataTokens["area"] as string;

        public virtual string ControllerName => RouteData == null ? null : RouteData.Values["controller"] as string;

        public abstract string ViewName { get; }

        // Prefix of the codes under which the screen's actions are checked and charged for credits: by default the controller's
        // key (release, area and controller), the code the generated controllers name.
        public virtual string ScreenCode => ControllerKey;

        // The code under which the elements that one generator version builds read their sentences (the operation type edit's
        // form and table): the screen's code.
        public string ScreenCodes => ScreenCode;

        // A generated element initializer finding its element already built (by an earlier controller of the screen) completes it
        // for this controller: the element and the elements under it act for this one.
        protected void CompleteGenerationOfModifiedViewElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            element.Controller = this;
            foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement child in element.ChildElements ?? Enumerable.Empty<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>())
                CompleteGenerationOfModifiedViewElement(child);
        }

        public UserContext CurrentUserContext => currentUserContext ?? (currentUserContext = UserContext.CurrentUserContext);

        // The context of the person signed in (no one acts for another here: the signed-in user's context).
        public UserContext CurrentHumanUserContext => UserContext.CurrentUserContext;

        // The caller a service request is made for, under the name another generator version gives it (the ad zone bulk action's).
        public UserContext CurrentCaller => CurrentUserContext;

        // The session of the user the screen serves (its unique identifier keys what the screen caches for it).
        public UserContext CurrentServiceUserSession => CurrentUserContext;

        // The value the post-back trigger that called the action sent with it (its CommandArguments).
        public string PostBackArguments => Request == null ? null : Request[Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger.CommandArgumentsField];

        // Set by an ajax action whose answer shows no message panel (moving between the steps of a screen).
        protected bool AvoidValidationSummary { get; set; }

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCValidationSummary validationSummary;

        // The screen's validation summary, made when an action first asks for it: an ajax action's answer ends with it.
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCValidationSummary ValidationSummary
        {
            get { InitializeValidationSummary(); return validationSummary; }
            protected set { validationSummary = value; }
        }

        // Whether an action asked for the validation summary.
        protected bool HasValidationSummary => validationSummary != null;

        public virtual void InitializeValidationSummary()
        {
            if (validationSummary == null)
                validationSummary = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCValidationSummary { Id = "ValidationSummary", Controller = this };
        }

        // Messages shown above the screen (errors of the action, refused credits ...).
        public MessageList Messages
        {
            get
            {
                var messages = ViewData[MessagesKey] as MessageList;
                if (messages == null)
                    ViewData[MessagesKey] = messages = new MessageList();
                return messages;
            }
        }

        // The key under which the screen's model is kept between requests.
        public virtual string CurrentModelKey => null;

        // The URL the screen's model names to call its opener back by (its CallBackUrl).
        protected virtual string CurrentCallBackUrl => null;

        // The key of the screen's model; setting it takes the model kept under that key (an include's model restored).
        public IValueWrapper<string> ModelKey
        {
            get { return new StringValueWrapper(CurrentModelKey); }
            set { LoadModel(value != null && value.HasValue ? value.Value : null); }
        }

        protected virtual void LoadModel(string modelKey)
        {
        }

        // The screen's model, read through this base (an include's model creator reads its included controller's model so); a
        // controller without a model has none.
        public Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase Model => ScreenModel;

        internal virtual Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase ScreenModel => null;

        // The translation resource path of the screen: its sentences are read under the screen's code (a print version's PDF
        // converter translates by it).
        public string GetTranslationResourcePath() => ScreenCode;

        private readonly Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement> printElements = new Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement>();

        // The elements a screen's print version holds (a screen names its own, or fills this list before printing).
        public virtual Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement> PrintElements
        {
            get { return printElements; }
        }

        // The print version of the screen: its print elements, in print mode, as a PDF with the screen's sentences.
        protected virtual byte[] PrintVersion()
        {
            using (var converter = new Fenlalio.CommonLibrary.DocumentsManager.Converters.Html2PdfConverter(Request, ControllerContext, ViewData, false))
            {
                foreach (MVCViewElement element in PrintElements)
                {
                    element.ViewMode = MVCViewElementViewMode.Print;
                    converter.AddToBody(element);
                }
                return converter.getPDFByteArrayWithTranslations(GetTranslationResourcePath());
            }
        }

        // The failure messages a service answered, shown above the screen.
        public void AddMessagesToPanel(IEnumerable<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract> messages)
        {
            foreach (var message in messages ?? Enumerable.Empty<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract>())
                Messages.Add(message?.MessageText);
        }

        // The same for messages of the screen (part 024's comparative analysis edit shows its validation warnings on the screen of its
        // comparison map so).
        public void AddMessagesToPanel(IEnumerable<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage> messages)
        {
            foreach (var message in messages ?? Enumerable.Empty<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage>())
                Messages.Add(message?.Text);
        }

        // The elements of the page that the filter plugin shows for one value of a filter (a phase's envelopes ...) and the
        // filter's current value: kept in the page's filter plugin element, which writes them with its script.
        protected void AddElementToFilter(IValueWrapper<string> filterName, object filterValue, string elementClientId)
        {
            Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.AlneDexFilterPlugin.Of(this).AddElement(filterName?.Value, filterValue, elementClientId);
        }

        protected void AddFilterItem(IValueWrapper<string> filterName, IValueWrapper currentValue)
        {
            Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.AlneDexFilterPlugin.Of(this).SetValue(filterName?.Value, currentValue != null && currentValue.HasValue ? currentValue.Value : null);
        }

        // True for the controller of an include (its screen is shown inside another's page).
        public bool IsIncludedController { get; set; }

        // The model kept under the given key for this screen.
        public virtual TModel GetModelInstance<TModel>(string modelKey) where TModel : class => null;

        // A model kept under its key, whatever its type (none here: a screen's controller finds the models it keeps).
        public virtual Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase GetModelInstance(string modelKey) => null;

        // The data an element of the screen keeps in the model (a flat tree's rows ...), by its key.
        public virtual object GetElementData(string key) => null;

        // The same, as the kind of data the element keeps (part 024's procedure edit reads its lots' flat tree data so); none when the
        // element keeps none or data of another kind.
        public TData GetElementData<TData>(string key) where TData : class => GetElementData(key) as TData;

        public IDictionary<string, MVCViewElement> ViewElementInstances => viewElementInstances;

        // Screen codes whose sentences the page uses besides its own.
        public ScreenCodeList IncludedScreenCodes { get; } = new ScreenCodeList();

        protected bool IsRequestBeingRedirected { get; set; }

        public bool AvoidInitializingElements { get; set; }

        public bool AvoidCallingInitTransaction { get; set; }

        // The URL of the screen's current state, as the generated GetHyperLink builds it.
        public UrlValueWrapper CurrentContextUrl { get; private set; } = new UrlValueWrapper();

        // Prefix of the sentence codes of the screen's elements: "<release>.<area>.<controller>".
        public string ControllerKey => ReleaseName + "." + AreaName + "." + ControllerName;

        // The controller's full type name (a receipt display logs its PDF download under it).
        public string ControllerFullName => GetType().FullName;

        // The release and area part of the screen's key (what a content zone's MVCInstance puts before a controller's name).
        public string ControllerClientPart => ReleaseName + "." + AreaName;

        // The action that the screen's buttons trigger, when the screen sets one (a button built for another action then gets no
        // trigger); none by default.
        public System.Enum ButtonTriggeredAction { get; set; }

        // What the translator holds of one of the screen's elements, by the element's sentence code (its label in the user's
        // language, none where the translator has none).
        public Fenlalio.CommonLibrary.MvcLib.Localization.ScreenElementLocalization GetScreenElementLocalizationInformation(string screenElementCode)
            => new Fenlalio.CommonLibrary.MvcLib.Localization.ScreenElementLocalization
            {
                ScreenElementCode = screenElementCode,
                Label = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(screenElementCode)
            };

        // The controller of the screen that shows this one inside it (none for a screen of its own).
        public MVCControllerBase ParentController { get; set; }

        // True for a screen opened from another one to work on its model.
        public virtual bool IsSupportController => false;

        // Whether the named action is bound by a captcha (a screen names its own); by default none is.
        public virtual bool IsActionBindedByCaptcha(string action) => false;

        // Whether the platform runs as a CCE installation (the application setting "IsCCE"); a screen then drops its market choice.
        public static bool IsCCE()
        {
            bool cce;
            return bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["IsCCE"], out cce) && cce;
        }

        public virtual List<string> BreadCrumbAvailabledScreenCodes() => new List<string>();

        protected virtual bool DisableAccessValidation() => false;

        protected virtual string GetHyperLink() => null;

        protected virtual string GetPageId() => null;

        protected virtual string GetPackageId() => null;

        // The layout (master page) the screen is shown in; null for the default one.
        protected virtual string MasterPageName => null;

        // Whether MasterPageName names a layout shared by the portals (not one of the screen's own part).
        protected virtual bool IsSharedMaster => false;

        // The set of style sheets the layout loads for the screen (null for the full set; a login page names a smaller one).
        public virtual string CSSTagToLoad => null;

        // The set of scripts the layout loads for the screen (null for the full set; a wizard names the step manager's).
        public virtual string JavascriptTagToLoad => null;

        // The skin the screen is shown in, when the screen looks it up (the login page does, by the skin its model names).
        public Fenlalio.CommonLibrary.MvcBase.Helpers.SkinItem SkinObjectItem { get; set; }

        // The screen's breadcrumb, built by InitializeBreadCrumbElement (null for a screen without one).
        protected MVCViewBreadCrumb _breadcrumb;

        // Builds the screen's breadcrumb into ViewData; a screen without one builds nothing.
        public virtual void InitializeBreadCrumbElement()
        {
        }

        // Builds the screen's elements (its breadcrumb first); the generated controllers add theirs after this.
        public virtual void InitializeElements()
        {
            OnBeforeInitializeElements();
            InitializeBreadCrumbElement();
        }

        public virtual void OnBeforeInitializeElements()
        {
        }

        // After the posted values went into the model.
        public virtual void OnAfterModelBinds()
        {
        }

        public virtual void OnAfterInitializeElements()
        {
        }

        // Hooks of a flat tree's infinite scroll: the tree (its data key) scrolled to its end, or its Show more was pressed. The stand-in
        // raises neither (no action of it loads a flat tree's further rows); part 024's comparative evaluation grid overrides both.
        // A trigger as an element's click takes it (part 024's supplier opportunity dossier workspace wraps its users dialog's trigger
        // so): the trigger given, as it is.
        protected T SetTrigger<T>(T trigger) where T : Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger
        {
            return trigger;
        }

        public virtual void OnMVCViewFlatTreeInfiniteScrollEventRaised(string eventKey, string dataKey, string contextKey)
        {
        }

        public virtual void OnMVCViewFlatTreeInfiniteScrollShowMoreRaised(string eventKey, string dataKey, string contextKey)
        {
        }

        public virtual void InitializeViewActions()
        {
        }

        // The screen's own script files (the web application's, named without their extension), which its page's head includes.
        public List<string> ScriptFiles { get; } = new List<string>();

        // The hook in which a screen names its script files (AddScriptFile); the page calls it as it renders.
        public virtual void AddScriptsFiles()
        {
        }

        protected void AddScriptFile(string fileName)
        {
            ScriptFiles.Add(fileName);
        }

        protected void AddViewElementInstance(string name, MVCViewElement element)
        {
            viewElementInstances[name] = element;
        }

        // The same, for the callers that name the element viewElement (part 024's need dialog); the optional form, which no call
        // passes, keeps it apart from the form above (C# can't overload on names alone).
        protected void AddViewElementInstance(string name, MVCViewElement viewElement, sbyte viewElementForm = 0)
        {
            AddViewElementInstance(name, viewElement);
        }

        // The same, for an element named by its interface.
        protected void AddViewElementInstance(string name, IMVCViewElement element)
        {
            AddViewElementInstance(name, (MVCViewElement)element);
        }

        // The same, with the element's type named (part 024's comparative analysis edit names its interface so).
        protected void AddViewElementInstance<T>(string name, T element)
            where T : IMVCViewElement
        {
            AddViewElementInstance(name, (MVCViewElement)(object)element);
        }

        // The id under which an element is rendered.
        public string GetId(string id) => id;

        // The id under which an element is rendered (its own; none for an element not built yet, as the smarty tip edit's remove
        // button names its grid before building it).
        public string GetId(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) => element == null ? null : element.Id;

        // The values of the route that opened the screen (but its area, controller and action), as arguments for an element's
        // trigger to send along (part 024's invitation configuration edit sends them with its grid's selection).
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] GetElementRouteValues()
        {
            var arguments = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>();
            if (RouteData != null)
                foreach (var value in RouteData.Values)
                    if (value.Key != "area" && value.Key != "controller" && value.Key != "action")
                        arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = value.Key, Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(System.Convert.ToString(value.Value)) });
            return arguments.ToArray();
        }

        // The translated label of the screen; with no translation, the default text.
        public string GetScreenLabelSentenceValue(string screenCode, string defaultValue) => defaultValue;

        // The URL of a screen's action; the code is "Release.Area.Controller".
        public string GetScreenLink(string screenCode, string action, Fenlalio.CommonLibrary.Common.ApplicationNamesEnum? application = null)
            => Fenlalio.CommonLibrary.MvcBase.Helpers.ScreenResolver.GetScreenLink(screenCode, action, application);
        // ... and with no default text given, none.
        public string GetScreenLabelSentenceValue(string screenCode) => null;

        // ... and with the screen code and the default text given together (part 024's contract company selection): the default text.
        public string GetScreenLabelSentenceValue(string[] screenCodeAndDefaultValue)
            => screenCodeAndDefaultValue == null || screenCodeAndDefaultValue.Length < 2 ? null : screenCodeAndDefaultValue[screenCodeAndDefaultValue.Length - 1];

        // The translated sentence of a code (the registry configuration bulk action's Cancel link); null when the translator
        // holds none.
        public string GetSentence(string sentenceCode) => Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(sentenceCode);

        // The text of a tool bar's folder from its name and label (the tool bar's TranslatedTextFunction): its label, else its name.
        public IValueWrapper<string> TranslatedName<TEnum>(string folderName, string folderLabel) where TEnum : struct
            => new StringValueWrapper(folderLabel ?? folderName);

        // A multilingual resource's text in the request's culture; the translator holds none, so the resource's key (its text).
        // The language switch of the page: the signed-in user's language becomes the one given (a screen then reloads itself).
        public virtual ActionResult SwitchLanguage(string languageCode)
        {
            CurrentUserContext.SwitchLanguage(languageCode);
            return new EmptyResult();
        }

        // The language switch of a page given its address: the signed-in user's language becomes the one given and the page is
        // opened again at that address.
        public virtual ActionResult SwitchLanguageForUrl(string languageCode, string currentUrl)
        {
            CurrentUserContext.SwitchLanguage(languageCode);
            return Redirect(currentUrl);
        }

        public string GetMultilingualResourceInCurrentCulture(string resourceKey) => Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(resourceKey) ?? resourceKey;

        // Rows of a grid page (the setting "DefaultGridPageSize").
        protected int DEFAULT_GRID_PAGE_SIZE => Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;

        // A sentence every screen shares ("Global.Messages..."); with no translation, the default text.
        public string GetGlobalSentenceValue(string sentenceCode, string defaultValue) => defaultValue;

        // Lets a screen add to or change a tool bar once its items are built.
        protected virtual void OnPageToolBarInitialize(Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewFolderWidget toolBar)
        {
        }

        // The direction a grid's header asks for next: "DESC" when the search is ordered ascending ("...ASC"), else "ASC".
        protected string SwapSortOrder<T>(T? order) where T : struct
        {
            return order.HasValue && order.Value.ToString().EndsWith("ASC", System.StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
        }

        // The same for a grid whose order is kept as text: "DESC" when the order is the ascending one named, else "ASC".
        protected string SwapSortOrder(string order, string ascendingOrder)
        {
            return string.Equals(order, ascendingOrder, System.StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
        }

        // The order a grid's header posts ("ReferenceDesc" ...) as the search's order value (the callers store it in a nullable
        // order, or wrap it in one); the enumeration's first order for an unknown one.
        protected T GetSortOrder<T>(string sort) where T : struct
        {
            T order;
            return System.Enum.TryParse(sort, true, out order) ? order : default(T);
        }

        // Whether the date field's value is checked against the working hours: the setting
        // "ValidateWorkingHours.<field path>" (e.g. "Model_SearchCriteria_CreatedFrom") set to true.
        protected bool ValidateWorkingHours(MVCViewElement element, string fieldPath)
        {
            bool validate;
            return bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["ValidateWorkingHours." + fieldPath], out validate) && validate;
        }

        protected virtual void UpdateCurrentContextUrl()
        {
            CurrentContextUrl = new UrlValueWrapper(GetHyperLink());
        }

        // True when the action is under no credits rule, or the company holds the credits it costs.
        protected bool HasCreditsToPerformAction(string action)
        {
            return CreditManagementHelper.HasCredits(CurrentUserContext.CurrentCompanyCode, ScreenCode + "." + action);
        }

        // The same for the given number of uses of the action (each costs its credits).
        protected bool HasCreditsToPerformAction(string action, int uses)
        {
            return CreditManagementHelper.HasCredits(CurrentUserContext.CurrentCompanyCode, ScreenCode + "." + action, uses);
        }

        // A message shown above the screen (an error or a warning).
        protected void AddMessageToPanel(MessageType type, string message)
        {
            Messages.Add(message);
        }

        // The result of an action shown above the screen (the title names what it is about; the panel shows the message).
        protected void ShowResultMessage(MessageType type, string message, string title = null)
        {
            AddMessageToPanel(type, message);
        }

        // A validation message of the screen as a whole (no field), shown above the screen.
        protected void AddGenericValidationErrorMessage(string message)
        {
            Messages.Add(message);
        }

        // ... as part 024's procedure reply edit names it (its external reply without a replying authority).
        protected void AddValidationErrorMessage(string message)
        {
            AddGenericValidationErrorMessage(message);
        }

        // Set by an ajax action whose answer shows no message panel (the same flag as AvoidValidationSummary).
        protected bool AvoidMessagesPanel
        {
            get { return AvoidValidationSummary; }
            set { AvoidValidationSummary = value; }
        }

        // Writes the message into the answer's message panel at once.
        protected void RenderMessageToPanel(MessageType type, string message)
        {
            Messages.Add(message);
            RenderValidationSummary();
        }

        // Writes the messages left so far into the answer at once (as the panel at the end of an ajax action does), and takes them
        // off the list.
        protected void RenderValidationSummary()
        {
            if (Messages.Count == 0)
                return;
            Response.Write(MessagesPanelHtml());
            Messages.Clear();
        }

        internal string MessagesPanelHtml()
        {
            var panel = new System.IO.StringWriter();
            using (var writer = new HtmlTextWriter(panel))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "ValidationMessages");
                writer.RenderBeginTag(HtmlTextWriterTag.Ul);
                foreach (string message in Messages)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Li);
                    writer.WriteEncodedText(message);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            return panel.ToString();
        }

        // The panel of the screen's messages, which an ajax answer writes (InitializeMessagesPanel builds it).
        protected MVCViewMessagesPanel _messagesPanel;

        protected void InitializeMessagesPanel()
        {
            _messagesPanel = new MVCViewMessagesPanel(Messages) { Id = "messagesPanel" };
        }

        // The text of the sentence in the request's language, else the default text given.
        protected string Translate(string sentenceCode, string defaultText)
        {
            return Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(sentenceCode, Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, defaultText);
        }

        // A text named by itself: its sentence in the request's language, else the text (the team edit's cancel button).
        protected string Translate(string text)
        {
            return Translate(text, text);
        }

        private readonly System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.JavaScript.MVCViewJavaScriptItem> javaScriptActionItems =
            new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.JavaScript.MVCViewJavaScriptItem>();

        // The scripts the answer of the action carries for the page to run, in the order added (any script item of a view: part 024's
        // procedure edit hands its lots' add and remove scripts so).
        public System.Collections.Generic.IList<Fenlalio.CommonLibrary.MvcLib.JavaScript.MVCViewJavaScriptItem> JavaScriptActionItems => javaScriptActionItems;

        public void AddJavaScriptActionItem(Fenlalio.CommonLibrary.MvcLib.JavaScript.MVCViewJavaScriptItem item)
        {
            javaScriptActionItems.Add(item);
        }

        // A label named by its text: its sentence in the request's language, else the text itself.
        protected string GetLabel(string label)
        {
            return Translate(label, label);
        }

        // A label named by its sentence code: its sentence in the request's language, else the default text given (part 024's
        // procedure request cancelation reason dialog names its receipt link's label so).
        protected string GetLabel(string sentenceCode, string defaultText)
        {
            return Translate(sentenceCode, defaultText);
        }

        // An ajax answer that rendered an element changes it in the page: the page puts the element written in the answer in
        // place of the one of the same id, so nothing more is written for it.
        protected void WriteElementChangeInstructions(HtmlTextWriter writer, MVCViewElement element, bool replace, bool evaluateScripts, bool focus, bool scroll)
        {
        }

        // ... the same, in the form without the scroll flag.
        protected void WriteElementChangeInstructions(HtmlTextWriter writer, MVCViewElement element, bool replace, bool evaluateScripts, bool focus)
        {
        }

        // ... the same, in the form with the flags left to their defaults.
        protected void WriteElementChangeInstructions(HtmlTextWriter writer, MVCViewElement element)
        {
        }

        // ... the same, for the element named by its id (the award edit's bill of quantities dialog's map actions).
        protected void WriteElementChangeInstructions(HtmlTextWriter writer, string elementId, bool replace, bool evaluateScripts, bool focus, bool scroll)
        {
        }

        // An ajax answer that shows or hides an element of the page by its id (a row of a form).
        protected void WriteElementChangeInstructions(HtmlTextWriter writer, string elementId, bool visible)
        {
            writer.Write("<script>var e=document.getElementById('" + HttpUtility.JavaScriptStringEncode(elementId) + "');if(e){e.style.display='" + (visible ? "" : "none") + "';}</script>");
        }

        // Writes a script that sets the CSS class of an element of the page (an ajax answer's change to the page).
        protected void WriteSetCssClass(string elementId, string cssClass, HtmlTextWriter writer)
        {
            writer.Write("<script>var e=document.getElementById('" + HttpUtility.JavaScriptStringEncode(elementId) + "');if(e){e.className='" + HttpUtility.JavaScriptStringEncode(cssClass) + "';}</script>");
        }

        // Writes a script for the page to run (an ajax answer's change to the page).
        protected void WriteScript(string script, HtmlTextWriter writer)
        {
            writer.Write("<script>" + script + "</script>");
        }

        // Has the page run an action of the screen that includes this one (its controller found by the parent's model key): the
        // answer carries the call for the page to make.
        protected void CallParentAction(string areaName, string controllerName, string actionName, string parentModelKey)
        {
            var call = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery.ExecuteStaticMethodItem { MethodName = "jQuery.post" };
            call.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "url", Value = CreateUrl(parentModelKey, areaName, controllerName, actionName) });
            AddJavaScriptActionItem(call);
        }

        // Writes a script that sends the page (or a new window) to an action with its route values (an ajax answer that opens
        // another screen).
        protected void WriteRedirectToAction(HtmlTextWriter writer, string areaName, string controllerName, string actionName, IDictionary<string, object> parameters, bool newWindow = false)
        {
            string url = CreateUrl(null, areaName, controllerName, actionName);
            if (parameters != null && parameters.Count > 0)
                url += (url.Contains("?") ? "&" : "?") + string.Join("&", parameters.Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(Convert.ToString(p.Value))));
            if (newWindow)
                writer.Write("<script type=\"text/javascript\">window.open('" + HttpUtility.JavaScriptStringEncode(url) + "');</script>");
            else
                WriteRedirectToUrl(writer, url);
        }

        protected void WriteRedirectToAction(HtmlTextWriter writer, string area, string controller, string action, IDictionary<string, object> parameters)
        {
            WriteRedirectToAction(writer, area, controller, action, parameters, false);
        }

        // The same for an action of another application, with the arguments of its query (part 024's auctions widget hands the user
        // to the external integration's auctions); the applications answer on this one site, so the URL is the area's.
        protected void WriteRedirectToAction(HtmlTextWriter writer, string applicationName, string areaName, string controllerName, string actionName, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments, bool newWindow)
        {
            var parameters = new Dictionary<string, object>();
            if (arguments != null)
                foreach (var argument in arguments)
                    parameters[argument.Name] = argument.Value is Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper ? wrapper.Value : argument.Value;
            WriteRedirectToAction(writer, areaName, controllerName, actionName, parameters, newWindow);
        }

        // ... in this window (part 024's buyer work area grids hand the user to a contract's edit in the contracts management).
        protected void WriteRedirectToAction(HtmlTextWriter writer, string applicationName, string areaName, string controllerName, string actionName, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments)
        {
            WriteRedirectToAction(writer, applicationName, areaName, controllerName, actionName, arguments, false);
        }

        // Whether an action answered nothing of its own (no result, or an empty one).
        protected bool IHttpResponseIsEmptyResult(ActionResult result)
        {
            return result == null || result is EmptyResult;
        }

        // The answer of an action whose own answer was empty: the redirect the response already carries, else nothing.
        protected ActionResult RedirectResult()
        {
            if (Response.IsRequestBeingRedirected && !string.IsNullOrEmpty(Response.RedirectLocation))
                return new RedirectResult(Response.RedirectLocation);
            return new EmptyResult();
        }

        // Goes to an action of another area with its route values.
        protected RedirectToRouteResult RedirectToAction(string areaName, string controllerName, string actionName, IDictionary<string, object> parameters = null)
        {
            var values = new System.Web.Routing.RouteValueDictionary(parameters ?? new Dictionary<string, object>());
            values["area"] = areaName;
            values["controller"] = controllerName;
            values["action"] = actionName;
            return RedirectToRoute("AlneDex_Area", values);
        }

        // Writes a cell of a table (an ajax action's answer that replaces the cell in the page).
        protected void WriteCell(HtmlTextWriter writer, MVCViewTableCell cell)
        {
            cell.Render(writer);
        }

        // A command of the page that calls the action of the given controller of this screen's
        // area, with the arguments (JSON) that say which node of the model it acts on.
        public MVCViewElementActionCommand GetJSTreeModelMappingActionCommand(string actionName, System.Type controllerType, string jsonArguments)
        {
            string controllerName = controllerType.Name.EndsWith("Controller") ? controllerType.Name.Substring(0, controllerType.Name.Length - "Controller".Length) : controllerType.Name;
            return new MVCViewElementActionCommand(Helpers.MVCHelper.CreateUrl(CurrentModelKey, AreaName, controllerName, actionName), jsonArguments);
        }

        protected void AddCreditsInsufficientMessage()
        {
            Messages.Add(InsufficientCreditsMessage);
        }

        protected virtual bool ExecuteBeforeActionMetaAction(string actionName) => true;

        // As before the action, the meta model holds no configured action: it passes (the companies management reads the answer).
        protected virtual bool ExecuteAfterActionMetaAction(string actionName) => true;

        protected void AddExecuteBeforeActionFailedMessage(string actionName)
        {
            Messages.Add("The action " + actionName + " could not be performed.");
        }

        // The before-action meta action refused the action: its message, and the screen's view again around it (an ajax request's
        // answer is the message alone), as part 024's supplier's opportunity dossier workspace answers a refused block.
        protected ActionResult AddExecuteBeforeActionFailedMessageAndReRenderView(string actionName)
        {
            AddExecuteBeforeActionFailedMessage(actionName);
            if (IsAjaxRequest())
                return new EmptyResult();
            InitializeElements();
            return View(ViewName, ViewData.Model);
        }

        // An action succeeded when it left no message.
        protected virtual bool IsActionSuccesful() => Messages.Count == 0;

        // The messages the action left, as an ajax action answers them.
        protected MessageList ActionMessages => Messages;

        // False for the answers of ajax actions that carry no page around them.
        protected bool RenderCommonAjaxElements { get; set; } = true;

        // The code of a service action named by an enumeration value: "<enumeration>.<value>" ("Generated.toggleadvancedsearch").
        protected string TF(System.Enum action)
        {
            return action.GetType().Name + "." + action;
        }

        // Lets the configuration of the services' actions adjust an element (hide, disable ...);
        // with no configuration service, the element stays as built. Answers the action codes. Public: part 024's award lot row creator calls it on the controller.
        public string[] GetServiceActionConfiguration(string[] actionCodes, MVCViewElement element)
        {
            return actionCodes;
        }

        // The same with the flag another generator version passes beside the element (the user edit's save); with no configuration
        // service, the element stays as built.
        protected string[] GetServiceActionConfiguration(string[] actionCodes, MVCViewElement element, bool flag)
        {
            return GetServiceActionConfiguration(actionCodes, element);
        }

        // The same for one action (part 024's invitation configuration edit's remove button).
        protected string[] GetServiceActionConfiguration(string actionCode, MVCViewElement element)
        {
            return GetServiceActionConfiguration(new[] { actionCode }, element);
        }

        // The sentence code an element is built with, as another generator version writes it (the award bulk action's buttons): the
        // code itself, as the elements look their texts up by it (no translator service is rebuilt, so their fallback texts show).
        protected string GetFormattedSentence(string sentenceCode)
        {
            return sentenceCode;
        }

        // The same with no element to adjust (the TSA rules bulk action's search button): answers the action codes.
        protected string[] GetServiceActionConfiguration(string[] actionCodes)
        {
            return GetServiceActionConfiguration(actionCodes, null);
        }

        // The access configuration of an element by the actions it opens (the form another version of the generator calls after the
        // service action configuration): with no configuration service, the element stays as built.
        protected void GetAccessConfiguration(string[] actionCodes, MVCViewElement element)
        {
            GetServiceActionConfiguration(actionCodes, element);
        }

        // The controller of the screen's service action configurations (the area, controller and action a configured button
        // opens); the framework's configuration service is not here, so no screen has one.
        protected object MVCServiceActionConfigurationsController { get; set; }

        // The same for a service action named by a class of its own.
        protected void GetServiceActionConfiguration(ServiceActionConfigurationName action, MVCViewElement element)
        {
            GetServiceActionConfiguration(new[] { action.ControllerName + "." + action.Name }, element);
        }

        // The forms other versions of the generator call it in (their parameter names).
        protected List<string> GetServiceActionConfiguration(IEnumerable<string> serviceActionNames, MVCViewElement component)
        {
            return GetServiceActionConfiguration(serviceActionNames.ToList(), component);
        }

        protected void GetServiceActionConfiguration(IReadOnlyList<string> ServiceActions, MVCViewElement controlElement)
        {
            GetServiceActionConfiguration(ServiceActions.ToArray(), controlElement);
        }

        // Whether the request's user holds the role (the ad type bulk action builds its buttons by it): a signed-in user's own roles
        // are asked; the stand-in's web host signs nobody in and enforces no roles (as RBACAuthenticationAttribute), so a request
        // with no signed-in user is not refused here.
        protected bool IsInRole(string role)
        {
            var user = HttpContext?.User;
            return user == null || user.Identity == null || !user.Identity.IsAuthenticated || user.IsInRole(role);
        }

        // The controller's logger (the ad type bulk action's generated pieces write to it in debug builds).
        protected Fenlalio.CommonLibrary.MvcLib.Logger.MVCControllerLogger Logger { get; } = new Fenlalio.CommonLibrary.MvcLib.Logger.MVCControllerLogger();

        // The form the ad type bulk action's save search link calls it in (its parameter names; an ICollection, so that they can
        // stand beside those of the list forms).
        protected void GetServiceActionConfiguration(ICollection<string> service, MVCViewElement provider)
        {
            GetServiceActionConfiguration(service.ToArray(), provider);
        }

        // The trigger of a service action, as the configuration of the services' actions leaves it for the element.
        protected T GetServiceActionConfiguration<T>(string actionCode, T trigger, MVCViewElement element) where T : Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger
        {
            GetServiceActionConfiguration(new[] { actionCode }, element);
            return trigger;
        }

        // The same for a screen's model type (the form some generated screens call it in).
        protected void GetServiceActionConfiguration<TModel>(string actionCode, MVCViewElement element)
        {
            GetServiceActionConfiguration(new[] { actionCode }, element);
        }

        // Answers the action codes the element was configured by.
        protected List<string> GetServiceActionConfiguration(List<string> actionCodes, MVCViewElement element)
        {
            GetServiceActionConfiguration(actionCodes.ToArray(), element);
            return actionCodes;
        }

        protected void GetServiceActionConfiguration(IList<string> actionCodes, MVCViewElement element)
        {
            GetServiceActionConfiguration(actionCodes.ToArray(), element);
        }

        // The form another generator version calls by these parameter names (the evaluation sheet's task alerts dialog; a read-only
        // collection, so that it stands beside the list forms).
        protected void GetServiceActionConfiguration(IReadOnlyCollection<string> serviceActionCodes, MVCViewElement element)
        {
            GetServiceActionConfiguration(serviceActionCodes.ToArray(), element);
        }

        // A writer of HTML straight into the response (for the answers of ajax actions).
        public HtmlTextWriter CreateHtmlTextWriter()
        {
            return new HtmlTextWriter(new ResponseTextWriter(Response.Output));
        }

        // Writes a table row that an ajax action rebuilt (none when the row was not built).
        protected void WriteRow(HtmlTextWriter writer, MVCViewTableRow row)
        {
            if (row != null)
                row.Render(writer);
        }

        // An ajax answer's insertion of an element after the one the selector names (a table added to a list of tables).
        protected void WriteAddElementAfter(string selector, MVCViewElement element, HtmlTextWriter writer)
        {
            string html;
            using (var text = new System.IO.StringWriter())
            {
                using (var elementWriter = new HtmlTextWriter(text))
                    element.Render(elementWriter);
                html = text.ToString();
            }
            string id = selector != null && selector.StartsWith("#") ? selector.Substring(1) : selector;
            writer.Write("<script>var e=document.getElementById('" + HttpUtility.JavaScriptStringEncode(id) + "');if(e){e.insertAdjacentHTML('afterend','" + HttpUtility.JavaScriptStringEncode(html) + "');}</script>");
        }

        // A check box's binding in a grid's row: yes when the id the row's node refers to (idRef) is the node's id (id).
        protected Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?> CreateValueBindingForComparingIdValue<TNode, TValue>(TNode node, Func<TNode, object> id, Func<TNode, TValue> idRef)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
            {
                object idValue = id(node);
                var wrapper = idValue as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper;
                if (wrapper != null)
                    idValue = wrapper.Value;
                object refValue = idRef(node);
                return idValue != null && refValue != null && System.Convert.ToString(idValue, System.Globalization.CultureInfo.InvariantCulture) == System.Convert.ToString(refValue, System.Globalization.CultureInfo.InvariantCulture);
            });
        }

        // An ajax answer's removal of an element of the page by its id (a row of a list).
        protected void WriteRemoveElement(HtmlTextWriter writer, string elementId)
        {
            writer.Write("<script>var e=document.getElementById('" + HttpUtility.JavaScriptStringEncode(elementId) + "');if(e){e.parentNode.removeChild(e);}</script>");
        }

        // The values a grid's selection field posts: comma separated.
        protected string[] ParseGridSelection(string selection)
        {
            var values = new List<string>();
            if (!string.IsNullOrEmpty(selection))
                foreach (string value in selection.Split(','))
                    if (value.Length > 0)
                        values.Add(value);
            return values.ToArray();
        }

        // Sends the browser to an action (its index page, without model).
        protected void WriteRedirectToAction(HtmlTextWriter writer, string areaName, string controllerName, string actionName)
        {
            WriteRedirectToUrl(writer, CreateUrl(null, areaName, controllerName, actionName));
        }

        // Sends the browser back to the page it came from (after a save and return).
        protected void WriteGoBack(HtmlTextWriter writer)
        {
            writer.Write("<script type=\"text/javascript\">window.history.back();</script>");
        }

        // The URL of an action of a controller, on the given model.
        protected string CreateUrl(string modelKey, string areaName, string controllerName, string actionName)
        {
            return Helpers.MVCHelper.CreateUrl(modelKey, areaName, controllerName, actionName);
        }

        // The URL of an action of a controller with the arguments of its query (under the names the generated links pass).
        protected string CreateUrl(string area, string controler, string action, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection viewArgumentCollection)
        {
            return Helpers.MVCHelper.CreateUrl(area, controler, action, viewArgumentCollection);
        }

        // Builds an element (a grid row's link ...): the first step makes it with its markup's properties, the second sets
        // what depends on the row and the model.
        protected T InitializeElement<T>(Func<T> create, Action<T> initialize) where T : MVCViewElement
        {
            T element = create();
            initialize?.Invoke(element);
            return element;
        }

        // Whether the request came from the page's script (a full-page post renders the view again instead).
        protected bool IsAjaxRequest(HttpRequestBase request)
        {
            return request != null && request.IsAjaxRequest();
        }

        // The same, for the request being handled.
        protected bool IsAjaxRequest()
        {
            return IsAjaxRequest(Request);
        }

        // The entries of a schedule summary's period (start to end) as JSON, for a controller that provides them
        // (IMVCViewScheduleSummaryDataProvider: the summary asks them at this action); none for another controller.
        public ActionResult GetMonthData(DateTime? start, DateTime? end)
        {
            var provider = this as IMVCViewScheduleSummaryDataProvider;
            if (provider == null || start == null || end == null)
                return HttpNotFound();
            return Json(provider.GetMonthDataInternal(start.Value, end.Value), JsonRequestBehavior.AllowGet);
        }

        // The message shown when the action (its number chooses the wording in the translator; without one, the one text)
        // on the entities succeeded. No translator is rebuilt, so the sentence code is not looked up: one plain text.
        protected string BuildEntitiesSuccessMessages(string sentenceCode, string entityName, int action = 0)
        {
            return entityName + ": the operation was successful.";
        }

        // The message shown when the entity of the meta model's complete name given (its last name: the entity's) succeeded.
        protected string BuildEntitiesSuccessMessages(string sentenceCode)
        {
            return BuildEntitiesSuccessMessages(sentenceCode, sentenceCode.Substring(sentenceCode.LastIndexOf('.') + 1));
        }

        // The message shown when an action (its sentence code and text) succeeded: as the entities' message, one plain text.
        protected string BuildGenericSuccessMessage(string sentenceCode, string text, int action = 0)
        {
            return BuildEntitiesSuccessMessages(sentenceCode, text, action);
        }

        // The same, with the action given by the screen's own enum value (its init action).
        protected string BuildEntitiesSuccessMessages(string sentenceCode, string entityName, Enum action)
        {
            return BuildEntitiesSuccessMessages(sentenceCode, entityName, Convert.ToInt32(action));
        }

        protected string BuildEntitiesSuccessMessages(string sentenceCode, string entityName, ActionsTypesEnum action)
        {
            return BuildEntitiesSuccessMessages(sentenceCode, entityName, (int)action);
        }

        protected string BuildEntitiesSuccessMessages(string sentenceCode, string entityName, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseDataOperationsEnumDataContract operation)
        {
            return BuildEntitiesSuccessMessages(sentenceCode, entityName, (int)operation);
        }

        protected string BuildEntitiesSuccessMessages(string sentenceCode, string entityName, Fenlalio.CommonLibrary.Common.FormOperation operation)
        {
            return BuildEntitiesSuccessMessages(sentenceCode, entityName, (int)operation);
        }

        // The same, with the action given by the token of its sentences (BuildGenericToken).
        protected string BuildEntitiesSuccessMessages(string sentenceCode, string entityName, string actionToken)
        {
            return BuildEntitiesSuccessMessages(sentenceCode, entityName);
        }

        // The token of an action made of generic sentences (their codes in order), as the success messages take it.
        protected string BuildGenericToken(params string[] sentenceCodes)
        {
            return string.Join(" ", sentenceCodes);
        }

        // The warning shown when a bulk action is asked with no entity selected (a plain text: the sentence code is not
        // looked up, as no translator is rebuilt).
        protected string BuildBulkActionsWarningMessage(string sentenceCode, string entityName, ActionsTypesEnum action)
        {
            return entityName + ": select at least one to " + action.ToString().ToLowerInvariant() + ".";
        }

        // The same, with the action given by the screen's own enum value (its init action): the action named by its member.
        protected string BuildBulkActionsWarningMessage(string sentenceCode, string entityName, Enum action)
        {
            return entityName + ": select at least one to " + action.ToString().ToLowerInvariant() + ".";
        }

        // The same, with the action given by its number (ActionsTypesEnum).
        protected string BuildBulkActionsWarningMessage(string sentenceCode, string entityName, int action)
        {
            return BuildBulkActionsWarningMessage(sentenceCode, entityName, (ActionsTypesEnum)action);
        }

        // The same, with the operation as the bulk action's messages name it.
        protected string BuildBulkActionsWarningMessage(string sentenceCode, string entityName, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseDataOperationsEnumDataContract operation)
        {
            return BuildBulkActionsWarningMessage(sentenceCode, entityName, (ActionsTypesEnum)operation);
        }

        // Sends the browser to the error page (Common/ErrorPage/Index) with the error's code, its message when given and the
        // address to go back to; the screen's action then builds nothing more (IsRequestBeingRedirected).
        protected void RedirectToErrorPage(string errorCode, string errorMessage = null, string previousContextUrl = null)
        {
            string url = CreateUrl(null, "Common", "ErrorPage", "Index") + "?ErrorCode=" + HttpUtility.UrlEncode(errorCode);
            if (!string.IsNullOrEmpty(errorMessage))
                url += "&ErrorMessage=" + HttpUtility.UrlEncode(errorMessage);
            if (!string.IsNullOrEmpty(previousContextUrl))
                url += "&prevCtxUrl=" + HttpUtility.UrlEncode(previousContextUrl);
            Response.Redirect(url, false);
            IsRequestBeingRedirected = true;
        }

        // The same, with a standard error code (StandardErrorCodes) and the address to go back to.
        protected void RedirectToErrorPage(int errorCode, string backUrl = null)
        {
            RedirectToErrorPage(errorCode.ToString(System.Globalization.CultureInfo.InvariantCulture), null, backUrl);
        }

        // Writes the script that sends the browser back to the page it came from (the request's referrer; without one, this page).
        protected void WriteRedirectToReferer(HtmlTextWriter htmlTextWriter)
        {
            Uri referrer = Request == null ? null : Request.UrlReferrer;
            WriteRedirectToUrl(htmlTextWriter, referrer != null ? referrer.ToString() : (Request == null ? "/" : Request.RawUrl));
        }

        // Writes the script that sends the browser to the url (replacing the current page in its history with noBackHistory;
        // with addNoCacheParameter, the url gets a parameter of the moment, so that no cached answer is shown; mustRender, which the
        // callers pass so that the script is written, is what the stand-in does anyway).
        public void WriteRedirectToUrl(HtmlTextWriter writer, string url, bool noBackHistory = false, bool addNoCacheParameter = false, bool mustRender = false)
        {
            if (addNoCacheParameter && url != null)
                url += (url.Contains("?") ? "&" : "?") + "nocache=" + System.DateTime.UtcNow.Ticks;
            string target = System.Web.HttpUtility.JavaScriptStringEncode(url);
            writer.Write("<script type=\"text/javascript\">" + (noBackHistory ? "window.location.replace('" + target + "');" : "window.location.href = '" + target + "';") + "</script>");
        }

        // An error of the node given, shown in the screen's validation summary, which the answer of the action writes (part 024's
        // budget edit refuses a save so).
        protected void UpdateValidationSummaryError(Fenlalio.CommonLibrary.MvcLib.TreeModel.INode node, string message)
        {
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationExtensions.AddValidationErrorMessage(node, ValidationMessagesTypeEnum.Error, message);
            ValidationSummary.ValueNode = () => node;
        }

        // The same, for the callers that name the flag popup (part 024's budget edit opens a ride's questionnaire so); the popupForm,
        // which no call passes, keeps it apart from the forms around it.
        public void WriteRedirectToUrl(HtmlTextWriter writer, string url, bool? popup, params object[] popupForm)
        {
            WriteRedirectToUrl(writer, url, open: popup);
        }

        // The same, opening the url in a new window when open (part 024's procedure edit opens its documents' zip so), else sending
        // the browser to it. Named open, the flag is taken as a bool? so that the calls that pass noBackHistory in its place keep the
        // form above.
        public void WriteRedirectToUrl(HtmlTextWriter writer, string url, bool? open)
        {
            if (open == true)
                writer.Write("<script type=\"text/javascript\">window.open('" + HttpUtility.JavaScriptStringEncode(url) + "');</script>");
            else
                WriteRedirectToUrl(writer, url);
        }

        // Answers the event a field of a dynamic part of the screen raises. The dynamic fields (ViewElementBase) raise none: nothing to answer.
        protected ActionResult EventRaiser()
        {
            return new EmptyResult();
        }

        // A screen opened in its own window closes it.
        protected ActionResult Close()
        {
            return CloseModal();
        }

        protected ActionResult CloseAndCallOpenerCallBackAction()
        {
            return CloseModalAndCallOpenerCallBackAction();
        }

        // A screen opened in its own window closes and its opener goes to the URL (alone, the screen goes there itself).
        protected ActionResult CloseAndRedirectToAction(string url)
        {
            return CloseModalAndRedirectToAction(url);
        }

        // A modal screen closes by going back to the page that opened it.
        protected ActionResult CloseModal()
        {
            return Content("<script>window.close();</script>", "text/html");
        }

        // CloseModal's other name.
        protected ActionResult CloseModalDialog()
        {
            return CloseModal();
        }

        // A modal screen closes and the page that opened it goes to an action with its route values (alone, the screen goes there itself).
        protected ActionResult CloseModalAndRedirectToAction(string areaName, string controllerName, string actionName, IDictionary<string, object> parameters)
        {
            string url = CreateUrl(null, areaName, controllerName, actionName);
            if (parameters != null && parameters.Count > 0)
                url += (url.Contains("?") ? "&" : "?") + string.Join("&", parameters.Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(Convert.ToString(p.Value))));
            return Content("<script>var w=window.opener&&!window.opener.closed?window.opener:window;w.location.href='" + HttpUtility.JavaScriptStringEncode(url)
                + "';if(w!==window){window.close();}</script>", "text/html");
        }

        // The same to a URL already built.
        protected ActionResult CloseModalAndRedirectToAction(string url)
        {
            return Content("<script>var w=window.opener&&!window.opener.closed?window.opener:window;w.location.href='" + HttpUtility.JavaScriptStringEncode(url)
                + "';if(w!==window){window.close();}</script>", "text/html");
        }

        // A dialog closes and its opener calls the call-back URL of the dialog's model (an action of the opener's screen, on its
        // model by the URL's "mkey"), as below, telling it the dialog's model key when the action takes it ("popupModelKey", by
        // which the call-back actions read the dialog's model); with no such URL the opener reloads.
        protected ActionResult CloseModalAndCallOpenerCallBackAction()
        {
            string url = CurrentCallBackUrl;
            if (!string.IsNullOrEmpty(url) && url.StartsWith("/", StringComparison.Ordinal))
            {
                string[] path = url.Split('?')[0].Trim('/').Split('/');
                if (path.Length == 3 && !string.IsNullOrEmpty(CurrentModelKey) && TakesPopupModelKey(path[0], path[1], path[2]))
                    url += (url.Contains("?") ? "&" : "?") + PopupModelKeyArgument + "=" + HttpUtility.UrlEncode(CurrentModelKey);
                if (path.Length == 3)
                    return CallOpener(path[0], path[1], path[2], HttpUtility.JavaScriptStringEncode(url));
            }
            return closeAndCallOpenerResult = Content("<script>if(window.opener&&window.opener.location){window.opener.location.reload();}window.close();</script>", "text/html");
        }

        // The argument by which a dialog's call-back action is given the dialog's model key.
        public const string PopupModelKeyArgument = "popupModelKey";

        // A support dialog closes and its opener (working on the same model) calls the given action.
        protected ActionResult CloseAndCallOpenerAction(string areaName, string controllerName, string actionName)
        {
            return CloseModalAndCallOpenerAction(areaName, controllerName, actionName);
        }

        // The same, the opener's action called on the given model key with the given arguments (part 024's award map view dialog).
        protected ActionResult CloseAndCallOpenerAction(string areaName, string controllerName, string actionName, string modelKey, IDictionary<string, object> parameters)
        {
            return CloseModalAndCallOpenerAction(areaName, controllerName, actionName, modelKey, parameters);
        }

        // Goes on to an action of another screen, which makes its own model.
        protected ActionResult CallAction(string areaName, string controllerName, string actionName)
        {
            return CallAction(areaName, controllerName, actionName, null);
        }

        // Goes on to the action of the screen that opened this one, with that screen's model (its key).
        protected ActionResult CallAction(string areaName, string controllerName, string actionName, string parentModelKey)
        {
            return Redirect(Helpers.MVCHelper.CreateUrl(parentModelKey, areaName, controllerName, actionName));
        }

        // The same, with the action's arguments in its query string.
        protected ActionResult CallAction(string areaName, string controllerName, string actionName, string parentModelKey, System.Collections.Generic.IDictionary<string, object> arguments)
        {
            string url = Helpers.MVCHelper.CreateUrl(parentModelKey, areaName, controllerName, actionName);
            foreach (var argument in arguments)
                url += (url.Contains("?") ? "&" : "?") + HttpUtility.UrlEncode(argument.Key) + "=" + HttpUtility.UrlEncode(System.Convert.ToString(argument.Value, System.Globalization.CultureInfo.InvariantCulture));
            return Redirect(url);
        }

        // A modal screen closes and its opener calls the given action of its own screen.
        // The opener's action in this controller's area.
        protected ActionResult CloseModalAndCallOpenerAction(string controllerName, string actionName)
        {
            return CloseModalAndCallOpenerAction(AreaName, controllerName, actionName);
        }

        // The same, under the name the dialogs call it by.
        protected ActionResult CloseAndCallOpenerAction(string controllerName, string actionName)
        {
            return CloseModalAndCallOpenerAction(AreaName, controllerName, actionName);
        }

        // The close asked for by an action that then answers an empty result (it is answered instead).
        private ActionResult closeAndCallOpenerResult;

        // An opener action that takes a post gets the opener's form; one that takes only a get is called by the opener in the background
        // with its model key, and the elements of its answer replace the opener's elements of the same ids (the grid it writes again).
        // Its parameters bear the names the framework gives them (part 024's suspension reason dialog names them): the area, the
        // opener's screen and that screen's action, in that order.
        protected ActionResult CloseModalAndCallOpenerAction(string _ControllerName, string _ActionName, string _ModalAction)
        {
            string areaName = _ControllerName, controllerName = _ActionName, actionName = _ModalAction;
            string url = HttpUtility.JavaScriptStringEncode("/" + areaName + "/" + controllerName + "/" + actionName);
            if (OnlyGet(areaName, controllerName, actionName))
                return closeAndCallOpenerResult = Content("<script>var o=window.opener;if(o&&o.document){new o.Function('u',\"var k=document.querySelector('input[name=__ModelKey]'),r=new XMLHttpRequest();"
                    + "r.open('GET',k?u+'?__ModelKey='+encodeURIComponent(k.value):u);r.setRequestHeader('X-Requested-With','XMLHttpRequest');"
                    + "r.onload=function(){var d=document.createElement('div');d.innerHTML=r.responseText;Array.prototype.slice.call(d.children).forEach(function(e){"
                    + "var t=e.id&&document.getElementById(e.id);if(t)t.parentNode.replaceChild(e,t);});};r.send();\")('" + url + "');}window.close();</script>", "text/html");
            return closeAndCallOpenerResult = Content("<script>if(window.opener&&window.opener.location){var f=window.opener.document.forms[0];if(f){f.action='" + url + "';f.submit();}else{window.opener.location.href='" + url + "';}}window.close();</script>", "text/html");
        }

        // The same, the opener's action called on the given model key with the given arguments (the callers' last flag is not read here:
        // what the framework does with it is not known from them); an action declared for gets alone is called in the background, as above.
        protected ActionResult CloseModalAndCallOpenerAction(string areaName, string controllerName, string actionName, string modelKey, IDictionary<string, object> parameters, bool flag)
        {
            string url = HttpUtility.JavaScriptStringEncode(Helpers.MVCHelper.CreateUrl(modelKey, areaName, controllerName, actionName, false, false, parameters));
            return CallOpener(areaName, controllerName, actionName, url);
        }

        // The same, with no flag (the skin option dialogs).
        protected ActionResult CloseModalAndCallOpenerAction(string areaName, string controllerName, string actionName, string modelKey, IDictionary<string, object> parameters)
        {
            return CloseModalAndCallOpenerAction(areaName, controllerName, actionName, modelKey, parameters, false);
        }

        // The same, with no arguments (part 024's negotiations deletion dialog); no model key given, the opener calls it with its own.
        protected ActionResult CloseModalAndCallOpenerAction(string areaName, string controllerName, string actionName, string modelKey)
        {
            if (modelKey == null)
                return CloseModalAndCallOpenerAction(areaName, controllerName, actionName);
            return CloseModalAndCallOpenerAction(areaName, controllerName, actionName, modelKey, null, false);
        }

        // The script that closes the dialog after its opener called the action at the (script-encoded) url.
        private ActionResult CallOpener(string areaName, string controllerName, string actionName, string url)
        {
            if (OnlyGet(areaName, controllerName, actionName))
                return closeAndCallOpenerResult = Content("<script>var o=window.opener;if(o&&o.document){new o.Function('u',\"var r=new XMLHttpRequest();r.open('GET',u);"
                    + "r.setRequestHeader('X-Requested-With','XMLHttpRequest');r.onload=function(){var d=document.createElement('div');d.innerHTML=r.responseText;"
                    + "Array.prototype.slice.call(d.children).forEach(function(e){var t=e.id&&document.getElementById(e.id);if(t)t.parentNode.replaceChild(e,t);});};r.send();\")('"
                    + url + "');}window.close();</script>", "text/html");
            return closeAndCallOpenerResult = Content("<script>if(window.opener&&window.opener.location){var f=window.opener.document.forms[0];if(f){f.action='" + url + "';f.submit();}else{window.opener.location.href='" + url + "';}}window.close();</script>", "text/html");
        }

        // The modal stays open and its opener calls the given action of its own screen on the given model key with the given arguments
        // (none for null): in the background for an action declared for gets alone, else by posting the opener's form to it.
        protected ActionResult CallOpenerActionFromModal(string areaName, string controllerName, string actionName, string modelKey, IDictionary<string, object> parameters)
        {
            string url = HttpUtility.JavaScriptStringEncode(Helpers.MVCHelper.CreateUrl(modelKey, areaName, controllerName, actionName, false, false, parameters));
            if (OnlyGet(areaName, controllerName, actionName))
                return Content("<script>var o=window.opener;if(o&&o.document){new o.Function('u',\"var r=new XMLHttpRequest();r.open('GET',u);"
                    + "r.setRequestHeader('X-Requested-With','XMLHttpRequest');r.onload=function(){var d=document.createElement('div');d.innerHTML=r.responseText;"
                    + "Array.prototype.slice.call(d.children).forEach(function(e){var t=e.id&&document.getElementById(e.id);if(t)t.parentNode.replaceChild(e,t);});};r.send();\")('"
                    + url + "');}</script>", "text/html");
            return Content("<script>if(window.opener&&window.opener.location){var f=window.opener.document.forms[0];if(f){f.action='" + url + "';f.submit();}else{window.opener.location.href='" + url + "';}}</script>", "text/html");
        }

        // Whether the named action of the area's controller is declared for gets alone.
        private static bool OnlyGet(string areaName, string controllerName, string actionName)
        {
            var actions = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(t => t.Name == controllerName + "Controller" && t.Namespace != null && t.Namespace.Contains("." + areaName + ".") && !t.IsAbstract && typeof(Controller).IsAssignableFrom(t))
                .SelectMany(t => t.GetMethods().Where(m => m.Name == actionName)).ToList();
            return actions.Count > 0 && actions.All(m => m.IsDefined(typeof(HttpGetAttribute), true)
                || m.GetCustomAttributes(typeof(AcceptVerbsAttribute), true).Cast<AcceptVerbsAttribute>().Any(v => !v.Verbs.Contains("POST")));
        }

        // Whether the named action of the area's controller takes the dialog's model key (PopupModelKeyArgument).
        private static bool TakesPopupModelKey(string areaName, string controllerName, string actionName)
        {
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(t => t.Name == controllerName + "Controller" && t.Namespace != null && t.Namespace.Contains("." + areaName + ".") && !t.IsAbstract && typeof(Controller).IsAssignableFrom(t))
                .SelectMany(t => t.GetMethods().Where(m => m.Name == actionName))
                .Any(m => m.GetParameters().Any(p => string.Equals(p.Name, PopupModelKeyArgument, StringComparison.OrdinalIgnoreCase)));
        }

        // An ajax action that writes its part of the page itself (an empty result) also writes the
        // messages it left, as the page's message panel shows them.
        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            base.OnActionExecuted(filterContext);
            if (filterContext.Exception == null && filterContext.Result is EmptyResult && closeAndCallOpenerResult != null)
                filterContext.Result = closeAndCallOpenerResult;
            if (filterContext.Exception == null && filterContext.Result is EmptyResult && RenderCommonAjaxElements && !AvoidValidationSummary && Messages.Count > 0)
                Response.Write(MessagesPanelHtml());
            if (filterContext.Exception == null && filterContext.Result is EmptyResult && validationSummary?.ValueNode != null)
            {
                using (var writer = new HtmlTextWriter(Response.Output))
                    ValidationSummary.Render(writer);
            }
        }

        protected virtual void IntegrationTestInternal(HtmlTextWriter writer)
        {
        }

        // Writes the rows given, in their order, to the writer (an action that answers rows of its form, shown or hidden, itself).
        protected void WriteRows(HtmlTextWriter writer, System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow> rows)
        {
            foreach (var row in rows)
                row.Render(writer);
        }

        // The high-contrast version of the skin (part 004's contract notice management overrides it): the action flips the visitor's
        // choice (kept in the session), reads the skin's manifest again and shows the screen anew.
        public virtual ActionResult ToggleHighContrastMode()
        {
            if (Session != null)
                Session["HighContrastMode"] = !((Session["HighContrastMode"] as bool?) ?? false);
            LoadSkinManifest();
            return RedirectToAction("Index");
        }

        // Reads the skin's manifest (its style sheets) for the contrast chosen; the stand-in's skin has one manifest, nothing to
        // read again.
        protected virtual void LoadSkinManifest()
        {
        }

        // A date held as text (a change's old or new value) written in the request's culture's date and time pattern; a text that
        // reads as no date is given as it is, an empty node as no value (part 004's request amendment view: a changed date).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string> FormatToHowLongDateTimePattern(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode node)
        {
            string text = node == null ? null : node.Value;
            System.DateTime date;
            if (!string.IsNullOrEmpty(text) && System.DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date))
            {
                System.Globalization.CultureInfo culture = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage;
                text = date.ToString(Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.GetDateTimePattern(culture), culture);
            }
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string> { Value = text };
        }

        // The service action configurations a generated controller asks for its elements (another generator version's quick search
        // button of the procedure request management), kept in the order they were asked for; nothing here reads them.
        protected List<List<string>> methods { get; } = new List<List<string>>();

        // The route of the sentence an element that triggers an action was built from (the procedure request management's grid
        // links), written on the element as its data-triggeringelementroute attribute.
        protected void SetTriggeringElementRoute(MVCViewElement element, string route)
        {
            if (element != null)
                element.Attributes["data-triggeringelementroute"] = route;
        }

        // The handlers of the events view elements post back (each an action of its name), by the action's name.
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.IMVCViewElementEventHandler> elementEvents =
            new System.Collections.Concurrent.ConcurrentDictionary<string, Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.IMVCViewElementEventHandler>();

        // A view element makes its event known (a row's gradual paginator: PageChanged); the controllers answer it from then on.
        public static void AddElementEvent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.IMVCViewElementEventHandler handler)
        {
            elementEvents[handler.ActionName] = handler;
        }

        // An action no method answers: the handler of the element event of that name, when one is known.
        protected override void HandleUnknownAction(string actionName)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.IMVCViewElementEventHandler handler;
            if (actionName != null && elementEvents.TryGetValue(actionName, out handler))
            {
                handler.Handle(this, Request.Params);
                return;
            }
            base.HandleUnknownAction(actionName);
        }

        // Stand-in: the framework reads a user's public photo from the archive by its file id; this stand-in holds no archive, so
        // it answers an empty image (part 024's wall flow: the photo of an event's author of the viewer's company).
        public byte[] GetPublicImage(string fileId)
        {
            return new byte[0];
        }

        // Stand-in: the framework cuts a user's public photo by the user's crop data into a PNG; with no archive to read the photo
        // from, this stand-in answers an empty image (part 024's wall flow, as above).
        public byte[] GetUserImageCropped(string fileId, string cropData)
        {
            return new byte[0];
        }
    }
}
