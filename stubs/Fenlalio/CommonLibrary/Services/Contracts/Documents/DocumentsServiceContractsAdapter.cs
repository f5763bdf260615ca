// Stand-in for the maker's framework: turns the documents service's data contracts into their update and create forms.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    public static class DocumentsServiceContractsAdapter
    {
        /// <summary>The validation fields of the signature, to be written back by CUDSignature.</summary>
        public static SignatureUpdateDataContract TransformToUpdateAttributeGroup(SignatureDataContract signature)
        {
            return new SignatureUpdateDataContract
            {
                Id = signature.Id,
                SignatureHash = signature.SignatureHash,
                LastValidation = signature.LastValidation,
                ValidationError = signature.ValidationError,
                IsFileValid = signature.IsFileValid,
                CertificateValidity = signature.BusinessCertificate != null ? signature.BusinessCertificate.Validity : (Certificatekb.ValidityDataContract?)null
            };
        }

        /// <summary>The document as a new one, to be created by CUDDocument (a copy of it).</summary>
        public static DocumentCreateDataContract TransformToCreateAttributeGroup(DocumentDataContract document)
        {
            return new DocumentCreateDataContract
            {
                Name = document.Name,
                Description = document.Description,
                Type = document.Type,
                FileId = document.FileId,
                KeyLocation = document.KeyLocation,
                State = document.State
            };
        }
    }
}
