/*
 * Checks a RecognizedCertificateModel for missing values, one property at a time, in a fixed order
 * from Reference to KeyEncipherment. Each of the twenty checks runs only when
 * NodeValidationContext accepts both the property node and a rule named "required" followed by the
 * property name. A failing check records an error message on that property through
 * ValidationHelper and clears the result flag. No check stops the ones after it, so one call
 * reports every missing value it is allowed to test. The returned flag is true only if none of the
 * checks failed.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    /// <summary>
    /// The class is abstract and serializable; RecognizedCertificateModelValidator is the concrete
    /// type that derives from it.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateModelValidatorGenerated : NodeValidator<RecognizedCertificateModel> {
    	/// <summary>
    	/// Every check reads a property of node, so node must not be null: a null node raises
    	/// NullReferenceException at the first check.
    	/// </summary>
    	protected override bool OnValidate(RecognizedCertificateModel node)
			{
          // Starts true and is only ever set to false, never back, so the order of the checks does
          // not change the returned value; for example, Name and CodeSigning both empty with their
          // rules enabled gives two messages and false.
          bool validationResult = true;
          
					// The && chain short-circuits: when the context rejects the node, the rule is
					// never asked for, and HasValue is read only when both context calls return
					// true, so a disabled rule lets an empty Reference pass.
					if(NodeValidationContext.ShouldValidateNode(node.Reference) && NodeValidationContext.ShouldValidateNodeRule(node.Reference, "requiredReference") && !node.Reference.HasValue)
					{
						validationResult = false;
						// The message text is fixed and names the property; every check in this
						// method passes the five trailing arguments as null.
						ValidationHelper.AddValidationErrorMessage(node.Reference, ValidationMessagesTypeEnum.Error, "Fix this node.Reference", null, null, null, null, null);
					}
					

					// Each rule key is the literal "required" plus the property name, so renaming
					// a property does not rename its key and the context lookup keeps using the
					// old string.
					if(NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !node.Name.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Error, "Fix this node.Name", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.RegisterUser) && NodeValidationContext.ShouldValidateNodeRule(node.RegisterUser, "requiredRegisterUser") && !node.RegisterUser.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.RegisterUser, ValidationMessagesTypeEnum.Error, "Fix this node.RegisterUser", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.RegisterCompany) && NodeValidationContext.ShouldValidateNodeRule(node.RegisterCompany, "requiredRegisterCompany") && !node.RegisterCompany.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.RegisterCompany, ValidationMessagesTypeEnum.Error, "Fix this node.RegisterCompany", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.AuthenticateUser) && NodeValidationContext.ShouldValidateNodeRule(node.AuthenticateUser, "requiredAuthenticateUser") && !node.AuthenticateUser.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.AuthenticateUser, ValidationMessagesTypeEnum.Error, "Fix this node.AuthenticateUser", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.SignDocuments) && NodeValidationContext.ShouldValidateNodeRule(node.SignDocuments, "requiredSignDocuments") && !node.SignDocuments.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.SignDocuments, ValidationMessagesTypeEnum.Error, "Fix this node.SignDocuments", null, null, null, null, null);
					}
					

					// SignDocumentsWithRepresentation has its own rule key, separate from
					// requiredSignDocuments, so the context can enable one rule without the other.
					if(NodeValidationContext.ShouldValidateNode(node.SignDocumentsWithRepresentation) && NodeValidationContext.ShouldValidateNodeRule(node.SignDocumentsWithRepresentation, "requiredSignDocumentsWithRepresentation") && !node.SignDocumentsWithRepresentation.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.SignDocumentsWithRepresentation, ValidationMessagesTypeEnum.Error, "Fix this node.SignDocumentsWithRepresentation", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.DataEncryption) && NodeValidationContext.ShouldValidateNodeRule(node.DataEncryption, "requiredDataEncryption") && !node.DataEncryption.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.DataEncryption, ValidationMessagesTypeEnum.Error, "Fix this node.DataEncryption", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.SecureEmail) && NodeValidationContext.ShouldValidateNodeRule(node.SecureEmail, "requiredSecureEmail") && !node.SecureEmail.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.SecureEmail, ValidationMessagesTypeEnum.Error, "Fix this node.SecureEmail", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.ClientAuthentication) && NodeValidationContext.ShouldValidateNodeRule(node.ClientAuthentication, "requiredClientAuthentication") && !node.ClientAuthentication.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.ClientAuthentication, ValidationMessagesTypeEnum.Error, "Fix this node.ClientAuthentication", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.ServerAuthentication) && NodeValidationContext.ShouldValidateNodeRule(node.ServerAuthentication, "requiredServerAuthentication") && !node.ServerAuthentication.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.ServerAuthentication, ValidationMessagesTypeEnum.Error, "Fix this node.ServerAuthentication", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.CodeSigning) && NodeValidationContext.ShouldValidateNodeRule(node.CodeSigning, "requiredCodeSigning") && !node.CodeSigning.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.CodeSigning, ValidationMessagesTypeEnum.Error, "Fix this node.CodeSigning", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.CertificateSigning) && NodeValidationContext.ShouldValidateNodeRule(node.CertificateSigning, "requiredCertificateSigning") && !node.CertificateSigning.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.CertificateSigning, ValidationMessagesTypeEnum.Error, "Fix this node.CertificateSigning", null, null, null, null, null);
					}
					

					// OffLineCRLSigning and CRLSigning are tested independently; neither check
					// depends on the other's outcome.
					if(NodeValidationContext.ShouldValidateNode(node.OffLineCRLSigning) && NodeValidationContext.ShouldValidateNodeRule(node.OffLineCRLSigning, "requiredOffLineCRLSigning") && !node.OffLineCRLSigning.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.OffLineCRLSigning, ValidationMessagesTypeEnum.Error, "Fix this node.OffLineCRLSigning", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.CRLSigning) && NodeValidationContext.ShouldValidateNodeRule(node.CRLSigning, "requiredCRLSigning") && !node.CRLSigning.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.CRLSigning, ValidationMessagesTypeEnum.Error, "Fix this node.CRLSigning", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.DigitalSignature) && NodeValidationContext.ShouldValidateNodeRule(node.DigitalSignature, "requiredDigitalSignature") && !node.DigitalSignature.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.DigitalSignature, ValidationMessagesTypeEnum.Error, "Fix this node.DigitalSignature", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.KeyAgreement) && NodeValidationContext.ShouldValidateNodeRule(node.KeyAgreement, "requiredKeyAgreement") && !node.KeyAgreement.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.KeyAgreement, ValidationMessagesTypeEnum.Error, "Fix this node.KeyAgreement", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.NonRepudiation) && NodeValidationContext.ShouldValidateNodeRule(node.NonRepudiation, "requiredNonRepudiation") && !node.NonRepudiation.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.NonRepudiation, ValidationMessagesTypeEnum.Error, "Fix this node.NonRepudiation", null, null, null, null, null);
					}
					

					if(NodeValidationContext.ShouldValidateNode(node.DocumentSigning) && NodeValidationContext.ShouldValidateNodeRule(node.DocumentSigning, "requiredDocumentSigning") && !node.DocumentSigning.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.DocumentSigning, ValidationMessagesTypeEnum.Error, "Fix this node.DocumentSigning", null, null, null, null, null);
					}
					

					// This is the last check. Nothing in this method loops over the model's
					// properties, so a new required property needs its own block here.
					if(NodeValidationContext.ShouldValidateNode(node.KeyEncipherment) && NodeValidationContext.ShouldValidateNodeRule(node.KeyEncipherment, "requiredKeyEncipherment") && !node.KeyEncipherment.HasValue)
					{
						validationResult = false;
						ValidationHelper.AddValidationErrorMessage(node.KeyEncipherment, ValidationMessagesTypeEnum.Error, "Fix this node.KeyEncipherment", null, null, null, null, null);
					}
					


          
          // Returns false if any enabled check found a property without a value; the messages were
          // already handed to ValidationHelper before this return.
          return validationResult;
        }
	}
}
