// Stand-in for the maker's framework: the model of the user photo upload screen that the registrations open in a popup; its opener
// reads the photo uploaded from it (its path, its archive id and the crop the user chose).
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class UserImageUploaderModel : MVCInstanceModelBase
    {
        public StringValueNode UserImagePath { get; set; } = new StringValueNode();

        public StringValueNode UserPhotoFileId { get; set; } = new StringValueNode();

        public StringValueNode ImageData { get; set; } = new StringValueNode();
    }
}
