// Stand-in for the maker's framework: a procedure profile of the resource configuration (its label, image, scope and whether
// procedures may be created from it), as the session's resources list them.
namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    using System.Configuration;

    public class ProcedureProfileElement : ConfigurationElement
    {
        [ConfigurationProperty("uniqueName", IsKey = true, IsRequired = true)]
        public string UniqueName
        {
            get { return (string)this["uniqueName"]; }
            set { this["uniqueName"] = value; }
        }

        [ConfigurationProperty("fallbackLabel")]
        public string FallbackLabel
        {
            get { return (string)this["fallbackLabel"]; }
            set { this["fallbackLabel"] = value; }
        }

        [ConfigurationProperty("imageSource")]
        public string ImageSource
        {
            get { return (string)this["imageSource"]; }
            set { this["imageSource"] = value; }
        }

        [ConfigurationProperty("scope")]
        public string Scope
        {
            get { return (string)this["scope"]; }
            set { this["scope"] = value; }
        }

        [ConfigurationProperty("procedureCreationDisabled", DefaultValue = false)]
        public bool ProcedureCreationDisabled
        {
            get { return (bool)this["procedureCreationDisabled"]; }
            set { this["procedureCreationDisabled"] = value; }
        }
    }
}
