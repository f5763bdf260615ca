// Stand-in for the maker's framework: a skin (the look a portal's pages take): its code, its logo, the login page's HTML in each
// language, and whether the login page hides the client certificate field set and shows the register button (null: the page's
// own default).
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class SkinItem
    {
        public string Code { get; set; }

        public string LogoURI { get; set; }

        public MultiLanguageStringValueNode HTmlLoginCode { get; set; }

        public bool? IsToHideFieldsetClientCertificate { get; set; }

        public bool? IsToShowRegisterButton { get; set; }
    }
}
