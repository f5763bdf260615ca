// Stand-in for the maker's framework: a node of the model tree holding a list of FolderModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class FolderModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<FolderModelValueNode, FolderModel>
    {
        // Removes the node that holds the folder.
        public void Remove(FolderModel folder)
        {
            if (Value == null)
                return;
            foreach (FolderModelValueNode node in Value.ChildNodes.ToArray())
                if (ReferenceEquals(node.Value, folder))
                    RemoveValueItem(node);
        }
    }
}
