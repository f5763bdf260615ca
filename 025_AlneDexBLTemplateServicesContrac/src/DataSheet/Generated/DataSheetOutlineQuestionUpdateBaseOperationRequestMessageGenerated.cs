/*
 * Generated WCF message contract for the question update request. It extends the hand-written
 * DataSheetOutlineUpdateBaseOperationRequestMessage, so it carries all outline update request data
 * plus one body member, Question. Its constructors forward to that class, which passes them on
 * through its own generated base to DataSheetDataLineUpdateBaseOperationRequestMessage.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using AlneDex.Services.Marketplace.Contracts.Common;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceDataDataGridConfig;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceDataDataGridConfigKeys;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Common.DataGridManagement;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Constants;
using Fenlalio.ReferenceData.Common.DataGridManagement.TreeDataSources.Filters;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public class DataSheetOutlineQuestionUpdateBaseOperationRequestMessageGenerated : global::AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetOutlineUpdateBaseOperationRequestMessage, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Typed as the IQuestionDataContract interface, so the question can be any implementing
        /// type; nothing here checks for null.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.IQuestionDataContract _question;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The hand-written subclass's parameterless constructor chains here, and this one chains
        /// to the protected parameterless constructor of the outline update request.
        /// </summary>
        protected DataSheetOutlineQuestionUpdateBaseOperationRequestMessageGenerated()
        {
        }
        
        public DataSheetOutlineQuestionUpdateBaseOperationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public DataSheetOutlineQuestionUpdateBaseOperationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Body member; stores the assigned question as is, null included.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.IQuestionDataContract Question
        {
            get
            {
                return this._question;
            }
            set
            {
                this._question = value;
            }
        }
        
        /// <summary>
        /// This ExtensionData hides the one declared on
        /// DataSheetOutlineUpdateBaseOperationRequestMessageGenerated, so a reference typed as that
        /// base reaches a different field.
        /// </summary>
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
