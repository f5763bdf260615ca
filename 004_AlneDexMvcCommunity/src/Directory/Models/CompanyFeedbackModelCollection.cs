/*
 * Serializable collection type for company feedback models, adding nothing to its generated base.
 */
using AlneDex.Mvc.Community.Directory.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class CompanyFeedbackModelCollection : CompanyFeedbackModelCollectionGenerated
    {
    }
}
