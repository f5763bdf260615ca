/*
 * Defines the stored fields of a contract modification notice: two identifier strings and a base
 * state, each held as a child value node of an entity model. The constructor builds and registers
 * these nodes and attaches the validator, and IsDirty combines their change flags with the base
 * entity's. Clone copies the node values and the Id into a new ContractModificationNoticeModel. On
 * request it can also mark the copy as new with a fresh random Id. The trailing generated types
 * supply the bases for the validator, value node and collection shells.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Utils.Helper;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Utils.PagerHelper;
using Fenlalio.CommonLibrary.MvcLib.Utils.PagerHelper.Controls;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

//Specific Info
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
	public abstract partial class ContractModificationNoticeModelGenerated : MVCEntityModelBase
	{
		#region Properties
		private StringValueNode _contractModificationUniqueIdentifier;
		public virtual StringValueNode ContractModificationUniqueIdentifier
		{
			get
			{
				return _contractModificationUniqueIdentifier;
			}
			protected set
			{
				_contractModificationUniqueIdentifier = value;
			}
		}
		private StringValueNode _procurementContractUniqueIdentifier;
		public virtual StringValueNode ProcurementContractUniqueIdentifier
		{
			get
			{
				return _procurementContractUniqueIdentifier;
			}
			protected set
			{
				_procurementContractUniqueIdentifier = value;
			}
		}
		private ContractModificationNoticeStateValueNode _baseState;
		public virtual ContractModificationNoticeStateValueNode BaseState
		{
			get
			{
				return _baseState;
			}
			protected set
			{
				_baseState = value;
			}
		}
		#endregion
		/// <summary>
		/// True when the base entity or any of its three value nodes reports a change; all three
		/// must be non-null, which the constructor ensures.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				return (base.IsDirty
				 || ContractModificationUniqueIdentifier.IsDirty
				 || ProcurementContractUniqueIdentifier.IsDirty
				 || BaseState.IsDirty
				);
			}
		}
		/// <summary>
		/// Creates each value node and registers it with AddChildNode before creating the next,
		/// then attaches the model validator.
		/// </summary>
		public ContractModificationNoticeModelGenerated()
		{
			//Initialization of output nodes

			ContractModificationUniqueIdentifier = new StringValueNode(){};
			AddChildNode(ContractModificationUniqueIdentifier);
			ProcurementContractUniqueIdentifier = new StringValueNode(){};
			AddChildNode(ProcurementContractUniqueIdentifier);
			BaseState = new ContractModificationNoticeStateValueNode(){};
			AddChildNode(BaseState);
			Validator = new ContractModificationNoticeModelValidator();
		}

		/// <summary>
		/// The parameterless Clone keeps the source Id, so the copy stands for the same notice.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		public virtual ContractModificationNoticeModel Clone(bool markAsNew)
		{
			// Copies each value through ValueNodeBase casts, so only the raw values move to the
			// new model's nodes while the copy keeps its own node objects; the Id is copied as
			// well.
			ContractModificationNoticeModel model = new ContractModificationNoticeModel();
			((ValueNodeBase<String,INode>)model.ContractModificationUniqueIdentifier).Value = ((ValueNodeBase<String,INode>)ContractModificationUniqueIdentifier).Value;
			((ValueNodeBase<String,INode>)model.ProcurementContractUniqueIdentifier).Value = ((ValueNodeBase<String,INode>)ProcurementContractUniqueIdentifier).Value;
			((ValueNodeBase<ContractModificationNoticeStateDataContract?,INode>)model.BaseState).Value = ((ValueNodeBase<ContractModificationNoticeStateDataContract?,INode>)BaseState).Value;
			((ValueNodeBase<Int64?,INode>)model.Id).Value = ((ValueNodeBase<Int64?,INode>)Id).Value;
			// With markAsNew the copied Id is replaced: MarkNew flags the copy as new, and
			// GenerateRandomId gives it a separate Id so it is not taken for the source notice.
			if (markAsNew)
			{
				model.MarkNew();
				model.Id = GenerateRandomId();
			}
			return model;
		}
	}

    [Serializable]
	public abstract partial class ContractModificationNoticeModelValidatorGenerated : NodeValidator<ContractModificationNoticeModel>
	{
		/// <summary>
		/// Has no rules and always returns true, so a notice passes validation whatever its
		/// identifiers or state hold.
		/// </summary>
		protected override bool OnValidate(ContractModificationNoticeModel node)
		{
			bool result = true;
			return result;
		}
	}

    [Serializable]
    public abstract partial class ContractModificationNoticeModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractModificationNoticeModel>
    {
        /// <summary>
        /// The parameterless constructor makes an empty entity node, and the other wraps a given
        /// notice model.
        /// </summary>
        public ContractModificationNoticeModelValueNodeGenerated() : base() { }
        public ContractModificationNoticeModelValueNodeGenerated(ContractModificationNoticeModel value) : base(value) { }
	}

	[Serializable]
	public abstract partial class ContractModificationNoticeModelCollectionGenerated : NodeBase<ContractModificationNoticeModel> { }

	[Serializable]
	public abstract partial class ContractModificationNoticeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractModificationNoticeModelValueNode, ContractModificationNoticeModel> { }
}
