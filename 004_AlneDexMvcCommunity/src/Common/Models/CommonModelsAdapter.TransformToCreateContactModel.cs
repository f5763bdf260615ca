/*
 * Converts contact form models into create data contracts for the community service. The
 * single-model overload copies InternalUID every time, and copies each other field only when that
 * field's wrapper exists and reports HasValue, so unset fields keep the contract's defaults. The
 * tree overload walks the child nodes of a NodeBase and passes each node's Value through the
 * single-model overload, collecting the results in order into a CustomList. Both overloads return
 * null rather than an empty result when there is nothing to convert.
 */
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.ComponentModel.DataAnnotations;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.Notifications;

namespace AlneDex.Mvc.Community.Common.Models
{
  /// <summary>
  /// Class with extension methods used to handle module models adapters.
  /// </summary>
  public static partial class CommonModelsAdapter
  {
    /// <summary>
    /// Transforms form data to create data contract.
    /// </summary>
    public static ContactCreateDataContract TransformToCreate(ContactModel model)
    {
      // Stays null when model is null, so callers of this overload must be ready for a null
      // contract.
      ContactCreateDataContract dataContract = null;
      if (model != null)
      {
        // InternalUID is copied without any presence check, unlike every field handled below.
        dataContract = new ContactCreateDataContract
        {
          InternalUID = model.InternalUID,
        };

        // Each guard checks the wrapper for null before asking HasValue, so a missing wrapper and
        // an empty one are treated alike. In both cases the contract property is left at its
        // default instead of being overwritten.
        if (model.Description != null && model.Description.HasValue)
        {
          dataContract.Description = model.Description.Value;
        }

        if (model.SecuritySMSNumberCallingCode != null && model.SecuritySMSNumberCallingCode.HasValue)
        {
          dataContract.SecuritySMSNumberCallingCode = model.SecuritySMSNumberCallingCode.Value;
        }

        if (model.SecuritySMSNumber != null && model.SecuritySMSNumber.HasValue)
        {
          dataContract.SecuritySMSNumber = model.SecuritySMSNumber.Value;
        }

        if (model.MobilePhone != null && model.MobilePhone.HasValue)
        {
          dataContract.MobilePhone = model.MobilePhone.Value;
        }

        if (model.PhoneNumber != null && model.PhoneNumber.HasValue)
        {
          dataContract.PhoneNumber = model.PhoneNumber.Value;
        }

        if (model.FaxNumber != null && model.FaxNumber.HasValue)
        {
          dataContract.FaxNumber = model.FaxNumber.Value;
        }

        if (model.EmailAddress != null && model.EmailAddress.HasValue)
        {
          dataContract.EmailAddress = model.EmailAddress.Value;
        }

        if (model.EmailAddressValidation != null && model.EmailAddressValidation.HasValue)
        {
          dataContract.EmailAddressValidation = model.EmailAddressValidation.Value;
        }

        if (model.StreetAddress != null && model.StreetAddress.HasValue)
        {
          dataContract.StreetAddress = model.StreetAddress.Value;
        }

        if (model.ZipCode != null && model.ZipCode.HasValue)
        {
          dataContract.ZipCode = model.ZipCode.Value;
        }

        if (model.City != null && model.City.HasValue)
        {
          dataContract.City = model.City.Value;
        }

        if (model.State != null && model.State.HasValue)
        {
          dataContract.State = model.State.Value;
        }

        if (model.Province != null && model.Province.HasValue)
        {
          dataContract.Province = model.Province.Value;
        }

        // Id is unwrapped twice: the wrapper's Value has its own Value, and that inner value is
        // what the contract stores.
        if (model.Id != null && model.Id.HasValue)
        {
          dataContract.Id = model.Id.Value.Value;
        }

        if (model.CountryCode != null && model.CountryCode.HasValue)
        {
          dataContract.CountryCode = model.CountryCode.Value;
        }

        if (model.CountryVersion != null && model.CountryVersion.HasValue)
        {
          dataContract.CountryVersion = model.CountryVersion.Value;
        }

        if (model.CountryNorm != null && model.CountryNorm.HasValue)
        {
          dataContract.CountryNorm = model.CountryNorm.Value;
        }

        if (model.SelectedLocationCode != null && model.SelectedLocationCode.HasValue)
        {
          dataContract.SelectedLocationCode = model.SelectedLocationCode.Value;
        }

        if (model.SelectedLocationVersion != null && model.SelectedLocationVersion.HasValue)
        {
          dataContract.SelectedLocationVersion = model.SelectedLocationVersion.Value;
        }

        if (model.SelectedLocationNorm != null && model.SelectedLocationNorm.HasValue)
        {
          dataContract.SelectedLocationNorm = model.SelectedLocationNorm.Value;
        }

        if (model.MarketTechnicalSupportContactId != null && model.MarketTechnicalSupportContactId.HasValue)
        {
          dataContract.MarketTechnicalSupportContactId = model.MarketTechnicalSupportContactId.Value;
        }

        if (model.MarketOperationalSupportContactId != null && model.MarketOperationalSupportContactId.HasValue)
        {
          dataContract.MarketOperationalSupportContactId = model.MarketOperationalSupportContactId.Value;
        }

        if (model.CompanyContactId != null && model.CompanyContactId.HasValue)
        {
          dataContract.CompanyContactId = model.CompanyContactId.Value;
        }

        if (model.CompanyAdditionalContactsId != null && model.CompanyAdditionalContactsId.HasValue)
        {
          dataContract.CompanyAdditionalContactsId = model.CompanyAdditionalContactsId.Value;
        }

        if (model.ContractNoticeContactId != null && model.ContractNoticeContactId.HasValue)
        {
          dataContract.ContractNoticeContactId = model.ContractNoticeContactId.Value;
        }

        if (model.UserContactId != null && model.UserContactId.HasValue)
        {
          dataContract.UserContactId = model.UserContactId.Value;
        }

        if (model.UserAccessContactId != null && model.UserAccessContactId.HasValue)
        {
          dataContract.UserAccessContactId = model.UserAccessContactId.Value;
        }
      }

      // Fields that were skipped above still hold whatever ContactCreateDataContract initializes
      // them to.
      return dataContract;
    }

    /// <summary>
    /// Transforms form data to create data contract.
    /// </summary>
    public static CustomListDataContract<ContactCreateDataContract> TransformToCreate(NodeBase<ContactModelValueNode> models)
    {
      CustomListDataContract<ContactCreateDataContract> dataContract = null;
      // A root with no children returns null rather than an empty list, matching the single-model
      // overload's null-on-nothing rule.
      if (models != null && models.HasChildNodes)
      {
        dataContract = new CustomListDataContract<ContactCreateDataContract>();
        // Items is created explicitly so the Add calls below have a list to fill.
        dataContract.Items = new CustomList<ContactCreateDataContract>();

        // The foreach casts each child to ContactModelValueNode. Items follow ChildNodes order, so
        // three children give three items in the same sequence.
        foreach (ContactModelValueNode node in models.ChildNodes)
        {
          // A child whose Value is null adds a null entry, because the single-model overload
          // returns null for it. The list length therefore equals the number of children
          // enumerated.
          dataContract.Items.Add(TransformToCreate(node.Value));
        }
      }

      return dataContract;
    }

  }
}
