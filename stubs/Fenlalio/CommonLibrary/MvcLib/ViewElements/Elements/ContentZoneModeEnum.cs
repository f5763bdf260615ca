// Stand-in for the maker's framework: what a content zone shows: its own elements with the content it loads (Combined), or the
// list another screen's action answers (MVCViewList), or the text of a content item (SimpleText), or only what another
// application's action answers (Remote).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum ContentZoneModeEnum
    {
        Combined,
        List,
        MVCViewList,
        SimpleText,
        Remote,
        // Only what another screen's action of this application answers.
        MVC,
        // What another screen's action answers, shown as an element of the zone (a business card in a grid's cell ...).
        ElementZone,
        // What another screen's action answers, loaded by invoking that action.
        InvokeAction,
        // What another screen's action answers, loaded again each time the zone is shown.
        LoadRefreshEachTime,
        // What another screen's action answers, loaded by the page's script.
        Ajax,
        // What another screen's action answers to a form posted to it and redirected (a company's business card ...).
        FormPostRedirected,
        // What another screen's service action answers (a signature's detail ...).
        ServiceEditAction,
        // What another screen's action answers, shown read-only (the dossier template display's image) or included in the zone
        // (the dossier template edit's image).
        Read,
        Include,
        // What another screen's action answers to the form submitted to it (the user display's user photo).
        OnSubmit,
        // Only the zone's own elements, shown as they are (the announcements widget's options of a row).
        ReadOnly,
        // The names the procedure profile catalog edit gives the last one and a zone shown as an element (its user business cards).
        Async = Ajax,
        ByMvcInstanceWidget = ElementZone,
        // The zone of part 024's delivery panel that invokes an action (its replying company's card).
        Action = InvokeAction,
        // The names part 024's supplier opportunity dossier workspace detail gives a zone whose action it invokes (its e-auction
        // invitations and sales contracts blocks, the buyer's company logo).
        GetOutput = InvokeAction,
        RELATIVE = InvokeAction,
        // The name the opportunities widget gives a zone its row's action answers (the buyer's company logo).
        ActionContentZone = ElementZone,
        // The plan edit's name of a zone loaded at once by invoking its action (the plan's company business card).
        LoadNow = InvokeAction,
        // The company feedback review's name of a zone that shows another screen's action as one of its elements (the supplier's
        // business card).
        IntegratedPAC = ElementZone,
        // The user edit's name of a zone loaded by invoking its action (the user's photo).
        Partial = InvokeAction,
        // The full company search's name of a zone loaded by the page's script after the page (its companies' business cards).
        LazyLoad = Ajax,
        // Part 024's message recipients selection's name of a zone pulled from another screen's action as one of its elements (a
        // company's business card in a grid's cell).
        ServicePull = ElementZone,
        // The skin edition's logo zones: loaded by invoking their action (Post), or by the page's script once the page is ready
        // (OnReady).
        Post = InvokeAction,
        OnReady = Ajax,
        // Part 024's qualification item notes dialog's name of a zone that executes another screen's action (the user's business card).
        EXECUTE = InvokeAction,
        ExecuteAction = InvokeAction,
        RemoteLayout = Remote,
        // Part 024's contract company selection's names of a zone pulled from another screen's action as one of its elements (a
        // company's business card, evaluation and contacts in a grid's cell).
        Inline = ElementZone,
        NamedInstance = ElementZone,
        MvcInstance = ElementZone,
        // ... as part 004's contract notice view names them: the zone loaded by an action through ajax, and one shown open.
        AjaxAction = Ajax,
        OPENED = ElementZone,
        // The general registration's name of a zone loaded by invoking its action (the user's photo).
        PartialViewAction = InvokeAction,
        // Part 024's reply analysis non-compliances dialog's name of a zone that shows a user control's action as one of its elements
        // (the user's business card in a row).
        UserControl = ElementZone,
        // Part 024's procedure assessment edit's name of a zone loaded by calling another screen's action (a signature's detail).
        CallMVCInstance = InvokeAction,
        // Part 024's interested suppliers list's name of the zone that shows only another screen's action (a supplier's business card).
        Mvc = MVC,
        // Part 024's interested suppliers' recipients dialog's name of a zone that shows another screen's action as one of its
        // elements (a supplier's business card in a grid's cell).
        BusinessCard = ElementZone,
        // ... and the other companies' recipients dialog's name of it (a company's business card in a grid's cell).
        MvcControl = ElementZone,
        // Part 024's interested suppliers' recipients dialog of the buyer dossier work area names it so (a supplier's business card in
        // a grid's cell).
        Static = ElementZone,
        // Part 024's recipients dialog of the buyer dossier work area's name of a zone loaded by the page's script (a company's business
        // card in a grid's cell).
        Asynchronous = Ajax,
        // Part 024's non-compliance dialog's name of a zone that shows another screen's action, called with its arguments, as one of
        // its elements (the user's business card in a row).
        MvcArguments = ElementZone,
        // Part 024's interested list publication dialog of the buyer dossier work area names it so (a supplier's business card
        // shown inside a grid's cell).
        NestedInnerHtml = ElementZone,
        // Part 024's interested-in-replying list publication dialog of the buyer work area names it so, in its list's two versions
        // (a supplier's business card shown inside a grid's cell).
        Block = ElementZone,
        Plain = ElementZone,
        // Part 024's bidders' replies list's names: the publishing user's business card loaded by invoking its action (PartialView),
        // and a bidder's business card shown as one of the zone's elements in a grid's cell (LoadOnce).
        PartialView = InvokeAction,
        LoadOnce = ElementZone,
        // Part 024's qualified supplier's details names it so (the supplier's business card in a cell of its data table).
        NestedElementsContentZone = ElementZone,
        // Part 004's opportunity detail names them so: a zone that shows another screen's action as one of its elements (a
        // supplier's business card in a row of the bidders' and the interested lists), and one loaded at once by invoking its
        // action (the buyer's company name).
        MVCAction = ElementZone,
        Internal = ElementZone,
        Preload = InvokeAction,
        // Part 004's contract detail view names them so: a zone loaded by the page's script as soon as the page is shown (its
        // companies' business cards), and one loaded by invoking its action on the zone's instance (its dossier location).
        ImmediateAsync = Ajax,
        InstanceAndAction = InvokeAction,
        // The names part 024's wall flow gives a zone its action answers (an event's author company logo and full name).
        Acess = InvokeAction,
        MultiMode1 = InvokeAction,
        // Part 024's ride display's name of a zone loaded by invoking its action (the publishing company's business card).
        Custom = InvokeAction,
        // Part 024's receipt display's names, in its pieces' versions, of the zones of its documents' signatures, each loaded by
        // invoking its action (a signature's detail).
        ActionWithArgs = InvokeAction,
        On_DemandLazyLoading = InvokeAction,
        ClientCatalog = InvokeAction,
        Manual = InvokeAction,
        Form = InvokeAction,
        View = InvokeAction,
        GETRequest = InvokeAction,
        Dynamic = InvokeAction,
        Immediate = InvokeAction,
        GetWithServerRender = InvokeAction,
        DoNotGetOnInit = InvokeAction,
        // Part 024's reply analysis edit's names of a zone loaded by invoking its action: an attachment's signature detail
        // (RenderNow), the buyer company's full name (ByActionName) and the supplier's business card (ActionConfiguration); and of one
        // shown as an element of a grid's cell (ServiceBased: an evaluation author's business card).
        RenderNow = InvokeAction,
        ByActionName = InvokeAction,
        ActionConfiguration = InvokeAction,
        ServiceBased = ElementZone,
        // Part 024's opportunity work area's names of a zone loaded by invoking its action (the buyer's logo and name, its blocks).
        DirectAccess = InvokeAction,
        ManagedByUser = InvokeAction,
        MvcAction = InvokeAction,
        Area = InvokeAction,
        // Part 024's opportunity dossier work area's names: a zone shown as one of its elements (its replies' options), a zone
        // loaded once by invoking its action (its timeline), a zone of its own elements (its widgets' accordion).
        BlockContentZone = ElementZone,
        InitOnly = InvokeAction,
        Accordion = Combined,
        // Part 024's reply evaluation edit's name of a zone loaded by invoking its action (the evaluation author's full name).
        GetHtml = InvokeAction,
        // Part 024's buyer dossier second step's name of a zone loaded by invoking its action (a signature's detail in a document's row).
        PostBack = InvokeAction,
        // Part 024's comparative analysis edit's name of a zone holding another screen inline, loaded by invoking its action.
        InlineMvcInstance = InvokeAction,
        // Part 024's buyer dossier workspace detail's names of a zone loaded by invoking another screen's action with its arguments
        // (its widgets' blocks and the request's lists).
        ActionResult = InvokeAction,
        MethodInvocationWithArguments = InvokeAction,
        // Part 024's reply envelope's names of its signatures' zones: one filled by a request of its own once the page is shown
        // (RenderByAjaxCall), one that invokes another screen's action (MVCInstanceAction); a signature's detail.
        RenderByAjaxCall = Ajax,
        MVCInstanceAction = InvokeAction,
        // Part 024's comparative evaluation edit's name of a zone loaded by invoking another screen's controller action (a supplier's
        // business card).
        Controller = InvokeAction,
        // Named by part 024's contract notice view (rendered or handled as the enumeration's default).
        ClientPlaceholder,
        ContentZoneLoadOnDemand,
        IncludeLocal,
        MvcF2,
        Automatic = InvokeAction,
        ContentBeginsAfterPageLoad = Ajax,
        Php = Remote,
        // Part 024's procedure reply edit's name of a zone loaded by invoking another screen's controller action, read-only (its
        // replying company's business card).
        ReadOnlyFormattedControl = InvokeAction,
        // Part 024's negotiation reply edit's names of a zone loaded by invoking another screen's action (the buyer's and the replying
        // company's business cards).
        RenderActionFromInstance = InvokeAction,
        RenderAutomatically = InvokeAction,
        // Part 024's buyer dossier work area's names of a zone loaded by invoking another screen's action (MVCInstance,
        // ChildGetOrCreateParentExists) and of a zone of its own elements (Vertical).
        MVCInstance = InvokeAction,
        ChildGetOrCreateParentExists = InvokeAction,
        Vertical = Combined,
        // Part 024's opportunity dossier creation's names of a zone loaded by invoking another screen's action (the contracting
        // entity's business card; a found company's business card in its dialog's grid).
        RemoteActionResult = InvokeAction,
        OnDemand = Ajax,
        // Part 024's procedure edit's names of a zone loaded by invoking another screen's action: the responsible user's business card
        // (Declarative), the buyer's logo (STS) and full name (Service), the BPIN consultation (MVCRender), a signature's detail
        // (OpenInline).
        Declarative = InvokeAction,
        STS = InvokeAction,
        Service = InvokeAction,
        MVCRender = InvokeAction,
        OpenInline = InvokeAction,
        // Part 024's amendment settings dialog's name of the zone of its BPIN consultation, loaded by invoking another screen's action.
        Instance = InvokeAction,
        // Named by part 024's award edit (numbered apart from the other values).
        Loading = 1000,
        DynamicMvc,
        ContentFromInstance,
        // The supplier's plan edit's business card: what another screen's action answers, loaded by invoking it.
        Direct = InvokeAction
    }
}
