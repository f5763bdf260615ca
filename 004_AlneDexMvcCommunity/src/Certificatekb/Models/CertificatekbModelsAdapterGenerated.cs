/*
 * Maps a search-query parameters model onto the service data contract for recognized certificate
 * searches. The first Transform builds one contract from one model. The second walks a tree node's
 * children and runs the first Transform on each child's Value, collecting the results into a
 * CustomList. No state is shared between the methods; the only link is the per-item call.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MetaModel;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Builds the contract field by field and returns null when model is null.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryQueryParametersDataContract Transform(RecognizedCertificateSearchQueryQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryQueryParametersDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryQueryParametersDataContract();
                // InternalUID is copied as it stands, with no HasValue test, unlike every field
                // that follows.
                if (model != null)
                    result.InternalUID = model.InternalUID;
                // Each optional field is copied only when it is both non-null and HasValue;
                // otherwise the contract field keeps whatever value the new instance starts with.
                // For example, a model with Name set and Reference unset gives a contract whose
                // Name is copied and whose Reference is untouched.
                if (model.Reference != null && model.Reference.HasValue)
                    result.Reference = model.Reference.Value;
                if (model.Name != null && model.Name.HasValue)
                    result.Name = model.Name.Value;
                // For CertificateType, the flags, State and OrderParam, the held value has its own
                // Value, and that inner value is what gets assigned. Reference, Name, the date
                // bounds, the indexes and AllWords2Search assign the held value directly.
                if (model.CertificateType != null && model.CertificateType.HasValue)
                    result.CertificateType = model.CertificateType.Value.Value;
                if (model.RegisterUser != null && model.RegisterUser.HasValue)
                    result.RegisterUser = model.RegisterUser.Value.Value;
                if (model.RegisterCompany != null && model.RegisterCompany.HasValue)
                    result.RegisterCompany = model.RegisterCompany.Value.Value;
                if (model.AuthenticateUser != null && model.AuthenticateUser.HasValue)
                    result.AuthenticateUser = model.AuthenticateUser.Value.Value;
                if (model.SignDocuments != null && model.SignDocuments.HasValue)
                    result.SignDocuments = model.SignDocuments.Value.Value;
                if (model.SignDocumentsWithRepresentation != null && model.SignDocumentsWithRepresentation.HasValue)
                    result.SignDocumentsWithRepresentation = model.SignDocumentsWithRepresentation.Value.Value;
                if (model.DataEncryption != null && model.DataEncryption.HasValue)
                    result.DataEncryption = model.DataEncryption.Value.Value;
                if (model.ValidFrom != null && model.ValidFrom.HasValue)
                    result.ValidFrom = model.ValidFrom.Value;
                if (model.ValidTo != null && model.ValidTo.HasValue)
                    result.ValidTo = model.ValidTo.Value;
                if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue)
                    result.CreateDateFrom = model.CreateDateFrom.Value;
                if (model.CreateDateTo != null && model.CreateDateTo.HasValue)
                    result.CreateDateTo = model.CreateDateTo.Value;
                if (model.LastChangeDateFrom != null && model.LastChangeDateFrom.HasValue)
                    result.LastChangeDateFrom = model.LastChangeDateFrom.Value;
                if (model.LastChangeDateTo != null && model.LastChangeDateTo.HasValue)
                    result.LastChangeDateTo = model.LastChangeDateTo.Value;
                if (model.State != null && model.State.HasValue)
                    result.State = model.State.Value.Value;
                // StartIdx and EndIdx pass through unchanged; no range or ordering check between
                // them is made here.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    result.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue)
                    result.EndIdx = model.EndIdx.Value;
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    result.OrderParam = model.OrderParam.Value.Value;
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    result.AllWords2Search = model.AllWords2Search.Value;

            }
            return result;
        }

        /// <summary>
        /// Converts the children of a tree node into a list contract and ignores the node's own
        /// value.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryQueryParametersDataContract> Transform(NodeBase<RecognizedCertificateSearchQueryQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryQueryParametersDataContract> result = null;
            // A null node and a node without children both give null, not an empty list, so
            // callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryQueryParametersDataContract>();

                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryQueryParametersDataContract>();
                // The foreach casts each child to the value-node type, so a child of another type
                // throws InvalidCastException. A child whose Value is null adds a null item,
                // because the single-model Transform returns null for it. The order of the list
                // follows the order of ChildNodes.
                foreach (RecognizedCertificateSearchQueryQueryParametersModelValueNode item in models.ChildNodes)
                    result.Items.Add(Transform(item.Value));
            }

            return result;
        }
    }
}
