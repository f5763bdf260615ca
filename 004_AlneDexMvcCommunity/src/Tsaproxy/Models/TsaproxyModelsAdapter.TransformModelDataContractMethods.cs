/*
 * Converts one MVC MessageTimestampBalanceObjectModel, or a tree node of such models, into the
 * service's full, create or update data contract. Each single-model method copies InternalUID
 * directly and copies each wrapped field only when its wrapper is present and reports a value, so
 * unset fields keep the new contract's defaults. The full contract also gets audit data from
 * ModelHelper, and only the update contract carries VersionNumber. Each collection overload walks
 * the node's children and calls the matching single-model method on each child's Value, keeping
 * the children's order.
 */
using Fenlalio.CommonLibrary.MvcLib;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	/// <summary>
	/// This class contains all known model adapter methods for model type
	/// AlneDex.Mvc.Community.Tsaproxy.Models.MessageTimestampBalanceObjectModel
	/// </summary>
	public static partial class TsaproxyModelsAdapter
	{
		#region Transform Model -> DataContract methods
		/// <summary>
		/// Transform a Mvc <see cref="MessageTimestampBalanceObjectModel">MessageTimestampBalanceObjectModel</see> to a <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract">MessageTimestampBalanceObjectDataContract</see>
		/// </summary>
		/// <param name="model">
		/// An instance of <see cref="MessageTimestampBalanceObjectModel">MessageTimestampBalanceObjectModel</see>.
		/// </param>
		/// <returns>
		/// An instance of <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract">MessageTimestampBalanceObjectDataContract</see>.
		/// </returns>
		public static AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract Transform(MessageTimestampBalanceObjectModel model)
		{
			// The result starts as null, so a null model produces a null contract rather than an
			// empty one.
			AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract targetDataContract = null;
			if (model != null)
			{
				// A new contract is built on each call, so the caller gets an object that shares
				// no top-level instance with earlier results.
				targetDataContract = new AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract();
				/* ToDataContractConversion[InternalUID] */
				if (model != null)
				{
					// The outer null check already guarantees a model here, so InternalUID is
					// always copied, including when it is empty or default.
					targetDataContract.InternalUID = model.InternalUID;
				}
				/* ToDataContractConversion[NumberOfAttachments] */
				if (model.NumberOfAttachments != null && model.NumberOfAttachments.HasValue)
				{
					// The wrapper is read only when it exists and HasValue is true; its value is
					// then unwrapped one more level, so a missing or valueless wrapper leaves the
					// contract's NumberOfAttachments at its default.
					targetDataContract.NumberOfAttachments = model.NumberOfAttachments.Value.Value;
				}
				/* ToDataContractConversion[UniqueIdentifiers] */
				if (model.UniqueIdentifiers != null && model.UniqueIdentifiers.HasValue)
				{
					// The list contract is created only when the identifiers wrapper has a value,
					// so an absent wrapper leaves UniqueIdentifiers unset rather than empty.
					targetDataContract.UniqueIdentifiers = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
					// Items receives whatever ToValueList returns for the wrapper.
					targetDataContract.UniqueIdentifiers.Items = model.UniqueIdentifiers.ToValueList();
				}
				/* ToDataContractConversion[TSAEvents] */
				if (model.TSAEvents != null && model.TSAEvents.HasValue)
				{
					// TSAEvents follows the same rule as UniqueIdentifiers: no wrapper or no value
					// means no list contract at all.
					targetDataContract.TSAEvents = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
					targetDataContract.TSAEvents.Items = model.TSAEvents.ToValueList();
				}
				/* ToDataContractConversion[Id] */
				if (model.Id != null && model.Id.HasValue)
				{
					// Id is copied under the same presence check as NumberOfAttachments, so a
					// model with no Id yields a contract whose Id is its default.
					targetDataContract.Id = model.Id.Value.Value;
				}
				// Audit data is filled after all fields are copied and receives both the contract
				// and the source model; of the three single-model methods, only this full
				// transform calls it.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(targetDataContract, model);
			}
			// Returns either null (for a null model) or the filled contract.
			return targetDataContract;
		}
		/// <summary>
		/// Transforms a collection of <see cref="MessageTimestampBalanceObjectModel">MessageTimestampBalanceObjectModel</see> to a collection of <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract">MessageTimestampBalanceObjectDataContract</see>
		/// </summary>
		/// <param name="models">
		/// A collection of <see cref="MessageTimestampBalanceObjectModel">MessageTimestampBalanceObjectModel</see> to be transformed
		/// </param>
		/// <returns>
		/// A collection of transformed <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract">MessageTimestampBalanceObjectDataContract</see> instances
		/// </returns>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract> Transform(TreeModel.NodeBase<MessageTimestampBalanceObjectModelValueNode> models)
		{
			// A null node or a node with no children gives null, not an empty list, so callers
			// must check for null before reading Items.
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract> targetCollection = null;
			if (models != null && models.HasChildNodes)
			{
				targetCollection = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract>();
				// Items is set explicitly, so a returned collection always has a list, even if
				// every child maps to null.
				targetCollection.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract>();
				// Children are visited in the node's enumeration order, and results are appended
				// in that same order.
				foreach (MessageTimestampBalanceObjectModelValueNode nullableModel in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because the single-model
					// Transform returns null for null input.
					targetCollection.Items.Add(@TsaproxyModelsAdapter.@Transform(nullableModel.Value));
				}
			}
			// Returns null or the list with one entry per child node.
			return targetCollection;
		}
		/// <summary>
		/// Transform a Mvc <see cref="MessageTimestampBalanceObjectModel">MessageTimestampBalanceObjectModel</see> to a <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract">MessageTimestampBalanceObjectCreateDataContract</see>
		/// </summary>
		/// <param name="model">
		/// An instance of <see cref="MessageTimestampBalanceObjectModel">MessageTimestampBalanceObjectModel</see>.
		/// </param>
		/// <returns>
		/// An instance of <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract">MessageTimestampBalanceObjectCreateDataContract</see>.
		/// </returns>
		public static AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract TransformToCreate(MessageTimestampBalanceObjectModel model)
		{
			// As in Transform, a null model yields a null create contract.
			AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract targetDataContract = null;
			if (model != null)
			{
				// The create contract gets the same five fields as the full contract, but no audit
				// data is filled.
				targetDataContract = new AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract();
				/* ToDataContractConversion[InternalUID] */
				if (model != null)
				{
					// InternalUID is copied unconditionally, because the model is already known to
					// be non-null.
					targetDataContract.InternalUID = model.InternalUID;
				}
				/* ToDataContractConversion[NumberOfAttachments] */
				if (model.NumberOfAttachments != null && model.NumberOfAttachments.HasValue)
				{
					// Copied only when the wrapper is present and reports a value.
					targetDataContract.NumberOfAttachments = model.NumberOfAttachments.Value.Value;
				}
				/* ToDataContractConversion[UniqueIdentifiers] */
				if (model.UniqueIdentifiers != null && model.UniqueIdentifiers.HasValue)
				{
					// The list contract is only created when UniqueIdentifiers has a value;
					// otherwise it stays unset.
					targetDataContract.UniqueIdentifiers = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
					targetDataContract.UniqueIdentifiers.Items = model.UniqueIdentifiers.ToValueList();
				}
				/* ToDataContractConversion[TSAEvents] */
				if (model.TSAEvents != null && model.TSAEvents.HasValue)
				{
					targetDataContract.TSAEvents = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
					// Same conditional creation for TSAEvents; Items takes the ToValueList result.
					targetDataContract.TSAEvents.Items = model.TSAEvents.ToValueList();
				}
				/* ToDataContractConversion[Id] */
				if (model.Id != null && model.Id.HasValue)
				{
					// Id is copied when present, even for a create contract, so a model carrying
					// an Id passes it on.
					targetDataContract.Id = model.Id.Value.Value;
				}
			}
			// Returns null or the filled create contract.
			return targetDataContract;
		}
		/// <summary>
		/// Transforms a collection of <see cref="MessageTimestampBalanceObjectModel">MessageTimestampBalanceObjectModel</see> to a collection of <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract">MessageTimestampBalanceObjectCreateDataContract</see>
		/// </summary>
		/// <param name="models">
		/// A collection of <see cref="MessageTimestampBalanceObjectModel">MessageTimestampBalanceObjectModel</see> to be transformed
		/// </param>
		/// <returns>
		/// A collection of transformed <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract">MessageTimestampBalanceObjectCreateDataContract</see> instances
		/// </returns>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract> TransformToCreate(TreeModel.NodeBase<MessageTimestampBalanceObjectModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract> targetCollection = null;
			// Null or childless input returns null, matching the full-contract collection
			// overload.
			if (models != null && models.HasChildNodes)
			{
				targetCollection = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract>();
				// The inner list is always set once the collection is created.
				targetCollection.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract>();
				foreach (MessageTimestampBalanceObjectModelValueNode nullableModel in models.ChildNodes)
				{
					// Each child's Value goes through TransformToCreate, so null values become
					// null entries and no audit data is added to any entry.
					targetCollection.Items.Add(@TsaproxyModelsAdapter.@TransformToCreate(nullableModel.Value));
				}
			}
			// Returns null or one create contract per child, in child order.
			return targetCollection;
		}
		/// <summary>
		/// Transform a Mvc <see cref="MessageTimestampBalanceObjectModel">MessageTimestampBalanceObjectModel</see> to a <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract">MessageTimestampBalanceObjectUpdateDataContract</see>
		/// </summary>
		/// <param name="model">
		/// An instance of <see cref="MessageTimestampBalanceObjectModel">MessageTimestampBalanceObjectModel</see>.
		/// </param>
		/// <returns>
		/// An instance of <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract">MessageTimestampBalanceObjectUpdateDataContract</see>.
		/// </returns>
		public static AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract TransformToUpdate(MessageTimestampBalanceObjectModel model)
		{
			// A null model yields a null update contract.
			AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract targetDataContract = null;
			if (model != null)
			{
				// The update contract receives the same fields as the create contract plus
				// VersionNumber, and no audit data.
				targetDataContract = new AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract();
				/* ToDataContractConversion[InternalUID] */
				if (model != null)
				{
					// InternalUID is always copied here.
					targetDataContract.InternalUID = model.InternalUID;
				}
				/* ToDataContractConversion[NumberOfAttachments] */
				if (model.NumberOfAttachments != null && model.NumberOfAttachments.HasValue)
				{
					// NumberOfAttachments is copied only when its wrapper has a value.
					targetDataContract.NumberOfAttachments = model.NumberOfAttachments.Value.Value;
				}
				/* ToDataContractConversion[UniqueIdentifiers] */
				if (model.UniqueIdentifiers != null && model.UniqueIdentifiers.HasValue)
				{
					targetDataContract.UniqueIdentifiers = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
					// UniqueIdentifiers gets a new list contract only when the wrapper has a
					// value.
					targetDataContract.UniqueIdentifiers.Items = model.UniqueIdentifiers.ToValueList();
				}
				/* ToDataContractConversion[TSAEvents] */
				if (model.TSAEvents != null && model.TSAEvents.HasValue)
				{
					targetDataContract.TSAEvents = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
					// TSAEvents is handled the same way as UniqueIdentifiers.
					targetDataContract.TSAEvents.Items = model.TSAEvents.ToValueList();
				}
				/* ToDataContractConversion[Id] */
				if (model.Id != null && model.Id.HasValue)
				{
					// Id is copied only when present.
					targetDataContract.Id = model.Id.Value.Value;
				}
				/* ToDataContractConversion[VersionNumber] */
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					// VersionNumber is the one field that only this method copies; when the model
					// lacks it, the contract keeps its default VersionNumber.
					targetDataContract.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			// Returns null or the filled update contract.
			return targetDataContract;
		}
		/// <summary>
		/// Transforms a collection of <see cref="MessageTimestampBalanceObjectModel">MessageTimestampBalanceObjectModel</see> to a collection of <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract">MessageTimestampBalanceObjectUpdateDataContract</see>
		/// </summary>
		/// <param name="models">
		/// A collection of <see cref="MessageTimestampBalanceObjectModel">MessageTimestampBalanceObjectModel</see> to be transformed
		/// </param>
		/// <returns>
		/// A collection of transformed <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract">MessageTimestampBalanceObjectUpdateDataContract</see> instances
		/// </returns>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract> TransformToUpdate(TreeModel.NodeBase<MessageTimestampBalanceObjectModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract> targetCollection = null;
			// Null or childless input returns null rather than an empty collection.
			if (models != null && models.HasChildNodes)
			{
				targetCollection = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract>();
				// The inner list is always set once the collection is created.
				targetCollection.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract>();
				foreach (MessageTimestampBalanceObjectModelValueNode nullableModel in models.ChildNodes)
				{
					// Each child's Value goes through TransformToUpdate, so each entry carries
					// VersionNumber when the model has one, and null values become null entries.
					targetCollection.Items.Add(@TsaproxyModelsAdapter.@TransformToUpdate(nullableModel.Value));
				}
			}
			// Returns null or one update contract per child, in child order.
			return targetCollection;
		}
		#endregion
	}
}
