/*
 * Empty abstract base that fixes NodeBase's item type to QualifiedCntAuthDetailsListModel and adds
 * no members.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class QualifiedCntAuthDetailsListModelCollectionGenerated : NodeBase<QualifiedCntAuthDetailsListModel>
    {
    }
}
