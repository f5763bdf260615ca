/*
 * Converts data between service data contracts and MVC models for legal framework items,
 * delivery-condition query results and company-sector query parameters. Each contract-to-model
 * Transform(model, dc) copies contract fields into a model, creating one when none is passed, and
 * sets each field's OriginalValue to the value just stored. Each list Transform(list, dcs) merges
 * a contract page into a node tree keyed by InternalUID, calling the single-item overload to build
 * or update each model. The model-to-contract Transform(model) copies only fields that hold a
 * value, and the node-list overload runs it over every child node. The class keeps no state of its
 * own.
 */
using System.Collections.Generic;
using System.Linq;    
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using AlneDex.Services.Community.Contracts.SupportData;



namespace AlneDex.Mvc.Community.SupportData.Models
{

    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns the passed model unchanged, which may be null, when dc is null. Id, Disabled,
        /// UniqueIdentifier, DefaultLanguage and VersionNumber are copied without a null check. The
        /// other fields are copied only when the contract value is non-null, so a null in dc leaves
        /// the model's earlier value in place.
        /// </summary>
        public static LegalFrameworkItemModel Transform(LegalFrameworkItemModel model, LegalFrameworkItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LegalFrameworkItemModel();
                }
                model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is read back from Value rather than from dc, so both end up
				// holding whatever the Value setter stored; the same pattern repeats for every
				// field below.
				model.Id.OriginalValue = model.Id.Value;

				if (dc.Name != null)
				{
					// Each entry sets one culture. Cultures not listed in dc.Name keep their
					// existing text, so this merges translations rather than replacing the whole
					// set.
					foreach (MultiLanguageDataContractValue<string> mldcv8 in dc.Name)
					{
						model.Name.SetValueFromCulture(mldcv8.Language, mldcv8.Value);
					}
				}

				if (dc.CountryCode != null)
				{
					model.CountryCode.Value = dc.CountryCode;
					model.CountryCode.OriginalValue = model.CountryCode.Value;
				}

				if (dc.CountryVersion != null)
				{
					model.CountryVersion.Value = dc.CountryVersion;
					model.CountryVersion.OriginalValue = model.CountryVersion.Value;
				}

				if (dc.CountryNorm != null)
				{
					model.CountryNorm.Value = dc.CountryNorm;
					model.CountryNorm.OriginalValue = model.CountryNorm.Value;
				}

				if (dc.Description != null)
				{
					foreach (MultiLanguageDataContractValue<string> mldcv2 in dc.Description)
					{
						model.Description.SetValueFromCulture(mldcv2.Language, mldcv2.Value);
					}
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

				if (dc.LegalFrameworksId != null)
				{
					model.LegalFrameworksId.Value = dc.LegalFrameworksId;
					model.LegalFrameworksId.OriginalValue = model.LegalFrameworksId.Value;
				}

				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;


			}
            return model;
        }
        /// <summary>
        /// Returns list untouched, even when it is null, if dcs is null or empty. Every existing
        /// node must carry a non-null Value with a distinct InternalUID, because ToDictionary below
        /// throws on a duplicate key. Nodes whose InternalUID is absent from dcs are kept, not
        /// removed.
        /// </summary>
        public static NodeBase<LegalFrameworkItemModelValueNode> Transform(NodeBase<LegalFrameworkItemModelValueNode> list, CustomListDataContract<LegalFrameworkItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<LegalFrameworkItemModelValueNode>();
                }

                // Overwritten by each call, so the flag always reflects the most recently merged
                // page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Example: list holds A and B and dcs holds B and C. B's model is updated in
                // place, C is appended as a new node, and the list ends as A, B, C.
                Dictionary<Guid, LegalFrameworkItemModel> added = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (LegalFrameworkItemUpdateDataContract dc_item in dcs.Items)
                {
                    if (!added.ContainsKey(dc_item.InternalUID))
                    {
                        LegalFrameworkItemModel m = Transform(null, dc_item);
                        list.AddChildNode(new LegalFrameworkItemModelValueNode(m));
                        // Registering the new model lets a repeated InternalUID later in the same
                        // dcs update this model instead of appending a second node.
                        added.Add(dc_item.InternalUID, m);
                    }
                    else
                    {
                        // The return value is not needed: with a non-null dc, Transform mutates
                        // and returns the same model instance that the node already holds.
                        Transform(added[dc_item.InternalUID], dc_item);
                    }
                }
            }
            return list;
        }public static GetDeliveryConditionsItemsByExternalIdQueryResultSetDataContract Transform(GetDeliveryConditionsItemsByExternalIdQueryResultSetModel model)
        {
            // Model-to-contract direction. Returns null for a null model; otherwise the new
            // contract gets InternalUID and any UniqueIdentifier the model holds.
            GetDeliveryConditionsItemsByExternalIdQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetDeliveryConditionsItemsByExternalIdQueryResultSetDataContract();
                dc.InternalUID = model.InternalUID;
				// Both checks are needed: the field object may be missing, or present without a
				// value. In either case the contract keeps its default UniqueIdentifier.
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

			}
            return dc;
        }

		/// <summary>
		/// Returns null rather than an empty list when models is null or has no child nodes. Child
		/// order is preserved. A child whose Value is null yields a null entry, because the
		/// single-item overload returns null for a null model. HasMoreEntities is not set here.
		/// </summary>
		public static CustomListDataContract<GetDeliveryConditionsItemsByExternalIdQueryResultSetDataContract> Transform(NodeBase<GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetDeliveryConditionsItemsByExternalIdQueryResultSetDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GetDeliveryConditionsItemsByExternalIdQueryResultSetDataContract>();
                list.Items = new CustomList<GetDeliveryConditionsItemsByExternalIdQueryResultSetDataContract>();
                foreach (GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(SupportDataModelsAdapter.Transform(node.Value));
                }
            }
            return list;
        }

		/// <summary>
		/// Copies only InternalUID and UniqueIdentifier into the model, creating one when model is
		/// null. A null dc returns the model unchanged.
		/// </summary>
		public static GetDeliveryConditionsItemsByExternalIdQueryResultSetModel Transform(GetDeliveryConditionsItemsByExternalIdQueryResultSetModel model, GetDeliveryConditionsItemsByExternalIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetDeliveryConditionsItemsByExternalIdQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;

				// A null UniqueIdentifier in dc leaves the model's current value and OriginalValue
				// as they were.
				if (dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}

			}
            return model;
        }
        /// <summary>
        /// Same merge rules as the legal framework item overload: existing models are matched by
        /// InternalUID and updated in place, new ones are appended, and a null or empty dcs returns
        /// list as passed.
        /// </summary>
        public static NodeBase<GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNode> Transform(NodeBase<GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNode> list, CustomListDataContract<GetDeliveryConditionsItemsByExternalIdQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetDeliveryConditionsItemsByExternalIdQueryResultSetModel> added = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetDeliveryConditionsItemsByExternalIdQueryResultSetDataContract dc_item in dcs.Items)
                {
                    if (!added.ContainsKey(dc_item.InternalUID))
                    {
                        GetDeliveryConditionsItemsByExternalIdQueryResultSetModel m = Transform(null, dc_item);
                        list.AddChildNode(new GetDeliveryConditionsItemsByExternalIdQueryResultSetModelValueNode(m));
                        added.Add(dc_item.InternalUID, m);
                    }
                    else
                    {
                        Transform(added[dc_item.InternalUID], dc_item);
                    }
                }
            }
            return list;
        }
/// <summary>
/// Builds the query-parameter contract from the model; returns null for a null model. Each optional
/// field is copied only when the model field exists and has a value.
/// </summary>
public static GetAllCompanySectorItemsByUniqueIdentifierQueryParametersDataContract Transform(GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel model)
        {
            GetAllCompanySectorItemsByUniqueIdentifierQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetAllCompanySectorItemsByUniqueIdentifierQueryParametersDataContract();
                dc.InternalUID = model.InternalUID;
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

				// When GetAuditFields has no value, the contract property keeps its default and is
				// left for the receiving side to interpret.
				if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
				{
					dc.GetAuditFields = model.GetAuditFields.Value;
				}

			}
            return dc;
        }

		/// <summary>
		/// Returns null when there are no child nodes. Otherwise each child's Value is converted in
		/// order by the single-item overload above.
		/// </summary>
		public static CustomListDataContract<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersDataContract>();
                list.Items = new CustomList<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersDataContract>();
                foreach (GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(SupportDataModelsAdapter.Transform(node.Value));
                }
            }
            return list;
        }

		/// <summary>
		/// Copies InternalUID, plus UniqueIdentifier and GetAuditFields when dc supplies them. A
		/// null model is replaced by a new one, and a null dc returns model unchanged.
		/// </summary>
		public static GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel Transform(GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel model, GetAllCompanySectorItemsByUniqueIdentifierQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;

				if (dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}

				// GetAuditFields is tested through HasValue, so a contract without the flag leaves
				// the model's existing setting and OriginalValue untouched.
				if (dc.GetAuditFields.HasValue)
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}

			}
            return model;
        }
        /// <summary>
        /// Merges a page of query-parameter contracts into the tree by InternalUID, with the same
        /// rules for duplicates, kept nodes and the HasMoreChildNodes flag as the other list
        /// overloads.
        /// </summary>
        public static NodeBase<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel> added = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetAllCompanySectorItemsByUniqueIdentifierQueryParametersDataContract dc_item in dcs.Items)
                {
                    if (!added.ContainsKey(dc_item.InternalUID))
                    {
                        GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel m = Transform(null, dc_item);
                        list.AddChildNode(new GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNode(m));
                        added.Add(dc_item.InternalUID, m);
                    }
                    else
                    {
                        Transform(added[dc_item.InternalUID], dc_item);
                    }
                }
            }
            return list;
        }
}
}
