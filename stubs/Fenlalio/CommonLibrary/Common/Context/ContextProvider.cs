// Stand-in for the maker's framework: the id of the context a request runs in (one per web request; rules are told it).
namespace Fenlalio.CommonLibrary.Common.Context
{
    using System;
    using System.Web;

    public static class ContextProvider
    {
        private const string Key = "Fenlalio.ContextId";

        [ThreadStatic]
        private static string threadContextId;

        public static string GetContextId()
        {
            var http = HttpContext.Current;
            if (http == null)
                return threadContextId ?? (threadContextId = Guid.NewGuid().ToString("N"));
            var id = http.Items[Key] as string;
            if (id == null)
                http.Items[Key] = id = Guid.NewGuid().ToString("N");
            return id;
        }
    }
}
