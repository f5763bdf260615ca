/*
 * Carries the request data for the ride edit model init: an optional id, a start and an end index
 * for rides, and a controller init action name, all sent as body parts. The constructors only
 * forward to the request-message base.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA.Validator.Annotation;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class InitRideEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so null means no id. The two indexes are plain longs instead, and read as 0
        /// when unset.
        /// </summary>
        private Nullable<long> _id;
        /// <summary>
        /// Start and end are stored as given. The class does not check that start is at most end or
        /// that either is non-negative, so a pair such as 10 and 5 passes through unchanged.
        /// </summary>
        private long _ridesStartIndex;
        private long _ridesEndIndex;
        private string _controllerInitActionName;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so outside code must go through the constructors that take a caller or
        /// request info.
        /// </summary>
        protected InitRideEditModelRequestMessageGenerated() : 
                base()
        {
        }

        public InitRideEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitRideEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public Nullable<long> Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [MessageBodyMember()]
        public long RidesStartIndex
        {
            get
            {
                return this._ridesStartIndex;
            }
            set
            {
                this._ridesStartIndex = value;
            }
        }

        [MessageBodyMember()]
        public long RidesEndIndex
        {
            get
            {
                return this._ridesEndIndex;
            }
            set
            {
                this._ridesEndIndex = value;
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
        /// Not a body member, so it does not travel with the request.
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
