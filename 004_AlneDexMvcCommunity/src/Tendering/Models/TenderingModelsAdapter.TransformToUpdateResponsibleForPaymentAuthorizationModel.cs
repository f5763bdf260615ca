/*
 * Converts responsible-for-payment-authorization models to and from service data contracts, either
 * one at a time or for a tree node's children. The update and create paths copy only the model
 * fields whose wrappers are present and report a value. Their list versions call the single-item
 * versions once per child node. The retrieval path goes the other way: it writes each contract
 * field into the model as both the current and original value, then fills audit data. List
 * retrieval merges contracts into an existing node by InternalUID, so a repeated call updates
 * known entries and appends new ones.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {

        #region Update


        /// <summary>
        /// Returns null for a null model. Otherwise it builds a contract that always gets
        /// InternalUID, and sets each other field only when that field's model wrapper is non-null
        /// and HasValue is true, so fields that are absent keep the contract's defaults.
        /// </summary>
        public static ResponsibleForPaymentAuthorizationUpdateDataContract TransformToUpdate(ResponsibleForPaymentAuthorizationModel model)
        {
            ResponsibleForPaymentAuthorizationUpdateDataContract updateDatacontract = null;

            if (model != null)
            {
                updateDatacontract = new ResponsibleForPaymentAuthorizationUpdateDataContract();

                if (model != null)
                {
                    updateDatacontract.InternalUID = model.InternalUID;
                }
                if (model.Name != null && (model.Name).HasValue)
                {
                    updateDatacontract.Name = model.Name.Value;
                }
                if (model.Code != null && (model.Code).HasValue)
                {
                    updateDatacontract.Code = model.Code.Value;
                }
                if (model.TypeOfDocument != null && (model.TypeOfDocument).HasValue)
                {
                    updateDatacontract.TypeOfDocument = model.TypeOfDocument.Value;
                }
                if (model.DocumentNumber != null && (model.DocumentNumber).HasValue)
                {
                    updateDatacontract.DocumentNumber = model.DocumentNumber.Value;
                }
                if (model.WasNotified != null && (model.WasNotified).HasValue)
                {
                    // WasNotified, Id and VersionNumber are read through a second .Value, which
                    // unwraps the value held by the wrapper once more before it is assigned.
                    updateDatacontract.WasNotified = model.WasNotified.Value.Value;
                }
                if (model.Id != null && (model.Id).HasValue)
                {
                    updateDatacontract.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && (model.UniqueIdentifier).HasValue)
                {
                    updateDatacontract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.ContractDetailResponsiblesForPaymentAuthorizationId != null && (model.ContractDetailResponsiblesForPaymentAuthorizationId).HasValue)
                {
                    updateDatacontract.ContractDetailResponsiblesForPaymentAuthorizationId = model.ContractDetailResponsiblesForPaymentAuthorizationId.Value;
                }
                // VersionNumber is copied only on the update path; the create contract never
                // receives a version.
                if (model.VersionNumber != null && (model.VersionNumber).HasValue)
                {
                    updateDatacontract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return updateDatacontract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise it
        /// yields one contract per child, in child order. A child whose Value is null adds a null
        /// item, because the single-item overload returns null for it.
        /// </summary>
        public static CustomListDataContract<ResponsibleForPaymentAuthorizationUpdateDataContract> TransformToUpdate(NodeBase<ResponsibleForPaymentAuthorizationModelValueNode> models)
        {
            CustomListDataContract<ResponsibleForPaymentAuthorizationUpdateDataContract> dataContractList = null;

            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<ResponsibleForPaymentAuthorizationUpdateDataContract>();
                dataContractList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ResponsibleForPaymentAuthorizationUpdateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    dataContractList.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return dataContractList;
        }


        #endregion
        #region Create


        /// <summary>
        /// Copies fields the same way as TransformToUpdate, minus VersionNumber, with the same
        /// rules for a null model and for absent fields.
        /// </summary>
        public static ResponsibleForPaymentAuthorizationCreateDataContract TransformToCreate(ResponsibleForPaymentAuthorizationModel model)
        {
            ResponsibleForPaymentAuthorizationCreateDataContract createDatacontract = null;

            if (model != null)
            {
                createDatacontract = new ResponsibleForPaymentAuthorizationCreateDataContract();

                if (model != null)
                {
                    createDatacontract.InternalUID = model.InternalUID;
                }
                if (model.Name != null && (model.Name).HasValue)
                {
                    createDatacontract.Name = model.Name.Value;
                }
                if (model.Code != null && (model.Code).HasValue)
                {
                    createDatacontract.Code = model.Code.Value;
                }
                if (model.TypeOfDocument != null && (model.TypeOfDocument).HasValue)
                {
                    createDatacontract.TypeOfDocument = model.TypeOfDocument.Value;
                }
                if (model.DocumentNumber != null && (model.DocumentNumber).HasValue)
                {
                    createDatacontract.DocumentNumber = model.DocumentNumber.Value;
                }
                if (model.WasNotified != null && (model.WasNotified).HasValue)
                {
                    createDatacontract.WasNotified = model.WasNotified.Value.Value;
                }
                if (model.Id != null && (model.Id).HasValue)
                {
                    createDatacontract.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && (model.UniqueIdentifier).HasValue)
                {
                    createDatacontract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.ContractDetailResponsiblesForPaymentAuthorizationId != null && (model.ContractDetailResponsiblesForPaymentAuthorizationId).HasValue)
                {
                    createDatacontract.ContractDetailResponsiblesForPaymentAuthorizationId = model.ContractDetailResponsiblesForPaymentAuthorizationId.Value;
                }
            }

            return createDatacontract;
        }

        /// <summary>
        /// Mirrors the update list overload: it returns null for a null or childless node, and
        /// otherwise one create contract per child, in order.
        /// </summary>
        public static CustomListDataContract<ResponsibleForPaymentAuthorizationCreateDataContract> TransformToCreate(NodeBase<ResponsibleForPaymentAuthorizationModelValueNode> models)
        {
            CustomListDataContract<ResponsibleForPaymentAuthorizationCreateDataContract> dataContractList = null;

            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<ResponsibleForPaymentAuthorizationCreateDataContract>();
                dataContractList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ResponsibleForPaymentAuthorizationCreateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    dataContractList.Items.Add(TransformToCreate(item.Value));
                }
            }

            return dataContractList;
        }


        #endregion
        #region Retrieval


        /// <summary>
        /// Fills the given model, or a new one when model is null, from the contract. When dc is
        /// null the model is returned untouched, which means the result may be null.
        /// </summary>
        public static ResponsibleForPaymentAuthorizationModel Transform(ResponsibleForPaymentAuthorizationModel model, ResponsibleForPaymentAuthorizationDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ResponsibleForPaymentAuthorizationModel();
                }
                // Each field's OriginalValue is set right after its Value, so straight after
                // loading the two agree for every field written here.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.TypeOfDocument.Value = dc.TypeOfDocument;
                model.TypeOfDocument.OriginalValue = model.TypeOfDocument.Value;
                model.DocumentNumber.Value = dc.DocumentNumber;
                model.DocumentNumber.OriginalValue = model.DocumentNumber.Value;
                model.WasNotified.Value = dc.WasNotified;
                model.WasNotified.OriginalValue = model.WasNotified.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // This field is written only when the contract holds a non-null value. Otherwise
                // an existing model keeps its previous Value and OriginalValue.
                if (dc.ContractDetailResponsiblesForPaymentAuthorizationId != null)
                {
                    model.ContractDetailResponsiblesForPaymentAuthorizationId.Value = dc.ContractDetailResponsiblesForPaymentAuthorizationId;
                    model.ContractDetailResponsiblesForPaymentAuthorizationId.OriginalValue = model.ContractDetailResponsiblesForPaymentAuthorizationId.Value;
                }

                // Audit data
                ModelAdapterHelper.FillModelAudit(model, dc);

            }

            return model;
        }

        /// <summary>
        /// Returns the input node unchanged, possibly null, when dcs is null or empty. Otherwise it
        /// creates the node if needed and merges the contracts into its children.
        /// </summary>
        public static NodeBase<ResponsibleForPaymentAuthorizationModelValueNode> Transform(NodeBase<ResponsibleForPaymentAuthorizationModelValueNode> list, CustomListDataContract<ResponsibleForPaymentAuthorizationDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ResponsibleForPaymentAuthorizationModelValueNode>();
                }
                // Every call replaces the node's more-children flag with the flag from the
                // contract list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Maps each existing child's InternalUID to its model. ToDictionary throws if two
                // existing children share an InternalUID.
                var childNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ResponsibleForPaymentAuthorizationModel model;
                foreach (var dc in dcs.Items)
                {
                    // Example: a node holding A is merged with contracts A, B, B. A is updated in
                    // place and one node is appended for B. The second B then updates that new B
                    // model, because each new model is added to the map as soon as it is created.
                    if (!childNodes.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ResponsibleForPaymentAuthorizationModelValueNode(model));
                        childNodes.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is updated in place through the single-item Transform,
                        // so no node is added or replaced.
                        Transform(childNodes[dc.InternalUID], dc);
                    }
                }


            }

            return list;
        }

        #endregion
    }
}
