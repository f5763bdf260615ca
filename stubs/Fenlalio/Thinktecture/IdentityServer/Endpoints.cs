// Stand-in for the identity server library that the sign-in pages use: the addresses of a site's endpoints, made from its base
// address (the sign-in page makes them for the marketplace the user goes to).
namespace Thinktecture.IdentityServer
{
    using System;

    public class Endpoints
    {
        public Uri BaseUri { get; private set; }

        public static Endpoints Create(string baseUrl)
        {
            Uri uri;
            Uri.TryCreate(baseUrl ?? string.Empty, UriKind.RelativeOrAbsolute, out uri);
            return new Endpoints { BaseUri = uri };
        }
    }
}
