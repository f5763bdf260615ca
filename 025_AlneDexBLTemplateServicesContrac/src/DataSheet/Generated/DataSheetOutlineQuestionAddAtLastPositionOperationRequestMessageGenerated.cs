/*
 * Generated WCF message contract for the last-position question add request, sharing
 * DataSheetOutlineQuestionAddBaseOperationRequestMessage with the other add requests. No body
 * members are declared here, so the request carries only the base's data, and each constructor
 * forwards its single argument to the matching base constructor. ExtensionData sits outside the
 * message body.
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
    public class DataSheetOutlineQuestionAddAtLastPositionOperationRequestMessageGenerated : global::AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetOutlineQuestionAddBaseOperationRequestMessage, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Marked NonSerialized; only the ExtensionData accessors touch it.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected; removing it would break the hand-written subclass, whose parameterless
        /// constructor calls it implicitly.
        /// </summary>
        protected DataSheetOutlineQuestionAddAtLastPositionOperationRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Passes the caller through to the shared add request base.
        /// </summary>
        public DataSheetOutlineQuestionAddAtLastPositionOperationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public DataSheetOutlineQuestionAddAtLastPositionOperationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Accessors store and return the same reference without copying.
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
