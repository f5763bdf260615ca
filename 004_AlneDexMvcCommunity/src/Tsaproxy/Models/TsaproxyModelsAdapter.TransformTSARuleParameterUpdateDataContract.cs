/*
 * Converts between the MVC models for rule parameters and timestamp balance results and the
 * service data contracts. The first Transform merges a batch of rule-parameter update contracts
 * into a node list, matched by InternalUID: known models are updated in place and unknown ones are
 * appended. For balance results, the per-model methods build a plain, create or update contract
 * from a model, and each list overload applies the matching per-model method to every child node.
 * The last Transform goes the other way, filling a model's field wrappers from a contract.
 */
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Linq;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	public static partial class TsaproxyModelsAdapter
	{
		/// <summary>
		/// Returns list untouched, and possibly null, when dcs is null or empty, so callers cannot
		/// rely on getting a non-null list back.
		/// </summary>
		public static NodeBase<TSARuleParameterModelValueNode> Transform(NodeBase<TSARuleParameterModelValueNode> list, CustomListDataContract<TSARuleParameterUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				// A new node list is created only when there is at least one contract to merge.
				if (list == null)
					list = new NodeBase<TSARuleParameterModelValueNode>();
				// Each call overwrites the paging flag with the one from the latest batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws ArgumentException if the existing list already holds two
				// nodes with the same InternalUID.
				var modelLookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				TSARuleParameterModel model;
				foreach(TSARuleParameterUpdateDataContract dc in dcs.Items)
				{
					// Each new model goes into the lookup as well as the list. A UID repeated
					// later in the same batch therefore updates that model instead of adding a
					// second node. Example: the list holds B and the batch is A, B, A; A is
					// appended, B is updated, then A is updated again, and the list ends as B, A.
					if (!modelLookup.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new TSARuleParameterModelValueNode(model));
						modelLookup.Add(dc.InternalUID, model);
					}
					else
					{
						// The existing node keeps its position and only its model's values change.
						Transform(modelLookup[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}		        	
		/// <summary>
		/// A null model yields a null contract. Each field is copied only when its wrapper is
		/// non-null and has a value; any other field keeps the contract's default.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultDataContract Transform(TimestampBalanceResultModel model)         
		{
			AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultDataContract dc = null;
			if (model != null)
			{
                dc = new AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.CanExecuteAction != null && model.CanExecuteAction.HasValue)
					dc.CanExecuteAction = model.CanExecuteAction.Value.Value;
				if (model.TSAProviderName != null && model.TSAProviderName.HasValue)
					dc.TSAProviderName = model.TSAProviderName.Value;
				if (model.ProviderName != null && model.ProviderName.HasValue)
					dc.ProviderName = model.ProviderName.Value;
				if (model.TimestampsNecessary != null && model.TimestampsNecessary.HasValue)
					dc.TimestampsNecessary = model.TimestampsNecessary.Value.Value;
				if (model.TimestampsOwned != null && model.TimestampsOwned.HasValue)
					dc.TimestampsOwned = model.TimestampsOwned.Value.Value;
				if (model.Message != null && model.Message.HasValue)
					dc.Message = model.Message.Value;
				if (model.ResultType != null && model.ResultType.HasValue)
					dc.ResultType = model.ResultType.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				// Only this plain conversion copies audit data. TransformToCreate and
				// TransformToUpdate do not call FillAuditData.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData((EntityDataContract)dc, model);
			}
			return dc;
		}
		
		/// <summary>
		/// Returns null rather than an empty list when models is null or has no children. Otherwise
		/// the result has one entry per child node, in child order, and a node whose Value is null
		/// adds a null entry.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultDataContract> Transform(NodeBase<TimestampBalanceResultModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultDataContract> list = null;
			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultDataContract>();
				foreach(TimestampBalanceResultModelValueNode node in models.ChildNodes)
				{
					list.Items.Add(TsaproxyModelsAdapter.Transform(node.Value));
				}
			}
			return list;
		}					
		/// <summary>
		/// Copies the same fields as Transform(model), with the same has-value checks, but copies
		/// no audit data and no VersionNumber.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultCreateDataContract TransformToCreate(TimestampBalanceResultModel model)         
		{
			AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultCreateDataContract dc = null;
			if (model != null)
			{
                dc = new AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultCreateDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.CanExecuteAction != null && model.CanExecuteAction.HasValue)
					dc.CanExecuteAction = model.CanExecuteAction.Value.Value;
				if (model.TSAProviderName != null && model.TSAProviderName.HasValue)
					dc.TSAProviderName = model.TSAProviderName.Value;
				if (model.ProviderName != null && model.ProviderName.HasValue)
					dc.ProviderName = model.ProviderName.Value;
				if (model.TimestampsNecessary != null && model.TimestampsNecessary.HasValue)
					dc.TimestampsNecessary = model.TimestampsNecessary.Value.Value;
				if (model.TimestampsOwned != null && model.TimestampsOwned.HasValue)
					dc.TimestampsOwned = model.TimestampsOwned.Value.Value;
				if (model.Message != null && model.Message.HasValue)
					dc.Message = model.Message.Value;
				if (model.ResultType != null && model.ResultType.HasValue)
					dc.ResultType = model.ResultType.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
			}
			return dc;
		}
		
		/// <summary>
		/// Same shape as the plain list overload: null for no children, and one create contract per
		/// child in order.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultCreateDataContract> TransformToCreate(NodeBase<TimestampBalanceResultModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultCreateDataContract> list = null;
			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultCreateDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultCreateDataContract>();
				foreach(TimestampBalanceResultModelValueNode node in models.ChildNodes)
				{
					list.Items.Add(TsaproxyModelsAdapter.TransformToCreate(node.Value));
				}
			}
			return list;
		}					
		/// <summary>
		/// Copies the same fields as TransformToCreate, plus VersionNumber, which only the update
		/// contract receives.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultUpdateDataContract TransformToUpdate(TimestampBalanceResultModel model)         
		{
			AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultUpdateDataContract dc = null;
			if (model != null)
			{
                dc = new AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultUpdateDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.CanExecuteAction != null && model.CanExecuteAction.HasValue)
					dc.CanExecuteAction = model.CanExecuteAction.Value.Value;
				if (model.TSAProviderName != null && model.TSAProviderName.HasValue)
					dc.TSAProviderName = model.TSAProviderName.Value;
				if (model.ProviderName != null && model.ProviderName.HasValue)
					dc.ProviderName = model.ProviderName.Value;
				if (model.TimestampsNecessary != null && model.TimestampsNecessary.HasValue)
					dc.TimestampsNecessary = model.TimestampsNecessary.Value.Value;
				if (model.TimestampsOwned != null && model.TimestampsOwned.HasValue)
					dc.TimestampsOwned = model.TimestampsOwned.Value.Value;
				if (model.Message != null && model.Message.HasValue)
					dc.Message = model.Message.Value;
				if (model.ResultType != null && model.ResultType.HasValue)
					dc.ResultType = model.ResultType.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				// VersionNumber is copied only when present; otherwise the contract keeps its
				// default for that field.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					dc.VersionNumber = model.VersionNumber.Value.Value;
			}
			return dc;
		}
		
		/// <summary>
		/// Same shape as the other list overloads, but it builds update contracts, so each entry
		/// carries VersionNumber.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultUpdateDataContract> TransformToUpdate(NodeBase<TimestampBalanceResultModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultUpdateDataContract> list = null;
			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultUpdateDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultUpdateDataContract>();
				foreach(TimestampBalanceResultModelValueNode node in models.ChildNodes)
				{
					list.Items.Add(TsaproxyModelsAdapter.TransformToUpdate(node.Value));
				}
			}
			return list;
		}					
		/// <summary>
		/// A null dc returns model as passed, so a null model stays null. Unlike the
		/// model-to-contract direction, every field is assigned without any has-value check.
		/// </summary>
		public static TimestampBalanceResultModel Transform(TimestampBalanceResultModel model, AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultDataContract dc)         
		{
			if (dc != null)
			{
				if (model == null)
					model = new TimestampBalanceResultModel();
				model.InternalUID = dc.InternalUID;
				// Each Value is followed by setting OriginalValue to the same value, so right
				// after loading the two match for every field.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CanExecuteAction.Value = dc.CanExecuteAction;
				model.CanExecuteAction.OriginalValue = model.CanExecuteAction.Value;
				model.TSAProviderName.Value = dc.TSAProviderName;
				model.TSAProviderName.OriginalValue = model.TSAProviderName.Value;
				model.ProviderName.Value = dc.ProviderName;
				model.ProviderName.OriginalValue = model.ProviderName.Value;
				model.TimestampsNecessary.Value = dc.TimestampsNecessary;
				model.TimestampsNecessary.OriginalValue = model.TimestampsNecessary.Value;
				model.TimestampsOwned.Value = dc.TimestampsOwned;
				model.TimestampsOwned.OriginalValue = model.TimestampsOwned.Value;
				model.Message.Value = dc.Message;
				model.Message.OriginalValue = model.Message.Value;
				model.ResultType.Value = dc.ResultType;
				model.ResultType.OriginalValue = model.ResultType.Value;
				// Audit fields are filled last, through the helper, with the model cast to
				// MVCEntityModelBase and dc cast to EntityDataContract.
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)model, (EntityDataContract)dc);
			}
			return model;
		}   
	}
}
