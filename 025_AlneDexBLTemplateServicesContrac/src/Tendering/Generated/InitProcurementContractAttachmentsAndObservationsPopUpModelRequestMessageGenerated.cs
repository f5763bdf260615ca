/*
 * Carries the arguments of the contract attachments and observations pop-up init call: a contract
 * identifier string and a controller action name, both MessageBodyMember properties. Instances are
 * built through constructors that forward to RequestMessageDataContract. Neither property checks
 * its value, so null or empty strings pass through.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Message for the operation GetProcurementContractAttachmentsAndObservationsPopUpModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        /// <summary>
        /// The property contractUniqueidentifier starts with a lower-case letter and that exact
        /// spelling becomes the body element name; changing its case changes the wire contract.
        /// </summary>
        private string _contractUniqueidentifier;
        private string _controllerInitActionName;
        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so it is reachable only from derived classes and reflection-based
        /// serializers.
        /// </summary>
        protected InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Forwards the caller to the base constructor unchanged.
        /// </summary>
        public InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards ready-made message info to the base constructor unchanged.
        /// </summary>
        public InitProcurementContractAttachmentsAndObservationsPopUpModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion

        #region MessageBodyMember Property Contract

        /// <summary>
        /// Request contractUniqueidentifier property.
        /// </summary>
        [MessageBodyMember]
        public string contractUniqueidentifier
        {
            get { return this._contractUniqueidentifier; }
            set { this._contractUniqueidentifier = value; }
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
