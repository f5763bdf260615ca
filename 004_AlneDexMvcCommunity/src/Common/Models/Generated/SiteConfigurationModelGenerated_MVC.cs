/*
 * Defines abstract bases for a site configuration tree model: an entity with six value-node
 * children, a validator, a value-node wrapper and two collection types. The entity constructor
 * creates each child, registers it with AddChildNode and installs a
 * SiteConfigurationModelValidator, so every field is set before IsDirty or Clone can read it.
 * Clone builds a concrete SiteConfigurationModel and copies each child's Value and the Id,
 * optionally marking the copy new with a fresh random Id.
 */
using System;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters.Common;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters.CustomValidationAttributes;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters.ValidationAttributes;
using Fenlalio.CommonLibrary.MvcLib.MothershipOperator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    /// <summary>
    /// Serializable root entity; its concrete form is SiteConfigurationModel, which is also the
    /// type Clone creates.
    /// </summary>
    [Serializable]
    public abstract class SiteConfigurationModelGenerated : MVCEntityModelBase
    {
        #region Properties
        /// <summary>
        /// Setters are protected, so callers change the Value inside a node rather than the node
        /// itself; a node swapped in later would not be the one passed to AddChildNode.
        /// </summary>
        public virtual StringValueNode UniqueName
        {
            get { return _uniqueName; }
            protected set { _uniqueName = value; }
        }
        public virtual StringValueNode Label
        {
            get { return _label; }
            protected set { _label = value; }
        }
        public virtual SiteConfigurationStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }
        public virtual DateTimeValueNode ActivationDate
        {
            get { return _activationDate; }
            protected set { _activationDate = value; }
        }
        public virtual DateTimeValueNode DeactivationDate
        {
            get { return _deactivationDate; }
            protected set { _deactivationDate = value; }
        }
        public virtual StringValueNode FolderPath
        {
            get { return _folderPath; }
            protected set { _folderPath = value; }
        }
		#endregion Properties

        #region Member Variables
        private StringValueNode _uniqueName;
        private StringValueNode _label;
        private SiteConfigurationStateValueNode _state;
        private DateTimeValueNode _activationDate;
        private DateTimeValueNode _deactivationDate;
        private StringValueNode _folderPath;
        #endregion Member Variables

        /// <summary>
        /// Dirty when the base or any of the six children is dirty; the || chain stops at the first
        /// true. Each field is dereferenced, so all must be non-null, which the constructor
        /// guarantees.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                        || _uniqueName.IsDirty
                        || _label.IsDirty
                        || _state.IsDirty
                        || _activationDate.IsDirty
                        || _deactivationDate.IsDirty
                        || _folderPath.IsDirty;
            }
        }

        public SiteConfigurationModelGenerated()
        {
            UniqueName = new StringValueNode();
            AddChildNode(UniqueName);

            Label = new StringValueNode();
            AddChildNode(Label);

            State = new SiteConfigurationStateValueNode();
            AddChildNode(State);

            ActivationDate = new DateTimeValueNode();
            AddChildNode(ActivationDate);

            DeactivationDate = new DateTimeValueNode();
            AddChildNode(DeactivationDate);

            FolderPath = new StringValueNode();
            AddChildNode(FolderPath);

            // Every instance gets the concrete validator, whose rules come from
            // SiteConfigurationModelValidatorGenerated.
            Validator = new SiteConfigurationModelValidator();
        }

        public override object Clone()
        {
            // The parameterless Clone keeps the source Id and does not mark the copy new.
            return Clone(false);
        }

	    /// <summary>
	    /// Copies values, not nodes: the copy keeps the child nodes its own constructor made and
	    /// only their Value is set, so the two models never share a child node.
	    /// </summary>
	    public virtual SiteConfigurationModel Clone(bool markAsNew)
        {
            var copy = new SiteConfigurationModel();
                    
            // clone all children
            copy.UniqueName.Value = UniqueName.Value;
            copy.Label.Value = Label.Value;
            copy.State.Value = State.Value;
            copy.ActivationDate.Value = ActivationDate.Value;
            copy.DeactivationDate.Value = DeactivationDate.Value;
            copy.FolderPath.Value = FolderPath.Value;
            // Without markAsNew the copy carries the same Id value as the source.
            copy.Id.Value = Id.Value;

            if (markAsNew)
            {
                copy.MarkNew();
                // Replaces the Id node itself, discarding the Id value copied above.
                copy.Id = GenerateRandomId();
            }
            return copy;
        }
    }


    [Serializable]
	public abstract class SiteConfigurationModelValidatorGenerated : NodeValidator<SiteConfigurationModel>
	{
		protected override bool OnValidate(SiteConfigurationModel node)
		{
			// No rules are checked, so OnValidate returns true for every node.
			var success = true;                  

			return success;
		}
	}

    [Serializable]
	public abstract class SiteConfigurationModelValueNodeGenerated : MVCEntityModelValueNodeBase<SiteConfigurationModel>
	{
        public SiteConfigurationModelValueNodeGenerated()
		{
			
		}

		public SiteConfigurationModelValueNodeGenerated(SiteConfigurationModel value)
			: base(value)
		{
			
		}
	}

    /// <summary>
    /// Adds no members; everything comes from NodeBase.
    /// </summary>
    [Serializable]
    public abstract class SiteConfigurationModelCollectionGenerated : NodeBase<SiteConfigurationModel>
    {
    }


    [Serializable]
    public abstract class SiteConfigurationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SiteConfigurationModelValueNode, SiteConfigurationModel>
    {

    }
}
