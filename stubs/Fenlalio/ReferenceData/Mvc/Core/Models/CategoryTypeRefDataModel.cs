// Stand-in for the maker's framework: a category type (a norm of category codes) as the screens
// show it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CategoryTypeRefDataModel
    {
        public StringValueNode Code { get; set; } = new StringValueNode();

        public RefDataNameValueNode Name { get; set; } = new RefDataNameValueNode();
    }
}
