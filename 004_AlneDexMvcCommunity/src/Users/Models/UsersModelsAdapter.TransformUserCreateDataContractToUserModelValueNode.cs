/*
 * Merges a page of user-create contracts into a user node tree by InternalUID, appending unseen
 * users as child nodes and re-transforming models already present.
 */
using AlneDex.Services.Community.Contracts.Users;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        public static NodeBase<UserModelValueNode> Transform(NodeBase<UserModelValueNode> list, CustomListDataContract<UserCreateDataContract> dcs)
        {
            // Null or empty input returns list unchanged, even when it is null, without touching
            // HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children need distinct InternalUIDs, or ToDictionary throws.
                var items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                UserModel model;

                foreach (var dc in dcs.Items)
                {
                    if (!items.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new UserModelValueNode(model));
                        // Registering the new model makes a repeated InternalUID later in the same
                        // page update it instead of adding a second node.
                        items.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(items[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
