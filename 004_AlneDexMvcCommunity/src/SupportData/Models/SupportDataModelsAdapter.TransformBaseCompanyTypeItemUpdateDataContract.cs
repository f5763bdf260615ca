/*
 * Converts between service data contracts and MVC tree models for company type items and for two
 * sets of query parameters. Each contract-to-model method writes every copied value into both
 * Value and OriginalValue of the model's wrapped field, so a loaded field starts with its value
 * and its original equal. The list overloads merge a contract list into an existing node tree by
 * InternalUID. Items not yet present become new child nodes, and items already present are updated
 * in place through the single-item overload. Each model-to-contract method copies only wrapped
 * fields that exist and hold a value, and leaves the rest at the contract's defaults.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    using AlneDex.Services.Community.Contracts.SupportData;

    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Fills model from dc, creating a model when none is passed, and returns it. A null dc
        /// returns model untouched, which may itself be null. Wrapped fields such as Id and
        /// FenlalioId are dereferenced without checks, so a new model must already have them
        /// allocated.
        /// </summary>
        public static BaseCompanyTypeItemModel Transform(BaseCompanyTypeItemModel model, BaseCompanyTypeItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BaseCompanyTypeItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to the value just assigned makes the incoming value
                // the baseline for this field.
                model.Id.OriginalValue = model.Id.Value;
                // Guarded fields are copied only when dc carries a value. For example, an update
                // contract with a null FenlalioId leaves the model's current FenlalioId and its
                // original as they were.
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
                // BaseDescription, Disabled, UniqueIdentifier, DefaultLanguage and VersionNumber
                // have no guard, so they always overwrite the model, even with null or default
                // values from dc.
                model.BaseDescription.Value = dc.BaseDescription;
                model.BaseDescription.OriginalValue = model.BaseDescription.Value;
                if (dc.IsFallback.HasValue)
                {
                    model.IsFallback.Value = dc.IsFallback;
                    model.IsFallback.OriginalValue = model.IsFallback.Value;
                }
                // Description is merged per culture rather than replaced. Each item sets the text
                // for its Language, and this loop does not touch cultures that are absent from dc.
                if (dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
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
                if (dc.BaseCompanyTypesId.HasValue)
                {
                    model.BaseCompanyTypesId.Value = dc.BaseCompanyTypesId;
                    model.BaseCompanyTypesId.OriginalValue = model.BaseCompanyTypesId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges dcs into list and returns it. A null or empty dcs returns list unchanged, which
        /// may still be null. Otherwise HasMoreChildNodes is overwritten with the contract's paging
        /// flag.
        /// </summary>
        public static NodeBase<BaseCompanyTypeItemModelValueNode> Transform(NodeBase<BaseCompanyTypeItemModelValueNode> list, CustomListDataContract<BaseCompanyTypeItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BaseCompanyTypeItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Builds the lookup from the existing children keyed by InternalUID, so
                // ToDictionary throws if two existing children share an InternalUID.
                Dictionary<Guid, BaseCompanyTypeItemModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!dict.ContainsKey(item.InternalUID))
                    {
                        // Casting null selects the single-item overload above, which creates a
                        // fresh model.
                        BaseCompanyTypeItemModel model = Transform((BaseCompanyTypeItemModel)null, item);
                        list.AddChildNode(new BaseCompanyTypeItemModelValueNode(model));
                        // The new model is added to dict as well. A second item with the same
                        // InternalUID in one batch therefore updates this node instead of adding a
                        // duplicate.
                        dict.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The node is already in list, so only its model's fields are refreshed.
                        Transform(dict[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

		/// <summary>
		/// Builds a query contract from model, or returns null for a null model. Each field is
		/// copied only when its wrapper exists and has a value.
		/// </summary>
		public static GetActiveCompanyBranchListQueryParametersDataContract Transform(GetActiveCompanyBranchListQueryParametersModel model)
		{
			GetActiveCompanyBranchListQueryParametersDataContract dc = null;
            if (model != null)
			{
				dc = new GetActiveCompanyBranchListQueryParametersDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

                if (model.AccessType != null && model.AccessType.HasValue)
				{
					// AccessType.Value is itself nullable, so the second .Value unwraps it to the
					// enum. The cast between the two enum types goes by underlying numeric value,
					// so both enums must keep matching numbers.
					dc.AccessType = (SupportDataAccessTypeDataContract?)model.AccessType.Value.Value;
				}
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				{
					dc.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
				{
					dc.GetAuditFields = model.GetAuditFields.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Converts each child node's model through the single-item overload. It returns null
		/// rather than an empty list when models is null or has no children, and it does not carry
		/// over HasMoreChildNodes.
		/// </summary>
		public static CustomListDataContract<GetActiveCompanyBranchListQueryParametersDataContract> Transform(NodeBase<GetActiveCompanyBranchListQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GetActiveCompanyBranchListQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{ 
				dcs = new CustomListDataContract<GetActiveCompanyBranchListQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveCompanyBranchListQueryParametersDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(SupportDataModelsAdapter.Transform(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Reverse of the overload above. A field with no value in dc leaves the model's current
		/// value and original unchanged, and InternalUID is always overwritten.
		/// </summary>
		public static GetActiveCompanyBranchListQueryParametersModel Transform(GetActiveCompanyBranchListQueryParametersModel model, GetActiveCompanyBranchListQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetActiveCompanyBranchListQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;

				if (dc.AccessType.HasValue)
				{
					model.AccessType.Value = dc.AccessType;
					model.AccessType.OriginalValue = model.AccessType.Value;
				}
				if (dc.OwnerPortalCode != null)
				{
					model.OwnerPortalCode.Value = dc.OwnerPortalCode;
					model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
				}
				if (dc.OwnerCompanyCode != null)
				{
					model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
					model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				}
				if (dc.GetAuditFields.HasValue)
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Follows the same merge as the company type list overload. It matches by InternalUID,
		/// appends unknown items as new nodes and updates known ones in place.
		/// </summary>
		public static NodeBase<GetActiveCompanyBranchListQueryParametersModelValueNode> Transform(NodeBase<GetActiveCompanyBranchListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveCompanyBranchListQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetActiveCompanyBranchListQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, GetActiveCompanyBranchListQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var item in dcs.Items)
				{
					if (!dict.ContainsKey(item.InternalUID))
					{
						GetActiveCompanyBranchListQueryParametersModel model = SupportDataModelsAdapter.Transform((GetActiveCompanyBranchListQueryParametersModel)null, item);
						list.AddChildNode(new GetActiveCompanyBranchListQueryParametersModelValueNode(model));
						dict.Add(item.InternalUID, model);
					}
					else
					{
						Transform(dict[item.InternalUID], item);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Follows the same pattern as the branch list query. A null model yields null, and
		/// UniqueIdentifier and GetAuditFields are copied only when they exist and have values.
		/// </summary>
		public static GetPaymentModesItemsByUniqueIdentifierQueryParametersDataContract Transform(GetPaymentModesItemsByUniqueIdentifierQueryParametersModel model)
		{
			GetPaymentModesItemsByUniqueIdentifierQueryParametersDataContract dc = null;
            if (model != null)
			{
				dc = new GetPaymentModesItemsByUniqueIdentifierQueryParametersDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
				{
					dc.GetAuditFields = model.GetAuditFields.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null for a null or childless tree. Otherwise each child's model becomes one
		/// contract item, in child order.
		/// </summary>
		public static CustomListDataContract<GetPaymentModesItemsByUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GetPaymentModesItemsByUniqueIdentifierQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{ 
				dcs = new CustomListDataContract<GetPaymentModesItemsByUniqueIdentifierQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetPaymentModesItemsByUniqueIdentifierQueryParametersDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(SupportDataModelsAdapter.Transform(model.Value));
				}
			}
			return dcs;
		}
    }
}
