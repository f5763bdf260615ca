// Stand-in for the product's own code: the Community release's descriptor, which no part ships: its name, the first segment of
// a Community screen code (the name the part's controllers give as their ReleaseName).
namespace AlneDex.Mvc.Community
{
    public static class CommunityReleaseDescriptor
    {
        public const string RELEASE_NAME = "Community";
    }
}
