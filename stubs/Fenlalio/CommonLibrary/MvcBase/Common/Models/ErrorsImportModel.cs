// Stand-in for the maker's framework: an error of an imported file (the line or field in error and what is wrong with it).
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
            IdError = new StringValueNode();
            AddChildNode(IdError);
            ErrorValue = new StringValueNode();
            AddChildNode(ErrorValue);
        }

        public StringValueNode IdError { get; set; }

        public StringValueNode ErrorValue { get; set; }
    }
}
