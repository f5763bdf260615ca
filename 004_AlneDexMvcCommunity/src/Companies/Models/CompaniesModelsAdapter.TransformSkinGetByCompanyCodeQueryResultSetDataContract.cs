/*
 * Converts between Companies UI models and service data contracts for two kinds of record. Skin
 * query results arrive as a data contract list and are merged into a NodeBase tree keyed by
 * InternalUID, so a later batch updates the nodes already present instead of duplicating them.
 * Company connect settings go the other way: a single model is copied field by field into an
 * update or a create data contract. The list overloads run that single-item conversion over each
 * child node of a tree and collect the results.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Companies;
    
    /// <summary>
    /// Responsible for tranforming between entity models and data contracts.
    /// </summary>
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// TransformTo SkinGetByCompanyCodeQueryResultSetModel object from SkinGetByCompanyCodeQueryResultSetDataContract object
        /// </summary>
        /// <param name="list">SkinGetByCompanyCodeQueryResultSetModel</param>
        /// <param name="dcs">SkinGetByCompanyCodeQueryResultSetDataContract</param>
        /// <returns>Skin entity model</returns>
        public static NodeBase<SkinGetByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<SkinGetByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<SkinGetByCompanyCodeQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns list untouched, and that may itself be null.
            // The tree is only created when there is at least one item to merge.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SkinGetByCompanyCodeQueryResultSetModelValueNode>();
                }

                // Copies the service's more-entities flag onto the tree so the view can tell
                // whether more can be loaded. It is set on every non-empty call and overwrites any
                // earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID, so the tree must keep UIDs unique, which
                // the loop below preserves.
                Dictionary<Guid, SkinGetByCompanyCodeQueryResultSetModel> lookUp = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SkinGetByCompanyCodeQueryResultSetModel tempSkinGetByCompanyCodeQueryResultSet;
                foreach (SkinGetByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: the tree holds UID A and the batch brings A and B. A takes the else
                    // branch and is updated in place, while B becomes a new child node, so the
                    // tree ends with two nodes, not three.
                    if (!lookUp.ContainsKey(dc.InternalUID))
                    {
                        // Passing null as the target asks the single-item overload to build a new
                        // model from dc.
                        tempSkinGetByCompanyCodeQueryResultSet = Transform(null, dc);
                        list.AddChildNode(new SkinGetByCompanyCodeQueryResultSetModelValueNode(tempSkinGetByCompanyCodeQueryResultSet));
                        // Registering the new model at once means a UID repeated later in the same
                        // batch reaches the else branch and updates this node rather than adding a
                        // second one.
                        lookUp.Add(dc.InternalUID, tempSkinGetByCompanyCodeQueryResultSet);
                    }
                    else
                    {
                        // The returned value is discarded. Only changes the overload makes to the
                        // model object passed in reach the tree.
                        Transform(lookUp[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary> 
        /// TransformTo <see cref="FenlalioConnectCompanySettingsDataContract"/> data contract from <c ref="FenlalioConnectCompanySettingsModel"/> entity model. 
        /// </summary>
        public static FenlalioConnectCompanySettingsDataContract Transform(FenlalioConnectCompanySettingsModel model)
        {
            // A null model yields a null contract rather than an empty one.
            FenlalioConnectCompanySettingsDataContract dc = null;

            if (model != null)
            {
                dc = new FenlalioConnectCompanySettingsDataContract();

                if (model != null)
                {
                	dc.InternalUID = model.InternalUID;
                }
                // Each optional setting is copied only when the model holds a value. Otherwise the
                // contract property keeps the value a new contract starts with, so an unset model
                // field never overwrites it.
                if (model.ValidateInternalCode != null && model.ValidateInternalCode.HasValue)
                {
                	dc.ValidateInternalCode = model.ValidateInternalCode.Value.Value;
                }
                if (model.ValidateMeasurementUnit != null && model.ValidateMeasurementUnit.HasValue)
                {
                	dc.ValidateMeasurementUnit = model.ValidateMeasurementUnit.Value.Value;
                }
                if (model.ValidateMatchBetweenInternalCodeAndMeasurementUnit != null && model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.HasValue)
                {
                	dc.ValidateMatchBetweenInternalCodeAndMeasurementUnit = model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.Value.Value;
                }
                if (model.ValidateAwardedQuantity != null && model.ValidateAwardedQuantity.HasValue)
                {
                	dc.ValidateAwardedQuantity = model.ValidateAwardedQuantity.Value.Value;
                }
                if (model.ValidateAlternativeItemsQuantity != null && model.ValidateAlternativeItemsQuantity.HasValue)
                {
                	dc.ValidateAlternativeItemsQuantity = model.ValidateAlternativeItemsQuantity.Value.Value;
                }
                if (model.BlockActionsAfterValidationErrors != null && model.BlockActionsAfterValidationErrors.HasValue)
                {
                	dc.BlockActionsAfterValidationErrors = model.BlockActionsAfterValidationErrors.Value.Value;
                }
                if (model.ShowSuppliersGlobalEvaluation != null && model.ShowSuppliersGlobalEvaluation.HasValue)
                {
                	dc.ShowSuppliersGlobalEvaluation = model.ShowSuppliersGlobalEvaluation.Value.Value;
                }
                if (model.DisableQuantityEditing != null && model.DisableQuantityEditing.HasValue)
                {
                	dc.DisableQuantityEditing = model.DisableQuantityEditing.Value.Value;
                }
                if (model.ValidateIfDeliveryDateIsInFuture != null && model.ValidateIfDeliveryDateIsInFuture.HasValue)
                {
                	dc.ValidateIfDeliveryDateIsInFuture = model.ValidateIfDeliveryDateIsInFuture.Value.Value;
                }
                if (model.RefuseContractIfDeliveryDateIsInThePast != null && model.RefuseContractIfDeliveryDateIsInThePast.HasValue)
                {
                	dc.RefuseContractIfDeliveryDateIsInThePast = model.RefuseContractIfDeliveryDateIsInThePast.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                	dc.Id = model.Id.Value.Value;
                }
                if (model.CompanyFenlalioConnectSettingsId != null && model.CompanyFenlalioConnectSettingsId.HasValue)
                {
                	// Unlike the settings above, this identifier is read through a single Value
                	// rather than two.
                	dc.CompanyFenlalioConnectSettingsId = model.CompanyFenlalioConnectSettingsId.Value;
                }
                

            	// Runs once every field has been copied and is given both the contract and the
            	// model. The create conversion below does not make this call.
            	ModelHelper.FillAuditData(dc, model);

            }

            return dc;
        }

        /// <summary>
        /// TransformTo CustomList of <see cref="FenlalioConnectCompanySettingsDataContract"/> data contract from <c ref="FenlalioConnectCompanySettingsModelValueNode"/> entity models.
        /// </summary>
        public static CustomListDataContract<FenlalioConnectCompanySettingsDataContract> Transform(NodeBase<FenlalioConnectCompanySettingsModelValueNode> models)
        {
            CustomListDataContract<FenlalioConnectCompanySettingsDataContract> entities = null;

            // A null tree, or one without children, gives null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                // Only Items is filled here. HasMoreEntities is left unset, unlike the skin merge
                // above, which reads that flag.
                entities = new CustomListDataContract<FenlalioConnectCompanySettingsDataContract>();
                entities.Items = new CustomList<FenlalioConnectCompanySettingsDataContract>();
                foreach (FenlalioConnectCompanySettingsModelValueNode model in models.ChildNodes)
                {
                    // Produces one contract per child node, in the tree's order. A child whose
                    // Value is null adds a null entry, because the single-item overload returns
                    // null for a null model.
                    entities.Items.Add(Transform(model.Value));
                }
            }

            return entities;
        }

        /// <summary> 
        /// TransformToCreate <see cref="FenlalioConnectCompanySettingsCreateDataContract"/> data contract from <c ref="FenlalioConnectCompanySettingsModel"/> entity model. 
        /// </summary>
        public static FenlalioConnectCompanySettingsCreateDataContract TransformToCreate(FenlalioConnectCompanySettingsModel model)
        {
            // Same null rule as Transform: no model, no contract.
            FenlalioConnectCompanySettingsCreateDataContract dc = null;

            if (model != null)
            {
                dc = new FenlalioConnectCompanySettingsCreateDataContract();

                if (model != null)
                {
                	dc.InternalUID = model.InternalUID;
                }
                // Copies the same settings as the update conversion, under the same only-when-set
                // rule, including InternalUID and Id, into the create contract type.
                if (model.ValidateInternalCode != null && model.ValidateInternalCode.HasValue)
                {
                	dc.ValidateInternalCode = model.ValidateInternalCode.Value.Value;
                }
                if (model.ValidateMeasurementUnit != null && model.ValidateMeasurementUnit.HasValue)
                {
                	dc.ValidateMeasurementUnit = model.ValidateMeasurementUnit.Value.Value;
                }
                if (model.ValidateMatchBetweenInternalCodeAndMeasurementUnit != null && model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.HasValue)
                {
                	dc.ValidateMatchBetweenInternalCodeAndMeasurementUnit = model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.Value.Value;
                }
                if (model.ValidateAwardedQuantity != null && model.ValidateAwardedQuantity.HasValue)
                {
                	dc.ValidateAwardedQuantity = model.ValidateAwardedQuantity.Value.Value;
                }
                if (model.ValidateAlternativeItemsQuantity != null && model.ValidateAlternativeItemsQuantity.HasValue)
                {
                	dc.ValidateAlternativeItemsQuantity = model.ValidateAlternativeItemsQuantity.Value.Value;
                }
                if (model.BlockActionsAfterValidationErrors != null && model.BlockActionsAfterValidationErrors.HasValue)
                {
                	dc.BlockActionsAfterValidationErrors = model.BlockActionsAfterValidationErrors.Value.Value;
                }
                if (model.ShowSuppliersGlobalEvaluation != null && model.ShowSuppliersGlobalEvaluation.HasValue)
                {
                	dc.ShowSuppliersGlobalEvaluation = model.ShowSuppliersGlobalEvaluation.Value.Value;
                }
                if (model.DisableQuantityEditing != null && model.DisableQuantityEditing.HasValue)
                {
                	dc.DisableQuantityEditing = model.DisableQuantityEditing.Value.Value;
                }
                if (model.ValidateIfDeliveryDateIsInFuture != null && model.ValidateIfDeliveryDateIsInFuture.HasValue)
                {
                	dc.ValidateIfDeliveryDateIsInFuture = model.ValidateIfDeliveryDateIsInFuture.Value.Value;
                }
                if (model.RefuseContractIfDeliveryDateIsInThePast != null && model.RefuseContractIfDeliveryDateIsInThePast.HasValue)
                {
                	dc.RefuseContractIfDeliveryDateIsInThePast = model.RefuseContractIfDeliveryDateIsInThePast.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                	dc.Id = model.Id.Value.Value;
                }
                if (model.CompanyFenlalioConnectSettingsId != null && model.CompanyFenlalioConnectSettingsId.HasValue)
                {
                	dc.CompanyFenlalioConnectSettingsId = model.CompanyFenlalioConnectSettingsId.Value;
                }
                

            }

            // The contract is returned without the ModelHelper.FillAuditData step that Transform
            // performs, so any audit fields keep their initial values.
            return dc;
        }

        /// <summary>
        /// TransformToCreate CustomList of <see cref="FenlalioConnectCompanySettingsCreateDataContract"/> data contract from <c ref="FenlalioConnectCompanySettingsModelValueNode"/> entity models.
        /// </summary>
        public static CustomListDataContract<FenlalioConnectCompanySettingsCreateDataContract> TransformToCreate(NodeBase<FenlalioConnectCompanySettingsModelValueNode> models)
        {
            CustomListDataContract<FenlalioConnectCompanySettingsCreateDataContract> entities = null;

            // Same empty rule: a null tree or one without children returns null, not an empty
            // list.
            if (models != null && models.HasChildNodes)
            {
                entities = new CustomListDataContract<FenlalioConnectCompanySettingsCreateDataContract>();
                entities.Items = new CustomList<FenlalioConnectCompanySettingsCreateDataContract>();
                foreach (FenlalioConnectCompanySettingsModelValueNode model in models.ChildNodes)
                {
                    // Each child goes through the single-item create conversion, so a null child
                    // value gives a null entry here too.
                    entities.Items.Add(TransformToCreate(model.Value));
                }
            }

            return entities;
        }
        
    }
}
