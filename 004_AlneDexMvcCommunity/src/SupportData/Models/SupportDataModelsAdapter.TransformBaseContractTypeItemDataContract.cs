/*
 * Copies service data contracts for base contract type items into MVC models, either one item at a
 * time or as a list merged into a tree node. Each single-item Transform writes a contract's fields
 * into a new or given model and sets each field's OriginalValue to the Value just loaded. The list
 * overloads call it for every item and reuse models already under the node when their InternalUID
 * matches. The read contract also fills audit data through ModelAdapterHelper, while the update
 * contract copies VersionNumber instead.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.Tree;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// When dc is null, the model is returned unchanged, even if it is null; otherwise a new
		/// model is created when none is given and then filled.
		/// </summary>
		public static BaseContractTypeItemModel Transform(BaseContractTypeItemModel model, BaseContractTypeItemDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new BaseContractTypeItemModel();
				//Always Fill Internal UID
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				// A field behind a null check keeps its previous value when the contract leaves it
				// null, so reloading into an existing model does not clear it; Id,
				// BaseDescription, Disabled, UniqueIdentifier and DefaultLanguage are copied in
				// every case.
				if (dc.FenlalioId != null)
				{
					model.FenlalioId.Value = dc.FenlalioId;
					model.FenlalioId.OriginalValue = model.FenlalioId.Value;
				}
				if (dc.BaseId != null)
				{
					model.BaseId.Value = dc.BaseId;
					model.BaseId.OriginalValue = model.BaseId.Value;
				}
				model.BaseDescription.Value = dc.BaseDescription;
				model.BaseDescription.OriginalValue = model.BaseDescription.Value;
				if (dc.IsFallback != null)
				{
					model.IsFallback.Value = dc.IsFallback;
					model.IsFallback.OriginalValue = model.IsFallback.Value;
				}
				if (dc.Description != null)
				{
					// Cultures are set one at a time, so any culture missing from the contract
					// keeps the text the model already held.
					foreach (MultiLanguageDataContractValue<string> ML in dc.Description)
						model.Description.SetValueFromCulture(ML.Language, ML.Value);
				}
				if (dc.ExternalID != null)
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				if (dc.MappingID != null)
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if (dc.BaseContractTypesId != null)
				{
					model.BaseContractTypesId.Value = dc.BaseContractTypesId;
					model.BaseContractTypesId.OriginalValue = model.BaseContractTypesId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// Only this overload fills audit data; the update-contract overload has no such
				// step.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}


		/// <summary>
		/// With a null or empty dcs the node is returned untouched, even if it is null, and
		/// HasMoreChildNodes is left as it was.
		/// </summary>
		public static NodeBase<BaseContractTypeItemModelValueNode> Transform(NodeBase<BaseContractTypeItemModelValueNode> list, CustomListDataContract<BaseContractTypeItemDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<BaseContractTypeItemModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing child nodes share an InternalUID, so the
				// node must hold unique ones before the merge.
				var ExistingNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				BaseContractTypeItemModel Model;
				foreach (BaseContractTypeItemDataContract DC in dcs.Items)
				{
					if (!ExistingNodes.ContainsKey(DC.InternalUID))
					{
						Model = SupportDataModelsAdapter.Transform(null, DC);
						list.AddChildNode(new BaseContractTypeItemModelValueNode(Model));
						// Recording the new model in the map means a later item in dcs.Items with
						// the same InternalUID updates that model instead of adding another node;
						// for items A, B, A the node gets two children and the second A overwrites
						// the first A's fields.
						ExistingNodes.Add(DC.InternalUID, Model);
					}
					else
						SupportDataModelsAdapter.Transform(ExistingNodes[DC.InternalUID], DC);
				}
			}
			return list;
		}




		/// <summary>
		/// Copies the same fields as the read-contract overload, but also copies VersionNumber and
		/// skips the audit fill.
		/// </summary>
		public static BaseContractTypeItemModel Transform(BaseContractTypeItemModel model, BaseContractTypeItemUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new BaseContractTypeItemModel();
				//Always Fill Internal UID
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.FenlalioId != null)
				{
					model.FenlalioId.Value = dc.FenlalioId;
					model.FenlalioId.OriginalValue = model.FenlalioId.Value;
				}
				if (dc.BaseId != null)
				{
					model.BaseId.Value = dc.BaseId;
					model.BaseId.OriginalValue = model.BaseId.Value;
				}
				model.BaseDescription.Value = dc.BaseDescription;
				model.BaseDescription.OriginalValue = model.BaseDescription.Value;
				if (dc.IsFallback != null)
				{
					model.IsFallback.Value = dc.IsFallback;
					model.IsFallback.OriginalValue = model.IsFallback.Value;
				}
				if (dc.Description != null)
				{
					foreach (MultiLanguageDataContractValue<string> ML in dc.Description)
						model.Description.SetValueFromCulture(ML.Language, ML.Value);
				}
				if (dc.ExternalID != null)
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				if (dc.MappingID != null)
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if (dc.BaseContractTypesId != null)
				{
					model.BaseContractTypesId.Value = dc.BaseContractTypesId;
					model.BaseContractTypesId.OriginalValue = model.BaseContractTypesId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}


		/// <summary>
		/// Performs the same merge as the read-contract list overload, but passes each item to the
		/// update-contract Transform.
		/// </summary>
		public static NodeBase<BaseContractTypeItemModelValueNode> Transform(NodeBase<BaseContractTypeItemModelValueNode> list, CustomListDataContract<BaseContractTypeItemUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<BaseContractTypeItemModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var ExistingNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				BaseContractTypeItemModel Model;
				foreach (BaseContractTypeItemUpdateDataContract DC in dcs.Items)
				{
					if (!ExistingNodes.ContainsKey(DC.InternalUID))
					{
						Model = SupportDataModelsAdapter.Transform(null, DC);
						list.AddChildNode(new BaseContractTypeItemModelValueNode(Model));
						ExistingNodes.Add(DC.InternalUID, Model);
					}
					else
						SupportDataModelsAdapter.Transform(ExistingNodes[DC.InternalUID], DC);
				}
			}
			return list;
		}
	}
}
