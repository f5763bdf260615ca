// Stand-in for the maker's framework: the transforms of the certificate models from the Certificatekb service's data contracts.
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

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
            return model;
        }
    }
}
