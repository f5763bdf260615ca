// Stand-in for the maker's framework: one message of a validation, its kind and text.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class ValidationMessageObject
    {
        public ValidationMessageObject()
        {
        }

        public ValidationMessageObject(ValidationMessageTypeEnum type, string messageText)
        {
            this.Type = type;
            this.MessageText = messageText;
        }

        public ValidationMessageTypeEnum Type { get; set; }

        public string MessageText { get; set; }
    }
}
