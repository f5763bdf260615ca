/*
 * Response type of the data series operation. The Series list and ExtensionData are inherited
 * unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Common {
    [MessageContract]
    public class GetDataSourceSeriesResponseMessage : GetDataSourceSeriesResponseMessageGenerated {
        public GetDataSourceSeriesResponseMessage() {
        }
    }
}
