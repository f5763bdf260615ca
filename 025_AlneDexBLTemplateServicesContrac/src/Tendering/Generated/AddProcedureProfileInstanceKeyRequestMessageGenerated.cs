/*
 * Holds the body of a request that pairs a procedure profile instance, named by a string
 * identifier, with a numeric operation id. It imports no marketplace contract types, because both
 * members are primitives. Both members are body parts named after their properties. The
 * constructors forward a caller or request info to the base.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class AddProcedureProfileInstanceKeyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        /// <summary>
        /// Null until set; the setter accepts an empty or any other string.
        /// </summary>
        private string _procedureProfileInstanceUId;
        /// <summary>
        /// Non-nullable, so an unset id is sent as 0 rather than left out.
        /// </summary>
        private long _operationId;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        /// <summary>
        /// Protected, so only derived types can build the message without caller details.
        /// </summary>
        protected AddProcedureProfileInstanceKeyRequestMessageGenerated()
        { }
        
        public AddProcedureProfileInstanceKeyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddProcedureProfileInstanceKeyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        
        [MessageBodyMember]
        public string ProcedureProfileInstanceUId
        {
            get
            {
                return _procedureProfileInstanceUId;
            }
            set
            {
                _procedureProfileInstanceUId = value;
            }
        }
        
        [MessageBodyMember]
        public long OperationId
        {
            get
            {
                return _operationId;
            }
            set
            {
                _operationId = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
