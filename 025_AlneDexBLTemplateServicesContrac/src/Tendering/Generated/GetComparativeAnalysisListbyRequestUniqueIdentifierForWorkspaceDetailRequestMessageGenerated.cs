/*
 * Carries a WCF request with three body elements: a request unique identifier string, a PPI string
 * and an int NumberOfResultsToShow. The caller builds it through a constructor taking an
 * IRequestCaller or RequestMessageInfo, then sets the values before sending.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned; nothing here rejects null or empty text.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// Sent as its own body element; no check or default beyond null applies to it here.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// An int that defaults to 0 when not set; zero and negative values are not rejected here,
        /// so the caller must choose the count.
        /// </summary>
        private int _numberOfResultsToShow;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected; outside code must supply caller or request information.
        /// </summary>
        protected GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated() : base() {
        }

        public GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [MessageBodyMember()]
        public string RequestUniqueIdentifier {
            get {
                return this._requestUniqueIdentifier;
            }
            set {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string PPI {
            get {
                return this._pPI;
            }
            set {
                this._pPI = value;
            }
        }
        
        [MessageBodyMember()]
        public int NumberOfResultsToShow {
            get {
                return this._numberOfResultsToShow;
            }
            set {
                this._numberOfResultsToShow = value;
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
