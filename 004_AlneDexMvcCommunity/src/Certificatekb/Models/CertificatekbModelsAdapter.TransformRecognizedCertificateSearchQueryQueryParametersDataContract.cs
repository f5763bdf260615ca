/*
 * Copies search-query parameter data contracts from the service layer into MVC search models,
 * either one at a time or as a whole list merged into a tree node. The single-item Transform
 * creates a model when given none. It then copies each field that is non-null in the contract into
 * the model's matching wrapper, setting both Value and OriginalValue. The list Transform indexes
 * the node's existing children by InternalUID. It updates matching models in place through the
 * single-item Transform and appends a new child node for each unseen ID. It also copies the
 * contract list's HasMoreEntities flag onto the node.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;
 
using AlneDex.Services.Community.Contracts.Certificatekb;
using CertificatekbServices = AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Certificatekb.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// A null field in dc leaves the model's current value untouched, so calling this on an
        /// existing model merges new data over old rather than replacing it. The code writes
        /// through each property wrapper (Reference, Name and so on) without checking it, so those
        /// wrappers must already exist on the model.
        /// </summary>
        public static RecognizedCertificateSearchQueryQueryParametersModel Transform(RecognizedCertificateSearchQueryQueryParametersModel model, RecognizedCertificateSearchQueryQueryParametersDataContract dc)
        {
            {
                // With a null dc nothing is copied and the model comes back exactly as passed,
                // which is null if the caller also passed null.
                if (dc != null)
                {
                    // The list overload relies on this by passing null for every contract whose
                    // InternalUID is not yet in the tree.
                    if (model == null)
                    {
                        model = new RecognizedCertificateSearchQueryQueryParametersModel();
                    }
                    // InternalUID is copied unconditionally, unlike the other fields; the list
                    // overload uses it as the key for matching contracts to existing models.
                    model.InternalUID = dc.InternalUID;
                    if (dc.Reference != null)
                    {
                        model.Reference.Value = dc.Reference;
                        // After the copy Value and OriginalValue are equal, so any later
                        // comparison between them sees this field as unchanged from what the
                        // contract supplied.
                        model.Reference.OriginalValue = model.Reference.Value;
                    }
                    if (dc.Name != null)
                    {
                        model.Name.Value = dc.Name;
                        model.Name.OriginalValue = model.Name.Value;
                    }
                    // The remaining fields are read through the Generated contract type; this
                    // explicit cast succeeds at runtime only when dc's actual type derives from
                    // it, otherwise it throws InvalidCastException.
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).CertificateType != null)
                    {
                        model.CertificateType.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).CertificateType;
                        model.CertificateType.OriginalValue = model.CertificateType.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).RegisterUser != null)
                    {
                        model.RegisterUser.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).RegisterUser;
                        model.RegisterUser.OriginalValue = model.RegisterUser.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).RegisterCompany != null)
                    {
                        model.RegisterCompany.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).RegisterCompany;
                        model.RegisterCompany.OriginalValue = model.RegisterCompany.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).AuthenticateUser != null)
                    {
                        model.AuthenticateUser.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).AuthenticateUser;
                        model.AuthenticateUser.OriginalValue = model.AuthenticateUser.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).SignDocuments != null)
                    {
                        model.SignDocuments.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).SignDocuments;
                        model.SignDocuments.OriginalValue = model.SignDocuments.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).SignDocumentsWithRepresentation != null)
                    {
                        model.SignDocumentsWithRepresentation.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).SignDocumentsWithRepresentation;
                        model.SignDocumentsWithRepresentation.OriginalValue = model.SignDocumentsWithRepresentation.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).DataEncryption != null)
                    {
                        model.DataEncryption.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).DataEncryption;
                        model.DataEncryption.OriginalValue = model.DataEncryption.Value;
                    }
                    // The From/To date pairs are copied independently, so a contract carrying only
                    // ValidFrom sets just that bound and leaves ValidTo as it was on the model.
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).ValidFrom != null)
                    {
                        model.ValidFrom.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).ValidFrom;
                        model.ValidFrom.OriginalValue = model.ValidFrom.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).ValidTo != null)
                    {
                        model.ValidTo.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).ValidTo;
                        model.ValidTo.OriginalValue = model.ValidTo.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).CreateDateFrom != null)
                    {
                        model.CreateDateFrom.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).CreateDateFrom;
                        model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).CreateDateTo != null)
                    {
                        model.CreateDateTo.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).CreateDateTo;
                        model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).LastChangeDateFrom != null)
                    {
                        model.LastChangeDateFrom.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).LastChangeDateFrom;
                        model.LastChangeDateFrom.OriginalValue = model.LastChangeDateFrom.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).LastChangeDateTo != null)
                    {
                        model.LastChangeDateTo.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).LastChangeDateTo;
                        model.LastChangeDateTo.OriginalValue = model.LastChangeDateTo.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).State != null)
                    {
                        model.State.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).State;
                        model.State.OriginalValue = model.State.Value;
                    }
                    // StartIdx, EndIdx and OrderParam follow the same null-guarded copy, so a
                    // contract without them keeps the model's previous values for these fields.
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).StartIdx != null)
                    {
                        model.StartIdx.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).StartIdx;
                        model.StartIdx.OriginalValue = model.StartIdx.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).EndIdx != null)
                    {
                        model.EndIdx.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).EndIdx;
                        model.EndIdx.OriginalValue = model.EndIdx.Value;
                    }
                    if (((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).OrderParam != null)
                    {
                        model.OrderParam.Value = ((CertificatekbServices.Generated.RecognizedCertificateSearchQueryQueryParametersDataContractGenerated)dc).OrderParam;
                        model.OrderParam.OriginalValue = model.OrderParam.Value;
                    }
                    // AllWords2Search is read through the common library's
                    // MVCManSearchQueryParametersDataContractBase type instead of the Generated
                    // type, with the same runtime cast requirement.
                    if (((Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase)dc).AllWords2Search != null)
                    {
                        model.AllWords2Search.Value = ((Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase)dc).AllWords2Search;
                        model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                    }
                }
            }
            // The returned model is the same instance the caller passed when one was given, so
            // callers updating an existing model may ignore the result.
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node of model value nodes, keyed by InternalUID, and
        /// returns that node.
        /// </summary>
        public static NodeBase<RecognizedCertificateSearchQueryQueryParametersModelValueNode> Transform(NodeBase<RecognizedCertificateSearchQueryQueryParametersModelValueNode> list, CustomListDataContract<RecognizedCertificateSearchQueryQueryParametersDataContract> dcs)
        {
            // A null or empty dcs skips all work, so HasMoreChildNodes is not updated and a null
            // list is returned as null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RecognizedCertificateSearchQueryQueryParametersModelValueNode>();
                }

                // The flag is overwritten on every non-empty call, so it always reflects the most
                // recent batch rather than any earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws ArgumentException if two existing children already share an
                // InternalUID, so the node must hold unique IDs before this merge.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: children hold UIDs A and B and dcs holds B and C. B's model is
                    // updated in place and C is appended as a new child. A stays untouched, so
                    // this merge never removes children.
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        var obj = Transform(null, dc);
                        list.AddChildNode(new RecognizedCertificateSearchQueryQueryParametersModelValueNode(obj));
                        // Recording the new model in the map means a UID repeated later in the
                        // same batch updates this model instead of adding a second child node.
                        map.Add(dc.InternalUID, obj);
                    }
                    else
                    {
                        // The result is discarded because the existing model instance is mutated
                        // in place, and the node already references it.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            // When the caller passed null and dcs had items, this is a newly created node, so the
            // caller must use the return value rather than its original reference.
            return list;
        }
    }
}
