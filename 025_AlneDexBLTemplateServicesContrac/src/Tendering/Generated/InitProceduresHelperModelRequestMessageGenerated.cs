/*
 * Carries the arguments of the helpers-model init call: a single MessageBodyMember string for the
 * controller action name, with constructors that hand a caller or message info to
 * RequestMessageDataContract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Message for the operation GetProceduresHelperModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProceduresHelperModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        /// <summary>
        /// The only body member; null unless set, and not checked before sending.
        /// </summary>
        private string _controllerInitActionName;
        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so only derived classes and reflection-based serializers create an instance
        /// this way.
        /// </summary>
        protected InitProceduresHelperModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Forwards the caller to the base constructor; this class adds nothing at construction.
        /// </summary>
        public InitProceduresHelperModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitProceduresHelperModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion

        #region MessageBodyMember Property Contract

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
