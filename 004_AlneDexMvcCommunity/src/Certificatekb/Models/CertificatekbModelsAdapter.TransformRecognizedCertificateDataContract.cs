/*
 * Copies a RecognizedCertificateDataContract received from the service layer into a
 * RecognizedCertificateModel, either filling a model the caller passes in or creating a new one.
 * Most model properties are wrappers with a Value and an OriginalValue, and each copy sets both to
 * the same data, so every filled property starts out matching what the contract held. Nested rule,
 * driver and issuer data go through other Transform overloads of this partial class. Market and
 * portal id lists are converted by SOAAdapter. Audit data is filled last through
 * ModelAdapterHelper.
 */
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Services.Community.Contracts.Certificatekb.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Returns the model it filled: the caller's instance when one is passed, a new instance
        /// when model is null, or the untouched argument (possibly null) when dc is null.
        /// </summary>
        public static RecognizedCertificateModel Transform(RecognizedCertificateModel model, RecognizedCertificateDataContract dc)
        {
            // A null contract skips all copying, so Transform(null, null) returns null rather than
            // an empty model.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new RecognizedCertificateModel();
                }
                // InternalUID is a plain property with no OriginalValue, so it is simply
                // overwritten.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value instead of from dc, so both always hold
                // whatever Value ended up storing.
                model.Id.OriginalValue = model.Id.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // This block and the similar null checks below keep a reused model's existing
                // Value and OriginalValue whenever the contract leaves the field empty. For
                // example, a model holding OCSPLocation "x" passed with a contract whose
                // OCSPLocation is null still holds "x" afterwards.
                if (dc.CertificateType.HasValue)
                {
                    model.CertificateType.Value = dc.CertificateType;
                    model.CertificateType.OriginalValue = model.CertificateType.Value;
                }

                if (dc.OCSPLocation != null)
                {
                    model.OCSPLocation.Value = dc.OCSPLocation;
                    model.OCSPLocation.OriginalValue = model.OCSPLocation.Value;
                }

                if (dc.CRLAddress != null)
                {
                    model.CRLAddress.Value = dc.CRLAddress;
                    model.CRLAddress.OriginalValue = model.CRLAddress.Value;
                }

                if (dc.ValidFrom != null)
                {
                    model.ValidFrom.Value = dc.ValidFrom;
                    model.ValidFrom.OriginalValue = model.ValidFrom.Value;
                }

                if (dc.ValidTo != null)
                {
                    model.ValidTo.Value = dc.ValidTo;
                    model.ValidTo.OriginalValue = model.ValidTo.Value;
                }

                // Unlike the guarded fields above, these usage flags are always overwritten, so a
                // null or default value in the contract replaces whatever a reused model held.
                model.RegisterUser.Value = dc.RegisterUser;
                model.RegisterUser.OriginalValue = model.RegisterUser.Value;
                model.RegisterCompany.Value = dc.RegisterCompany;
                model.RegisterCompany.OriginalValue = model.RegisterCompany.Value;
                model.AuthenticateUser.Value = dc.AuthenticateUser;
                model.AuthenticateUser.OriginalValue = model.AuthenticateUser.Value;
                model.SignDocuments.Value = dc.SignDocuments;
                model.SignDocuments.OriginalValue = model.SignDocuments.Value;
                model.SignDocumentsWithRepresentation.Value = dc.SignDocumentsWithRepresentation;
                model.SignDocumentsWithRepresentation.OriginalValue = model.SignDocumentsWithRepresentation.Value;
                model.DataEncryption.Value = dc.DataEncryption;
                model.DataEncryption.OriginalValue = model.DataEncryption.Value;
                model.SecureEmail.Value = dc.SecureEmail;
                model.SecureEmail.OriginalValue = model.SecureEmail.Value;
                model.ClientAuthentication.Value = dc.ClientAuthentication;
                model.ClientAuthentication.OriginalValue = model.ClientAuthentication.Value;
                model.ServerAuthentication.Value = dc.ServerAuthentication;
                model.ServerAuthentication.OriginalValue = model.ServerAuthentication.Value;
                model.CodeSigning.Value = dc.CodeSigning;
                model.CodeSigning.OriginalValue = model.CodeSigning.Value;
                model.CertificateSigning.Value = dc.CertificateSigning;
                model.CertificateSigning.OriginalValue = model.CertificateSigning.Value;
                model.OffLineCRLSigning.Value = dc.OffLineCRLSigning;
                model.OffLineCRLSigning.OriginalValue = model.OffLineCRLSigning.Value;
                model.CRLSigning.Value = dc.CRLSigning;
                model.CRLSigning.OriginalValue = model.CRLSigning.Value;
                model.DigitalSignature.Value = dc.DigitalSignature;
                model.DigitalSignature.OriginalValue = model.DigitalSignature.Value;
                model.KeyAgreement.Value = dc.KeyAgreement;
                model.KeyAgreement.OriginalValue = model.KeyAgreement.Value;
                model.NonRepudiation.Value = dc.NonRepudiation;
                model.NonRepudiation.OriginalValue = model.NonRepudiation.Value;
                model.DocumentSigning.Value = dc.DocumentSigning;
                model.DocumentSigning.OriginalValue = model.DocumentSigning.Value;
                model.KeyEncipherment.Value = dc.KeyEncipherment;
                model.KeyEncipherment.OriginalValue = model.KeyEncipherment.Value;

                if (dc.RequiresPassword != null)
                {
                    model.RequiresPassword.Value = dc.RequiresPassword;
                    model.RequiresPassword.OriginalValue = model.RequiresPassword.Value;
                }
                if (dc.AllowOther != null)
                {
                    model.AllowOther.Value = dc.AllowOther;
                    model.AllowOther.OriginalValue = model.AllowOther.Value;
                }

                if (dc.ValidateEntireChain != null)
                {
                    model.ValidateEntireChain.Value = dc.ValidateEntireChain;
                    model.ValidateEntireChain.OriginalValue = model.ValidateEntireChain.Value;
                }

                if (dc.OtherValidationMessage != null)
                {
                    model.OtherValidationMessage.Value = dc.OtherValidationMessage;
                    model.OtherValidationMessage.OriginalValue = model.OtherValidationMessage.Value;
                }

                if (dc.LoginWithCertificateWithoutProperValidation != null)
                {
                    model.LoginWithCertificateWithoutProperValidation.Value = dc.LoginWithCertificateWithoutProperValidation;
                    model.LoginWithCertificateWithoutProperValidation.OriginalValue = model.LoginWithCertificateWithoutProperValidation.Value;
                }

                // The current model value is handed to the nested overload so it can fill that
                // object rather than start from nothing; when the contract list is null, the
                // model's existing rules are left as they are.
                if (dc.CertificateValidationRules != null)
                {
                    model.CertificateValidationRules.Value = Transform(model.CertificateValidationRules.Value, dc.CertificateValidationRules);
                    model.CertificateValidationRules.OriginalValue = model.CertificateValidationRules.Value;
                }

                if (dc.Drivers != null)
                {
                    model.Drivers.Value = Transform(model.Drivers.Value, dc.Drivers);
                    model.Drivers.OriginalValue = model.Drivers.Value;
                }

                // CertificateIssuers has no null guard, so the overload is called even when
                // dc.CertificateIssuers is null, and its return value replaces the model's value
                // in every case.
                model.CertificateIssuers.Value = Transform(model.CertificateIssuers.Value, dc.CertificateIssuers);
                model.CertificateIssuers.OriginalValue = model.CertificateIssuers.Value;

                // The id lists are first converted into node collections by SOAAdapter and only
                // then stored.
                if (dc.MarketsIds != null)
                {
                    model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                    // Only the two id collections get MarkAsSaved, after Value and OriginalValue
                    // are set. Keeping that order means the call acts on the freshly loaded list.
                    model.MarketsIds.MarkAsSaved();
                }

                if (dc.PortalsIds != null)
                {
                    model.PortalsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    model.PortalsIds.MarkAsSaved();
                }
                // ActivationState is copied unconditionally, like the usage flags.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Runs after every property is set, passing both objects so the model's audit
                // fields come from the same contract; it is skipped along with everything else
                // when dc is null.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // Returning the model lets a caller that passed null pick up the newly created
            // instance.
            return model;
        }
    }
}
