/*
 * Converts between models held in tree nodes and service data contracts, in both directions, for
 * three kinds of records. Model-to-contract methods copy only the model fields whose wrapper
 * exists and reports a value, and their list forms map each child node in order. Contract-to-model
 * list methods merge incoming contracts into an existing or new node by InternalUID: matching
 * models are updated in place and new ones are appended. For each item they call the two-argument
 * Transform overload of the same partial class.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        #region RecognizedCertificateModel

        /// <summary>
        /// Merges dcs into list by InternalUID. Example: list holds A and B, and dcs carries B and
        /// C; B's model is updated in place, C is appended, and the result holds A, B, C in that
        /// order. If dcs is null or empty, list is returned as given, which may be null.
        /// </summary>
        public static NodeBase<RecognizedCertificateModelValueNode> Transform(NodeBase<RecognizedCertificateModelValueNode> list, CustomListDataContract<RecognizedCertificateCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RecognizedCertificateModelValueNode>();

                // Set only when dcs has items, so an empty or null batch leaves the previous flag
                // on an existing list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree; LINQ ToDictionary throws if two existing
                // nodes share an InternalUID.
                Dictionary<Guid, RecognizedCertificateModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RecognizedCertificateModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RecognizedCertificateModelValueNode(model));
                        // Registering the new model means a later contract with the same UID in
                        // this batch updates it instead of adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the overload writes into the
                        // model it is given, which is already in the tree.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region RecognizedCertificateIssuersIssuerQueryQueryParametersModel
        /// <summary>
        /// Returns null for a null model. InternalUID is copied only when the runtime type derives
        /// from MVCModelBase, and Issuer only when its wrapper is present and HasValue; otherwise
        /// the contract keeps its default.
        /// </summary>
        public static RecognizedCertificateIssuersIssuerQueryQueryParametersDataContract Transform(RecognizedCertificateIssuersIssuerQueryQueryParametersModel model)
        {
            RecognizedCertificateIssuersIssuerQueryQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new RecognizedCertificateIssuersIssuerQueryQueryParametersDataContract();
                if (model is MVCModelBase)
                    dc.InternalUID = ((MVCModelBase)model).InternalUID;
                if (model.Issuer != null && model.Issuer.HasValue)
                    dc.Issuer = model.Issuer.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no children; contracts
        /// keep the child order.
        /// </summary>
        public static CustomListDataContract<RecognizedCertificateIssuersIssuerQueryQueryParametersDataContract> Transform(NodeBase<RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNode> models)
        {
            CustomListDataContract<RecognizedCertificateIssuersIssuerQueryQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<RecognizedCertificateIssuersIssuerQueryQueryParametersDataContract>();
                dcs.Items = new CustomList<RecognizedCertificateIssuersIssuerQueryQueryParametersDataContract>();
                foreach (var dataNode in models.ChildNodes)
                {
                    // A null node value yields a null entry, because the single-item overload
                    // returns null for a null model.
                    dcs.Items.Add(Transform(dataNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// When dc is null, the model is returned untouched, even if it is null. Otherwise a null
        /// model is replaced by a new instance, so the caller must use the return value.
        /// </summary>
        public static RecognizedCertificateIssuersIssuerQueryQueryParametersModel Transform(RecognizedCertificateIssuersIssuerQueryQueryParametersModel model, RecognizedCertificateIssuersIssuerQueryQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RecognizedCertificateIssuersIssuerQueryQueryParametersModel();
                if (model is MVCModelBase)
                    ((MVCModelBase)model).InternalUID = dc.InternalUID;
                // Unlike the model-to-contract direction, Issuer is not null-checked here, so the
                // model must already provide the wrapper.
                model.Issuer.Value = dc.Issuer;
                // Copying the value into OriginalValue makes the freshly loaded field compare as
                // unchanged.
                model.Issuer.OriginalValue = model.Issuer.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the certificate list. Existing query-parameter models are
        /// refreshed in place, unseen ones are appended, and a duplicate UID inside dcs updates the
        /// model created earlier in the same loop.
        /// </summary>
        public static NodeBase<RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNode> Transform(NodeBase<RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNode> list, CustomListDataContract<RecognizedCertificateIssuersIssuerQueryQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, RecognizedCertificateIssuersIssuerQueryQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RecognizedCertificateIssuersIssuerQueryQueryParametersModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RecognizedCertificateIssuersIssuerQueryQueryParametersModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region EldeDexLoggingModel

        /// <summary>
        /// Builds a logging contract from the model, copying each field only when its wrapper is
        /// present and has a value. DocumentType, ActionType and Id are read through a second
        /// Value, unwrapping the wrapper's content once more.
        /// </summary>
        public static EldeDexLoggingDataContract Transform(EldeDexLoggingModel model)
        {
            EldeDexLoggingDataContract dc = null;
            if (model != null)
            {
                dc = new EldeDexLoggingDataContract();
                if (model is MVCModelBase)
                    dc.InternalUID = ((MVCModelBase)model).InternalUID;
                if (model.UserDisplayName != null && model.UserDisplayName.HasValue)
                    dc.UserDisplayName = model.UserDisplayName.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    dc.UserCode = model.UserCode.Value;
                if (model.DocumentReference != null && model.DocumentReference.HasValue)
                    dc.DocumentReference = model.DocumentReference.Value;
                if (model.DocumentUniqueIdentifier != null && model.DocumentUniqueIdentifier.HasValue)
                    dc.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
                if (model.DocumentType != null && model.DocumentType.HasValue)
                    dc.DocumentType = model.DocumentType.Value.Value;
                if (model.ActionType != null && model.ActionType.HasValue)
                    dc.ActionType = model.ActionType.Value.Value;
                if (model.ActionDescription != null && model.ActionDescription.HasValue)
                    dc.ActionDescription = model.ActionDescription.Value;
                if (model.LogDate != null && model.LogDate.HasValue)
                    dc.LogDate = model.LogDate.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                // Audit data is filled after the field copy. This applies only to this contract;
                // the create variant below does not call it.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null when there are no child nodes. Otherwise it holds one contract per child,
        /// in tree order.
        /// </summary>
        public static CustomListDataContract<EldeDexLoggingDataContract> Transform(NodeBase<EldeDexLoggingModelValueNode> models)
        {
            CustomListDataContract<EldeDexLoggingDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EldeDexLoggingDataContract>();
                dcs.Items = new CustomList<EldeDexLoggingDataContract>();
                foreach (var dataNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(dataNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Copies the same fields under the same presence checks as the update contract above, but
        /// targets the create contract and adds no audit data.
        /// </summary>
        public static EldeDexLoggingCreateDataContract TransformToCreate(EldeDexLoggingModel model)
        {
            EldeDexLoggingCreateDataContract dc = null;
            if (model != null)
            {
                dc = new EldeDexLoggingCreateDataContract();
                if (model is MVCModelBase)
                    dc.InternalUID = ((MVCModelBase)model).InternalUID;
                if (model.UserDisplayName != null && model.UserDisplayName.HasValue)
                    dc.UserDisplayName = model.UserDisplayName.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    dc.UserCode = model.UserCode.Value;
                if (model.DocumentReference != null && model.DocumentReference.HasValue)
                    dc.DocumentReference = model.DocumentReference.Value;
                if (model.DocumentUniqueIdentifier != null && model.DocumentUniqueIdentifier.HasValue)
                    dc.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
                if (model.DocumentType != null && model.DocumentType.HasValue)
                    dc.DocumentType = model.DocumentType.Value.Value;
                if (model.ActionType != null && model.ActionType.HasValue)
                    dc.ActionType = model.ActionType.Value.Value;
                if (model.ActionDescription != null && model.ActionDescription.HasValue)
                    dc.ActionDescription = model.ActionDescription.Value;
                if (model.LogDate != null && model.LogDate.HasValue)
                    dc.LogDate = model.LogDate.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Create-contract counterpart of the list conversion above: null for an empty or missing
        /// node, otherwise one item per child in order.
        /// </summary>
        public static CustomListDataContract<EldeDexLoggingCreateDataContract> TransformToCreate(NodeBase<EldeDexLoggingModelValueNode> models)
        {
            CustomListDataContract<EldeDexLoggingCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EldeDexLoggingCreateDataContract>();
                dcs.Items = new CustomList<EldeDexLoggingCreateDataContract>();
                foreach (var dataNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(dataNode.Value));
                }
            }
            return dcs;
        }

        #endregion

    }
}
