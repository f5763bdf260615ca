using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using vt = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
    /// Contract Detail Attestation Document History Model Generated
    /// Contains all the generated code for AttestationDocumentHistoryModel
    /// </summary>
    [Serializable]
    public abstract class AttestationDocumentHistoryModelGenerated : MVCEntityModelBase
    {
		#region Fields
		private AttestationDocumentHistoryItemModelValueNodeCollectionValueNode _items;
		private vt.StringValueNode _uniqueIdentifier;
		private vt.Int64ValueNode _contractDetailAttestationDocumentHistoryId;
		#endregion

		#region Properties
		/// <summary>
		/// Items
		/// </summary>
		public virtual AttestationDocumentHistoryItemModelValueNodeCollectionValueNode Items
		{
			get { return _items; }
			protected set
			{
				// Handlers are moved from the old collection to the new one, so a replaced
				// collection no longer rewrites the parent id on items added to or removed from
				// it.
				if (_items != value)
				{
					if (_items != null)
					{
						_items.AddedValueItem -= ItemsOnAddedValueItem;
						_items.RemovedValueItem -= ItemsOnRemovedValueItem;
					}
					_items = value;
					if (_items != null)
					{
						_items.AddedValueItem += ItemsOnAddedValueItem;
						_items.RemovedValueItem += ItemsOnRemovedValueItem;
					}
				}
			}
		}

		private void ItemsOnRemovedValueItem(AttestationDocumentHistoryItemModelValueNode childNode)
		{
			// A removed item is detached by clearing its parent id, and an added item takes this
			// model's current id.
			childNode.Value.AttestationDocumentHistoryItemsId.Value = null;
		}

		private void ItemsOnAddedValueItem(AttestationDocumentHistoryItemModelValueNode childNode)
		{
			// The id is copied at the moment of adding; if Id changes later, items already added
			// keep the old value.
			childNode.Value.AttestationDocumentHistoryItemsId.Value = this.Id.Value;
		}

		/// <summary>
		/// UniqueIdentifier
		/// </summary>
		public virtual vt.StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}

		/// <summary>
		/// ContractDetailAttestationDocumentHistoryId
		/// </summary>
		public virtual vt.Int64ValueNode ContractDetailAttestationDocumentHistoryId
		{
			get { return _contractDetailAttestationDocumentHistoryId; }
			protected set { _contractDetailAttestationDocumentHistoryId = value; }
		}

		/// <summary>
		/// IsDirty
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Every child node is dereferenced here, so none of the three may be null once the
				// constructor has run.
				return base.IsDirty || _items.IsDirty || _uniqueIdentifier.IsDirty || _contractDetailAttestationDocumentHistoryId.IsDirty;
			}
		}
		#endregion

		#region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public AttestationDocumentHistoryModelGenerated()
        {
			// Each node is created and registered as a child so dirty tracking and the tree both
			// reach it; Validator is set last.
			Items = new AttestationDocumentHistoryItemModelValueNodeCollectionValueNode();
			this.AddChildNode(Items);
			UniqueIdentifier = new vt.StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			ContractDetailAttestationDocumentHistoryId = new vt.Int64ValueNode();
			this.AddChildNode(ContractDetailAttestationDocumentHistoryId);
			this.Validator = new AttestationDocumentHistoryModelValidator();
		}
        #endregion

		#region Clone
		/// <summary>
		/// Clone
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Clone, optionally marking the copy as new
		/// </summary>
		public virtual AttestationDocumentHistoryModel Clone(bool markAsNew)
		{
			AttestationDocumentHistoryModel clone = new AttestationDocumentHistoryModel();
			// Items are copied only when there is at least one, so a source with an empty list
			// gives a clone whose Items has no value.
			if (Items.HasValue && Items.Value.ChildNodesCount > 0)
			{
				clone.Items.Value = new NodeBase<AttestationDocumentHistoryItemModelValueNode>();
				foreach (AttestationDocumentHistoryItemModelValueNode child in Items.Value)
				{
					// Each child model is cloned with the same markAsNew flag; its parent id is
					// set below, once the clone's id is final.
					clone.Items.Value.AddChildNode(new AttestationDocumentHistoryItemModelValueNode(child.Value.Clone(markAsNew)));
				}
			}
			clone.Id.Value = this.Id.Value;
			clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
			clone.ContractDetailAttestationDocumentHistoryId.Value = ContractDetailAttestationDocumentHistoryId.Value;
			// Marking new comes after the field copies and replaces the copied Id with a random
			// one.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			// The cloned items are linked to the clone's final id: the copied one, or the new one.
			foreach (AttestationDocumentHistoryItemModelValueNode child in clone.Items.Value)
			{
				child.Value.AttestationDocumentHistoryItemsId.Value = clone.Id.Value;
			}
			return clone;
		}
		#endregion
    }
}
