/*
 * Generated base for the MoveToNextLineInForm request. It forwards three constructors to the
 * ComplexLineInForm request and adds only ExtensionData, so it sends no body member of its own.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionMoveToNextLineInFormOperationRequestMessageGenerated: DataSheetPriceListQuestionComplexLineInFormOperationRequestMessage ,IExtensibleDataObject
    {
        /// <summary>
        /// Implicitly calls the base's parameterless constructor and is reachable only from derived
        /// types.
        /// </summary>
        protected DataSheetPriceListQuestionMoveToNextLineInFormOperationRequestMessageGenerated()
        {
        }

        public DataSheetPriceListQuestionMoveToNextLineInFormOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public DataSheetPriceListQuestionMoveToNextLineInFormOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Lacks MessageBodyMember, so it is not part of the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
