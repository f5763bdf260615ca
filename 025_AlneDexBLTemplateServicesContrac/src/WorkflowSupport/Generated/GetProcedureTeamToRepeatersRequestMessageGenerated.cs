/*
 * Defines the body of a request that names a single procedure team by ProcedureTeamId, sent as one
 * MessageBodyMember next to the requestor data kept by RequestMessageDataContract. Callers build
 * it with one of the public constructors and then set the id; the setter stores the value as
 * given.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated
{
    [MessageContract]
    public class GetProcedureTeamToRepeatersRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        /// <summary>
        /// A plain long: an id that is never set is sent as 0, and negative values are accepted
        /// too, since the setter does no range check.
        /// </summary>
        private long _procedureTeamId;

        /// <summary>
        /// NonSerialized excludes this field from formatter-based runtime serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        #region GetProcedureTeamToRepeatersRequestMessageGenerated()
        /// <summary>
        /// Protected, so outside code has to supply an IRequestCaller or a RequestMessageInfo
        /// through the public constructors.
        /// </summary>
        protected GetProcedureTeamToRepeatersRequestMessageGenerated() 
        { }
        #endregion

        #region GetProcedureTeamToRepeatersRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller)
        /// <summary>
        ///	 Constructs a new request with requestor info
        /// </summary>
        public GetProcedureTeamToRepeatersRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) 
			: base(reqCaller)
		{ }
        #endregion

        #region GetProcedureTeamToRepeatersRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestorInfo)
        /// <summary>
        ///	 Constructs a new request with requestor basic info
        /// </summary>
        public GetProcedureTeamToRepeatersRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) 
			: base(reqInfo) 
		{ }
        #endregion

        #endregion

        #region Properties

        #region ProcedureTeamId
        [MessageBodyMember]
        public long ProcedureTeamId
        {
            get
            {
                return this._procedureTeamId;
            }
            set
            {
                this._procedureTeamId = value;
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
