// Stand-in for the maker's framework: URLs of the screens' actions.
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System.Collections.Generic;
    using System.IO;
    using System.Web;

    public static class MVCHelper
    {
        // The text of a view under a key; the translator backend that keeps the views' texts is not rebuilt, so the default.
        public static string GetText(string viewName, string key, string defaultText) => defaultText;

        // The sentence code of an element of a screen: the screen's (release, area and controller) followed by the element's id.
        public static string GetMasterScreenCode(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, string elementId) => controller.ControllerKey + "." + elementId;

        // A value as an argument's literal text (a wrapper's or a node's value, an enumeration's name ...).
        public static string ConvertObjectToLiteral(object value) => Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger.ValueOf(value);

        // The resource code of a link built for a file: the link takes it as its sentence code (its address is its Href).
        public static string CreateDownloadUrl(string resourceCode) => resourceCode;

        // "/Area/Controller/Action?mkey=key" (the action finds the screen's model by its key, as a dialog finds its opener's
        // model by the "mkey" of its call-back URL); as a quoted script text when asScriptText.
        public static string CreateUrl(this string modelKey, string areaName, string controllerName, string actionName, bool asScriptText = false)
        {
            string url = "/" + areaName + "/" + controllerName + "/" + actionName;
            if (!string.IsNullOrEmpty(modelKey))
                url += "?mkey=" + HttpUtility.UrlEncode(modelKey);
            return asScriptText ? "'" + HttpUtility.JavaScriptStringEncode(url) + "'" : url;
        }

        // The same, as another generator version writes it (part 024's procedure edit's buyer catalogue dialog's call-back): the type
        // argument, which names the kind of the action's answer, leaves the URL as it is (it can't be inferred, so only such calls
        // take this form).
        public static string CreateUrl<TResult>(string modelKey, string areaName, string controllerName, string actionName, bool asScriptText)
        {
            return CreateUrl(modelKey, areaName, controllerName, actionName, asScriptText);
        }

        // The same, with the model's key only when includeModelKey (the contract detail view's plan call-back: none, its action
        // does not look the model up).
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, bool? includeModelKey)
        {
            return CreateUrl(includeModelKey == false ? null : modelKey, areaName, controllerName, actionName);
        }

        // The url of an action with the route values of an object's properties, for a link of that status (a link back to the page
        // it came from keeps its url as it is).
        public static string CreateUrl(MVCUrlLinkStatus status, string areaName, string controllerName, string actionName, bool asScriptText, object routeValues)
        {
            return CreateUrl(null, areaName, controllerName, actionName, false, asScriptText, new System.Web.Routing.RouteValueDictionary(routeValues));
        }

        // "/Area/Controller/Action", without a model key.
        public static string CreateUrl(string areaName, string controllerName, string actionName)
        {
            return CreateUrl(null, areaName, controllerName, actionName, false);
        }

        // The same, as a URL relative to the site (relativeUrl) or an absolute one, with the current request's scheme and host.
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, bool relativeUrl, bool asScriptText = false)
        {
            string url = CreateUrl(modelKey, areaName, controllerName, actionName);
            if (!relativeUrl && HttpContext.Current != null)
                url = HttpContext.Current.Request.Url.GetLeftPart(System.UriPartial.Authority) + url;
            return asScriptText ? "'" + HttpUtility.JavaScriptStringEncode(url) + "'" : url;
        }

        // The action's URL with the parameters in its query string (as a quoted script text when asScriptText).
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, bool absolute, bool asScriptText, System.Collections.Generic.IDictionary<string, object> parameters)
        {
            string url = CreateUrl(modelKey, areaName, controllerName, actionName);
            if (parameters != null)
                foreach (var parameter in parameters)
                    url += (url.Contains("?") ? "&" : "?") + HttpUtility.UrlEncode(parameter.Key) + "=" + HttpUtility.UrlEncode(System.Convert.ToString(parameter.Value, System.Globalization.CultureInfo.InvariantCulture));
            return asScriptText ? "'" + HttpUtility.JavaScriptStringEncode(url) + "'" : url;
        }

        // The same, relative to the site (part 024's objection reply dialog's call-back URLs).
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, System.Collections.Generic.IDictionary<string, object> parameters)
        {
            return CreateUrl(modelKey, areaName, controllerName, actionName, false, false, parameters);
        }

        // The same, as the message edit asks for it (includeDomain: the address with the site's scheme and host).
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, System.Collections.Generic.IDictionary<string, object> parameters, bool includeDomain)
        {
            return CreateUrl(modelKey, areaName, controllerName, actionName, includeDomain, false, parameters);
        }

        // The same, as the plan edit's export poll asks for it (its last flag: the parameters encoded, as they always are).
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, bool absolute, bool asScriptText, System.Collections.Generic.IDictionary<string, object> parameters, bool encodeParameters)
        {
            return CreateUrl(modelKey, areaName, controllerName, actionName, absolute, asScriptText, parameters);
        }

        // The same, as the plan edit's publication and export polls ask for it (their last argument, given none, is not read).
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, bool absolute, bool asScriptText, System.Collections.Generic.IDictionary<string, object> parameters, bool encodeParameters, object routeValues)
        {
            return CreateUrl(modelKey, areaName, controllerName, actionName, absolute, asScriptText, parameters);
        }

        // The action's URL with the arguments in its query string.
        // The URL of an action of the application whose base path is given (UrlResolver.GetApplicationBasePath).
        public static string CreateFullUrl(string basePath, string modelKey, string areaName, string controllerName, string actionName, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments, bool asScriptText)
        {
            string url = (basePath ?? "").TrimEnd('/') + CreateUrl(modelKey, areaName, controllerName, actionName, arguments);
            return asScriptText ? "'" + HttpUtility.JavaScriptStringEncode(url) + "'" : url;
        }

        // The same, with the parameters in its query string too.
        public static string CreateFullUrl(string basePath, string modelKey, string areaName, string controllerName, string actionName, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments, bool asScriptText, System.Collections.Generic.IDictionary<string, object> parameters)
        {
            string url = CreateFullUrl(basePath, modelKey, areaName, controllerName, actionName, arguments, false);
            if (parameters != null)
                foreach (var parameter in parameters)
                    url += (url.Contains("?") ? "&" : "?") + HttpUtility.UrlEncode(parameter.Key) + "=" + HttpUtility.UrlEncode(System.Convert.ToString(parameter.Value, System.Globalization.CultureInfo.InvariantCulture));
            return asScriptText ? "'" + HttpUtility.JavaScriptStringEncode(url) + "'" : url;
        }

        // The URL of a controller's action of the application whose base path is given, with the arguments in its query string (the
        // contract notice phases screen names the area as the controller and the screen as the action: Tendering/OpportunityDetail).
        public static string CreateFullUrl(string basePath, string controller, string action, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection querystringArguments)
        {
            string url = (basePath ?? "").TrimEnd('/') + "/" + controller + "/" + action;
            if (querystringArguments != null)
                foreach (var argument in querystringArguments)
                    url += (url.Contains("?") ? "&" : "?") + HttpUtility.UrlEncode(argument.Name) + "=" + HttpUtility.UrlEncode(Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger.ValueOf(argument.Value));
            return url;
        }

        // The same, not as script text.
        public static string CreateFullUrl(string basePath, string modelKey, string areaName, string controllerName, string actionName, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments)
        {
            return CreateFullUrl(basePath, modelKey, areaName, controllerName, actionName, arguments, false);
        }

        // The same, without arguments (part 024's procedure edit's categorization code check).
        public static string CreateFullUrl(string basePath, string modelKey, string areaName, string controllerName, string actionName)
        {
            return CreateFullUrl(basePath, modelKey, areaName, controllerName, actionName, null, false);
        }

        // The same under a virtual path (the application's own when none is given), as part 024's buyer dossier workspace grids call it
        // (a procurement contract's link; not a content link, no solved messages).
        public static string CreateUrl(string virtualpath, string areaName, string controllerName, string actionName, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments, bool contentLink, object solvedMessages)
        {
            return virtualpath == null
                ? CreateUrl(null, areaName, controllerName, actionName, arguments)
                : CreateFullUrl(virtualpath, null, areaName, controllerName, actionName, arguments);
        }

        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments)
        {
            string url = CreateUrl(modelKey, areaName, controllerName, actionName);
            if (arguments != null)
                foreach (var argument in arguments)
                    url += (url.Contains("?") ? "&" : "?") + HttpUtility.UrlEncode(argument.Name) + "=" + HttpUtility.UrlEncode(Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger.ValueOf(argument.Value));
            return url;
        }

        // The query string of the arguments ("?name=value&..."; empty with none), to append to a link built elsewhere (part 024's
        // buyer work area grids: a contract opened in the contracts management application).
        public static string CreateUrlArguments(Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments)
        {
            string query = string.Empty;
            if (arguments != null)
                foreach (var argument in arguments)
                    query += (query.Length == 0 ? "?" : "&") + HttpUtility.UrlEncode(argument.Name) + "=" + HttpUtility.UrlEncode(Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger.ValueOf(argument.Value));
            return query;
        }

        // The arguments as the query string that follows a link to a screen (part 004's opportunity detail adds them to the
        // contract notice view's link): ?name=value&... (nothing without arguments); as script text, quoted for a script.
        public static void WriteArguments(System.IO.TextWriter writer, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments, string modelKey, bool asScriptText)
        {
            writer.Write(asScriptText ? HttpUtility.JavaScriptStringEncode(CreateUrlArguments(arguments)) : CreateUrlArguments(arguments));
        }

        // The same under the parameter names the comparative evaluation management's links pass (AreaName: the model key, null
        // for a link to another screen).
        public static string CreateUrl(object AreaName, string AreaNameArgument, string ControllerNameArgument, string ActionNameArgument, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection ArgumentCollection)
        {
            return CreateUrl(AreaName as string, AreaNameArgument, ControllerNameArgument, ActionNameArgument, ArgumentCollection);
        }

        // The same under the parameter names the ad campaign management screen passes (in the order of the positional callers, e.g. the
        // company type management's edit link); the stand-in keeps no URL cache, so useCache changes nothing.
        public static string CreateUrl(string modelKey, string area, string controller, string action, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments, bool useCache)
        {
            return CreateUrl(modelKey, area, controller, action, arguments);
        }

        // The action's URL (no screen's model) with the arguments in its query string.
        public static string CreateUrl(string areaName, string controllerName, string actionName, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments)
        {
            return CreateUrl(null, areaName, controllerName, actionName, arguments);
        }

        // The same, as the buyer catalogue bulk action's grid links name it: justArguments gives only the query string of the arguments.
        public static string CreateUrl(bool justArguments, string areaName, string controllerName, string actionName, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments)
        {
            return justArguments ? CreateUrlArguments(arguments) : CreateUrl(null, areaName, controllerName, actionName, arguments);
        }

        // The action's URL (no screen's model) with the arguments in its query string, for the callers that name
        // raiseModelStateErrors: whether the target shows the model state's errors is the target's own (no message is passed on).
        public static string CreateUrl(string area, string controller, string action, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments, bool? raiseModelStateErrors)
        {
            return CreateUrl(null, area, controller, action, arguments);
        }

        // The action's URL (no screen's model) with the arguments (action) in its query string, as a quoted script text when it is
        // for a script's ajax request (isAjaxRequest), under the parameter names its named callers give (part 024's buyer work area
        // grids: a reply's analysis link).
        public static string CreateUrl(string area, string controller, string actionName, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection action, bool isAjaxRequest)
        {
            return CreateUrl(null, area, controller, actionName, action, isAjaxRequest);
        }

        // The same, as a quoted script text when asScriptText; the messages to pass on to the target page go with the framework's
        // message store, which is not rebuilt: none is given (the callers pass none).
        public static string CreateUrl(string modelKey, string areaName, string controllerName, string actionName, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments, bool asScriptText, params Fenlalio.CommonLibrary.Messages.IMessage[] messages)
        {
            if (messages != null && messages.Length > 0)
                throw new System.NotSupportedException("The framework's message store is not rebuilt: a link cannot pass messages on.");
            string url = CreateUrl(modelKey, areaName, controllerName, actionName, arguments);
            return asScriptText ? "'" + HttpUtility.JavaScriptStringEncode(url) + "'" : url;
        }

        // The arguments of a URL's query string (see UrlArgumentsExtensions).
        public static List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> GetUrlArguments(string url)
        {
            return url.GetUrlArguments();
        }

        // The buyer dossier workspace's search carried on a URL (part 024's workspace detail and its grids keep it on their context URL,
        // so the screens they open come back to it): each argument given is added to the URL (which ends in "?" or holds a query
        // already), URL-encoded, under the name the workspace's includes give it; one not given is left out.
        public static string UrlBuilder(string url, string globalKeyword, string nameToSearch, string referenceToSearch, string descriptionToSearch,
            long? businessOperationToSearchId, string procedureProfileToSearchUniqueName, int? repliesNumberFromToSearch, int? repliesNumberToToSearch,
            System.DateTime? createDateFromToSearch, System.DateTime? createDateToToSearch, string stateToSearch, string createByUserListJSON,
            string publishedByUserListJSON, int? selectedFilter, Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract? selectedSort,
            bool? showAdvancedSearch, bool? showAdvancedSearchFields, string selectedFolder, string findingInSelectedFolder,
            string selectedBuyerDossierUniqueIdentifier, string selectedBusinessOperationName, string selectedRequestUniqueIdentifier)
        {
            var arguments = new List<KeyValuePair<string, object>>
            {
                new KeyValuePair<string, object>("globalKeyword", globalKeyword),
                new KeyValuePair<string, object>("nameToSearch", nameToSearch),
                new KeyValuePair<string, object>("referenceToSearch", referenceToSearch),
                new KeyValuePair<string, object>("descriptionToSearch", descriptionToSearch),
                new KeyValuePair<string, object>("businessOperationToSearchId", businessOperationToSearchId),
                new KeyValuePair<string, object>("procedureProfileToSearchUniqueName", procedureProfileToSearchUniqueName),
                new KeyValuePair<string, object>("repliesNumberFromToSearch", repliesNumberFromToSearch),
                new KeyValuePair<string, object>("repliesNumberToToSearch", repliesNumberToToSearch),
                new KeyValuePair<string, object>("createDateFromToSearch", createDateFromToSearch?.ToString("s")),
                new KeyValuePair<string, object>("createDateToToSearch", createDateToToSearch?.ToString("s")),
                new KeyValuePair<string, object>("stateToSearch", stateToSearch),
                new KeyValuePair<string, object>("createByUserListJSON", createByUserListJSON),
                new KeyValuePair<string, object>("publishedByUserListJSON", publishedByUserListJSON),
                new KeyValuePair<string, object>("selectedFilter", selectedFilter),
                new KeyValuePair<string, object>("selectedSort", selectedSort),
                new KeyValuePair<string, object>("showAdvancedSearch", showAdvancedSearch),
                new KeyValuePair<string, object>("showAdvancedSearchFields", showAdvancedSearchFields),
                new KeyValuePair<string, object>("selectedFolder", selectedFolder),
                new KeyValuePair<string, object>("findingInSelectedFolder", findingInSelectedFolder),
                new KeyValuePair<string, object>("selectedBuyerDossierUniqueIdentifier", selectedBuyerDossierUniqueIdentifier),
                new KeyValuePair<string, object>("selectedBusinessOperationName", selectedBusinessOperationName),
                new KeyValuePair<string, object>("selectedRequestUniqueIdentifier", selectedRequestUniqueIdentifier),
            };
            foreach (KeyValuePair<string, object> argument in arguments)
            {
                if (argument.Value == null)
                    continue;
                if (!url.EndsWith("?") && !url.EndsWith("&"))
                    url += url.Contains("?") ? "&" : "?";
                url += argument.Key + "=" + HttpUtility.UrlEncode(argument.Value.ToString());
            }
            return url;
        }

        // Writes the action's URL with the given arguments as a quoted script text. The values are
        // written as they are (not URL-encoded), so a placeholder such as "[0]" can be replaced in
        // the browser.
        public static void WriteUrl(TextWriter writer, string modelKey, string areaName, string controllerName, string actionName, IDictionary<string, object> arguments)
        {
            string url = CreateUrl(modelKey, areaName, controllerName, actionName);
            if (arguments != null)
                foreach (KeyValuePair<string, object> argument in arguments)
                    url += (url.Contains("?") ? "&" : "?") + HttpUtility.UrlEncode(argument.Key) + "=" + argument.Value;
            writer.Write("'" + HttpUtility.JavaScriptStringEncode(url) + "'");
        }

        // The same without arguments (part 024's award and procedure edits' polling scripts).
        public static void WriteUrl(TextWriter writer, string modelKey, string areaName, string controllerName, string actionName)
        {
            WriteUrl(writer, modelKey, areaName, controllerName, actionName, null);
        }

        // The same with the options of the framework's full form, as part 024's reply envelope gives it (its envelopes' quick preview):
        // the URL is written as a quoted script text when asScriptText, as it is otherwise; the web application the action belongs
        // to is this one (the applications are one site here), and the options it leaves unset (null, false) add nothing.
        public static void WriteUrl(TextWriter writer, string modelKey, string areaName, string controllerName, string actionName, IDictionary<string, object> arguments,
            bool asScriptText, object routeValues, bool absolute, object fragment, string applicationName, object messages)
        {
            if (asScriptText)
                WriteUrl(writer, modelKey, areaName, controllerName, actionName, arguments);
            else
                writer.Write(CreateUrl(modelKey, areaName, controllerName, actionName, arguments));
        }

        // Writes the element that includes a script file of the web application's Scripts folder.
        public static void WriteIncludeScriptFile(TextWriter writer, string fileName, Fenlalio.CommonLibrary.MvcLib.Controllers.FenlalioControllerBase controller)
        {
            writer.WriteLine("<script type=\"text/javascript\" src=\"" + HttpUtility.HtmlAttributeEncode(controller.GenerateContentUrl("Scripts/" + fileName)) + "\"></script>");
        }

        // Writes the script that posts the page's form with the arguments to the action (with the screen's model key) through ajax and
        // adds what it answers to the page; the form is not blocked meanwhile (blockForm is not rebuilt).
        public static void WriteAjaxPostCall(TextWriter writer, string modelKey, string areaName, string controllerName, string actionName, bool blockForm, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments)
        {
            string data = "$(document.forms[0]).serialize()";
            foreach (var argument in arguments ?? new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection())
                data += "+'&" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(argument.Name)) + "='+" + Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger.ArgumentScript(argument);
            writer.WriteLine("$.post('" + HttpUtility.JavaScriptStringEncode(CreateUrl(modelKey, areaName, controllerName, actionName)) + "', " + data + ", function(answer) { $(document.body).append(answer); });");
        }

        // The opportunity dossier workspace's URL (given up to its "?") with the search it was left on, as its Index reads it back
        // (allWords2Search, name, ..., selectedDossier): part 024's supplier's opportunity dossier workspace grids keep it as the
        // context to return to. The buyer and the users who viewed or replied are not among the arguments Index takes: not written.
        public static string OpportunityDossierUrlBuilder(this string url, string globalKeyword, string name, string reference, string description,
            string procedureProfile, string location, string findingInSelectedFolderCode, string buyer, System.DateTime? replyDeadlineFrom,
            System.DateTime? replyDeadlineTo, System.DateTime? createDateFrom, System.DateTime? createDateTo, string state, string viewedByUserList,
            string repliedByUserList, int? selectedFilter, object selectedSort, bool? showAdvancedSearch, bool? showAdvancedSearchFields,
            string selectedFolderCode, string advancedSearchFolderCode, string selectedDossier)
        {
            var arguments = new List<string>();
            System.Action<string, object> add = (key, value) =>
            {
                string text = value is System.DateTime ? ((System.DateTime)value).ToString("s", System.Globalization.CultureInfo.InvariantCulture) : value?.ToString();
                if (!string.IsNullOrEmpty(text))
                    arguments.Add(key + "=" + HttpUtility.UrlEncode(text));
            };
            add("allWords2Search", globalKeyword);
            add("name", name);
            add("reference", reference);
            add("description", description);
            add("procedureProfileType", procedureProfile);
            add("location", location);
            add("createDateFrom", createDateFrom);
            add("createDateTo", createDateTo);
            add("replyDeadlineFrom", replyDeadlineFrom);
            add("replyDeadlineTo", replyDeadlineTo);
            add("baseState", state);
            add("filteringState", selectedFilter);
            add("sortingState", selectedSort);
            add("folderCode", selectedFolderCode);
            add("advSrchFolderCode", advancedSearchFolderCode);
            add("selectedDossier", selectedDossier);
            add("showAdvancedSearch", showAdvancedSearch);
            add("showadvancedsearchfields", showAdvancedSearchFields);
            return (url ?? string.Empty) + string.Join("&", arguments);
        }
    }
}
