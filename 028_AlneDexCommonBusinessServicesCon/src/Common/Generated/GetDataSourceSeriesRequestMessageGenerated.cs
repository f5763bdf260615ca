/*
 * Body of the data series request: data source name, a parameter list, connection string name and
 * company code, each a plain body member without validation. The parameter list uses the same
 * ParameterDataContract type as the filter data response, so items from that response can be
 * placed into Parameters here. ExtensionData keeps members unknown to this contract. Only the
 * constructors taking a request caller or request info are public.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated {
    [MessageContract]
    public class GetDataSourceSeriesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        private string _dataSourceName;
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterDataContract> _parameters;
        private string _connectionStringName;
        private string _companyCode;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
    
        protected GetDataSourceSeriesRequestMessageGenerated() {
        }

        public GetDataSourceSeriesRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller) {
        }

        public GetDataSourceSeriesRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo) {
        }

        [MessageBodyMember]
        public string DataSourceName {
            get {
                return _dataSourceName;
            }
            set {
                _dataSourceName = value;
            }
        }
        
        /// <summary>
        /// Null is stored as given, and nothing here creates a list or checks its contents.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterDataContract> Parameters {
            get {
                return _parameters;
            }
            set {
                _parameters = value;
            }
        }
        
        [MessageBodyMember]
        public string ConnectionStringName {
            get {
                return _connectionStringName;
            }
            set {
                _connectionStringName = value;
            }
        }
        
        /// <summary>
        /// CompanyCode is sent exactly as set, null included.
        /// </summary>
        [MessageBodyMember]
        public string CompanyCode {
            get {
                return _companyCode;
            }
            set {
                _companyCode = value;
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
