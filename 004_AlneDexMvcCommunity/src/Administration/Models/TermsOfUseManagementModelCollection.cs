using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseManagementModelCollectionGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseManagementModelCollection : TermsOfUseManagementModelCollectionGenerated
    {
    }
}
