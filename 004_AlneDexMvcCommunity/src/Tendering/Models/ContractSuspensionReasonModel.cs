/*
 * Holds the reason a contract was suspended, its finish date, a finished flag, a receipt text and
 * a linked suspensions id as a tree of value nodes. Unlike the bank information model, this one
 * has no save or delete methods; the generated base only builds and registers the field nodes,
 * attaches a validator, combines dirty state and clones. The value node, collection and validator
 * classes forward their constructors to their generated bases.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Using Directives

// BEGIN CUSTOM CODE REGION - USING DIRECTIVES
// END CUSTOM CODE REGION - USING DIRECTIVES

#endregion

// BEGIN CUSTOM CODE REGION - NAMESPACE PRE CONTENT
// END CUSTOM CODE REGION - NAMESPACE PRE CONTENT

namespace AlneDex.Mvc.Community.Tendering.Models
{
	#region Model

	/// <summary>
	/// Adds nothing to the generated model; all fields and behaviour come from the base class.
	/// </summary>
	[Serializable]
	public class ContractSuspensionReasonModel : ContractSuspensionReasonModelGenerated
	{
	}

	#endregion

	#region ValueNode

	[Serializable]
	public class ContractSuspensionReasonModelValueNode : ContractSuspensionReasonModelValueNodeGenerated
	{
		public ContractSuspensionReasonModelValueNode() : base()
		{
		}

		/// <summary>
		/// Passes the wrapped reason model straight to the generated base.
		/// </summary>
		public ContractSuspensionReasonModelValueNode(ContractSuspensionReasonModel value) : base(value)
		{
		}
	}

	#endregion

	#region Collection

	[Serializable]
	public class ContractSuspensionReasonModelCollection : ContractSuspensionReasonModelCollectionGenerated
	{
		#region Custom Code

		public ContractSuspensionReasonModelCollection() : base()
		{
		}

		#endregion
	}

	[Serializable]
	public class ContractSuspensionReasonModelValueNodeCollectionValueNode : ContractSuspensionReasonModelValueNodeCollectionValueNodeGenerated
	{
		#region Custom Code

		public ContractSuspensionReasonModelValueNodeCollectionValueNode() : base()
		{
		}

		#endregion
	}
	#endregion

	#region Validator

	[Serializable]
	public class ContractSuspensionReasonModelValidator : ContractSuspensionReasonModelValidatorGenerated
	{
		#region Custom Code

		public ContractSuspensionReasonModelValidator() : base()
		{
		}

		#endregion
	}


	#endregion

}
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	#region Model

	[Serializable]
	public abstract class ContractSuspensionReasonModelGenerated : MVCEntityModelBase
	{

		#region Properties
        
		public virtual StringValueNode Reason { get; protected set; }
		public virtual DateTimeValueNode FinishDate { get; protected set; }
		public virtual BooleanValueNode IsFinished { get; protected set; }
		public virtual StringValueNode Receipt { get; protected set; }
		public virtual Int64ValueNode ContractNoticeSuspensionsId { get; protected set; }
        

		#endregion
        
		#region Constructors

		/// <summary>
		/// Each field node is built and added as a child of this model so the tree can reach it; a
		/// field that is created but not added would not be part of the tree.
		/// </summary>
		public ContractSuspensionReasonModelGenerated() : base()
		{
			this.Reason = new StringValueNode();
			this.AddChildNode(this.Reason);
			this.FinishDate = new DateTimeValueNode();
			this.AddChildNode(this.FinishDate);
			this.IsFinished = new BooleanValueNode();
			this.AddChildNode(this.IsFinished);
			this.Receipt = new StringValueNode();
			this.AddChildNode(this.Receipt);
			this.ContractNoticeSuspensionsId = new Int64ValueNode();
			this.AddChildNode(this.ContractNoticeSuspensionsId);

			// Attaches the validator whose generated rule set is empty.
			this.Validator = new ContractSuspensionReasonModelValidator();
		}
        
		#endregion
        
		#region Properties

		/// <summary>
		/// True when the base reports a change or any of the five field nodes is dirty, so editing
		/// only FinishDate is enough to mark the whole model changed.
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
				return base.IsDirty ||
					this.Reason.IsDirty ||
					this.FinishDate.IsDirty ||
					this.IsFinished.IsDirty ||
					this.Receipt.IsDirty ||
					this.ContractNoticeSuspensionsId.IsDirty;
			}
		}
		#endregion

		#region Cloning

		/// <summary>
		/// The untyped Clone keeps the original id and state by calling Clone(false).
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Copies all five field values and the id into a new model; with markAsNew the copy is
		/// flagged new and given a random id so it stands apart from the source.
		/// </summary>
		public virtual ContractSuspensionReasonModel Clone(Boolean markAsNew)
		{
			ContractSuspensionReasonModel clone = new ContractSuspensionReasonModel();
			clone.Reason.Value = this.Reason.Value;
			clone.FinishDate.Value = this.FinishDate.Value;
			clone.IsFinished.Value = this.IsFinished.Value;
			clone.Receipt.Value = this.Receipt.Value;
			// The id is copied in every case and replaced below only when markAsNew is set.
			clone.Id.Value = this.Id.Value;
			clone.ContractNoticeSuspensionsId.Value = this.ContractNoticeSuspensionsId.Value;

			if (markAsNew)
			{
				clone.MarkNew();
				// Replaces the Id node object itself with a freshly generated one.
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
		#endregion
	}

	#endregion

    #region Validator

	[Serializable]
	public abstract class ContractSuspensionReasonModelValidatorGenerated : NodeValidator<ContractSuspensionReasonModel>
	{
		/// <summary>
		/// Adds no rules and reports every reason model as valid.
		/// </summary>
		protected override Boolean OnValidate(ContractSuspensionReasonModel node)
		{
			Boolean returnValue = true;

		    return returnValue;
		}
	}
	#endregion

    #region ValueNode

	[Serializable]
	public abstract class ContractSuspensionReasonModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractSuspensionReasonModel>
	{
		public ContractSuspensionReasonModelValueNodeGenerated() : base()
		{
		}

		public ContractSuspensionReasonModelValueNodeGenerated(ContractSuspensionReasonModel value) : base(value)
		{
		}
	}

	#endregion

	#region Collection

	[Serializable]
	public abstract class ContractSuspensionReasonModelCollectionGenerated : NodeBase<ContractSuspensionReasonModel>
	{
		protected ContractSuspensionReasonModelCollectionGenerated() : base()
		{
		}
	}

	[Serializable]
	public abstract class ContractSuspensionReasonModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractSuspensionReasonModelValueNode, ContractSuspensionReasonModel>
	{
		/// <summary>
		/// Protected so the value-node collection is only built through its concrete subclass.
		/// </summary>
		protected ContractSuspensionReasonModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
    #endregion
}
