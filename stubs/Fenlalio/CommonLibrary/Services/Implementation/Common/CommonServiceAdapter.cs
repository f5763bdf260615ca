// Stand-in for the maker's framework: the service adapter of the framework's common pairs.
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>Id and text pairs (e.g. categories found) as key/value contracts.</summary>
        public static CustomListDataContract<KeyValuePairDataContract> Transform(CustomList<KeyValuePair<long, string>> pairs)
        {
            return TransformEntityListToDataContractList<KeyValuePairDataContract, KeyValuePair<long, string>>(pairs, p => new KeyValuePairDataContract { Id = p.Key, Value = p.Value });
        }

        /// <summary>Id and number pairs (e.g. item ids to remove) as long/value contracts.</summary>
        public static CustomListDataContract<LongValuePairDataContract> Transform(CustomList<KeyValuePair<long, long>> pairs)
        {
            return TransformEntityListToDataContractList<LongValuePairDataContract, KeyValuePair<long, long>>(pairs, p => new LongValuePairDataContract { Id = p.Key, Value = p.Value.ToString() });
        }
    }
}
