/*
 * Defines the request message for the StartProcess operation, whose one body member is the numeric
 * process instance id. The generated base passes a caller or a request-info object to
 * RequestMessageDataContract. The subclass in the outer namespace repeats all three constructors,
 * because C# constructors are not inherited.
 */
namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated
{
    #region Using Directives

    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts;

    #endregion // End - Using Directives

    [MessageContract]
    public class StartProcessRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Members

        /// <summary>
        /// A value type, so a request built without setting the id carries 0 rather than null; the
        /// setter accepts any long, negatives included.
        /// </summary>
        private long _processInstanceId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion // End - Private Members

        #region Constructors

        /// <summary>
        /// Protected, so outside code must supply caller details through a public constructor; the
        /// subclass's protected constructor chains here.
        /// </summary>
        protected StartProcessRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Forwards the caller to the base unchanged; ProcessInstanceId must still be set
        /// separately afterwards, or it stays 0.
        /// </summary>
        public StartProcessRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public StartProcessRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion // End - Constructors

        #region Public Properties

        [MessageBodyMember]
        public long ProcessInstanceId
        {
            get { return _processInstanceId; }
            set
            {
                _processInstanceId = value;
            }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion // End - Public Properties
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport
{
    #region Using Directives

    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    #endregion // End - Using Directives

    /// <summary>
    /// Each constructor only chains to its generated counterpart, so the request can be built in
    /// the same three ways.
    /// </summary>
    [MessageContract]
    public class StartProcessRequestMessage : Generated.StartProcessRequestMessageGenerated
    {
        #region Constructors

        protected StartProcessRequestMessage()
        {
        }

        public StartProcessRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public StartProcessRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion // End - Constructors
    }
}
