/*
 * Copies a RecognizedCertificateCreateDataContract into a RecognizedCertificateModel, filling the
 * given model or a new one when none is passed. Each value node gets its Value from the contract,
 * and then its OriginalValue is set to match, so every copied field starts with the two equal.
 * Some fields are copied only when the contract's value is not null, while the rest are always
 * overwritten. Nested rule, driver and issuer data go through other Transform overloads of this
 * partial class, and the market and portal id lists go through SOAAdapter.
 */
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	public static partial class CertificatekbModelsAdapter
	{


		
		/// <summary>
		/// Transforms existing model from the data contract.
		/// </summary>
		/// <param name="model">Existing model to transform.</param>
		/// <param name="dc">Data contract to use during the transform.</param>
		/// <returns>Transformed model with initialized properties from the data contract.</returns>
		public static RecognizedCertificateModel Transform(this RecognizedCertificateModel model, RecognizedCertificateCreateDataContract dc)
		{
			// When dc is null nothing is copied and the model is returned as passed, which may
			// itself be null.
			if (dc != null)
			{
				// Try to create new model if user didnt supply one
				if (model == null)
				{
					// A fresh model is created only here, so every field the contract leaves null
					// below keeps this new instance's default.
					model = new RecognizedCertificateModel();
				}
				
				// InternalUID is a plain property rather than a value node, so it has no
				// OriginalValue to keep in step.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue right after Value makes the loaded contract value the
				// baseline for this field. The same pair of steps repeats for each field below.
				model.Id.OriginalValue = model.Id.Value;
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				// Null-guarded fields keep their existing content when the contract has no value.
				// For example, an existing model with OCSPLocation "x" and a null dc.OCSPLocation
				// still holds "x" afterwards.
				if (dc.CertificateType != null)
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
				// Unguarded fields like these always take the contract's value. If dc.RegisterUser
				// is null, it replaces whatever the model held.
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
				// The password, chain and validation-message settings follow the same keep-if-null
				// rule as the guarded fields above.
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
					// The model's current rules value is passed as the existing target, so that
					// overload can fill it in place or build a new one. Its result becomes both
					// Value and OriginalValue.
					model.CertificateValidationRules.Value = Transform(model.CertificateValidationRules.Value, dc.CertificateValidationRules);
					model.CertificateValidationRules.OriginalValue = model.CertificateValidationRules.Value;
				}
				if (dc.Drivers != null)
				{
					model.Drivers.Value = Transform(model.Drivers.Value, dc.Drivers);
					model.Drivers.OriginalValue = model.Drivers.Value;
				}
				// Unlike rules and drivers, issuers have no null check here, so the overload is
				// called even when dc.CertificateIssuers is null. What is stored in that case is
				// whatever that overload returns.
				model.CertificateIssuers.Value = Transform(model.CertificateIssuers.Value, dc.CertificateIssuers);
				model.CertificateIssuers.OriginalValue = model.CertificateIssuers.Value;
				if (dc.MarketsIds != null)
				{
					// The contract's id list is turned into a node collection by SOAAdapter before
					// it is stored.
					model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
					model.MarketsIds.OriginalValue = model.MarketsIds.Value;
					// The two id collections are the only fields that call MarkAsSaved after Value
					// and OriginalValue are set.
					model.MarketsIds.MarkAsSaved();
				}
				if (dc.PortalsIds != null)
				{
					model.PortalsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
					model.PortalsIds.OriginalValue = model.PortalsIds.Value;
					model.PortalsIds.MarkAsSaved();
				}
				// ActivationState is copied unconditionally, as the last field.
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
			}
			// This returns the same instance that was filled, or the newly created one when model
			// was null.
			return model;
		}
		
	}
}
