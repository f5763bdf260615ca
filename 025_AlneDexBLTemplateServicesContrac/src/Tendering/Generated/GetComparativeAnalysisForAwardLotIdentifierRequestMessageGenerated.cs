/*
 * Carries a WCF request whose body pairs a long award id with a string lot identifier, each as its
 * own body element. The caller creates it through a constructor taking an IRequestCaller or
 * RequestMessageInfo and then sets both values, since the pair is sent together.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetComparativeAnalysisForAwardLotIdentifierRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to 0 if unset; no check here ties it to AwardLotIdentifier.
        /// </summary>
        private long _awardId;
        
        /// <summary>
        /// Null until assigned, and neither an empty nor a null value is rejected here.
        /// </summary>
        private string _awardLotIdentifier;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so only derived types build the message without caller or request information.
        /// </summary>
        protected GetComparativeAnalysisForAwardLotIdentifierRequestMessageGenerated() : base() {
        }

        public GetComparativeAnalysisForAwardLotIdentifierRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public GetComparativeAnalysisForAwardLotIdentifierRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [MessageBodyMember()]
        public long AwardId {
            get {
                return this._awardId;
            }
            set {
                this._awardId = value;
            }
        }
        
        [MessageBodyMember()]
        public string AwardLotIdentifier {
            get {
                return this._awardLotIdentifier;
            }
            set {
                this._awardLotIdentifier = value;
            }
        }
        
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
