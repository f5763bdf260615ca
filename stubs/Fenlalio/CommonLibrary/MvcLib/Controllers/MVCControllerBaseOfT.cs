// Stand-in for the maker's framework: the base of a screen's controller with its model. The
// entry actions create the model; it is kept between the requests of the screen under its key
// (posted back by the view in the field "__ModelKey", or given by a URL as "mkey"), and the in-page actions find it again.
// A screen opened as a dialog keeps the call-back URL its opener's trigger gives it (CallBackUrlField) as its model's CallBackUrl.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;
    using System.Linq;
    using System.Web.Caching;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract class MVCControllerBase<T> : MVCInstanceControllerBase where T : MVCInstanceModelBase, INode
    {
        public const string ModelKeyField = "__ModelKey";

        // The model key in an action's URL (MVCHelper.CreateUrl).
        public const string UrlModelKeyField = "mkey";

        // The call-back URL a dialog's trigger gives the screen it opens.
        public const string CallBackUrlField = "CallBackUrl";

        // The model key the request named (none: the action makes a new model).
        private string requestModelKey;

        private static readonly TimeSpan ModelLifetime = TimeSpan.FromMinutes(30);

        public new T Model
        {
            get { return model; }
            set
            {
                model = value;
                // A model made for this request takes the URL of the screen's state: the address it was opened at.
                if (model != null && model.CurrentUrl != null && model.CurrentUrl.Value == null && HttpContext != null && HttpContext.Request != null)
                    model.CurrentUrl.Value = HttpContext.Request.RawUrl;
            }
        }

        private T model;

        internal override MVCInstanceModelBase ScreenModel => Model;

        public override object GetElementData(string key) => Model?.GetElementData(key);

        // Whether the screen's model keeps an element's data under the key, (a flat tree's rows).
        public bool HasElementData(string key) => Model != null && Model.HasElementData(key);

        // Drops the data an element keeps in the model, so that the element is built again from the model.
        public void RemoveElementData(string key) => Model?.RemoveElementData(key);

        public override string CurrentModelKey => Model?.ModelKey?.Value;

        protected override string CurrentCallBackUrl => Model?.CallBackUrl?.Value;

        public override TModel GetModelInstance<TModel>(string modelKey)
        {
            if (Model != null && Model.ModelKey?.Value == modelKey)
                return Model as TModel;
            // The model of an include of the screen, a child of the screen's model (an include's model creator adds it so), under its key.
            TModel child = Model == null ? null : Model.ChildModels.FirstOrDefault(m => m.ModelKey?.Value == modelKey) as TModel;
            if (child != null)
                return child;
            // Asked under a base type (MVCInstanceModelBase ...), the model kept under its own type.
            return HttpContext.Cache[CacheKey(typeof(TModel), modelKey)] as TModel ?? GetModelInstance(modelKey) as TModel;
        }

        // A model kept under its key, whatever its type (a dialog's model that its opener reads).
        public override MVCInstanceModelBase GetModelInstance(string modelKey)
        {
            if (Model != null && Model.ModelKey?.Value == modelKey)
                return Model;
            foreach (System.Collections.DictionaryEntry entry in HttpContext.Cache)
                if (((string)entry.Key).StartsWith("model:", StringComparison.Ordinal) && ((string)entry.Key).EndsWith(":" + modelKey, StringComparison.Ordinal))
                    return entry.Value as MVCInstanceModelBase;
            return null;
        }

        // Keeps a model under its key for the screen that opens on it (another screen's model, prepared here).
        public void AddModel(string modelKey, MVCInstanceModelBase model)
        {
            HttpContext.Cache.Insert(CacheKey(model.GetType(), modelKey), model, null, Cache.NoAbsoluteExpiration, ModelLifetime);
        }

        public override bool ModelStorageEnabled => true;

        // The model's node at a path ("Model_<Attribute>") that the screen names; a screen answers its own paths, none here.
        public virtual INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true) => null;

        // The page's client-side view models posted back as a JSON array (MVCViewGetViewModelsJSONArgumentValue), read as the screen's
        // view model type (none when the text is empty).
        protected Fenlalio.CommonLibrary.Collections.CustomList<TViewModel> GetViewModels<TViewModel>(string json) where TViewModel : MVCViewModelBase
        {
            if (string.IsNullOrWhiteSpace(json))
                return null;
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Fenlalio.CommonLibrary.Collections.CustomList<TViewModel>>(json);
        }

        // ... the same, read as the type given (a view model of the screen's own type).
        protected Fenlalio.CommonLibrary.Collections.CustomList<TViewModel> GetViewModels<TViewModel>(string json, Type viewModelType) where TViewModel : MVCViewModelBase
        {
            if (string.IsNullOrWhiteSpace(json))
                return null;
            Type listType = typeof(System.Collections.Generic.List<>).MakeGenericType(viewModelType);
            var result = new Fenlalio.CommonLibrary.Collections.CustomList<TViewModel>();
            foreach (object item in (System.Collections.IEnumerable)Newtonsoft.Json.JsonConvert.DeserializeObject(json, listType))
                result.Add((TViewModel)item);
            return result;
        }

        // The type of the screen's client-side view model of a name (a screen answers its own names, none here).
        protected virtual Type GetViewModelType(string viewModelName) => null;

        // Tells the page to forget its client-side view models once the controller has saved them.
        protected void WriteClearViewModelsInstruction()
        {
            Response.Output.Write("<script type=\"text/javascript\">if(window.viewModels){window.viewModels={};}</script>");
        }

        // The same instruction, written to the response's writer that the action holds.
        protected void WriteClearViewModelsInstruction(System.Web.UI.HtmlTextWriter writer)
        {
            writer.Write("<script type=\"text/javascript\">if(window.viewModels){window.viewModels={};}</script>");
        }

        // The model of a screen opened without an entry action (none for a screen that works on
        // its opener's model).
        protected virtual T CreateModel() => null;

        protected virtual void BeforeModelInstanciation()
        {
        }

        // A model made with its init transaction skipped (a grid's page asked of a screen that keeps no model) has loaded none of
        // its lists of models: they hold no list yet, so the page's action searches for its rows.
        protected virtual void AfterModelInstanciation()
        {
            if (AvoidCallingInitTransaction && Model != null)
                foreach (INode node in Model.ChildNodes)
                    for (Type type = node.GetType(); type != null; type = type.BaseType)
                        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(MVCModelValueNodeCollectionBase<,>) && ((IValueNode)node).Value is INode list && !list.HasChildNodes)
                            type.GetMethod("ResetValue").Invoke(node, null);
        }

        protected new virtual void InitializeModelAttributes()
        {
        }

        protected new virtual void SetModelDefaultValues()
        {
        }

        internal override void InitializeModelAttributesOfScreen() => InitializeModelAttributes();

        internal override void SetModelDefaultValuesOfScreen() => SetModelDefaultValues();

        protected virtual void OnAfterFillModel()
        {
        }

        // Creates the screen's model (for an action reached with no model kept) and loads it
        // from the services when asked.
        protected void InitializeModel(bool callInitModel = true, object arg1 = null, object arg2 = null, object arg3 = null)
        {
            BeforeModelInstanciation();
            Model = CreateModel();
            AfterModelInstanciation();
            InitializeModelAttributes();
            SetModelDefaultValues();
            if (callInitModel)
                InitModel();
        }

        // The same, for the callers that name bindToState: whether the model is kept for the next request is the controller's
        // ModelStorageEnabled (the callers that pass false reach it with storage off); the model is loaded from the services.
        protected void InitializeModel(bool? bindToState)
        {
            InitializeModel(true);
        }

        // The same, for the callers that name publicInitializer (a support dialog that finds no model, with storage off): the
        // model is created and loaded from the services. (Nullable, with the second flag, so the positional calls keep the
        // overloads above.)
        protected void InitializeModel(bool? publicInitializer, bool? bindToState = null)
        {
            InitializeModel(true);
        }

        // Creates the screen's model, puts the action's arguments into it (processBoundArguments,
        // then processArguments with its argument), sets its defaults and, when asked, loads it
        // from the services.
        protected void InitializeModel(bool callInitModel, Action processBoundArguments, Action<string> processArguments, string argument)
        {
            BeforeModelInstanciation();
            Model = CreateModel();
            AfterModelInstanciation();
            InitializeModelAttributes();
            processBoundArguments?.Invoke();
            processArguments?.Invoke(argument);
            SetModelDefaultValues();
            if (callInitModel)
                InitModel();
        }

        // As above, in the form the ad type bulk action's Delete calls it (the bound arguments put into the model before its defaults
        // are set and it is loaded from the services). The call names its parameters; C# can't overload on names alone, so a third,
        // optional, parameter that no call passes lets them stand beside the other forms of the same two arguments (positional calls
        // keep those, which need no default).
        protected void InitializeModel(bool initializeElements, Action beforeBoundModelSetter, int formOfTheCall = 0)
        {
            InitializeModel(true, beforeBoundModelSetter, null, null);
        }

        // As above, in the form the ad zone bulk action's searches and Activate/Deactivate call it by name (another generator version):
        // the controller's bound arguments (processControllerArgumentsAction), then the grid's selection (processGridSelection, with
        // the selection posted) put into the model before its defaults are set and it is loaded from the services. The optional
        // formOfTheCall, which no call passes, keeps it apart from the positional four-argument form above.
        protected void InitializeModel(bool initializeElements, Action processControllerArgumentsAction, Action<string> processGridSelection, string gridSelection, int formOfTheCall = 0)
        {
            InitializeModel(true, processControllerArgumentsAction, processGridSelection, gridSelection);
        }

        // As above, with the action's selection arguments (two of them: the ad instance bulk action's campaign and rows selected) put
        // into the model by processArguments.
        protected void InitializeModel<T1, T2>(bool callInitModel, Action processBoundArguments, Action<T1, T2> processArguments, T1 arg1, T2 arg2)
        {
            InitializeModel(callInitModel, processBoundArguments, _ => processArguments?.Invoke(arg1, arg2), null);
        }

        // As above, with the action's selection arguments (three of them) put into the model by processArguments.
        protected void InitializeModel<T1, T2, T3>(bool callInitModel, Action processBoundArguments, Action<T1, T2, T3> processArguments, T1 arg1, T2 arg2, T3 arg3)
        {
            InitializeModel(callInitModel, processBoundArguments, _ => processArguments?.Invoke(arg1, arg2, arg3), null);
        }

        // The form the other generator version's management screens write: the model is loaded from the services with the
        // action's bound arguments put into it (action1, then action2). The stand-in's searches never shuffle their rows
        // (randomizeResults: its callers pass false) and it shows an error message as the service gives it (errorMessagePostFix,
        // an object so that the four-argument form above stays the one a call with two nulls reaches).
        protected void InitializeModel(bool randomizeResults, Action action1, Action action2, object errorMessagePostFix)
        {
            InitializeModel(true, () => { action1?.Invoke(); action2?.Invoke(); }, null, null);
        }

        // The form the connect users management writes (by these argument names): the model is created, the action's bound
        // arguments put into it (initializeModel), its defaults set and it is loaded from the services. Its callers pass
        // allowFastTrack false (no shortcut past the services' init), which is the only path here. The third, optional,
        // parameter that no call passes lets the form stand beside the others of the same two arguments.
        protected void InitializeModel(bool allowFastTrack, Action initializeModel, long formOfTheCall = 0)
        {
            InitializeModel(true, initializeModel, null, null);
        }

        // The form the TSA provider bulk action's paging writes by name: the model loaded from the services, the action's bound
        // arguments put into it (processBoundParameters); the stand-in checks no access (validateAccess: its callers pass false). The
        // optional formOfTheCall, which no call passes, keeps it apart from the forms of the same two arguments.
        protected void InitializeModel(bool validateAccess, Action processBoundParameters, byte formOfTheCall = 0)
        {
            InitializeModel(true, processBoundParameters, null, null);
        }

        // The forms the public operations rides management's actions write by these argument names (another generator version): the
        // model is created, the action's bound arguments put into it, its defaults set and it is loaded from the services. The optional
        // formOfTheCall, which no call passes, keeps each apart from the forms of the same two arguments (C# can't overload on names
        // alone).
        protected void InitializeModel(bool isPersistenceEnabled, Action processBoundArgsDelegate, sbyte formOfTheCall = 0)
        {
            InitializeModel(true, processBoundArgsDelegate, null, null);
        }

        // The form part 024's supplier evaluation management's paging and reset write by name: the model is created, the action's
        // bound arguments put into it (onPrepare), its defaults set and it is loaded from the services, then onSuccess runs; its
        // callers pass no screen code (the screen's own).
        protected void InitializeModel(Action onPrepare, Action onSuccess, string screenCode)
        {
            InitializeModel(true, onPrepare, null, null);
            onSuccess?.Invoke();
        }

        protected void InitializeModel(bool createNewModel, Action processBoundArgumentsAction, ushort formOfTheCall = 0)
        {
            InitializeModel(true, processBoundArgumentsAction, null, null);
        }

        // The form the generated search screens write by name: the model loaded from the services (initializeModelAttributes), the
        // action's bound arguments put into it (processBoundArguments).
        protected void InitializeModel(bool initializeModelAttributes, Action processBoundArguments, short formOfTheCall = 0)
        {
            InitializeModel(initializeModelAttributes, processBoundArguments, null, null);
        }

        // An empty model (emptyModelYn) is loaded from the services; the action's arguments are put into it.
        protected void InitializeModel(bool emptyModelYn, Action setModelPropertiesAction)
        {
            InitializeModel(emptyModelYn, setModelPropertiesAction, null, null);
        }

        // The form the generated management screens write: the action's arguments put into the new model (cacheCallback); the
        // model is kept under its key as any other, so no cache constraint applies.
        protected void InitializeModel(bool callInitModel, Action cacheCallback, object cacheConstraint)
        {
            InitializeModel(callInitModel, cacheCallback, null, null);
        }

        // The form the document template bulk action writes, naming its arguments' processor processBoundArgumentsDelegate (and
        // processArgumentsDelegate, its argument-less processor of the action's selection): as the four-argument form above.
        protected void InitializeModel(bool callInitModel, Action processBoundArgumentsDelegate, Action<string> processArgumentsDelegate = null)
        {
            InitializeModel(callInitModel, processBoundArgumentsDelegate, processArgumentsDelegate, null);
        }

        // The form the operation type bulk action writes (by these argument names): the action's arguments put into the new model
        // (processBoundInputArgumentsAction), its defaults set where no value is (unless setDefaults is false), and the model loaded
        // from the services unless performDefaultInitialization is false (an action that rebuilds the model from the values the
        // request posts).
        protected void InitializeModel(bool? performDefaultInitialization, Action processBoundInputArgumentsAction = null, bool setDefaults = true)
        {
            BeforeModelInstanciation();
            Model = CreateModel();
            AfterModelInstanciation();
            InitializeModelAttributes();
            processBoundInputArgumentsAction?.Invoke();
            if (setDefaults)
                SetModelDefaultValues();
            if (performDefaultInitialization != false)
                InitModel();
        }

        // The same, with an action's argument (its selection) handed to the handler that puts it into the model.
        protected void InitializeModel(bool? performDefaultInitialization, Action<string> boundInputArgumentsHandleAction, string boundInputArgumentsHandleActionParameter, bool setDefaults = true)
        {
            InitializeModel(performDefaultInitialization, () => boundInputArgumentsHandleAction?.Invoke(boundInputArgumentsHandleActionParameter), setDefaults);
        }

        protected void InitializeModel(Action processBoundArguments)
        {
            InitializeModel(true, processBoundArguments, null, null);
        }

        protected void InitializeModel(Action customModelInjector, bool callInitModel = true)
        {
            InitializeModel(callInitModel, customModelInjector, null, null);
        }

        // The same, for the callers that name the action's arguments processor actionProcessor (the buyer catalogue management's
        // saved search); whether the model is kept for the next request is the controller's ModelStorageEnabled.
        protected void InitializeModel(Action actionProcessor, bool? bindToState = null)
        {
            InitializeModel(true, actionProcessor, null, null);
        }

        // The form the generated evaluation sheet management writes: a clean instance is a new model that is not loaded from the
        // services; the action's arguments are put into the model (processBoundActions); whether the model is kept for the next
        // request is the controller's ModelStorageEnabled. (The flag is nullable so that the positional calls keep the overloads above.)
        protected void InitializeModel(bool? cleanInstance, Action processBoundActions)
        {
            InitializeModel(cleanInstance != true, processBoundActions, null, null);
        }

        // The form the generated buyer catalogue bulk action's Activate and Deactivate call by name: the grid's selection posted
        // (arguments2Bind) put into the model by arguments2ProcessAction before its defaults are set and it is loaded from the services.
        protected void InitializeModel(string arguments2Bind, Action<string> arguments2ProcessAction)
        {
            InitializeModel(true, null, arguments2ProcessAction, arguments2Bind);
        }

        // The form the supplier evaluation questionnaire bulk action's paging style change writes by name: the model created, the
        // action's bound arguments put into it (actionAction, then actionChildAction), its defaults set and it loaded from the services;
        // its callers pass inheritModelArguments false (no arguments taken from another model), the only path here. (Nullable, so that
        // the positional calls keep the overloads above.)
        protected void InitializeModel(bool? inheritModelArguments, Action actionAction, Action actionChildAction)
        {
            InitializeModel(true, () => { actionAction?.Invoke(); actionChildAction?.Invoke(); }, null, null);
        }

        // The form the same bulk action's paging and saved search write by name: the model created, its defaults set and it loaded
        // from the services (an init the controller may skip: AvoidCallingInitTransaction), then the action's bound arguments put into
        // it (postFetchAction, when given); its callers pass newSearchTree false (the search as the arguments give it), the only path here. The
        // optional formOfTheCall, which no call passes, keeps it apart from the forms of the same two arguments.
        protected void InitializeModel(bool? newSearchTree, Action postFetchAction = null, ushort formOfTheCall = 0)
        {
            BeforeModelInstanciation();
            Model = CreateModel();
            AfterModelInstanciation();
            InitializeModelAttributes();
            SetModelDefaultValues();
            InitModel();
            postFetchAction?.Invoke();
        }

        private bool modelInitialized;

        // Loads the model from the screen's services (InitModelInternal).
        protected void InitModel()
        {
            InitModelInternal();
            modelInitialized = true;
        }

        // Loads the model unless this request has already.
        protected void InitModelIfNecessary()
        {
            if (!modelInitialized)
                InitModel();
        }

        protected virtual void InitModelInternal()
        {
        }

        // Puts the posted values into the nodes of the model that the view's fields show; the values are not validated yet, so an
        // action that saves validates them again (a save refused for an empty field is not refused again once the field is filled).
        public virtual void UpdateValueNodes(FormCollection formData)
        {
            Model.IsValid = true;
            ValueNodeBinder.Bind(Model, formData);
            OnAfterModelBinds();
        }

        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            string key = Request.Form[ModelKeyField] ?? Request.QueryString[ModelKeyField] ?? Request.QueryString[UrlModelKeyField];
            requestModelKey = key;
            if (!string.IsNullOrEmpty(key))
                Model = HttpContext.Cache[CacheKey(typeof(T), key)] as T ?? IncludedModel(key);
            // A screen that keeps no model between requests builds it in its actions, from their arguments.
            if (Model == null && ModelStorageEnabled)
            {
                Model = CreateModel();
                if (Model != null)
                {
                    InitializeModelAttributes();
                    SetModelDefaultValues();
                }
            }
            // The session holds the signed-in user's context under "UserContext" (the login page records its skin there).
            if (Session != null && Session["UserContext"] == null)
                Session["UserContext"] = CurrentUserContext;
            base.OnActionExecuting(filterContext);
        }

        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            base.OnActionExecuted(filterContext);
            // An ajax action that writes its part of the page itself (an empty result) on a model that failed its validation also
            // writes the model's validation messages, as the page shows them (unless the screen's validation summary shows them).
            if (filterContext.Exception == null && filterContext.Result is EmptyResult && RenderCommonAjaxElements && !AvoidValidationSummary
                && !HasValidationSummary && Model != null && !Model.IsValid)
            {
                using (var writer = new System.Web.UI.HtmlTextWriter(Response.Output))
                {
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "ValidationMessages");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Ul);
                    foreach (string message in Model.AllValidationMessages.Select(m => m.Message).Where(m => !string.IsNullOrEmpty(m)).Distinct())
                    {
                        writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Li);
                        writer.WriteEncodedText(message);
                        writer.RenderEndTag();
                    }
                    writer.RenderEndTag();
                }
            }
            // A model made by this request (a dialog's entry action) keeps the call-back URL it was opened with.
            string callBackUrl = Request.QueryString[CallBackUrlField];
            if (Model != null && Model.ModelKey.Value != requestModelKey && !string.IsNullOrEmpty(callBackUrl) && Model.CallBackUrl != null && !Model.CallBackUrl.HasValue)
                Model.CallBackUrl.Value = callBackUrl;
            // A model made by this request names the controller that made it.
            if (Model != null && Model.ModelKey.Value != requestModelKey && Model.CurrentControllerName == null)
                Model.CurrentControllerName = GetType().FullName;
            if (Model != null && ModelStorageEnabled)
                HttpContext.Cache.Insert(CacheKey(typeof(T), Model.ModelKey.Value), Model, null, Cache.NoAbsoluteExpiration, ModelLifetime);
        }

        // The model of an include under its key: a child of a kept screen's model (an include's model creator adds it so; the
        // evaluation simulation's child evaluation dialog opens on it), or, posted by the including screen's form (under that screen's
        // key: the procedure edit's invitations include), the include's model among that screen's children; none when no kept model has it.
        private T IncludedModel(string modelKey)
        {
            foreach (System.Collections.DictionaryEntry entry in HttpContext.Cache)
            {
                var kept = entry.Value as MVCInstanceModelBase;
                T child = kept == null ? null : kept.ChildModels.FirstOrDefault(m => m.ModelKey?.Value == modelKey) as T
                    ?? (kept.ModelKey?.Value == modelKey ? kept.ChildModels.OfType<T>().FirstOrDefault() : null);
                if (child != null)
                    return child;
            }
            return null;
        }

        protected override void LoadModel(string modelKey)
        {
            Model = string.IsNullOrEmpty(modelKey) ? null : HttpContext.Cache[CacheKey(typeof(T), modelKey)] as T;
        }

        // Forgets the model kept under the key (of any screen: an include's model its parent no longer shows).
        protected void RemoveModel(string modelKey)
        {
            string suffix = ":" + modelKey;
            var keys = new System.Collections.Generic.List<string>();
            foreach (System.Collections.DictionaryEntry entry in HttpContext.Cache)
                if (((string)entry.Key).StartsWith("model:", StringComparison.Ordinal) && ((string)entry.Key).EndsWith(suffix, StringComparison.Ordinal))
                    keys.Add((string)entry.Key);
            foreach (string key in keys)
                HttpContext.Cache.Remove(key);
        }

        // Models are kept by their type and key: a support screen (a dialog working on its opener's
        // model) and a screen reading another screen's model (GetModelInstance) find it by its key.
        private static string CacheKey(Type modelType, string modelKey) => "model:" + modelType.FullName + ":" + modelKey;

        // Links the view's fields to the nodes of the model they show; the fields here find their nodes by the names they post
        // (UpdateValueNodes), so there is nothing more to link.
        public virtual void UpdateModelBinds()
        {
        }
    }
}
