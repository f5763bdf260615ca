// The part's own code that no file holds: the Credits area's message resources that the credit pack edit screen's save names
// (the sentence code of its success message, the entity it names and the action: an update, which has no number of its own among
// the framework's actions, so the default wording). The resources are not in the first commit: each text answers its resource
// name, no text is made up.
namespace AlneDex.Mvc.Community.Credits
{
    public static class CreditsMessages
    {
        public static class Res
        {
            public const string Entity_CreditPack = "Community.Credits.CreditsMessages.Entity_CreditPack";

            public const string Entity_CreditPackGender = "Community.Credits.CreditsMessages.Entity_CreditPackGender";

            public const int Entity_UpdateSuccessAction = 0;
        }
    }
}
