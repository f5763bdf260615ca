// Stand-in for the product's own code: an item of a support data list (a type of document, of contract ...), as part 004's support
// data item models implement it: each is a stored entity (its id, new or not) that can be copied, the copy marked new or not; the
// support data edit and its item edit ask each for its description, mapping and external ids, disabled flag, default language
// and unique identifier.
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public interface ISupportDataItemModel : IMVCEntityModel
    {
        ISupportDataItemModel Clone();

        ISupportDataItemModel Clone(bool markAsNew);

        MultiLanguageStringValueNode Description { get; }

        StringValueNode MappingID { get; }

        StringValueNode ExternalID { get; }

        BooleanValueNode Disabled { get; }

        StringValueNode DefaultLanguage { get; }

        StringValueNode UniqueIdentifier { get; }
    }
}
