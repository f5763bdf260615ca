/*
 * Generated base for the MoveToPreviousLineInForm response. It adds one line object as a body
 * member to the ComplexLineInForm response, plus ExtensionData. No constructor is declared, so it
 * has a public parameterless one.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionMoveToPreviousLineInFormOperationResponseMessageGenerated: DataSheetPriceListQuestionComplexLineInFormOperationResponseMessage ,IExtensibleDataObject
    {
        /// <summary>
        /// Null until set. The setter keeps the given reference, not a copy.
        /// </summary>
        private BusinessItemLineDataContract _previousPriceListLine;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Sent as a body part. Null is sent as null.
        /// </summary>
        [MessageBodyMember()]
        public BusinessItemLineDataContract PreviousPriceListLine
        { 
            get { return _previousPriceListLine; } 
            set { _previousPriceListLine = value; } 
        }
        
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
