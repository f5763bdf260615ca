/*
 * Converts between the MVC-side CompanyTypeWantToDO and GetCompanyNameByCode models and their
 * service data contracts, in both directions. Model-to-contract methods build a new contract,
 * copying only the wrapped fields that hold a value, and the list versions map each child node of
 * a NodeBase tree into a CustomListDataContract. Contract-to-model methods fill an existing or new
 * model, setting each wrapper's OriginalValue equal to its Value. The list versions merge contract
 * items into the tree by InternalUID, updating matching models in place and appending the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Companies.Models
{
	public static partial class CompaniesModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. Otherwise InternalUID is always copied, while WantToDO,
		/// Id and ActivationState are copied only when their wrapper exists and HasValue is true,
		/// so a missing or empty field leaves the contract property at its default.
		/// </summary>
		public static CompanyTypeWantToDOCreateDataContract TransformToCreate(CompanyTypeWantToDOModel model)
		{
			CompanyTypeWantToDOCreateDataContract dc = null;
			if (model != null)
			{
				dc = new CompanyTypeWantToDOCreateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if ((model.WantToDO != null) && model.WantToDO.HasValue)
				{
					dc.WantToDO = model.WantToDO.Value;
				}
				if ((model.Id != null) && model.Id.HasValue)
				{
					// Id and ActivationState need two Value steps to reach the raw value, while
					// WantToDO needs one.
					dc.Id = model.Id.Value.Value;
				}
				if ((model.ActivationState != null) && model.ActivationState.HasValue)
				{
					dc.ActivationState = model.ActivationState.Value.Value;
				}
			}
			return dc;
		}
		/// <summary>
		/// Returns null rather than an empty list when the tree is null or has no child nodes. Each
		/// child is mapped through the single-model overload, so a child whose Value is null adds a
		/// null item and does not end the loop.
		/// </summary>
		public static CustomListDataContract<CompanyTypeWantToDOCreateDataContract> TransformToCreate(NodeBase<CompanyTypeWantToDOModelValueNode> models)
		{
			CustomListDataContract<CompanyTypeWantToDOCreateDataContract> dcs = null;
			if ((models != null) && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompanyTypeWantToDOCreateDataContract>();
				dcs.Items = new CustomList<CompanyTypeWantToDOCreateDataContract>();
				foreach (var item in models.ChildNodes)
				{
					dcs.Items.Add(CompaniesModelsAdapter.TransformToCreate(item.Value));
				}
			}
			return dcs;
		}
		/// <summary>
		/// Maps the same fields as TransformToCreate plus VersionNumber, using the same rule that
		/// only wrappers with a value are copied.
		/// </summary>
		public static CompanyTypeWantToDOUpdateDataContract TransformToUpdate(CompanyTypeWantToDOModel model)
		{
			CompanyTypeWantToDOUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new CompanyTypeWantToDOUpdateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if ((model.WantToDO != null) && model.WantToDO.HasValue)
				{
					dc.WantToDO = model.WantToDO.Value;
				}
				if ((model.Id != null) && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if ((model.ActivationState != null) && model.ActivationState.HasValue)
				{
					dc.ActivationState = model.ActivationState.Value.Value;
				}
				if ((model.VersionNumber != null) && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dc;
		}
		/// <summary>
		/// Mirrors the create list mapping: null for a null or childless tree, otherwise one update
		/// contract per child in child order.
		/// </summary>
		public static CustomListDataContract<CompanyTypeWantToDOUpdateDataContract> TransformToUpdate(NodeBase<CompanyTypeWantToDOModelValueNode> models)
		{
			CustomListDataContract<CompanyTypeWantToDOUpdateDataContract> dcs = null;
			if ((models != null) && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompanyTypeWantToDOUpdateDataContract>();
				dcs.Items = new CustomList<CompanyTypeWantToDOUpdateDataContract>();
				foreach (var item in models.ChildNodes)
				{
					dcs.Items.Add(CompaniesModelsAdapter.TransformToUpdate(item.Value));
				}
			}
			return dcs;
		}
		/// <summary>
		/// When dc is null the model is returned untouched, and may itself be null. A null model
		/// with a non-null dc gets a fresh instance, which the list merge relies on by passing
		/// null.
		/// </summary>
		public static CompanyTypeWantToDOModel Transform(CompanyTypeWantToDOModel model, CompanyTypeWantToDODataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyTypeWantToDOModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Copying Value into OriginalValue right away makes the two agree after loading,
				// so later edits can be compared against what the contract supplied.
				model.Id.OriginalValue = model.Id.Value;
				// When the contract has no WantToDO, the model's existing WantToDO is kept rather
				// than cleared.
				if (dc.WantToDO.HasValue)
				{
					model.WantToDO.Value = dc.WantToDO.Value;
					model.WantToDO.OriginalValue = model.WantToDO.Value;
				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				// Only this read-contract overload calls FillModelAudit; the create and update
				// overloads below skip it.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		/// <summary>
		/// If dcs is null or empty, the list is returned as passed, which may be null, and
		/// HasMoreChildNodes is left unchanged.
		/// </summary>
		public static NodeBase<CompanyTypeWantToDOModelValueNode> Transform(NodeBase<CompanyTypeWantToDOModelValueNode> list, CustomListDataContract<CompanyTypeWantToDODataContract> dcs)
		{
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null)
				{
					list = new NodeBase<CompanyTypeWantToDOModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the models already in the tree by InternalUID. ToDictionary throws if
				// two existing nodes share an InternalUID.
				Dictionary<Guid, CompanyTypeWantToDOModel> uniqueModelList = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
				foreach (var dc in dcs.Items)
				{
					// Example: the tree holds A and dcs holds A, B, B. A is updated in place, the
					// first B is appended, and the second B finds the entry just added and
					// overwrites that model, so B is appended once.
					if (!(uniqueModelList.ContainsKey(dc.InternalUID)))
					{
						CompanyTypeWantToDOModel newModel = CompaniesModelsAdapter.Transform((CompanyTypeWantToDOModel)null, dc);
						list.AddChildNode(new CompanyTypeWantToDOModelValueNode(newModel));
						// Registering the new model here is what keeps a repeated InternalUID
						// later in the same dcs from adding a second node.
						uniqueModelList.Add(dc.InternalUID, newModel);
					}
					else
					{
						CompaniesModelsAdapter.Transform(uniqueModelList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Same field copy as the read-contract overload, except that no audit data is filled.
		/// </summary>
		public static CompanyTypeWantToDOModel Transform(CompanyTypeWantToDOModel model, CompanyTypeWantToDOCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyTypeWantToDOModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.WantToDO.HasValue)
				{
					model.WantToDO.Value = dc.WantToDO.Value;
					model.WantToDO.OriginalValue = model.WantToDO.Value;
				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
			}
			return model;
		}
		/// <summary>
		/// Merges create contracts into the tree with the same InternalUID matching and append
		/// rules as the read-contract merge.
		/// </summary>
		public static NodeBase<CompanyTypeWantToDOModelValueNode> Transform(NodeBase<CompanyTypeWantToDOModelValueNode> list, CustomListDataContract<CompanyTypeWantToDOCreateDataContract> dcs)
		{
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null)
				{
					list = new NodeBase<CompanyTypeWantToDOModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, CompanyTypeWantToDOModel> uniqueModelList = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!(uniqueModelList.ContainsKey(dc.InternalUID)))
					{
						CompanyTypeWantToDOModel newModel = CompaniesModelsAdapter.Transform((CompanyTypeWantToDOModel)null, dc);
						list.AddChildNode(new CompanyTypeWantToDOModelValueNode(newModel));
						uniqueModelList.Add(dc.InternalUID, newModel);
					}
					else
					{
						CompaniesModelsAdapter.Transform(uniqueModelList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Also copies VersionNumber and sets its OriginalValue.
		/// </summary>
		public static CompanyTypeWantToDOModel Transform(CompanyTypeWantToDOModel model, CompanyTypeWantToDOUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyTypeWantToDOModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.WantToDO.HasValue)
				{
					model.WantToDO.Value = dc.WantToDO.Value;
					model.WantToDO.OriginalValue = model.WantToDO.Value;
				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				// VersionNumber is set without a HasValue check, so it is always overwritten from
				// the contract.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		/// <summary>
		/// Merges update contracts by InternalUID in the same way, using the update overload for
		/// both new and matched models.
		/// </summary>
		public static NodeBase<CompanyTypeWantToDOModelValueNode> Transform(NodeBase<CompanyTypeWantToDOModelValueNode> list, CustomListDataContract<CompanyTypeWantToDOUpdateDataContract> dcs)
		{
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null)
				{
					list = new NodeBase<CompanyTypeWantToDOModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, CompanyTypeWantToDOModel> uniqueModelList = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!(uniqueModelList.ContainsKey(dc.InternalUID)))
					{
						CompanyTypeWantToDOModel newModel = CompaniesModelsAdapter.Transform((CompanyTypeWantToDOModel)null, dc);
						list.AddChildNode(new CompanyTypeWantToDOModelValueNode(newModel));
						uniqueModelList.Add(dc.InternalUID, newModel);
					}
					else
					{
						CompaniesModelsAdapter.Transform(uniqueModelList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Despite the shared Transform name, this runs from model to contract. It returns null for
		/// a null model and copies Name only when its wrapper exists and has a value.
		/// </summary>
		public static GetCompanyNameByCodeQueryResultSetDataContract Transform(GetCompanyNameByCodeQueryResultSetModel model)
		{
			GetCompanyNameByCodeQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetCompanyNameByCodeQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if ((model.Name != null) && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
			}
			return dc;
		}
		/// <summary>
		/// Returns null for a null or childless tree, otherwise one result-set contract per child
		/// node.
		/// </summary>
		public static CustomListDataContract<GetCompanyNameByCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanyNameByCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetCompanyNameByCodeQueryResultSetDataContract> dcs = null;
			if ((models != null) && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetCompanyNameByCodeQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetCompanyNameByCodeQueryResultSetDataContract>();
				foreach (var item in models.ChildNodes)
				{
					dcs.Items.Add(CompaniesModelsAdapter.Transform(item.Value));
				}
			}
			return dcs;
		}
	}
}
