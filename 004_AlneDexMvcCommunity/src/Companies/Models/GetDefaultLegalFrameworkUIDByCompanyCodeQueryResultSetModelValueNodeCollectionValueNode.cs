namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Concrete type for the generated collection value node. It adds nothing, so code can refer to
    /// it by a non-generated name.
    /// </summary>
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed to GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNodeCollection that acts as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase"/> value node.
    /// </summary>
    public class GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
