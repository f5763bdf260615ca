// Stand-in for the product's own code: the names of the email content edit's generated controller that its Save reads and no
// file holds: the sentence code and name of the entity it saves, and the action whose success message it shows (the number
// the email template edit passes for the same create message).
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentEditControllerGenerated
    {
        protected const string MODEL_NAMESPACE = "Community.Events.EmailContent";

        protected const string MY_NAME = "EmailContent";

        protected enum UserAction
        {
            Create = 5
        }
    }
}
