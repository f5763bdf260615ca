/*
 * Maps service data contracts for contract notice user approvals onto MVC models, either one
 * record at a time or as a batch into a tree node of value nodes. Each single-record overload
 * copies contract fields into the model's properties and sets each copied property's OriginalValue
 * equal to its new Value. The list overloads call the matching single-record overload for each
 * item and match existing child models by InternalUID, so repeated calls update models in place
 * instead of adding duplicates. The read-contract overload finishes by filling audit data through
 * a shared helper, while the update-contract overload copies VersionNumber instead.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    using AlneDex.Services.Community.Contracts.Tendering;
    using System.Linq;

    /// <summary>Models transformation class</summary>
    public static partial class TenderingModelsAdapter
    {
        /// <summary>Transforms <see cref="ContractNoticeUserApprovalDataContract"/> to <see cref="ContractNoticeUserApprovalModel"/></summary>
        /// <param name="model">
        ///   <see cref="ContractNoticeUserApprovalModel"/> object
        /// </param>
        /// <param name="dc">An <see cref="ContractNoticeUserApprovalDataContract"/> object</param>
        /// <returns>
        ///   <see cref="ContractNoticeUserApprovalModel"/> object
        /// </returns>
        public static ContractNoticeUserApprovalModel Transform(ContractNoticeUserApprovalModel model, ContractNoticeUserApprovalDataContract dc)
        {
            // A null contract skips all mapping, and the given model is returned as is, even when
            // it is null.
            if (dc != null)
            {
                // Passing null yields a new model, and passing an existing model overwrites it in
                // place; the list overload uses both cases.
                if (model == null)
                {
                    model = new ContractNoticeUserApprovalModel();
                }

                // InternalUID is the key the list overload matches on, so it is always copied,
                // with no null check.
                model.InternalUID = dc.InternalUID;

                // OriginalValue is read back from the model after assignment, so both hold the
                // same value once this pair of lines runs.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                
                            // Fields guarded this way are copied only when the contract holds a
                            // value, so a null leaves the model's previous Value and OriginalValue
                            // in place. For example, updating a model whose BuyerUserCode is set
                            // with a contract whose BuyerUserCode is null keeps the old code.
                            if (dc.IsFieldsetVisible != null)
                            {
                                model.IsFieldsetVisible.Value = dc.IsFieldsetVisible;
                                model.IsFieldsetVisible.OriginalValue = model.IsFieldsetVisible.Value;
                            }
                        
                            // Unlike its neighbours, this field has no null check, so whatever the
                            // contract holds overwrites the model's value.
                            model.ProcurementContractUniqueIdentifier.Value = dc.ProcurementContractUniqueIdentifier;
                            model.ProcurementContractUniqueIdentifier.OriginalValue = model.ProcurementContractUniqueIdentifier.Value;
                        
                            if (dc.BuyerUserCode != null)
                            {
                                model.BuyerUserCode.Value = dc.BuyerUserCode;
                                model.BuyerUserCode.OriginalValue = model.BuyerUserCode.Value;
                            }
                        
                            if (dc.BuyerUserName != null)
                            {
                                model.BuyerUserName.Value = dc.BuyerUserName;
                                model.BuyerUserName.OriginalValue = model.BuyerUserName.Value;
                            }
                        
                            if (dc.BuyerApprovalDate != null)
                            {
                                model.BuyerApprovalDate.Value = dc.BuyerApprovalDate;
                                model.BuyerApprovalDate.OriginalValue = model.BuyerApprovalDate.Value;
                            }
                        
                            if (dc.SupplierUserCode != null)
                            {
                                model.SupplierUserCode.Value = dc.SupplierUserCode;
                                model.SupplierUserCode.OriginalValue = model.SupplierUserCode.Value;
                            }
                        
                            if (dc.SupplierUserName != null)
                            {
                                model.SupplierUserName.Value = dc.SupplierUserName;
                                model.SupplierUserName.OriginalValue = model.SupplierUserName.Value;
                            }
                        
                            if (dc.SupplierApprovalDate != null)
                            {
                                model.SupplierApprovalDate.Value = dc.SupplierApprovalDate;
                                model.SupplierApprovalDate.OriginalValue = model.SupplierApprovalDate.Value;
                            }
                        
                
                // Audit data is filled after the data fields, and only the read-contract overload
                // here calls this helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            // The same instance that was passed in is returned when a model was supplied, so
            // callers may ignore the return value in that case.
            return model;
        }

        /// <summary>Transforms a list of  <see cref="ContractNoticeUserApprovalDataContract"/> to a <see cref="NodeBase{T}"/> of <see cref="ContractNoticeUserApprovalModelValueNode"/> objects</summary>
        /// <param name="list">A <see cref="NodeBase{T}"/> of <see cref="ContractNoticeUserApprovalModelValueNode"/> objects that will be filled by new objects</param>
        /// <param name="dcs">A list of <see cref="ContractNoticeUserApprovalDataContract"/> objects</param>
        /// <returns>
        ///   Returns a <see cref="NodeBase{T}"/> of <see cref="ContractNoticeUserApprovalModelValueNode"/> objects
        /// </returns>
        public static NodeBase<ContractNoticeUserApprovalModelValueNode> Transform(NodeBase<ContractNoticeUserApprovalModelValueNode> list, CustomListDataContract<ContractNoticeUserApprovalDataContract> dcs)
        {
            // A null or empty contract list returns the passed list unchanged, which may be null,
            // and HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractNoticeUserApprovalModelValueNode>();
                }

                // The paging flag from the service result replaces any earlier value on the node,
                // even when the node already had children.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // The index is built from the node's current children keyed by InternalUID.
                // ToDictionary throws if two existing children share an InternalUID, and
                // dereferencing o.Value throws if a child has a null Value.
                Dictionary<Guid, ContractNoticeUserApprovalModel> tmpModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ContractNoticeUserApprovalDataContract dc in dcs.Items)
                {
                    // An unknown InternalUID gets a new model appended as a child node. It is also
                    // added to the index, so a later item in the same batch with that InternalUID
                    // updates this model instead of adding a second node. For example, items A, B,
                    // A give two child nodes, with the second A's fields applied over the first.
                    if (!tmpModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ContractNoticeUserApprovalModelValueNode(model));
                        tmpModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A known model is updated in place, so its node keeps its position, and
                        // the return value is not needed because the same instance is changed.
                        Transform(tmpModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>Transforms <see cref="ContractNoticeUserApprovalUpdateDataContract"/> to <see cref="ContractNoticeUserApprovalModel"/></summary>
        /// <param name="model">
        ///   <see cref="ContractNoticeUserApprovalModel"/> object
        /// </param>
        /// <param name="dc">An <see cref="ContractNoticeUserApprovalUpdateDataContract"/> object</param>
        /// <returns>
        ///   <see cref="ContractNoticeUserApprovalModel"/> object
        /// </returns>
        public static ContractNoticeUserApprovalModel Transform(ContractNoticeUserApprovalModel model, ContractNoticeUserApprovalUpdateDataContract dc)
        {
            // This overload uses the same null handling as the read-contract overload: a null
            // contract returns the model untouched.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContractNoticeUserApprovalModel();
                }

                // InternalUID is copied first so the update-contract list overload can match this
                // model against existing nodes.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                
                            // Null fields in the update contract leave the model's current values
                            // and originals as they were.
                            if (dc.IsFieldsetVisible != null)
                            {
                                model.IsFieldsetVisible.Value = dc.IsFieldsetVisible;
                                model.IsFieldsetVisible.OriginalValue = model.IsFieldsetVisible.Value;
                            }
                        
                            // This field is assigned without a null check, exactly as in the
                            // read-contract overload.
                            model.ProcurementContractUniqueIdentifier.Value = dc.ProcurementContractUniqueIdentifier;
                            model.ProcurementContractUniqueIdentifier.OriginalValue = model.ProcurementContractUniqueIdentifier.Value;
                        
                            if (dc.BuyerUserCode != null)
                            {
                                model.BuyerUserCode.Value = dc.BuyerUserCode;
                                model.BuyerUserCode.OriginalValue = model.BuyerUserCode.Value;
                            }
                        
                            if (dc.BuyerUserName != null)
                            {
                                model.BuyerUserName.Value = dc.BuyerUserName;
                                model.BuyerUserName.OriginalValue = model.BuyerUserName.Value;
                            }
                        
                            if (dc.BuyerApprovalDate != null)
                            {
                                model.BuyerApprovalDate.Value = dc.BuyerApprovalDate;
                                model.BuyerApprovalDate.OriginalValue = model.BuyerApprovalDate.Value;
                            }
                        
                            if (dc.SupplierUserCode != null)
                            {
                                model.SupplierUserCode.Value = dc.SupplierUserCode;
                                model.SupplierUserCode.OriginalValue = model.SupplierUserCode.Value;
                            }
                        
                            if (dc.SupplierUserName != null)
                            {
                                model.SupplierUserName.Value = dc.SupplierUserName;
                                model.SupplierUserName.OriginalValue = model.SupplierUserName.Value;
                            }
                        
                            if (dc.SupplierApprovalDate != null)
                            {
                                model.SupplierApprovalDate.Value = dc.SupplierApprovalDate;
                                model.SupplierApprovalDate.OriginalValue = model.SupplierApprovalDate.Value;
                            }
                        
                            // VersionNumber exists only on the update contract and is always
                            // copied, and this overload does not call the audit helper.
                            model.VersionNumber.Value = dc.VersionNumber;
                            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            // The returned model is the passed instance when one was given, otherwise a new one,
            // or null when both inputs were null.
            return model;
        }

        /// <summary>Transforms a list of  <see cref="ContractNoticeUserApprovalUpdateDataContract"/> to a <see cref="NodeBase{T}"/> of <see cref="ContractNoticeUserApprovalModelValueNode"/> objects</summary>
        /// <param name="list">A <see cref="NodeBase{T}"/> of <see cref="ContractNoticeUserApprovalModelValueNode"/> objects that will be filled by new objects</param>
        /// <param name="dcs">A list of <see cref="ContractNoticeUserApprovalUpdateDataContract"/> objects</param>
        /// <returns>
        ///   Returns a <see cref="NodeBase{T}"/> of <see cref="ContractNoticeUserApprovalModelValueNode"/> objects
        /// </returns>
        public static NodeBase<ContractNoticeUserApprovalModelValueNode> Transform(NodeBase<ContractNoticeUserApprovalModelValueNode> list, CustomListDataContract<ContractNoticeUserApprovalUpdateDataContract> dcs)
        {
            // This overload mirrors the read-contract list overload, but each item goes through
            // the update-contract Transform.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractNoticeUserApprovalModelValueNode>();
                }

                // The node's HasMoreChildNodes is overwritten by the batch's HasMoreEntities on
                // every non-empty call.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // The same rules apply here as in the read-contract list overload: duplicate
                // InternalUIDs among existing children make ToDictionary throw.
                Dictionary<Guid, ContractNoticeUserApprovalModel> tmpModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ContractNoticeUserApprovalUpdateDataContract dc in dcs.Items)
                {
                    // New InternalUIDs are appended and indexed, so duplicates within one batch
                    // collapse onto a single model.
                    if (!tmpModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ContractNoticeUserApprovalModelValueNode(model));
                        tmpModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing models receive the update contract's values in place, including
                        // VersionNumber.
                        Transform(tmpModels[dc.InternalUID], dc);
                    }
                }
            }

            // The result is the passed node, or a new one created above, or null when the node was
            // null and the batch was empty.
            return list;
        }

    }

}
