/*
 * Abstract serializable base that makes the sector item collection a NodeBase over
 * CompanySectorItemModel, with no members of its own.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [global::System.Serializable]
    public abstract class CompanySectorItemModelCollectionGenerated : NodeBase<CompanySectorItemModel>
    {
    }
}
