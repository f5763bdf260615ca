using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	/// <summary>
	/// This class contains all known model adapter methods for model type
	/// AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel
	/// </summary>
	public static partial class TsaproxyModelsAdapter
	{
		#region Utility methods
		/// <summary>
		/// 	Transforms a list of incoming data contracts containing model information from the service into a modifiable model and merges the new data in the list.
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
		public static TreeModel.NodeBase<TSARuleIndexedSearchQueryParametersModelValueNode> Transform(TreeModel.NodeBase<TSARuleIndexedSearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchQueryParametersDataContract> dcs)
		{
			// An empty or null input returns the list unchanged, so a null list stays null and
			// HasMoreChildNodes is not touched.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new TreeModel.NodeBase<TSARuleIndexedSearchQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID, so the list must
				// already be unique by that key before merging.
				var processedIds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryParametersModel model;
				foreach (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchQueryParametersDataContract dc in dcs.Items)
				{
					// A dc whose InternalUID is already present updates that model in place, so
					// repeated or overlapping pages never add a duplicate node.
					if (!processedIds.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new TSARuleIndexedSearchQueryParametersModelValueNode(model));
						// Recording the new key here also collapses duplicates within the same
						// incoming batch: the second dc with that key is merged into the first
						// model.
						processedIds.Add(dc.InternalUID, model);
					}
					else
					{
						// The returned model is ignored because the existing instance is
						// overwritten in place and is already in the list.
						Transform(processedIds[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
	}
}
