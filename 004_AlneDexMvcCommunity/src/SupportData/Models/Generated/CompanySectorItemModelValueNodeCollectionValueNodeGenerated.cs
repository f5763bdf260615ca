/*
 * Abstract serializable base typing the sector item value-node collection over
 * CompanySectorItemModelValueNode and CompanySectorItemModel, with no members.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
using Fenlalio.CommonLibrary.MvcLib.Models;
    [global::System.Serializable]
    public abstract class CompanySectorItemModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<CompanySectorItemModelValueNode, CompanySectorItemModel>
    {
    }
}
