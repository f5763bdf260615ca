// Stand-in for the product's own code: a node of the model tree holding a ContactModel.
namespace AlneDex.Mvc.Marketplace.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ContactModelValueNode : MVCModelValueNodeBase<ContactModel>
    {
        public ContactModelValueNode()
        {
        }

        public ContactModelValueNode(ContactModel value)
            : base(value)
        {
        }
    }
}
