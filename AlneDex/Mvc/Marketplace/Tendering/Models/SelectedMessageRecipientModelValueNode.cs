// Stand-in for the product's own code: a node of the model tree holding a SelectedMessageRecipientModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SelectedMessageRecipientModelValueNode : MVCModelValueNodeBase<SelectedMessageRecipientModel>
    {
        public SelectedMessageRecipientModelValueNode()
        {
        }

        public SelectedMessageRecipientModelValueNode(SelectedMessageRecipientModel value)
            : base(value)
        {
        }
    }
}
