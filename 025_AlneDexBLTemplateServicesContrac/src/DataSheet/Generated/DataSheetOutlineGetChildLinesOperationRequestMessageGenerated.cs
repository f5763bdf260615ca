/*
 * Generated WCF message contract for the get-child-lines request, sitting between the hand-written
 * message class and DataSheetDataLineGetChildLinesBaseOperationRequestMessage. It declares no body
 * members, so the request carries only what that base defines, and its constructors forward their
 * argument unchanged. It implements IExtensibleDataObject through a plain get/set ExtensionData
 * property backed by a field.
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
    public class DataSheetOutlineGetChildLinesOperationRequestMessageGenerated : global::AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetDataLineGetChildLinesBaseOperationRequestMessage, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Excluded from field-based serialization by NonSerialized; it is read and written only
        /// through ExtensionData.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected and needed by the hand-written subclass, whose parameterless constructor calls
        /// it implicitly.
        /// </summary>
        protected DataSheetOutlineGetChildLinesOperationRequestMessageGenerated()
        {
        }
        
        public DataSheetOutlineGetChildLinesOperationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public DataSheetOutlineGetChildLinesOperationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Pass-through to the field with no copying or null check; it lacks MessageBodyMember, so
        /// it is not one of the message parts.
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
