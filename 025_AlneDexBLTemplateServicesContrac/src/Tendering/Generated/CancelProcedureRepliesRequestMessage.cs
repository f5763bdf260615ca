/*
 * Asks for a set of procedure replies to be cancelled, passing their ids as one
 * CustomListDataContract<long> body member of a WCF message contract. A request is built from an
 * IRequestCaller or a RequestMessageInfo, each forwarded to RequestMessageDataContract; the
 * parameterless constructor is protected. The public CancelProcedureRepliesRequestMessage repeats
 * the three constructors and adds nothing else.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelProcedureRepliesRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set. This class does not create an empty list, so a caller that sends no ids
        /// leaves the body member null. No check for duplicate or empty ids happens here.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _procedureRepliesId;
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so external code must supply caller data through a public constructor.
        /// </summary>
        protected CancelProcedureRepliesRequestMessageGenerated()
        {
        }
        
        public CancelProcedureRepliesRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public CancelProcedureRepliesRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ProcedureRepliesId
        {
            get
            {
                return this._procedureRepliesId;
            }
            set
            {
                this._procedureRepliesId = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{


    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelProcedureRepliesRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelProcedureRepliesRequestMessageGenerated
    {
        /// <summary>
        /// Restated because constructors are not inherited. Without it, this type would offer no
        /// parameterless constructor to its own subclasses.
        /// </summary>
        protected CancelProcedureRepliesRequestMessage()
        {
        }
        
        public CancelProcedureRepliesRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public CancelProcedureRepliesRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
