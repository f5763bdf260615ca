/*
 * Loads the values from an initialization response message into the controller's registration
 * model. The base class supplies Model, where each member holds a current Value and an
 * OriginalValue. FillModel casts the response to its generated message type and copies each field
 * it carries. Plain values are assigned as they are, while entity and list fields go through a
 * models adapter's Transform, which receives the model's current value along with the message
 * value. Most fields change only when the message supplies them, and a few are overwritten every
 * time. Once every field is set, the OnAfterFillModel hook runs.
 */
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.Common.Service;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Messages;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Reporting;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<UserPortugueseRegisterModel>
    {
        /// <summary>
        /// Fills Model from resp one field at resp time, setting OriginalValue equal to Value for
        /// each field it touches. Every access goes through a cast to
        /// InitUserPortugueseRegisterModelResponseMessageGenerated. A resp that is neither that
        /// type nor derived from it throws InvalidCastException at the first check. A null resp
        /// passes the cast but throws NullReferenceException when its first member is read. Fields
        /// that are skipped keep whatever Value and OriginalValue the model already had.
        /// </summary>
        protected virtual void FillModel(InitUserPortugueseRegisterModelResponseMessage resp)
        {
            // A null check decides whether the field is copied, so a message that leaves
            // AppletInitData null does not wipe a value the model already holds.
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).AppletInitData != null)
            {
                Model.AppletInitData.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).AppletInitData;
                // OriginalValue is given the value just stored, so right after filling, Value and
                // OriginalValue match for this field; the same pairing follows every assignment
                // below.
                Model.AppletInitData.OriginalValue = Model.AppletInitData.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserToRegister != null)
            {
                // Transform receives the model's current Value as well as the message data, and
                // its result replaces Value; how it merges the two is decided inside
                // UsersModelsAdapter.
                Model.UserToRegister.Value = UsersModelsAdapter.Transform(Model.UserToRegister.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserToRegister);
                Model.UserToRegister.OriginalValue = Model.UserToRegister.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserAccess != null)
            {
                // Same pattern as UserToRegister: the existing model value and the message value
                // both go to UsersModelsAdapter.Transform.
                Model.UserAccess.Value = UsersModelsAdapter.Transform(Model.UserAccess.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserAccess);
                Model.UserAccess.OriginalValue = Model.UserAccess.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).BusinessCertificate != null)
            {
                // The certificate goes through CertificatekbModelsAdapter, not UsersModelsAdapter,
                // so the right Transform overload depends on which adapter class is called.
                Model.BusinessCertificate.Value = CertificatekbModelsAdapter.Transform(Model.BusinessCertificate.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).BusinessCertificate);
                Model.BusinessCertificate.OriginalValue = Model.BusinessCertificate.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).GeneralRegistrationConditions != null)
            {
                // GeneralRegistrationConditions and the flags after it are copied directly with no
                // adapter, so the model member must accept the message's type as it is.
                Model.GeneralRegistrationConditions.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).GeneralRegistrationConditions;
                Model.GeneralRegistrationConditions.OriginalValue = Model.GeneralRegistrationConditions.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).AcceptTermsOfUse != null)
            {
                Model.AcceptTermsOfUse.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).AcceptTermsOfUse;
                Model.AcceptTermsOfUse.OriginalValue = Model.AcceptTermsOfUse.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).AddQualifiedCertificate != null)
            {
                Model.AddQualifiedCertificate.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).AddQualifiedCertificate;
                Model.AddQualifiedCertificate.OriginalValue = Model.AddQualifiedCertificate.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).AddAuthenticationCertificateLater != null)
            {
                Model.AddAuthenticationCertificateLater.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).AddAuthenticationCertificateLater;
                Model.AddAuthenticationCertificateLater.OriginalValue = Model.AddAuthenticationCertificateLater.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).QualifiedCertificateData != null)
            {
                Model.QualifiedCertificateData.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).QualifiedCertificateData;
                Model.QualifiedCertificateData.OriginalValue = Model.QualifiedCertificateData.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CertificateQualification != null)
            {
                Model.CertificateQualification.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CertificateQualification;
                Model.CertificateQualification.OriginalValue = Model.CertificateQualification.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).RequestCertificateData != null)
            {
                Model.RequestCertificateData.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).RequestCertificateData;
                Model.RequestCertificateData.OriginalValue = Model.RequestCertificateData.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).RequestCertificate != null)
            {
                Model.RequestCertificate.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).RequestCertificate;
                Model.RequestCertificate.OriginalValue = Model.RequestCertificate.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CertificateRequestDirectory != null)
            {
                Model.CertificateRequestDirectory.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CertificateRequestDirectory;
                Model.CertificateRequestDirectory.OriginalValue = Model.CertificateRequestDirectory.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).Password != null)
            {
                // The password fields are copied directly, like any other plain value, whenever
                // the message carries them.
                Model.Password.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).Password;
                Model.Password.OriginalValue = Model.Password.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).RepeatPassword != null)
            {
                Model.RepeatPassword.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).RepeatPassword;
                Model.RepeatPassword.OriginalValue = Model.RepeatPassword.Value;
            }
            // Collection fields need more than a non-null check: Count must also be above zero.
            // For example, a UserTitles list with Count 0 is skipped, so the model keeps its
            // earlier titles and does not get an empty list.
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserTitles != null && ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserTitles.Count > 0)
            {
                Model.UserTitles.Value = UsersModelsAdapter.Transform(Model.UserTitles.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserTitles);
                Model.UserTitles.OriginalValue = Model.UserTitles.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserGender != null && ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserGender.Count > 0)
            {
                // Same non-null and non-empty rule as UserTitles; the gender list is replaced only
                // when the message has at least one entry.
                Model.UserGender.Value = UsersModelsAdapter.Transform(Model.UserGender.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserGender);
                Model.UserGender.OriginalValue = Model.UserGender.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserName != null)
            {
                Model.UserName.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserName;
                Model.UserName.OriginalValue = Model.UserName.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserJobTitles != null)
            {
                // UserJobTitles is checked for null only, not for Count, and is assigned directly,
                // so an empty but non-null value still replaces what the model held.
                Model.UserJobTitles.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserJobTitles;
                Model.UserJobTitles.OriginalValue = Model.UserJobTitles.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserIDCardType != null && ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserIDCardType.Count > 0)
            {
                // Like the other lists, UserIDCardType goes through UsersModelsAdapter.Transform
                // only when it has entries.
                Model.UserIDCardType.Value = UsersModelsAdapter.Transform(Model.UserIDCardType.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).UserIDCardType);
                Model.UserIDCardType.OriginalValue = Model.UserIDCardType.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).Code != null)
            {
                Model.Code.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).Code;
                Model.Code.OriginalValue = Model.Code.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CodeConfirmation != null)
            {
                Model.CodeConfirmation.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CodeConfirmation;
                Model.CodeConfirmation.OriginalValue = Model.CodeConfirmation.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CompanyIndex != null)
            {
                Model.CompanyIndex.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CompanyIndex;
                Model.CompanyIndex.OriginalValue = Model.CompanyIndex.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).AnotherCompany != null)
            {
                Model.AnotherCompany.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).AnotherCompany;
                Model.AnotherCompany.OriginalValue = Model.AnotherCompany.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CompaniesList != null && ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CompaniesList.Count > 0)
            {
                // The companies list uses CompaniesModelsAdapter; it is skipped when null or
                // empty, like the other adapted lists.
                Model.CompaniesList.Value = CompaniesModelsAdapter.Transform(Model.CompaniesList.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CompaniesList);
                Model.CompaniesList.OriginalValue = Model.CompaniesList.Value;
            }
            // CompanyIds is not transformed; the code rebuilds it as a tree of Int64ValueNode
            // children under a new root.
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CompanyIds != null && ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CompanyIds.Count > 0)
            {
                // A new root is created each time, so ids from an earlier fill are not carried
                // into the new tree.
                Model.CompanyIds.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is set from the new root before the loop runs, so the assignment
                // happens before any child has been added.
                Model.CompanyIds.OriginalValue = Model.CompanyIds.Value;
                // Items is enumerated in order. For example, items 5 and 9 produce a root with two
                // children, holding 5 and then 9.
                foreach (var nodes in ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CompanyIds.Items)
                {
                    // Each raw id is wrapped in its own Int64ValueNode and attached to the root
                    // that Value holds.
                    Model.CompanyIds.Value.AddChildNode(new Int64ValueNode(nodes));
                }
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).SearchParams != null && ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).SearchParams.Count > 0)
            {
                // SearchParams is adapted through CompaniesModelsAdapter and is replaced only when
                // it is non-null and has entries.
                Model.SearchParams.Value = CompaniesModelsAdapter.Transform(Model.SearchParams.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).SearchParams);
                Model.SearchParams.OriginalValue = Model.SearchParams.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).SearchParamsVAT != null)
            {
                // SearchParamsVAT is a separate field with a null check only; it is not part of
                // the SearchParams transform.
                Model.SearchParamsVAT.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).SearchParamsVAT;
                Model.SearchParamsVAT.OriginalValue = Model.SearchParamsVAT.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CertificateRequestPassword != null)
            {
                Model.CertificateRequestPassword.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CertificateRequestPassword;
                Model.CertificateRequestPassword.OriginalValue = Model.CertificateRequestPassword.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CertificateRequestPasswordConfirmation != null)
            {
                Model.CertificateRequestPasswordConfirmation.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CertificateRequestPasswordConfirmation;
                Model.CertificateRequestPasswordConfirmation.OriginalValue = Model.CertificateRequestPasswordConfirmation.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CurrentLanguage != null)
            {
                // CurrentLanguage is copied only when it is present, so a null keeps the language
                // the model already had.
                Model.CurrentLanguage.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CurrentLanguage;
                Model.CurrentLanguage.OriginalValue = Model.CurrentLanguage.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).RelyingPartyList != null && ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).RelyingPartyList.Count > 0)
            {
                // The relying party list comes through AdministrationModelsAdapter, under the same
                // non-null and non-empty guard as the other lists.
                Model.RelyingPartyList.Value = AdministrationModelsAdapter.Transform(Model.RelyingPartyList.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).RelyingPartyList);
                Model.RelyingPartyList.OriginalValue = Model.RelyingPartyList.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).ActiveTermsOfUseVersion != null)
            {
                Model.ActiveTermsOfUseVersion.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).ActiveTermsOfUseVersion;
                Model.ActiveTermsOfUseVersion.OriginalValue = Model.ActiveTermsOfUseVersion.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CanDoRegistration != null)
            {
                // CanDoRegistration is null-checked like the other flags, so leaving it null keeps
                // the model's earlier value.
                Model.CanDoRegistration.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CanDoRegistration;
                Model.CanDoRegistration.OriginalValue = Model.CanDoRegistration.Value;
            }
            // CompanyName has no guard: whatever the message carries, including null or a default
            // value, replaces the model's value on every call.
            Model.CompanyName.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CompanyName;
            Model.CompanyName.OriginalValue = Model.CompanyName.Value;
            // CompanyCode is guarded, unlike CompanyName just above, so the two company fields
            // react differently to a missing value.
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CompanyCode != null)
            {
                Model.CompanyCode.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CompanyCode;
                Model.CompanyCode.OriginalValue = Model.CompanyCode.Value;
            }
            // AssociateDigitalCertificate, CardInserted and FullName are all assigned without a
            // check, so each fill overwrites them with the message's values.
            Model.AssociateDigitalCertificate.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).AssociateDigitalCertificate;
            Model.AssociateDigitalCertificate.OriginalValue = Model.AssociateDigitalCertificate.Value;
            Model.CardInserted.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).CardInserted;
            Model.CardInserted.OriginalValue = Model.CardInserted.Value;
            // FullName is unguarded like CompanyName, so a missing name in the message clears or
            // defaults the model's name.
            Model.FullName.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).FullName;
            Model.FullName.OriginalValue = Model.FullName.Value;
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).SuggestedUsernames != null && ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).SuggestedUsernames.Count > 0)
            {
                // Suggested usernames are adapted by UsersModelsAdapter and are replaced only when
                // the message lists at least one.
                Model.SuggestedUsernames.Value = UsersModelsAdapter.Transform(Model.SuggestedUsernames.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).SuggestedUsernames);
                Model.SuggestedUsernames.OriginalValue = Model.SuggestedUsernames.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).SecurityQuestionList != null && ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).SecurityQuestionList.Count > 0)
            {
                // The security question list uses CommonModelsAdapter, under the same non-null and
                // non-empty rule.
                Model.SecurityQuestionList.Value = CommonModelsAdapter.Transform(Model.SecurityQuestionList.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).SecurityQuestionList);
                Model.SecurityQuestionList.OriginalValue = Model.SecurityQuestionList.Value;
            }
            // NewUserId and TitleImageUploader are copied with no guard, so each fill resets them
            // to whatever the message holds.
            Model.NewUserId.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).NewUserId;
            Model.NewUserId.OriginalValue = Model.NewUserId.Value;
            Model.TitleImageUploader.Value = ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).TitleImageUploader;
            Model.TitleImageUploader.OriginalValue = Model.TitleImageUploader.Value;
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).TimeZoneList != null && ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).TimeZoneList.Count > 0)
            {
                // The time zone list goes through CoreModelsAdapter and is skipped when null or
                // empty, so an empty list leaves the earlier entries in place.
                Model.TimeZoneList.Value = CoreModelsAdapter.Transform(Model.TimeZoneList.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).TimeZoneList);
                Model.TimeZoneList.OriginalValue = Model.TimeZoneList.Value;
            }
            if (((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).LocationsList != null && ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).LocationsList.Count > 0)
            {
                // Locations also use CoreModelsAdapter, with the same guard as TimeZoneList.
                Model.LocationsList.Value = CoreModelsAdapter.Transform(Model.LocationsList.Value, ((InitUserPortugueseRegisterModelResponseMessageGenerated)resp).LocationsList);
                Model.LocationsList.OriginalValue = Model.LocationsList.Value;
            }
            // The hook runs last, after every field and its OriginalValue are set, so any override
            // sees the fully filled model. Moving this call higher would let it run on a model
            // that is only partly filled.
            OnAfterFillModel();
        }
    }
}
