// Stand-in for the maker's framework: a node of the model tree holding a ErrorsImportModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ErrorsImportModelValueNode : MVCModelValueNodeBase<ErrorsImportModel>
    {
        public ErrorsImportModelValueNode()
        {
        }

        public ErrorsImportModelValueNode(ErrorsImportModel value)
            : base(value)
        {
        }
    }
}
