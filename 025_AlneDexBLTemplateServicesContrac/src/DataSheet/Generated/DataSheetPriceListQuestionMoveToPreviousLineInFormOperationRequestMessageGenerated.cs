/*
 * Generated base for the MoveToPreviousLineInForm request. It adds one string body member to the
 * ComplexLineInForm request, plus ExtensionData, and forwards three constructors unchanged to that
 * base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionMoveToPreviousLineInFormOperationRequestMessageGenerated: DataSheetPriceListQuestionComplexLineInFormOperationRequestMessage ,IExtensibleDataObject
    {
        /// <summary>
        /// A string that stays null until set. Empty strings are stored as they are.
        /// </summary>
        private string _previousLineIdentifier;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Implicitly calls the base's parameterless constructor. Protected limits it to derived
        /// types.
        /// </summary>
        protected DataSheetPriceListQuestionMoveToPreviousLineInFormOperationRequestMessageGenerated()
        {
        }

        public DataSheetPriceListQuestionMoveToPreviousLineInFormOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public DataSheetPriceListQuestionMoveToPreviousLineInFormOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        /// <summary>
        /// Sent as a body part exactly as stored. The setter does not check the value against any
        /// existing line.
        /// </summary>
        [MessageBodyMember()]
        public string PreviousLineIdentifier
        { 
            get { return _previousLineIdentifier; } 
            set { _previousLineIdentifier = value; } 
        }
        
        /// <summary>
        /// Not marked MessageBodyMember, so it is left out of the body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
