// Stand-in for the maker's framework: the model of a stored entity.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public interface IMVCEntityModel : IMVCModel
    {
        Int64ValueNode Id { get; set; }

        bool IsNew { get; }

        void MarkNew();
    }
}
