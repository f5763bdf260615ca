namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Concrete collection of GetInterestsIsExistsQueryResultSetModel nodes. It has no members of
    /// its own.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// Represents a strongly typed collection of GetInterestsIsExistsQueryResultSetModels.<br />
    /// It also acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based node
    /// </summary>
    public class GetInterestsIsExistsQueryResultSetModelCollection : Generated.GetInterestsIsExistsQueryResultSetModelCollectionGenerated
    {
    }
}
