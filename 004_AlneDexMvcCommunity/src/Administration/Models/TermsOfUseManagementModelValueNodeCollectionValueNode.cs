using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseManagementModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseManagementModelValueNodeCollectionValueNode : TermsOfUseManagementModelValueNodeCollectionValueNodeGenerated
    {
    }
}
