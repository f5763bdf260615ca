/*
 * Represents a terms-of-use entity as a tree of value nodes: name, target, blocking flag and block
 * target type, inform-users flag, a collection of versions, unique identifier and default
 * language. The constructor creates each node, registers it as a child and installs the validator,
 * and IsDirty ORs the base flag with the flag of each of these nodes. The Versions setter
 * subscribes to the collection's add and remove events, so that each version's
 * TermsOfUseVersionsId follows this entity's Id. Clone copies the values and deep-clones the
 * versions, optionally marking the copy new with a fresh random id, and then points every version
 * at the clone's Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Models.Generated { 
	/// <summary>
	/// TermsOfUseModelGenerated.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseModelGenerated : MVCEntityModelBase {
	
		private MultiLanguageStringValueNode _name;
		/// <summary>
		/// Get the "Name" value node.
		/// </summary>
		public virtual MultiLanguageStringValueNode Name
		{
			get { return _name; }
			protected set
			{
				_name = value;
			}
		}
			
		private TargetTypesValueNode _target;
		/// <summary>
		/// Get the "Target" value node.
		/// </summary>
		public virtual TargetTypesValueNode Target
		{
			get { return _target; }
			protected set
			{
				_target = value;
			}
		}
			
		private BooleanValueNode _blocking;
		/// <summary>
		/// Get the "Blocking" value node.
		/// </summary>
		public virtual BooleanValueNode Blocking
		{
			get { return _blocking; }
			protected set
			{
				_blocking = value;
			}
		}
			
		private BlockTargetTypesValueNode _blockTargetType;
		/// <summary>
		/// Get the "BlockTargetType" value node.
		/// </summary>
		public virtual BlockTargetTypesValueNode BlockTargetType
		{
			get { return _blockTargetType; }
			protected set
			{
				_blockTargetType = value;
			}
		}
			
		private BooleanValueNode _informUsers;
		/// <summary>
		/// Get the "InformUsers" value node.
		/// </summary>
		public virtual BooleanValueNode InformUsers
		{
			get { return _informUsers; }
			protected set
			{
				_informUsers = value;
			}
		}
			
		private TermsOfUseVersionModelValueNodeCollectionValueNode _versions;
		/// <summary>
		/// Get the "Versions" value node.
		/// </summary>
		public virtual TermsOfUseVersionModelValueNodeCollectionValueNode Versions
		{
			get { return _versions; }
			protected set
			{
				// Assigning the same instance again does nothing. Otherwise the handlers move from
				// the old collection to the new one.
				if (!ReferenceEquals(_versions, value))
				{
					if (_versions != null)
					{
						// Handlers are detached first so that a replaced collection no longer
						// rewrites version ids through this model.
						_versions.AddedValueItem -= new Action<TermsOfUseVersionModelValueNode>(VersionsOnAddedValueItem);
						_versions.RemovedValueItem -= new Action<TermsOfUseVersionModelValueNode>(VersionsOnRemovedValueItem);
					}

					_versions = value;

					if (_versions != null)
					{
						_versions.AddedValueItem += new Action<TermsOfUseVersionModelValueNode>(VersionsOnAddedValueItem);
						_versions.RemovedValueItem += new Action<TermsOfUseVersionModelValueNode>(VersionsOnRemovedValueItem);
					}
				}
			}
		}
		private void VersionsOnRemovedValueItem(TermsOfUseVersionModelValueNode childNode)
		{			
			// A removed version has its foreign key cleared to null, so it stops pointing at this
			// terms of use.
			childNode.Value.TermsOfUseVersionsId.Value = null;			
		}

		private void VersionsOnAddedValueItem(TermsOfUseVersionModelValueNode childNode)
		{
			// Id.Value is read at the moment of adding, so a version added before Id is set gets
			// whatever Id holds then. Clone reassigns the keys afterward for this reason.
			childNode.Value.TermsOfUseVersionsId.Value = Id.Value;			
		}							
		
		private StringValueNode _uniqueIdentifier;
		/// <summary>
		/// Get the "UniqueIdentifier" value node.
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set
			{
				_uniqueIdentifier = value;
			}
		}
			
		private StringValueNode _defaultLanguage;
		/// <summary>
		/// Get the "DefaultLanguage" value node.
		/// </summary>
		public virtual StringValueNode DefaultLanguage
		{
			get { return _defaultLanguage; }
			protected set
			{
				_defaultLanguage = value;
			}
		}
		
		/// <summary>
		/// Checks if dirty.
		/// </summary>
		public override bool IsDirty {
			get
			{
				// Every node field is dereferenced here, so this relies on each node staying
				// non-null, as the constructor leaves them.
				return base.IsDirty
					|| _name.IsDirty
					|| _target.IsDirty
					|| _blocking.IsDirty
					|| _blockTargetType.IsDirty
					|| _informUsers.IsDirty
					|| _versions.IsDirty
					|| _uniqueIdentifier.IsDirty
					|| _defaultLanguage.IsDirty;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TermsOfUseModelGenerated"/> class.
		/// </summary>
		public TermsOfUseModelGenerated() {
			
			this.Name = new MultiLanguageStringValueNode();
			this.AddChildNode(this.Name);
			
			this.Target = new TargetTypesValueNode();
			this.AddChildNode(this.Target);
			
			this.Blocking = new BooleanValueNode();
			this.AddChildNode(this.Blocking);
			
			this.BlockTargetType = new BlockTargetTypesValueNode();
			this.AddChildNode(this.BlockTargetType);
			
			this.InformUsers = new BooleanValueNode();
			this.AddChildNode(this.InformUsers);
			
			// Assigning through the property rather than the field is what wires the add and
			// remove handlers onto the new collection.
			this.Versions = new TermsOfUseVersionModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Versions);
			
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			
			this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(this.DefaultLanguage);
			
			base.Validator = new TermsOfUseModelValidator();
		}
		
		/// <summary>
		/// Clones this instance.
		/// </summary>
		public override object Clone() {
			// The parameterless clone keeps the same Id and does not mark the copy as new.
			return Clone(false);
		}

		/// <summary>
		/// Clones this instance marks as new.
		/// </summary>
		/// <param name="markAsNew">if set to <c>true</c> [mark as new].</param>
		public virtual TermsOfUseModel Clone(bool markAsNew) {
			TermsOfUseModel clone = new TermsOfUseModel();
			
			clone.Name.Value = this.Name.Value;
			clone.Target.Value = this.Target.Value;
			clone.Blocking.Value = this.Blocking.Value;
			clone.BlockTargetType.Value = this.BlockTargetType.Value;
			clone.InformUsers.Value = this.InformUsers.Value;			
			
			// Versions are copied only when they are present and non-empty. Otherwise the clone
			// keeps the Versions node its constructor made.
			if (this.Versions.HasValue && this.Versions.Value.ChildNodesCount > 0)
			{
				clone.Versions.Value = new NodeBase<TermsOfUseVersionModelValueNode>();
				foreach (var item in this.Versions.Value)
				{
					// Each version is cloned with the same markAsNew flag, so a new terms of use
					// also gets new child versions.
					clone.Versions.Value.AddChildNode(new TermsOfUseVersionModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			
			clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			clone.Id.Value = this.Id.Value;
			clone.DefaultLanguage.Value = this.DefaultLanguage.Value;
			if (markAsNew) {
				clone.MarkNew();
				// The whole Id node is replaced after MarkNew, so the copy no longer shares the
				// source's identifier.
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			// Example: cloning entity 42 with markAsNew copies Id 42, then swaps it for a random
			// id. This loop sets every version's TermsOfUseVersionsId to that random id, so no
			// cloned version still points at 42.
			if (clone.Versions.HasValue)
			{
				foreach (var item in clone.Versions.Value)
				{
					item.Value.TermsOfUseVersionsId.Value = clone.Id.Value;
				}
			}
			return clone;
		}
	}
}
