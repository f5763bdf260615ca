// Stand-in for the maker's framework: the audit fields of an entity model (who created it and when), as part 024's buyer catalogue
// details shows them.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AuditFieldsModel : MVCModelBase
    {
        public AuditFieldsModel()
        {
            CreateAuthor = new StringValueNode();
            AddChildNode(CreateAuthor);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
        }

        public StringValueNode CreateAuthor { get; set; }

        public DateTimeValueNode CreateDate { get; set; }
    }
}
