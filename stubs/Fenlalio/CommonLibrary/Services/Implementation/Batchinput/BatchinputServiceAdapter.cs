// Stand-in for the maker's framework: the service adapter of the batch input parameters (name and value); a list of
// permitted values crosses as a CUD list, every parameter as an existing one.
namespace Fenlalio.CommonLibrary.Services.Implementation.Batchinput
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;

    public class BatchinputServiceAdapter : ServiceAdapterBase
    {
        public static ParameterDataContract Transform(Parameter ent)
        {
            return ent == null ? null : new ParameterDataContract { Name = ent.Name, Value = ent.Value };
        }

        public static Parameter Transform(ParameterDataContract dc)
        {
            return dc == null ? null : new Parameter { Name = dc.Name, Value = dc.Value };
        }

        public static CustomListDataContract<ParameterDataContract> Transform(CustomList<Parameter> ents)
        {
            return TransformEntityListToDataContractList<ParameterDataContract, Parameter>(ents, Transform);
        }

        public static EntityList<Parameter> Transform(CustomListDataContract<ParameterDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Parameter, ParameterDataContract>(dcs, Transform);
        }

        public static ParameterCUDListDataContract Transform(EntityList<Parameter> ents)
        {
            return TransformEntityListToCUDDataContractList<ParameterCUDListDataContract, ParameterDataContract, ParameterDataContract, Parameter>(ents, Transform);
        }

        public static EntityList<Parameter> Transform(ParameterCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<ParameterDataContract, ParameterDataContract, Parameter>(dc, Transform, Transform);
        }
    }
}
