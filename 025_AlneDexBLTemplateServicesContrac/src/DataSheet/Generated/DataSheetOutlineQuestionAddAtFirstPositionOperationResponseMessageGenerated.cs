/*
 * Generated WCF message contract for the first-position add response; it contributes no body
 * members over DataSheetOutlineQuestionAddBaseOperationResponseMessage and relies on the implied
 * public parameterless constructor.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using AlneDex.Services.Marketplace.Contracts.Common;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public class DataSheetOutlineQuestionAddAtFirstPositionOperationResponseMessageGenerated : global::AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetOutlineQuestionAddBaseOperationResponseMessage, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Plain get and set over the NonSerialized field; it is not part of the response body, and
        /// a new response returns null here.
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
