/*
 * Adds service calls to the SmartyTip model: Persist sends one create or update request, Delete
 * removes this model or a list of ids, and GetById loads one model. Each method builds a request
 * message carrying the current user context and opens a new AdvertisingServiceClient inside a
 * using block. It makes one call, and the block then disposes the client. AdvertisingModelsAdapter
 * converts between the model and the data contracts in both directions. The remaining classes are
 * empty concrete subclasses of the generated value node, collection and validator bases.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public class SmartyTipModel : SmartyTipModelGenerated
	{
		/// <summary>
		/// The language is assigned first so that the adapter sees it when it builds the create or
		/// update contract from this model.
		/// </summary>
		public void Persist(string defaultLanguage)
		{
            this.DefaultLanguage.Value = defaultLanguage;
            AlneDex.Services.Community.Contracts.Advertising.CUDSmartyTipRequestMessage _m = new AlneDex.Services.Community.Contracts.Advertising.CUDSmartyTipRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            // Only one list is filled: a new model goes into EntitiesToCreate and an existing one
            // into EntitiesToUpdate, while the other list stays unset.
            if (this.IsNew)
            {
                _m.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Advertising.SmartyTipCreateDataContract>();

                _m.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Advertising.SmartyTipCreateDataContract>();

                _m.EntitiesToCreate.Items.Add(AdvertisingModelsAdapter.TransformToCreate(this));
            }
            else
            {
				_m.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Advertising.SmartyTipUpdateDataContract>();

                _m.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Advertising.SmartyTipUpdateDataContract>();

                _m.EntitiesToUpdate.Items.Add(AdvertisingModelsAdapter.TransformToUpdate(this));
            }

            // Declared outside the using block so the response outlives the disposed client.
            AlneDex.Services.Community.Contracts.Advertising.CUDSmartyTipResponseMessage _result = null;
            using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient _proxy = new Services.Community.Contracts.Advertising.AdvertisingServiceClient())
            {
                // If this call throws, the using block still disposes the client, and the model
                // keeps its values because nothing has been written back yet.
                _result = _proxy.CUDSmartyTip(_m);
            }
            // IsNew is read a second time, and nothing in between changes the model, so this picks
            // the same branch the request used. First() throws InvalidOperationException if the
            // returned list has no items.
            if (this.IsNew)
            {
                // The returned entity is mapped onto this same instance rather than onto a new
                // model.
                AdvertisingModelsAdapter.Transform(this, _result.CreatedEntities.Items.First());
            }
            else
            {
                AdvertisingModelsAdapter.Transform(this, _result.UpdatedEntities.Items.First());
            }
		}

		/// <summary>
		/// Deletes only this model's Id. Id.Value.Value yields the long the delete list holds; if
		/// Id.Value is an empty Nullable&lt;long&gt;, this throws InvalidOperationException before
		/// any request is sent.
		/// </summary>
		public void Delete()
        {
            AlneDex.Services.Community.Contracts.Advertising.CUDSmartyTipRequestMessage _m = new AlneDex.Services.Community.Contracts.Advertising.CUDSmartyTipRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            _m.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();

            _m.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();

            _m.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient _proxy = new Services.Community.Contracts.Advertising.AdvertisingServiceClient())
            {
               // The response is ignored, and the model's own state is left as it was.
               _proxy.CUDSmartyTip(_m);
            }
		}

        /// <summary>
        /// Sends every id in one request, so a single service call covers them all. Ids go in as
        /// given, with no check for duplicates, and an empty sequence sends an empty delete list.
        /// </summary>
        public static void Delete(global::System.Collections.Generic.IEnumerable<long> ids)
        {
            AlneDex.Services.Community.Contracts.Advertising.CUDSmartyTipRequestMessage _m = new AlneDex.Services.Community.Contracts.Advertising.CUDSmartyTipRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            _m.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();

            _m.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();

            _m.EntitiesToDelete.Items.AddRange(ids);

            using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient _proxy = new Services.Community.Contracts.Advertising.AdvertisingServiceClient())
            {
                _proxy.CUDSmartyTip(_m);
            }
        }

		/// <summary>
		/// Fetches one SmartyTip by id and maps the query result onto a fresh SmartyTipModel,
		/// returning whatever the adapter returns.
		/// </summary>
		public static SmartyTipModel GetById(long id)
        {
            AlneDex.Services.Community.Contracts.Advertising.SmartyTipGetByIdRequestMessage _m = new Services.Community.Contracts.Advertising.SmartyTipGetByIdRequestMessage(UserContext.CurrentUserContext);
            _m.Id = id;

            AlneDex.Services.Community.Contracts.Advertising.SmartyTipGetByIdResponseMessage _result = null;
            using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient _proxy = new Services.Community.Contracts.Advertising.AdvertisingServiceClient())
            {
                _result = _proxy.SmartyTipGetById(_m);
            }

            return AdvertisingModelsAdapter.Transform(new SmartyTipModel(), _result.QueryResult);
		}
	}

	/// <summary>
	/// Empty concrete value node; both constructors forward to the generated base, and the second
	/// wraps an existing SmartyTipModel.
	/// </summary>
	[global::System.Serializable]
	public class SmartyTipModelValueNode : SmartyTipModelValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SmartyTipModelValueNode" /> class.
		/// </summary>
		public SmartyTipModelValueNode() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SmartyTipModelValueNode" /> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public SmartyTipModelValueNode(SmartyTipModel value)
			: base(value)
		{
		}
	}

	[global::System.Serializable]
	public class SmartyTipModelCollection : SmartyTipModelCollectionGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SmartyTipModelCollection" /> class.
		/// </summary>
		public SmartyTipModelCollection() : base()
		{
		}
	}

	[global::System.Serializable]
	public class SmartyTipModelValueNodeCollectionValueNode : SmartyTipModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SmartyTipModelValueNodeCollectionValueNode" /> class.
		/// </summary>
		public SmartyTipModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	/// <summary>
	/// Adds no rules of its own, so validation is exactly what SmartyTipModelValidatorGenerated
	/// does.
	/// </summary>
	[global::System.Serializable]
	public class SmartyTipModelValidator : SmartyTipModelValidatorGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SmartyTipModelValidator" /> class.
		/// </summary>
		public SmartyTipModelValidator() : base()
		{
		}
	}
}
