// Stand-in for the maker's framework: a folder (saved search) of a management screen.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class FolderModel : Generated.FolderModelGenerated
    {
        // Stores the folder through the common service.
        public void Persist()
        {
            using (var client = new CommonServiceClient())
                client.SaveFolder(new SaveFolderRequestMessage(UserContext.CurrentUserContext) { Folder = CommonModelsAdapter.Transform(this) });
        }

        // Deletes the folder through the common service.
        public void Delete()
        {
            using (var client = new CommonServiceClient())
                client.DeleteFolder(new DeleteFolderRequestMessage(UserContext.CurrentUserContext) { FolderCode = FolderCode.Value });
        }
    }
}
