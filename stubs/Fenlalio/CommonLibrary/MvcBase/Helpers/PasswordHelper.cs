// Stand-in for the maker's framework: the password policy check of the screens that set a password, and the date until which a
// password set now is valid. The policy in force is the platform's, as the web application's config gives it under the names of the
// Users area's password policy fields (PasswordPolicy.PasswordLength, .ContainLetters, .ContainNumbers, .ContainSpecialCharacters,
// .PasswordValidationPeriod in days): the framework does not see the product's users service, where the area keeps its policies.
// A rule the config does not set is not in force.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;

    public static class PasswordHelper
    {
        /// <summary>Whether the password keeps the policy; when not, message says what the policy asks.</summary>
        public static bool ValidatePassword(string password, out string message)
        {
            password = password ?? string.Empty;
            int length = Setting("PasswordLength");
            bool letters = Flag("ContainLetters"), numbers = Flag("ContainNumbers"), special = Flag("ContainSpecialCharacters");
            bool valid = password.Length >= length
                && (!letters || password.Any(char.IsLetter))
                && (!numbers || password.Any(char.IsDigit))
                && (!special || password.Any(c => !char.IsLetterOrDigit(c)));
            var asked = new List<string>();
            if (length > 0)
                asked.Add(string.Format("at least {0} characters", length));
            if (letters)
                asked.Add("letters");
            if (numbers)
                asked.Add("numbers");
            if (special)
                asked.Add("special characters");
            message = valid ? string.Empty : "The password must have " + string.Join(", ", asked) + ".";
            return valid;
        }

        /// <summary>The date until which a password set now is valid: now plus the policy's validation period, or never ending when
        /// the policy sets none.</summary>
        public static DateTime GetPolicyDateLength()
        {
            int days = Setting("PasswordValidationPeriod");
            return days > 0 ? DateTime.UtcNow.AddDays(days) : DateTime.MaxValue;
        }

        private static int Setting(string name)
        {
            int value;
            return int.TryParse(ConfigurationManager.AppSettings["PasswordPolicy." + name], out value) ? value : 0;
        }

        private static bool Flag(string name)
        {
            bool value;
            return bool.TryParse(ConfigurationManager.AppSettings["PasswordPolicy." + name], out value) && value;
        }

        /// <summary>The policy's least and greatest password lengths, as the page's script reads them (the least is PasswordLength,
        /// empty when the config sets none; the policy sets no greatest length, so it is empty).</summary>
        public static void GetPolicyInfo(out string passwordMinChar, out string passwordMaxChar)
        {
            int length = Setting("PasswordLength");
            passwordMinChar = length > 0 ? length.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
            passwordMaxChar = string.Empty;
        }
    }
}
