/*
 * Generated WCF message contract for the numbered get-child-lines request. It extends the same
 * DataSheetDataLineGetChildLinesBaseOperationRequestMessage as the plain get-child-lines request
 * and adds one body member, StartLineIndex; the three constructors only forward to that base.
 * ExtensionData is a plain field-backed property outside the message body.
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
    public class DataSheetOutlineGetNumberedChildLinesOperationRequestMessageGenerated : global::AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetDataLineGetChildLinesBaseOperationRequestMessage, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable, so a request can leave the start index out: a new request holds null here
        /// until StartLineIndex is set.
        /// </summary>
        private System.Nullable<int> _startLineIndex;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected; the hand-written subclass's parameterless constructor depends on it.
        /// </summary>
        protected DataSheetOutlineGetNumberedChildLinesOperationRequestMessageGenerated()
        {
        }
        
        public DataSheetOutlineGetNumberedChildLinesOperationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public DataSheetOutlineGetNumberedChildLinesOperationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Body member whose setter stores any int, zero or negative included, or null, with no
        /// range check in this class.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartLineIndex
        {
            get
            {
                return this._startLineIndex;
            }
            set
            {
                this._startLineIndex = value;
            }
        }
        
        /// <summary>
        /// Not a body member; it simply holds whatever ExtensionDataObject is assigned.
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
