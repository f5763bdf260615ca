// Stand-in for the maker's framework: the validator ViewElementValidatorFactory makes: a required text left blank fails.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RequiredTextValidator : NodeValidator<StringValueNode>
    {
        public bool IsRequired { get; set; }

        public string Label { get; set; }

        protected override bool OnValidate(StringValueNode node)
        {
            if (!IsRequired || !string.IsNullOrWhiteSpace(node.Value))
                return true;
            node.ValidationMessages.Add(new ValidationMessage
            {
                Type = Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Validation,
                Message = string.Format(NodeValidation.RequiredFieldMessage, Label),
                NodeName = node.NodeId?.Name
            });
            return false;
        }
    }
}
