// Stand-in for the maker's framework: the transforms of the certificate models from the Certificatekb service's data contracts.
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.SOA;

    public static class CertificatekbModelsAdapter
    {
        /// <summary>The certificate's id, thumbprint and bytes copied into the model (a new one when none is given); none without a contract.</summary>
        public static BusinessCertificateModel Transform(BusinessCertificateModel model, BusinessCertificateDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new BusinessCertificateModel();
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.ThumbPrint.Value = dc.ThumbPrint;
            model.ThumbPrint.OriginalValue = model.ThumbPrint.Value;
            model.BinaryData.Value = dc.CertificateData;
            model.BinaryData.OriginalValue = model.BinaryData.Value;
            model.Subject.Value = dc.Subject;
            model.Subject.OriginalValue = model.Subject.Value;
            model.Issuer.Value = dc.Issuer;
            model.Issuer.OriginalValue = model.Issuer.Value;
            model.ValidTo.Value = dc.ValidTo;
            model.ValidTo.OriginalValue = model.ValidTo.Value;
            model.Validity.Value = dc.Validity;
            model.Validity.OriginalValue = model.Validity.Value;
            return model;
        }

        /// <summary>The certificates given, added to the list given (a new list when none is given).</summary>
        public static NodeBase<BusinessCertificateModelValueNode> Transform(NodeBase<BusinessCertificateModelValueNode> list, CustomListDataContract<BusinessCertificateDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<BusinessCertificateModelValueNode>();
            if (dcs != null)
                foreach (BusinessCertificateDataContract dc in dcs)
                    list.AddChildNode(new BusinessCertificateModelValueNode(Transform(null, dc)));
            return list;
        }

        /// <summary>The model's certificate as a data contract (its id, thumbprint, bytes, subject, issuer, end of validity and validity); none without a model.</summary>
        public static BusinessCertificateDataContract Transform(BusinessCertificateModel model)
        {
            if (model == null)
                return null;
            return new BusinessCertificateDataContract
            {
                Id = model.Id.Value ?? 0,
                ThumbPrint = model.ThumbPrint.Value,
                CertificateData = model.BinaryData.Value,
                Subject = model.Subject.Value,
                Issuer = model.Issuer.Value,
                ValidTo = model.ValidTo.Value,
                Validity = model.Validity.Value ?? default(ValidityDataContract)
            };
        }
    }
}
