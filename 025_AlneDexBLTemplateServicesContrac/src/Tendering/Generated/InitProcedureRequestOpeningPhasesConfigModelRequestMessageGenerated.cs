/*
 * Carries the arguments of an opening-phases config init call: a nullable request id and a
 * controller action name, both MessageBodyMember properties. Instances are built through
 * constructors that forward to RequestMessageDataContract, and neither property checks its value.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Message for the operation GetProcedureRequestOpeningPhasesConfigModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcedureRequestOpeningPhasesConfigModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        /// <summary>
        /// Nullable, so a missing id stays null instead of becoming 0; this class does not reject a
        /// null id before sending.
        /// </summary>
        private long? _requestId;
        private string _controllerInitActionName;
        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so it is reachable only from derived classes and reflection-based
        /// serializers.
        /// </summary>
        protected InitProcedureRequestOpeningPhasesConfigModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Forwards the caller to the base constructor unchanged.
        /// </summary>
        public InitProcedureRequestOpeningPhasesConfigModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitProcedureRequestOpeningPhasesConfigModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion

        #region MessageBodyMember Property Contract

        /// <summary>
        /// Request RequestId property
        /// </summary>
        [MessageBodyMember]
        public long? RequestId
        {
            get { return this._requestId; }
            set { this._requestId = value; }
        }

        /// <summary>
        /// Request ControllerInitActionName property.
        /// </summary>
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }
        #endregion

        #region ExtensionData Member

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <inheritdoc/>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
