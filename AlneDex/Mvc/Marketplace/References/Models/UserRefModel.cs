// Stand-in for the product's own code: a reference to a user, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class UserRefModel : Generated.UserRefModelGenerated
    {
        public UserRefModel()
        {
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
        }

        public StringValueNode UserCode { get; set; }
    }
}
