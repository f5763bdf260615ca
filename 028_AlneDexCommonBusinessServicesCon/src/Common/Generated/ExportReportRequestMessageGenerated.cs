/*
 * Defines the body of the export request: report path, label, export format, skin code and a list
 * of report parameters. Each is a plain get/set property marked as a message body member. The
 * properties do no validation, so strings and the parameter list that are never set stay null when
 * sent. ExtensionData implements IExtensibleDataObject so that members unknown to this contract
 * can be kept on round trips.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated {
    [MessageContract]
    public class ExportReportRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        private string _reportPath;
        private string _reportLabel;
        private string _exportFormat;
        private CustomListDataContract<ReportParameterDataContract> _reportParameters;
        private string _skinCode;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Callers outside the type hierarchy must use one of the public constructors, which pass
        /// the caller or request info to RequestMessageDataContract.
        /// </summary>
        protected ExportReportRequestMessageGenerated() {
        }

        public ExportReportRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller) {
        }

        public ExportReportRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo) {
        }

        [MessageBodyMember]
        public string ReportPath {
            get {
                return _reportPath;
            }
            set {
                _reportPath = value;
            }
        }
        
        [MessageBodyMember]
        public string ReportLabel {
            get {
                return _reportLabel;
            }
            set {
                _reportLabel = value;
            }
        }
        
        [MessageBodyMember]
        public string ExportFormat {
            get {
                return _exportFormat;
            }
            set {
                _exportFormat = value;
            }
        }
        
        /// <summary>
        /// The setter stores whatever it is given, null included, and no empty list is created on
        /// read.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ReportParameterDataContract> ReportParameters {
            get {
                return _reportParameters;
            }
            set {
                _reportParameters = value;
            }
        }
        
        [MessageBodyMember]
        public string SkinCode {
            get {
                return _skinCode;
            }
            set {
                _skinCode = value;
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
