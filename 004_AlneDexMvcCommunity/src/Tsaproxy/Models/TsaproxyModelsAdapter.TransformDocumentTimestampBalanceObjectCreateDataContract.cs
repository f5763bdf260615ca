/*
 * Converts document timestamp balance service contracts into tree models, and converts a TSA event
 * search model into a query contract. The single-item Transform overloads copy each field into the
 * model's value nodes. The list overloads merge a contract list into an existing node list by
 * InternalUID, and they call the single-item overload for each entry. The search overload works in
 * the other direction and copies only the model fields that carry a value.
 */
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
using System.Linq;
using System.ServiceModel;
using AlneDex.Mvc.Community.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
		/// <summary>
		/// Returns the given model, which may be null, when dc is null. Otherwise it fills the
		/// model passed in, or a new one, so an existing model can be refreshed in place.
		/// </summary>
		public static DocumentTimestampBalanceObjectModel Transform(DocumentTimestampBalanceObjectModel model, DocumentTimestampBalanceObjectCreateDataContract dc) {
			if (dc != null) {
				if (model == null) model = new DocumentTimestampBalanceObjectModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Each scalar field records the loaded value as its OriginalValue right after
				// setting Value, so the freshly loaded model starts with both equal.
				model.Id.OriginalValue = model.Id.Value;
				model.NumberOfDocuments.Value = dc.NumberOfDocuments;
				model.NumberOfDocuments.OriginalValue = model.NumberOfDocuments.Value;
				model.ParentUniqueIdentifier.Value = dc.ParentUniqueIdentifier;
				model.ParentUniqueIdentifier.OriginalValue = model.ParentUniqueIdentifier.Value;
				// A null or empty list on the contract leaves any UniqueIdentifiers already on a
				// reused model untouched rather than clearing them.
				if (dc.UniqueIdentifiers != null && dc.UniqueIdentifiers.Count > 0) {
					model.UniqueIdentifiers.Value = new NodeBase<StringValueNode>();
					// OriginalValue is assigned the node created just above, before its children
					// are added.
					model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
                    foreach(var item in dc.UniqueIdentifiers.Items) {
						model.UniqueIdentifiers.Value.AddChildNode(new StringValueNode(item));
					}
				}
				if (dc.TSAEvents != null && dc.TSAEvents.Count > 0) {
					model.TSAEvents.Value = new NodeBase<StringValueNode>();
					model.TSAEvents.OriginalValue = model.TSAEvents.Value;
                    foreach(var item in dc.TSAEvents.Items) {
						model.TSAEvents.Value.AddChildNode(new StringValueNode(item));
					}
				}
			}
			return model;
		}

		/// <summary>
		/// Returns the list unchanged, possibly null, when dcs is null or empty. Otherwise
		/// HasMoreChildNodes mirrors the contract's HasMoreEntities flag.
		/// </summary>
		public static NodeBase<DocumentTimestampBalanceObjectModelValueNode> Transform(NodeBase<DocumentTimestampBalanceObjectModelValueNode> list, CustomListDataContract<DocumentTimestampBalanceObjectCreateDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) list = new NodeBase<DocumentTimestampBalanceObjectModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if the existing list already holds two nodes with the same
				// InternalUID.
				var internalUIDMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (DocumentTimestampBalanceObjectCreateDataContract dc in dcs.Items) {
                    if (!internalUIDMap.ContainsKey(dc.InternalUID)) {
						var model = Transform(null, dc);
						list.AddChildNode(new DocumentTimestampBalanceObjectModelValueNode(model));
						// The new model is added to the map so that a repeated InternalUID later
						// in dcs updates it instead of adding a second node. For example, an
						// existing list [A] merged with contracts A, B, B updates A, adds B once,
						// and then updates that B.
						internalUIDMap.Add(dc.InternalUID, model);
					}
					else {
						// The matching model is updated in place, so its node keeps its position
						// in the list.
						Transform(internalUIDMap[dc.InternalUID], dc);
					}
                }
			}
			return list;
		}

		/// <summary>
		/// Mirrors the create-contract overload and additionally copies VersionNumber. Like it,
		/// this overload leaves list fields as they were when the contract's list is empty.
		/// </summary>
		public static DocumentTimestampBalanceObjectModel Transform(DocumentTimestampBalanceObjectModel model, DocumentTimestampBalanceObjectUpdateDataContract dc) {
			if (dc != null) {
				if (model == null) model = new DocumentTimestampBalanceObjectModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.NumberOfDocuments.Value = dc.NumberOfDocuments;
				model.NumberOfDocuments.OriginalValue = model.NumberOfDocuments.Value;
				model.ParentUniqueIdentifier.Value = dc.ParentUniqueIdentifier;
				model.ParentUniqueIdentifier.OriginalValue = model.ParentUniqueIdentifier.Value;
				if (dc.UniqueIdentifiers != null && dc.UniqueIdentifiers.Count > 0) {
					model.UniqueIdentifiers.Value = new NodeBase<StringValueNode>();
					model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
                    foreach(var item in dc.UniqueIdentifiers.Items) {
						model.UniqueIdentifiers.Value.AddChildNode(new StringValueNode(item));
					}
				}
				if (dc.TSAEvents != null && dc.TSAEvents.Count > 0) {
					model.TSAEvents.Value = new NodeBase<StringValueNode>();
					model.TSAEvents.OriginalValue = model.TSAEvents.Value;
                    foreach(var item in dc.TSAEvents.Items) {
						model.TSAEvents.Value.AddChildNode(new StringValueNode(item));
					}
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Applies the same InternalUID merge as the create-contract list overload, using the
		/// update-contract Transform for each entry.
		/// </summary>
		public static NodeBase<DocumentTimestampBalanceObjectModelValueNode> Transform(NodeBase<DocumentTimestampBalanceObjectModelValueNode> list, CustomListDataContract<DocumentTimestampBalanceObjectUpdateDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) list = new NodeBase<DocumentTimestampBalanceObjectModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var internalUIDMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (DocumentTimestampBalanceObjectUpdateDataContract dc in dcs.Items) {
                    if (!internalUIDMap.ContainsKey(dc.InternalUID)) {
						var model = Transform(null, dc);
						list.AddChildNode(new DocumentTimestampBalanceObjectModelValueNode(model));
						internalUIDMap.Add(dc.InternalUID, model);
					}
					else {
						Transform(internalUIDMap[dc.InternalUID], dc);
					}
                }
			}
			return list;
		}

		/// <summary>
		/// Returns null for a null model.
		/// </summary>
		public static TSAEventSearchQueryParametersDataContract Transform(TSAEventSearchQueryParametersModel model) {
			TSAEventSearchQueryParametersDataContract dc = null;
			if (model != null) {
				dc = new TSAEventSearchQueryParametersDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				// A field is copied only when its node exists and HasValue is true. Any other
				// field keeps the contract's default, so unset search criteria stay unset.
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue) dc.AllWords2Search = model.AllWords2Search.Value; 
				if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue) dc.ExactPhrase2Search = model.ExactPhrase2Search.Value; 
				if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue) dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value; 
				if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue) dc.WordsToExclude2Search = model.WordsToExclude2Search.Value; 
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value; 
				if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value; 
				if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue) dc.CreateDateFrom = model.CreateDateFrom.Value; 
				if (model.CreateDateTo != null && model.CreateDateTo.HasValue) dc.CreateDateTo = model.CreateDateTo.Value; 
				if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value; 
				if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value; 
				// OrderParam's Value is itself read through a further Value before being stored on
				// the contract.
				if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = model.OrderParam.Value.Value;
			}
			return dc;
		}
    }
}
