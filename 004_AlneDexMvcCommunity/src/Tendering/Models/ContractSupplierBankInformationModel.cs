/*
 * Holds a contract supplier's bank details as a tree of value nodes and saves or removes them
 * through the tendering service. Persist builds one create-or-update request chosen by IsNew,
 * sends it through a TenderingServiceClient, and copies the entity the service returns back into
 * this model through TenderingModelsAdapter. Both Delete methods send the same request type
 * carrying only ids to remove. The generated base creates and registers one child node per field,
 * attaches the validator, combines the fields' dirty state and clones field by field.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using System.Linq;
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

	[Serializable]
	public class ContractSupplierBankInformationModel : ContractSupplierBankInformationModelGenerated
	{
		/// <summary>
		/// Saves this model with one service round trip, then overwrites its fields from the
		/// service's answer so any values set by the service appear here.
		/// </summary>
		public void Persist()
		{
			// Every request is tied to the current user's context.
			var request = new AlneDex.Services.Community.Contracts.Tendering.CUDContractSupplierBankInformationRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			
			// Exactly one of the two entity lists is filled, so the service receives either one
			// create or one update, never both.
			if (this.IsNew)
			{
				request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractSupplierBankInformationCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractSupplierBankInformationCreateDataContract>();
				// The adapter turns this model into the create data contract; the update branch
				// uses the matching update transform.
				request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractSupplierBankInformationUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractSupplierBankInformationUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
			}

			AlneDex.Services.Community.Contracts.Tendering.CUDContractSupplierBankInformationResponseMessage response = null;
			// The using block disposes the client right after the single call; the response is
			// kept in the outer variable for the copy-back below.
			using(var srvClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
			{				
				response = srvClient.CUDContractSupplierBankInformation(request);				
			}
			
			// IsNew is read again before Transform runs, so it picks the same result list that the
			// request filled; First throws if that list comes back empty.
			if (this.IsNew)
			{
				AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

		/// <summary>
		/// Removes this one entity by its id; the response is not read, so the model itself is left
		/// as it was.
		/// </summary>
		public void Delete()
		{
			var request = new AlneDex.Services.Community.Contracts.Tendering.CUDContractSupplierBankInformationRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// The id is unwrapped from the node to its value to the long, so this model must
			// already carry an id.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using(var srvClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
			{				
				srvClient.CUDContractSupplierBankInformation(request);				
			}
		}

		/// <summary>
		/// Removes many entities in one request; an empty sequence still makes a call with an empty
		/// delete list, and ids are passed as given, duplicates included.
		/// </summary>
		public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
		{
			var request = new AlneDex.Services.Community.Contracts.Tendering.CUDContractSupplierBankInformationRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);

            using(var srvClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
			{				
				srvClient.CUDContractSupplierBankInformation(request);				
			}
		}
	}

	#endregion

	#region ValueNode

	[Serializable]
	public class ContractSupplierBankInformationModelValueNode : ContractSupplierBankInformationModelValueNodeGenerated
	{
		public ContractSupplierBankInformationModelValueNode() : base()
		{
		}

		public ContractSupplierBankInformationModelValueNode(ContractSupplierBankInformationModel value) : base(value)
		{
		}
	}

	#endregion

	#region Collection

	[Serializable]
	public class ContractSupplierBankInformationModelCollection : ContractSupplierBankInformationModelCollectionGenerated
	{
		#region Custom Code

		public ContractSupplierBankInformationModelCollection() : base()
		{
		}

		#endregion
	}

	[Serializable]
	public class ContractSupplierBankInformationModelValueNodeCollectionValueNode : ContractSupplierBankInformationModelValueNodeCollectionValueNodeGenerated
	{
		#region Custom Code

		public ContractSupplierBankInformationModelValueNodeCollectionValueNode() : base()
		{
		}

		#endregion
	}
	#endregion

	#region Validator

	[Serializable]
	public class ContractSupplierBankInformationModelValidator : ContractSupplierBankInformationModelValidatorGenerated
	{
		#region Custom Code

		public ContractSupplierBankInformationModelValidator() : base()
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
	public abstract class ContractSupplierBankInformationModelGenerated : MVCEntityModelBase
	{

		#region Properties
        
		public virtual StringValueNode CompanyCode { get; protected set; }
		public virtual StringValueNode CompanyName { get; protected set; }
		public virtual StringValueNode BankName { get; protected set; }
		public virtual Int32ValueNode AccountType { get; protected set; }
		public virtual StringValueNode AccountNumber { get; protected set; }
		public virtual StringValueNode UniqueIdentifier { get; protected set; }
		public virtual Int64ValueNode ContractDetailContractSupplierBankInformationId { get; protected set; }
        

		#endregion
        
		#region Constructors

		/// <summary>
		/// Each field node is created and then added as a child, so the base model's tree can reach
		/// it; a new field needs both steps or it is left out of the tree.
		/// </summary>
		public ContractSupplierBankInformationModelGenerated() : base()
		{
			this.CompanyCode = new StringValueNode();
			this.AddChildNode(this.CompanyCode);
			this.CompanyName = new StringValueNode();
			this.AddChildNode(this.CompanyName);
			this.BankName = new StringValueNode();
			this.AddChildNode(this.BankName);
			this.AccountType = new Int32ValueNode();
			this.AddChildNode(this.AccountType);
			this.AccountNumber = new StringValueNode();
			this.AddChildNode(this.AccountNumber);
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			this.ContractDetailContractSupplierBankInformationId = new Int64ValueNode();
			this.AddChildNode(this.ContractDetailContractSupplierBankInformationId);

			// The validator is set once per instance; its generated rule set is empty.
			this.Validator = new ContractSupplierBankInformationModelValidator();
		}
        
		#endregion
        
		#region Properties

		/// <summary>
		/// The model counts as changed when the base reports a change or any one of the seven field
		/// nodes does; a field left out of this chain would not mark the model dirty.
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
				return base.IsDirty ||
					this.CompanyCode.IsDirty ||
					this.CompanyName.IsDirty ||
					this.BankName.IsDirty ||
					this.AccountType.IsDirty ||
					this.AccountNumber.IsDirty ||
					this.UniqueIdentifier.IsDirty ||
					this.ContractDetailContractSupplierBankInformationId.IsDirty;
			}
		}
		#endregion

		#region Cloning

		/// <summary>
		/// The untyped Clone keeps the entity's identity, as if Clone(false) were called.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Copies every field value into a fresh model; with markAsNew the copy is flagged new and
		/// given its own random id, so a later Persist on it would send a create instead of an
		/// update.
		/// </summary>
		public virtual ContractSupplierBankInformationModel Clone(Boolean markAsNew)
		{
			ContractSupplierBankInformationModel clone = new ContractSupplierBankInformationModel();
			clone.CompanyCode.Value = this.CompanyCode.Value;
			clone.CompanyName.Value = this.CompanyName.Value;
			clone.BankName.Value = this.BankName.Value;
			clone.AccountType.Value = this.AccountType.Value;
			clone.AccountNumber.Value = this.AccountNumber.Value;
			// The id is copied even when markAsNew is set; in that case it is replaced a few lines
			// below.
			clone.Id.Value = this.Id.Value;
			clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			clone.ContractDetailContractSupplierBankInformationId.Value = this.ContractDetailContractSupplierBankInformationId.Value;

			if (markAsNew)
			{
				clone.MarkNew();
				// This assigns a whole new Id node rather than setting the value of the copied
				// one.
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
		#endregion
	}

	#endregion

    #region Validator

	[Serializable]
	public abstract class ContractSupplierBankInformationModelValidatorGenerated : NodeValidator<ContractSupplierBankInformationModel>
	{
		/// <summary>
		/// Adds no checks of its own and reports every node as valid.
		/// </summary>
		protected override Boolean OnValidate(ContractSupplierBankInformationModel node)
		{
			Boolean returnValue = true;

		    return returnValue;
		}
	}
	#endregion

    #region ValueNode

	[Serializable]
	public abstract class ContractSupplierBankInformationModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractSupplierBankInformationModel>
	{
		public ContractSupplierBankInformationModelValueNodeGenerated() : base()
		{
		}

		public ContractSupplierBankInformationModelValueNodeGenerated(ContractSupplierBankInformationModel value) : base(value)
		{
		}
	}

	#endregion

	#region Collection

	[Serializable]
	public abstract class ContractSupplierBankInformationModelCollectionGenerated : NodeBase<ContractSupplierBankInformationModel>
	{
		/// <summary>
		/// The constructor is protected, so only the concrete collection class builds these.
		/// </summary>
		protected ContractSupplierBankInformationModelCollectionGenerated() : base()
		{
		}
	}

	[Serializable]
	public abstract class ContractSupplierBankInformationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractSupplierBankInformationModelValueNode, ContractSupplierBankInformationModel>
	{
		protected ContractSupplierBankInformationModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
    #endregion
}
