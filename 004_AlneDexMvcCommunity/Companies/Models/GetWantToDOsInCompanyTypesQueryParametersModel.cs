// The criteria of the company types' "want to do" options query: the type's country and state, which the Companies models adapter names and no file declares
// (its value node beside it).
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    [Serializable]
    public class GetWantToDOsInCompanyTypesQueryParametersModel : MVCModelBase
    {
        public GetWantToDOsInCompanyTypesQueryParametersModel()
        {
            TypeCountryCode = new StringValueNode();
            AddChildNode(TypeCountryCode);
            State = new BaseStateValueNode();
            AddChildNode(State);
        }

        public StringValueNode TypeCountryCode { get; private set; }

        public BaseStateValueNode State { get; private set; }
    }
}
