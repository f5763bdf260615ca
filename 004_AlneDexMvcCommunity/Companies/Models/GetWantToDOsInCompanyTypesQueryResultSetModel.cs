// A row of the "want to do" options of the company types query, which the Companies models adapter names and no file declares
// (its value node beside it): the option it holds.
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetWantToDOsInCompanyTypesQueryResultSetModel : MVCModelBase
    {
        public GetWantToDOsInCompanyTypesQueryResultSetModel()
        {
            WantToDO = new WantToDOValueNode();
            AddChildNode(WantToDO);
        }

        public WantToDOValueNode WantToDO { get; private set; }
    }
}
