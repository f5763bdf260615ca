// Stand-in for the maker's framework: a folder (saved search) of a management screen.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class FolderModel : MVCInstanceModelBase
    {
        public FolderModel()
        {
            FolderCode = new StringValueNode();
            AddChildNode(FolderCode);
            Name = new StringValueNode();
            AddChildNode(Name);
            Label = new StringValueNode();
            AddChildNode(Label);
            ScreenCode = new StringValueNode();
            AddChildNode(ScreenCode);
            FolderType = new FolderTypeDataContractValueNode();
            AddChildNode(FolderType);
            Owner = new OwnerModelValueNode(new OwnerModel());
            AddChildNode(Owner);
            Arguments = new FolderArgumentModelValueNodeCollectionValueNode();
            AddChildNode(Arguments);
            Query = new QueryModelValueNode();
            AddChildNode(Query);
        }

        public StringValueNode FolderCode { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Label { get; set; }

        // The screen the folder belongs to.
        public StringValueNode ScreenCode { get; set; }

        public FolderTypeDataContractValueNode FolderType { get; set; }

        public OwnerModelValueNode Owner { get; set; }

        // The arguments of the URL the folder reopens (a saved search).
        public FolderArgumentModelValueNodeCollectionValueNode Arguments { get; set; }

        // The query of a query builder (Custom) folder.
        public QueryModelValueNode Query { get; set; }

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
