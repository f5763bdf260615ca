/*
 * Converts between view models and service data contracts for several user queries, in both
 * directions. Loading copies each contract field into the model's value wrapper and sets
 * OriginalValue to the same value, so a freshly loaded model starts with no difference between
 * current and original values. The list overloads merge a contract list into a node tree by
 * InternalUID: models already in the tree are updated in place and unknown ones are appended as
 * new child nodes. The model-to-contract overloads copy only wrappers that hold a value and return
 * null for a null model or a tree without children.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Users.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
  /// <summary>
  /// Adapter for transforming view model to data context and vice versa for GetUsersContactByCompanyCode
  /// </summary>
  public static partial class UsersModelsAdapter
  {
    /// <summary>
    /// Returns the model untouched, possibly null, when dc is null; otherwise reuses the given
    /// model or creates one. Each field is read through a cast to the Generated contract type, so
    /// dc must actually be of that type or the cast throws InvalidCastException.
    /// </summary>
    public static GetUsersContactByCompanyCodeQueryResultSetModel Transform(GetUsersContactByCompanyCodeQueryResultSetModel model, GetUsersContactByCompanyCodeQueryResultSetDataContract dc)
    {
      if (dc != null)
      {
        if (model == null) model = new GetUsersContactByCompanyCodeQueryResultSetModel();
        model.InternalUID = dc.InternalUID;
				model.Code.Value = ((GetUsersContactByCompanyCodeQueryResultSetDataContractGenerated)dc).Code;
				// Setting OriginalValue to the value just loaded makes the two equal, so only a
				// later change to Value makes them differ.
				model.Code.OriginalValue = model.Code.Value;
				model.Email.Value = ((GetUsersContactByCompanyCodeQueryResultSetDataContractGenerated)dc).Email;
				model.Email.OriginalValue = model.Email.Value;
				model.Mobile.Value = ((GetUsersContactByCompanyCodeQueryResultSetDataContractGenerated)dc).Mobile;
				model.Mobile.OriginalValue = model.Mobile.Value;
      }
      return model;
    }

    public static NodeBase<GetUsersContactByCompanyCodeQueryResultSetModelValueNode> Transform(
      NodeBase<GetUsersContactByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetUsersContactByCompanyCodeQueryResultSetDataContract> dcs)
    {
      // A null or empty dcs returns list exactly as passed, which may be null, and leaves its
      // HasMoreChildNodes flag unchanged.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null) list = new NodeBase<GetUsersContactByCompanyCodeQueryResultSetModelValueNode>();
        // The paging flag is taken from the contract list on every merge, overwriting whatever the
        // tree held before.
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Indexes the children already in the tree by InternalUID; ToDictionary throws
        // ArgumentException if two existing children share an InternalUID.
        var dicModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (GetUsersContactByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
        {
          // Because new models are added to the dictionary below, a repeated InternalUID inside
          // dcs updates the node created earlier instead of adding another; for items A, B, A the
          // tree gains two nodes and A holds the values of the second A.
          if (!dicModels.ContainsKey(dc.InternalUID))
          {
            var model = Transform(null, dc);
            list.AddChildNode(new GetUsersContactByCompanyCodeQueryResultSetModelValueNode(model));
            dicModels.Add(dc.InternalUID, model);
          }
          else
            Transform(dicModels[dc.InternalUID], dc);
        }
      }

      return list;
    }

    //////////////////////////////////////
    //GetLastModifiedUsersByCompany
    //////////////////////////////////////
    public static GetLastModifiedUsersByCompanyQueryResultSetDataContract Transform(GetLastModifiedUsersByCompanyQueryResultSetModel model)
    {
      // Starts as null so a null model yields a null contract.
      GetLastModifiedUsersByCompanyQueryResultSetDataContract dc = null;
      if (model != null)
      {
        dc = new GetLastModifiedUsersByCompanyQueryResultSetDataContract();
        if ((model != null)) dc.InternalUID = model.InternalUID;
        // Each field is copied only when its wrapper exists and HasValue, so unset fields keep the
        // contract's default; the double Value unwraps the wrapper and then the nullable it holds.
        if ((model.UserId != null) && (model.UserId).HasValue) { ((GetLastModifiedUsersByCompanyQueryResultSetDataContractGenerated)dc).UserId = (model.UserId).Value.Value; }
        if ((model.UserType != null) && (model.UserType).HasValue) { ((GetLastModifiedUsersByCompanyQueryResultSetDataContractGenerated)dc).UserType = (model.UserType).Value.Value; }
        if ((model.UserMembershipState != null) && (model.UserMembershipState).HasValue) { ((GetLastModifiedUsersByCompanyQueryResultSetDataContractGenerated)dc).UserMembershipState = (model.UserMembershipState).Value.Value; }
        if ((model.UserMembershipDate != null) && (model.UserMembershipDate).HasValue) { ((GetLastModifiedUsersByCompanyQueryResultSetDataContractGenerated)dc).UserMembershipDate = (model.UserMembershipDate).Value.Value; }
      }
      return dc;
    }

    public static CustomListDataContract<GetLastModifiedUsersByCompanyQueryResultSetDataContract> Transform(NodeBase<GetLastModifiedUsersByCompanyQueryResultSetModelValueNode> models)
    {
      CustomListDataContract<GetLastModifiedUsersByCompanyQueryResultSetDataContract> dc = null;
      // A null tree or one without children yields null rather than an empty list; otherwise items
      // follow ChildNodes order, and HasMoreEntities is not set.
      if (models != null && models.HasChildNodes)
      {
        dc = new CustomListDataContract<GetLastModifiedUsersByCompanyQueryResultSetDataContract>();
        dc.Items = new CustomList<GetLastModifiedUsersByCompanyQueryResultSetDataContract>();
        foreach (GetLastModifiedUsersByCompanyQueryResultSetModelValueNode item in models.ChildNodes)
          dc.Items.Add(Transform(item.Value));
      }

      return dc;
    }

    public static GetLastModifiedUsersByCompanyQueryResultSetModel Transform(GetLastModifiedUsersByCompanyQueryResultSetModel model, GetLastModifiedUsersByCompanyQueryResultSetDataContract dc)
    {
      if (dc != null)
      {
        if (model == null) model = new GetLastModifiedUsersByCompanyQueryResultSetModel();
        model.InternalUID = dc.InternalUID;
        // Contract values are wrapped into nullables, so after loading these model fields are
        // always non-null even when the contract held the type's default, e.g. a UserId of 0 loads
        // as 0, not as null.
        model.UserId.Value = new long?(((GetLastModifiedUsersByCompanyQueryResultSetDataContractGenerated)dc).UserId);
				model.UserId.OriginalValue = model.UserId.Value;
				model.UserType.Value = new UserTypeDataContract?(((GetLastModifiedUsersByCompanyQueryResultSetDataContractGenerated)dc).UserType);
				model.UserType.OriginalValue = model.UserType.Value;
				model.UserMembershipState.Value = new MembershipStateDataContract?(((GetLastModifiedUsersByCompanyQueryResultSetDataContractGenerated)dc).UserMembershipState);
				model.UserMembershipState.OriginalValue = model.UserMembershipState.Value;
				// Both value and original value are set per field, so a reloaded model loses any
				// edits made to it.
				model.UserMembershipDate.Value = new DateTime?(((GetLastModifiedUsersByCompanyQueryResultSetDataContractGenerated)dc).UserMembershipDate);
				model.UserMembershipDate.OriginalValue = model.UserMembershipDate.Value;
      }
      return model;
    }

    /// <summary>
    /// Same merge as the contact-by-company list: existing models found by InternalUID are
    /// refreshed in place, and unknown ones are appended in contract order.
    /// </summary>
    public static NodeBase<GetLastModifiedUsersByCompanyQueryResultSetModelValueNode> Transform(
      NodeBase<GetLastModifiedUsersByCompanyQueryResultSetModelValueNode> list, CustomListDataContract<GetLastModifiedUsersByCompanyQueryResultSetDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null) list = new NodeBase<GetLastModifiedUsersByCompanyQueryResultSetModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // ToDictionary here likewise throws if the tree already holds two children with the same
        // InternalUID.
        var dicModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (GetLastModifiedUsersByCompanyQueryResultSetDataContract dc in dcs.Items)
        {
          if (!dicModels.ContainsKey(dc.InternalUID))
          {
            var model = Transform(null, dc);
            list.AddChildNode(new GetLastModifiedUsersByCompanyQueryResultSetModelValueNode(model));
            dicModels.Add(dc.InternalUID, model);
          }
          else
            Transform(dicModels[dc.InternalUID], dc);
        }
      }

      return list;
    }

    //////////////////////////////////////
    //GetUserCountry
    //////////////////////////////////////
    public static GetUserCountryQueryResultSetDataContract Transform(GetUserCountryQueryResultSetModel model)
    {
      // Null model returns null; otherwise only InternalUID and a set CountryCode are copied.
      GetUserCountryQueryResultSetDataContract dc = null;
      if (model != null)
      {
        dc = new GetUserCountryQueryResultSetDataContract();
        if ((model != null)) dc.InternalUID = model.InternalUID;
        // The wrapper's Value is assigned directly, with no second unwrap as in the nullable
        // fields above.
        if ((model.CountryCode != null) && (model.CountryCode).HasValue) { ((GetUserCountryQueryResultSetDataContractGenerated)dc).CountryCode = (model.CountryCode).Value; }
      }
      return dc;
    }

    public static CustomListDataContract<GetUserCountryQueryResultSetDataContract> Transform(NodeBase<GetUserCountryQueryResultSetModelValueNode> models)
    {
      CustomListDataContract<GetUserCountryQueryResultSetDataContract> dc = null;
      // Empty or null trees give null, not an empty contract list.
      if (models != null && models.HasChildNodes)
      {
        dc = new CustomListDataContract<GetUserCountryQueryResultSetDataContract>();
        dc.Items = new CustomList<GetUserCountryQueryResultSetDataContract>();
        foreach (GetUserCountryQueryResultSetModelValueNode item in models.ChildNodes)
          dc.Items.Add(Transform(item.Value));
      }

      return dc;
    }

    public static GetUserCountryQueryResultSetModel Transform(GetUserCountryQueryResultSetModel model, GetUserCountryQueryResultSetDataContract dc)
    {
      if (dc != null)
      {
        if (model == null) model = new GetUserCountryQueryResultSetModel();
        model.InternalUID = dc.InternalUID;
        // CountryCode is assigned as read from the contract, without wrapping it in a nullable.
        model.CountryCode.Value = ((GetUserCountryQueryResultSetDataContractGenerated)dc).CountryCode;
				model.CountryCode.OriginalValue = model.CountryCode.Value;
      }
      return model;
    }

    public static NodeBase<GetUserCountryQueryResultSetModelValueNode> Transform(
      NodeBase<GetUserCountryQueryResultSetModelValueNode> list, CustomListDataContract<GetUserCountryQueryResultSetDataContract> dcs)
    {
      // Null or empty dcs leaves list as passed; duplicates within dcs update the model already
      // created for that InternalUID.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null) list = new NodeBase<GetUserCountryQueryResultSetModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        var dicModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        foreach (GetUserCountryQueryResultSetDataContract dc in dcs.Items)
        {
          if (!dicModels.ContainsKey(dc.InternalUID))
          {
            var model = Transform(null, dc);
            list.AddChildNode(new GetUserCountryQueryResultSetModelValueNode(model));
            dicModels.Add(dc.InternalUID, model);
          }
          else
            Transform(dicModels[dc.InternalUID], dc);
        }
      }

      return list;
    }

    //////////////////////////////////////
    //UsersSelect
    //////////////////////////////////////
    public static UsersSelectSearchQueryParametersDataContract Transform(UsersSelectSearchQueryParametersModel model)
    {
      // Builds the search parameters contract; a null model gives null.
      UsersSelectSearchQueryParametersDataContract dc = null;
      if (model != null)
      {
        dc = new UsersSelectSearchQueryParametersDataContract();
        if ((model != null)) dc.InternalUID = model.InternalUID;
        // Each parameter reaches the contract only when its wrapper exists and HasValue, so the
        // contract's defaults stand for every unset filter.
        if ((model.OwnerCompany != null) && (model.OwnerCompany).HasValue) { ((UsersSelectSearchQueryParametersDataContractGenerated)dc).OwnerCompany = (model.OwnerCompany).Value; }
        // The excluded codes are turned into a plain value list and wrapped in a
        // StringListDataRecord.
        if ((model.ExcludedCodes != null) && (model.ExcludedCodes).HasValue) { ((UsersSelectSearchQueryParametersDataContractGenerated)dc).ExcludedCodes = new StringListDataRecord((model.ExcludedCodes).ToValueList()); }
        if ((model.DisplayNameFilter != null) && (model.DisplayNameFilter).HasValue) { ((UsersSelectSearchQueryParametersDataContractGenerated)dc).DisplayNameFilter = (model.DisplayNameFilter).Value; }
        // StartIdx and EndIdx are sent only when set, each independently, so one bound can be
        // given without the other.
        if ((model.StartIdx != null) && (model.StartIdx).HasValue) { ((UsersSelectSearchQueryParametersDataContractGenerated)dc).StartIdx = (model.StartIdx).Value; }
        if ((model.EndIdx != null) && (model.EndIdx).HasValue) { ((UsersSelectSearchQueryParametersDataContractGenerated)dc).EndIdx = (model.EndIdx).Value; }
      }
      return dc;
    }

    public static CustomListDataContract<UsersSelectSearchQueryParametersDataContract> Transform(NodeBase<UsersSelectSearchQueryParametersModelValueNode> models)
    {
      CustomListDataContract<UsersSelectSearchQueryParametersDataContract> dc = null;
      // Returns null for a null tree or one with no children; each child's model is converted in
      // ChildNodes order.
      if (models != null && models.HasChildNodes)
      {
        dc = new CustomListDataContract<UsersSelectSearchQueryParametersDataContract>();
        dc.Items = new CustomList<UsersSelectSearchQueryParametersDataContract>();
        foreach (UsersSelectSearchQueryParametersModelValueNode item in models.ChildNodes)
          dc.Items.Add(Transform(item.Value));
      }

      return dc;
    }


  }//eoc
}//eon
