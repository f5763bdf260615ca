// Stand-in for the maker's framework: the names of the framework's screens and actions that a screen links or loads (the signature detail's full detail).
namespace Fenlalio.CommonLibrary.MvcLib.UrlMgr
{
    public static class UrlBuilder
    {
        public static class System
        {
            public static class SignatureDetail
            {
                public static class Controller
                {
                    public const string Name = "SignatureDetail";

                    public static class Actions
                    {
                        public static class GetSignatureDetailFull
                        {
                            public const string Name = "GetSignatureDetailFull";
                        }
                    }
                }
            }
        }
    }
}
