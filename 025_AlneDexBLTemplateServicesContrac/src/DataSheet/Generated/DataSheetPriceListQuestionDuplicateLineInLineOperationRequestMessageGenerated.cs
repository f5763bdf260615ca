/*
 * Generated base for the DuplicateLineInLine request. It forwards three constructors to the
 * ComplexLineInLine request and adds only an ExtensionData slot, so the request body is whatever
 * that base declares.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionDuplicateLineInLineOperationRequestMessageGenerated: DataSheetPriceListQuestionComplexLineInLineOperationRequestMessage ,IExtensibleDataObject
    {
        /// <summary>
        /// Implicitly calls the base's parameterless constructor. Protected keeps it to derived
        /// types.
        /// </summary>
        protected DataSheetPriceListQuestionDuplicateLineInLineOperationRequestMessageGenerated()
        {
        }

        public DataSheetPriceListQuestionDuplicateLineInLineOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public DataSheetPriceListQuestionDuplicateLineInLineOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Not a body member. It reads null until a serializer or caller assigns it.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
