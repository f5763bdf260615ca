/*
 * Generated WCF message contract for the outline move request, placed between the hand-written
 * class and DataSheetDataLineMoveBaseOperationRequestMessage. It declares no body members, so the
 * move request carries exactly what that base defines; its constructors forward their argument
 * unchanged.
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
    public class DataSheetOutlineMoveBaseOperationRequestMessageGenerated : global::AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetDataLineMoveBaseOperationRequestMessage, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based serialization; it is reached only
        /// through ExtensionData.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, and required because the hand-written subclass's parameterless constructor
        /// chains to it implicitly.
        /// </summary>
        protected DataSheetOutlineMoveBaseOperationRequestMessageGenerated()
        {
        }
        
        public DataSheetOutlineMoveBaseOperationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public DataSheetOutlineMoveBaseOperationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Get and set pass straight through to the field without copying; the property has no
        /// MessageBodyMember attribute.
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
