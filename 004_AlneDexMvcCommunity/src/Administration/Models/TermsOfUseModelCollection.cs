/*
 * A concrete, serializable collection node of terms-of-use models whose behavior all comes from
 * its generated base.
 */
using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class TermsOfUseModelCollection : TermsOfUseModelCollectionGenerated
    {
    }
}
