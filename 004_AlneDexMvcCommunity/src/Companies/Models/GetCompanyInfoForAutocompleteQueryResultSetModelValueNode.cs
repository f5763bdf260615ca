/*
 * Concrete value node for one autocomplete result row; both constructors only forward to the base,
 * and the second passes the given row through unchanged for the base to hold.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyInfoForAutocompleteQueryResultSetModelValueNode:GetCompanyInfoForAutocompleteQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyInfoForAutocompleteQueryResultSetModelValueNode()
        {
        }
        
        public GetCompanyInfoForAutocompleteQueryResultSetModelValueNode(GetCompanyInfoForAutocompleteQueryResultSetModel value):base(value)
        {
        }
    }

}
