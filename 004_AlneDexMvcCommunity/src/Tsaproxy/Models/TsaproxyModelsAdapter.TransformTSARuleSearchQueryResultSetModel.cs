using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	/// <summary>
	/// This class contains all known model adapter methods for model type
	/// AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleSearchQueryResultSetModel
	/// </summary>
	public static partial class TsaproxyModelsAdapter
	{
		#region Transform Model -> DataContract methods
		/// <summary>
		/// Transform a Mvc <see cref="TSARuleSearchQueryResultSetModel">TSARuleSearchQueryResultSetModel</see> to a <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract">TSARuleSearchQueryResultSetDataContract</see>
		/// </summary>
		/// <param name="model">
		/// An instance of <see cref="TSARuleSearchQueryResultSetModel">TSARuleSearchQueryResultSetModel</see>.
		/// </param>
		/// <returns>
		/// An instance of <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract">TSARuleSearchQueryResultSetDataContract</see>.
		/// </returns>
		public static AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract Transform(TSARuleSearchQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract targetDataContract = null;
			// A null model yields a null data contract rather than an empty one.
			if (model != null)
			{
				targetDataContract = new AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract();
				/* ToDataContractConversion[InternalUID] */
				if (model != null)
				{
					targetDataContract.InternalUID = model.InternalUID;
				}
				/* ToDataContractConversion[Id] */
				if (model.Id != null && model.Id.HasValue)
				{
					// Id and State unwrap twice: the wrapper's Value is itself nullable, and only
					// its inner value is assigned.
					targetDataContract.Id = model.Id.Value.Value;
				}
				/* ToDataContractConversion[Name] */
				if (model.Name != null && model.Name.HasValue)
				{
					targetDataContract.Name = model.Name.Value;
				}
				/* ToDataContractConversion[Provider] */
				if (model.Provider != null && model.Provider.HasValue)
				{
					targetDataContract.Provider = model.Provider.Value;
				}
				/* ToDataContractConversion[State] */
				if (model.State != null && model.State.HasValue)
				{
					targetDataContract.State = model.State.Value.Value;
				}
			}
			return targetDataContract;
		}
		/// <summary>
		/// Transforms a collection of <see cref="TSARuleSearchQueryResultSetModel">TSARuleSearchQueryResultSetModel</see> to a collection of <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract">TSARuleSearchQueryResultSetDataContract</see>
		/// </summary>
		/// <param name="models">
		/// A collection of <see cref="TSARuleSearchQueryResultSetModel">TSARuleSearchQueryResultSetModel</see> to be transformed
		/// </param>
		/// <returns>
		/// A collection of transformed <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract">TSARuleSearchQueryResultSetDataContract</see> instances
		/// </returns>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract> Transform(TreeModel.NodeBase<TSARuleSearchQueryResultSetModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract> targetCollection = null;
			// Null or childless input returns null, not an empty collection, so callers must
			// handle a null result.
			if (models != null && models.HasChildNodes)
			{
				targetCollection = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract>();
				targetCollection.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract>();
				foreach (TSARuleSearchQueryResultSetModelValueNode nullableModel in models.ChildNodes)
				{
					// Output order follows ChildNodes order, one data contract per node.
					targetCollection.Items.Add(@TsaproxyModelsAdapter.@Transform(nullableModel.Value));
				}
			}
			return targetCollection;
		}
		#endregion
		#region Transform DataContract -> Model methods
		/// <summary>
		/// Transform a <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract">TSARuleSearchQueryResultSetDataContract</see> to a Mvc <see cref="TSARuleSearchQueryResultSetModel">TSARuleSearchQueryResultSetModel</see>
		/// </summary>
		/// <param name="dc">
		/// An instance of <see cref="AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract">TSARuleSearchQueryResultSetDataContract</see>.
		/// </param>
		/// <returns>
		/// An instance of <see cref="TSARuleSearchQueryResultSetModel">TSARuleSearchQueryResultSetModel</see>.
		/// </returns>
		public static TSARuleSearchQueryResultSetModel Transform(TSARuleSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract dc)
		{
			// With a null dc the model passed in is returned as is, which may be null.
			if (dc != null)
			{
				if (model == null)
				{
					// A new model is created only when none was supplied; otherwise the existing
					// instance is overwritten, which the list merge relies on.
					model = new TSARuleSearchQueryResultSetModel();
				}
				/* ToModelConversion[InternalUID] */
				model.InternalUID = dc.InternalUID;
				/* ToModelConversion[Id] */
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the incoming value marks each field as unchanged, so
				// edits are measured against what the service last returned.
				model.Id.OriginalValue = model.Id.Value;
				/* ToModelConversion[Name] */
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				/* ToModelConversion[Provider] */
				model.Provider.Value = dc.Provider;
				model.Provider.OriginalValue = model.Provider.Value;
				/* ToModelConversion[State] */
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
			}
			return model;
		}
		/// <summary>
		/// Transforms a list of incoming data contracts containing model information from the service into a modifiable model and merges the new data in the list.
		///     This method can be used to create and merge keyed lists or trees of models based on incoming information.
		/// </summary>
		/// <param name="list">
		/// 	The list of models to merge the data into. 
		/// </param>
		/// <param name="dcs">
		/// 	The incoming information to transform into a modifiable model and merge in the list of models.
		/// </param>
		/// <returns>
		/// 	Returns the input list of models merged with the data contracts.
		/// </returns>
		public static TreeModel.NodeBase<TSARuleSearchQueryResultSetModelValueNode> Transform(TreeModel.NodeBase<TSARuleSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract> dcs)
		{
			// Same merge rules as the search-parameter list: null or empty input leaves the list
			// untouched, and a null list stays null.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new TreeModel.NodeBase<TSARuleSearchQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Throws if the existing list already holds two nodes with the same InternalUID.
				var processedIds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleSearchQueryResultSetModel model;
				foreach (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchQueryResultSetDataContract dc in dcs.Items)
				{
					// Known keys are updated in place; new keys are appended at the end in
					// incoming order.
					if (!processedIds.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new TSARuleSearchQueryResultSetModelValueNode(model));
						// Adding the key here makes a later duplicate in the same batch update
						// this model instead of adding a second node.
						processedIds.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(processedIds[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
	}
}
