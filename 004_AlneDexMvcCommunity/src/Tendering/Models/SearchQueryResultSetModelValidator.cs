using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary> 
    /// Class provides validator for <see cref="SearchQueryResultSetModel"/> 
    /// </summary> 
    [Serializable]
    public class SearchQueryResultSetModelValidator : SearchQueryResultSetModelValidatorGenerated
    {

    }
}
