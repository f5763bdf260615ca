namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using CommonBusiness.Services.Contracts;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using AlneDex.Services.Community.Contracts;
    using System;
    using System.Linq;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Globalization;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Ajax;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts;
    using ServiceBrokerMessages = Fenlalio.ReferenceData.Services.Contracts.Messages;
    using ReceivedMessages = Fenlalio.Receiver.Services.Contracts.Messages;
    using Fenlalio.Translator.Services.Contracts;

    /// <summary>
    /// Class that represents the Presentation Logic for the AlneDex.Mvc.Community.Certificatekb.RecognizedCertificateManagementBulkActionModel
    /// </summary>
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated
        : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        #region Folders ...
        /// <summary>
        ///  Perpective Folders Important Enum (Use this enum to refer to the Folders on-demand)
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Folder Back
            /// </summary>
            Back,

            /// <summary>
            /// Folder TopActivate
            /// </summary>
            TopActivate,

            /// <summary>
            /// Folder TopDeactivate
            /// </summary>
            TopDeactivate,

            /// <summary>
            /// Folder TopDelete
            /// </summary>
            TopDelete,

            /// <summary>
            /// Folder ClosePopUp
            /// </summary>
            ClosePopUp,
        }
        #endregion

        /// <summary>
        /// The ServiceInvoker
        /// </summary>
        /// <param name="client">The service client</param>
        /// <param name="selectedIds">The selected ids</param>
        protected delegate void ServiceInvoker(
            CertificatekbServiceClient client, CustomList<long> selectedIds);

        /// <summary>
        /// Gets the authenticate user select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetAuthenticateUserElement1()
        {
            // The numbered getter sets (1, 2 and 3) all return the same backing fields, so a
            // change made through any one of them shows up in the others.
            return _selAuthenticateUser;
        }

        /// <summary>
        /// Gets the sign documents select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetSignDocumentsElement1()
        {
            return _selSignDocuments;
        }

        /// <summary>
        /// Gets the sign documents with representation select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetSignDocumentsWithRepresentationElement1()
        {
            return _selSignDocumentsWithRepresentation;
        }

        /// <summary>
        /// Gets the data encryption select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetDataEncryptionElement1()
        {
            return _selDataEncryption;
        }

        /// <summary>
        /// Gets the last change date from box
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetLastChangeDateFromElement1()
        {
            // The from and to date boxes are separate fields, and no check in this file requires
            // the from date to come before the to date.
            return _dtmbLastChangeDateFrom;
        }

        /// <summary>
        /// Gets the last change date to box
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetLastChangeDateToElement1()
        {
            return _dtmbLastChangeDateTo;
        }

        /// <summary>
        /// Gets the state select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetStateElement1()
        {
            return _selState;
        }

        /// <summary>
        /// Gets a false condition
        /// </summary>
        /// <returns>false</returns>
        private static bool FalseCondition1()
        {
            // This always returns false. A caller that uses it as a condition therefore always
            // takes the false branch.
            return false;
        }

        /// <summary>
        /// Gets a false condition
        /// </summary>
        /// <returns>false</returns>
        private static bool FalseCondition2()
        {
            return false;
        }

        /// <summary>
        /// Gets a false condition
        /// </summary>
        /// <returns>false</returns>
        private static bool FalseCondition3()
        {
            return false;
        }

        /// <summary>
        /// Gets a false condition
        /// </summary>
        /// <returns>false</returns>
        private static bool FalseCondition4()
        {
            return false;
        }

        /// <summary>
        /// Gets the advanced all words search box
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetAllWords2SearchAdvancedElement2()
        {
            // This getter returns the same instance as GetAllWords2SearchAdvancedElement3. Both
            // refer to one search box and not to separate copies.
            return _txtAllWords2SearchAdvanced;
        }

        /// <summary>
        /// Gets the reference box
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetReferenceElement2()
        {
            return _txtReference;
        }

        /// <summary>
        /// Gets the name box
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetNameElement2()
        {
            return _txtName;
        }

        /// <summary>
        /// Gets the certificate type select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetCertificateTypeElement2()
        {
            return _selCertificateType;
        }

        /// <summary>
        /// Gets the register company select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetRegisterCompanyElement2()
        {
            return _selRegisterCompany;
        }

        /// <summary>
        /// Gets the register user select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetRegisterUserElement2()
        {
            return _selRegisterUser;
        }

        /// <summary>
        /// Gets the authenticate user select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetAuthenticateUserElement2()
        {
            return _selAuthenticateUser;
        }

        /// <summary>
        /// Gets the sign documents select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetSignDocumentsElement2()
        {
            return _selSignDocuments;
        }

        /// <summary>
        /// Gets the sign documents with representation select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetSignDocumentsWithRepresentationElement2()
        {
            return _selSignDocumentsWithRepresentation;
        }

        /// <summary>
        /// Gets the data encryption select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetDataEncryptionElement2()
        {
            return _selDataEncryption;
        }

        /// <summary>
        /// Gets the last change date from box
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetLastChangeDateFromElement2()
        {
            return _dtmbLastChangeDateFrom;
        }

        /// <summary>
        /// Gets the last change date to box
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetLastChangeDateToElement2()
        {
            return _dtmbLastChangeDateTo;
        }

        /// <summary>
        /// Gets the state select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetStateElement2()
        {
            return _selState;
        }

        /// <summary>
        /// Gets a nullable false condition
        /// </summary>
        /// <returns>false</returns>
        private static bool? NullableFalseCondition()
        {
            // This always returns false, typed as bool? so that it fits consumers expecting a
            // nullable condition. It never returns null.
            return false;
        }

        /// <summary>
        /// Gets a false condition
        /// </summary>
        /// <returns>false</returns>
        private static bool FalseCondition5()
        {
            return false;
        }

        /// <summary>
        /// Gets a false condition
        /// </summary>
        /// <returns>false</returns>
        private static bool FalseCondition6()
        {
            return false;
        }

        /// <summary>
        /// Gets a nullable true condition
        /// </summary>
        /// <returns>true</returns>
        private static bool? NullableTrueCondition()
        {
            // This always returns true as bool? and never returns null.
            return true;
        }

        /// <summary>
        /// Gets a false condition
        /// </summary>
        /// <returns>false</returns>
        private static bool FalseCondition7()
        {
            return false;
        }

        /// <summary>
        /// Gets the advanced all words search box
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetAllWords2SearchAdvancedElement3()
        {
            return _txtAllWords2SearchAdvanced;
        }

        /// <summary>
        /// Gets the reference box
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetReferenceElement3()
        {
            return _txtReference;
        }

        /// <summary>
        /// Gets the name box
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetNameElement3()
        {
            return _txtName;
        }

        /// <summary>
        /// Gets the certificate type select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetCertificateTypeElement3()
        {
            return _selCertificateType;
        }

        /// <summary>
        /// Gets the register company select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetRegisterCompanyElement3()
        {
            return _selRegisterCompany;
        }

        /// <summary>
        /// Gets the register user select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetRegisterUserElement3()
        {
            return _selRegisterUser;
        }

        /// <summary>
        /// Gets the authenticate user select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetAuthenticateUserElement3()
        {
            return _selAuthenticateUser;
        }

        /// <summary>
        /// Gets the sign documents select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetSignDocumentsElement3()
        {
            return _selSignDocuments;
        }

        /// <summary>
        /// Gets the sign documents with representation select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetSignDocumentsWithRepresentationElement3()
        {
            return _selSignDocumentsWithRepresentation;
        }

        /// <summary>
        /// Gets the data encryption select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetDataEncryptionElement3()
        {
            return _selDataEncryption;
        }

        /// <summary>
        /// Gets the last change date from box
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetLastChangeDateFromElement3()
        {
            return _dtmbLastChangeDateFrom;
        }

        /// <summary>
        /// Gets the last change date to box
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetLastChangeDateToElement3()
        {
            return _dtmbLastChangeDateTo;
        }

        /// <summary>
        /// Gets the state select
        /// </summary>
        /// <returns>The element</returns>
        private MVCViewElement GetStateElement3()
        {
            return _selState;
        }

        /// <summary>
        /// Gets the folder label
        /// </summary>
        /// <param name="folderName">The folder name</param>
        /// <param name="folderLabel">The folder label</param>
        /// <returns>The wrapped folder label</returns>
        private static IValueWrapper<string> GetFolderLabel(
            string folderName, string folderLabel)
        {
            // The wrapper carries folderLabel as given. The value of folderName does not change
            // what is returned.
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Gets whether the current perspective is Activate
        /// </summary>
        /// <returns>true when the perspective is Activate</returns>
        private bool? IsActivatePerspective()
        {
            // The object-level Equals boxes both enum values and compares them by value. The
            // method returns a plain true or false lifted to bool?, so it never yields null even
            // though the return type allows it.
            return Equals(
                this.Model.CurrentPerspective,
                RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate);
            }

        /// <summary>
        /// Gets whether the current perspective is Deactivate
        /// </summary>
        /// <returns>true when the perspective is Deactivate</returns>
        private bool? IsDeactivatePerspective()
        {
            // This makes the same value comparison as the Activate check, against the Deactivate
            // perspective.
            return Equals(
                this.Model.CurrentPerspective,
                RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate);
            }

        /// <summary>
        /// Gets whether the current perspective is Delete
        /// </summary>
        /// <returns>true when the perspective is Delete</returns>
        private bool? IsDeletePerspective()
        {
            // This makes the same value comparison as the Activate check, against the Delete
            // perspective. At most one of these three checks is true for a given model.
            return Equals(
                this.Model.CurrentPerspective,
                RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete);
            }

        /// <summary>
        /// Gets a false condition
        /// </summary>
        /// <returns>false</returns>
        private static bool FalseCondition8()
        {
            return false;
        }

        /// <summary>
        /// Gets the previous context url
        /// </summary>
        /// <returns>The previous context url</returns>
        private UrlValueWrapper GetPreviousContextUrl()
        {
            // The model's stored value is returned as is, so the back link points wherever the
            // model's PreviousContextUrl was set.
            return Model.PreviousContextUrl;
        }

        /// <summary>
        /// Activates the selected recognized certificates
        /// </summary>
        /// <param name="client">The service client</param>
        /// <param name="selectedIds">The selected ids</param>
        private static void ActivateRecognizedCertificates(
            CertificatekbServiceClient client, CustomList<long> selectedIds)
        {
            // Each of the three bulk methods matches the ServiceInvoker signature, so any of them
            // can be passed wherever that delegate is expected. Each one sends every selected id
            // in a single service call rather than one call per record.
            var requestMsg = new RecognizedCertificateActivateRequestMessage(
                UserContext.CurrentUserContext);
            // The request carries the current user context, so the service acts on behalf of the
            // signed-in staff member. The selected ids are wrapped in an id-list record, which is
            // the only payload this activation request is given here.
            requestMsg.RecognizedCertificatesToActivate = 
                new EntityIdListDataRecord(selectedIds);
            // Any fault raised by the service call propagates to the caller, because nothing here
            // catches it.
            client.RecognizedCertificateActivate(requestMsg);
        }

        /// <summary>
        /// Deactivates the selected recognized certificates
        /// </summary>
        /// <param name="client">The service client</param>
        /// <param name="selectedIds">The selected ids</param>
        private static void DeactivateRecognizedCertificates(
            CertificatekbServiceClient client, CustomList<long> selectedIds)
        {
            var requestMsg = new 
                RecognizedCertificateDeactivateRequestMessage(
                UserContext.CurrentUserContext);
            // This is the same pattern as activation, but it sets the deactivation list on a
            // deactivation-specific request type.
            requestMsg.RecognizedCertificatesToDeactivate = 
                new EntityIdListDataRecord(selectedIds);
            client.RecognizedCertificateDeactivate(requestMsg);
        }

        /// <summary>
        /// Deletes the selected recognized certificates
        /// </summary>
        /// <param name="client">The service client</param>
        /// <param name="selectedIds">The selected ids</param>
        private static void DeleteRecognizedCertificates(
            CertificatekbServiceClient client, CustomList<long> selectedIds)
        {
            var requestMsg = new 
                CUDRecognizedCertificateRequestMessage(
                UserContext.CurrentUserContext);
            // Deletion uses the combined create/update/delete request rather than a dedicated
            // delete message. Only EntitiesToDelete is filled, so this request asks for deletions
            // alone.
            requestMsg.EntitiesToDelete = 
                new CustomListDataContract<long>(selectedIds);
            // The whole selection is removed in one call, just as activate and deactivate send
            // theirs in one call.
            client.CUDRecognizedCertificate(requestMsg);
        }
    }
}
