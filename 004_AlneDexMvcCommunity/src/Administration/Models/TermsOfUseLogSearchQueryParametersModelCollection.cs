using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseLogSearchQueryParametersModelCollectionGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseLogSearchQueryParametersModelCollection : TermsOfUseLogSearchQueryParametersModelCollectionGenerated
    {
    }
}
