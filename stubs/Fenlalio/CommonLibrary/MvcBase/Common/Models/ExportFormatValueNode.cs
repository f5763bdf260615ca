// Stand-in for the maker's framework: the value node of ExportFormatDataContract (the format a model is exported to).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ExportFormatValueNode : EnumValueNodeBase<ExportFormatDataContract>
    {
    }
}
