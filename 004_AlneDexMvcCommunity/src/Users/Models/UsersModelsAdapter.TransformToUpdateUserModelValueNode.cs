using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utilities.Helpers;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Holds adapter functions for models used in users's views.
    /// </summary>
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Transforms users's crud models.
        /// </summary>
        /// <param name="models">
        /// The models.
        /// </param>
        /// <returns>
        /// Transformed models.
        /// </returns>
        public static CustomListDataContract<UserUpdateDataContract> TransformToUpdate(NodeBase<UserModelValueNode> models)
        {
            // Stays null unless the tree has children, so callers get null rather than an empty
            // list for a missing or childless tree.
            CustomListDataContract<UserUpdateDataContract> returnValue = null;

            if (models != null && models.HasChildNodes)
            {
                returnValue = new CustomListDataContract<UserUpdateDataContract>();
                returnValue.Items = new CustomList<UserUpdateDataContract>();

                // Only the direct children are converted; each child's Value goes through the
                // single-model overload, and items keep the children's order.
                foreach (UserModelValueNode model in models.ChildNodes)
                {
                    returnValue.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return returnValue;
        }

    }
}
