/*
 * Generated base of the AddLineBellowInForm response. It adds no body member to the AddLineInForm
 * response, only ExtensionData, and with no constructor declared the compiler gives it a public
 * parameterless one.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionAddLineBellowInFormOperationResponseMessageGenerated: DataSheetPriceListQuestionAddLineInFormOperationResponseMessage ,IExtensibleDataObject
    {
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Plain pass-through with no MessageBodyMember attribute, so it never becomes a body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
