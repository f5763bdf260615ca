/*
 * Abstract base that sets MVCEntityModelValueNodeCollectionBase to TermsOfUseVersionModelValueNode
 * items wrapping TermsOfUseVersionModel values.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class TermsOfUseVersionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TermsOfUseVersionModelValueNode, TermsOfUseVersionModel>
    {
    }
}
