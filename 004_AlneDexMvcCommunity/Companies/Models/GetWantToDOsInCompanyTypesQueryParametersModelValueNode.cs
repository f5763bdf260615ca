// The value node of a GetWantToDOsInCompanyTypesQueryParametersModel (the criteria of the company types' "want to do" options query: the type's country and state), which the Companies models adapter names and no file declares.
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetWantToDOsInCompanyTypesQueryParametersModelValueNode : MVCModelValueNodeBase<GetWantToDOsInCompanyTypesQueryParametersModel>
    {
        public GetWantToDOsInCompanyTypesQueryParametersModelValueNode(GetWantToDOsInCompanyTypesQueryParametersModel value) : base(value)
        {
        }
    }
}
