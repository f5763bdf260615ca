// Stand-in for the maker's framework: the value node of AdministrativeModesDataContract (the administrative mode a membership gives).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class AdministrativeModesValueNode : EnumValueNodeBase<AdministrativeModesDataContract>
    {
        public AdministrativeModesValueNode()
        {
        }

        public AdministrativeModesValueNode(AdministrativeModesDataContract? value)
            : base(value)
        {
        }
    }
}
