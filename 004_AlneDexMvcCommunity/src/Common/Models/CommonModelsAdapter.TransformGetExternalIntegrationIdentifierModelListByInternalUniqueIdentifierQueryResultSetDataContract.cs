/*
 * Converts between service data contracts and MVC view models for two query result sets: external
 * integration identifiers, and contacts looked up by company code. The single-record Transform
 * methods copy each contract field into the model's field wrapper, then set OriginalValue from
 * Value so both start equal after loading. The list Transform methods merge a page of contracts
 * into a tree node keyed by InternalUID. Records not yet in the node become new child nodes, and
 * known ones are refreshed in place through the single-record method. For contacts only, reverse
 * methods build contracts from a model or node, copying just the fields whose wrapper exists and
 * holds a value.
 */
namespace AlneDex.Mvc.Community.Common.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Licensing;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Validation.Attributes;
    using AlneDex.Services.Community.Contracts.Common;
	using AlneDex.Services.Community.Contracts.Common.Generated;
    
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// When dc is null the given model, which may be null, comes back untouched; otherwise a
        /// missing model is created and every mapped field is overwritten from dc.
        /// </summary>
        public static GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel Transform(GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel model, GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel();
                }
				// InternalUID is assigned directly rather than through a wrapper, and it is the
				// key the list merge below uses to match existing nodes.
				model.InternalUID = dc.InternalUID;
                // Setting OriginalValue from the just-assigned Value, instead of from dc again,
                // keeps the pair identical for each field.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.InternalUniqueIdentifier.Value = dc.InternalUniqueIdentifier;
                model.InternalUniqueIdentifier.OriginalValue = model.InternalUniqueIdentifier.Value;
                model.InternalIdentifierType.Value = dc.InternalIdentifierType;
                model.InternalIdentifierType.OriginalValue = model.InternalIdentifierType.Value;
                model.MarketplaceName.Value = dc.MarketplaceName;
                model.MarketplaceName.OriginalValue = model.MarketplaceName.Value;
                model.ExternalUniqueIdentifier.Value = dc.ExternalUniqueIdentifier;
                model.ExternalUniqueIdentifier.OriginalValue = model.ExternalUniqueIdentifier.Value;
                model.IntegrationType.Value = dc.IntegrationType;
                model.IntegrationType.OriginalValue = model.IntegrationType.Value;
                model.OperationType.Value = dc.OperationType;
                model.OperationType.OriginalValue = model.OperationType.Value;
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list as passed, which may be null, and leaves its
        /// HasMoreChildNodes flag untouched.
        /// </summary>
        public static NodeBase<GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNode>();
                }
				// The paging flag is replaced by the flag of the latest batch, not combined with
				// earlier ones.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The index is built from the node's current children; ToDictionary throws if two
                // existing children already share an InternalUID.
                Dictionary<Guid, GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel> index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract dc in dcs.Items)
                {
					// For example, if list holds A and dcs carries A then B, A's model is
					// refreshed in place and a new node for B is appended after it.
					if (!index.ContainsKey(dc.InternalUID))
                    {
                        GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNode(model));
						// Adding the new model to the index means a repeated InternalUID later in
						// the same batch updates this node instead of adding a second one.
						index.Add(dc.InternalUID, model);
                    }
                    else
                    {
						// The return value is not needed, because the model is updated in place
						// and is already referenced by its node.
						Transform(index[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// A null model yields a null contract; any field whose wrapper is null or has no value
        /// keeps the contract's default.
        /// </summary>
        public static GetContactModelByCompanyCodeQueryResultSetDataContract Transform(GetContactModelByCompanyCodeQueryResultSetModel model)
        {
            GetContactModelByCompanyCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetContactModelByCompanyCodeQueryResultSetDataContract();
                if (model != null)
                {
                    // InternalUID is copied unconditionally, since it has no wrapper and no
                    // HasValue check.
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id's wrapper holds a nullable value, so the second Value unwraps it, and the
                    // HasValue check above keeps this from running when it is empty.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.LegalName != null && model.LegalName.HasValue)
                {
                    dc.LegalName = model.LegalName.Value;
                }
                if (model.PhoneNumber != null && model.PhoneNumber.HasValue)
                {
                    dc.PhoneNumber = model.PhoneNumber.Value;
                }
                if (model.FaxNumber != null && model.FaxNumber.HasValue)
                {
                    dc.FaxNumber = model.FaxNumber.Value;
                }
                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                {
                    dc.EmailAddress = model.EmailAddress.Value;
                }
                if (model.StreetAddress != null && model.StreetAddress.HasValue)
                {
                    dc.StreetAddress = model.StreetAddress.Value;
                }
                if (model.ZipCode != null && model.ZipCode.HasValue)
                {
                    dc.ZipCode = model.ZipCode.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value;
                }
                if (model.City != null && model.City.HasValue)
                {
                    dc.City = model.City.Value;
                }
                if (model.CountryCode != null && model.CountryCode.HasValue)
                {
                    dc.CountryCode = model.CountryCode.Value;
                }
                if (model.SelectedLocationCode != null && model.SelectedLocationCode.HasValue)
                {
                    dc.SelectedLocationCode = model.SelectedLocationCode.Value;
                }
                if (model.Province != null && model.Province.HasValue)
                {
                    dc.Province = model.Province.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Items keep
        /// child order, and HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<GetContactModelByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetContactModelByCompanyCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetContactModelByCompanyCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetContactModelByCompanyCodeQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetContactModelByCompanyCodeQueryResultSetDataContract>();
                foreach (GetContactModelByCompanyCodeQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload above, so a null
                    // model adds a null item.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Same pattern as the integration-identifier overload: a null dc returns the model
        /// untouched, otherwise each wrapper gets Value and a matching OriginalValue.
        /// </summary>
        public static GetContactModelByCompanyCodeQueryResultSetModel Transform(GetContactModelByCompanyCodeQueryResultSetModel model, GetContactModelByCompanyCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetContactModelByCompanyCodeQueryResultSetModel();
                }
				// This key is what the contact list merge matches on, so it must be set before the
				// model is indexed.
				model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.LegalName.Value = dc.LegalName;
                model.LegalName.OriginalValue = model.LegalName.Value;
                model.PhoneNumber.Value = dc.PhoneNumber;
                model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
                model.FaxNumber.Value = dc.FaxNumber;
                model.FaxNumber.OriginalValue = model.FaxNumber.Value;
                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                model.StreetAddress.Value = dc.StreetAddress;
                model.StreetAddress.OriginalValue = model.StreetAddress.Value;
                model.ZipCode.Value = dc.ZipCode;
                model.ZipCode.OriginalValue = model.ZipCode.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.City.Value = dc.City;
                model.City.OriginalValue = model.City.Value;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                model.SelectedLocationCode.Value = dc.SelectedLocationCode;
                model.SelectedLocationCode.OriginalValue = model.SelectedLocationCode.Value;
                model.Province.Value = dc.Province;
                model.Province.OriginalValue = model.Province.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a contact batch the same way as the integration-identifier merge. A null or empty
        /// batch changes nothing and returns list, possibly null.
        /// </summary>
        public static NodeBase<GetContactModelByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetContactModelByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetContactModelByCompanyCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetContactModelByCompanyCodeQueryResultSetModelValueNode>();
                }
				// Replaced with the latest batch's flag on every non-empty merge.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws if existing children already contain duplicate InternalUIDs.
                Dictionary<Guid, GetContactModelByCompanyCodeQueryResultSetModel> index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetContactModelByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
                {
					if (!index.ContainsKey(dc.InternalUID))
                    {
                        GetContactModelByCompanyCodeQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetContactModelByCompanyCodeQueryResultSetModelValueNode(model));
						// Indexing the new model makes a duplicate InternalUID later in the same
						// batch update this node rather than append another.
						index.Add(dc.InternalUID, model);
                    }
                    else
                    {
						// Refreshes the existing model in place, including its OriginalValue
						// fields, so they match the newly loaded data.
						Transform(index[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
