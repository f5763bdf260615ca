// Stand-in for the maker's framework: the application's name as the ApplicationName setting gives it,
// used as text (ApplicationInfo, logs) and as the ApplicationNamesEnum value it names (request headers).
namespace Fenlalio.CommonLibrary.Common
{

    public struct ApplicationNameSetting
    {
        private readonly string name;

        public ApplicationNameSetting(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return this.name;
        }

        public static implicit operator string(ApplicationNameSetting setting)
        {
            return setting.name;
        }

        /// <summary>The application the setting names; a name that is no ApplicationNamesEnum value throws.</summary>
        public static implicit operator ApplicationNamesEnum(ApplicationNameSetting setting)
        {
            return (ApplicationNamesEnum)System.Enum.Parse(typeof(ApplicationNamesEnum), setting.name, true);
        }
    }
}
