/*
 * Generated validator whose OnValidate returns true for every QualifiedCntAuthDetailsListModel, so
 * any model passes this check.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class QualifiedCntAuthDetailsListModelValidatorGenerated : NodeValidator<QualifiedCntAuthDetailsListModel>
    {
        protected override bool OnValidate(QualifiedCntAuthDetailsListModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    }
}
