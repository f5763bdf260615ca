/*
 * Converts between service data contracts and MVC tree models for company sector items and for
 * unit-of-measurement "items by UID list" query parameters. Each single-item Transform copies
 * fields into a new or supplied model. The list overloads merge a batch of contracts into a
 * NodeBase tree keyed by InternalUID, and they call the single-item overloads to do the copying.
 * Query parameters are mapped in both directions, from model to contract and from contract to
 * model, with list variants for each direction.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using System;
using System.Collections.Generic;
using System.Linq;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{

		/// <summary>
		/// Returns the supplied model unchanged, which may be null, when dc is null. Otherwise it
		/// fills a new model or the given one, writing each copied value to both Value and
		/// OriginalValue.
		/// </summary>
		public static CompanySectorItemModel Transform(CompanySectorItemModel 
			model, AlneDex.Services.Community.Contracts.SupportData.CompanySectorItemCreateDataContract dc) {
			if (dc != null) {
				if (model == null) {
					model = new CompanySectorItemModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				// Descriptions are merged one culture at a time, so cultures that are not in dc
				// keep whatever the model already held.
				if (dc.Description != null) {
					foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> o in dc.Description) {
						model.Description.SetValueFromCulture(o.Language, o.Value);
					}
				}
				
				// ExternalID, MappingID and ParentId are written only when the contract has a
				// value, so on a reused model a null in dc keeps the earlier value rather than
				// clearing it.
				if (dc.ExternalID != null) {
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				
				if (dc.MappingID != null) {
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				
				if (dc.ParentId.HasValue) {
					model.ParentId.Value = dc.ParentId;
					model.ParentId.OriginalValue = model.ParentId.Value;
				}
				
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}
			return model;
		}	

		/// <summary>
		/// Merges a batch into the tree. Items whose InternalUID is new become new child nodes, and
		/// items that already exist are updated in place through the single-item overload.
		/// </summary>
		public static NodeBase<CompanySectorItemModelValueNode> Transform(NodeBase<CompanySectorItemModelValueNode> list, 
			CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanySectorItemCreateDataContract> dcs) {
			// A null or empty batch returns list untouched, which may still be null, and leaves
			// HasMoreChildNodes unchanged.
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<CompanySectorItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Built from the existing children before the loop. If two existing children share
				// an InternalUID, ToDictionary throws an ArgumentException.
				Dictionary<Guid, CompanySectorItemModel> modelsDictionary = list.ToDictionary(o => 
					o.Value.InternalUID, o => o.Value);
				foreach (AlneDex.Services.Community.Contracts.SupportData.CompanySectorItemCreateDataContract dc in dcs.Items) {
					// Example: the list holds A and the batch is A, B, A. The first A updates the
					// existing model, B is appended, and the second A overwrites the same model
					// again, so the tree ends with two nodes.
					if (!modelsDictionary.ContainsKey(dc.InternalUID)) {
						CompanySectorItemModel model = SupportDataModelsAdapter.Transform((CompanySectorItemModel)null, dc);
						list.AddChildNode(new CompanySectorItemModelValueNode(model));	
						// Keeping the dictionary in step means a repeated UID later in the same
						// batch updates this model instead of adding a second node.
						modelsDictionary.Add(dc.InternalUID, model);										
					} else {
						SupportDataModelsAdapter.Transform(modelsDictionary[dc.InternalUID], dc);
					}					
				}
			}
			return list;
		}


		/// <summary>
		/// Copies the same fields as the create overload, with the same null guards, and also
		/// copies VersionNumber.
		/// </summary>
		public static CompanySectorItemModel Transform(CompanySectorItemModel 
			model, AlneDex.Services.Community.Contracts.SupportData.CompanySectorItemUpdateDataContract dc) {
			if (dc != null) {
				if (model == null) {
					model = new CompanySectorItemModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				if (dc.Description != null) {
					foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> o in dc.Description) {
						model.Description.SetValueFromCulture(o.Language, o.Value);
					}
				}
				
				if (dc.ExternalID != null) {
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				
				if (dc.MappingID != null) {
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				
				if (dc.ParentId.HasValue) {
					model.ParentId.Value = dc.ParentId;
					model.ParentId.OriginalValue = model.ParentId.Value;
				}
				
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				
				// VersionNumber is copied only on this update path. The create overload leaves it
				// as it was.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}	

		/// <summary>
		/// Works like the create-contract merge. Matching on InternalUID updates existing nodes,
		/// new UIDs are appended, and a null or empty batch returns list as given.
		/// </summary>
		public static NodeBase<CompanySectorItemModelValueNode> Transform(NodeBase<CompanySectorItemModelValueNode> list, 
			CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanySectorItemUpdateDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<CompanySectorItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, CompanySectorItemModel> modelsDictionary = list.ToDictionary(o => 
					o.Value.InternalUID, o => o.Value);
				foreach (AlneDex.Services.Community.Contracts.SupportData.CompanySectorItemUpdateDataContract dc in dcs.Items) {
					if (!modelsDictionary.ContainsKey(dc.InternalUID)) {
						CompanySectorItemModel model = SupportDataModelsAdapter.Transform((CompanySectorItemModel)null, dc);
						list.AddChildNode(new CompanySectorItemModelValueNode(model));	
						modelsDictionary.Add(dc.InternalUID, model);										
					} else {
						SupportDataModelsAdapter.Transform(modelsDictionary[dc.InternalUID], dc);
					}					
				}
			}
			return list;
		}

		/// <summary>
		/// Model-to-contract direction. A null model yields a null contract, not an empty one.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUIDListQueryParametersDataContract Transform(GetUnitOfMeasurementItemsByUIDListQueryParametersModel model) {
			AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUIDListQueryParametersDataContract dc = null;
			if (model != null) {
				dc = new AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUIDListQueryParametersDataContract();
				if(model != null)
					dc.InternalUID = model.InternalUID;
				// UIDList is copied only when it exists and reports a value. Otherwise the
				// contract's UIDList is left at its default.
				if (model.UIDList != null && model.UIDList.HasValue) {
					// The node tree of strings is flattened with ToValueList into a
					// StringListDataRecord.
					dc.UIDList = new StringListDataRecord(model.UIDList.ToValueList());
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null for a null tree or one without child nodes, not an empty list. Otherwise
		/// each child is converted in order, so the contract list follows the order of the nodes.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUIDListQueryParametersDataContract> Transform(NodeBase<GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNode> models) {
			CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUIDListQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes) {
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUIDListQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUIDListQueryParametersDataContract>();
				foreach (GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNode node in models.ChildNodes) {
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Contract-to-model direction. A null dc returns the supplied model unchanged.
		/// </summary>
		public static GetUnitOfMeasurementItemsByUIDListQueryParametersModel Transform(GetUnitOfMeasurementItemsByUIDListQueryParametersModel model, 
			AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUIDListQueryParametersDataContract dc) {
			if (dc != null) {
				if (model == null) {
					model = new GetUnitOfMeasurementItemsByUIDListQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				// A null or empty UIDList in dc leaves the model's UIDList as it was. A non-empty
				// one replaces it with a freshly built node tree, so earlier entries are not kept.
				if (dc.UIDList != null && dc.UIDList.Count > 0) {
					model.UIDList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
					model.UIDList.OriginalValue = model.UIDList.Value;
					// Each string becomes one StringValueNode, added in the contract's order.
					foreach (string value in dc.UIDList) {
						model.UIDList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(value));
					}
				}
			}
			return model;
		}

		/// <summary>
		/// Same merge pattern as the company sector overloads. New InternalUIDs are appended and
		/// existing ones are refreshed in place, which for UIDList means replacement whenever the
		/// incoming list is non-empty.
		/// </summary>
		public static NodeBase<GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNode> Transform(NodeBase<GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNode> list, 
			CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUIDListQueryParametersDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, GetUnitOfMeasurementItemsByUIDListQueryParametersModel> modelsDictionary = list.ToDictionary(o => 
					o.Value.InternalUID, o => o.Value);
				foreach (AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUIDListQueryParametersDataContract dc in dcs.Items) {
					if (!modelsDictionary.ContainsKey(dc.InternalUID)) {
						GetUnitOfMeasurementItemsByUIDListQueryParametersModel model = SupportDataModelsAdapter.Transform((GetUnitOfMeasurementItemsByUIDListQueryParametersModel)null, dc);
						list.AddChildNode(new GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNode(model));	
						modelsDictionary.Add(dc.InternalUID, model);										
					} else {
						SupportDataModelsAdapter.Transform(modelsDictionary[dc.InternalUID], dc);
					}					
				}
			}
			return list;
		}
	}
}
