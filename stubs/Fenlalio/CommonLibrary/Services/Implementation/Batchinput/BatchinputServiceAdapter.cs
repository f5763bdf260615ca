// Stand-in for the maker's framework: the service adapter of the batch input parameters; their contract
// carries no members yet in this build, so each parameter becomes an empty twin.
namespace Fenlalio.CommonLibrary.Services.Implementation.Batchinput
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;

    public class BatchinputServiceAdapter : ServiceAdapterBase
    {
        public static CustomListDataContract<ParameterDataContract> Transform(CustomList<Parameter> ents)
        {
            return TransformEntityListToDataContractList<ParameterDataContract, Parameter>(ents, e => e == null ? null : new ParameterDataContract());
        }

        public static EntityList<Parameter> Transform(CustomListDataContract<ParameterDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Parameter, ParameterDataContract>(dcs, dc => dc == null ? null : new Parameter());
        }

        public static ParameterCUDListDataContract Transform(EntityList<Parameter> ents)
        {
            return ents == null ? null : new ParameterCUDListDataContract();
        }

        public static EntityList<Parameter> Transform(ParameterCUDListDataContract dc)
        {
            return dc == null ? null : new EntityList<Parameter>();
        }
    }
}
