/*
 * Converts query-parameter objects for three searches (active specific legal frameworks,
 * commercial agreements by unique identifiers, active base company types) between their MVC models
 * and their service data contracts, one direction per overload. Model-to-contract overloads build
 * a new contract and copy only fields whose model wrapper is present and holds a value.
 * Contract-to-model overloads fill a given or new model, setting each field's Value and
 * OriginalValue together. The list overloads either convert every child node into a contract list,
 * or merge a contract list into an existing node list by InternalUID, reusing the single-item
 * overloads for each element.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using System.Linq;
using System.Collections.Generic;
using System;
using AlneDex.Services.Community.Contracts.SupportData.Generated;



namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Loads contract values into the model and returns it; with a null contract the model is
        /// returned untouched, even if null. InternalUID is always overwritten, but each other
        /// field is copied only when the contract carries a value, so a null field in the contract
        /// keeps whatever the model already held. Copying Value into OriginalValue leaves the two
        /// equal after loading.
        /// </summary>
        public static GetActiveSpecificLegalFrameworkListQueryParametersModel Transform(GetActiveSpecificLegalFrameworkListQueryParametersModel model, GetActiveSpecificLegalFrameworkListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveSpecificLegalFrameworkListQueryParametersModel();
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
        /// Merges contracts into the node list and returns it; a null or empty contract list
        /// returns the list as given, possibly null, and leaves HasMoreChildNodes as it was.
        /// Existing children that match no incoming InternalUID stay in the list.
        /// </summary>
        public static NodeBase<GetActiveSpecificLegalFrameworkListQueryParametersModelValueNode> Transform(NodeBase<GetActiveSpecificLegalFrameworkListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveSpecificLegalFrameworkListQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetActiveSpecificLegalFrameworkListQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID; ToDictionary throws if two existing
                // children share one, so the list must hold distinct identifiers on entry.
                Dictionary<Guid, GetActiveSpecificLegalFrameworkListQueryParametersModel> modelsByUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetActiveSpecificLegalFrameworkListQueryParametersDataContract dc in dcs.Items)
                {
                    if (!modelsByUID.ContainsKey(dc.InternalUID))
                    {
                        GetActiveSpecificLegalFrameworkListQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new GetActiveSpecificLegalFrameworkListQueryParametersModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // this InternalUID updates it instead of adding a second node. For
                        // example, existing A with incoming A, B, B updates A, adds B, then
                        // updates that same B.
                        modelsByUID.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place, so its node keeps its position in
                        // the list.
                        Transform(modelsByUID[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Returns null for a null model; otherwise every contract field without a present, valued
        /// wrapper keeps the contract's default.
        /// </summary>
        public static GetCommercialAgreementByUniqueIdentifiersQueryParametersDataContract Transform(GetCommercialAgreementByUniqueIdentifiersQueryParametersModel model)
        {
            GetCommercialAgreementByUniqueIdentifiersQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetCommercialAgreementByUniqueIdentifiersQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.UniqueIdentifiers != null && model.UniqueIdentifiers.HasValue)
                {
                    // Flattens the string nodes into a plain value list for the contract record.
                    dc.UniqueIdentifiers = new StringListDataRecord(model.UniqueIdentifiers.ToValueList());
                }

                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when there are no models or no child nodes.
        /// Contracts are added in child order, and a child whose Value is null contributes a null
        /// entry.
        /// </summary>
        public static CustomListDataContract<GetCommercialAgreementByUniqueIdentifiersQueryParametersDataContract> Transform(NodeBase<GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetCommercialAgreementByUniqueIdentifiersQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCommercialAgreementByUniqueIdentifiersQueryParametersDataContract>();
                dcs.Items = new CustomList<GetCommercialAgreementByUniqueIdentifiersQueryParametersDataContract>();

                foreach (GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
        /// <summary>
        /// Same loading rules as the legal-framework overload; the identifier list is the only
        /// field built item by item.
        /// </summary>
        public static GetCommercialAgreementByUniqueIdentifiersQueryParametersModel Transform(GetCommercialAgreementByUniqueIdentifiersQueryParametersModel model, GetCommercialAgreementByUniqueIdentifiersQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCommercialAgreementByUniqueIdentifiersQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;

                // A null or empty identifier list in the contract leaves the model's existing
                // identifiers in place.
                if (dc.UniqueIdentifiers != null && dc.UniqueIdentifiers.Count > 0)
                {
                    model.UniqueIdentifiers.Value = new NodeBase<StringValueNode>();
                    // OriginalValue is pointed at the same node object before the strings are
                    // added, so both end up referring to one collection that holds every
                    // identifier.
                    model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
                    foreach (String o in dc.UniqueIdentifiers)
                    {
                        model.UniqueIdentifiers.Value.AddChildNode(new StringValueNode(o));
                    }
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
        /// Same merge-by-InternalUID behaviour as the legal-framework list overload: unmatched
        /// contracts become new nodes, matched ones update their model in place, and a null or
        /// empty contract list leaves the list unchanged.
        /// </summary>
        public static NodeBase<GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNode> Transform(NodeBase<GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNode> list, CustomListDataContract<GetCommercialAgreementByUniqueIdentifiersQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, GetCommercialAgreementByUniqueIdentifiersQueryParametersModel> modelsByUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetCommercialAgreementByUniqueIdentifiersQueryParametersDataContract dc in dcs.Items)
                {
                    if (!modelsByUID.ContainsKey(dc.InternalUID))
                    {
                        GetCommercialAgreementByUniqueIdentifiersQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new GetCommercialAgreementByUniqueIdentifiersQueryParametersModelValueNode(model));
                        modelsByUID.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelsByUID[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Returns null for a null model; each of the four fields is copied only when its wrapper
        /// is present and holds a value.
        /// </summary>
        public static GetActiveBaseCompanyTypeListQueryParametersDataContract Transform(GetActiveBaseCompanyTypeListQueryParametersModel model)
        {
            GetActiveBaseCompanyTypeListQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetActiveBaseCompanyTypeListQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    // The wrapper holds a nullable, so the inner Value unwraps it; HasValue having
                    // been checked first is what keeps this from failing on null.
                    dc.AccessType = model.AccessType.Value.Value;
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
        /// Returns null rather than an empty list when there are no models or no child nodes;
        /// otherwise one contract per child in child order.
        /// </summary>
        public static CustomListDataContract<GetActiveBaseCompanyTypeListQueryParametersDataContract> Transform(NodeBase<GetActiveBaseCompanyTypeListQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetActiveBaseCompanyTypeListQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetActiveBaseCompanyTypeListQueryParametersDataContract>();
                dcs.Items = new CustomList<GetActiveBaseCompanyTypeListQueryParametersDataContract>();

                foreach (GetActiveBaseCompanyTypeListQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
        /// <summary>
        /// Loads contract values into the model and returns it; a null contract returns the model
        /// untouched, possibly null. InternalUID is always overwritten, while the other fields
        /// change only when the contract supplies a value, with OriginalValue set equal to the new
        /// Value.
        /// </summary>
        public static GetActiveBaseCompanyTypeListQueryParametersModel Transform(GetActiveBaseCompanyTypeListQueryParametersModel model, GetActiveBaseCompanyTypeListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveBaseCompanyTypeListQueryParametersModel();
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
    }
}
