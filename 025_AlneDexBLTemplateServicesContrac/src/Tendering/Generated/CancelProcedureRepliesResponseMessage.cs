/*
 * Returns the procedure replies that were cancelled as a single body member of a WCF message
 * contract: a CustomListDataContract of ProcedureReplyDataContract. The public
 * CancelProcedureRepliesResponseMessage derives from the Generated base and adds nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelProcedureRepliesResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Unlike the request, which sends ids as longs, this carries full
        /// ProcedureReplyDataContract items. It is null unless set, so readers should check it
        /// before iterating.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract> _cancelledReplies;
        
        /// <summary>
        /// NonSerialized; it backs ExtensionData and is not a body member.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract> CancelledReplies
        {
            get
            {
                return this._cancelledReplies;
            }
            set
            {
                this._cancelledReplies = value;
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
    public class CancelProcedureRepliesResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelProcedureRepliesResponseMessageGenerated
    {
    }
}
