/*
 * Defines the body of a close-activity request: an activity code and a process instance id, sent
 * as two MessageBodyMember parts next to the requestor data kept by RequestMessageDataContract.
 * Callers construct it with requestor info and then set both properties; the setters store the
 * values without checks.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated
{
    [MessageContract]
    public class CloseActivityRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        private string _activityCode;
        /// <summary>
        /// A plain long, so a request that never sets it sends 0, and the receiver cannot tell an
        /// unset id from an id of 0.
        /// </summary>
        private long _processInstanceId;

        /// <summary>
        /// NonSerialized excludes this field from formatter-based runtime serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        #region CloseActivityRequestMessageGenerated()
        /// <summary>
        /// Protected, so it can be reached only from derived types; the public constructors are the
        /// way to build a request with requestor data.
        /// </summary>
        protected CloseActivityRequestMessageGenerated() 
        { }
        #endregion

        #region CloseActivityRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller)
        /// <summary>
        ///	 Constructs a new request with requestor info
        /// </summary>
        public CloseActivityRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) 
			: base(reqCaller)
		{ }
        #endregion

        #region CloseActivityRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestorInfo)
        /// <summary>
        ///	 Constructs a new request with requestor basic info
        /// </summary>
        public CloseActivityRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) 
			: base(reqInfo) 
		{ }
        #endregion

        #endregion

        #region Properties

        #region ActivityCode
        /// <summary>
        /// May be null or empty; nothing here rejects either.
        /// </summary>
        [MessageBodyMember]
        public string ActivityCode
        {
            get
            {
                return this._activityCode;
            }
            set
            {
                this._activityCode = value;
            }
        }

        #endregion

        #region ProcessInstanceId
        [MessageBodyMember]
        public long ProcessInstanceId
        {
            get
            {
                return this._processInstanceId;
            }
            set
            {
                this._processInstanceId = value;
            }
        }

        #endregion

        #region ExtensionData
        /// <summary>
        /// Implement this interface for data contract evolution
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

        #endregion
    }
}
