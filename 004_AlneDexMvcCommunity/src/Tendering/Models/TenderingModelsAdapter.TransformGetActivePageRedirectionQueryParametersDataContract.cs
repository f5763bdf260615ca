/*
 * Converts tendering data between service data contracts and MVC models in both directions.
 * Incoming GetActivePageRedirectionQueryParameters contracts are copied into models, one by one or
 * as a batch merged into a NodeBase tree keyed by InternalUID. Outgoing ContractDocumentRole
 * models are flattened into plain, update or create contracts, singly or as lists. Each list
 * method delegates every item to its single-item overload, so field handling is defined only once
 * for each direction and contract kind.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Models.Tendering;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Collections.Generic;
using System.Linq;
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Fills an existing model, or a new one when model is null, from the contract. A null dc
        /// returns the model argument untouched, which may itself be null, so callers must not
        /// assume a non-null result.
        /// </summary>
        public static GetActivePageRedirectionQueryParametersModel Transform(GetActivePageRedirectionQueryParametersModel model, GetActivePageRedirectionQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new GetActivePageRedirectionQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                // Writes through the SystemDate wrapper rather than replacing it, so the model
                // must already hold a SystemDate instance, including one created by the
                // parameterless constructor.
                model.SystemDate.Value = dc.SystemDate;
                // Records the loaded value as the baseline, so Value and OriginalValue start out
                // equal right after loading.
                model.SystemDate.OriginalValue = model.SystemDate.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a batch of contracts into a child-node list by InternalUID: known ids are
        /// refreshed in place and unknown ids are appended. Example: the list holds A, and dcs
        /// holds A and B; A's model is overwritten and B gets a new node, giving A, B. A null or
        /// empty dcs returns list unchanged, possibly null, and HasMoreChildNodes is left as it
        /// was.
        /// </summary>
        public static NodeBase<GetActivePageRedirectionQueryParametersModelValueNode> Transform(NodeBase<GetActivePageRedirectionQueryParametersModelValueNode> list, CustomListDataContract<GetActivePageRedirectionQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<GetActivePageRedirectionQueryParametersModelValueNode>();
                // Overwritten on every non-empty merge, so it reflects only the most recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the nodes already in the list. ToDictionary throws if
                // two existing nodes share an InternalUID, so the list must hold distinct ids
                // before the merge.
                Dictionary<Guid, GetActivePageRedirectionQueryParametersModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetActivePageRedirectionQueryParametersModel inner;
                foreach (GetActivePageRedirectionQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        inner = Transform(null, dc);
                        list.AddChildNode(new GetActivePageRedirectionQueryParametersModelValueNode(inner));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same batch takes the else branch and overwrites this model, so no second
                        // node is added.
                        dictionary.Add(dc.InternalUID, inner);
                    }
                    else
                    {
                        // The model stays in its existing node, so node order and identity are
                        // kept and only field values change.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }

            }
            return list;
        }

        /// <summary>
        /// Builds a plain contract from a model and returns null for a null model. A field is
        /// copied only when its wrapper exists and HasValue is true; otherwise the contract keeps
        /// its default for that field. The auditing step runs last, after all fields are set.
        /// </summary>
        public static ContractDocumentRoleDataContract Transform(ContractDocumentRoleModel model)
        {
            ContractDocumentRoleDataContract dc = null;
            if (model != null)
            {
                dc = new ContractDocumentRoleDataContract();
                if(model != null)
                      dc.InternalUID = model.InternalUID;
                if (model.RoleDescription != null && model.RoleDescription.HasValue)
                    dc.RoleDescription = model.RoleDescription.Value;
                
                // For the boolean and Id wrappers, Value is itself nullable, so Value.Value
                // unwraps it. This throws if HasValue is true while the inner value is null.
                if (model.IsMandatory != null && model.IsMandatory.HasValue)
                    dc.IsMandatory = model.IsMandatory.Value.Value;
                
                if (model.EnvelopeName != null && model.EnvelopeName.HasValue)
                    dc.EnvelopeName = model.EnvelopeName.Value;
                
                if (model.RoleFamily != null && model.RoleFamily.HasValue)
                    dc.RoleFamily = model.RoleFamily.Value;
                
                if (model.TemplateCode != null && model.TemplateCode.HasValue)
                    dc.TemplateCode = model.TemplateCode.Value;
                
                if (model.EvidencePIMId != null && model.EvidencePIMId.HasValue)
                    dc.EvidencePIMId = model.EvidencePIMId.Value;
                
                if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
                    dc.IsEncrypted = model.IsEncrypted.Value.Value;
                
                if (model.IsSigned != null && model.IsSigned.HasValue)
                    dc.IsSigned = model.IsSigned.Value.Value;
                
                if (model.PeriodicityYear != null && model.PeriodicityYear.HasValue)
                    dc.PeriodicityYear = model.PeriodicityYear.Value;
                
                if (model.PeriodicityYearFraction != null && model.PeriodicityYearFraction.HasValue)
                    dc.PeriodicityYearFraction = model.PeriodicityYearFraction.Value;
                
                if (model.DeliveredOnAward != null && model.DeliveredOnAward.HasValue)
                    dc.DeliveredOnAward = model.DeliveredOnAward.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                
                // The helper receives both the finished contract and the source model. Of the
                // three single-model converters, only this plain conversion calls it.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Each child's
        /// Value goes through the single-model Transform, so a child with a null Value adds a null
        /// item instead of being skipped.
        /// </summary>
        public static CustomListDataContract<ContractDocumentRoleDataContract> Transform(NodeBase<ContractDocumentRoleModelValueNode> models)
        {
            CustomListDataContract<ContractDocumentRoleDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ContractDocumentRoleDataContract>();
                dcs.Items = new CustomList<ContractDocumentRoleDataContract>();
                foreach (ContractDocumentRoleModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Copies the same fields as Transform under the same wrapper checks, adds VersionNumber
        /// and does not call ModelHelper.FillAuditData. A null model gives a null result.
        /// </summary>
        public static ContractDocumentRoleUpdateDataContract TransformToUpdate(ContractDocumentRoleModel model)
        {
            ContractDocumentRoleUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new ContractDocumentRoleUpdateDataContract();
                if(model != null)
                      dc.InternalUID = model.InternalUID;
                if (model.RoleDescription != null && model.RoleDescription.HasValue)
                    dc.RoleDescription = model.RoleDescription.Value;
                
                if (model.IsMandatory != null && model.IsMandatory.HasValue)
                    dc.IsMandatory = model.IsMandatory.Value.Value;
                
                if (model.EnvelopeName != null && model.EnvelopeName.HasValue)
                    dc.EnvelopeName = model.EnvelopeName.Value;
                
                if (model.RoleFamily != null && model.RoleFamily.HasValue)
                    dc.RoleFamily = model.RoleFamily.Value;
                
                if (model.TemplateCode != null && model.TemplateCode.HasValue)
                    dc.TemplateCode = model.TemplateCode.Value;
                
                if (model.EvidencePIMId != null && model.EvidencePIMId.HasValue)
                    dc.EvidencePIMId = model.EvidencePIMId.Value;
                
                if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
                    dc.IsEncrypted = model.IsEncrypted.Value.Value;
                
                if (model.IsSigned != null && model.IsSigned.HasValue)
                    dc.IsSigned = model.IsSigned.Value.Value;
                
                if (model.PeriodicityYear != null && model.PeriodicityYear.HasValue)
                    dc.PeriodicityYear = model.PeriodicityYear.Value;
                
                if (model.PeriodicityYearFraction != null && model.PeriodicityYearFraction.HasValue)
                    dc.PeriodicityYearFraction = model.PeriodicityYearFraction.Value;
                
                if (model.DeliveredOnAward != null && model.DeliveredOnAward.HasValue)
                    dc.DeliveredOnAward = model.DeliveredOnAward.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                
                // VersionNumber is nullable inside its wrapper like the booleans and Id. When it
                // is absent, the update contract keeps its default version value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Same shape as the list Transform: null or childless input returns null, and each child
        /// is converted by the single-model TransformToUpdate in node order.
        /// </summary>
        public static CustomListDataContract<ContractDocumentRoleUpdateDataContract> TransformToUpdate(NodeBase<ContractDocumentRoleModelValueNode> models)
        {
            CustomListDataContract<ContractDocumentRoleUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ContractDocumentRoleUpdateDataContract>();
                dcs.Items = new CustomList<ContractDocumentRoleUpdateDataContract>();
                foreach (ContractDocumentRoleModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Produces the create contract from the same fields as Transform, without VersionNumber
        /// and without the audit helper. InternalUID is copied unconditionally, so the id assigned
        /// on the client side goes with the new record. A null model yields null.
        /// </summary>
        public static ContractDocumentRoleCreateDataContract TransformToCreate(ContractDocumentRoleModel model)
        {
            ContractDocumentRoleCreateDataContract dc = null;
            if (model != null)
            {
                dc = new ContractDocumentRoleCreateDataContract();
                if(model != null)
                      dc.InternalUID = model.InternalUID;
                if (model.RoleDescription != null && model.RoleDescription.HasValue)
                    dc.RoleDescription = model.RoleDescription.Value;
                
                if (model.IsMandatory != null && model.IsMandatory.HasValue)
                    dc.IsMandatory = model.IsMandatory.Value.Value;
                
                if (model.EnvelopeName != null && model.EnvelopeName.HasValue)
                    dc.EnvelopeName = model.EnvelopeName.Value;
                
                if (model.RoleFamily != null && model.RoleFamily.HasValue)
                    dc.RoleFamily = model.RoleFamily.Value;
                
                if (model.TemplateCode != null && model.TemplateCode.HasValue)
                    dc.TemplateCode = model.TemplateCode.Value;
                
                if (model.EvidencePIMId != null && model.EvidencePIMId.HasValue)
                    dc.EvidencePIMId = model.EvidencePIMId.Value;
                
                if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
                    dc.IsEncrypted = model.IsEncrypted.Value.Value;
                
                if (model.IsSigned != null && model.IsSigned.HasValue)
                    dc.IsSigned = model.IsSigned.Value.Value;
                
                if (model.PeriodicityYear != null && model.PeriodicityYear.HasValue)
                    dc.PeriodicityYear = model.PeriodicityYear.Value;
                
                if (model.PeriodicityYearFraction != null && model.PeriodicityYearFraction.HasValue)
                    dc.PeriodicityYearFraction = model.PeriodicityYearFraction.Value;
                
                if (model.DeliveredOnAward != null && model.DeliveredOnAward.HasValue)
                    dc.DeliveredOnAward = model.DeliveredOnAward.Value.Value;
                // Id is copied when present, the same as in the other converters. When the wrapper
                // is missing or empty, the create contract keeps its default Id.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                
            }
            return dc;
        }
    }
}
