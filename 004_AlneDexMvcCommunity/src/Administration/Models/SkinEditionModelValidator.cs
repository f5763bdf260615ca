/*
 * Validates a skin edition model: after the base validation it checks the current skin's fields,
 * then the menu and footer item lists, then the contact block. Each failed check records a message
 * through ValidationHelper on the offending node and clears one shared flag, so a single pass
 * reports every problem instead of stopping at the first. Private helpers enforce the multilingual
 * rules against the master language code read from app settings: paired values must exist in the
 * same languages, and the master language must be present. Login HTML content is decoded and
 * rewritten in place while it is checked.
 */
using System.Configuration;
using System;
using Newtonsoft.Json;
using System.ServiceModel;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Net;
using System.Linq;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Adds the hand-written skin rules on top of the generated validator; besides the two tag
    /// constants it holds no fields, so nothing carries over between calls.
    /// </summary>
    [Serializable]
    public class SkinEditionModelValidator : SkinEditionModelValidatorGenerated
    {
        /// <summary>
        /// Delimiters used to find the body of the login HTML; the opening tag's length, six
        /// characters, fixes where the inner text starts.
        /// </summary>
        private const string BodyTag = "<body>";
        private const string CloseBodyTag = "</body>";

        /// <summary>
        /// Returns true only when the base validation and every rule below pass. Rules keep running
        /// after a failure so that all messages are collected; a failing rule records its message
        /// and sets valid to false, and nothing sets it back to true.
        /// </summary>
        protected override bool OnValidate(SkinEditionModel node)
        {
            // Starts from the base result, so a base failure already makes the final result false.
            bool valid = base.OnValidate(node);

            // The skin field rules are skipped entirely when there is no current skin.
            if (node.CurrentSkin.HasValue)
            {
                // Letters and digits only; the * quantifier lets an empty code pass, and a code
                // with no value is not checked at all.
                Regex rgx = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z0-9]*$", RegexOptions.IgnoreCase);

                if (node.CurrentSkin.Value.Code.HasValue && !rgx.IsMatch(node.CurrentSkin.Value.Code.Value))
                {
                    ValidationHelper.AddValidationErrorMessage(node.CurrentSkin.Value.Code, ValidationMessagesTypeEnum.Error, "node.CurrentSkin.Value.Code", CommunitySentences.CommonMessages.SkinCodeCanOnlyContainLettersAndNumbers.Value);
                    valid = false;
                }

                // Both header colours are required only when the header style is Custom; a colour
                // that is absent or an empty string counts as missing, e.g. a Custom header with
                // background "" is rejected.
                if (node.CurrentSkin.Value.HeaderStyle.Value == StyleDefinitionDataContract.Custom && node.CurrentSkin.Value.HeaderStyle.Value != null)
                {
                    if (!node.CurrentSkin.Value.HeaderBackgroundColor.HasValue || (node.CurrentSkin.Value.HeaderBackgroundColor.HasValue && string.IsNullOrEmpty(node.CurrentSkin.Value.HeaderBackgroundColor.Value)))
                    {
                        ValidationHelper.AddValidationErrorMessage(node.CurrentSkin.Value.HeaderBackgroundColor, ValidationMessagesTypeEnum.Error, "node.CurrentSkin.Value.HeaderBackgroundColor", CommunitySentences.CommonMessages.MissingHeaderBackgroundColor.Value);
                        valid = false;
                    }
                }

                if (node.CurrentSkin.Value.HeaderStyle.Value == StyleDefinitionDataContract.Custom && node.CurrentSkin.Value.HeaderStyle.Value != null)
                {
                    if (!node.CurrentSkin.Value.HeaderLabelsColor.HasValue || (node.CurrentSkin.Value.HeaderLabelsColor.HasValue && string.IsNullOrEmpty(node.CurrentSkin.Value.HeaderLabelsColor.Value)))
                    {
                        ValidationHelper.AddValidationErrorMessage(node.CurrentSkin.Value.HeaderLabelsColor, ValidationMessagesTypeEnum.Error, "node.CurrentSkin.Value.HeaderLabelsColor", CommunitySentences.CommonMessages.MissingCompanyInfo.Value);
                        valid = false;
                    }
                }

                // Same rule for the menu: a Custom menu style needs both its background and items
                // colours.
                if (node.CurrentSkin.Value.MenuStyle.Value == StyleDefinitionDataContract.Custom && node.CurrentSkin.Value.MenuStyle.Value != null)
                {
                    if (!node.CurrentSkin.Value.MenuBackgroundColor.HasValue || (node.CurrentSkin.Value.MenuBackgroundColor.HasValue && string.IsNullOrEmpty(node.CurrentSkin.Value.MenuBackgroundColor.Value)))
                    {
                        ValidationHelper.AddValidationErrorMessage(node.CurrentSkin.Value.MenuBackgroundColor, ValidationMessagesTypeEnum.Error, "node.CurrentSkin.Value.MenuBackgroundColor", CommunitySentences.CommonMessages.MissingColorOfMenu.Value);
                        valid = false;
                    }
                }

                if (node.CurrentSkin.Value.MenuStyle.Value == StyleDefinitionDataContract.Custom && node.CurrentSkin.Value.MenuStyle.Value != null)
                {
                    if (!node.CurrentSkin.Value.MenuItemsColor.HasValue || (node.CurrentSkin.Value.MenuItemsColor.HasValue && string.IsNullOrEmpty(node.CurrentSkin.Value.MenuItemsColor.Value)))
                    {
                        ValidationHelper.AddValidationErrorMessage(node.CurrentSkin.Value.MenuItemsColor, ValidationMessagesTypeEnum.Error, "node.CurrentSkin.Value.MenuItemsColor", CommunitySentences.CommonMessages.MissingColorOfMenuTitles.Value);
                        valid = false;
                    }
                }

                // The two I-want-to colours are required whatever the header or menu style.
                if (!node.CurrentSkin.Value.IWantToBackgroundColor.HasValue || (node.CurrentSkin.Value.IWantToBackgroundColor.HasValue && string.IsNullOrEmpty(node.CurrentSkin.Value.IWantToBackgroundColor.Value)))
                {
                    ValidationHelper.AddValidationErrorMessage(node.CurrentSkin.Value.IWantToBackgroundColor, ValidationMessagesTypeEnum.Error, "node.CurrentSkin.Value.IWantToBackgroundColor", CommunitySentences.CommonMessages.MissingBackgroundcolouroftheoptionIWantto.Value);
                    valid = false;
                }

                if (!node.CurrentSkin.Value.IWantToColor.HasValue || (node.CurrentSkin.Value.IWantToColor.HasValue && string.IsNullOrEmpty(node.CurrentSkin.Value.IWantToColor.Value)))
                {
                    ValidationHelper.AddValidationErrorMessage(node.CurrentSkin.Value.IWantToColor, ValidationMessagesTypeEnum.Error, "node.CurrentSkin.Value.IWantToColor", CommunitySentences.CommonMessages.MissingColorofthetitleIWantTo.Value);
                    valid = false;
                }

                // A missing logo is an error; before the message is added, the node's StepName is
                // set from a translator wrapper built from the header screen and scope codes, with
                // "Header" as its default value.
                if (!node.CurrentSkin.Value.LogoFileId.HasValue)
                {
                    TranslatorValueWrapper wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = "Community.Administration.SkinEdition.stpSkinHeader",
                        ScopeCode = SkinModelHandlersTxt.stpSkinHeader.lblHeader.ScopeCode,
                        DefaultValue = new StringValueWrapper("Header")
                    };
                    node.CurrentSkin.Value.LogoFileId.StepName = wrapper.Value;

                    ValidationHelper.AddValidationErrorMessage(node.CurrentSkin.Value.LogoFileId, ValidationMessagesTypeEnum.Error, "node.CurrentSkin.Value.SkinLogoFileId", CommunitySentences.CommonMessages.MissingLogo.Value);
                    valid = false;
                }

                // Login HTML is checked only when present; ValidateSkinContentItem adds its own
                // message, so here only the flag is cleared.
                if (node.CurrentSkin.Value.HTMLLoginCode.HasValue && !ValidateSkinContentItem(node.CurrentSkin.Value.HTMLLoginCode))
                    if (valid)
                        valid = false;
            }
            
            // Menu rules run only for a non-empty list: each item is validated on its own, and
            // active items are counted along the way.
            if (node.CurrentSkinMenuList.HasValue && node.CurrentSkinMenuList.Value.Any())
            {
                int activeMenuItems = 0;
                foreach (AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode elementItem in node.CurrentSkinMenuList.Value)
                {
                    if (!ValidateMenuItem(elementItem))
                        if (valid)
                            valid = false;

                    // Active items are counted whether or not they passed ValidateMenuItem.
                    if (elementItem.Value.ActivationState.Value == BaseStateDataContract.Active)
                        activeMenuItems++;
                }

                // When StandardMenu is false, at most five active items are allowed: six raise the
                // message, five do not. The list takes the StandardMenu step name, and the message
                // is of type ConfirmationOverride1 rather than Error, yet the flag is still
                // cleared.
                if (!node.CurrentSkin.Value.StandardMenu.Value.Value && activeMenuItems > 5)
                {
                    node.CurrentSkinMenuList.Value.StepName = node.CurrentSkin.Value.StandardMenu.StepName;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentSkinMenuList.Value, ValidationMessagesTypeEnum.ConfirmationOverride1, "node.CurrentSkinMenuList.Value", CommunitySentences.CommonMessages.MoreThanFiveMenuOptions.Value);
                    valid = false;
                }
            }

            // The footer list follows the menu pattern, with ValidateFooterItem applied to each
            // item.
            if (node.CurrentSkinFooterList.HasValue && node.CurrentSkinFooterList.Value.Any())
            {
                int activeFooterItems = 0;
                foreach (SkinFooterModelValueNode elementItem in node.CurrentSkinFooterList.Value)
                {
                    if (!ValidateFooterItem(elementItem))
                        if (valid)
                            valid = false;

                    if (elementItem.Value.ActivationState.Value == BaseStateDataContract.Active)
                        activeFooterItems++;
                }

                // When StandardFooter is false the limit is four active items; five or more raise
                // a ConfirmationOverride1 message on the list under the StandardFooter step name.
                if (!node.CurrentSkin.Value.StandardFooter.Value.Value && activeFooterItems > 4)
                {
                    node.CurrentSkinFooterList.Value.StepName = node.CurrentSkin.Value.StandardFooter.StepName;
                    ValidationHelper.AddValidationErrorMessage(node.CurrentSkinFooterList.Value, ValidationMessagesTypeEnum.ConfirmationOverride1, "node.CurrentSkinFooterList.Value", CommunitySentences.CommonMessages.MoreThanFourFooterOptions.Value);
                    valid = false;
                }
            }

            // Contacts are mandatory. When present, the phone number is required only if
            // MVCControllerBase.IsCCE() returns true, and the email and schedule rules always run;
            // when absent, the contacts node itself is flagged with the missing-phone message.
            if (node.CurrentContacts.HasValue)
            {
                if (!node.CurrentContacts.Value.PhoneNumber.HasValue && MVCControllerBase.IsCCE())
                {
                    ValidationHelper.AddValidationErrorMessage(node.CurrentContacts.Value.PhoneNumber, ValidationMessagesTypeEnum.Error, "node.CurrentContacts.Value.PhoneNumber.Value", CommunitySentences.CommonMessages.MissingPhoneNumber.Value);
                    valid = false;
                }
                if (!ValidateFooterContacts(node.CurrentContacts.Value))
                    if (valid)
                        valid = false;
            }
            else
            {
                ValidationHelper.AddValidationErrorMessage(node.CurrentContacts, ValidationMessagesTypeEnum.Error, "node.CurrentContacts", CommunitySentences.CommonMessages.MissingPhoneNumber.Value);
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks a custom menu item's localized Name and URL: a language present on one side must
        /// also appear on the other, and the master language must be present on each side that has
        /// any value. An item with a non-empty standard option screen code returns true without any
        /// checks.
        /// </summary>
        private bool ValidateMenuItem(SkinMenuModelValueNode elementItem)
        {
            if (!String.IsNullOrEmpty(elementItem.Value.StandardOptionScreenCode.Value))
                return true;
            bool valid = true;
            bool defaultURLExists = false, defaultNameExists = false;
            NodeBase<LocalizedStringValueNode> allNames = elementItem.Value.Name.GetAllValues();
            NodeBase<LocalizedStringValueNode> allURLs = elementItem.Value.URL.GetAllValues();
            // Only the longer list is scanned for gaps, with URLs scanned on a tie. Example: names
            // in en and fr, URL only in en: two names exceed one URL, so names are scanned and fr
            // reports a missing URL. With names en, fr and URLs en, de the counts tie, so only de
            // is reported, as a missing name.
            if (allNames.Count() > allURLs.Count())
            {
                foreach (LocalizedStringValueNode item in allNames)
                {
                    LocalizedStringValueNode cRLWithSameLanguage = allURLs.FirstOrDefault(obj => obj.Language == item.Language);
                    // The node is passed where a string is expected, so its conversion to string
                    // decides whether the counterpart counts as found.
                    if (String.IsNullOrEmpty(cRLWithSameLanguage))
                    {
                        ValidationHelper.AddValidationErrorMessage(elementItem.Value.URL, ValidationMessagesTypeEnum.Error, "elementItem.Value.URL", String.Format(CommunitySentences.CommonMessages.MenuItemMissing.Value, "URL", item.Language));
                        valid = false;
                    }
                }
            }
            else
            {
                foreach (LocalizedStringValueNode item in allURLs)
                {
                    LocalizedStringValueNode nameWithSameLanguage = allNames.FirstOrDefault(obj => obj.Language == item.Language);
                    if (String.IsNullOrEmpty(nameWithSameLanguage))
                    {
                        ValidationHelper.AddValidationErrorMessage(elementItem.Value.Name, ValidationMessagesTypeEnum.Error, "elementItem.Value.Name", String.Format(CommunitySentences.CommonMessages.MenuItemMissing.Value, CommunitySentences.CommonMessages.Name.Value, item.Language));
                        valid = false;
                    }
                }
            }
            // The master language code is read from app settings on each lookup. A side that has
            // values but no non-empty master entry gets one error naming that code; an empty side
            // needs no master entry.
            LocalizedStringValueNode alocalizedNameStringValueNode = allNames.FirstOrDefault(obj => obj.Language == ConfigurationManager.AppSettings["MasterLanguageCode"]);
            if (!String.IsNullOrEmpty(alocalizedNameStringValueNode))
            {
                defaultNameExists = true;
            }
            LocalizedStringValueNode alocalizedURLStringValueNode = allURLs.FirstOrDefault(obj => obj.Language == ConfigurationManager.AppSettings["MasterLanguageCode"]);
            if (!String.IsNullOrEmpty(alocalizedURLStringValueNode))
            {
                defaultURLExists = true;
            }

            if (!defaultNameExists && allNames.Any())
            {
                ValidationHelper.AddValidationErrorMessage(elementItem.Value.Name, ValidationMessagesTypeEnum.Error, "elementItem.Value.Name", String.Format(CommunitySentences.CommonMessages.MenuItemMissing.Value, CommunitySentences.CommonMessages.Name.Value, ConfigurationManager.AppSettings["MasterLanguageCode"]));
                valid = false;
            }

            if (!defaultURLExists && allURLs.Any())
            {
                ValidationHelper.AddValidationErrorMessage(elementItem.Value.URL, ValidationMessagesTypeEnum.Error, "elementItem.Value.URL", String.Format(CommunitySentences.CommonMessages.MenuItemMissing.Value, "URL", ConfigurationManager.AppSettings["MasterLanguageCode"]));
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the multilingual login HTML. It fails only when some language has body content
        /// while the master-language entry has no value; all-empty content, or any content
        /// alongside a master value, passes. Every entry is also rewritten in place as it is
        /// scanned.
        /// </summary>
        private static bool ValidateSkinContentItem(MultiLanguageStringValueNode nodeHTMLLoginCode)
        {
            bool valid = true;
            bool defaultHTMLLoginCodeExists = false;
            // Stays true while every entry seen so far is empty and turns false once any entry has
            // content; the error below requires it to be false.
            bool atLeastOneNotEmpty = true;

            foreach (LocalizedStringValueNode item in nodeHTMLLoginCode.GetAllValues())
            {
                // The decoded text, after passing through encodeArquiveLinks, is written back to
                // the entry, so validation changes the stored content even when the check passes.
                item.Value = System.Net.WebUtility.HtmlDecode(item.Value);

                item.Value = MVCViewTinyMCEScript.encodeArquiveLinks(item.Value);

                // The tag search is case-sensitive, so text containing only <BODY> is treated as
                // having no body tags.
                int startIndex = item.Value.IndexOf(BodyTag);
                int endIndex = item.Value.IndexOf(CloseBodyTag);

                // With no body tags, the flag takes the emptiness of the whole text. Once any
                // language has cleared the flag, it stays cleared.
                if (startIndex == -1 && endIndex == -1)
                {
                    atLeastOneNotEmpty = atLeastOneNotEmpty && string.IsNullOrEmpty(item.Value);
                }
                else if (!string.IsNullOrEmpty(item.Value) && startIndex != -1 && endIndex >= startIndex + BodyTag.Length && !string.IsNullOrEmpty(item.Value.Substring(startIndex + BodyTag.Length, (endIndex - startIndex) - BodyTag.Length)))
                {
                    // Reached only when both tags appear in order with non-empty text between
                    // them: for "<body>x</body>" the start is 0 and the end 7, and Substring(6, 7
                    // - 0 - 6) gives "x". A single space between the tags also counts as content,
                    // while a lone opening or closing tag, or an empty body, leaves the flag
                    // unchanged.
                    atLeastOneNotEmpty = false;
                }

                // The master language counts as present when its entry HasValue, regardless of the
                // body check above.
                if (item.HasValue && item.Language.Equals(ConfigurationManager.AppSettings["MasterLanguageCode"]))
                {
                    defaultHTMLLoginCodeExists = true;
                }
            }

            // Error only when some language has content and the master language has none.
            if (!defaultHTMLLoginCodeExists && !atLeastOneNotEmpty)
            {
                TranslatorValueWrapper wrapper = new TranslatorValueWrapper
                {
                    ScreenCode = "Community.Administration.SkinEdition.stpSkinContent",
                    ScopeCode = SkinModelHandlersTxt.stpSkinContent.lblHTMLContent.ScopeCode,
                    DefaultValue = new StringValueWrapper("Content Item Management")
                };
                // As for the logo, the step name is set from a translator wrapper, here the
                // content step label, before the message is added.
                nodeHTMLLoginCode.StepName = wrapper.Value;
                ValidationHelper.AddValidationErrorMessage(nodeHTMLLoginCode, ValidationMessagesTypeEnum.Error, "nodeHTMLLoginCode", String.Format(CommunitySentences.CommonMessages.LoginContentMissing.Value, ConfigurationManager.AppSettings["MasterLanguageCode"]));
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Footer counterpart of ValidateMenuItem, with the same pairing and master-language rules
        /// and footer messages; an item whose footer item type is set skips all checks.
        /// </summary>
        private bool ValidateFooterItem(SkinFooterModelValueNode elementItem)
        {
            if (!String.IsNullOrEmpty(elementItem.Value.FooterItemType.Value))
                return true;
            bool valid = true;
            bool defaultURLExists = false, defaultNameExists = false;
            NodeBase<LocalizedStringValueNode> allNames = elementItem.Value.Name.GetAllValues();
            NodeBase<LocalizedStringValueNode> allURLs = elementItem.Value.URL.GetAllValues();
            if (allNames.Count() > allURLs.Count())
            {
                foreach (LocalizedStringValueNode item in allNames)
                {
                    LocalizedStringValueNode cRLWithSameLanguage = allURLs.FirstOrDefault(obj => obj.Language == item.Language);
                    if (String.IsNullOrEmpty(cRLWithSameLanguage))
                    {
                        ValidationHelper.AddValidationErrorMessage(elementItem.Value.URL, ValidationMessagesTypeEnum.Error, "elementItem.Value.URL", String.Format(CommunitySentences.CommonMessages.FooterItemMissing.Value, "URL", item.Language));
                        valid = false;
                    }
                }
            }
            else
            {
                foreach (LocalizedStringValueNode item in allURLs)
                {
                    LocalizedStringValueNode nameWithSameLanguage = allNames.FirstOrDefault(obj => obj.Language == item.Language);
                    if (String.IsNullOrEmpty(nameWithSameLanguage))
                    {
                        ValidationHelper.AddValidationErrorMessage(elementItem.Value.Name, ValidationMessagesTypeEnum.Error, "elementItem.Value.Name", String.Format(CommunitySentences.CommonMessages.FooterItemMissing.Value, CommunitySentences.CommonMessages.Name.Value, item.Language));
                        valid = false;
                    }
                }
            }
            LocalizedStringValueNode alocalizedNameStringValueNode = allNames.FirstOrDefault(obj => obj.Language == ConfigurationManager.AppSettings["MasterLanguageCode"]);
            if (!String.IsNullOrEmpty((string)alocalizedNameStringValueNode))
            {
                defaultNameExists = true;
            }
            LocalizedStringValueNode alocalizedURLStringValueNode = allURLs.FirstOrDefault(obj => obj.Language == ConfigurationManager.AppSettings["MasterLanguageCode"]);
            if (!String.IsNullOrEmpty(alocalizedURLStringValueNode))
            {
                defaultURLExists = true;
            }

            if (!defaultNameExists && allNames.Any())
            {
                ValidationHelper.AddValidationErrorMessage(elementItem.Value.Name, ValidationMessagesTypeEnum.Error, "elementItem.Value.Name", String.Format(CommunitySentences.CommonMessages.FooterItemMissing.Value, CommunitySentences.CommonMessages.Name.Value, ConfigurationManager.AppSettings["MasterLanguageCode"]));
                valid = false;
            }

            if (!defaultURLExists && allURLs.Any())
            {
                ValidationHelper.AddValidationErrorMessage(elementItem.Value.URL, ValidationMessagesTypeEnum.Error, "elementItem.Value.URL", String.Format(CommunitySentences.CommonMessages.FooterItemMissing.Value, "URL", ConfigurationManager.AppSettings["MasterLanguageCode"]));
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the localized contact email and schedule info. If either has any entry, both need
        /// a non-empty master-language entry; then, for each other language, a non-empty value on
        /// one side requires a non-empty value for that language on the other.
        /// </summary>
        private bool ValidateFooterContacts(SkinContactsModel currentContacts)
        {
            bool valid = true;
            bool defaultEmailExists = false;
            bool defaultScheduleInfoExists = false;
            NodeBase<LocalizedStringValueNode> allEmails = currentContacts.Email.GetAllValues();
            NodeBase<LocalizedStringValueNode> allScheduleInfo = currentContacts.ScheduleInfo.GetAllValues();

            LocalizedStringValueNode alocalizedEmailStringValueNode = allEmails.FirstOrDefault(obj => obj.Language == ConfigurationManager.AppSettings["MasterLanguageCode"]);
            if (!String.IsNullOrEmpty(alocalizedEmailStringValueNode))
            {
                defaultEmailExists = true;
            }
            LocalizedStringValueNode alocalizedScheduleInfoStringValueNode = allScheduleInfo.FirstOrDefault(obj => obj.Language == ConfigurationManager.AppSettings["MasterLanguageCode"]);
            if (!String.IsNullOrEmpty(alocalizedScheduleInfoStringValueNode))
            {
                defaultScheduleInfoExists = true;
            }

            // With no email and no schedule entries at all, no master entry is demanded, and the
            // loops below find nothing to check.
            if (allEmails.Any() || allScheduleInfo.Any())
            {
                if (!defaultEmailExists)
                {
                    ValidationHelper.AddValidationErrorMessage(currentContacts.Email, ValidationMessagesTypeEnum.Error, "currentContacts.Email", String.Format(CommunitySentences.CommonMessages.ContactsMissing.Value, "Email", ConfigurationManager.AppSettings["MasterLanguageCode"]));
                    valid = false;
                }
                if (!defaultScheduleInfoExists)
                {
                    ValidationHelper.AddValidationErrorMessage(currentContacts.ScheduleInfo, ValidationMessagesTypeEnum.Error, "currentContacts.ScheduleInfo", String.Format(CommunitySentences.CommonMessages.ContactsMissing.Value, CommunitySentences.CommonMessages.MissingScheduleInfo.Value, ConfigurationManager.AppSettings["MasterLanguageCode"]));
                    valid = false;
                }
            }


            // Example: master en, email in en and fr, schedule only in en: the fr email finds no
            // schedule entry, so ScheduleInfo gets an error naming fr. Empty values and the master
            // language are skipped here, because the master entries are checked above.
            foreach (LocalizedStringValueNode item in allEmails)
            {
                if (!item.Language.Equals(ConfigurationManager.AppSettings["MasterLanguageCode"]))
                {
                    LocalizedStringValueNode nameWithSameLanguage = allScheduleInfo.FirstOrDefault(obj => obj.Language == item.Language);
                    if (!String.IsNullOrEmpty(item.Value))
                    {
                        if (nameWithSameLanguage == null || String.IsNullOrEmpty(nameWithSameLanguage.Value))
                        {
                            ValidationHelper.AddValidationErrorMessage(currentContacts.ScheduleInfo, ValidationMessagesTypeEnum.Error, "currentContacts.ScheduleInfo", String.Format(CommunitySentences.CommonMessages.ContactsMissing.Value, CommunitySentences.CommonMessages.MissingScheduleInfo.Value, item.Language));
                            valid = false;
                        }
                    }
                }
            }

            // Mirror of the loop above: a non-empty schedule entry needs a non-empty email in the
            // same language, and a gap is reported on Email.
            foreach (LocalizedStringValueNode item in allScheduleInfo)
            {
                if (!item.Language.Equals(ConfigurationManager.AppSettings["MasterLanguageCode"]))
                {
                    LocalizedStringValueNode nameWithSameLanguage = allEmails.FirstOrDefault(obj => obj.Language == item.Language);
                    if (!String.IsNullOrEmpty(item.Value))
                    {
                        if (nameWithSameLanguage == null || String.IsNullOrEmpty(nameWithSameLanguage.Value))
                        {
                            ValidationHelper.AddValidationErrorMessage(currentContacts.Email, ValidationMessagesTypeEnum.Error, "currentContacts.Email", String.Format(CommunitySentences.CommonMessages.ContactsMissing.Value, "Email", item.Language));
                            valid = false;
                        }
                    }
                }
            }
            return valid;
        }


    }
}
