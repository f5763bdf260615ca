using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
    /// <summary>
    /// Adds IsDirty and Clone to the report parameter model.
    /// </summary>
    [Serializable]
    public abstract class ReportParameterModelGenerated : MVCEntityModelBase
    {
        #region Properties

        private StringValueNode _name;
        private StringValueNode _prompt;
        private StringValueNode _type;
        private BooleanValueNode _isRequired;
        private BooleanValueNode _isMultiSelection;
        private StringValueNode _value;
        private EventActionValueNode _event;
        private EventLevelValueNode _eventLevel;
        private StringValueNode _eventTarget;
        private StringValueNode _assemblyLocation;
        private StringValueNode _assemblyClass;
        private StringValueNode _assemblyMethod;
        private ParameterModelValueNodeCollectionValueNode _permittedValues;

        /// <summary>Gets the Name of the object.</summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        /// <summary>Gets the Prompt of the object.</summary>
        public virtual StringValueNode Prompt
        {
            get { return _prompt; }
            protected set { _prompt = value; }
        }

        /// <summary>Gets the Type of the object.</summary>
        public virtual StringValueNode Type
        {
            get { return _type; }
            protected set { _type = value; }
        }

        /// <summary>Gets the IsRequired of the object.</summary>
        public virtual BooleanValueNode IsRequired
        {
            get { return _isRequired; }
            protected set { _isRequired = value; }
        }

        /// <summary>Gets the IsMultiSelection of the object.</summary>
        public virtual BooleanValueNode IsMultiSelection
        {
            get { return _isMultiSelection; }
            protected set { _isMultiSelection = value; }
        }

        /// <summary>Gets the Value of the object.</summary>
        public virtual StringValueNode Value
        {
            get { return _value; }
            protected set { _value = value; }
        }

        /// <summary>Gets the Event of the object.</summary>
        public virtual EventActionValueNode Event
        {
            get { return _event; }
            protected set { _event = value; }
        }

        /// <summary>Gets the EventLevel of the object.</summary>
        public virtual EventLevelValueNode EventLevel
        {
            get { return _eventLevel; }
            protected set { _eventLevel = value; }
        }

        /// <summary>Gets the EventTarget of the object.</summary>
        public virtual StringValueNode EventTarget
        {
            get { return _eventTarget; }
            protected set { _eventTarget = value; }
        }

        /// <summary>Gets the AssemblyLocation of the object.</summary>
        public virtual StringValueNode AssemblyLocation
        {
            get { return _assemblyLocation; }
            protected set { _assemblyLocation = value; }
        }

        /// <summary>Gets the AssemblyClass of the object.</summary>
        public virtual StringValueNode AssemblyClass
        {
            get { return _assemblyClass; }
            protected set { _assemblyClass = value; }
        }

        /// <summary>Gets the AssemblyMethod of the object.</summary>
        public virtual StringValueNode AssemblyMethod
        {
            get { return _assemblyMethod; }
            protected set { _assemblyMethod = value; }
        }

        /// <summary>Gets the PermittedValues of the object.</summary>
        public virtual ParameterModelValueNodeCollectionValueNode PermittedValues
        {
            get { return _permittedValues; }
            protected set { _permittedValues = value; }
        }

        /// <summary>Gets a value indicating whether something in the tree is dirty.</summary>
        public override bool IsDirty
        {
            get
            {
                // The flag is true if the model itself or any child node is dirty. A new child
                // field must be added to this list too, or its edits will not mark the model
                // dirty. Every field is read without a null check, so each one must be set in the
                // constructor.
                return base.IsDirty || _name.IsDirty || _prompt.IsDirty || _type.IsDirty || _isRequired.IsDirty || _isMultiSelection.IsDirty || _value.IsDirty || _event.IsDirty || _eventLevel.IsDirty || _eventTarget.IsDirty || _assemblyLocation.IsDirty || _assemblyClass.IsDirty || _assemblyMethod.IsDirty || _permittedValues.IsDirty;
            }
        }

        #endregion Properties

        #region Logic

        /// <summary>Creates new instances of the child nodes.</summary>
        public ReportParameterModelGenerated()
        {
            // Each child is created and then registered with AddChildNode, so the tree owns it.
            // The property setters are protected, so callers cannot swap these nodes out
            // afterwards; they change the node's Value instead.
            Name = new StringValueNode();
            AddChildNode(Name);

            Prompt = new StringValueNode();
            AddChildNode(Prompt);

            Type = new StringValueNode();
            AddChildNode(Type);

            IsRequired = new BooleanValueNode();
            AddChildNode(IsRequired);

            IsMultiSelection = new BooleanValueNode();
            AddChildNode(IsMultiSelection);

            Value = new StringValueNode();
            AddChildNode(Value);

            Event = new EventActionValueNode();
            AddChildNode(Event);

            EventLevel = new EventLevelValueNode();
            AddChildNode(EventLevel);

            EventTarget = new StringValueNode();
            AddChildNode(EventTarget);

            AssemblyLocation = new StringValueNode();
            AddChildNode(AssemblyLocation);

            AssemblyClass = new StringValueNode();
            AddChildNode(AssemblyClass);

            AssemblyMethod = new StringValueNode();
            AddChildNode(AssemblyMethod);

            PermittedValues = new ParameterModelValueNodeCollectionValueNode();
            AddChildNode(PermittedValues);

            // The validator is set after the children exist, so validation of this model always
            // finds its child nodes in place.
            Validator = new ReportParameterModelValidator();
        }

        /// <summary>Creates a clone, or deep copy, of the object. The clone will have the same Id as this instance. Use the Clone(bool markAsNew) overload and set markAsNew to true if you need a new Id.</summary>
        /// <returns>A clone of the object.</returns>
        public override object Clone()
        {
            // Same as Clone(false): the clone keeps this instance's Id and is not marked new.
            return Clone(false);
        }

        /// <summary>Creates a clone, or deep copy, of the object.</summary>
        /// <param name="markAsNew">True to create a clone that will have a new Id; otherwise false.</param>
        /// <returns>A clone of the object.</returns>
        public virtual ReportParameterModel Clone(bool markAsNew)
        {
            // A fresh ReportParameterModel already has its own empty child nodes, so only values
            // are copied into it; the nodes themselves are never shared.
            ReportParameterModel objectClone = new ReportParameterModel();

            objectClone.Name.Value = Name.Value;
            objectClone.Prompt.Value = Prompt.Value;
            objectClone.Type.Value = Type.Value;
            objectClone.IsRequired.Value = IsRequired.Value;
            objectClone.IsMultiSelection.Value = IsMultiSelection.Value;
            objectClone.Value.Value = Value.Value;
            objectClone.Event.Value = Event.Value;
            objectClone.EventLevel.Value = EventLevel.Value;
            objectClone.EventTarget.Value = EventTarget.Value;
            objectClone.AssemblyLocation.Value = AssemblyLocation.Value;
            objectClone.AssemblyClass.Value = AssemblyClass.Value;
            objectClone.AssemblyMethod.Value = AssemblyMethod.Value;
            // The permitted-values collection is copied only when it holds at least one entry. If
            // it has no value or is empty, the clone keeps the default collection that its
            // constructor created.
            if (PermittedValues.HasValue && PermittedValues.Value.ChildNodesCount > 0)
            {
                objectClone.PermittedValues.Value = new NodeBase<ParameterModelValueNode>();
                foreach (var node in PermittedValues.Value)
                {
                    // Each permitted value is cloned with the same markAsNew flag. With true,
                    // every nested entry also gets a new Id, not just the top-level parameter.
                    objectClone.PermittedValues.Value.AddChildNode(new ParameterModelValueNode(node.Value.Clone(markAsNew)));
                }
            }

            // The Id is copied first so a plain clone keeps it. With markAsNew the branch below
            // then replaces it.
            objectClone.Id.Value = base.Id.Value;

            if (markAsNew)
            {
                // The clone is marked new before it gets a random Id, so saving it creates a
                // record rather than updating this one.
                objectClone.MarkNew();
                objectClone.Id = GenerateRandomId();
            }

            return objectClone;
        }

        #endregion Logic
    }
}
