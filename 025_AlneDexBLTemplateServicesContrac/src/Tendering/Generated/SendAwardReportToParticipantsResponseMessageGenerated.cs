/*
 * Holds the reply of the award-report send as a WCF message contract whose four body members each
 * read and write a private field. The step member and its redirect flag are set independently: the
 * step is null and the flag false until assigned. An untouched reply therefore carries no
 * redirect, no error text and no saved award. Unrecognized members received with the message are
 * kept in ExtensionData.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    /// <summary>
    /// Response to the award-report send. DorviFen and NeedsRedirectToDorviFen tell the caller
    /// where to go next, ErrorMessage carries failure text, and SavedAward returns the stored
    /// award.
    /// </summary>
    [MessageContract]
    public class SendAwardReportToParticipantsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        [MessageBodyMember]
        public StepMetaDataDataContract DorviFen { get { return _dorviFen; } set { _dorviFen = value; } }

        /// <summary>
        /// False by default, so a reply that never sets it asks for no redirect even if DorviFen is
        /// filled.
        /// </summary>
        [MessageBodyMember]
        public bool NeedsRedirectToDorviFen { get { return _needsRedirectToDorviFen; } set { _needsRedirectToDorviFen = value; } }

        [MessageBodyMember]
        public string ErrorMessage { get { return _errorMessage; } set { _errorMessage = value; } }

        [MessageBodyMember]
        public AwardDataContract SavedAward { get { return _savedAward; } set { _savedAward = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private StepMetaDataDataContract _dorviFen;
        private bool _needsRedirectToDorviFen;
        private string _errorMessage;
        private AwardDataContract _savedAward;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public SendAwardReportToParticipantsResponseMessageGenerated() { }
    }
}
