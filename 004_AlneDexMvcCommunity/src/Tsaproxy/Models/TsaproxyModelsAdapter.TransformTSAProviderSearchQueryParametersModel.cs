/*
 * Converts TSA provider search parameters from the MVC model into the service data contract,
 * either for one model or for every child of a model tree. Only fields whose model wrapper exists
 * and reports HasValue are copied, so unset criteria keep the contract's default values. The list
 * overload calls the single-model overload once per child node, in tree order.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	public static partial class TsaproxyModelsAdapter
	{						
		public static TSAProviderSearchQueryParametersDataContract Transform(TSAProviderSearchQueryParametersModel model)
		{
			TSAProviderSearchQueryParametersDataContract dc = null;
			// A null model yields null rather than an empty contract.
			if (model != null)
			{
				dc = new TSAProviderSearchQueryParametersDataContract();
				if (model != null)
				dc.InternalUID = model.InternalUID;
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
					dc.AllWords2Search = model.AllWords2Search.Value;
			if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
					dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
			if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
					dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
			if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
					dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
			if (model.ProviderName != null && model.ProviderName.HasValue)
					dc.ProviderName = model.ProviderName.Value;
			if (model.ServerURL != null && model.ServerURL.HasValue)
					dc.ServerURL = model.ServerURL.Value;
			// TimeStampMode, State and OrderParam are unwrapped twice, taking the inner value of
			// the wrapper's value; the HasValue test covers only the outer wrapper.
			if (model.TimeStampMode != null && model.TimeStampMode.HasValue)
					dc.TimeStampMode = model.TimeStampMode.Value.Value;
			if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue)
					dc.CreateDateFrom = model.CreateDateFrom.Value;
			if (model.CreateDateTo != null && model.CreateDateTo.HasValue)
					dc.CreateDateTo = model.CreateDateTo.Value;
			if (model.State != null && model.State.HasValue)
					dc.State = model.State.Value.Value;
			if (model.StartIdx != null && model.StartIdx.HasValue)
					dc.StartIdx = model.StartIdx.Value;
			if (model.EndIdx != null && model.EndIdx.HasValue)
					dc.EndIdx = model.EndIdx.Value;
			if (model.OrderParam != null && model.OrderParam.HasValue)
					dc.OrderParam = model.OrderParam.Value.Value;
			} 
			return dc;
		}
		public static CustomListDataContract<TSAProviderSearchQueryParametersDataContract> Transform(NodeBase<TSAProviderSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<TSAProviderSearchQueryParametersDataContract> dcs = null;
			// A null tree or one without children returns null, not an empty list, so callers must
			// handle null.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<TSAProviderSearchQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TSAProviderSearchQueryParametersDataContract>();
				// Each entry comes from the single-model overload, so a child whose Value is null
				// passes null to Items.Add; HasMoreEntities is not set here.
				foreach (var child in models.ChildNodes)
					dcs.Items.Add(Transform(child.Value));
			}
			return dcs;
		}
	}
}
