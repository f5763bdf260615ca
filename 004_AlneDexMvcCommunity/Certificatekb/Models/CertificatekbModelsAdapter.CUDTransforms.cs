// Transforms that the models adapter's CUD list pieces call and no piece holds, written as the adapter's pieces write the others: the
// certificate info model put into its create and update data contracts (the piece
// CertificatekbModelsAdapter.TransformToCUDListCertificateValidationRulesModelValueNodeCollectionValueNode.cs, beside the CUD lists of
// the validation rules and issuers that the recognized certificate model saves with, calls them; see its piece
// .TransformRecognizedCertificateIssuersCreateDataContract for the drivers'), and an updated EldeDex logging entry put into its model
// (CertificatekbModels.Adapter.cs, beside the drivers' and recognized certificates' CUD lists; see its piece
// .TransformToUpdateEldeDexLoggingModel for a created one).
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class CertificatekbModelsAdapter
    {
        public static CertificateInfoCreateDataContract TransformToCreate(CertificateInfoModel model)
        {
            CertificateInfoCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CertificateInfoCreateDataContract();
                dc.InternalUID = model.InternalUID;
                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;
                if (model.Subject != null && model.Subject.HasValue)
                    dc.Subject = model.Subject.Value;
                if (model.Issuer != null && model.Issuer.HasValue)
                    dc.Issuer = model.Issuer.Value;
                dc.ParentIssuerList = TransformParentIssuers(model);
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }
            return dc;
        }

        public static CertificateInfoUpdateDataContract TransformToUpdate(CertificateInfoModel model)
        {
            CertificateInfoCreateDataContract created = TransformToCreate(model);
            if (created == null)
                return null;
            var dc = new CertificateInfoUpdateDataContract { InternalUID = created.InternalUID, Id = created.Id, Code = created.Code, Subject = created.Subject, Issuer = created.Issuer, ParentIssuerList = created.ParentIssuerList };
            if (model.VersionNumber != null && model.VersionNumber.HasValue)
                dc.VersionNumber = model.VersionNumber.Value.Value;
            return dc;
        }

        private static CustomListDataContract<string> TransformParentIssuers(CertificateInfoModel model)
        {
            if (model.ParentIssuerList == null || !model.ParentIssuerList.HasValue)
                return null;
            var dcs = new CustomListDataContract<string> { Items = new CustomList<string>() };
            foreach (StringValueNode issuer in model.ParentIssuerList.Value.ChildNodes)
                dcs.Items.Add(issuer.Value);
            return dcs;
        }

        public static EldeDexLoggingModel Transform(EldeDexLoggingModel model, EldeDexLoggingUpdateDataContract dc)
        {
            if (dc != null)
            {
                model = Transform(model, new EldeDexLoggingCreateDataContract { InternalUID = dc.InternalUID, Id = dc.Id, UserDisplayName = dc.UserDisplayName, UserCode = dc.UserCode, DocumentReference = dc.DocumentReference, DocumentUniqueIdentifier = dc.DocumentUniqueIdentifier, DocumentType = dc.DocumentType, ActionType = dc.ActionType, ActionDescription = dc.ActionDescription, LogDate = dc.LogDate });
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
    }
}
