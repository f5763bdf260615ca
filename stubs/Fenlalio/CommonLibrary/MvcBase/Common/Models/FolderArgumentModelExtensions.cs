// Stand-in for the maker's framework: the arguments of a saved folder as the data contract the tool bar and the common service take.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public static class FolderArgumentModelExtensions
    {
        public static FolderArgumentCUDListDataContract TransformToCUDList(this FolderArgumentModelValueNodeCollectionValueNode arguments)
        {
            var list = new FolderArgumentCUDListDataContract();
            if (arguments != null && arguments.HasValue)
                foreach (FolderArgumentModelValueNode argument in arguments.Value)
                    if (argument.HasValue)
                        list.Items.Add(new FolderArgumentDataContract { Name = argument.Value.Name.Value, Value = argument.Value.Value.Value });
            return list;
        }
    }
}
