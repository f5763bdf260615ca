/*
 * Generated base for the DuplicateLineInForm request. It forwards three constructors to the
 * ComplexLineInForm request and adds only an ExtensionData slot, so the request carries exactly
 * what that shared base declares.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public partial  class DataSheetPriceListQuestionDuplicateLineInFormOperationRequestMessageGenerated: DataSheetPriceListQuestionComplexLineInFormOperationRequestMessage ,IExtensibleDataObject
    {
        /// <summary>
        /// Calls the base's parameterless constructor implicitly. Being protected, it is reachable
        /// only from derived types.
        /// </summary>
        protected DataSheetPriceListQuestionDuplicateLineInFormOperationRequestMessageGenerated()
        {
        }

        public DataSheetPriceListQuestionDuplicateLineInFormOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public DataSheetPriceListQuestionDuplicateLineInFormOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not part of the body, and it stays null
        /// until assigned.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get { return _extensionDataField; } 
            set { _extensionDataField = value; } 
        }
    }
}
