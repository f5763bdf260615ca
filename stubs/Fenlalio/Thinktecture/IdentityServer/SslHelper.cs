// Stand-in for the identity server library that the sign-in pages use: moves the current request to HTTPS (the same address
// with the https scheme) when it did not come over it.
namespace Thinktecture.IdentityServer
{
    using System;
    using System.Web;

    public class SslHelper
    {
        public void SwitchToSsl()
        {
            HttpContext context = HttpContext.Current;
            if (context == null || context.Request.IsSecureConnection)
                return;
            var builder = new UriBuilder(context.Request.Url) { Scheme = Uri.UriSchemeHttps, Port = -1 };
            context.Response.Redirect(builder.Uri.AbsoluteUri, false);
        }
    }
}
