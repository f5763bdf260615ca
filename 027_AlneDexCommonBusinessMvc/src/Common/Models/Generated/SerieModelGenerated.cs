using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
    /// <summary>
    /// Adds IsDirty and Clone to the series model.
    /// </summary>
    [Serializable]
    public abstract class SerieModelGenerated : MVCEntityModelBase
    {
        #region Properties

        private StringValueNode _name;
        private StringValueNode _alternateLabel;
        private StringValueNodeCollection _value;
        private StringValueNodeCollection _secondValue;

        /// <summary>Gets the Name of the object.</summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        /// <summary>Gets the AlternateLabel of the object.</summary>
        public virtual StringValueNode AlternateLabel
        {
            get { return _alternateLabel; }
            protected set { _alternateLabel = value; }
        }

        /// <summary>Gets the Value of the object.</summary>
        public virtual StringValueNodeCollection Value
        {
            get { return _value; }
            protected set { _value = value; }
        }

        /// <summary>Gets the SecondValue of the object.</summary>
        public virtual StringValueNodeCollection SecondValue
        {
            get { return _secondValue; }
            protected set { _secondValue = value; }
        }

        /// <summary>Gets a value indicating whether something in the tree is dirty.</summary>
        public override bool IsDirty
        {
            get
            {
                // The flag is true if the series itself or any of its four child nodes is dirty.
                // Any new child field must be added here as well, and each field must be set in
                // the constructor.
                return base.IsDirty || _name.IsDirty || _alternateLabel.IsDirty || _value.IsDirty || _secondValue.IsDirty;
            }
        }

        #endregion Properties

        #region Logic

        /// <summary>Creates new instances of the child nodes.</summary>
        public SerieModelGenerated()
        {
            // Each child node is created and registered with AddChildNode, so the series tree owns
            // it. The setters are protected, so callers change the nodes' values rather than
            // replace the nodes.
            Name = new StringValueNode();
            AddChildNode(Name);

            AlternateLabel = new StringValueNode();
            AddChildNode(AlternateLabel);

            Value = new StringValueNodeCollection();
            AddChildNode(Value);

            SecondValue = new StringValueNodeCollection();
            AddChildNode(SecondValue);

            // The validator is set last, once all child nodes exist.
            Validator = new SerieModelValidator();
        }

        /// <summary>Creates a clone, or deep copy, of the object. The clone will have the same Id as this instance. Use the Clone(bool markAsNew) overload and set markAsNew to true if you need a new Id.</summary>
        /// <returns>A clone of the object.</returns>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>Creates a clone, or deep copy, of the object.</summary>
        /// <param name="markAsNew">True to create a clone that will have a new Id; otherwise false.</param>
        /// <returns>A clone of the object.</returns>
        public virtual SerieModel Clone(bool markAsNew)
        {
            // A new SerieModel comes with its own empty child nodes, and the values are then
            // copied into them.
            SerieModel objectClone = new SerieModel();

            objectClone.Name.Value = Name.Value;
            objectClone.AlternateLabel.Value = AlternateLabel.Value;
            // The values are copied only when the collection has a value with at least one entry.
            // Otherwise the clone keeps its default empty collection.
            if (Value.HasValue && Value.Value.ChildNodesCount > 0)
            {
                objectClone.Value.Value = new NodeBase<StringValueNode>();
                foreach (var node in Value.Value)
                {
                    // A new StringValueNode with the same value is added to the clone's new collection.
                    var nodeClone = new StringValueNode();
                    nodeClone.Value = node.Value;
                    objectClone.Value.Value.AddChildNode(nodeClone);
                }
            }
            // The same rule applies to the second values: they are copied only when present and
            // non-empty.
            if (SecondValue.HasValue && SecondValue.Value.ChildNodesCount > 0)
            {
                objectClone.SecondValue.Value = new NodeBase<StringValueNode>();
                foreach (var node in SecondValue.Value)
                {
                    var nodeClone = new StringValueNode();
                    nodeClone.Value = node.Value;
                    objectClone.SecondValue.Value.AddChildNode(nodeClone);
                }
            }

            // The Id is copied first, and markAsNew then replaces it with a random one after
            // marking the clone as new.
            objectClone.Id.Value = base.Id.Value;

            if (markAsNew)
            {
                objectClone.MarkNew();
                objectClone.Id = GenerateRandomId();
            }

            return objectClone;
        }

        #endregion Logic
    }
}
