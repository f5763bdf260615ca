/*
 * Carries a request to send an award report to participants as a WCF message contract with nine
 * body members, each read and written through its own private field. They describe the current
 * step, the award and the preliminary report by identifier strings, the report type and document,
 * an announcement text, a contact for the main site or place of delivery, and two lists of party
 * ids. No member is checked or derived here. The request is built through one of the two public
 * constructors, which pass the caller or request info to the base request type.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SendAwardReportToParticipantsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        [MessageBodyMember]
        public StepMetaDataDataContract CurrentStep { get { return _currentStep; } set { _currentStep = value; } }

        [MessageBodyMember]
        public string AwardUniqueIdentifier { get { return _awardUniqueIdentifier; } set { _awardUniqueIdentifier = value; } }

        [MessageBodyMember]
        public PDocTargetDataContract ReportType { get { return _reportType; } set { _reportType = value; } }

        [MessageBodyMember]
        public DocumentDataContract ReportDocument { get { return _reportDocument; } set { _reportDocument = value; } }

        [MessageBodyMember]
        public string AnnouncementMessage { get { return _announcementMessage; } set { _announcementMessage = value; } }

        [MessageBodyMember]
        public string PreliminaryReportIdentifier { get { return _preliminaryReportIdentifier; } set { _preliminaryReportIdentifier = value; } }

        [MessageBodyMember]
        public ContactDataContract MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance { get { return _mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance; } set { _mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance = value; } }

        /// <summary>
        /// The two id lists are separate members and nothing here keeps them apart, so the same
        /// party id can appear in both.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> ListOfQualifiedPartiesIds { get { return _listOfQualifiedPartiesIds; } set { _listOfQualifiedPartiesIds = value; } }

        /// <summary>
        /// The property name doubles as the default body member name, so renaming it changes the
        /// message shape that callers expect.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> ListOfDesqualifiedLotteryPartiesIds { get { return _listOfDesqualifiedLotteryPartiesIds; } set { _listOfDesqualifiedLotteryPartiesIds = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private StepMetaDataDataContract _currentStep;
        private string _awardUniqueIdentifier;
        private PDocTargetDataContract _reportType;
        private DocumentDataContract _reportDocument;
        private string _announcementMessage;
        private string _preliminaryReportIdentifier;
        private ContactDataContract _mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance;
        private CustomListDataContract<long> _listOfQualifiedPartiesIds;
        private CustomListDataContract<long> _listOfDesqualifiedLotteryPartiesIds;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must supply caller or request info.
        /// </summary>
        protected SendAwardReportToParticipantsRequestMessageGenerated() { }
        public SendAwardReportToParticipantsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public SendAwardReportToParticipantsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
