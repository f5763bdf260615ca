/*
 * Concrete labels row whose Code and Name nodes come from its base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyLabelsQueryResultSetModel:GetCompanyLabelsQueryResultSetModelGenerated
    {
    }

}
