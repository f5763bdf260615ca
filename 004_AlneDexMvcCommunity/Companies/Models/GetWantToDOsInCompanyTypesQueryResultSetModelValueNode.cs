// The value node of a GetWantToDOsInCompanyTypesQueryResultSetModel (a row of the company types' "want to do" options), which the
// Companies models adapter names and no file declares.
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetWantToDOsInCompanyTypesQueryResultSetModelValueNode : MVCModelValueNodeBase<GetWantToDOsInCompanyTypesQueryResultSetModel>
    {
        public GetWantToDOsInCompanyTypesQueryResultSetModelValueNode(GetWantToDOsInCompanyTypesQueryResultSetModel value) : base(value)
        {
        }
    }
}
