// Stand-in for the maker's framework: the model of a screen (or of a part of it), the root of
// its model tree, kept between the requests of the screen.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class MVCInstanceModelBase : MVCModelBase, ICloneable, ITreeNode, INode
    {
        private readonly List<ValidationMessage> modelValidationMessages = new List<ValidationMessage>();

        protected MVCInstanceModelBase()
        {
            IsValid = true;
            ModelKey = new StringValueNode(Guid.NewGuid().ToString("N"));
        }

        // The key under which the model is kept between the requests of the screen.
        public StringValueNode ModelKey { get; set; }

        public IValueWrapper<string> CurrentPageName { get; set; }

        // The full name of the controller that made the model (a screen on another screen's model tells its opener by it).
        public string CurrentControllerName { get; set; }

        // The URL of the screen's current state, which the screens it opens come back to.
        public UrlValueWrapper CurrentUrl { get; set; } = new UrlValueWrapper();

        // The URL of the screen that opened this one (its "back" goes there).
        public UrlValueWrapper PreviousContextUrl { get; set; } = new UrlValueWrapper();

        // The label of the screen that opened this one (its "back" link shows it).
        public StringValueWrapper PreviousContextLabel { get; set; } = new StringValueWrapper();

        // The screen is shown in a dialog (popup) of its opener.
        public BooleanValueNode DisplayViewAsPopup { get; set; } = new BooleanValueNode(false);

        // The URL of the opener's action that a screen opened as a dialog calls when it closes with a result.
        public StringValueNode CallBackUrl { get; set; } = new StringValueNode();

        // Prefix of the client ids of the elements of a screen included in another.
        public StringValueNode ViewElementsPrefix { get; set; } = new StringValueNode();

        public bool IsValid { get; set; }

        // Data the screen's elements keep between requests (a flat tree's rows ...), by key.
        private readonly Dictionary<string, object> elementData = new Dictionary<string, object>();

        public bool HasElementData(string key) => key != null && elementData.ContainsKey(key);

        // An argument value read at the path of properties from the model when the trigger's script is written.
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue CreateReference(string path) => new NodeReferenceArgumentValue(this, path);

        public void AddElementData(string key, object data)
        {
            elementData[key] = data;
        }

        public void RemoveElementData(string key)
        {
            if (key != null)
                elementData.Remove(key);
        }

        // Forgets the model (the screen that kept it drops it): it leaves the models kept by their type and key, and its element
        // data is dropped.
        public void Dispose()
        {
            elementData.Clear();
            if (System.Web.HttpContext.Current != null && ModelKey != null && ModelKey.Value != null)
                System.Web.HttpContext.Current.Cache.Remove("model:" + GetType().FullName + ":" + ModelKey.Value);
        }

        public object GetElementData(string key)
        {
            object data;
            return key != null && elementData.TryGetValue(key, out data) ? data : null;
        }

        // Messages of the last validation, of the model and of the nodes below it.
        public IEnumerable<ValidationMessage> AllValidationMessages
        {
            get
            {
                foreach (ValidationMessage message in modelValidationMessages)
                    yield return message;
                foreach (ValidationMessage message in NodeValidation.Messages(this))
                    if (!modelValidationMessages.Contains(message))
                        yield return message;
            }
        }

        public void AddValidationMessages(IEnumerable<ValidationMessage> messages)
        {
            foreach (ValidationMessage message in messages)
                if (!modelValidationMessages.Contains(message))
                    modelValidationMessages.Add(message);
        }

        public override bool Validate()
        {
            FillRequiredModelAttributes();
            modelValidationMessages.Clear();
            IsValid = base.Validate();
            return IsValid;
        }

        // Marks the nodes that the screen requires (IsRequiredAttribute) for the client-side check; a screen's model names its own.
        public virtual void FillRequiredModelAttributes()
        {
        }

        public override bool Validate(string stepName)
        {
            modelValidationMessages.Clear();
            IsValid = base.Validate(stepName);
            return IsValid;
        }

        public virtual object Clone() => MemberwiseClone();

        // The value of the model's public property of that name, none where it has none (part 024's procedure edit reads a request's
        // dates by their type's name).
        public object TryGetPropertyValue(string propertyName)
        {
            return GetType().GetProperty(propertyName)?.GetValue(this);
        }

        // Whether a node of the model (a field of its generated piece) changed since it was loaded.
        protected bool IsPropertyDirty(INode node) => node != null && node.IsDirty;

        // The models of the includes the screen shows, kept with it.
        public List<MVCInstanceModelBase> ChildModels { get; } = new List<MVCInstanceModelBase>();

        // The model of the screen that includes this one (set when it is added to that screen's models).
        public MVCInstanceModelBase ParentModel { get; set; }

        // Messages a screen leaves for a screen included in it to show on its panel (the workflow view shows its parent's and
        // clears them); none by default.
        public System.Collections.Generic.IList<Fenlalio.CommonLibrary.Messages.IMessage> Messages { get; set; }

        public void AddChildModel(MVCInstanceModelBase model)
        {
            if (model != null && !ChildModels.Contains(model))
                ChildModels.Add(model);
            if (model != null)
                model.ParentModel = this;
        }

        // The fields in several languages (of this model and of the models of its includes) show and edit the language given.
        public void UpdateMultiLanguageDesiredCulture(string languageCode)
        {
            var seen = new HashSet<INode>();
            var pending = new Stack<INode>();
            pending.Push(this);
            foreach (MVCInstanceModelBase child in ChildModels)
                pending.Push(child);
            while (pending.Count > 0)
            {
                INode node = pending.Pop();
                if (node == null || !seen.Add(node))
                    continue;
                var text = node as MultiLanguageStringValueNode;
                if (text != null)
                    text.DesiredLanguage = languageCode;
                foreach (INode child in node.Children)
                    pending.Push(child);
            }
        }
    }
}
