namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Base for a node that wraps a collection of GetInterestsIsExistsQueryResultSetModelValueNode
    /// items. All behaviour comes from the library base.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetInterestsIsExistsQueryResultSetModelValueNodeCollection that acts as a <see cref="NodeBase"/> value node.
    /// </summary>
    public abstract class GetInterestsIsExistsQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetInterestsIsExistsQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetInterestsIsExistsQueryResultSetModel>
    {
    }
}
