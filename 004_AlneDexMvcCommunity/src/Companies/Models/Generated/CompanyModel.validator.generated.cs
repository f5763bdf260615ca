/*
 * Checks a company model for required fields, URL and e-mail format, a matching e-mail
 * confirmation and consistent disability answers, as the single override of a NodeValidator base.
 * OnValidate runs a fixed sequence of independent checks, each gated by ShouldValidateNode on the
 * field concerned and ShouldValidateNodeRule with that check's rule name, so which checks are
 * active is decided outside this code. A failing check sets a local flag to false and reports
 * against the failing field through ValidationHelper.AddValidationErrorMessage, most of them with
 * a key of the form Community.Companies.Company.ValidationMessages.<field>.<rule>. There is no
 * early return, so one call can report many failures, and the method returns true only when no
 * check failed. Warnings 108 (a member hiding an inherited one) and 162 (unreachable code) are
 * disabled here and restored after the namespace.
 */
#pragma warning disable 108, 162
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Markup;
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Enums;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using System.Text.RegularExpressions;
	using Fenlalio.CommonLibrary.Helpers;
	using model = AlneDex.Mvc.Community.Companies.Models;

	/// <summary>
	/// Abstract and serializable, with no fields of its own, so all state comes from the node
	/// handed to OnValidate and a concrete subclass is needed before the base type can use it; the
	/// generic argument ties the base NodeValidator to CompanyModel.
	/// </summary>
	[Serializable()]
	public abstract class CompanyModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator
	<AlneDex.Mvc.Community.Companies.Models.CompanyModel>

	{
		#region methods
		/// <summary>
		/// Builds the result by starting from true and clearing it in any failing block, so the
		/// return value is the logical AND of every active check. The node must be non-null, and
		/// node.Disabilities.Value must be non-null too, because the last seven blocks dereference
		/// it before any other condition is tested. The blocks run top to bottom, so the
		/// AddValidationErrorMessage calls are made in that order; for a field with both a required
		/// check and a format check, the required check comes first.
		/// </summary>
		protected override System.Boolean OnValidate(AlneDex.Mvc.Community.Companies.Models.CompanyModel node)
		{
			// No block sets this back to true, so once any check fails the method returns false
			// even if every later check passes.
			var isValid = true;
			// The pattern used by most blocks: the three conditions short-circuit left to right,
			// so the rule is queried only for a field that passes ShouldValidateNode, and the
			// value is tested only when the rule is active. For example, an empty Name whose
			// requiredName rule is off leaves isValid unchanged and makes no call.
			if(node.Name.ShouldValidateNode() && node.Name.ShouldValidateNodeRule("requiredName") 
				&& !node.Name.HasValue)
			{
				isValid = false;
				// The message text is held in a value wrapper, and result.Value is read back
				// below, so the same English text is used for both message arguments of the report
				// call.
				IValueWrapper<string> result = new StringValueWrapper ("Name is mandatory.");
				// A fresh, empty list for this block only; it receives values only when the
				// wrapper turns out to be a format wrapper, and it is passed as the final argument
				// either way.
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					// The as-cast yields non-null only when the wrapper is a
					// StringFormatValueWrapper; then each of its Values becomes an anonymous
					// object with an empty Name and its Value cast to string, so every format
					// value must be a string or null or the explicit cast throws. The inner braces
					// confine stringFormatResult to this step.
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				// Reports against the Name field itself rather than the whole node, with type
				// Error, the same text in both message positions, two null arguments and a key
				// whose last two segments are the property name and the rule name.
				ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.Name.requiredName", tempValues);
			}

			// Independent of the Name check above, so a model missing both names gets two separate
			// report calls and isValid is cleared twice with the same effect.
			if(node.LegalName.ShouldValidateNode() && node.LegalName.ShouldValidateNodeRule("requiredLegalName") 
				&& !node.LegalName.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Legal Name is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.LegalName, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.LegalName.requiredLegalName", tempValues);
			}

			// Same pattern for CommercialName; all three name fields are checked only for
			// presence, never against each other.
			if(node.CommercialName.ShouldValidateNode() && node.CommercialName.ShouldValidateNodeRule("requiredCommercialName") 
				&& !node.CommercialName.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Commercial Name is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.CommercialName, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.CommercialName.requiredCommercialName", tempValues);
			}

			// The rule queried here is requiredMainMarket, not a name built from MainMarketId, so
			// renaming the property leaves the rule name and the key's last segment unchanged.
			if(node.MainMarketId.ShouldValidateNode() && node.MainMarketId.ShouldValidateNodeRule("requiredMainMarket") 
				&& !node.MainMarketId.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Market is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.MainMarketId, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.MainMarketId.requiredMainMarket", tempValues);
			}

			// The rule name requiredDefaultCurrency differs from the property DefaultCurrencyCode;
			// the key combines the property name with this rule name.
			if(node.DefaultCurrencyCode.ShouldValidateNode() && node.DefaultCurrencyCode.ShouldValidateNodeRule("requiredDefaultCurrency") 
				&& !node.DefaultCurrencyCode.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Currency is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.DefaultCurrencyCode, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.DefaultCurrencyCode.requiredDefaultCurrency", tempValues);
			}

			// Here the rule name does follow the property name (requiredCountryOriginCode), unlike
			// the market and currency checks above.
			if(node.CountryOriginCode.ShouldValidateNode() && node.CountryOriginCode.ShouldValidateNodeRule("requiredCountryOriginCode") 
				&& !node.CountryOriginCode.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Country is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.CountryOriginCode, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.CountryOriginCode.requiredCountryOriginCode", tempValues);
			}

			// The rule requiredDefaultLanguage guards DefaultLanguageCode; only presence is
			// tested, with no check against a list of codes.
			if(node.DefaultLanguageCode.ShouldValidateNode() && node.DefaultLanguageCode.ShouldValidateNodeRule("requiredDefaultLanguage") 
				&& !node.DefaultLanguageCode.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Language is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.DefaultLanguageCode, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.DefaultLanguageCode.requiredDefaultLanguage", tempValues);
			}

			// CultureCode is guarded by a rule named requiredDefaultCulture, and that name also
			// ends the key.
			if(node.CultureCode.ShouldValidateNode() && node.CultureCode.ShouldValidateNodeRule("requiredDefaultCulture") 
				&& !node.CultureCode.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Culture is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.CultureCode, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.CultureCode.requiredDefaultCulture", tempValues);
			}

			// First of two checks on WebAddress; the ValidUrl check further down runs only when a
			// value is present, so an empty address can produce this message but never the
			// URL-format message too.
			if(node.WebAddress.ShouldValidateNode() && node.WebAddress.ShouldValidateNodeRule("requiredWebAddress") 
				&& !node.WebAddress.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Web address is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.WebAddress, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.WebAddress.requiredWebAddress", tempValues);
			}

			// Unlike the other required checks, only the field and rule gates sit in this
			// condition; the missing-value test is nested below an IsGroup condition, so the rule
			// being active does not by itself make VAT mandatory.
			if(node.VAT.ShouldValidateNode() && node.VAT.ShouldValidateNodeRule("requiredVAT"))
			{

				// Because && binds tighter than ||, this reads as IsGroup unset, or IsGroup set
				// with an inner value equal to false. IsGroup unset or false keeps VAT mandatory;
				// IsGroup true skips the check entirely and adds no message. The comparison uses
				// object Equals on the boxed inner value.
				if( !node.IsGroup.HasValue || node.IsGroup.HasValue && Equals(node.IsGroup.Value.Value, false))
				{
					// Only reached for a company not marked as a group, so a group company without
					// VAT stays valid as far as this rule is concerned.
					if(!node.VAT.HasValue)
					{
						isValid = false;
						IValueWrapper<string> result = new StringValueWrapper ("Document Number is mandatory.");
						var tempValues = new System.Collections.Generic.List<System.Object>();
						{
							var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
						}
						// The message text says Document Number while the key names the VAT
						// property and the requiredVAT rule.
						ValidationHelper.AddValidationErrorMessage(node.VAT, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.VAT.requiredVAT", tempValues);
					}
				}
			}

			// The rule name requiredLogo is shorter than the property LogoImageKey; presence of
			// the key alone satisfies it.
			if(node.LogoImageKey.ShouldValidateNode() && node.LogoImageKey.ShouldValidateNodeRule("requiredLogo") 
				&& !node.LogoImageKey.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Logo is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.LogoImageKey, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.LogoImageKey.requiredLogo", tempValues);
			}

			// DUNS is checked only for presence; no length or digit test is made in this method.
			if(node.DUNS.ShouldValidateNode() && node.DUNS.ShouldValidateNodeRule("requiredDUNS") 
				&& !node.DUNS.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("DUNS is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.DUNS, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.DUNS.requiredDUNS", tempValues);
			}

			// FacebookUrl is the second of five URL fields that each get a required check here and
			// a ValidUrl format check later; the two checks are gated by different rule names, so
			// either can be active without the other.
			if(node.FacebookUrl.ShouldValidateNode() && node.FacebookUrl.ShouldValidateNodeRule("requiredFacebookUrl") 
				&& !node.FacebookUrl.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Facebook Url is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.FacebookUrl, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.FacebookUrl.requiredFacebookUrl", tempValues);
			}

			// Same two-stage handling as FacebookUrl: this block catches a missing value, and the
			// later ValidUrl block inspects a present one.
			if(node.LinkedinUrl.ShouldValidateNode() && node.LinkedinUrl.ShouldValidateNodeRule("requiredLinkedinUrl") 
				&& !node.LinkedinUrl.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Linkedin Url is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.LinkedinUrl, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.LinkedinUrl.requiredLinkedinUrl", tempValues);
			}

			// YouTubeUrl presence check, keyed by the property name and the rule
			// requiredYouTubeUrl.
			if(node.YouTubeUrl.ShouldValidateNode() && node.YouTubeUrl.ShouldValidateNodeRule("requiredYouTubeUrl") 
				&& !node.YouTubeUrl.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("YouTube Url is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.YouTubeUrl, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.YouTubeUrl.requiredYouTubeUrl", tempValues);
			}

			// TwitterUrl presence check; its format is checked after the required fields.
			if(node.TwitterUrl.ShouldValidateNode() && node.TwitterUrl.ShouldValidateNodeRule("requiredTwitterUrl") 
				&& !node.TwitterUrl.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Twitter Url is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.TwitterUrl, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.TwitterUrl.requiredTwitterUrl", tempValues);
			}

			// First of three checks on the notification e-mail: presence here, pattern under
			// ValidateEmail, then equality with the confirmation field.
			if(node.NotificationsEmailAddress.ShouldValidateNode() && node.NotificationsEmailAddress.ShouldValidateNodeRule("requiredNotificationsEmailAddress") 
				&& !node.NotificationsEmailAddress.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Notifications e-mail address is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.NotificationsEmailAddress, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.NotificationsEmailAddress.requiredNotificationsEmailAddress", tempValues);
			}

			// The rule requiredMainCategory guards MainCategoryCode; it is independent of the
			// categorization-system check further down, so either can fail alone.
			if(node.MainCategoryCode.ShouldValidateNode() && node.MainCategoryCode.ShouldValidateNodeRule("requiredMainCategory") 
				&& !node.MainCategoryCode.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Category is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.MainCategoryCode, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.MainCategoryCode.requiredMainCategory", tempValues);
			}

			// IBAN is tested only for presence in this method; no pattern is applied to its value.
			if(node.IBAN.ShouldValidateNode() && node.IBAN.ShouldValidateNodeRule("requiredIBAN") 
				&& !node.IBAN.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("IBAN is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.IBAN, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.IBAN.requiredIBAN", tempValues);
			}

			// TypeOfDocumentId is required on its own rule and is not tied to the VAT check, even
			// though the VAT message talks of a document number.
			if(node.TypeOfDocumentId.ShouldValidateNode() && node.TypeOfDocumentId.ShouldValidateNodeRule("requiredTypeOfDocument") 
				&& !node.TypeOfDocumentId.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Type of Document is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.TypeOfDocumentId, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.TypeOfDocumentId.requiredTypeOfDocument", tempValues);
			}

			// The rule requiredCompanyType guards CompanyTypeId; presence alone is tested.
			if(node.CompanyTypeId.ShouldValidateNode() && node.CompanyTypeId.ShouldValidateNodeRule("requiredCompanyType") 
				&& !node.CompanyTypeId.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Company Type is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.CompanyTypeId, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.CompanyTypeId.requiredCompanyType", tempValues);
			}

			// The property TimeZoneRefDataCode is guarded by the shorter rule name
			// requiredTimeZone, which also ends the key.
			if(node.TimeZoneRefDataCode.ShouldValidateNode() && node.TimeZoneRefDataCode.ShouldValidateNodeRule("requiredTimeZone") 
				&& !node.TimeZoneRefDataCode.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("TimeZone is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.TimeZoneRefDataCode, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.TimeZoneRefDataCode.requiredTimeZone", tempValues);
			}

			// SocialSecurityNumber presence check, independent of IsGroup and of VAT.
			if(node.SocialSecurityNumber.ShouldValidateNode() && node.SocialSecurityNumber.ShouldValidateNodeRule("requiredSocialSecurityNumber") 
				&& !node.SocialSecurityNumber.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Social Security Number is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.SocialSecurityNumber, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.SocialSecurityNumber.requiredSocialSecurityNumber", tempValues);
			}

			// RegisterNumber presence check keyed by its own property and rule names.
			if(node.RegisterNumber.ShouldValidateNode() && node.RegisterNumber.ShouldValidateNodeRule("requiredRegisterNumber") 
				&& !node.RegisterNumber.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Register Number is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.RegisterNumber, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.RegisterNumber.requiredRegisterNumber", tempValues);
			}

			// MainCategorizationSystem uses the rule requiredCategorizationSystem, which drops the
			// Main prefix of the property.
			if(node.MainCategorizationSystem.ShouldValidateNode() && node.MainCategorizationSystem.ShouldValidateNodeRule("requiredCategorizationSystem") 
				&& !node.MainCategorizationSystem.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Categorization System is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.MainCategorizationSystem, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.MainCategorizationSystem.requiredCategorizationSystem", tempValues);
			}

			// Only HasValue decides this check; the value itself is not examined, so any value
			// that is set satisfies it.
			if(node.IndependentWorker.ShouldValidateNode() && node.IndependentWorker.ShouldValidateNodeRule("requiredIndependentWorker") 
				&& !node.IndependentWorker.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Is Independent Worker is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.IndependentWorker, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.IndependentWorker.requiredIndependentWorker", tempValues);
			}

			// The rule name requiredCompanyCode differs from the property name Code, so the key
			// ends in Code.requiredCompanyCode.
			if(node.Code.ShouldValidateNode() && node.Code.ShouldValidateNodeRule("requiredCompanyCode") 
				&& !node.Code.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Code is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.Code, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.Code.requiredCompanyCode", tempValues);
			}

			// Incorporation presence check keyed by its own property and rule names.
			if(node.Incorporation.ShouldValidateNode() && node.Incorporation.ShouldValidateNodeRule("requiredIncorporation") 
				&& !node.Incorporation.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Incorporation is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.Incorporation, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.Incorporation.requiredIncorporation", tempValues);
			}

			// First of six bank-account fields; each has its own rule and is checked separately,
			// with no rule here requiring them to be filled together.
			if(node.AccountName.ShouldValidateNode() && node.AccountName.ShouldValidateNodeRule("requiredAccountName") 
				&& !node.AccountName.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Account Name is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.AccountName, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.AccountName.requiredAccountName", tempValues);
			}

			// AccountBankName is required independently of AccountName above.
			if(node.AccountBankName.ShouldValidateNode() && node.AccountBankName.ShouldValidateNodeRule("requiredAccountBankName") 
				&& !node.AccountBankName.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Account Bank Name is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.AccountBankName, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.AccountBankName.requiredAccountBankName", tempValues);
			}

			// AccountBankCode presence check; its content is not examined.
			if(node.AccountBankCode.ShouldValidateNode() && node.AccountBankCode.ShouldValidateNodeRule("requiredAccountBankCode") 
				&& !node.AccountBankCode.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Account Bank Code is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.AccountBankCode, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.AccountBankCode.requiredAccountBankCode", tempValues);
			}

			// AccountNumberPrefix is required on its own rule, separately from AccountNumber
			// further down.
			if(node.AccountNumberPrefix.ShouldValidateNode() && node.AccountNumberPrefix.ShouldValidateNodeRule("requiredAccountNumberPrefix") 
				&& !node.AccountNumberPrefix.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Account Number Prefix is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.AccountNumberPrefix, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.AccountNumberPrefix.requiredAccountNumberPrefix", tempValues);
			}

			// AccountSWIFT is checked only for presence; no pattern is applied.
			if(node.AccountSWIFT.ShouldValidateNode() && node.AccountSWIFT.ShouldValidateNodeRule("requiredAccountSWIFT") 
				&& !node.AccountSWIFT.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Account SWIFT is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.AccountSWIFT, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.AccountSWIFT.requiredAccountSWIFT", tempValues);
			}

			// Last of the bank-account presence checks, keyed by AccountNumber and
			// requiredAccountNumber.
			if(node.AccountNumber.ShouldValidateNode() && node.AccountNumber.ShouldValidateNodeRule("requiredAccountNumber") 
				&& !node.AccountNumber.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Account Number is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.AccountNumber, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.AccountNumber.requiredAccountNumber", tempValues);
			}

			// IsSmallCompany counts as filled whenever it has any value; the value itself is not
			// checked.
			if(node.IsSmallCompany.ShouldValidateNode() && node.IsSmallCompany.ShouldValidateNodeRule("requiredIsSmallCompany") 
				&& !node.IsSmallCompany.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Is small company is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.IsSmallCompany, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.IsSmallCompany.requiredIsSmallCompany", tempValues);
			}

			// The rule name requiredCompanySector drops the Code suffix of the property
			// CompanySectorCode.
			if(node.CompanySectorCode.ShouldValidateNode() && node.CompanySectorCode.ShouldValidateNodeRule("requiredCompanySector") 
				&& !node.CompanySectorCode.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Company sector is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.CompanySectorCode, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.CompanySectorCode.requiredCompanySector", tempValues);
			}

			// CompanyBranchCode is guarded by requiredCompanyBranch, independent of the sector
			// check above.
			if(node.CompanyBranchCode.ShouldValidateNode() && node.CompanyBranchCode.ShouldValidateNodeRule("requiredCompanyBranch") 
				&& !node.CompanyBranchCode.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Company branch is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.CompanyBranchCode, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.CompanyBranchCode.requiredCompanyBranch", tempValues);
			}

			// ScopeOfInfluenceCode presence check under the rule requiredScopeOfInfluence.
			if(node.ScopeOfInfluenceCode.ShouldValidateNode() && node.ScopeOfInfluenceCode.ShouldValidateNodeRule("requiredScopeOfInfluence") 
				&& !node.ScopeOfInfluenceCode.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Scope of influence is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.ScopeOfInfluenceCode, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.ScopeOfInfluenceCode.requiredScopeOfInfluence", tempValues);
			}

			// TaxSystemCode presence check under the rule requiredTaxSystem.
			if(node.TaxSystemCode.ShouldValidateNode() && node.TaxSystemCode.ShouldValidateNodeRule("requiredTaxSystem") 
				&& !node.TaxSystemCode.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Tax system is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.TaxSystemCode, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.TaxSystemCode.requiredTaxSystem", tempValues);
			}

			// ParentCompanyId is required on its own rule with no dependence on IsGroup, unlike
			// the VAT check.
			if(node.ParentCompanyId.ShouldValidateNode() && node.ParentCompanyId.ShouldValidateNodeRule("requiredParentCompany") 
				&& !node.ParentCompanyId.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Parent company is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.ParentCompanyId, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.ParentCompanyId.requiredParentCompany", tempValues);
			}

			// The format checks start here. The last condition is HasValue rather than its
			// negation, so only a present address is tested; a missing one can be reported only by
			// the required check above.
			if(node.WebAddress.ShouldValidateNode() && node.WebAddress.ShouldValidateNodeRule("ValidUrl") 
				&& node.WebAddress.HasValue)
			{
				// The null-coalescing operator turns a null Value into the empty string before
				// matching, so Regex.IsMatch never receives null; whether the empty string passes
				// depends on RegexExpressions.Url.
				if (Regex.IsMatch(node.WebAddress.Value ?? string.Empty, RegexExpressions.Url) == false)
				{
					isValid = false;
					// The message text writes Web Address with a capital A, unlike the
					// required-field message for the same property.
					IValueWrapper<string> result = new StringValueWrapper ("Web Address is not a valid url");
					var tempValues = new System.Collections.Generic.List<System.Object>();
					{
						var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
					}
					// Format failures are reported with type ClientValidation instead of Error,
					// while the key still follows the property.rule pattern, ending in
					// WebAddress.ValidUrl.
					ValidationHelper.AddValidationErrorMessage(node.WebAddress, ValidationMessagesTypeEnum.ClientValidation, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.WebAddress.ValidUrl", tempValues);
				}
			}

			// The same rule name ValidUrl is queried on FacebookUrl's own node, so each URL field
			// is gated separately even though the rule name is shared.
			if(node.FacebookUrl.ShouldValidateNode() && node.FacebookUrl.ShouldValidateNodeRule("ValidUrl") 
				&& node.FacebookUrl.HasValue)
			{
				// Matches against the same RegexExpressions.Url pattern as the web address, so all
				// five URL fields follow one format.
				if (Regex.IsMatch(node.FacebookUrl.Value ?? string.Empty, RegexExpressions.Url) == false)
				{
					isValid = false;
					IValueWrapper<string> result = new StringValueWrapper ("Facebook Url is not a valid url");
					var tempValues = new System.Collections.Generic.List<System.Object>();
					{
						var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
					}
					ValidationHelper.AddValidationErrorMessage(node.FacebookUrl, ValidationMessagesTypeEnum.ClientValidation, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.FacebookUrl.ValidUrl", tempValues);
				}
			}

			// LinkedinUrl format check; it runs only for a present value.
			if(node.LinkedinUrl.ShouldValidateNode() && node.LinkedinUrl.ShouldValidateNodeRule("ValidUrl") 
				&& node.LinkedinUrl.HasValue)
			{
				if (Regex.IsMatch(node.LinkedinUrl.Value ?? string.Empty, RegexExpressions.Url) == false)
				{
					isValid = false;
					IValueWrapper<string> result = new StringValueWrapper ("Linkedin Url is not a valid url");
					var tempValues = new System.Collections.Generic.List<System.Object>();
					{
						var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
					}
					ValidationHelper.AddValidationErrorMessage(node.LinkedinUrl, ValidationMessagesTypeEnum.ClientValidation, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.LinkedinUrl.ValidUrl", tempValues);
				}
			}

			// YouTubeUrl format check with the shared ValidUrl rule name and pattern.
			if(node.YouTubeUrl.ShouldValidateNode() && node.YouTubeUrl.ShouldValidateNodeRule("ValidUrl") 
				&& node.YouTubeUrl.HasValue)
			{
				if (Regex.IsMatch(node.YouTubeUrl.Value ?? string.Empty, RegexExpressions.Url) == false)
				{
					isValid = false;
					IValueWrapper<string> result = new StringValueWrapper ("YouTube Url is not a valid url");
					var tempValues = new System.Collections.Generic.List<System.Object>();
					{
						var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
					}
					ValidationHelper.AddValidationErrorMessage(node.YouTubeUrl, ValidationMessagesTypeEnum.ClientValidation, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.YouTubeUrl.ValidUrl", tempValues);
				}
			}

			// Last URL format check; its key ends in TwitterUrl.ValidUrl.
			if(node.TwitterUrl.ShouldValidateNode() && node.TwitterUrl.ShouldValidateNodeRule("ValidUrl") 
				&& node.TwitterUrl.HasValue)
			{
				if (Regex.IsMatch(node.TwitterUrl.Value ?? string.Empty, RegexExpressions.Url) == false)
				{
					isValid = false;
					IValueWrapper<string> result = new StringValueWrapper ("Twitter Url is not a valid url");
					var tempValues = new System.Collections.Generic.List<System.Object>();
					{
						var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
					}
					ValidationHelper.AddValidationErrorMessage(node.TwitterUrl, ValidationMessagesTypeEnum.ClientValidation, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.TwitterUrl.ValidUrl", tempValues);
				}
			}

			// The rule here is ValidateEmail, not ValidUrl, and the field must be present, so an
			// empty notification address can produce only the required-field message.
			if(node.NotificationsEmailAddress.ShouldValidateNode() && node.NotificationsEmailAddress.ShouldValidateNodeRule("ValidateEmail") 
				&& node.NotificationsEmailAddress.HasValue)
			{
				// The pattern comes from RegexExpressions.Email; a null value is matched as the
				// empty string, as in the URL checks.
				if (Regex.IsMatch(node.NotificationsEmailAddress.Value ?? string.Empty, RegexExpressions.Email) == false)
				{
					isValid = false;
					IValueWrapper<string> result = new StringValueWrapper ("Notification e-mail address is not a valid e-mail address.");
					var tempValues = new System.Collections.Generic.List<System.Object>();
					{
						var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
					}
					// Reported with type ClientValidation, like the URL format checks.
					ValidationHelper.AddValidationErrorMessage(node.NotificationsEmailAddress, ValidationMessagesTypeEnum.ClientValidation, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.NotificationsEmailAddress.ValidateEmail", tempValues);
				}
			}

			// One ShouldValidateNode gate covers two separate rules on the confirmation field, so
			// each rule below is queried only when the field itself is active.
			if(node.NotificationsEmailAddressConfirmation.ShouldValidateNode())
			{
				// The presence rule and the equality rule are tested one after the other with no
				// else, but the equality rule needs both values present, so a missing confirmation
				// can trigger only the presence rule.
				if (node.NotificationsEmailAddressConfirmation.ShouldValidateNodeRule("requiredEmailAddressConfirmation")  && !node.NotificationsEmailAddressConfirmation.HasValue)
				{ isValid = false; ValidationHelper.AddValidationErrorMessage(node.NotificationsEmailAddressConfirmation, ValidationMessagesTypeEnum.Error, "Fix this node.NotificationsEmailAddressConfirmation", null);}
				if (node.NotificationsEmailAddressConfirmation.ShouldValidateNodeRule("equalsEmails") && node.NotificationsEmailAddressConfirmation.HasValue && node.NotificationsEmailAddress.HasValue && !Equals(node.NotificationsEmailAddressConfirmation.Value, node.NotificationsEmailAddress.Value))
				{
					isValid = false;
					// The same English text fills both message positions in the call below, as in
					// the other blocks.
					IValueWrapper<string> result = new StringValueWrapper ("Notification Email and Notification Email Validation don't match.");
					var tempValues = new System.Collections.Generic.List<System.Object>();
					{
						var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
					}
					// Reported against the confirmation field, not the original address, with type
					// CompareValidation and a key ending in equalsEmails.
					ValidationHelper.AddValidationErrorMessage(node.NotificationsEmailAddressConfirmation, ValidationMessagesTypeEnum.CompareValidation, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.NotificationsEmailAddressConfirmation.equalsEmails", tempValues);
				}
			}

			// BelongsToEthnicGroup presence check; the value itself is not examined.
			if(node.BelongsToEthnicGroup.ShouldValidateNode() && node.BelongsToEthnicGroup.ShouldValidateNodeRule("requiredBelongsToEthnicGroup") 
				&& !node.BelongsToEthnicGroup.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Belongs to ethnic group is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.BelongsToEthnicGroup, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.BelongsToEthnicGroup.requiredBelongsToEthnicGroup", tempValues);
			}

			// SpecialConditions presence check; it is not tied to the disability answers that
			// follow.
			if(node.SpecialConditions.ShouldValidateNode() && node.SpecialConditions.ShouldValidateNodeRule("requiredSpecialConditions") 
				&& !node.SpecialConditions.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Special conditions is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.SpecialConditions, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.SpecialConditions.requiredSpecialConditions", tempValues);
			}

			// One ShouldValidateNode gate covers two rules: presence of the answer, and the rule
			// that a Yes answer must be backed by at least one specific disability.
			if(node.HasDisabilities.ShouldValidateNode())
			{
				// Tests the HasValue of the field wrapper, while the rule below tests the HasValue
				// of the inner nullable value; the two are separate properties and are read
				// separately.
				if (node.HasDisabilities.ShouldValidateNodeRule("requiredHasDisabilities")  && !node.HasDisabilities.HasValue)
				{
					isValid = false;
					IValueWrapper<string> result = new StringValueWrapper ("HasDisabilities is mandatory.");
					var tempValues = new System.Collections.Generic.List<System.Object>();
					{
						var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
					}
					ValidationHelper.AddValidationErrorMessage(node.HasDisabilities, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.HasDisabilities.requiredHasDisabilities", tempValues);
				}
				// Queried independently of the presence rule above, so both rules can report
				// against HasDisabilities in one call.
				if (node.HasDisabilities.ShouldValidateNodeRule("CompanyHasNoDisabilities") )
				{
					// An unanswered question, with no inner value, skips this rule altogether;
					// only the presence rule above can report that case.
					if (node.HasDisabilities.Value.HasValue)
					{
						// Only a Yes answer leads into the chain below; a No answer never requires
						// any specific disability.
						if (Equals(node.HasDisabilities.Value.Value, true))
						{
							// Each of the seven nested tests passes when its flag has no inner
							// value or is not true, so the chain reaches the report only when none
							// of Auditory, Physical, Intellectual, Multiple, Psychosocial,
							// Deafblindness and Visual is true.
							if (!(node.Disabilities.Value.Auditory.Value.HasValue && Equals(node.Disabilities.Value.Auditory.Value.Value, true)))
							{
								if (!(node.Disabilities.Value.Physical.Value.HasValue && Equals(node.Disabilities.Value.Physical.Value.Value, true)))
								{
									if (!(node.Disabilities.Value.Intellectual.Value.HasValue && Equals(node.Disabilities.Value.Intellectual.Value.Value, true)))
									{
										if (!(node.Disabilities.Value.Multiple.Value.HasValue && Equals(node.Disabilities.Value.Multiple.Value.Value, true)))
										{
											if (!(node.Disabilities.Value.Psychosocial.Value.HasValue && Equals(node.Disabilities.Value.Psychosocial.Value.Value, true)))
											{
												if (!(node.Disabilities.Value.Deafblindness.Value.HasValue && Equals(node.Disabilities.Value.Deafblindness.Value.Value, true)))
												{
													// Innermost test. For example, with HasDisabilities
													// true, Visual true and the other six unset, this
													// test fails and nothing is reported; with all seven
													// unset or false it passes and the message is
													// reported.
													if (!(node.Disabilities.Value.Visual.Value.HasValue && Equals(node.Disabilities.Value.Visual.Value.Value, true)))
													{
														isValid = false;
														IValueWrapper<string> result = new StringValueWrapper ("Please select 'Yes' in at least one of the fields after “Do you have any incapacities?”.");
														var tempValues = new System.Collections.Generic.List<System.Object>();
														{
															var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
														}
														// Reported against HasDisabilities rather than any
														// single flag, with type ClientValidation and a key
														// ending in CompanyHasNoDisabilities.
														ValidationHelper.AddValidationErrorMessage(node.HasDisabilities, ValidationMessagesTypeEnum.ClientValidation, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.HasDisabilities.CompanyHasNoDisabilities", tempValues);
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}

			// From here on, each flag is required only when the HasDisabilities answer is present
			// and true. The flag's own gate is evaluated first, so node.Disabilities.Value is read
			// even when HasDisabilities is unanswered, which is why it must not be null.
			if(node.Disabilities.Value.Auditory.ShouldValidateNode() && node.Disabilities.Value.Auditory.ShouldValidateNodeRule("requiredAuditory")  
				&& node.HasDisabilities.Value.HasValue
				&& Equals(node.HasDisabilities.Value.Value , true)
				&& !node.Disabilities.Value.Auditory.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Has Auditory disability is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				// Reported against the Auditory field inside Disabilities, and the key nests the
				// path as Disabilities.Auditory before the rule name.
				ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Auditory, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.Disabilities.Auditory.requiredAuditory", tempValues);
			}

			// Physical is required under the same condition as Auditory: HasDisabilities answered
			// Yes and the flag's wrapper holding no value.
			if(node.Disabilities.Value.Physical.ShouldValidateNode() && node.Disabilities.Value.Physical.ShouldValidateNodeRule("requiredPhysical")  
				&& node.HasDisabilities.Value.HasValue
				&& Equals(node.HasDisabilities.Value.Value , true)
				&& !node.Disabilities.Value.Physical.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Has Physical Name is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Physical, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.Disabilities.Physical.requiredPhysical", tempValues);
			}

			// Intellectual flag presence check, conditional on a Yes answer to HasDisabilities.
			if(node.Disabilities.Value.Intellectual.ShouldValidateNode() && node.Disabilities.Value.Intellectual.ShouldValidateNodeRule("requiredIntellectual")  
				&& node.HasDisabilities.Value.HasValue
				&& Equals(node.HasDisabilities.Value.Value , true)
				&& !node.Disabilities.Value.Intellectual.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Has Intellectual disability is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Intellectual, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.Disabilities.Intellectual.requiredIntellectual", tempValues);
			}

			// Multiple flag presence check; a No or unanswered HasDisabilities leaves it optional.
			if(node.Disabilities.Value.Multiple.ShouldValidateNode() && node.Disabilities.Value.Multiple.ShouldValidateNodeRule("requiredMultiple")  
				&& node.HasDisabilities.Value.HasValue
				&& Equals(node.HasDisabilities.Value.Value , true)
				&& !node.Disabilities.Value.Multiple.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Has Multiple disability is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Multiple, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.Disabilities.Multiple.requiredMultiple", tempValues);
			}

			// Psychosocial flag presence check under the same Yes-only condition.
			if(node.Disabilities.Value.Psychosocial.ShouldValidateNode() && node.Disabilities.Value.Psychosocial.ShouldValidateNodeRule("requiredPsychosocial")  
				&& node.HasDisabilities.Value.HasValue
				&& Equals(node.HasDisabilities.Value.Value , true)
				&& !node.Disabilities.Value.Psychosocial.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Has Psychosocial disability is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Psychosocial, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.Disabilities.Psychosocial.requiredPsychosocial", tempValues);
			}

			// Deafblindness flag presence check, keyed as
			// Disabilities.Deafblindness.requiredDeafblindness.
			if(node.Disabilities.Value.Deafblindness.ShouldValidateNode() && node.Disabilities.Value.Deafblindness.ShouldValidateNodeRule("requiredDeafblindness")  
				&& node.HasDisabilities.Value.HasValue
				&& Equals(node.HasDisabilities.Value.Value , true)
				&& !node.Disabilities.Value.Deafblindness.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Has Deafblindness disability is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Deafblindness, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.Disabilities.Deafblindness.requiredDeafblindness", tempValues);
			}

			// Last per-flag check. With HasDisabilities Yes and all seven flags unset, every
			// active flag rule reports here as well as CompanyHasNoDisabilities above, so one
			// missing set of answers can produce up to eight messages.
			if(node.Disabilities.Value.Visual.ShouldValidateNode() && node.Disabilities.Value.Visual.ShouldValidateNodeRule("requiredVisual")  
				&& node.HasDisabilities.Value.HasValue
				&& Equals(node.HasDisabilities.Value.Value , true)
				&& !node.Disabilities.Value.Visual.HasValue)
			{
				isValid = false;
				IValueWrapper<string> result = new StringValueWrapper ("Has Visual disability is mandatory.");
				var tempValues = new System.Collections.Generic.List<System.Object>();
				{
					var stringFormatResult = result as StringFormatValueWrapper; if(!ReferenceEquals(stringFormatResult, null)) { stringFormatResult.Values.ForEach(v => tempValues.Add(new { Name = string.Empty, Value= (System.String)v.Value })); }
				}
				ValidationHelper.AddValidationErrorMessage(node.Disabilities.Value.Visual, ValidationMessagesTypeEnum.Error, result.Value, result.Value, null, null, "Community.Companies.Company.ValidationMessages.Disabilities.Visual.requiredVisual", tempValues);
			}
			// False if any block cleared the flag, including the confirmation presence rule, which
			// reports through a shorter overload without a key.
			return isValid;
		}
		#endregion
	}
}
#pragma warning restore 108, 162
