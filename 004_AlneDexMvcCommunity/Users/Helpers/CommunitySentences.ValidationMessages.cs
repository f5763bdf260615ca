// The sentence group of the validation messages, whose key the admin IP edit screen adds to the screen codes it reads sentences of;
// no file declares it.
namespace AlneDex.Mvc.Community.Helpers
{
    public static partial class CommunitySentences
    {
        public static partial class TenderingMessages
        {
            public static class ValidationMessages
            {
                public const string Key = "Community.Tendering.ValidationMessages";
            }
        }
    }
}
