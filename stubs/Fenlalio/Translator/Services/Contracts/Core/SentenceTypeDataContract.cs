// Stand-in for the maker's framework: the scope of a translated sentence (members the parts name).
namespace Fenlalio.Translator.Services.Contracts.Core
{
    public enum SentenceTypeDataContract
    {
        Action,
        // ... the scope of actions, as part 024's reply analysis edit names it (its Yes and No).
        ActionSentence = Action,
        // The scope of a screen's plain sentences (a confirmation message).
        Sentence,
        Button,
        Categorization,
        CategorizationSystem,
        Default,
        DefaultEvaluationManagement,
        Embebed,
        FrontOffice,
        Global,
        HelpText,
        INTERFACE,
        Instance,
        Label,
        // The label of an option and of a control (the company feedback management's state select).
        OptionLabel,
        ControlLabel,
        LabelDesignation,
        MODULE_SCOPED,
        Phrase,
        Technical,
        Title,
        ValidationMessageSentenceType,
        Web,
        _GetModel,
        // The scopes of the sentences of a site, of validation messages, of the tags (help texts) of the fields and of dialogs.
        Site,
        Validation,
        // The scope of an error message (the opportunity work area's refusals).
        ErrorMessage,
        UITags,
        // The scopes of the names of a screen's elements (its steps ...) and of a screen's own sentences.
        ScreenElementName,
        ScreenSentence,
        PopUp,
        // The scope of the texts of a screen's controls (the weighting model management screen's grid).
        ControlText,
        // The scope of the user interface's own sentences (a drop-down's default option).
        UiSentence,
        // The scope of other sentences (a weighting item's actions).
        Other,
        // The scope of a step's names shown as the page's text (the operation type edit's general information step).
        Html,
        // The scopes of a screen's sentences of context (an error's description) and of hints (a dialog's explanation).
        Context,
        Hint,
        // The scope of the labels of part 001's criteria rows.
        LABEL,
        // The scopes of part 004's sentences (messages, alerts, notifications, screen and static texts, expressions ...).
        Message,
        ApplicationSentence,
        Alert,
        Static,
        Screen,
        MessageText,
        Notification,
        GUISentence,
        General,
        TextSimple,
        Expression,
        StaticText,
        // The scopes of part 024's sentences (business-line messages, screens, labels, options ...).
        App,
        BL,
        BL_General,
        BUSINESS_MESSAGE_INFO,
        BusinessLine,
        ClientOnly,
        CommonGlobal,
        CssClass,
        DynamicFormClient,
        EauctionScreens,
        KeyValueSentence,
        LibraryNotificationMessageGroup,
        MessageType,
        MvcScreens,
        None,
        Public,
        ScreenMessage,
        SentenceTypeTranslation,
        Text,
        Translator,
        UiMessage,
        UserInterface_Screen,
        XVergaben,
        tendering,
        // The names of the procedure profiles.
        ProcedureProfileModelName,
        // The scope of the domain's own messages (part 024's request interest dialog).
        DomainSpecificMessage,
        // The scope of single words (yes, no).
        Word,
        // The question a trigger asks before its action.
        TriggerMessage,
        OverFlowLabel,
        // The scopes of the password security settings screen's help texts, input boxes and options.
        W14Souece,
        InputBox,
        W11UIControlDetailsBinding10Bool,
        // The scope of the application interface's sentences (the credits transactions rule edit's help texts).
        AppInterface,
        ADVERTISING,
        // The scope of a web page's messages (part 024's supplier interest dialog names it as ScopeCodeEnum.WebPage).
        WebPage,
        // The scope of a control's information (the currency edit dialog's numeric code label).
        CtrlInfo,
        // The scope of a web screen's texts (part 024's events widget: the author of an event).
        WebText,
        // The scope of a text shown as it is (the ad type management's yes and no).
        DisplayText,
        // The scope of the e-mail bulk actions' field texts (their delete confirmation and message).
        Fields,
        // The scope of the sentences of all screens (the folder filters' extra folder actions).
        GLOBAL,
        // The scope of the words a page's forms share (the catalog team management's yes and no).
        FormsOfWebPage,
        // The sentences of a page (the video tutorial bulk action's notifications).
        PageSentence,
        // The scopes of part 024's clarifications widget: the names of a message's sender, the error of a clarification past its date.
        MESSAGE,
        GENERIC_ERROR,
        // The scope of a web control's label (part 024's receipts widget: a receipt's document type and event).
        WebControlLabel,
        // The scope of a controller's sentences (part 024's inbox model: the names of an opening phase's states).
        Controller,
        // The scopes of a screen step's description and of a text label (part 004's operation type display).
        ScreenStepDescription,
        TextLabel,
        // The scope of the business sentences (the video tutorial edit's messages).
        BUSINESS,
        // The certificate generic data edit's scopes of its yes/no labels and of its cancel button's confirmation.
        LABEL_TEXT,
        ConfirmationMessage,
        // The recognized certificate display's scopes of its yes/no texts, its title and its toolbar's tags.
        ControlSentence,
        UserInterface,
        Tag,
        // The scopes of the plan edit's sentences (its resource and procedure profile messages, its package fields, its codes, its
        // screen fields, the procedure profiles' labels, its pages) and of its procedure type filter's messages.
        ResourceMessage,
        ProcedureProfileConfigMessage,
        PackageField,
        Code,
        SCREEN_FIELD,
        ProfileVisualElementsLabelNameMapping,
        Pages,
        MessageTranslator,
        // The company type display's scope of its confirmation messages.
        System,
        // The scopes of the buttons' and captions' sentences (the document template display's Yes and No, its grids' headers).
        Buttons,
        Caption,
        // The scope of plain text sentences (the document template edit's Yes and No).
        StringValue,
        // The scopes of a wizard step's title and of shared captions (the recognized certificate edit's).
        Step,
        CommonCaption,
        // The scope of a screen's constant texts (the opportunities widget configuration's separators).
        Constant,
        // The scope of the help texts of a solution's screens (the envelope history's "made an action").
        SolutionHelp,
        // The scope of a module's sentences (the company creation's messages).
        Module,
        // The scope of the descriptions of an enum's values (part 024's non-compliance types).
        Description,
        // The scope of the generic sentences (part 024's evaluation input dialog's yes and no).
        Generic,
        // The scopes of a control's texts and of a page's contents (part 024's procedure inbox countdowns).
        Control,
        Content,
        // The scope of the global data's sentences (part 024's contract notice management: a procedure profile's label, a phase's name).
        GlobalData,
        // The scopes of a field's help text, title and given text (the contract notice management's market field).
        EidsHelpText,
        EidsTitle,
        EidsGiven,
        // The scope of the web rules' sentences (the registry configuration edit's missing known fields).
        WEBRULE,
        // The scopes of an element's texts and of tool tips (part 024's procedure profile options page: its back link, a profile's description).
        ElementSentence,
        ToolTipSentence,
        // The scopes of the company feedback review's sentences: its communication messages, its warnings, the text shown when the
        // mouse is over a field.
        CommunicationMessages,
        Warning,
        MouseOver,
        // The scopes of a stepper's step names and of the activation state labels (the Users area's user display).
        StepperSentenceType,
        Policy,
        // The scope of the actions' words (the ad type bulk action's yes and no).
        Actions,
        // The catalog team bulk action's name of the scope of its yes and no.
        ProcessWorkflowTask = FormsOfWebPage,
        // The alert group dialog's names of the help text and expression scopes.
        HELP = HelpText,
        EXPRESSION = Expression,
        // The scope of the sentences kept with the data (the names of an enumeration's values: the contract detail modification
        // view's changed fields).
        Db = Actions + 1,
        // The scope of a form's labels (the skin option dialogs' language selector).
        FormLabel,
        // A sentence of no given scope (the skin footer option dialog's language selector).
        UndefinedType,
        // The scope of the common procurement vocabulary's sentences (part 024's envelope choice dialog: the envelopes' lot names).
        CPV,
        // The scope of the notifications of an error (the smarty tip edit's confirmation before adding a resource).
        NOTIFICATIONERROR,
        // The scope of the messages of a field's error shown beside it (the registrations' contextual errors).
        CONTEXTUAL_ERROR,
        // The scope of published sentences (the support data edit's activation states).
        PublishedSentence,
        // The scope of the baseline sentences (the support data edit's items grid: its disabled items' texts).
        Baseline_7,
        // The scope of the options of a drop-down (the support data item dialog's parent types and term units).
        ComboOption,
        // The skin edition's scopes: the definitions of its steps, the labels of a skin's menu and footer options, the suffix of
        // its texts.
        Definition,
        Menu,
        Footer,
        Suffix,
        // The scope of the labels of a list's values (the contract notice model's procedure profile label).
        List,
        // The scopes of a screen's short sentences and of its texts (part 024's qualification item notes dialog).
        ShortSentence,
        ScreenText,
        // The scope of the contract notice view's sentences (its Yes and No), and the translations' scope as that view names it.
        Notice,
        // The procedure profile team edit's scopes: a step's name, a form section's texts, a list's values.
        StepName,
        FormSection,
        ListOfValues,
        // The scope of the texts a screen processes beyond its own (part 024's buyer catalog lots selection: its confirmation).
        TextProcessingExtra,
        TRANSLATION = SentenceTypeTranslation,
        Unknown = TextProcessingExtra + 1,
        Labels = TextProcessingExtra + 2,
        Activity = TextProcessingExtra + 3,
        // The scope of the comments (part 024's procedure assessment edit: the reply assessment's screen texts).
        Comments = TextProcessingExtra + 4,
        // The workflow views' scopes (part 024): a step's hint, as they name it, the data model's sentences (a workflow's
        // labels) and the service data's (the word "Task").
        HINT = Hint,
        DATAMODEL = TextProcessingExtra + 5,
        ServiceData = TextProcessingExtra + 6,
        // The scope of the names of the phases (part 024's existing phases dialog: a phase's name by its code).
        PhasesCatalog,
        // The scope of the companies' sentences (part 024's opportunity main information dialog: its replying authority lookup).
        COMPANY,
        // The scope of a grid column's values (part 024's auctions widget translates its rows' states and types in it).
        Column = TextProcessingExtra + 9,
        // The scope of a value's texts (part 024's envelope configuration: yes/no as words) and of the interface's.
        Value = TextProcessingExtra + 10,
        Interface = TextProcessingExtra + 11,
        // The scope of the events' sentences (part 024's supplier replies widget: a buyer's state of a reply).
        SENTENCE_1 = TextProcessingExtra + 12,
        // The scope of the errors (part 024's errors and omissions widget: an error and omission past its due date).
        Error = TextProcessingExtra + 13,
        // The scope of the plain sentences (part 024's timeline: the months' and week days' names).
        Normal = TextProcessingExtra + 14,
        // The scope of the interface's composed sentences (part 024's deprecated opportunity main information dialog: its
        // confirmation on another replying authority).
        UIComposing = TextProcessingExtra + 15,
        // The scope of the system's messages (part 024's related dossier selection: its confirmation before replacing the dossier's texts).
        SystemMessage = TextProcessingExtra + 16,
        // The scope of a screen's client element sentences (part 024's procedure edit validator: its e-auction lot checks).
        ScreenClientElement = TextProcessingExtra + 17,
        // The scope of the common messages (part 024's buyer work area grids: the countdown's days, hours and minutes).
        CommonMessage = TextProcessingExtra + 18,
        // The scope of the enumerations' sentences (part 024's suspension reason dialog: its suspension already executed).
        Enumeration = TextProcessingExtra + 19,
        // The scope of a form's sentences (part 024's cancelation after publication: its terms and conditions message).
        Form = TextProcessingExtra + 20,
        // The scopes of the internal messages and of the services' sentences (part 024's opening phases configuration: its phase's
        // removal confirmation, the names of its phases and envelopes).
        InternalMessage = TextProcessingExtra + 21,
        SERVICE = TextProcessingExtra + 22,
        // The scopes of the reference data's sentences and of the states' names (part 024's supplier's opportunity dossier workspace:
        // a sales contract's state in its profile, a reply's buyer state).
        ReferenceData = TextProcessingExtra + 23,
        Status = TextProcessingExtra + 24,
        // The scope of a report's name (part 004's opportunity detail: the award reports' names).
        ReportName = TextProcessingExtra + 25,
        // The scopes of part 004's request amendment view: its menu, the symbols of its texts, its enumerations and their values, its
        // form fields' tool tips and its interface texts.
        MENU = TextProcessingExtra + 26,
        TextSymbol = TextProcessingExtra + 27,
        Enumerations = TextProcessingExtra + 28,
        EnumerationValue = TextProcessingExtra + 29,
        FormFieldTooltip = TextProcessingExtra + 30,
        UiText = TextProcessingExtra + 31,
        // The scope of the sentences of all kinds (part 004's contract detail view: a document's state).
        all = TextProcessingExtra + 32,
        // The scope of the public sentences of the client side (part 004's contract detail view: its yes and no).
        Client_Public = TextProcessingExtra + 33,
        // The scope of the terms (part 024's procedure reply management: a rejected reply's reason).
        Term = TextProcessingExtra + 34,
        // The scopes of the custom and of the business line's sentences (part 024's buyer dossier management: its grid's texts).
        CUSTOM = TextProcessingExtra + 35,
        BUSINESSLINE = TextProcessingExtra + 36,
        // A sentence of unknown scope, as part 024's wall flow names it (its procedure's state and timezone).
        unknown = Unknown,
        // Part 024's ride display names the scope of its step's title EverySentence and of its yes/no texts MetaModelLabel (the
        // labels of the meta model's values).
        EverySentence = General,
        MetaModelLabel = Label,
        // The common messages, as part 024's negotiation round notice view names them (its countdown's days, hours and minutes).
        CommonMessages = CommonMessage,
        // The scope of the operational sentences (part 024's request contract documents: a document's public flag as yes or no).
        Operational = TextProcessingExtra + 37,
        // The scopes of the interface's chrome, of the front office and of the grids' texts (part 024's opportunity dossier work
        // area: its countdown, its show interest texts, its awards' states).
        Chrome = TextProcessingExtra + 38,
        Front = TextProcessingExtra + 39,
        Grid = TextProcessingExtra + 40,
        // The scopes of a screen's display labels and of a company level module's texts (part 024's evaluation simulation's column
        // titles, its reply evaluation scale's texts).
        UI_DISPLAY_LABEL = TextProcessingExtra + 41,
        CompanyLevelModule = TextProcessingExtra + 42,
        // The scope of the application's sentences (part 024's child evaluation simulation's column titles).
        Application = TextProcessingExtra + 43,
        // The scope of the data entry's sentences (part 024's planned acquisitions search's procedure profile labels).
        EDataEntry = TextProcessingExtra + 44,
        // The buyer catalogue edit's names of the scopes of its controller's texts and of an enum's values.
        ControllerText = Controller,
        EnumValue = Label,
        // The scopes of part 024's comparative analysis edit and business item line map's texts.
        PublicWebsite = TextProcessingExtra + 45,
        Managed = TextProcessingExtra + 46,
        InterfaceMessage = TextProcessingExtra + 47,
        _10 = TextProcessingExtra + 48,
        Widget = TextProcessingExtra + 49,
        LINE = TextProcessingExtra + 50,
        // The scopes part 024's reply envelope names its sentences in: a document's constants, the dictionary read uncached, the
        // marketplace's, the mobile client's, a procedure's item's, long texts and an element's.
        DocumentConst = TextProcessingExtra + 57,
        NonCachedDictionary = TextProcessingExtra + 58,
        r5FenlalioMarketPlace = TextProcessingExtra + 59,
        mobile_client_UI = TextProcessingExtra + 60,
        ProcurementProcedureItem = TextProcessingExtra + 61,
        LongText = TextProcessingExtra + 62,
        Element = TextProcessingExtra + 63,
        // Part 024's comparative evaluation edit's scopes: its grids' property labels, the system's actions and sentences.
        Property = TextProcessingExtra + 64,
        SystemActions = TextProcessingExtra + 65,
        SystemSentence = TextProcessingExtra + 66,
        // Part 024's supplier opportunity dossier workspace and its detail's scopes: the local, front end and common sentences.
        MVC_Local = TextProcessingExtra + 67,
        FrontEnd = TextProcessingExtra + 68,
        SENTENCE_COMMON = TextProcessingExtra + 69,
        // Part 024's buyer work area's entry form scope.
        EntryForm = TextProcessingExtra + 70,
        // Part 024's procedure reply edit's scopes: its steps' names, functionalities, multiple choices, session and entity data, dates.
        Name = TextProcessingExtra + 71,
        Functionality = TextProcessingExtra + 72,
        MULTIPLE = TextProcessingExtra + 73,
        SESSION_DATA = TextProcessingExtra + 74,
        ENTITY_DATA = TextProcessingExtra + 75,
        Date = TextProcessingExtra + 76,
        // Named by part 024's contract notice view (rendered or handled as the enumeration's default).
        ActionHelpMessage = TextProcessingExtra + 77,
        ActionToolTipText = TextProcessingExtra + 78,
        AllOwnersAndTranslator = TextProcessingExtra + 79,
        DOCUMENTTEMPLATEITEMS = TextProcessingExtra + 80,
        FieldValue = TextProcessingExtra + 81,
        Others = TextProcessingExtra + 82,
        Page = TextProcessingExtra + 83,
        STATIC_SENTENCE = TextProcessingExtra + 84,
        TitleText = TextProcessingExtra + 85,
        Key = TextProcessingExtra + 86,
        // Part 024's negotiation reply edit's scope of its steps' and fields' labels.
        BasicLabel = Label,
        // Part 024's negotiation request edit's scopes of its screen's sentences and of its fields' labels.
        SCREEN = Screen,
        FieldLabel = TextProcessingExtra + 77,
        // Part 024's buyer dossier work area's scopes: the client's, the configuration's, the core messages' and an entity's sentences.
        Client = TextProcessingExtra + 77,
        Configuration = TextProcessingExtra + 78,
        CoreMessage = TextProcessingExtra + 79,
        Entity = TextProcessingExtra + 80,
        // Part 024's buyer dossier workspace grids: the scope of its states' tool tips and of a reference data item's label.
        ScreenToolTipSentenceType = ToolTipSentence,
        ReferenceType = ReferenceData,
        // Part 024's buyer dossier workspace: the scope of its tool tips.
        Tooltip = ToolTipSentence,
        // Named by part 024's award edit (numbered apart from the other values).
        EntryPoint = 1000,
        ScreenMail,
        ViewControlText,
        Payment,
        ExtensibilityMessage,
        Email,
        BracketsStart,
        APIConfigurations,
        // The scope of the words part 024's number to text helper writes an amount with ("and", "cents").
        HtmlOrPlainText,
        // Named by part 024's procedure edit (its steps' names, errors, form elements, technical alerts and confirmations).
        StepNodeName,
        Errors,
        ScreenFormElement,
        TechnicalMessageOrAlert,
        Confirmation,
        // Named by part 024's amendment settings dialog: a sentence of both the screen's and the messages' scopes (its SIIF
        // validation errors), the names of its screen's sentences (a field's place holder), of the menu's sentences (a step's name)
        // and of the validation messages' (its budget origin checks).
        Both,
        SentenceMessage = Sentence,
        Menus = Menu,
        ValidationMessages = Validation,
        // The scope of sentences shown in lower case (part 024's planned acquisition view: the budget origin and state).
        LowerCase,
        // The scopes that part 024's supplier plan edit names (its steps, menus, dictionary words, system resources, plain texts,
        // the business line's execution and its procedure texts).
        SystemResources,
        SendAsPlainText,
        WorkProjectSteeps,
        MVCMvcStep,
        SCREEN_MENU,
        DictionaryWord,
        BLExecution,
        DPQ,
        PPP,
        // The scope of the plans' state texts (part 024's plan management).
        AVISOSTATE,
        // The scope of the steps' labels (part 024's budget edit).
        stpStepLabel,
        // The scope of the texts of the tendering client (part 004's Spanish registration: the security questions).
        TenderingClientText,
        // The scopes part 024's plan edit and its workflow view name: message boxes, the qualitative proposal's texts, static
        // sentences, word and sentence forms, a component's own texts.
        MessageBox,
        MarketPlaceQualitativeProposal,
        StaticSentence,
        WordForm,
        SentenceForm,
        ComponentSpecific,
        // The scopes part 024's acquisition dialog names: help texts, elements' titles, labels and messages.
        HELP_TEXTS,
        ELEMENT_TITLES,
        LABELS,
        MESSAGES
    }
}
