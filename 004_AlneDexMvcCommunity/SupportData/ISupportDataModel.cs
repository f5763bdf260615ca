// Stand-in for the product's own code: a support data list (the types of document, of contract ... of a company or of the portal), as part
// 004's support data list models implement it and its support data value nodes hold it: each is a stored entity (its id, new or not)
// that can be copied, the copy marked new or not; the support data edit asks each for its description, type, access type, owner codes,
// unique identifier, activation state and default language. It holds this part's value nodes, so it stands
// here beside src/.
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public interface ISupportDataModel : IMVCEntityModel
    {
        ISupportDataModel Clone();

        ISupportDataModel Clone(bool markAsNew);

        MultiLanguageStringValueNode Description { get; }

        SupportDataTypeValueNode Type { get; }

        SupportDataAccessTypeValueNode AccessType { get; }

        StringValueNode OwnerPortalCode { get; }

        StringValueNode OwnerCompanyCode { get; }

        StringValueNode UniqueIdentifier { get; }

        Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState { get; }

        StringValueNode DefaultLanguage { get; }
    }
}
