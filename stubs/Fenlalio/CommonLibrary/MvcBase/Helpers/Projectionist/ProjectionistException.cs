// Stand-in for the maker's framework: the error a service call reports through the projection of its results (the bulk actions
// catch it and show its message).
namespace Fenlalio.CommonLibrary.MvcBase.Helpers.Projectionist
{
    [System.Serializable]
    public class ProjectionistException : System.Exception
    {
        public ProjectionistException(string message)
            : base(message)
        {
        }
    }
}
