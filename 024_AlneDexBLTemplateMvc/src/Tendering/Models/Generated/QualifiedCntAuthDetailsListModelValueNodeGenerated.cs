/*
 * Abstract value node that wraps one QualifiedCntAuthDetailsListModel; the parameterless
 * constructor leaves the value to MVCModelValueNodeBase, and the other passes the given model to
 * the base unchanged.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region QualifiedCntAuthDetailsListModelValueNodeGenerated
    [Serializable]
    public abstract class QualifiedCntAuthDetailsListModelValueNodeGenerated : MVCModelValueNodeBase<QualifiedCntAuthDetailsListModel>
    {
        public QualifiedCntAuthDetailsListModelValueNodeGenerated() : base()
        {
        }

public QualifiedCntAuthDetailsListModelValueNodeGenerated(QualifiedCntAuthDetailsListModel value) : base(value)
{
}
}

#endregion QualifiedCntAuthDetailsListModelValueNodeGenerated
}
