/*
 * Carries a WCF request whose single body element is a long comparative analysis id; callers
 * create it through a constructor taking an IRequestCaller or RequestMessageInfo and then set the
 * id.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetComparativeAnalysisSupplierQuestionAnswersRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to 0 if never assigned; no range check exists here.
        /// </summary>
        private long _comparativeAnalysisId;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must go through one of the two public constructors.
        /// </summary>
        protected GetComparativeAnalysisSupplierQuestionAnswersRequestMessageGenerated() : base() {
        }

        public GetComparativeAnalysisSupplierQuestionAnswersRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public GetComparativeAnalysisSupplierQuestionAnswersRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [MessageBodyMember()]
        public long ComparativeAnalysisId {
            get {
                return this._comparativeAnalysisId;
            }
            set {
                this._comparativeAnalysisId = value;
            }
        }
        
        /// <summary>
        /// Exposes unknown data held for IExtensibleDataObject; it is not a body member.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
