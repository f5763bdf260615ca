/*
 * Empty abstract base that binds MVCModelValueNodeCollectionBase to
 * QualifiedCntAuthDetailsListModelValueNode items holding QualifiedCntAuthDetailsListModel values;
 * it declares no members of its own.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region QualifiedCntAuthDetailsListModelValueNodeCollectionValueNodeGenerated
    [Serializable]
    public abstract class QualifiedCntAuthDetailsListModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<QualifiedCntAuthDetailsListModelValueNode, QualifiedCntAuthDetailsListModel>
{
}

#endregion QualifiedCntAuthDetailsListModelValueNodeCollectionValueNodeGenerated
}
