/*
 * Converts support-data values between tree-node models and service data contracts, in both
 * directions. Each type gets up to three conversions: a model is copied into a new contract; a
 * node's children are turned into a contract list; and a contract list is merged into a node,
 * either by creating models or by refreshing ones already there. The merge finds existing children
 * by InternalUID through a dictionary built once per call. Models keep each field in a wrapper
 * with Value, OriginalValue and HasValue, and contract-to-model copies set both Value and
 * OriginalValue.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using GARDEDEX_SpData_Contract = AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// Merges the contract list into the node and returns it. A null or empty list leaves the
		/// node untouched, so the result can still be null. Example: the node holds UIDs A and B
		/// and the contracts hold B and C. B's model is refreshed in place, C is added as a new
		/// child, and the result is A, B, C.
		/// </summary>
		public static NodeBase<SupportDataSearchQueryResultSetModelValueNode> Transform(NodeBase<SupportDataSearchQueryResultSetModelValueNode> list,
            CustomListDataContract<GARDEDEX_SpData_Contract.SupportDataSearchQueryResultSetDataContract> dcs)
		{
            // A list with no items is treated like a null list: no node is created and
            // HasMoreChildNodes is left alone.
            if ((dcs != null) && dcs.Count > 0)
            {
                // A node is only created when there is at least one contract to put in it.
                if (list == null)
                    list = new NodeBase<SupportDataSearchQueryResultSetModelValueNode>();

                // The paging flag is taken from the latest contract list and replaces any earlier
                // value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // This is built from the existing children before the loop. ToDictionary throws if
                // two existing children share an InternalUID.
                var mdict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // A UID not seen yet gets a new model, built by the single-contract overload
                    // with a null model.
                    if (!mdict.ContainsKey(dc.InternalUID))
                    {
                        var tm = Transform(null, dc);
                        list.AddChildNode(new SupportDataSearchQueryResultSetModelValueNode(tm));
                        // The new model is added to the dictionary too. A UID that appears twice
                        // in the same contract list therefore updates the model created for its
                        // first entry instead of adding a second child.
                        mdict.Add(dc.InternalUID, tm);
                    }
                    else
                    {
                        // The existing model is updated in place, so its node keeps its position
                        // and identity.
                        Transform(mdict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		
		/// <summary>
		/// Returns null for a null model. Otherwise only wrapper fields that report HasValue are
		/// copied, and the rest keep the contract's defaults.
		/// </summary>
		public static GARDEDEX_SpData_Contract.GetBestMatchSupportDataQueryParametersDataContract Transform(GetBestMatchSupportDataQueryParametersModel model)
		{
			GARDEDEX_SpData_Contract.GetBestMatchSupportDataQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GARDEDEX_SpData_Contract.GetBestMatchSupportDataQueryParametersDataContract();
				
                if (model != null) dc.InternalUID = model.InternalUID;
				
				// CompanyCode and PortalCode are copied as they are. SupportDataType is unwrapped
				// with a second .Value before it is assigned.
				if (model.CompanyCode != null && model.CompanyCode.HasValue) dc.CompanyCode = model.CompanyCode.Value;
				
				if (model.PortalCode != null && model.PortalCode.HasValue) dc.PortalCode = model.PortalCode.Value;
				
				if (model.SupportDataType != null && model.SupportDataType.HasValue) dc.SupportDataType = model.SupportDataType.Value.Value;
			}

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Children keep
        /// their order.
        /// </summary>
        public static CustomListDataContract<GARDEDEX_SpData_Contract.GetBestMatchSupportDataQueryParametersDataContract> Transform(NodeBase<GetBestMatchSupportDataQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GARDEDEX_SpData_Contract.GetBestMatchSupportDataQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GARDEDEX_SpData_Contract.GetBestMatchSupportDataQueryParametersDataContract>();
                dcs.Items =  new Fenlalio.CommonLibrary.Collections.CustomList<GARDEDEX_SpData_Contract.GetBestMatchSupportDataQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for it.
                    dcs.Items.Add(Transform(model.Value)); 
                }
            }
            return dcs;
		}
		
		/// <summary>
		/// Fills the given model, or a new one if it is null, from the contract. A null contract
		/// returns the model unchanged, which may be null. Writes go into the model's wrapper
		/// properties, so those wrappers must already exist.
		/// </summary>
		public static GetBestMatchSupportDataQueryParametersModel Transform(GetBestMatchSupportDataQueryParametersModel model, GARDEDEX_SpData_Contract.GetBestMatchSupportDataQueryParametersDataContract dc)
		{
            if (dc != null)
            {
                if (model == null)
                    model = new GetBestMatchSupportDataQueryParametersModel();
				
                model.InternalUID = dc.InternalUID;
				
				// The two codes are only written when the contract has them, so an existing model
				// keeps its earlier codes when the contract's are null.
				if (dc.CompanyCode != null)
				{
					model.CompanyCode.Value = dc.CompanyCode;
					// OriginalValue is set to the value just loaded, so Value and OriginalValue
					// start out equal after each load.
					model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}
				
				if (dc.PortalCode != null)
				{
					model.PortalCode.Value = dc.PortalCode;
					model.PortalCode.OriginalValue = model.PortalCode.Value;
				}
				
				// Unlike the codes, SupportDataType is always overwritten, even on an existing
				// model.
				model.SupportDataType.Value = dc.SupportDataType;
				model.SupportDataType.OriginalValue = model.SupportDataType.Value;
			}

			return model;
		}

        /// <summary>
        /// Same merge as the other list overloads, keyed on InternalUID. Example: contracts C, C
        /// against an empty node give one child, which is refreshed by the second C.
        /// </summary>
        public static NodeBase<GetBestMatchSupportDataQueryParametersModelValueNode> Transform(NodeBase<GetBestMatchSupportDataQueryParametersModelValueNode> list,
            CustomListDataContract<GARDEDEX_SpData_Contract.GetBestMatchSupportDataQueryParametersDataContract> dcs)
        {
            if ((dcs != null) && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetBestMatchSupportDataQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // An InternalUID repeated among the existing children makes ToDictionary throw
                // before any contract is applied.
                var mdict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!mdict.ContainsKey(dc.InternalUID))
                    {
                        var tm = Transform(null, dc);
                        list.AddChildNode(new GetBestMatchSupportDataQueryParametersModelValueNode(tm));
                        mdict.Add(dc.InternalUID, tm);
                    }
                    else
                    {
                        Transform(mdict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		
		/// <summary>
		/// Copies only the wrapper fields that report HasValue into a new contract. Id is unwrapped
		/// from its nullable value, and a null model gives null.
		/// </summary>
		public static GARDEDEX_SpData_Contract.DocClassificationsByUniqueIDsQueryResultSetDataContract Transform(DocClassificationsByUniqueIDsQueryResultSetModel model)
		{
			GARDEDEX_SpData_Contract.DocClassificationsByUniqueIDsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GARDEDEX_SpData_Contract.DocClassificationsByUniqueIDsQueryResultSetDataContract();
				
                if (model != null) dc.InternalUID = model.InternalUID;
				
				if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				
				if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
				
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
			}

            return dc;
        }

        /// <summary>
        /// The result is null when there are no children, so callers must check for null rather
        /// than for an empty list.
        /// </summary>
        public static CustomListDataContract<GARDEDEX_SpData_Contract.DocClassificationsByUniqueIDsQueryResultSetDataContract> Transform(NodeBase<DocClassificationsByUniqueIDsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GARDEDEX_SpData_Contract.DocClassificationsByUniqueIDsQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GARDEDEX_SpData_Contract.DocClassificationsByUniqueIDsQueryResultSetDataContract>();
                dcs.Items =  new Fenlalio.CommonLibrary.Collections.CustomList<GARDEDEX_SpData_Contract.DocClassificationsByUniqueIDsQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value)); 
                }
            }
            return dcs;
		}
		
		/// <summary>
		/// All three fields are overwritten on every call, so a contract value that is null or
		/// default replaces what the model held.
		/// </summary>
		public static DocClassificationsByUniqueIDsQueryResultSetModel Transform(DocClassificationsByUniqueIDsQueryResultSetModel model, GARDEDEX_SpData_Contract.DocClassificationsByUniqueIDsQueryResultSetDataContract dc)
		{
            if (dc != null)
            {
                if (model == null)
                    model = new DocClassificationsByUniqueIDsQueryResultSetModel();
				
                model.InternalUID = dc.InternalUID;
				
				// Each field's OriginalValue is set to match its new Value.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
			}

			return model;
		}

        /// <summary>
        /// Updates an existing DocClassifications child by InternalUID or adds a new one for each
        /// contract, and takes the paging flag from the contract list.
        /// </summary>
        public static NodeBase<DocClassificationsByUniqueIDsQueryResultSetModelValueNode> Transform(NodeBase<DocClassificationsByUniqueIDsQueryResultSetModelValueNode> list,
            CustomListDataContract<GARDEDEX_SpData_Contract.DocClassificationsByUniqueIDsQueryResultSetDataContract> dcs)
        {
            if ((dcs != null) && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<DocClassificationsByUniqueIDsQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var mdict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!mdict.ContainsKey(dc.InternalUID))
                    {
                        var tm = Transform(null, dc);
                        list.AddChildNode(new DocClassificationsByUniqueIDsQueryResultSetModelValueNode(tm));
                        mdict.Add(dc.InternalUID, tm);
                    }
                    else
                    {
                        Transform(mdict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		
		/// <summary>
		/// Builds a new contract from the model, copying only fields that report HasValue. The
		/// audit data is filled after all fields are copied, and a null model returns null.
		/// </summary>
		public static GARDEDEX_SpData_Contract.TypeOfDocumentsListDataContract Transform(TypeOfDocumentsListModel model)
		{
			GARDEDEX_SpData_Contract.TypeOfDocumentsListDataContract dc = null;
            if (model != null)
            {
                dc = new GARDEDEX_SpData_Contract.TypeOfDocumentsListDataContract();
				
                if (model != null) dc.InternalUID = model.InternalUID;
								
				// The nested TypeOfDocuments collection is converted by TransformToCUDList
				// whenever it is non-null, without a HasValue check.
				if (model.TypeOfDocuments != null) dc.TypeOfDocuments = TransformToCUDList(model.TypeOfDocuments);
				
				
				if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				
				if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;
				
				// The multi-language description becomes a new collection with one language/value
				// pair for each entry from GetAllValues.
				if (model.Description != null && model.Description.HasValue) 
				{
					dc.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (var val in model.Description.GetAllValues())
					{
						dc.Description.Add(new MultiLanguageDataContractValue<string>{ Language = val.Language, Value = val.Value});
					}
				}
				
				if (model.AccessType != null && model.AccessType.HasValue) dc.AccessType = model.AccessType.Value.Value;
				
				if (model.Type != null && model.Type.HasValue) dc.Type = model.Type.Value.Value;
				
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) dc.OwnerPortalCode = model.OwnerPortalCode.Value;
				
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
				// The contract and the source model are passed to ModelHelper.FillAuditData as the
				// last step, after every field has been set.
				ModelHelper.FillAuditData(dc, model);
			}

            return dc;
        }

        /// <summary>
        /// Turns each child into a contract through the overload above. No children, or a null
        /// node, gives null.
        /// </summary>
        public static CustomListDataContract<GARDEDEX_SpData_Contract.TypeOfDocumentsListDataContract> Transform(NodeBase<TypeOfDocumentsListModelValueNode> models)
        {
            CustomListDataContract<GARDEDEX_SpData_Contract.TypeOfDocumentsListDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GARDEDEX_SpData_Contract.TypeOfDocumentsListDataContract>();
                dcs.Items =  new Fenlalio.CommonLibrary.Collections.CustomList<GARDEDEX_SpData_Contract.TypeOfDocumentsListDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value)); 
                }
            }
            return dcs;
		}
	}
}
