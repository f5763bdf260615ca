/*
 * Request message body for fetching a procedure detail by one numeric key, sent over WCF as a
 * message contract. Its single body member, Id, reads and writes the _id field directly.
 * ExtensionData keeps elements the serializer does not recognise, so they survive a round trip.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class GetFenlalioProcedureDetailRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A long with no null state, so a message whose Id is never set carries 0.
        /// </summary>
        private long _id;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must build the message through one of the public constructors
        /// that hand caller context to the base class.
        /// </summary>
        protected GetFenlalioProcedureDetailRequestMessageGenerated() :
                base()
        {
        }
        
        public GetFenlalioProcedureDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetFenlalioProcedureDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public long Id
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
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
