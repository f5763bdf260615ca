/*
 * Converts recognized-certificate query results between service data contracts and tree-node view
 * models, in both directions. The list overloads merge an incoming contract list into a node list
 * by InternalUID, calling the per-item Transform(model, dc) overload either to build a new model
 * or to refresh the existing one in place. The reverse overloads copy only the model fields whose
 * wrappers report a value, and turn a node list back into a contract list item by item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Services.Community.Contracts.Certificatekb.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    
    {
        /// <summary>
        /// Merges issuer result contracts into the node list. If dcs is null or empty the list is
        /// returned as given, even when it is null. Existing children are indexed by InternalUID,
        /// so ToDictionary throws if two current children share an id.
        /// </summary>
        public static NodeBase<RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNode> Transform(NodeBase<RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNode> list, CustomListDataContract<RecognizedCertificateIssuersIssuerQueryQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNode>();
                }
                // The paging flag is copied before merging, so it reflects the latest batch only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, RecognizedCertificateIssuersIssuerQueryQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (RecognizedCertificateIssuersIssuerQueryQueryResultSetDataContract dc in dcs.Items) {
                    // Unknown ids become new child nodes appended at the end. Known ids are
                    // updated in place, keeping node order and identity.
                    if (!dictionary.ContainsKey(dc.InternalUID)) {
                        RecognizedCertificateIssuersIssuerQueryQueryResultSetModel value = Transform(null, dc);
                        list.AddChildNode(new RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNode(value));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same batch updates this model instead of adding a second node.
                        dictionary.Add(dc.InternalUID, value);
                    }
                    else {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a contract from a model, or returns null for a null model. A field is copied only
        /// when its wrapper exists and reports HasValue; otherwise the contract keeps its default
        /// for that field.
        /// </summary>
        public static RecognizedCertificateSearchQueryQueryResultSetDataContract Transform(RecognizedCertificateSearchQueryQueryResultSetModel model)
        {
            RecognizedCertificateSearchQueryQueryResultSetDataContract dc = null;
            if (model != null) {
                dc = new RecognizedCertificateSearchQueryQueryResultSetDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                // Id, CertificateType, LastChangeDate and State are unwrapped twice: once from the
                // wrapper and once from the nullable it holds, giving the contract's plain value.
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Reference != null && model.Reference.HasValue) {
                    dc.Reference = model.Reference.Value;
                }
                if (model.Name != null && model.Name.HasValue) {
                    dc.Name = model.Name.Value;
                }
                if (model.CertificateType != null && model.CertificateType.HasValue) {
                    dc.CertificateType = model.CertificateType.Value.Value;
                }
                if (model.LastChangeDate != null && model.LastChangeDate.HasValue) {
                    dc.LastChangeDate = model.LastChangeDate.Value.Value;
                }
                // The boolean flags are unwrapped only once, so the contract receives the nullable
                // as it stands.
                if (model.RegisterCompany != null && model.RegisterCompany.HasValue) {
                    dc.RegisterCompany = model.RegisterCompany.Value;
                }
                if (model.RegisterUser != null && model.RegisterUser.HasValue) {
                    dc.RegisterUser = model.RegisterUser.Value;
                }
                if (model.AuthenticateUser != null && model.AuthenticateUser.HasValue) {
                    dc.AuthenticateUser = model.AuthenticateUser.Value;
                }
                if (model.SignDocuments != null && model.SignDocuments.HasValue) {
                    dc.SignDocuments = model.SignDocuments.Value;
                }
                if (model.SignDocumentsWithRepresentation != null && model.SignDocumentsWithRepresentation.HasValue) {
                    dc.SignDocumentsWithRepresentation = model.SignDocumentsWithRepresentation.Value;
                }
                if (model.DataEncryption != null && model.DataEncryption.HasValue) {
                    dc.DataEncryption = model.DataEncryption.Value;
                }
                if (model.State != null && model.State.HasValue) {
                    dc.State = model.State.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty contract when models is null or has no children. Only
        /// the item list is filled, one item per child in child order.
        /// </summary>
        public static CustomListDataContract<RecognizedCertificateSearchQueryQueryResultSetDataContract> Transform(NodeBase<RecognizedCertificateSearchQueryQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<RecognizedCertificateSearchQueryQueryResultSetDataContract> dc = null;
            if (models != null && models.HasChildNodes) {
                dc = new CustomListDataContract<RecognizedCertificateSearchQueryQueryResultSetDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateSearchQueryQueryResultSetDataContract>();
                foreach (RecognizedCertificateSearchQueryQueryResultSetModelValueNode node in models.ChildNodes) {
                    // A child whose Value is null adds a null item, because the single-model
                    // overload returns null for it.
                    dc.Items.Add(Transform(node.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Fills a model from a contract, creating the model when none is given, and returns the
        /// model unchanged, possibly null, when dc is null. The model's field wrappers are used
        /// without null checks, so they must already exist. Each field's OriginalValue is set equal
        /// to its new Value, so freshly loaded fields start with both sides matching.
        /// </summary>
        public static RecognizedCertificateSearchQueryQueryResultSetModel Transform(RecognizedCertificateSearchQueryQueryResultSetModel model, RecognizedCertificateSearchQueryQueryResultSetDataContract dc)
        {
            if (dc != null) {
                if (model == null) {
                    model = new RecognizedCertificateSearchQueryQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id, CertificateType, LastChangeDate and State are always overwritten, wrapped as
                // nullables, because the contract holds them as plain values.
                model.Id.Value = new long?(dc.Id);
                model.Id.OriginalValue = model.Id.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.CertificateType.Value = new AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract?(dc.CertificateType);
                model.CertificateType.OriginalValue = model.CertificateType.Value;
                model.LastChangeDate.Value = new DateTime?(dc.LastChangeDate);
                model.LastChangeDate.OriginalValue = model.LastChangeDate.Value;
                // Each nullable flag is copied only when the contract carries a value. When an
                // existing model is refreshed and a flag is null in the contract, that flag keeps
                // its earlier Value and OriginalValue.
                bool? registerCompany = new bool?();
                registerCompany = dc.RegisterCompany;
                if (registerCompany.HasValue) {
                    model.RegisterCompany.Value = dc.RegisterCompany;
                    model.RegisterCompany.OriginalValue = model.RegisterCompany.Value;
                }
                bool? registerUser = new bool?();
                registerUser = dc.RegisterUser;
                if (registerUser.HasValue) {
                    model.RegisterUser.Value = dc.RegisterUser;
                    model.RegisterUser.OriginalValue = model.RegisterUser.Value;
                }
                bool? authenticateUser = new bool?();
                authenticateUser = dc.AuthenticateUser;
                if (authenticateUser.HasValue) {
                    model.AuthenticateUser.Value = dc.AuthenticateUser;
                    model.AuthenticateUser.OriginalValue = model.AuthenticateUser.Value;
                }
                bool? signDocuments = new bool?();
                signDocuments = dc.SignDocuments;
                if (signDocuments.HasValue) {
                    model.SignDocuments.Value = dc.SignDocuments;
                    model.SignDocuments.OriginalValue = model.SignDocuments.Value;
                }
                bool? signDocumentsWithRepresentation = new bool?();
                signDocumentsWithRepresentation = dc.SignDocumentsWithRepresentation;
                if (signDocumentsWithRepresentation.HasValue) {
                    model.SignDocumentsWithRepresentation.Value = dc.SignDocumentsWithRepresentation;
                    model.SignDocumentsWithRepresentation.OriginalValue = model.SignDocumentsWithRepresentation.Value;
                }
                // Same rule as the flags above, tested directly on the contract property.
                if (dc.DataEncryption.HasValue) {
                    model.DataEncryption.Value = dc.DataEncryption;
                    model.DataEncryption.OriginalValue = model.DataEncryption.Value;
                }
                model.State.Value = new Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?(dc.State);
                model.State.OriginalValue = model.State.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the issuer overload, applied to search results. For example, a list
        /// holding model A merged with contracts [A', B] refreshes A from A' in place and appends a
        /// node for B, leaving two children with HasMoreChildNodes taken from the batch.
        /// </summary>
        public static NodeBase<RecognizedCertificateSearchQueryQueryResultSetModelValueNode> Transform(NodeBase<RecognizedCertificateSearchQueryQueryResultSetModelValueNode> list, CustomListDataContract<RecognizedCertificateSearchQueryQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<RecognizedCertificateSearchQueryQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, RecognizedCertificateSearchQueryQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (RecognizedCertificateSearchQueryQueryResultSetDataContract dc in dcs.Items) {
                    if (!dictionary.ContainsKey(dc.InternalUID)) {
                        RecognizedCertificateSearchQueryQueryResultSetModel value = Transform(null, dc);
                        list.AddChildNode(new RecognizedCertificateSearchQueryQueryResultSetModelValueNode(value));
                        dictionary.Add(dc.InternalUID, value);
                    }
                    else {
                        // The refresh goes through the model held in the existing node, so views
                        // that reference that node see the new values.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
