// Stand-in for the maker's framework: a document found by the single document dialog's search (its opener, part 024's objection
// reply dialog, makes a document of it).
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DocumentSearchByExtQueryResultSetModel : MVCModelBase
    {
        public DocumentSearchByExtQueryResultSetModel()
        {
            AddChildNode(Id = new Int64ValueNode());
            AddChildNode(FileId = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(Type = new StringValueNode());
            AddChildNode(UploadedDateTime = new DateTimeValueNode());
            AddChildNode(IsSigned = new BooleanValueNode());
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode FileId { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public StringValueNode Type { get; set; }

        public DateTimeValueNode UploadedDateTime { get; set; }

        public BooleanValueNode IsSigned { get; set; }
    }
}
