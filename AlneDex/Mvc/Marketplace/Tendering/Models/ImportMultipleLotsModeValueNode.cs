// Stand-in for the product's own code: a value node holding the mode of a multiple lots import.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ImportMultipleLotsModeValueNode : EnumValueNodeBase<ImportMultipleLotsModeDataContract>
    {
        public ImportMultipleLotsModeValueNode()
        {
        }

        public ImportMultipleLotsModeValueNode(ImportMultipleLotsModeDataContract? value)
            : base(value)
        {
        }
    }
}
