namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using AlneDex.Services.Community.Contracts.Companies;
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.CommonData.DataContracts.Entities;
    using Fenlalio.CommonLibrary.MvcLib.Distances;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Mvc.Filters.ClientValidation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Companies.Models;

    /// <summary>
    /// Type representing the  MainSubjectOfActivityModel.
    /// </summary>
    [Serializable]
    public abstract class MainSubjectOfActivityModelGenerated : MVCEntityModelBase
    {
        #region Fields

        /// <summary>
        /// Created in the constructor and registered as a child node, so it is never null after
        /// construction.
        /// </summary>
        private MainSubjectOfActivityValuesValueNode _value;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets the node corresponding to the  Value property.
        /// </summary>
        public virtual MainSubjectOfActivityValuesValueNode Value
        {
            get
            {
                return _value;
            }
            protected set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Determines if the node is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A change in the Value child marks the whole model dirty even when the base state
                // is clean.
                return base.IsDirty
                    || _value.IsDirty
                    ;
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Constructs the node.
        /// </summary>
        public MainSubjectOfActivityModelGenerated() : base()
        {
            // The node must be assigned before AddChildNode, which registers it in the tree;
            // IsDirty and Clone assume it exists.
            Value  = new MainSubjectOfActivityValuesValueNode(); AddChildNode(Value);
            Validator = new MainSubjectOfActivityModelValidator();

        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns a clone of the MainSubjectOfActivityModel.
        /// </summary>
        /// <returns>A clone of the node.</returns>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Returns a clone of the MainSubjectOfActivityModel.
        /// </summary>
        /// <param name="markAsNew">Indicates the clone should be marked as a new MainSubjectOfActivityModel.</param>
        /// <returns>A clone of the node.</returns>
        public virtual MainSubjectOfActivityModel Clone(bool markAsNew)
        {
            // Copies values only, not node instances, so the clone shares no child nodes with the
            // source.
            MainSubjectOfActivityModel node = new MainSubjectOfActivityModel();
            node.Value.Value = Value.Value;
            node.Id.Value = Id.Value;

            // A copy marked as new gets a fresh random Id, replacing the copied one, so it is not
            // taken for the source record.
            if (markAsNew)
            {
                node.MarkNew();
                node.Id = GenerateRandomId();
            }

            return node;
        }
        #endregion Methods
    }
}
