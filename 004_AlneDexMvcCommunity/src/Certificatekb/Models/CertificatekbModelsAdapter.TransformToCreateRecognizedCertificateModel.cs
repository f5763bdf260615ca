/*
 * Builds the data contract used to create a recognized certificate from its view model, and builds
 * a list of such contracts from a tree of models. The single-model overload copies each field only
 * when the model actually carries a value for it. Nested collections go through TransformToCUDList
 * and id lists through SOAAdapter.Transform. The tree overload calls the single-model overload
 * once per child node, in the order the children are enumerated. Both overloads return null rather
 * than an empty result when given null input, and the tree overload also returns null for a node
 * with no children.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Services.Community.Contracts.Certificatekb.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise it returns a new contract in which any field
        /// the model leaves unset keeps the contract's own default value.
        /// </summary>
        public static RecognizedCertificateCreateDataContract TransformToCreate(RecognizedCertificateModel model)
        {
            RecognizedCertificateCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new RecognizedCertificateCreateDataContract();
                if (model != null)
                {
                    // InternalUID is copied with no HasValue test, unlike the wrapped fields
                    // below, so it is always written once the model is non-null.
                    dataContract.InternalUID = model.InternalUID;
                }

                // Each wrapped field is guarded twice: the wrapper object may itself be null, and
                // a present wrapper may still report no value. A value is copied only when both
                // tests pass, so an unset field is skipped rather than written as null or zero.
                if (model.Reference != null && model.Reference.HasValue)
                {
                    dataContract.Reference = model.Reference.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }

                if (model.CertificateType != null && model.CertificateType.HasValue)
                {
                    // A double .Value unwraps two levels: the outer wrapper's value is itself a
                    // wrapped value. Only the outer HasValue is tested before the inner Value is
                    // read.
                    dataContract.CertificateType = model.CertificateType.Value.Value;
                }

                if (model.OCSPLocation != null && model.OCSPLocation.HasValue)
                {
                    dataContract.OCSPLocation = model.OCSPLocation.Value;
                }

                if (model.CRLAddress != null && model.CRLAddress.HasValue)
                {
                    dataContract.CRLAddress = model.CRLAddress.Value;
                }

                if (model.ValidFrom != null && model.ValidFrom.HasValue)
                {
                    dataContract.ValidFrom = model.ValidFrom.Value;
                }

                if (model.ValidTo != null && model.ValidTo.HasValue)
                {
                    dataContract.ValidTo = model.ValidTo.Value;
                }

                // From here through KeyEncipherment, each usage and permission field follows the
                // same two-level unwrap as CertificateType.
                if (model.RegisterUser != null && model.RegisterUser.HasValue)
                {
                    dataContract.RegisterUser = model.RegisterUser.Value.Value;
                }

                if (model.RegisterCompany != null && model.RegisterCompany.HasValue)
                {
                    dataContract.RegisterCompany = model.RegisterCompany.Value.Value;
                }

                if (model.AuthenticateUser != null && model.AuthenticateUser.HasValue)
                {
                    dataContract.AuthenticateUser = model.AuthenticateUser.Value.Value;
                }

                if (model.SignDocuments != null && model.SignDocuments.HasValue)
                {
                    dataContract.SignDocuments = model.SignDocuments.Value.Value;
                }

                if (model.SignDocumentsWithRepresentation != null && model.SignDocumentsWithRepresentation.HasValue)
                {
                    dataContract.SignDocumentsWithRepresentation = model.SignDocumentsWithRepresentation.Value.Value;
                }

                if (model.DataEncryption != null && model.DataEncryption.HasValue)
                {
                    dataContract.DataEncryption = model.DataEncryption.Value.Value;
                }

                if (model.SecureEmail != null && model.SecureEmail.HasValue)
                {
                    dataContract.SecureEmail = model.SecureEmail.Value.Value;
                }

                if (model.ClientAuthentication != null && model.ClientAuthentication.HasValue)
                {
                    dataContract.ClientAuthentication = model.ClientAuthentication.Value.Value;
                }

                if (model.ServerAuthentication != null && model.ServerAuthentication.HasValue)
                {
                    dataContract.ServerAuthentication = model.ServerAuthentication.Value.Value;
                }

                if (model.CodeSigning != null && model.CodeSigning.HasValue)
                {
                    dataContract.CodeSigning = model.CodeSigning.Value.Value;
                }

                if (model.CertificateSigning != null && model.CertificateSigning.HasValue)
                {
                    dataContract.CertificateSigning = model.CertificateSigning.Value.Value;
                }

                if (model.OffLineCRLSigning != null && model.OffLineCRLSigning.HasValue)
                {
                    dataContract.OffLineCRLSigning = model.OffLineCRLSigning.Value.Value;
                }

                if (model.CRLSigning != null && model.CRLSigning.HasValue)
                {
                    dataContract.CRLSigning = model.CRLSigning.Value.Value;
                }

                if (model.DigitalSignature != null && model.DigitalSignature.HasValue)
                {
                    dataContract.DigitalSignature = model.DigitalSignature.Value.Value;
                }

                if (model.KeyAgreement != null && model.KeyAgreement.HasValue)
                {
                    dataContract.KeyAgreement = model.KeyAgreement.Value.Value;
                }

                if (model.NonRepudiation != null && model.NonRepudiation.HasValue)
                {
                    dataContract.NonRepudiation = model.NonRepudiation.Value.Value;
                }

                if (model.DocumentSigning != null && model.DocumentSigning.HasValue)
                {
                    dataContract.DocumentSigning = model.DocumentSigning.Value.Value;
                }

                if (model.KeyEncipherment != null && model.KeyEncipherment.HasValue)
                {
                    dataContract.KeyEncipherment = model.KeyEncipherment.Value.Value;
                }

                // RequiresPassword through LoginWithCertificateWithoutProperValidation unwrap one
                // level, like Reference and Name, not two like the flags above.
                if (model.RequiresPassword != null && model.RequiresPassword.HasValue)
                {
                    dataContract.RequiresPassword = model.RequiresPassword.Value;
                }

                if (model.AllowOther != null && model.AllowOther.HasValue)
                {
                    dataContract.AllowOther = model.AllowOther.Value;
                }

                if (model.ValidateEntireChain != null && model.ValidateEntireChain.HasValue)
                {
                    dataContract.ValidateEntireChain = model.ValidateEntireChain.Value;
                }

                if (model.OtherValidationMessage != null && model.OtherValidationMessage.HasValue)
                {
                    dataContract.OtherValidationMessage = model.OtherValidationMessage.Value;
                }

                if (model.LoginWithCertificateWithoutProperValidation != null && model.LoginWithCertificateWithoutProperValidation.HasValue)
                {
                    dataContract.LoginWithCertificateWithoutProperValidation = model.LoginWithCertificateWithoutProperValidation.Value;
                }

                // Child collections are tested only for null, with no HasValue test. Any non-null
                // collection, including an empty one, is handed whole to TransformToCUDList and
                // its result is assigned.
                if (model.CertificateValidationRules != null)
                {
                    dataContract.CertificateValidationRules = TransformToCUDList(model.CertificateValidationRules);
                }

                if (model.Drivers != null)
                {
                    dataContract.Drivers = TransformToCUDList(model.Drivers);
                }

                if (model.CertificateIssuers != null)
                {
                    dataContract.CertificateIssuers = TransformToCUDList(model.CertificateIssuers);
                }

                // Market and portal id lists are converted by SOAAdapter.Transform whenever they
                // are non-null, under the same null-only rule as the collections above.
                if (model.MarketsIds != null)
                {
                    dataContract.MarketsIds = SOAAdapter.Transform(model.MarketsIds);
                }

                if (model.PortalsIds != null)
                {
                    dataContract.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
                }

                // Id and ActivationState are set last. Each assignment writes a different
                // property, so the order of these blocks does not change the result.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }
            }

            // Still null here when the model was null, because the contract is only created inside
            // the non-null branch.
            return dataContract;
        }

        /// <summary>
        /// Converts the child nodes of a tree into a list of create contracts, one entry per child,
        /// by delegating each child's value to the single-model overload.
        /// </summary>
        public static CustomListDataContract<RecognizedCertificateCreateDataContract> TransformToCreate(NodeBase<RecognizedCertificateModelValueNode> models)
        {
            CustomListDataContract<RecognizedCertificateCreateDataContract> dataContracts = null;
            // A null tree and a tree without child nodes both yield null, never an empty list, so
            // callers must handle null in both cases.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<RecognizedCertificateCreateDataContract>();
                // Items is created before the loop because the new list contract does not get a
                // list assigned here until this line, and the loop adds straight into it.
                dataContracts.Items = new CustomList<RecognizedCertificateCreateDataContract>();
                foreach (RecognizedCertificateModelValueNode node in models.ChildNodes)
                {
                    // Every child adds exactly one entry, so the list count equals the child
                    // count. For example, three children where one has a null Value give three
                    // entries. For that child, TransformToCreate returns null, and that null is
                    // what gets added.
                    dataContracts.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dataContracts;
        }
    }
}
