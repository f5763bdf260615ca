// Stand-in for the product's own code: a node of the model tree holding a data sheet (IDataSheetModel).
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class IDataSheetModelValueNode : MVCModelValueNodeBase<IDataSheetModel>
    {
        public IDataSheetModelValueNode()
        {
        }

        public IDataSheetModelValueNode(IDataSheetModel value)
            : base(value)
        {
        }
    }
}
