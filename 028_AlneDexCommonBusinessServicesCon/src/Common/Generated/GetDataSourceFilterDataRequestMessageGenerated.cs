/*
 * Body of the filter data request: data source name, filter name and connection string name, each
 * a plain string body member with no validation, plus ExtensionData for unknown members. The
 * parameterless constructor is protected, so instances are built only through the constructors
 * taking an IRequestCaller or a RequestMessageInfo.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated {
    [MessageContract]
    public class GetDataSourceFilterDataRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        private string _dataSourceName;
        private string _filterName;
        private string _connectionStringName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Protected, so only derived types such as GetDataSourceFilterDataRequestMessage can call
        /// it.
        /// </summary>
        protected GetDataSourceFilterDataRequestMessageGenerated() {
        }

        public GetDataSourceFilterDataRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller) {
        }

        public GetDataSourceFilterDataRequestMessageGenerated(RequestMessageInfo reqInfo)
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
        
        [MessageBodyMember]
        public string FilterName {
            get {
                return _filterName;
            }
            set {
                _filterName = value;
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
        /// Backs IExtensibleDataObject, and the setter replaces any extension data already stored.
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
