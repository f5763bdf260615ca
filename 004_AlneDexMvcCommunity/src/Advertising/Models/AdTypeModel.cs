/*
 * Saves and deletes advertising types by calling the advertising service. The other classes here
 * only forward their constructors to generated bases. Persist builds one create/update/delete
 * request that carries the current user context. It adds a single create contract when the model
 * is new and a single update contract otherwise, and sends the request. It then hands this model
 * and the first returned entity to the adapter's Transform. The two Delete methods send the same
 * request type with only the delete list filled, holding this model's id or the given ids.
 */
namespace AlneDex.Mvc.Community.Advertising.Models
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// Advertising type.
	/// </summary>
	[Serializable()]
	public class AdTypeModel : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeModelGenerated
   {
		#region Constructor

		/// <summary>
		/// Only forwards to the generated base; all model state and IsNew come from there.
		/// </summary>
		public AdTypeModel()
			: base()
		{
		} //End of constructor

		#endregion Constructor

		#region Persistence

		/// <summary>
		/// Saves the AdType to the data storage.
		/// </summary>
		public void Persist()
		{
			AlneDex.Services.Community.Contracts.Advertising.CUDAdTypeRequestMessage request = new AlneDex.Services.Community.Contracts.Advertising.CUDAdTypeRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			// The request holds exactly one entity, so the create and update lists are never both
			// filled in one call.
			if (this.IsNew)
			{
				request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeCreateDataContract>();
				// The wrapper and its Items list are created separately, and Add runs only after
				// both exist.
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdTypeCreateDataContract>();
				request.EntitiesToCreate.Items.Add(AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdTypeUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.TransformToUpdate(this));
			}

			// Declared outside the using block so that the response is still available after the
			// client is disposed.
			AlneDex.Services.Community.Contracts.Advertising.CUDAdTypeResponseMessage response = null;
			using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient client = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient()) 
			{ 
				// The service call comes before any change to this model, so if it throws, the
				// model keeps its previous values.
				response = client.CUDAdType(request);
			}

			// IsNew is checked again after the call. Nothing between the two checks touches this
			// model, so the same branch is taken on both sides. First throws if the returned list
			// is empty.
			if (this.IsNew)
				AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			else
				AlneDex.Mvc.Community.Advertising.Models.AdvertisingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
		} //End of method

		/// <summary>
		/// Deletes this object.
		/// </summary>
		public void Delete()
		{
			AlneDex.Services.Community.Contracts.Advertising.CUDAdTypeRequestMessage request = new AlneDex.Services.Community.Contracts.Advertising.CUDAdTypeRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// The double Value unwraps the Id node to a plain long. If the id is absent, this
			// throws before any request is built or sent.
			request.EntitiesToDelete.Items.Add(Id.Value.Value);

			// The try/finally disposes the client even if the call throws, as a using block would.
			AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient client = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient();
			try
			{
				// The response is discarded, so the outcome of the delete is not checked here.
				client.CUDAdType(request);
			}
			finally
			{
				((IDisposable)client).Dispose();  
			}
		} //End of method
	
		/// <summary>
		/// Deletes the objects with the given ids.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			AlneDex.Services.Community.Contracts.Advertising.CUDAdTypeRequestMessage request = new AlneDex.Services.Community.Contracts.Advertising.CUDAdTypeRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Ids are copied in as given. An empty sequence still sends a request with an empty
			// delete list, and duplicate ids are sent as they appear.
			request.EntitiesToDelete.Items.AddRange(ids);
			using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient client = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
				 client.CUDAdType(request);
		} //End of method

		#endregion Persistence
	} //End of class

	/// <summary>
	/// Value node for AdTypeModel.
	/// </summary>
	[Serializable()]
	public class AdTypeModelValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeModelValueNodeGenerated
   {
		#region Constructor

		/// <summary>
		/// Basic Constructor.
		/// </summary>
		public AdTypeModelValueNode()
			: base()
		{
		}  //End of constructor

		/// <summary>
		/// Constructor with value.
		/// </summary>
		public AdTypeModelValueNode(AdTypeModel value)
			: base(value)
		{
		} //End of constructor
		
		#endregion Constructor
	} //End of class

	/// <summary>
	/// Collection for AdTypeModel.
	/// </summary>
	[Serializable()]
	public class AdTypeModelCollection : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeModelCollectionGenerated
   {
		#region Constructor

		public AdTypeModelCollection()
			: base()
		{
		} //End of constructor

		#endregion Constructor

	} //End of class

	/// <summary>
	/// ValueNode collection for AdTypeModel.
	/// </summary>
	[Serializable()]
	public class AdTypeModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeModelValueNodeCollectionValueNodeGenerated
   {
		#region Constructor

		public AdTypeModelValueNodeCollectionValueNode()
			: base()
		{
		} //End of constructor

		#endregion Constructor
	} //End of class

	/// <summary>
	/// Validator for AdTypeModel.
	/// </summary>
	[Serializable()]
	public class AdTypeModelValidator : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeModelValidatorGenerated
   {
		#region Constructor

		/// <summary>
		/// Only forwards to the generated validator base; no rules are added here.
		/// </summary>
		public AdTypeModelValidator()
			: base()
		{
		} //End of constructor

		#endregion Constructor

	} //End of class

} //End of namespace
