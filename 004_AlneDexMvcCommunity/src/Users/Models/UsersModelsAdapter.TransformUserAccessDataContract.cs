/*
 * Copies user-access data contracts from the service layer into UserAccessModel view models,
 * either one at a time or merged into a tree node list of them. Each single-item Transform fills
 * the given model or a new one, setting every copied field's Value and then its OriginalValue to
 * the same value, so both hold equal values after loading. The list overloads index the nodes
 * already present by InternalUID, update matching models in place and append nodes for unseen
 * keys. The drop-down variants copy only the key, Id and UserName.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Users;
using Generated = AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
      /// <summary>
      /// Returns model unchanged, possibly null, when dc is null. Otherwise it overwrites fields on
      /// the given or new model. Contract fields that are null are skipped, so an existing model
      /// keeps its earlier Value and OriginalValue for them. Id, IsConfirmed, AccessType,
      /// ActivationState and UserId are copied without a null check.
      /// </summary>
      public static UserAccessModel Transform(UserAccessModel model, UserAccessDataContract dc)
      {
        if (dc != null)
        {
          if (model == null)
          {
            model = new UserAccessModel();
          }

          model.InternalUID = dc.InternalUID;
          model.Id.Value = dc.Id;
          // OriginalValue is set from Value rather than from dc, so the pair is equal after each
          // copy.
          model.Id.OriginalValue = model.Id.Value;
          if (dc.UserName != null)
          {
            model.UserName.Value = dc.UserName;
            model.UserName.OriginalValue = model.UserName.Value;
          }
          if (dc.Password != null)
          {
            model.Password.Value = dc.Password;
            model.Password.OriginalValue = model.Password.Value;
          }
          if (dc.CertificateId != null)
          {
            model.CertificateId.Value = dc.CertificateId;
            model.CertificateId.OriginalValue = model.CertificateId.Value;
          }
          model.IsConfirmed.Value = dc.IsConfirmed;
          model.IsConfirmed.OriginalValue = model.IsConfirmed.Value;
          if (dc.Contact != null)
          {
            // The current contact model goes into CommonModelsAdapter.Transform, and whatever it
            // returns becomes both Value and OriginalValue.
            model.Contact.Value = CommonModelsAdapter.Transform(model.Contact.Value, dc.Contact);
            model.Contact.OriginalValue = model.Contact.Value;
          }
          if (dc.PasswordDate != null)
          {
            model.PasswordDate.Value = dc.PasswordDate;
            model.PasswordDate.OriginalValue = model.PasswordDate.Value;
          }
          if (dc.StartDate != null)
          {
            model.StartDate.Value = dc.StartDate;
            model.StartDate.OriginalValue = model.StartDate.Value;
          }
          if (dc.EndDate != null)
          {
            model.EndDate.Value = dc.EndDate;
            model.EndDate.OriginalValue = model.EndDate.Value;
          }
          if (dc.ConfirmationGuid != null)
          {
            model.ConfirmationGuid.Value = dc.ConfirmationGuid;
            model.ConfirmationGuid.OriginalValue = model.ConfirmationGuid.Value;
          }
          if (dc.DelegatedUserId != null)
          {
            model.DelegatedUserId.Value = dc.DelegatedUserId;
            model.DelegatedUserId.OriginalValue = model.DelegatedUserId.Value;
          }
          model.AccessType.Value = dc.AccessType;
          model.AccessType.OriginalValue = model.AccessType.Value;
          if (dc.LimitFailedLoginAttempts != null)
          {
            model.LimitFailedLoginAttempts.Value = dc.LimitFailedLoginAttempts;
            model.LimitFailedLoginAttempts.OriginalValue = model.LimitFailedLoginAttempts.Value;
          }
          if (dc.FailedLoginAttempts != null)
          {
            model.FailedLoginAttempts.Value = dc.FailedLoginAttempts;
            model.FailedLoginAttempts.OriginalValue = model.FailedLoginAttempts.Value;
          }
          if (dc.RecoveryAttempts != null)
          {
            model.RecoveryAttempts.Value = dc.RecoveryAttempts;
            model.RecoveryAttempts.OriginalValue = model.RecoveryAttempts.Value;
          }
          if (dc.RecoveryBlockedDate != null)
          {
            model.RecoveryBlockedDate.Value = dc.RecoveryBlockedDate;
            model.RecoveryBlockedDate.OriginalValue = model.RecoveryBlockedDate.Value;
          }
          model.ActivationState.Value = dc.ActivationState;
          model.ActivationState.OriginalValue = model.ActivationState.Value;
          if (dc.Code != null)
          {
            model.Code.Value = dc.Code;
            model.Code.OriginalValue = model.Code.Value;
          }
          model.UserId.Value = dc.UserId;
          model.UserId.OriginalValue = model.UserId.Value;
          // Audit data is filled by the helper after all other fields are copied.
          ModelAdapterHelper.FillModelAudit(model, dc);
        }

        return model;
      }

      /// <summary>
      /// Merges dcs into list. A null or empty dcs returns list as given, possibly null, with
      /// HasMoreChildNodes untouched. For example, if list holds A and B and dcs holds B and C, B
      /// is updated in place and C is appended, giving A, B, C; A stays even though dcs lacks it.
      /// </summary>
      public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessModelValueNode> list, CustomListDataContract<UserAccessDataContract> dcs)
      {
        if (dcs != null && dcs.Count > 0)
        {
          if (list == null)
          {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessModelValueNode>();
          }

          list.HasMoreChildNodes = dcs.HasMoreEntities;
          // ToDictionary throws if list already holds two nodes with the same InternalUID, and
          // each node's Value must be non-null for the key lookup.
          var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
          UserAccessModel model;
          foreach (UserAccessDataContract dc in dcs.Items)
          {
            if (dict.ContainsKey(dc.InternalUID) == false)
            {
                model = Transform((UserAccessModel)null, dc);
                list.AddChildNode(new UserAccessModelValueNode(model));
              // Registering the new model means a later contract in dcs with the same InternalUID
              // updates this model rather than adding a second node.
              dict.Add(dc.InternalUID, model);
            }
            else
            {
                // The result is discarded because the existing model instance is modified in
                // place.
                Transform(dict[dc.InternalUID], dc);
            }
          }
        }

        return list;
      }

      /// <summary>
      /// Only InternalUID, Id and UserName are written. Any other fields on a passed-in model keep
      /// their earlier values.
      /// </summary>
      public static UserAccessModel Transform(UserAccessModel model, UserAccessDropDownDataContract dc)
      {
        if (dc != null)
        {
          if (model == null)
          {
            model = new UserAccessModel();
          }

          model.InternalUID = dc.InternalUID;
          model.Id.Value = dc.Id;
          model.Id.OriginalValue = model.Id.Value;
          if (dc.UserName != null)
          {
            model.UserName.Value = dc.UserName;
            model.UserName.OriginalValue = model.UserName.Value;
          }
        }

        return model;
      }

      /// <summary>
      /// Same merge as the full-contract list overload. A model already in list that came from a
      /// full contract keeps its other fields, since only the three drop-down fields are
      /// overwritten.
      /// </summary>
      public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessModelValueNode> list, CustomListDataContract<UserAccessDropDownDataContract> dcs)
      {
        if (dcs != null && dcs.Count > 0)
        {
          if (list == null)
          {
            list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessModelValueNode>();
          }

          list.HasMoreChildNodes = dcs.HasMoreEntities;
          var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
          UserAccessModel model;
          foreach (UserAccessDropDownDataContract dc in dcs.Items)
          {
            if (dict.ContainsKey(dc.InternalUID) == false)
            {
                model = Transform((UserAccessModel)null, dc);
                list.AddChildNode(new UserAccessModelValueNode(model));
              dict.Add(dc.InternalUID, model);
            }
            else
            {
                // Updates the matching model in place, and the return value is not needed.
                Transform(dict[dc.InternalUID], dc);
            }
          }
        }

        return list;
      }
    }
}
