/*
 * Converts between MVC-side models and service data contracts for three query shapes; delivery
 * conditions and document classifications go both ways, framework agreement pillars only from
 * model to contract. Model-to-contract overloads build a fresh contract, always copying
 * InternalUID and copying a wrapped field only when its wrapper exists and reports a value. Their
 * tree overloads run each child node through the single-item overload. Contract-to-model overloads
 * fill a given or new model, writing each field's Value and OriginalValue together. The tree merge
 * overloads key existing nodes by InternalUID, so that id is what matches an incoming contract to
 * a model.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Builds a query-parameter contract from the model, or returns null when the model is
        /// null.
        /// </summary>
        public static GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersDataContract Transform(GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel model)
        {
            GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }
                // An absent wrapper or one without a value leaves the contract's default in place
                // rather than writing a null or empty value.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { dc.UniqueIdentifier = model.UniqueIdentifier.Value; }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue) { dc.GetAuditFields = model.GetAuditFields.Value; }

            }

            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the root is null or has no child nodes, so callers
        /// must check for null before using Items. Each child's Value goes through the single-model
        /// overload, so a child with a null Value adds a null item.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersDataContract>();
                // Items is created before the loop because the contract list does not come with
                // one here.
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersDataContract>();
                foreach (GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(Transform(node.Value));
                }

            }
            return list;
        }


        /// <summary>
        /// Copies contract values onto the given model, creating one only when none is passed in. A
        /// null contract returns the model unchanged, which is null if null was passed.
        /// </summary>
        public static GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel Transform(GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel model, GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel(); }

                // InternalUID is copied without a check because the tree merge uses it as the key
                // for matching this model again.
                model.InternalUID = dc.InternalUID;
                // Value and OriginalValue are set to the same value so the freshly loaded field
                // starts with the two equal. This writes through the model's wrapper objects, so
                // it throws NullReferenceException if a wrapper is null.
                if (dc.UniqueIdentifier != null) { model.UniqueIdentifier.Value = dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value; }
                // Only GetAuditFields is tested with HasValue; UniqueIdentifier is tested against
                // null, so an unset field keeps whatever the model already held.
                if (dc.GetAuditFields.HasValue) { model.GetAuditFields.Value = dc.GetAuditFields; model.GetAuditFields.OriginalValue = model.GetAuditFields.Value; }

            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a tree root and returns the root. A null or empty
        /// contract list returns the root unchanged, possibly null, and leaves HasMoreChildNodes
        /// alone.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNode>(); }
                // Copies the service's paging flag so the tree shows whether more entities remain
                // beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws ArgumentException if two existing nodes share an
                // InternalUID, so the root must already hold unique ids.
                Dictionary<Guid, GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the root holds A and the page brings A, B, B again. A is updated in
                    // place, B is added, and the second B updates that new node, leaving two
                    // children.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModelValueNode(model));
                        // Recording the new model lets a repeated id later in the same page update
                        // it instead of adding a duplicate node.
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The update happens inside the model already held by the node, so no node
                        // is replaced or moved.
                        GetDeliveryConditionsItemsByUniqueIdentifierQueryParametersModel model = Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Same model-to-contract mapping for a document classification result row. A null model
        /// gives null, and unset wrappers leave contract defaults.
        /// </summary>
        public static DocClassificationsIndexedSearchQueryResultSetDataContract Transform(DocClassificationsIndexedSearchQueryResultSetModel model)
        {
            DocClassificationsIndexedSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new DocClassificationsIndexedSearchQueryResultSetDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }
                // Id, ActivationState, CreateDate and VersionDate read Value.Value, unwrapping a
                // second nullable layer inside the wrapper. That inner Value throws if the inner
                // value is empty.
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.ActivationState != null && model.ActivationState.HasValue) { dc.ActivationState = model.ActivationState.Value.Value; }
                if (model.Description != null && model.Description.HasValue) { dc.Description = model.Description.Value; }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { dc.UniqueIdentifier = model.UniqueIdentifier.Value; }
                if (model.CreateAuthor != null && model.CreateAuthor.HasValue) { dc.CreateAuthor = model.CreateAuthor.Value; }
                if (model.CreateDate != null && model.CreateDate.HasValue) { dc.CreateDate = model.CreateDate.Value.Value; }
                if (model.VersionDate != null && model.VersionDate.HasValue) { dc.VersionDate = model.VersionDate.Value.Value; }

            }

            return dc;
        }
        /// <summary>
        /// Returns null for a null or childless root. Otherwise it holds one contract per child
        /// node, in ChildNodes order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationsIndexedSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocClassificationsIndexedSearchQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationsIndexedSearchQueryResultSetDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationsIndexedSearchQueryResultSetDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocClassificationsIndexedSearchQueryResultSetDataContract>();
                foreach (DocClassificationsIndexedSearchQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(Transform(node.Value));
                }

            }
            return list;
        }


        /// <summary>
        /// Unlike the query-parameter overload, this one copies every field unconditionally, so
        /// null contract values overwrite whatever the model held.
        /// </summary>
        public static DocClassificationsIndexedSearchQueryResultSetModel Transform(DocClassificationsIndexedSearchQueryResultSetModel model, DocClassificationsIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new DocClassificationsIndexedSearchQueryResultSetModel(); }

                model.InternalUID = dc.InternalUID;
                // Each field's OriginalValue is taken from the Value just written, so both sides
                // match after loading.
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState; model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.CreateAuthor.Value = dc.CreateAuthor; model.CreateAuthor.OriginalValue = model.CreateAuthor.Value;
                model.CreateDate.Value = dc.CreateDate; model.CreateDate.OriginalValue = model.CreateDate.Value;
                model.VersionDate.Value = dc.VersionDate; model.VersionDate.OriginalValue = model.VersionDate.Value;

            }

            return model;
        }

        /// <summary>
        /// Same merge as the delivery-conditions overload: keyed by InternalUID, with new ids
        /// appended in page order and known ids updated in place.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocClassificationsIndexedSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocClassificationsIndexedSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationsIndexedSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocClassificationsIndexedSearchQueryResultSetModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs already in the root make ToDictionary throw before any
                // contract is applied.
                Dictionary<Guid, DocClassificationsIndexedSearchQueryResultSetModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (DocClassificationsIndexedSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        DocClassificationsIndexedSearchQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new DocClassificationsIndexedSearchQueryResultSetModelValueNode(model));
                        // Adding the id here makes a repeated contract in the same page update
                        // this model rather than append a second node.
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        DocClassificationsIndexedSearchQueryResultSetModel model = Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Maps pillar query parameters to a contract; only this direction exists for this type. A
        /// null model yields null.
        /// </summary>
        public static GetActiveFrameworkAgreementPillarsQueryParametersDataContract Transform(GetActiveFrameworkAgreementPillarsQueryParametersModel model)
        {
            GetActiveFrameworkAgreementPillarsQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetActiveFrameworkAgreementPillarsQueryParametersDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }
                // AccessType is unwrapped twice like the numeric and date fields above, while the
                // two code fields copy the wrapper's Value directly.
                if (model.AccessType != null && model.AccessType.HasValue) { dc.AccessType = model.AccessType.Value.Value; }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) { dc.OwnerPortalCode = model.OwnerPortalCode.Value; }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) { dc.OwnerCompanyCode = model.OwnerCompanyCode.Value; }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue) { dc.GetAuditFields = model.GetAuditFields.Value; }

            }

            return dc;
        }
        /// <summary>
        /// A null or childless root yields null; otherwise each child node's model is converted in
        /// order and appended.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetActiveFrameworkAgreementPillarsQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveFrameworkAgreementPillarsQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetActiveFrameworkAgreementPillarsQueryParametersDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetActiveFrameworkAgreementPillarsQueryParametersDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveFrameworkAgreementPillarsQueryParametersDataContract>();
                foreach (GetActiveFrameworkAgreementPillarsQueryParametersModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(Transform(node.Value));
                }

            }
            return list;
        }
    }
}
