/*
 * Fills the receipt display model from an InitReceiptDisplayModelResponseMessage one field at a
 * time, then calls OnAfterFillModel. Each response field is first tested for presence: HasValue
 * for nullable values, a non-null reference otherwise, and for lists also a Count above zero. A
 * present value is written into the model field's Value, and that Value is then copied into its
 * OriginalValue. Lists and FenlalioReceipt are not assigned directly; each is passed, with the
 * model's current value, to an adapter's Transform, and the result becomes the new value. The only
 * state touched is the controller's Model, so Model and every field wrapper on it must already
 * exist, because each block dereferences them. No block reads another field, so the blocks could
 * run in any order as long as they all finish before the hook.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    public abstract partial class ReceiptDisplayControllerGenerated : global::AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel> {
        
        /// <summary>
        /// Copies each response value into the screen model only when the response carries it.
        /// Absent values leave whatever the model already holds. A null resp throws on the first
        /// member access, before any field is copied.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitReceiptDisplayModelResponseMessage resp) {
            // Nullable flags, dates and counts are copied only when HasValue is true. A false or
            // zero value still counts as present and is copied; only a missing value is skipped.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DisplayVAT.HasValue) {
                // Each copied field also gets OriginalValue set to the same value. Value and
                // OriginalValue therefore match after the fill, so the filled state is the
                // starting point for this screen. Setting OriginalValue first and Value second
                // would leave them apart.
                this.Model.DisplayVAT.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DisplayVAT;
                // OriginalValue is read back from the model's own Value, not from the response a
                // second time, so it holds whatever Value returns right after the set. For
                // example, a response DisplayVAT of true leaves both at true. A DisplayVAT with no
                // value leaves both as an earlier fill or the model's default set them.
                this.Model.DisplayVAT.OriginalValue = this.Model.DisplayVAT.Value;
            }
            // Reference values are checked against null only, so an empty string is non-null and
            // still overwrites the model's value.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DisplayName != null)) {
                // Each response member is read twice, once for the test and once for the copy, and
                // every read repeats the cast of resp. The test and the copy therefore look at the
                // same member of the same object.
                this.Model.DisplayName.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DisplayName;
                // For example, a response DisplayName of "abc" gives Value "abc" and OriginalValue
                // "abc". A null DisplayName skips both lines, so neither property is written at
                // all.
                this.Model.DisplayName.OriginalValue = this.Model.DisplayName.Value;
            }
            // Nothing in this method clears a model field first. If the same model is filled twice
            // and the second response has a null CompanyName, the name from the first fill
            // survives in both Value and OriginalValue.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CompanyName != null)) {
                this.Model.CompanyName.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CompanyName;
                this.Model.CompanyName.OriginalValue = this.Model.CompanyName.Value;
            }
            // CompanyVAT is a separate model field from DisplayVAT above, and it has a different
            // test. DisplayVAT needs HasValue and this one needs a non-null reference, so either
            // can be filled while the other keeps its earlier value.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CompanyVAT != null)) {
                this.Model.CompanyVAT.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CompanyVAT;
                this.Model.CompanyVAT.OriginalValue = this.Model.CompanyVAT.Value;
            }
            // The ReceivedBy name and VAT are tested and copied one at a time. A response can fill
            // the name and leave the VAT, or fill the VAT and leave the name.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ReceivedByCompanyName != null)) {
                this.Model.ReceivedByCompanyName.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ReceivedByCompanyName;
                this.Model.ReceivedByCompanyName.OriginalValue = this.Model.ReceivedByCompanyName.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ReceivedByCompanyVAT != null)) {
                this.Model.ReceivedByCompanyVAT.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ReceivedByCompanyVAT;
                this.Model.ReceivedByCompanyVAT.OriginalValue = this.Model.ReceivedByCompanyVAT.Value;
            }
            // Lists are copied only when non-null and holding at least one item. An empty list
            // leaves the model's current list untouched rather than clearing it.
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Receivers != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Receivers.Count > 0))) {
                // Transform receives the model's current list as well as the response list, so the
                // result may build on what the model already holds.
                this.Model.Receivers.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.Receivers.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Receivers);
                // OriginalValue takes the adapter's result, not the raw response list, so any
                // later comparison of Value with OriginalValue starts from the transformed list.
                // If Transform throws, the method stops here: fields copied above keep their new
                // values, and the fields below and OnAfterFillModel are never reached.
                this.Model.Receivers.OriginalValue = this.Model.Receivers.Value;
            }
            // The buyer block does not look at IsBuyer, which is copied near the end from its own
            // response member. A buyer name is filled whatever IsBuyer says.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).BuyerName != null)) {
                this.Model.BuyerName.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).BuyerName;
                this.Model.BuyerName.OriginalValue = this.Model.BuyerName.Value;
            }
            // BuyerVAT is the third VAT text copied here, after CompanyVAT and
            // ReceivedByCompanyVAT. Each has its own response member and model field, and no value
            // is shared between them.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).BuyerVAT != null)) {
                this.Model.BuyerVAT.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).BuyerVAT;
                this.Model.BuyerVAT.OriginalValue = this.Model.BuyerVAT.Value;
            }
            // DocumentSigned and DocumentSignedBy are tested separately. For example, a response
            // with DocumentSigned true and a null DocumentSignedBy sets the flag to true, while
            // the signer keeps whatever the model held before.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentSigned.HasValue) {
                this.Model.DocumentSigned.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentSigned;
                this.Model.DocumentSigned.OriginalValue = this.Model.DocumentSigned.Value;
            }
            // DocumentHasAttachments is only copied. It is not compared with the AttachmentsList
            // or MessageAttachments lists filled further down, so the flag and those lists can
            // disagree after the fill.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentHasAttachments.HasValue) {
                this.Model.DocumentHasAttachments.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentHasAttachments;
                this.Model.DocumentHasAttachments.OriginalValue = this.Model.DocumentHasAttachments.Value;
            }
            // ExternalComments is assigned as received. This method does no trimming, length check
            // or other change, so the model holds exactly the response's text.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ExternalComments != null)) {
                this.Model.ExternalComments.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ExternalComments;
                this.Model.ExternalComments.OriginalValue = this.Model.ExternalComments.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentSignedBy != null)) {
                this.Model.DocumentSignedBy.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentSignedBy;
                this.Model.DocumentSignedBy.OriginalValue = this.Model.DocumentSignedBy.Value;
            }
            // The Document serial number and issuer are not checked against the
            // CertificateInformation serial number and issuer filled later. Each model field comes
            // only from its own response member.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentSerialNumber != null)) {
                this.Model.DocumentSerialNumber.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentSerialNumber;
                this.Model.DocumentSerialNumber.OriginalValue = this.Model.DocumentSerialNumber.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentIssuer != null)) {
                this.Model.DocumentIssuer.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentIssuer;
                this.Model.DocumentIssuer.OriginalValue = this.Model.DocumentIssuer.Value;
            }
            // The nullable itself, not its .Value, is assigned, so the model field must take a
            // nullable type. Because HasValue was true, the value stored here is never null.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentValidUntil.HasValue) {
                this.Model.DocumentValidUntil.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentValidUntil;
                this.Model.DocumentValidUntil.OriginalValue = this.Model.DocumentValidUntil.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).FenlalioReceipt != null)) {
                // FenlalioReceipt is a single object, not a list, so only null is checked before
                // it goes through the adapter.
                this.Model.FenlalioReceipt.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.FenlalioReceipt.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).FenlalioReceipt);
                // The model's current FenlalioReceipt goes into Transform along with the response
                // object, so a value left by an earlier fill can take part in the new one.
                // OriginalValue then mirrors the adapter's result, not the response object.
                this.Model.FenlalioReceipt.OriginalValue = this.Model.FenlalioReceipt.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Authority != null)) {
                this.Model.Authority.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Authority;
                this.Model.Authority.OriginalValue = this.Model.Authority.Value;
            }
            // HashData gets only the null test, with no emptiness check like the list fields have.
            // Any non-null HashData therefore replaces the model's value.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HashData != null)) {
                this.Model.HashData.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HashData;
                this.Model.HashData.OriginalValue = this.Model.HashData.Value;
            }
            // ValidationDate uses HasValue, while SignatureInformationDate below uses a null test.
            // For a Nullable value the two tests agree, so either form skips only a missing value.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ValidationDate.HasValue) {
                this.Model.ValidationDate.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ValidationDate;
                this.Model.ValidationDate.OriginalValue = this.Model.ValidationDate.Value;
            }
            // TimeStampToken is stored as received. Nothing in this method checks, parses or
            // verifies it before it reaches the model.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).TimeStampToken != null)) {
                this.Model.TimeStampToken.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).TimeStampToken;
                this.Model.TimeStampToken.OriginalValue = this.Model.TimeStampToken.Value;
            }
            // The three DocumentInformation fields are copied one by one. For example, a response
            // holding only DocumentInformationHash updates the hash and leaves the model's
            // description and name as they were.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentInformationDescription != null)) {
                this.Model.DocumentInformationDescription.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentInformationDescription;
                this.Model.DocumentInformationDescription.OriginalValue = this.Model.DocumentInformationDescription.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentInformationName != null)) {
                this.Model.DocumentInformationName.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentInformationName;
                // DocumentInformationName is written even when DocumentInformationDescription was
                // skipped. The model can therefore pair a new name with a description from an
                // earlier fill.
                this.Model.DocumentInformationName.OriginalValue = this.Model.DocumentInformationName.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentInformationHash != null)) {
                this.Model.DocumentInformationHash.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).DocumentInformationHash;
                this.Model.DocumentInformationHash.OriginalValue = this.Model.DocumentInformationHash.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureInformationType != null)) {
                this.Model.SignatureInformationType.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureInformationType;
                this.Model.SignatureInformationType.OriginalValue = this.Model.SignatureInformationType.Value;
            }
            // If SignatureInformationDate is a Nullable value, this null test is the same as
            // HasValue. If it is a reference type, any non-null value, empty or not, is copied.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureInformationDate != null)) {
                this.Model.SignatureInformationDate.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureInformationDate;
                this.Model.SignatureInformationDate.OriginalValue = this.Model.SignatureInformationDate.Value;
            }
            // SignatureInformationDocumentHash is kept apart from DocumentInformationHash above.
            // The two come from different response members and fill different model fields.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureInformationDocumentHash != null)) {
                this.Model.SignatureInformationDocumentHash.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureInformationDocumentHash;
                this.Model.SignatureInformationDocumentHash.OriginalValue = this.Model.SignatureInformationDocumentHash.Value;
            }
            // SignatureInformationValIdation and SignatureInformationValidation are separate
            // members, each copied on its own. Changing one does not affect the other.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureInformationValIdation != null)) {
                this.Model.SignatureInformationValIdation.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureInformationValIdation;
                this.Model.SignatureInformationValIdation.OriginalValue = this.Model.SignatureInformationValIdation.Value;
            }
            // SignatureInformationDetail is copied whenever it is non-null. It does not depend on
            // SignatureInformationValIdation above or SignatureInformationValidation further down.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureInformationDetail != null)) {
                this.Model.SignatureInformationDetail.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureInformationDetail;
                this.Model.SignatureInformationDetail.OriginalValue = this.Model.SignatureInformationDetail.Value;
            }
            // Each certificate block reads only its own response member and writes only its own
            // model field. Reordering these blocks would give the same model, as long as they all
            // stay before OnAfterFillModel.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationSerialNumber != null)) {
                this.Model.CertificateInformationSerialNumber.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationSerialNumber;
                this.Model.CertificateInformationSerialNumber.OriginalValue = this.Model.CertificateInformationSerialNumber.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationIssuedTo != null)) {
                this.Model.CertificateInformationIssuedTo.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationIssuedTo;
                this.Model.CertificateInformationIssuedTo.OriginalValue = this.Model.CertificateInformationIssuedTo.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationIssuer != null)) {
                this.Model.CertificateInformationIssuer.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationIssuer;
                // CertificateInformationIssuer and CertificateInformationIssuedTo are two separate
                // fields. A response can carry one without the other, and only the one it carries
                // is written.
                this.Model.CertificateInformationIssuer.OriginalValue = this.Model.CertificateInformationIssuer.Value;
            }
            // CertificateInformationValIdFrom and CertificateInformationValidFrom are separate
            // members copied independently. The same holds for the ValIdUntil and ValidUntil pair.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationValIdFrom != null)) {
                this.Model.CertificateInformationValIdFrom.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationValIdFrom;
                this.Model.CertificateInformationValIdFrom.OriginalValue = this.Model.CertificateInformationValIdFrom.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationValIdUntil != null)) {
                this.Model.CertificateInformationValIdUntil.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationValIdUntil;
                this.Model.CertificateInformationValIdUntil.OriginalValue = this.Model.CertificateInformationValIdUntil.Value;
            }
            // CertificateInformationState sits between the ValId and Valid pairs, but it is tested
            // and copied on its own and does not depend on either date pair.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationState != null)) {
                this.Model.CertificateInformationState.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationState;
                this.Model.CertificateInformationState.OriginalValue = this.Model.CertificateInformationState.Value;
            }
            // For example, a response with CertificateInformationValIdFrom set and
            // CertificateInformationValidFrom null fills only the ValIdFrom model field. The
            // ValidFrom model field keeps what it had.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationValidFrom != null)) {
                this.Model.CertificateInformationValidFrom.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationValidFrom;
                this.Model.CertificateInformationValidFrom.OriginalValue = this.Model.CertificateInformationValidFrom.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationValidUntil != null)) {
                this.Model.CertificateInformationValidUntil.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateInformationValidUntil;
                this.Model.CertificateInformationValidUntil.OriginalValue = this.Model.CertificateInformationValidUntil.Value;
            }
            // A response carrying only SignatureInformationValidation fills this field and leaves
            // SignatureInformationValIdation as the model already had it. A response carrying both
            // fills both.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureInformationValidation != null)) {
                this.Model.SignatureInformationValidation.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureInformationValidation;
                this.Model.SignatureInformationValidation.OriginalValue = this.Model.SignatureInformationValidation.Value;
            }
            // SignatureData and CertificateData get the same null-only test as HashData, so a
            // non-null value always overwrites the model's, whatever its contents.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureData != null)) {
                this.Model.SignatureData.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).SignatureData;
                this.Model.SignatureData.OriginalValue = this.Model.SignatureData.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateData != null)) {
                this.Model.CertificateData.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).CertificateData;
                this.Model.CertificateData.OriginalValue = this.Model.CertificateData.Value;
            }
            // Each Has... flag is copied apart from its matching list below. A flag can be set
            // while the list stays unfilled because it was null or empty.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasProposalDetail.HasValue) {
                this.Model.HasProposalDetail.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasProposalDetail;
                this.Model.HasProposalDetail.OriginalValue = this.Model.HasProposalDetail.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasContractDocuments.HasValue) {
                this.Model.HasContractDocuments.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasContractDocuments;
                this.Model.HasContractDocuments.OriginalValue = this.Model.HasContractDocuments.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasAttestationDocuments.HasValue) {
                this.Model.HasAttestationDocuments.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasAttestationDocuments;
                this.Model.HasAttestationDocuments.OriginalValue = this.Model.HasAttestationDocuments.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasInstructionDocuments.HasValue) {
                this.Model.HasInstructionDocuments.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasInstructionDocuments;
                this.Model.HasInstructionDocuments.OriginalValue = this.Model.HasInstructionDocuments.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasReplyDocuments.HasValue) {
                this.Model.HasReplyDocuments.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasReplyDocuments;
                this.Model.HasReplyDocuments.OriginalValue = this.Model.HasReplyDocuments.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasReports.HasValue) {
                this.Model.HasReports.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasReports;
                this.Model.HasReports.OriginalValue = this.Model.HasReports.Value;
            }
            // HasMessageAttachments is a different model field from DocumentHasAttachments above.
            // Each is copied from its own response member, and neither sets the other.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasMessageAttachments.HasValue) {
                this.Model.HasMessageAttachments.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasMessageAttachments;
                this.Model.HasMessageAttachments.OriginalValue = this.Model.HasMessageAttachments.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasAttachmentsList.HasValue) {
                this.Model.HasAttachmentsList.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasAttachmentsList;
                this.Model.HasAttachmentsList.OriginalValue = this.Model.HasAttachmentsList.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasProcurementContracts.HasValue) {
                this.Model.HasProcurementContracts.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasProcurementContracts;
                this.Model.HasProcurementContracts.OriginalValue = this.Model.HasProcurementContracts.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasParticipantsList.HasValue) {
                this.Model.HasParticipantsList.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasParticipantsList;
                this.Model.HasParticipantsList.OriginalValue = this.Model.HasParticipantsList.Value;
            }
            // HasJuryList is copied before HasBiddersList here, while the lists below run
            // AwardedContestants, JuryList, BiddersList. No block reads another field, so the
            // order of flags and lists has no effect on the result.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasJuryList.HasValue) {
                this.Model.HasJuryList.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasJuryList;
                this.Model.HasJuryList.OriginalValue = this.Model.HasJuryList.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasBiddersList.HasValue) {
                this.Model.HasBiddersList.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasBiddersList;
                this.Model.HasBiddersList.OriginalValue = this.Model.HasBiddersList.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasNotes.HasValue) {
                this.Model.HasNotes.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasNotes;
                this.Model.HasNotes.OriginalValue = this.Model.HasNotes.Value;
            }
            // HasAwardedContestants is the last flag of the group, yet AwardedContestants itself
            // is filled before JuryList and BiddersList. As with the other flags, a true value
            // says nothing about whether the list gets replaced.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasAwardedContestants.HasValue) {
                this.Model.HasAwardedContestants.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasAwardedContestants;
                this.Model.HasAwardedContestants.OriginalValue = this.Model.HasAwardedContestants.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ProposalDetail != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ProposalDetail.Count > 0))) {
                // For example, if the model's ProposalDetail holds two items and the response
                // holds three, Transform receives both and its result replaces Value. If the
                // response holds zero items, the test above fails and the model keeps its two.
                this.Model.ProposalDetail.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.ProposalDetail.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ProposalDetail);
                this.Model.ProposalDetail.OriginalValue = this.Model.ProposalDetail.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ContractDocuments != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ContractDocuments.Count > 0))) {
                // The same Transform name is called here for many different field types, so it is
                // overloaded or generic. The types of the two arguments decide which version runs
                // for each field.
                this.Model.ContractDocuments.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.ContractDocuments.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ContractDocuments);
                this.Model.ContractDocuments.OriginalValue = this.Model.ContractDocuments.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).AttestationDocuments != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).AttestationDocuments.Count > 0))) {
                // Count is read only after the null test, because && stops at the first false
                // operand. A null AttestationDocuments never reaches Count and cannot throw there.
                this.Model.AttestationDocuments.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.AttestationDocuments.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).AttestationDocuments);
                this.Model.AttestationDocuments.OriginalValue = this.Model.AttestationDocuments.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).InstructionDocuments != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).InstructionDocuments.Count > 0))) {
                this.Model.InstructionDocuments.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.InstructionDocuments.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).InstructionDocuments);
                this.Model.InstructionDocuments.OriginalValue = this.Model.InstructionDocuments.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ReplyDocuments != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ReplyDocuments.Count > 0))) {
                // ReplyDocuments, like every list here, is replaced only through Transform. The
                // response list is never assigned to the model field directly.
                this.Model.ReplyDocuments.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.ReplyDocuments.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ReplyDocuments);
                this.Model.ReplyDocuments.OriginalValue = this.Model.ReplyDocuments.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Reports != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Reports.Count > 0))) {
                this.Model.Reports.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.Reports.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Reports);
                this.Model.Reports.OriginalValue = this.Model.Reports.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).MessageAttachments != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).MessageAttachments.Count > 0))) {
                // Count > 0 means a response list of just one item is enough to be passed on. Only
                // a list of zero items is treated the same as a missing one.
                this.Model.MessageAttachments.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.MessageAttachments.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).MessageAttachments);
                this.Model.MessageAttachments.OriginalValue = this.Model.MessageAttachments.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).AttachmentsList != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).AttachmentsList.Count > 0))) {
                this.Model.AttachmentsList.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.AttachmentsList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).AttachmentsList);
                // AttachmentsList is the list matching HasAttachmentsList. That flag was copied
                // earlier on its own test and is not updated from this list's Count.
                this.Model.AttachmentsList.OriginalValue = this.Model.AttachmentsList.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ProcurementContracts != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ProcurementContracts.Count > 0))) {
                // For ProcurementContracts the model's previous list is passed first and the
                // response list second. Every other Transform call in this method uses the same
                // argument order.
                this.Model.ProcurementContracts.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.ProcurementContracts.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ProcurementContracts);
                this.Model.ProcurementContracts.OriginalValue = this.Model.ProcurementContracts.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ParticipantsList != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ParticipantsList.Count > 0))) {
                this.Model.ParticipantsList.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.ParticipantsList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).ParticipantsList);
                this.Model.ParticipantsList.OriginalValue = this.Model.ParticipantsList.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).AwardedContestants != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).AwardedContestants.Count > 0))) {
                // An empty response AwardedContestants touches neither Value nor OriginalValue, so
                // whatever relation the two had before this call is kept.
                this.Model.AwardedContestants.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.AwardedContestants.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).AwardedContestants);
                this.Model.AwardedContestants.OriginalValue = this.Model.AwardedContestants.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).JuryList != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).JuryList.Count > 0))) {
                this.Model.JuryList.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.JuryList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).JuryList);
                // JuryList, like the other lists, is replaced only when the response list is
                // non-null and has at least one item. A null response list and an empty one lead
                // to the same outcome.
                this.Model.JuryList.OriginalValue = this.Model.JuryList.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).BiddersList != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).BiddersList.Count > 0))) {
                // Nothing checks that NumberOfBidders matches BiddersList. For example,
                // NumberOfBidders 3 with a null BiddersList sets the count to 3 while the list
                // keeps its earlier contents.
                this.Model.BiddersList.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.BiddersList.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).BiddersList);
                this.Model.BiddersList.OriginalValue = this.Model.BiddersList.Value;
            }
            // NumberOfBidders is copied whenever it has a value, so zero bidders is written to the
            // model. BiddersList is checked separately, and an empty list is skipped.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).NumberOfBidders.HasValue) {
                this.Model.NumberOfBidders.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).NumberOfBidders;
                this.Model.NumberOfBidders.OriginalValue = this.Model.NumberOfBidders.Value;
            }
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Notes != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Notes.Count > 0))) {
                // Notes is passed to Transform with the model's current Notes, like every list
                // above. It is filled after NumberOfBidders but does not read it.
                this.Model.Notes.Value = Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioreceiverModelsAdapter.Transform(this.Model.Notes.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Notes);
                this.Model.Notes.OriginalValue = this.Model.Notes.Value;
            }
            // Documents has no matching Has... flag in this method, so nothing here records
            // whether the list was filled. Code that runs after the fill would have to look at the
            // list itself.
            if (((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Documents != null) 
                        && (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Documents.Count > 0))) {
                // Documents uses the Documents adapter. Every other list here goes through the
                // Vortalreceiver adapter.
                this.Model.Documents.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.Documents.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).Documents);
                this.Model.Documents.OriginalValue = this.Model.Documents.Value;
            }
            // Access and role flags follow the same rule: only values the response carries are
            // applied. Otherwise the model keeps its defaults.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasAccess.HasValue) {
                // HasAccess is only copied here and gates nothing. Every field above is filled
                // before it, so a false HasAccess still leaves all of them in the model.
                this.Model.HasAccess.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).HasAccess;
                this.Model.HasAccess.OriginalValue = this.Model.HasAccess.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).InCommunity.HasValue) {
                // InCommunity is copied independently of HasAccess. A response can carry one flag
                // and leave the other, and only the one it carries changes in the model.
                this.Model.InCommunity.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).InCommunity;
                this.Model.InCommunity.OriginalValue = this.Model.InCommunity.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).IsBuyer.HasValue) {
                // IsBuyer is the last of the role flags. It is copied after the buyer fields, so
                // OnAfterFillModel can see both together.
                this.Model.IsBuyer.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).IsBuyer;
                this.Model.IsBuyer.OriginalValue = this.Model.IsBuyer.Value;
            }
            // EnvelopeLabel is the last field copied, so it, like all the fields above, is already
            // in place when OnAfterFillModel runs.
            if ((((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).EnvelopeLabel != null)) {
                this.Model.EnvelopeLabel.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelResponseMessageGenerated)(resp)).EnvelopeLabel;
                this.Model.EnvelopeLabel.OriginalValue = this.Model.EnvelopeLabel.Value;
            }
            // Runs only after every field has been copied, so the hook sees the fully filled model
            // and can override any value set above. It runs even when the response carried no
            // values at all.
            this.OnAfterFillModel();
        }
    }
}
