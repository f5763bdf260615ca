namespace AlneDex.Mvc.Community.Companies.Models {
    using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
	using V = Fenlalio.CommonLibrary.Services.Contracts.Common;
	using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Companies.Models.Generated;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Companies.Models;
	
	/// <summary>
	/// Models the CompanyRegistrationConfirmation.
	/// </summary>
	[Serializable]
	public partial class CompanyRegistrationConfirmationModel : CompanyRegistrationConfirmationModelGenerated {	

		/// <summary>
		/// PersistModel this <see cref="CompanyRegistrationConfirmationModel"/> with current language.
		/// </summary>
		public void Persist(string defaultLanguage) {
			// The language is written into the model before it is transformed, so the data
			// contract sent to the service carries it.
			DefaultLanguage.Value = defaultLanguage;
			var cudRequest = new CUDCompanyRegistrationConfirmationRequestMessage(UserContext.CurrentUserContext);
			// IsNew decides between create and update; the same test is repeated after the call,
			// so the flag must not change while the request is in flight.
			if (this.IsNew) {
				cudRequest.EntitiesToCreate = new CustomListDataContract<CompanyRegistrationConfirmationCreateDataContract>();
				cudRequest.EntitiesToCreate.Items = new CustomList<CompanyRegistrationConfirmationCreateDataContract>();
				// A request holds exactly one entity, so the response is expected to contain
				// exactly one created or updated item.
				cudRequest.EntitiesToCreate.Items.Add(CompaniesModelsAdapter.TransformToCreate(this));
			}
			else {
				cudRequest.EntitiesToUpdate = new CustomListDataContract<CompanyRegistrationConfirmationUpdateDataContract>();
				cudRequest.EntitiesToUpdate.Items = new CustomList<CompanyRegistrationConfirmationUpdateDataContract>();
				cudRequest.EntitiesToUpdate.Items.Add(CompaniesModelsAdapter.TransformToUpdate(this));
			}

			CUDCompanyRegistrationConfirmationResponseMessage cudResponse = null;
			// The client is disposed as soon as the call returns; the response is used only after
			// that.
			using (var client = new CompaniesServiceClient()) {
				cudResponse = client.CUDCompanyRegistrationConfirmation(cudRequest);
			}

			// The model is refreshed from what the service returns, picking up values assigned on
			// the server such as the Id of a newly created entity.
			if (this.IsNew) {
				// First throws InvalidOperationException if the service returns no items.
				CompaniesModelsAdapter.Transform(this, cudResponse.CreatedEntities.Items.First());
			} 
			else {
				CompaniesModelsAdapter.Transform(this, cudResponse.UpdatedEntities.Items.First());
			}
		}		
		/// <summary>
		/// Delete this <see cref="CompanyRegistrationConfirmationModel"/>.
		/// </summary>
		public void Delete() {
			// Deleting sends only the Id; the model itself is left unchanged afterwards.
			var cudRequest = new CUDCompanyRegistrationConfirmationRequestMessage(UserContext.CurrentUserContext);
			cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
			cudRequest.EntitiesToDelete.Items = new CustomList<long>();
			cudRequest.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			using (var client = new CompaniesServiceClient()) {
				client.CUDCompanyRegistrationConfirmation(cudRequest);
			}
		}

		/// <summary>
		/// Delete CompanyRegistrationConfirmationModels by their ids.
		/// </summary>
		/// <param name="ids">Ids to delete.</param>
		public static void Delete(IEnumerable<long> ids) {
			// The ids are passed in one request, so the service handles them together in a single
			// call.
			var cudRequest = new CUDCompanyRegistrationConfirmationRequestMessage(UserContext.CurrentUserContext);
			cudRequest.EntitiesToDelete = new CustomListDataContract<Int64>();
			cudRequest.EntitiesToDelete.Items = new CustomList<Int64>();
			// The ids sequence is enumerated here, once, while the request is being built.
			cudRequest.EntitiesToDelete.Items.AddRange(ids);
			using (var client = new CompaniesServiceClient()) {
				client.CUDCompanyRegistrationConfirmation(cudRequest);
			}
		}
		/// <summary>
		///  Returns <see cref="CompanyRegistrationConfirmationModel"/> by Id .
		/// </summary>
		/// <param name="id">The id to query with.</param>
		public static CompanyRegistrationConfirmationModel GetById(long id) {
			var byIdRequest = new CompanyRegistrationConfirmationGetByIdRequestMessage(UserContext.CurrentUserContext);
			byIdRequest.Id = id;
			CompanyRegistrationConfirmationGetByIdResponseMessage firstLevelResponse = null;
			using (var client = new CompaniesServiceClient()) {
				firstLevelResponse = client.CompanyRegistrationConfirmationGetById(byIdRequest);
			}
			// A new model is filled from the query result; the caller receives that fresh instance
			// rather than a cached one.
			return CompaniesModelsAdapter.Transform(new CompanyRegistrationConfirmationModel(), firstLevelResponse.QueryResult);
		}
   	}
    /// <summary>
	/// Value node for CompanyRegistrationConfirmationModel.
	/// </summary>
	[Serializable]
    public partial class CompanyRegistrationConfirmationModelValueNode : CompanyRegistrationConfirmationModelValueNodeGenerated {
		/// <summary>
        /// Initializes a new instance of the <see cref="CompanyRegistrationConfirmationModelValueNodeGenerated">CompanyRegistrationConfirmationModelValueNodeGenerated</see> class.
        /// </summary>
		public CompanyRegistrationConfirmationModelValueNode () : base () {			
		}
		
		/// <summary>
        /// Initializes a new instance of the <see cref="CompanyRegistrationConfirmationModelValueNode">CompanyRegistrationConfirmationModelValueNodeGenerated</see> class.
        /// </summary>
        /// <param name="value">The value to set to the node.</param>
		public CompanyRegistrationConfirmationModelValueNode (CompanyRegistrationConfirmationModel value) : base (value) {			
		}	
 	}
 	/// <summary>
	/// Collection of CompanyRegistrationConfirmationModel objects.
	/// </summary>
	[Serializable]
    public partial class CompanyRegistrationConfirmationModelCollection : CompanyRegistrationConfirmationModelCollectionGenerated {
		/// <summary>
        /// Initializes a new instance of the <see cref="CompanyRegistrationConfirmationModelCollectionGenerated">CompanyRegistrationConfirmationModelCollectionGenerated</see> class.
        /// </summary>
		public CompanyRegistrationConfirmationModelCollection () : base () {		
		}

	}
 	/// <summary>
	/// Value node collection for CompanyRegistrationConfirmationModel.
	/// </summary>
	[Serializable]
    public partial class CompanyRegistrationConfirmationModelValueNodeCollectionValueNode : CompanyRegistrationConfirmationModelValueNodeCollectionValueNodeGenerated {
		/// <summary>
        /// Initializes a new instance of the <see cref="CompanyRegistrationConfirmationModelValueNodeCollectionValueNode">CompanyRegistrationConfirmationModelValueNodeCollectionValueNodeGenerated</see> class.
        /// </summary>
		public CompanyRegistrationConfirmationModelValueNodeCollectionValueNode () : base () {			
		}
	}
	/// <summary>
	/// Validator for CompanyRegistrationConfirmationModel.
	/// </summary>
	[Serializable]
    public partial class CompanyRegistrationConfirmationModelValidator : CompanyRegistrationConfirmationModelValidatorGenerated {
    }
}
