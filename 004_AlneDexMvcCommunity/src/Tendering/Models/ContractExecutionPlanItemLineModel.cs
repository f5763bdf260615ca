using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// This represents the concrete model class for ContractExecutionPlanItemLineModel
	/// </summary>
	[Serializable]
	public class ContractExecutionPlanItemLineModel : ContractExecutionPlanItemLineModelGenerated
	{
		#region Persist

		/// <summary>
		/// This represents the ContractExecutionPlanItemLine persist method
		/// </summary>
		public void Persist()
		{
			// One CUD message carries the create, the update or the delete list; only the list
			// that matches the line's state is filled.
			var request = new CUDContractExecutionPlanItemLineRequestMessage(UserContext.CurrentUserContext);

		   // IsNew decides the operation, so a clone made with markAsNew is created and a plain
		   // clone updates the record it was copied from.
		   if (IsNew)
		   {
			  request.EntitiesToCreate = new CustomListDataContract<ContractExecutionPlanItemLineCreateDataContract>();
			  request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractExecutionPlanItemLineCreateDataContract>();
			  // Exactly one entity is sent, which is why the response is read with First below.
			  request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
		   }
		   else
		   {

			  request.EntitiesToUpdate = new CustomListDataContract<ContractExecutionPlanItemLineUpdateDataContract>();
			  request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractExecutionPlanItemLineUpdateDataContract>();
			  request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
		   }

		   // Stays null if the service call throws; the exception leaves the method before the
		   // response is read.
		   CUDContractExecutionPlanItemLineResponseMessage response = null;

		   // The client lives only for this one call and is disposed when the using block ends.
		   using (var client = new TenderingServiceClient())
		   {
				response = client.CUDContractExecutionPlanItemLine(request);
		   }

		   // IsNew is checked again after the call, before the response is copied in, so the
		   // matching created or updated list is read. The first returned entity is copied back
		   // into this model; an empty list makes First throw.
		   if (IsNew)
			  TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
		   else
			  TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
		}
		#endregion

		#region Delete

		/// <summary>
		/// This represents the ContractExecutionPlanItemLine delete method
		/// </summary>
		public void Delete()
		{
			// Deletes this line by its Id through the same CUD operation used for saving.
			var request = new CUDContractExecutionPlanItemLineRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Reading Value.Value throws when Id has no value, so a line that has never been saved
			// or given an Id cannot be deleted this way.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (var client = new TenderingServiceClient())
			{
				 // The response is not read; only an exception from the call shows that the delete
				 // failed.
				 client.CUDContractExecutionPlanItemLine(request);
			}
		}
		#endregion

        #region Delete static

        /// <summary>
        /// This represents the ContractExecutionPlanItemLine delete method - static version
        /// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			// Deletes several lines in a single request with no model instances needed. An empty
			// sequence still sends a request that carries an empty delete list.
			var request = new CUDContractExecutionPlanItemLineRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Ids are added as given, with no removal of duplicates, so the service sees every
			// repeated id.
			request.EntitiesToDelete.Items.AddRange(ids);

			using (var client = new TenderingServiceClient())
			{
				client.CUDContractExecutionPlanItemLine(request);
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Creating a line builds all of its value nodes and its validator through the generated
		/// base constructor.
		/// </summary>
		public ContractExecutionPlanItemLineModel() : base()
		{
		}
		#endregion
	}

    /// <summary>
    /// This represents the value node for ContractExecutionPlanItemLineModel
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
    [Serializable]
    public class ContractExecutionPlanItemLineModelValueNode : ContractExecutionPlanItemLineModelValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// This represents the entity constructor for ContractExecutionPlanItemLineModelValueNode
        /// </summary>
        public ContractExecutionPlanItemLineModelValueNode() : base() { }

        /// <summary>
        /// This represents the entity constructor for ContractExecutionPlanItemLineModelValueNode
        /// </summary>
        public ContractExecutionPlanItemLineModelValueNode(ContractExecutionPlanItemLineModel value) : base(value) { }
        #endregion
    }

    /// <summary>
    /// This represents the tree node collection for ContractExecutionPlanItemLineModel
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
    [Serializable]
    public class ContractExecutionPlanItemLineModelCollection : ContractExecutionPlanItemLineModelCollectionGenerated
    {
        #region Constructors
        /// <summary>
        /// This represents the entity constructor for ContractExecutionPlanItemLineModelCollection
        /// </summary>
        public ContractExecutionPlanItemLineModelCollection() : base() { }
        #endregion
    }

    /// <summary>
    /// This represents the list value node for ContractExecutionPlanItemLineModel
    ///
    /// WARNING! THIS CLASS IS GENERATED USING CODEBASE GENERATION TOOL, YOUR CHANGES TO THIS
    /// CLASS WILL BE LOST IF THE CLASS GETS RE-GENERATED AGAIN!
    /// </summary>
    [Serializable]
    public class ContractExecutionPlanItemLineModelValueNodeCollectionValueNode : ContractExecutionPlanItemLineModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// This represents the entity constructor for ContractExecutionPlanItemLineModelValueNodeCollectionValueNode
        /// </summary>
        public ContractExecutionPlanItemLineModelValueNodeCollectionValueNode() : base() { }
        #endregion
    }

    /// <summary>
    /// This represents the validator for ContractExecutionPlanItemLineModel via entity
    /// </summary>
    [Serializable]
    public class ContractExecutionPlanItemLineModelValidator : ContractExecutionPlanItemLineModelValidatorGenerated
    {
    }
}
