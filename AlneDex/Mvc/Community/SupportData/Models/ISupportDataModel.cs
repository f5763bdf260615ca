// Stand-in for the product's own code: a support data list (the types of document, of contract ... of a company or of the portal), as part
// 004's support data list models implement it and its support data value nodes hold it: each can be copied, the copy marked new or not.
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public interface ISupportDataModel : IMVCModel
    {
        ISupportDataModel Clone();

        ISupportDataModel Clone(bool markAsNew);
    }
}
