/*
 * Body of the export response: a single ReportDocId number, plus ExtensionData for unknown members
 * kept on round trips.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated {
    [MessageContract]
    public class ExportReportResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        private long _reportDocId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember]
        public long ReportDocId {
            get {
                return _reportDocId;
            }
            set {
                _reportDocId = value;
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

        public ExportReportResponseMessageGenerated() {
        }
    }
}
