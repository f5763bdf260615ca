/*
 * Request body for removing a single procedure reply. It sends the reply's string identifier and a
 * StepMetaDataDataContract for the current step, each as its own SOAP body element. It is the only
 * request here that imports the ProcedureProfile contracts namespace, which is where the
 * CurrentStep type comes from.
 */
using System;
using System.Web;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveProcedureReplyRequestMessageGenerated 
                        : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
                        , IExtensibleDataObject
    {
        /// <summary>
        /// This constructor is protected, so outside code must pass an IRequestCaller or
        /// RequestMessageInfo. The public constructors forward either one to the base class
        /// unchanged.
        /// </summary>
        protected RemoveProcedureReplyRequestMessageGenerated() : base() {}
        public RemoveProcedureReplyRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {}
        public RemoveProcedureReplyRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) {}
        private string _replyUniqueIdentifier;
        [MessageBodyMember]  public string ReplyUniqueIdentifier
        {
            get { return _replyUniqueIdentifier; }
            set { _replyUniqueIdentifier = value; }
        }
        /// <summary>
        /// This is a reference property, so it stays null when the caller does not supply the step.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        [MessageBodyMember]  public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
