using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseLogSearchQueryParametersModelGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseLogSearchQueryParametersModel : TermsOfUseLogSearchQueryParametersModelGenerated
    {
    }
}
