// Stand-in for the maker's framework: the model of the company business cards screen (see its generated base).
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated;

    [Serializable]
    public class CompanyBusinessCardsModel : CompanyBusinessCardsModelGenerated
    {
    }
}
