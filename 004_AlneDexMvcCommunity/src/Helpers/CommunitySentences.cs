/*
 * Supplies translatable notification sentences for administration, administrative-document and
 * advertising screens, as static properties grouped in nested static classes. Each property getter
 * builds a new TranslatorValueWrapper on every read. It sets ScreenCode from a private static key
 * string, ScopeCode to SentenceTypeDataContract.Notification, and DefaultValue to a
 * StringValueWrapper around the matching English fallback text. The properties share no state
 * beyond those private strings, and no call order is needed: a caller reads a property and passes
 * the wrapper on. The key strings declared here follow the pattern Community, area, nested class
 * name and property name, joined by dots.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Helpers
{
	/// <summary>
	/// Operations on sentences
	/// </summary>
	public static partial class CommunitySentences
	{
		#region Administration

		/// <summary>
		/// AdministrationMessages messages
		/// </summary>
		public static class AdministrationMessages
		{
			/// <summary>
			/// Every property in this class has the same shape. The getter reads a key field and a
			/// default-text field declared right below it, named with the property's name after a
			/// leading underscore, plus a _DefaultValue suffix for the text. Adding a sentence
			/// means adding the property and both fields with a matching name stem.
			/// </summary>
			public static TranslatorValueWrapper TermsOfUseEditRemoveDraftSuccess
			{
				get
				{
					// A fresh wrapper is built on each read, so a caller that changes the returned
					// object does not affect later reads of this property or any other one.
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _TermsOfUseEditRemoveDraftSuccess,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_TermsOfUseEditRemoveDraftSuccess_DefaultValue)
					};

					// A local instance is returned rather than a cached one. Two reads therefore
					// yield two distinct objects, and comparing them by reference gives false even
					// though their values match.
					return _sentence;
				}
			}
			/// <summary>
			/// This string becomes ScreenCode. Its last segment repeats the property name, but
			/// nothing ties the two together. Renaming the property without editing this string
			/// keeps the old code, and editing only the string changes the code while the property
			/// name stays.
			/// </summary>
			private static string _TermsOfUseEditRemoveDraftSuccess = "Community.Administration.AdministrationMessages.TermsOfUseEditRemoveDraftSuccess";
			/// <summary>
			/// This fallback English text is wrapped as DefaultValue. The field is a static string
			/// rather than a constant, so the getter reads it at each call, and the wrapper carries
			/// whatever value the field holds at that moment.
			/// </summary>
			private static string _TermsOfUseEditRemoveDraftSuccess_DefaultValue = "Draft removed successfully!";

			public static TranslatorValueWrapper TermsOfUseEditPublishVersionSuccess
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _TermsOfUseEditPublishVersionSuccess,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_TermsOfUseEditPublishVersionSuccess_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _TermsOfUseEditPublishVersionSuccess = "Community.Administration.AdministrationMessages.TermsOfUseEditPublishVersionSuccess";
			private static string _TermsOfUseEditPublishVersionSuccess_DefaultValue = "Version published successfully!";

			/// <summary>
			/// The default text refuses a target change when this is the only terms of use tied to
			/// that type. It suits a save that would leave a type with no terms of use, not a
			/// general validation failure.
			/// </summary>
			public static TranslatorValueWrapper TermsOfUseEditSaveValidation
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _TermsOfUseEditSaveValidation,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_TermsOfUseEditSaveValidation_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _TermsOfUseEditSaveValidation = "Community.Administration.AdministrationMessages.TermsOfUseEditSaveValidation";
			private static string _TermsOfUseEditSaveValidation_DefaultValue = "It's not possible to change the target because this is the only 'terms of use' related to this type!";

			/// <summary>
			/// The default text names the pair Type and UniqueIdentifier. It therefore fits a
			/// uniqueness check on both fields taken together, not on either field alone.
			/// </summary>
			public static TranslatorValueWrapper TermsOfUseKeyAlreadyExists
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _TermsOfUseKeyAlreadyExists,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_TermsOfUseKeyAlreadyExists_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _TermsOfUseKeyAlreadyExists = "Community.Administration.AdministrationMessages.TermsOfUseKeyAlreadyExists";
			private static string _TermsOfUseKeyAlreadyExists_DefaultValue = "The pair 'Type' and 'UniqueIdentifier' is already in use on another terms of use. Please give another values to those fields";

			/// <summary>
			/// Built the same way as the sentences above. Only the key and the fallback text
			/// differ, and the fallback text carries a format slot.
			/// </summary>
			public static TranslatorValueWrapper TermsOfUseVersionEditYouMustDefineTermsOfUseIntTheMasterLanguage
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _TermsOfUseVersionEditYouMustDefineTermsOfUseIntTheMasterLanguage,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_TermsOfUseVersionEditYouMustDefineTermsOfUseIntTheMasterLanguage_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _TermsOfUseVersionEditYouMustDefineTermsOfUseIntTheMasterLanguage = "Community.Administration.AdministrationMessages.TermsOfUseVersionEditYouMustDefineTermsOfUseIntTheMasterLanguage";
			/// <summary>
			/// The default text holds one {0} slot for the master language. If it is passed through
			/// string.Format, it needs at least one argument. For example, formatting it with a
			/// language code puts that code between the quotes, while formatting it with no
			/// arguments throws FormatException.
			/// </summary>
			private static string _TermsOfUseVersionEditYouMustDefineTermsOfUseIntTheMasterLanguage_DefaultValue = "You must defineTerms of Use in the master language '{0}'";

			public static TranslatorValueWrapper TermsOfUseEditVersionSuccessfulySaved
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _TermsOfUseEditVersionSuccessfulySaved,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_TermsOfUseEditVersionSuccessfulySaved_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _TermsOfUseEditVersionSuccessfulySaved = "Community.Administration.AdministrationMessages.TermsOfUseEditVersionSuccessfulySaved";
			private static string _TermsOfUseEditVersionSuccessfulySaved_DefaultValue = "Version successfuly saved";


			/// <summary>
			/// This reports a duplicate target and name pair. It is a separate sentence from the
			/// Type and UniqueIdentifier message above, so each uniqueness rule can be reported
			/// with its own text.
			/// </summary>
			public static TranslatorValueWrapper TermsOfUseEditNameAndTargetPairAlreadyExists
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _TermsOfUseEditNameAndTargetPairAlreadyExists,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_TermsOfUseEditNameAndTargetPairAlreadyExists_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _TermsOfUseEditNameAndTargetPairAlreadyExists = "Community.Administration.AdministrationMessages.TermsOfUseEditNameAndTargetPairAlreadyExists";
			private static string _TermsOfUseEditNameAndTargetPairAlreadyExists_DefaultValue = "An Equal Target and Name Pair already Exists!";

			/// <summary>
			/// The default text sets a minimum of one version per terms of use definition. It fits
			/// a save where the version list is empty.
			/// </summary>
			public static TranslatorValueWrapper TermsOfUseEditNoVersionsAdded
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _TermsOfUseEditNoVersionsAdded,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_TermsOfUseEditNoVersionsAdded_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _TermsOfUseEditNoVersionsAdded = "Community.Administration.AdministrationMessages.TermsOfUseEditNoVersionsAdded";
			private static string _TermsOfUseEditNoVersionsAdded_DefaultValue = "A Terms Of Use Definition must have at list 1 version!";

			/// <summary>
			/// The default text is worded as a question with Skin(s), so one sentence covers a
			/// confirmation for one selected skin or for many. It still uses the Notification scope
			/// like every other sentence here.
			/// </summary>
			public static TranslatorValueWrapper ConfirmDeleteSkins
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _ConfirmDeleteSkins,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_ConfirmDeleteSkins_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _ConfirmDeleteSkins = "Community.Administration.AdministrationMessages.ConfirmDeleteSkins";
			private static string _ConfirmDeleteSkins_DefaultValue = "Are you sure you want to remove the selected Skin(s)?";

			/// <summary>
			/// The default text has two slots: {0} for the company and {1} for the skin. Formatting
			/// it with only one argument throws FormatException, because {1} then has no value.
			/// </summary>
			public static TranslatorValueWrapper CompanyHasAssociatedSkin
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _CompanyHasAssociatedSkin,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_CompanyHasAssociatedSkin_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _CompanyHasAssociatedSkin = "Community.Administration.AdministrationMessages.CompanyHasAssociatedSkin";
			private static string _CompanyHasAssociatedSkin_DefaultValue = "The Company {0} has already a skin {1} associated.";

			/// <summary>
			/// Same two-slot layout as the company message, with {0} for the market and {1} for the
			/// skin. The argument order given when formatting must match this slot order, or the
			/// names swap places in the text.
			/// </summary>
			public static TranslatorValueWrapper MarketHasAssociatedSkin
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _MarketHasAssociatedSkin,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_MarketHasAssociatedSkin_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _MarketHasAssociatedSkin = "Community.Administration.AdministrationMessages.MarketHasAssociatedSkin";
			private static string _MarketHasAssociatedSkin_DefaultValue = "The Market {0} has already a skin {1} associated.";

			/// <summary>
			/// The portal variant completes the company, market and portal set. All three keep {0}
			/// for the owner and {1} for the skin, so one formatting call shape serves all of them.
			/// </summary>
			public static TranslatorValueWrapper PortalHasAssociatedSkin
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _PortalHasAssociatedSkin,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_PortalHasAssociatedSkin_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _PortalHasAssociatedSkin = "Community.Administration.AdministrationMessages.PortalHasAssociatedSkin";
			private static string _PortalHasAssociatedSkin_DefaultValue = "The Portal {0} has already a skin {1} associated.";

			/// <summary>
			/// The default text has a single {0} slot, for the skin. It takes one formatting
			/// argument, unlike the two-slot association messages above.
			/// </summary>
			public static TranslatorValueWrapper SkinIsInactive
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _SkinIsInactive,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_SkinIsInactive_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _SkinIsInactive = "Community.Administration.AdministrationMessages.SkinIsInactive";
			private static string _SkinIsInactive_DefaultValue = "The Skin {0} is in the inactive state";
		}
		#endregion

		#region Administrative Documents

		/// <summary>
		/// AdministrativeDocumentsMessages messages
		/// </summary>
		public static class AdministrativeDocumentsMessages
		{
			/// <summary>
			/// This group repeats the same getter pattern. Its key strings use the area segment
			/// Administrativedocuments exactly as written. The string is carried unchanged as
			/// ScreenCode, so any edit to it, even a change of letter case, gives a different code.
			/// </summary>
			public static TranslatorValueWrapper AddCountrySupportAddCountrySelectionValidation
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AddCountrySupportAddCountrySelectionValidation,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AddCountrySupportAddCountrySelectionValidation_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _AddCountrySupportAddCountrySelectionValidation = "Community.Administrativedocuments.AdministrativeDocumentsMessages.AddCountrySupportAddCountrySelectionValidation";
			private static string _AddCountrySupportAddCountrySelectionValidation_DefaultValue = "No country selected";

			/// <summary>
			/// The code, description and type messages form one set, one sentence per required
			/// parameter field. Each missing field can then be reported with its own text rather
			/// than a combined message.
			/// </summary>
			public static TranslatorValueWrapper AddParameterSupportAddParameterCodeValidation
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AddParameterSupportAddParameterCodeValidation,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AddParameterSupportAddParameterCodeValidation_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _AddParameterSupportAddParameterCodeValidation = "Community.Administrativedocuments.AdministrativeDocumentsMessages.AddParameterSupportAddParameterCodeValidation";
			private static string _AddParameterSupportAddParameterCodeValidation_DefaultValue = "Parameter code required";

			public static TranslatorValueWrapper AddParameterSupportAddParameterDescValidation
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AddParameterSupportAddParameterDescValidation,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AddParameterSupportAddParameterDescValidation_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _AddParameterSupportAddParameterDescValidation = "Community.Administrativedocuments.AdministrativeDocumentsMessages.AddParameterSupportAddParameterDescValidation";
			private static string _AddParameterSupportAddParameterDescValidation_DefaultValue = "Parameter description required";

			public static TranslatorValueWrapper AddParameterSupportAddParameterTypeValidation
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AddParameterSupportAddParameterTypeValidation,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AddParameterSupportAddParameterTypeValidation_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _AddParameterSupportAddParameterTypeValidation = "Community.Administrativedocuments.AdministrativeDocumentsMessages.AddParameterSupportAddParameterTypeValidation";
			private static string _AddParameterSupportAddParameterTypeValidation_DefaultValue = "Parameter type required";

			/// <summary>
			/// Like the country message above, this reports an empty selection rather than an
			/// invalid one. Its default text has no format slots, so it can be shown as is.
			/// </summary>
			public static TranslatorValueWrapper AddRelatedDocumentSupportAddRelatedDocumentSelectionValidation
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AddRelatedDocumentSupportAddRelatedDocumentSelectionValidation,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AddRelatedDocumentSupportAddRelatedDocumentSelectionValidation_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _AddRelatedDocumentSupportAddRelatedDocumentSelectionValidation = "Community.Administrativedocuments.AdministrativeDocumentsMessages.AddRelatedDocumentSupportAddRelatedDocumentSelectionValidation";
			private static string _AddRelatedDocumentSupportAddRelatedDocumentSelectionValidation_DefaultValue = "No related document selected";

			/// <summary>
			/// The default text has no format slots and ends with a period. The wrapper stores it
			/// exactly as given, with no trimming or change.
			/// </summary>
			public static TranslatorValueWrapper AdministrativeDossierValidateImageValidation
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdministrativeDossierValidateImageValidation,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdministrativeDossierValidateImageValidation_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _AdministrativeDossierValidateImageValidation = "Community.Administrativedocuments.AdministrativeDocumentsMessages.AdministrativeDossierValidateImageValidation";
			private static string _AdministrativeDossierValidateImageValidation_DefaultValue = "Image is required.";

			/// <summary>
			/// The default text accepts either at least one portal and one market, or the
			/// all-markets-and-portals choice. It names both ways a selection can pass.
			/// </summary>
			public static TranslatorValueWrapper AdministrativeDossierTemplateValidateMarketsAndPortals
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdministrativeDossierTemplateValidateMarketsAndPortals,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdministrativeDossierTemplateValidateMarketsAndPortals_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _AdministrativeDossierTemplateValidateMarketsAndPortals = "Community.Administrativedocuments.AdministrativeDocumentsMessages.AdministrativeDossierTemplateValidateMarketsAndPortals";
			private static string _AdministrativeDossierTemplateValidateMarketsAndPortals_DefaultValue = "At least one portal and market must be selected (or all markets and portals).";


			/// <summary>
			/// The default text reports a template code already in use. It is the last sentence in
			/// the administrative documents group.
			/// </summary>
			public static TranslatorValueWrapper AdministrativeDocumentTemplateCodeExists
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdministrativeDocumentTemplateCodeExists,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdministrativeDocumentTemplateCodeExists_DefaultValue)
					};

					return _sentence;
				}
			}
			private static string _AdministrativeDocumentTemplateCodeExists = "Community.Administrativedocuments.AdministrativeDocumentsMessages.AdministrativeDocumentTemplateCodeExists";
			private static string _AdministrativeDocumentTemplateCodeExists_DefaultValue = "There is already a Document Template with that code.";
		}
		#endregion

		#region Advertising

		/// <summary>
		/// AdvertisingMessages messages
		/// </summary>
		public static partial class AdvertisingMessages
		{
			/// <summary>
			/// This class is partial. Its getters read _&lt;Name&gt; and _&lt;Name&gt;_DefaultValue
			/// fields of the class, following the same naming as the two groups above, and build
			/// the wrapper the same way with the Notification scope.
			/// </summary>
			public static TranslatorValueWrapper AdCampaignEditSaveEndDateValidation
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdCampaignEditSaveEndDateValidation,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdCampaignEditSaveEndDateValidation_DefaultValue)
					};

					return _sentence;
				}
			}

			/// <summary>
			/// The beginning-date and end-date validations are separate properties. Each date can
			/// therefore be reported with its own sentence when a campaign save fails.
			/// </summary>
			public static TranslatorValueWrapper AdCampaignEditSaveBeginningDateValidation
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdCampaignEditSaveBeginningDateValidation,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdCampaignEditSaveBeginningDateValidation_DefaultValue)
					};

					return _sentence;
				}
			}

			/// <summary>
			/// Create-success and save-success are distinct sentences. A caller can pick between
			/// them according to whether the campaign was created or an existing one was saved.
			/// </summary>
			public static TranslatorValueWrapper AdCampaignEditSaveCreateSuccess
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdCampaignEditSaveCreateSuccess,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdCampaignEditSaveCreateSuccess_DefaultValue)
					};

					return _sentence;
				}
			}

			public static TranslatorValueWrapper AdCampaignEditSaveSaveSuccess
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdCampaignEditSaveSaveSuccess,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdCampaignEditSaveSaveSuccess_DefaultValue)
					};

					return _sentence;
				}
			}

			/// <summary>
			/// Same construction as every getter in this file: a new wrapper per read, carrying the
			/// key, the Notification scope and the default text.
			/// </summary>
			public static TranslatorValueWrapper AdCampaignInvalidId
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdCampaignInvalidId,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdCampaignInvalidId_DefaultValue)
					};

					return _sentence;
				}
			}

			/// <summary>
			/// This validation sentence shares the Notification scope with the success sentences
			/// around it. ScopeCode therefore does not tell a success from a failure; only the key
			/// and the text do.
			/// </summary>
			public static TranslatorValueWrapper AdInstanceEditAddCompaniesDuplicateValidation
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdInstanceEditAddCompaniesDuplicateValidation,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdInstanceEditAddCompaniesDuplicateValidation_DefaultValue)
					};

					return _sentence;
				}
			}

			/// <summary>
			/// The ad instance keeps create and edit success as two sentences, matching the split
			/// used for campaigns above.
			/// </summary>
			public static TranslatorValueWrapper AdInstanceEditCreateSuccess
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdInstanceEditCreateSuccess,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdInstanceEditCreateSuccess_DefaultValue)
					};

					return _sentence;
				}
			}

			public static TranslatorValueWrapper AdInstanceEditEditSuccess
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdInstanceEditEditSuccess,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdInstanceEditEditSuccess_DefaultValue)
					};

					return _sentence;
				}
			}

			/// <summary>
			/// The ad zone also has a create-success and an edit-success pair, built with the same
			/// getter pattern as the instance pair.
			/// </summary>
			public static TranslatorValueWrapper AdZoneEditCreateSuccess
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdZoneEditCreateSuccess,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdZoneEditCreateSuccess_DefaultValue)
					};

					return _sentence;
				}
			}

			public static TranslatorValueWrapper AdZoneEditEditSuccess
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _AdZoneEditEditSuccess,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_AdZoneEditEditSuccess_DefaultValue)
					};

					return _sentence;
				}
			}

			/// <summary>
			/// The SmartyTip sentences close the advertising group. Created and updated success
			/// come first, then the required-description validation.
			/// </summary>
			public static TranslatorValueWrapper SmartyTipSuccessfullyCreated
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _SmartyTipSuccessfullyCreated,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_SmartyTipSuccessfullyCreated_DefaultValue)
					};

					return _sentence;
				}
			}

			public static TranslatorValueWrapper SmartyTipSuccessfullyUpdated
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _SmartyTipSuccessfullyUpdated,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_SmartyTipSuccessfullyUpdated_DefaultValue)
					};

					return _sentence;
				}
			}

			/// <summary>
			/// Like every other getter in the file, this returns a newly built wrapper on each
			/// read.
			/// </summary>
			public static TranslatorValueWrapper SmartyTipDesciptionRequired
			{
				get
				{
					TranslatorValueWrapper _sentence = new TranslatorValueWrapper()
					{
						ScreenCode = _SmartyTipDesciptionRequired,
						ScopeCode = SentenceTypeDataContract.Notification,
						DefaultValue = new StringValueWrapper(_SmartyTipDesciptionRequired_DefaultValue)
					};

					return _sentence;
				}
			}
		}
		#endregion
	}
}
