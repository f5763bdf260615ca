// Stand-in for the maker's framework: an error of an imported file (the id of the error and what is wrong: the line or field in error).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ErrorsImportModel : MVCInstanceModelBase
    {
        public ErrorsImportModel()
        {
            IdError = new IdErrorValueNode();
            AddChildNode(IdError);
            ErrorValue = new StringValueNode();
            AddChildNode(ErrorValue);
        }

        public IdErrorValueNode IdError { get; set; }

        public StringValueNode ErrorValue { get; set; }
    }
}
