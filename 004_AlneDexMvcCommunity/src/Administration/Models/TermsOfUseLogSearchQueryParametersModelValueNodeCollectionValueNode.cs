using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseLogSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseLogSearchQueryParametersModelValueNodeCollectionValueNode : TermsOfUseLogSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
