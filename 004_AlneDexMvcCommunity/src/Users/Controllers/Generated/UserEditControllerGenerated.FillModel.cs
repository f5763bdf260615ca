/*
 * Copies the service's initial data for the user edit screen into the controller's edit model.
 * FillModel reads each field of the response and writes the converted result into the matching
 * model node's Value. It then sets the node's OriginalValue to that same value, so the two start
 * equal. Lists go through per-module adapter Transform methods, single objects through the same
 * adapters, and scalars are copied directly. Most fields are written only when the response
 * carries them, so null or empty lists leave whatever the model already held. After every field is
 * processed, the OnAfterFillModel hook runs.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Translations;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Administration.Generated;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using System;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace or extend the mapping; an override that
        /// skips the base call also skips the OnAfterFillModel call at the end.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Users.InitUserEditModelResponseMessage resp)
        {
            // Every field below is read through the generated message type; this assignment
            // compiles only because the concrete response is, or converts to, that type.
            InitUserEditModelResponseMessageGenerated respGenerated = resp;
            // The null check comes before Count, so a missing list and an empty list are both
            // skipped without touching the model; for example a list with Count 0 keeps the
            // model's previous Value and OriginalValue.
            if ((respGenerated.TypeOfDocumentsList != null))
            {
                if ((respGenerated.TypeOfDocumentsList.Count > 0))
                {
                    // Transform receives both the model's current value and the response list, and
                    // its return value replaces Value, so the adapter decides whether existing
                    // model content is reused.
                    Model.TypeOfDocumentsList.Value= SupportData.Models.SupportDataModelsAdapter.Transform(Model.TypeOfDocumentsList.Value, respGenerated.TypeOfDocumentsList);
                    // OriginalValue is assigned only after Value has been converted, so both hold
                    // the adapter's result rather than the pre-transform value.
                    Model.TypeOfDocumentsList.OriginalValue = Model.TypeOfDocumentsList.Value;
                }
            }
            if ((respGenerated.Timezones != null))
            {
                if ((respGenerated.Timezones.Count > 0))
                {
                    // Timezones, like LocationsList and FoundLocations further down, goes through
                    // the ReferenceData core adapter rather than a community module adapter.
                    Model.Timezones.Value= Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.Timezones.Value, respGenerated.Timezones);
                    Model.Timezones.OriginalValue = Model.Timezones.Value;
                }
            }
            if ((respGenerated.SelectableLanguages != null))
            {
                if ((respGenerated.SelectableLanguages.Count > 0))
                {
                    // Languages are converted by the Translator core adapter, a different
                    // CoreModelsAdapter from the ReferenceData one used for timezones.
                    Model.SelectableLanguages.Value= Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.SelectableLanguages.Value, respGenerated.SelectableLanguages);
                    Model.SelectableLanguages.OriginalValue = Model.SelectableLanguages.Value;
                }
            }
            if ((respGenerated.OwnerCompanies != null))
            {
                if ((respGenerated.OwnerCompanies.Count > 0))
                {
                    Model.OwnerCompanies.Value= Companies.Models.CompaniesModelsAdapter.Transform(Model.OwnerCompanies.Value, respGenerated.OwnerCompanies);
                    Model.OwnerCompanies.OriginalValue = Model.OwnerCompanies.Value;
                }
            }
            if ((respGenerated.OwnerMemberships != null))
            {
                if ((respGenerated.OwnerMemberships.Count > 0))
                {
                    // OwnerMemberships and MembershipsUpdated both use the users adapter but land
                    // in separate model nodes, so neither overwrites the other.
                    Model.OwnerMemberships.Value= Models.UsersModelsAdapter.Transform(Model.OwnerMemberships.Value, respGenerated.OwnerMemberships);
                    Model.OwnerMemberships.OriginalValue = Model.OwnerMemberships.Value;
                }
            }
            if ((respGenerated.MembershipsUpdated != null))
            {
                if ((respGenerated.MembershipsUpdated.Count > 0))
                {
                    Model.MembershipsUpdated.Value= Models.UsersModelsAdapter.Transform(Model.MembershipsUpdated.Value, respGenerated.MembershipsUpdated);
                    Model.MembershipsUpdated.OriginalValue = Model.MembershipsUpdated.Value;
                }
            }
            if ((respGenerated.SelectedCompanies != null))
            {
                if ((respGenerated.SelectedCompanies.Count > 0))
                {
                    // SelectedCompanies is rebuilt from scratch instead of going through an
                    // adapter; the previous tree is dropped whenever the response list is
                    // non-empty.
                    Model.SelectedCompanies.Value = new NodeBase<Int64ValueNode>();
                    // OriginalValue takes the new root here, before the loop below adds children
                    // to Model.SelectedCompanies.Value.
                    Model.SelectedCompanies.OriginalValue = Model.SelectedCompanies.Value;
                    // Count is checked on the list itself, but the ids are enumerated from Items;
                    // each Int64 becomes one child in enumeration order, e.g. Items {5, 9} gives a
                    // root with two children holding 5 and 9.
                    foreach (Int64 child in respGenerated.SelectedCompanies.Items)
                    {
                        Model.SelectedCompanies.Value.AddChildNode(new Int64ValueNode(child));
                    }
                }
            }
            // ShowFields is nullable, and only a present value is copied; a null response value
            // keeps the model's existing setting.
            if (respGenerated.ShowFields.HasValue)
            {
                Model.ShowFields.Value = respGenerated.ShowFields;
                Model.ShowFields.OriginalValue = Model.ShowFields.Value;
            }
            // CurrentUser is a single object, so there is no Count test; any non-null response
            // object is converted and replaces the model value.
            if ((respGenerated.CurrentUser != null))
            {
                Model.CurrentUser.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.CurrentUser.Value, respGenerated.CurrentUser);
                Model.CurrentUser.OriginalValue = Model.CurrentUser.Value;
            }
            if ((respGenerated.UserTitleList != null))
            {
                if ((respGenerated.UserTitleList.Count > 0))
                {
                    Model.UserTitleList.Value= UsersModelsAdapter.Transform(Model.UserTitleList.Value, respGenerated.UserTitleList);
                    Model.UserTitleList.OriginalValue = Model.UserTitleList.Value;
                }
            }
            if ((respGenerated.RelyingPartyList != null))
            {
                if ((respGenerated.RelyingPartyList.Count > 0))
                {
                    // Relying parties come from the administration adapter; the same adapter later
                    // handles MarketplaceConfigurationList through an unqualified name.
                    Model.RelyingPartyList.Value= Administration.Models.AdministrationModelsAdapter.Transform(Model.RelyingPartyList.Value, respGenerated.RelyingPartyList);
                    Model.RelyingPartyList.OriginalValue = Model.RelyingPartyList.Value;
                }
            }
            if ((respGenerated.UserGender != null))
            {
                if ((respGenerated.UserGender.Count > 0))
                {
                    Model.UserGender.Value= Users.Models.UsersModelsAdapter.Transform(Model.UserGender.Value, respGenerated.UserGender);
                    Model.UserGender.OriginalValue = Model.UserGender.Value;
                }
            }
            // CurrentUserAccess follows the single-object pattern: a null check and no count
            // check.
            if ((respGenerated.CurrentUserAccess != null))
            {
                Model.CurrentUserAccess.Value = Users.Models.UsersModelsAdapter.Transform(Model.CurrentUserAccess.Value, respGenerated.CurrentUserAccess);
                Model.CurrentUserAccess.OriginalValue = Model.CurrentUserAccess.Value;
            }
            // PasswordConfirmation and Password are copied as-is without conversion, each guarded
            // only by its own null check, so one can be filled while the other keeps its earlier
            // model value.
            if ((respGenerated.PasswordConfirmation != null))
            {
                Model.PasswordConfirmation.Value = respGenerated.PasswordConfirmation;
                Model.PasswordConfirmation.OriginalValue = Model.PasswordConfirmation.Value;
            }
            if ((respGenerated.Password != null))
            {
                Model.Password.Value = respGenerated.Password;
                Model.Password.OriginalValue = Model.Password.Value;
            }
            // NumberExample and DateTimeExample are copied straight across; the null check means
            // an absent value never clears what the model already shows.
            if ((respGenerated.NumberExample != null))
            {
                Model.NumberExample.Value = respGenerated.NumberExample;
                Model.NumberExample.OriginalValue = Model.NumberExample.Value;
            }
            if ((respGenerated.DateTimeExample != null))
            {
                Model.DateTimeExample.Value = respGenerated.DateTimeExample;
                Model.DateTimeExample.OriginalValue = Model.DateTimeExample.Value;
            }
            if ((respGenerated.MarketplaceConfigurationList != null))
            {
                if ((respGenerated.MarketplaceConfigurationList.Count > 0))
                {
                    // The unqualified AdministrationModelsAdapter resolves through the using
                    // directives; it converts the marketplace configuration list like the other
                    // lists.
                    Model.MarketplaceConfigurationList.Value= AdministrationModelsAdapter.Transform(Model.MarketplaceConfigurationList.Value, respGenerated.MarketplaceConfigurationList);
                    Model.MarketplaceConfigurationList.OriginalValue = Model.MarketplaceConfigurationList.Value;
                }
            }
            if ((respGenerated.LocationsList != null))
            {
                if ((respGenerated.LocationsList.Count > 0))
                {
                    Model.LocationsList.Value= Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.LocationsList.Value, respGenerated.LocationsList);
                    Model.LocationsList.OriginalValue = Model.LocationsList.Value;
                }
            }
            if ((respGenerated.EducationalLevelList != null))
            {
                if ((respGenerated.EducationalLevelList.Count > 0))
                {
                    // EducationalLevelList and SocialStratumList follow the same null-then-empty
                    // guard as the other lists, so an empty response list keeps the model's
                    // existing options.
                    Model.EducationalLevelList.Value= Users.Models.UsersModelsAdapter.Transform(Model.EducationalLevelList.Value, respGenerated.EducationalLevelList);
                    Model.EducationalLevelList.OriginalValue = Model.EducationalLevelList.Value;
                }
            }
            if ((respGenerated.SocialStratumList != null))
            {
                if ((respGenerated.SocialStratumList.Count > 0))
                {
                    Model.SocialStratumList.Value= Users.Models.UsersModelsAdapter.Transform(Model.SocialStratumList.Value, respGenerated.SocialStratumList);
                    Model.SocialStratumList.OriginalValue = Model.SocialStratumList.Value;
                }
            }
            if ((respGenerated.FoundLocations != null))
            {
                if ((respGenerated.FoundLocations.Count > 0))
                {
                    // FoundLocations is filled separately from LocationsList even though both use
                    // the same reference-data adapter.
                    Model.FoundLocations.Value= Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.FoundLocations.Value, respGenerated.FoundLocations);
                    Model.FoundLocations.OriginalValue = Model.FoundLocations.Value;
                }
            }
            if ((respGenerated.CurrentLocation != null))
            {
                // CurrentLocation is converted by the common-models adapter, unlike the location
                // lists, which use the reference-data adapter.
                Model.CurrentLocation.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(Model.CurrentLocation.Value, respGenerated.CurrentLocation);
                Model.CurrentLocation.OriginalValue = Model.CurrentLocation.Value;
            }
            // The three selected place names are copied independently, so a response with only a
            // country name updates that node and leaves the province and city names as they were.
            if ((respGenerated.SelectedCountryName != null))
            {
                Model.SelectedCountryName.Value = respGenerated.SelectedCountryName;
                Model.SelectedCountryName.OriginalValue = Model.SelectedCountryName.Value;
            }
            if ((respGenerated.SelectedProvinceName != null))
            {
                Model.SelectedProvinceName.Value = respGenerated.SelectedProvinceName;
                Model.SelectedProvinceName.OriginalValue = Model.SelectedProvinceName.Value;
            }
            if ((respGenerated.SelectedCityName != null))
            {
                Model.SelectedCityName.Value = respGenerated.SelectedCityName;
                Model.SelectedCityName.OriginalValue = Model.SelectedCityName.Value;
            }
            // DisplayYoungGroupInfo has no guard, so unlike every other field it always overwrites
            // the model, whatever the response holds.
            Model.DisplayYoungGroupInfo.Value = respGenerated.DisplayYoungGroupInfo;
            Model.DisplayYoungGroupInfo.OriginalValue = Model.DisplayYoungGroupInfo.Value;
            // The hook runs only after every node has been assigned, so an override sees the fully
            // filled model, including the OriginalValue of each node.
            OnAfterFillModel();
        }
    }
}
