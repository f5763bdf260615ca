/*
 * Body of the data series response: a list of SerieDataContract items plus ExtensionData. Series
 * is null unless the service sets it. Its elements can be turned into create or update contracts
 * by passing Series.Items to the list overloads of CommonServiceContractsAdapter.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated {
    [MessageContract]
    public class GetDataSourceSeriesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        private CustomListDataContract<SerieDataContract> _series;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember]
        public CustomListDataContract<SerieDataContract> Series {
            get {
                return _series;
            }
            set {
                _series = value;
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

        public GetDataSourceSeriesResponseMessageGenerated() {
        }
    }
}
