namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Base collection node typed to GetInterestsIsExistsQueryResultSetModel. It declares no
    /// members of its own.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// Represents a strongly typed collection of GetInterestsIsExistsQueryResultSetModels.<br />
    /// It also acts as a <see cref="NodeBase"/> based node
    /// </summary>
    public abstract class GetInterestsIsExistsQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetInterestsIsExistsQueryResultSetModel>
    {
    }
}
