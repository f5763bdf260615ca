// Stand-in for the product's own code: an item of a support data list (a type of document, of contract ...), as part 004's support
// data item models implement it: each can be copied, the copy marked new or not; the support data item edit asks each for its description.
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public interface ISupportDataItemModel : IMVCModel
    {
        ISupportDataItemModel Clone();

        ISupportDataItemModel Clone(bool markAsNew);

        MultiLanguageStringValueNode Description { get; }
    }
}
