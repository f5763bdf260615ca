// Stand-in for the maker's framework: a node of the model tree holding an AuditFieldsModel.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;

    [Serializable]
    public class AuditFieldsModelValueNode : MVCModelValueNodeBase<AuditFieldsModel>
    {
        public AuditFieldsModelValueNode()
        {
        }

        public AuditFieldsModelValueNode(AuditFieldsModel value)
            : base(value)
        {
        }
    }
}
