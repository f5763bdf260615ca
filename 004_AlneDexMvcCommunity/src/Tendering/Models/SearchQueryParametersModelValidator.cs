using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary> 
    /// Class provides validator for <see cref="SearchQueryParametersModel"/> 
    /// </summary> 
    [Serializable]
    public class SearchQueryParametersModelValidator : SearchQueryParametersModelValidatorGenerated
    {

    }
}
