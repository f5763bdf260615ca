/*
 * Concrete main categorization system code row; its single code node and IsDirty come from its
 * base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyMainCategorizationSystemCodeQueryResultSetModel:GetCompanyMainCategorizationSystemCodeQueryResultSetModelGenerated
    {
    }

}
