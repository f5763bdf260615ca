/*
 * Converts between service-layer data contracts and MVC view models for payment modes, document
 * classification search results and active payment terms query parameters. Contract-to-model
 * methods fill each model field's Value and then copy it into OriginalValue, so a freshly loaded
 * field has both equal. Model-to-contract methods copy a field only when its wrapper is non-null
 * and reports HasValue, leaving the contract's default otherwise. The list overloads merge a
 * contract list into an existing NodeBase keyed by InternalUID, updating matching models in place
 * and appending new nodes for the rest. The collection-to-contract overloads return null, not an
 * empty list, when there are no child nodes.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.API;
using Fenlalio.CommonLibrary.SOA;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.SOA.Extensions;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Services;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Static methods - transform the service layer objects to the view models, and vice versa.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Copies all of the values from the main node of the data contract to the model.
        /// </summary>
        /// <param name="model"><see cref="PaymentModesModel"/> the model to transform into.</param>
        /// <param name="dc"><see cref="AlneDex.Services.Community.Contracts.SupportData.PaymentModesCreateDataContract"/> The data contract.</param>
        /// <returns>The transformed <see cref="PaymentModesModel"/>.</returns>
        public static PaymentModesModel Transform(PaymentModesModel model, AlneDex.Services.Community.Contracts.SupportData.PaymentModesCreateDataContract dc)
        {
            // A null contract returns the model argument untouched, which may itself be null.
            if (dc != null)
            {
                // Passing null creates a new model, which the list overload relies on for
                // contracts it has not seen yet.
                if (model == null)
                {
                    model = new PaymentModesModel();
                }
                
                // InternalUID is a plain property with no Value/OriginalValue pair; it is the key
                // the list overload uses to match contracts to existing models.
                model.InternalUID = dc.InternalUID;
                // Id, ActivationState, AccessType, Type, UniqueIdentifier and DefaultLanguage are
                // copied without null checks, so a null on the contract overwrites whatever a
                // reused model held.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
			
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
				
                // Each description part is applied by its Language through SetValueFromCulture; a
                // null Description skips this block and leaves the model's existing description as
                // it was.
                if (dc.Description != null)
                {
                    foreach(var part in dc.Description) 
                    {
                        model.Description.SetValueFromCulture(part.Language, part.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
			
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
				
                // The owner codes are copied only when non-null, so on a reused model a null in
                // the contract keeps the earlier value instead of clearing it.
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
				
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				
            }
            return model;
        }

        /// <summary>
        /// Transforms and fills the collection of data contracts to the collection of the models.
        /// </summary>
        /// <param name="list"><see cref="NodeBase{PaymentModesModelValueNode}"/> The model to transform into.</param>
        /// <param name="dcs"><see cref="CustomListDataContract{AlneDex.Services.Community.Contracts.SupportData.PaymentModesCreateDataContract}"/> The data contract.</param>
        /// <returns>The result models collection.</returns>
        public static NodeBase<PaymentModesModelValueNode> Transform(NodeBase<PaymentModesModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentModesCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument unchanged (possibly null),
            // and HasMoreChildNodes is not touched in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PaymentModesModelValueNode>();
                }

                // Copied before the merge so paging state reflects the latest contract list even
                // when every item already existed.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Index of the models already in the list by InternalUID; ToDictionary throws if
                // two existing nodes share an InternalUID, so the list must hold unique keys
                // before the call.
                var existingDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            
                foreach (var dc in dcs.Items)
                {
                    // Example: the list holds A and B and the contracts are B, C, C. B updates its
                    // existing model, the first C appends a new node, and the second C finds the
                    // entry added below and updates that model instead of adding a duplicate.
                    if (!existingDictionary.ContainsKey(dc.InternalUID))
                    {
                        // The cast to PaymentModesModel picks the contract-to-model overload; the
                        // null argument makes it build a new model.
                        var model = Transform((PaymentModesModel)null, dc);
                        list.AddChildNode(new PaymentModesModelValueNode(model));

                        // Registering the new model here is what lets a repeated InternalUID later
                        // in the same contract list hit the update branch.
                        existingDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model is updated in place through its reference, so the node already
                        // in the list sees the changes and nothing is added.
                        Transform(existingDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Copies all of the values from the main node of the model to the data contract.
        /// </summary>
        /// <param name="model"><see cref="DocClassificationsSelectSearchQueryResultSetModel"/> The model to transform.</param>
        /// <returns>The transformed <see cref="AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract"/>.</returns>
        public static AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract Transform(DocClassificationsSelectSearchQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract dc = null;
            // A null model yields a null contract rather than an empty one.
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Id.Value is itself nullable, so the second .Value unwraps it; this runs only
                // after the wrapper's HasValue check passes.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Fields whose wrapper is null or has no value are skipped, leaving the contract
                // property at its default.
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms and fills the collection of models to the collection of the data contracts.
        /// </summary>
        /// <param name="models"><see cref="DocClassificationsSelectSearchQueryResultSetModelValueNode"/> The models to be transformed.</param>
        /// <returns><see cref="CustomListDataContract{AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract}"/> The result data contracts collection.</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract> Transform(NodeBase<DocClassificationsSelectSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract> dc = null;
            // Returns null when models is null or has no child nodes, so callers must handle null
            // rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract>();
                dc.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract>();
                // Contracts are added in the same order as the child nodes; HasMoreChildNodes is
                // not carried over to the contract list.
                foreach (var childModel in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, which returns
                    // null for a null model, so such a child adds a null entry.
                    dc.Items.Add(Transform(childModel.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Copies all of the values from the main node of the data contract to the model.
        /// </summary>
        /// <param name="model"><see cref="DocClassificationsSelectSearchQueryResultSetModel"/> the model to transform into.</param>
        /// <param name="dc"><see cref="AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract"/> The data contract.</param>
        /// <returns>The transformed <see cref="DocClassificationsSelectSearchQueryResultSetModel"/>.</returns>
        public static DocClassificationsSelectSearchQueryResultSetModel Transform(DocClassificationsSelectSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract dc)
        {
            // Same contract-to-model pattern as for payment modes: null contract returns the model
            // argument, null model is replaced by a new instance.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocClassificationsSelectSearchQueryResultSetModel();
                }
                
                // All three fields are copied without null checks, so a reused model is fully
                // overwritten, including with null values.
                model.InternalUID = dc.InternalUID;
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
        /// Transforms and fills the collection of data contracts to the collection of the models.
        /// </summary>
        /// <param name="list"><see cref="NodeBase{DocClassificationsSelectSearchQueryResultSetModelValueNode}"/> The model to transform into.</param>
        /// <param name="dcs"><see cref="CustomListDataContract{AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract}"/> The data contract.</param>
        /// <returns>The result models collection.</returns>
        public static NodeBase<DocClassificationsSelectSearchQueryResultSetModelValueNode> Transform(NodeBase<DocClassificationsSelectSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchQueryResultSetDataContract> dcs)
        {
            // Same merge as the payment modes list overload: null or empty contracts leave the
            // list untouched, otherwise items are matched by InternalUID.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocClassificationsSelectSearchQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws on duplicate InternalUIDs among the existing nodes, so the
                // list must already be unique by that key.
                var existingDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            
                foreach (var dc in dcs.Items)
                {
                    // Unknown keys get a new node; the key is added to the dictionary so a repeat
                    // later in the same contract list updates that model.
                    if (!existingDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((DocClassificationsSelectSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new DocClassificationsSelectSearchQueryResultSetModelValueNode(model));

                        existingDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Known keys are updated in place through the shared model reference; no
                        // node is added or moved.
                        Transform(existingDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Copies all of the values from the main node of the model to the data contract.
        /// </summary>
        /// <param name="model"><see cref="GetActivePaymentTermsQueryParametersModel"/> The model to transform.</param>
        /// <returns>The transformed <see cref="AlneDex.Services.Community.Contracts.SupportData.GetActivePaymentTermsQueryParametersDataContract"/>.</returns>
        public static AlneDex.Services.Community.Contracts.SupportData.GetActivePaymentTermsQueryParametersDataContract Transform(GetActivePaymentTermsQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.GetActivePaymentTermsQueryParametersDataContract dc = null;
            // Returns null for a null model; otherwise each field is copied only when its wrapper
            // exists and has a value.
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.GetActivePaymentTermsQueryParametersDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // AccessType.Value is nullable, hence the double .Value; it is reached only after
                // the wrapper's HasValue check.
                if (model.AccessType != null && model.AccessType.HasValue)
                {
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
                // GetAuditFields is assigned without unwrapping, so the contract property takes
                // the wrapper's value type as is.
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms and fills the collection of models to the collection of the data contracts.
        /// </summary>
        /// <param name="models"><see cref="GetActivePaymentTermsQueryParametersModelValueNode"/> The models to be transformed.</param>
        /// <returns><see cref="CustomListDataContract{AlneDex.Services.Community.Contracts.SupportData.GetActivePaymentTermsQueryParametersDataContract}"/> The result data contracts collection.</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetActivePaymentTermsQueryParametersDataContract> Transform(NodeBase<GetActivePaymentTermsQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetActivePaymentTermsQueryParametersDataContract> dc = null;
            // Null is returned when there are no child nodes, matching the other collection
            // overloads.
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetActivePaymentTermsQueryParametersDataContract>();
                dc.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.GetActivePaymentTermsQueryParametersDataContract>();
                foreach (var childModel in models.ChildNodes)
                {
                    // Items keep child-node order; a child whose Value is null contributes a null
                    // entry.
                    dc.Items.Add(Transform(childModel.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Copies all of the values from the main node of the data contract to the model.
        /// </summary>
        /// <param name="model"><see cref="GetActivePaymentTermsQueryParametersModel"/> the model to transform into.</param>
        /// <param name="dc"><see cref="AlneDex.Services.Community.Contracts.SupportData.GetActivePaymentTermsQueryParametersDataContract"/> The data contract.</param>
        /// <returns>The transformed <see cref="GetActivePaymentTermsQueryParametersModel"/>.</returns>
        public static GetActivePaymentTermsQueryParametersModel Transform(GetActivePaymentTermsQueryParametersModel model, AlneDex.Services.Community.Contracts.SupportData.GetActivePaymentTermsQueryParametersDataContract dc)
        {
            // A null contract leaves the model argument as it was, which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActivePaymentTermsQueryParametersModel();
                }
                
                model.InternalUID = dc.InternalUID;
                // Nullable fields are copied only when they hold a value, so on a reused model an
                // empty AccessType keeps the previous value and the OriginalValue baseline is not
                // reset.
                if (dc.AccessType.HasValue)
                { 
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }
				
                // Owner codes follow the same rule: null on the contract means the model field and
                // its OriginalValue are left untouched.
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
				
                // GetAuditFields is handled like AccessType; when the contract has no value, a new
                // model keeps its default field state.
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
