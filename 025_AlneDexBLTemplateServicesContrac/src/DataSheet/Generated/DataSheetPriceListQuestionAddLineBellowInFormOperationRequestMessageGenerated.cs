/*
 * Generated base for the AddLineBellowInForm request. It chains three constructors to
 * DataSheetPriceListQuestionAddLineInFormOperationRequestMessage and adds only the ExtensionData
 * slot, so the message body is whatever that base declares.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionAddLineBellowInFormOperationRequestMessageGenerated: DataSheetPriceListQuestionAddLineInFormOperationRequestMessage ,IExtensibleDataObject
    {
        /// <summary>
        /// Implicitly calls the base's parameterless constructor, so the base must keep one that
        /// this class can reach.
        /// </summary>
        protected DataSheetPriceListQuestionAddLineBellowInFormOperationRequestMessageGenerated()
        {
        }

        public DataSheetPriceListQuestionAddLineBellowInFormOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public DataSheetPriceListQuestionAddLineBellowInFormOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Not marked MessageBodyMember, so it is not a body part of the message contract. It reads
        /// null until something assigns it.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
