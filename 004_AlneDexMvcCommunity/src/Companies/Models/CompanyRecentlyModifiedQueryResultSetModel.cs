/*
 * Serializable recently-modified result row; its fields and validator come from the generated
 * base.
 */
#region Using
    
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyRecentlyModifiedQueryResultSetModel : CompanyRecentlyModifiedQueryResultSetModelGenerated
    {

    }
}
