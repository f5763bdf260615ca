/*
 * Holds the body of the request that opens a procedure's inbox phase: two identifier strings, each
 * a WCF body part with a plain get and set, plus extension data. Either constructor hands its
 * argument to RequestMessageDataContract; the identifiers stay null until set.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    #endregion

    [MessageContract]
    public class CreateProcedureInboxOpeningPhaseRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Fields

        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        private string _requestUniqueIdentifier;

        private string _negotiationRequestUniqueIdentifier;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so code outside the hierarchy must pass a caller or request info; the
        /// subclass's protected constructor chains here.
        /// </summary>
        protected CreateProcedureInboxOpeningPhaseRequestMessageGenerated()
            : base()
        {
        }

        public CreateProcedureInboxOpeningPhaseRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CreateProcedureInboxOpeningPhaseRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// No format or emptiness check: null and empty strings pass through as given.
        /// </summary>
        [MessageBodyMember()]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public string NegotiationRequestUniqueIdentifier
        {
            get
            {
                return this._negotiationRequestUniqueIdentifier;
            }
            set
            {
                this._negotiationRequestUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Not a MessageBodyMember, so it is not part of the message body; it backs
        /// IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }

        #endregion
    }
}
