/*
 * Generated base of the AddLineAtLastInLine response. It adds no body member to
 * DataSheetPriceListQuestionAddLineInLineOperationResponseMessage, only the IExtensibleDataObject
 * slot, and having no constructor it gets a public parameterless one.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionAddLineAtLastInLineOperationResponseMessageGenerated: DataSheetPriceListQuestionAddLineInLineOperationResponseMessage ,IExtensibleDataObject
    {
        /// <summary>
        /// Formatters that honour NonSerialized skip this field.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
