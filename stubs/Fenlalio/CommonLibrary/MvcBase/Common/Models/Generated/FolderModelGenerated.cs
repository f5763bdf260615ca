// Stand-in for the maker's framework: the generated base of FolderModel (a folder, a saved search, of a management screen: its nodes).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public abstract class FolderModelGenerated : MVCInstanceModelBase
    {
        protected FolderModelGenerated()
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
            Owner = new FolderOwnerModelValueNode(new FolderOwnerModel());
            AddChildNode(Owner);
            Arguments = new FolderArgumentModelValueNodeCollectionValueNode();
            AddChildNode(Arguments);
            Query = new CustomQueryModelValueNode();
            AddChildNode(Query);
            Icon = new StringValueNode();
            AddChildNode(Icon);
            Id = new Int64ValueNode();
            AddChildNode(Id);
        }

        public StringValueNode FolderCode { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Label { get; set; }

        // The screen the folder belongs to.
        public StringValueNode ScreenCode { get; set; }

        public FolderTypeDataContractValueNode FolderType { get; set; }

        public FolderOwnerModelValueNode Owner { get; set; }

        // The arguments of the URL the folder reopens (a saved search).
        public FolderArgumentModelValueNodeCollectionValueNode Arguments { get; set; }

        // The query of a query builder (Custom) folder.
        public CustomQueryModelValueNode Query { get; set; }

        // The image file of the folder's icon (under the content's Images\Icons), when it has one.
        public StringValueNode Icon { get; set; }

        // The folder's id, once it is stored.
        public Int64ValueNode Id { get; set; }
    }
}
