/*
 * Empty abstract base that fixes NodeBase's item type to PublicOperationsRidesManagementModel and
 * adds no members.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class PublicOperationsRidesManagementModelCollectionGenerated : NodeBase<PublicOperationsRidesManagementModel>
    {
    }
}
