namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Concrete collection of GetMainNotificationEmailByCompanyCodeQueryResultSetModel nodes. It
    /// has no members of its own.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// Represents a strongly typed collection of GetMainNotificationEmailByCompanyCodeQueryResultSetModels.<br />
    /// It also acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based node
    /// </summary>
    public class GetMainNotificationEmailByCompanyCodeQueryResultSetModelCollection : Generated.GetMainNotificationEmailByCompanyCodeQueryResultSetModelCollectionGenerated
    {
    }
}
