/*
 * Declares the concrete, empty collection node type for user-names parameters value nodes.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;

    [Serializable]
    public class GetUserNamesByCodesQueryParametersModelValueNodeCollectionValueNode : Generated.GetUserNamesByCodesQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region Generated class members.

        #endregion
    }
}
