/*
 * Generated base for the MoveToNextLineInForm response. It adds one line object to the
 * ComplexLineInForm response as a body member, plus ExtensionData. No constructor is declared, so
 * it has a public parameterless one.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionMoveToNextLineInFormOperationResponseMessageGenerated: DataSheetPriceListQuestionComplexLineInFormOperationResponseMessage ,IExtensibleDataObject
    {
        /// <summary>
        /// Null until set. The setter stores the reference it is given, and a null value is sent as
        /// null.
        /// </summary>
        private BusinessItemLineDataContract _nextPriceListLine;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public BusinessItemLineDataContract NextPriceListLine
        { 
            get { return _nextPriceListLine; } 
            set { _nextPriceListLine = value; } 
        }
        
        /// <summary>
        /// Not a body member, and it reads null until assigned.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
