/*
 * Carries the request data for the ride display model init: a ride unique identifier and a
 * controller init action name, each sent as a body part over the request-message base. The
 * constructors only forward their argument to the base.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA.Validator.Annotation;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class InitRideDisplayModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The identifier is a plain string. This class does no format, length or emptiness check,
        /// and null is accepted.
        /// </summary>
        private string _rideUniqueIdentifier;
        private string _controllerInitActionName;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so only derived classes can create an instance without an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected InitRideDisplayModelRequestMessageGenerated() : 
                base()
        {
        }

        public InitRideDisplayModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitRideDisplayModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public string RideUniqueIdentifier
        {
            get
            {
                return this._rideUniqueIdentifier;
            }
            set
            {
                this._rideUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }

        /// <summary>
        /// Not a body member, so it is not part of the message on the wire.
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
    }
}
