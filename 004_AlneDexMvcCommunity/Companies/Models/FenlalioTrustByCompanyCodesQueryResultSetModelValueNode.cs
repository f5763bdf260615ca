// The value node of a FenlalioTrustByCompanyCodesQueryResultSetModel (a row of the trust query by company codes: a company's code and its trust with its dates and document), which the Companies models adapter names and no file declares.
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class FenlalioTrustByCompanyCodesQueryResultSetModelValueNode : MVCModelValueNodeBase<FenlalioTrustByCompanyCodesQueryResultSetModel>
    {
        public FenlalioTrustByCompanyCodesQueryResultSetModelValueNode(FenlalioTrustByCompanyCodesQueryResultSetModel value) : base(value)
        {
        }
    }
}
