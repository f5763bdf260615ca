/*
 * Returns the outcome of a reply import: a flag and the reply as imported, both body elements,
 * with ExtensionData kept out of the body. With only the implicit constructor, ImportResult starts
 * false and ImportedReply starts null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class ReplyImportResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// False both for a failed import and for a response never filled in, so this field alone
        /// cannot tell the two apart.
        /// </summary>
        private bool _importResult;

        private ProcedureReplyDataContract _importedReply;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMemberAttribute()]
        public bool ImportResult
        {
            get
            {
                return this._importResult;
            }
            set
            {
                this._importResult = value;
            }
        }

        /// <summary>
        /// May be null even when ImportResult is true, because the class does not tie the two
        /// values together.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public ProcedureReplyDataContract ImportedReply
        {
            get
            {
                return this._importedReply;
            }
            set
            {
                this._importedReply = value;
            }
        }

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
