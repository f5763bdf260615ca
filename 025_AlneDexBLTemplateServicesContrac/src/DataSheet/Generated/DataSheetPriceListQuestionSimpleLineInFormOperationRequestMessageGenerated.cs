/*
 * Generated base for the SimpleLineInForm request. Unlike the complex-line requests it derives
 * from DataSheetPriceListQuestionBaseOperationRequestMessage, and it adds one nullable line id as
 * a body member, plus ExtensionData. Its three constructors forward unchanged to that base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionSimpleLineInFormOperationRequestMessageGenerated: DataSheetPriceListQuestionBaseOperationRequestMessage ,IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so a missing line id stays null rather than being sent as 0.
        /// </summary>
        private System.Nullable<long> _priceListLineId;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Implicitly calls the base's parameterless constructor. Protected keeps it to derived
        /// types.
        /// </summary>
        protected DataSheetPriceListQuestionSimpleLineInFormOperationRequestMessageGenerated()
        {
        }

        public DataSheetPriceListQuestionSimpleLineInFormOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public DataSheetPriceListQuestionSimpleLineInFormOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        /// <summary>
        /// A pass-through with no range check, so zero or negative ids are stored and sent as
        /// given.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<long> PriceListLineId
        { 
            get { return _priceListLineId; } 
            set { _priceListLineId = value; } 
        }
        
        /// <summary>
        /// Not a body member, and it stays null until assigned.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
