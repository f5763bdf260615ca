/*
 * Converts between the service's data contracts and the MVC models for company search results and
 * company attributes. Inbound, search result contracts are copied into models, and each field's
 * Value and OriginalValue are set to the same value, so the model begins matching its source. The
 * list overload merges contracts into an existing tree node keyed by InternalUID, updating nodes
 * already present and appending new ones. Outbound, attribute models become update or create
 * contracts, copying only the fields that are non-null and report HasValue; only the update path
 * also fills audit data.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;


    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// A null contract returns the model as passed, which may be null; a null model with a
        /// non-null contract gets a new model. Setting OriginalValue from the Value just assigned
        /// makes each field a baseline that matches the contract.
        /// </summary>
        public static CompanySearchAllCompaniesQueryResultSetModel Transform(CompanySearchAllCompaniesQueryResultSetModel model, CompanySearchAllCompaniesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanySearchAllCompaniesQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.CompanyId.Value = dc.CompanyId;
                model.CompanyId.OriginalValue = model.CompanyId.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.CommercialName.Value = dc.CommercialName;
                model.CommercialName.OriginalValue = model.CommercialName.Value;
                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;
                model.IBAN.Value = dc.IBAN;
                model.IBAN.OriginalValue = model.IBAN.Value;
                model.RegistrationDate.Value = dc.RegistrationDate;
                model.RegistrationDate.OriginalValue = model.RegistrationDate.Value;
                // PrimaryContact is copied only when the contract has a value; otherwise a reused
                // model keeps whatever PrimaryContact it already held, and a new model keeps its
                // default.
                if (dc.PrimaryContact.HasValue == true)
                {
                    model.PrimaryContact.Value = dc.PrimaryContact;
                    model.PrimaryContact.OriginalValue = model.PrimaryContact.Value;
                }
                // Same rule as PrimaryContact: a null CompanyType leaves the model's existing
                // CompanyType and its OriginalValue untouched.
                if (dc.CompanyType != null)
                {
                    model.CompanyType.Value = dc.CompanyType;
                    model.CompanyType.OriginalValue = model.CompanyType.Value;
                }
                model.Country.Value = dc.Country;
                model.Country.OriginalValue = model.Country.Value;
                model.CreationType.Value = dc.CreationType;
                model.CreationType.OriginalValue = model.CreationType.Value;
                model.WantToDO.Value = dc.WantToDO;
                model.WantToDO.OriginalValue = model.WantToDO.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list. It returns the list as passed, even null,
        /// when the contract list is null or empty, and in that case HasMoreChildNodes is not
        /// changed.
        /// </summary>
        public static NodeBase<CompanySearchAllCompaniesQueryResultSetModelValueNode> Transform(NodeBase<CompanySearchAllCompaniesQueryResultSetModelValueNode> list, CustomListDataContract<CompanySearchAllCompaniesQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanySearchAllCompaniesQueryResultSetModelValueNode>();
                }

                // HasMoreChildNodes is overwritten from this batch, so it reflects the most recent
                // page merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the list by InternalUID so that a contract for an
                // existing row updates that model in place rather than adding a second node.
                // ToDictionary throws if the list already holds two nodes with the same
                // InternalUID.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CompanySearchAllCompaniesQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    if (map.ContainsKey(dc.InternalUID) == false)
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CompanySearchAllCompaniesQueryResultSetModelValueNode(model));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same batch updates this model. For example, items A, B, A on an empty
                        // list give two nodes, and the second A's fields overwrite the first's.
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model object is changed in place; the returned reference is
                        // not needed because it is the same instance held by the node.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Builds an update contract from an attribute model; a null model returns null.
        /// </summary>
        public static CompanyAttributeDataContract Transform(CompanyAttributeModel model)
        {
            CompanyAttributeDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyAttributeDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper is non-null and reports HasValue; any
                // other field keeps the new contract's default.
                if (model.FieldName != null && model.FieldName.HasValue)
                {
                    dc.FieldName = model.FieldName.Value;
                }

                if (model.TextValue != null && model.TextValue.HasValue)
                {
                    dc.TextValue = model.TextValue.Value;
                }

                if (model.BooleanValue != null && model.BooleanValue.HasValue)
                {
                    dc.BooleanValue = model.BooleanValue.Value;
                }

                if (model.NumericValue != null && model.NumericValue.HasValue)
                {
                    dc.NumericValue = model.NumericValue.Value;
                }

                if (model.CustomFieldId != null && model.CustomFieldId.HasValue)
                {
                    dc.CustomFieldId = model.CustomFieldId.Value;
                }

                if (model.SelectOptionId != null && model.SelectOptionId.HasValue)
                {
                    dc.SelectOptionId = model.SelectOptionId.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id's Value is unwrapped a second time with .Value before it is stored on the
                    // contract.
                    dc.Id = model.Id.Value.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.CompanyExtraAttributesId != null && model.CompanyExtraAttributesId.HasValue)
                {
                    dc.CompanyExtraAttributesId = model.CompanyExtraAttributesId.Value;
                }

                // The update path copies audit data from the model onto the contract;
                // TransformToCreate does not.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise
        /// each child's Value is converted in child order, and a child with a null Value adds a
        /// null entry.
        /// </summary>
        public static CustomListDataContract<CompanyAttributeDataContract> Transform(NodeBase<CompanyAttributeModelValueNode> models)
        {
            CustomListDataContract<CompanyAttributeDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyAttributeDataContract>();
                dcs.Items = new CustomList<CompanyAttributeDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
        /// <summary>
        /// Builds a create contract with the same fields and rules as the update overload but
        /// without audit data; a null model returns null.
        /// </summary>
        public static CompanyAttributeCreateDataContract TransformToCreate(CompanyAttributeModel model)
        {
            CompanyAttributeCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyAttributeCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.FieldName != null && model.FieldName.HasValue)
                {
                    dc.FieldName = model.FieldName.Value;
                }

                if (model.TextValue != null && model.TextValue.HasValue)
                {
                    dc.TextValue = model.TextValue.Value;
                }

                if (model.BooleanValue != null && model.BooleanValue.HasValue)
                {
                    dc.BooleanValue = model.BooleanValue.Value;
                }

                if (model.NumericValue != null && model.NumericValue.HasValue)
                {
                    dc.NumericValue = model.NumericValue.Value;
                }

                if (model.CustomFieldId != null && model.CustomFieldId.HasValue)
                {
                    dc.CustomFieldId = model.CustomFieldId.Value;
                }

                if (model.SelectOptionId != null && model.SelectOptionId.HasValue)
                {
                    dc.SelectOptionId = model.SelectOptionId.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.CompanyExtraAttributesId != null && model.CompanyExtraAttributesId.HasValue)
                {
                    dc.CompanyExtraAttributesId = model.CompanyExtraAttributesId.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the update list overload: null when there are no children, otherwise one create
        /// contract per child in order.
        /// </summary>
        public static CustomListDataContract<CompanyAttributeCreateDataContract> TransformToCreate(NodeBase<CompanyAttributeModelValueNode> models)
        {
            CustomListDataContract<CompanyAttributeCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyAttributeCreateDataContract>();
                dcs.Items = new CustomList<CompanyAttributeCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dcs;
        }
    }
}
