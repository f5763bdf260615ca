namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Base collection node for GetMainNotificationEmailByCompanyCodeQueryResultSetModel items. It
    /// declares no members.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// Represents a strongly typed collection of GetMainNotificationEmailByCompanyCodeQueryResultSetModels.<br />
    /// It also acts as a <see cref="NodeBase"/> based node
    /// </summary>
    public abstract class GetMainNotificationEmailByCompanyCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetMainNotificationEmailByCompanyCodeQueryResultSetModel>
    {
    }
}
