/*
 * Copies a recognized-certificate update data contract onto a view model whose properties each
 * hold a Value and an OriginalValue, setting both to the same incoming value so they match after
 * the call. Some fields are always overwritten. Nullable and reference fields are copied only when
 * the contract supplies them; otherwise the model keeps its previous state. Nested collections are
 * delegated to other Transform overloads of the same partial class, and the market and portal id
 * lists are converted to node collections and then marked as saved.
 */
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// A null dc returns the model untouched, so a null model stays null. A null model with a
        /// non-null dc is replaced by a new instance, so callers must use the return value rather
        /// than rely on their own reference.
        /// </summary>
        public static RecognizedCertificateModel Transform(RecognizedCertificateModel model, RecognizedCertificateUpdateDataContract dc)
        {
            if (dc == null)
                return model;

            if (model == null)
                model = new RecognizedCertificateModel();

            // InternalUID is assigned directly and has no OriginalValue counterpart, unlike every
            // other field copied below.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            // OriginalValue is read back from Value rather than from dc, so both end up equal to
            // whatever the Value setter actually stored.
            model.Id.OriginalValue = model.Id.Value;

            model.Reference.Value = dc.Reference;
            model.Reference.OriginalValue = model.Reference.Value;

            model.Name.Value = dc.Name;
            model.Name.OriginalValue = model.Name.Value;

            // Example: if dc.CertificateType has no value, model.CertificateType keeps its earlier
            // Value and OriginalValue, so a partial contract does not blank this field.
            if (dc.CertificateType.HasValue)
            {
                model.CertificateType.Value = dc.CertificateType;
                model.CertificateType.OriginalValue = model.CertificateType.Value;
            }

            // Reference-typed fields use a null check instead of HasValue, but they follow the
            // same keep-if-absent rule.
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

            if (dc.ValidFrom.HasValue)
            {
                model.ValidFrom.Value = dc.ValidFrom;
                model.ValidFrom.OriginalValue = model.ValidFrom.Value;
            }

            if (dc.ValidTo.HasValue)
            {
                model.ValidTo.Value = dc.ValidTo;
                model.ValidTo.OriginalValue = model.ValidTo.Value;
            }

            // From here through KeyEncipherment, fields are copied with no presence check, so
            // whatever dc holds overwrites the model, including any default value.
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

            // These validation options are copied only when non-null, matching the treatment of
            // OCSPLocation and CRLAddress above.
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

            if (dc.CertificateValidationRules != null)
            {
                // The model's current nested value is passed together with the contract's to
                // another Transform overload. Whatever that overload returns becomes both Value
                // and OriginalValue.
                model.CertificateValidationRules.Value = Transform(model.CertificateValidationRules.Value, dc.CertificateValidationRules);
                model.CertificateValidationRules.OriginalValue = model.CertificateValidationRules.Value;
            }
            if (dc.Drivers != null)
            {
                model.Drivers.Value = Transform(model.Drivers.Value, dc.Drivers);
                model.Drivers.OriginalValue = model.Drivers.Value;
            }

            // Unlike the nested fields above, CertificateIssuers has no null check, so
            // dc.CertificateIssuers is always passed to its Transform overload and the result
            // always replaces the model's value.
            model.CertificateIssuers.Value = Transform(model.CertificateIssuers.Value, dc.CertificateIssuers);
            model.CertificateIssuers.OriginalValue = model.CertificateIssuers.Value;

            if (dc.MarketsIds != null)
            {
                // The contract's id list is converted with TransformToNodeCollectionBase before it
                // is stored. MarkAsSaved is called only after both Value and OriginalValue have
                // been assigned.
                model.MarketsIds.Value = dc.MarketsIds.TransformToNodeCollectionBase();
                model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                model.MarketsIds.MarkAsSaved();
            }

            if (dc.PortalsIds != null)
            {
                model.PortalsIds.Value = dc.PortalsIds.TransformToNodeCollectionBase();
                model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                model.PortalsIds.MarkAsSaved();
            }

            // ActivationState and VersionNumber are always overwritten, so the model carries the
            // contract's version number after every call.
            model.ActivationState.Value = dc.ActivationState;
            model.ActivationState.OriginalValue = model.ActivationState.Value;

            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            // Returns the same instance that was passed in, or the newly created one when the
            // model argument was null.
            return model;
        }
    }
}
