/*
 * Generated base of the AddOfferInLine response. It derives from the AddLineAtLastInLine response
 * message and adds no body member, only its own ExtensionData slot.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionAddOfferInLineOperationResponseMessageGenerated: DataSheetPriceListQuestionAddLineAtLastInLineOperationResponseMessage ,IExtensibleDataObject
    {
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Hides the same-named property from the AddLineAtLastInLine generated base. Because this
        /// class lists IExtensibleDataObject again, interface calls reach this field, not the
        /// inherited one.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
