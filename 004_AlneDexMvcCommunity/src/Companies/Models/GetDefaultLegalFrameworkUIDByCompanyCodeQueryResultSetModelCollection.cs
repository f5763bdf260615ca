namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Concrete collection node for GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel
    /// items. Its generated base declares no extra members.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// Represents a strongly typed collection of GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModels.<br />
    /// It also acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> based node
    /// </summary>
    public class GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelCollection : Generated.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelCollectionGenerated
    {
    }
}
