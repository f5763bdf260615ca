/*
 * Body of the filter data response: a list of ParameterDataContract items from the common
 * library's batch input contracts, plus ExtensionData. The property stores and returns the list
 * unchanged, so a response whose list was never set exposes null rather than an empty list.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated {
    [MessageContract]
    public class GetDataSourceFilterDataResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterDataContract> _filterData;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterDataContract> FilterData {
            get {
                return _filterData;
            }
            set {
                _filterData = value;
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

        public GetDataSourceFilterDataResponseMessageGenerated() {
        }
    }
}
