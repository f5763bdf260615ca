/*
 * Copies user access log records from service data contracts into MVC view models, either one
 * record at a time or as a list merged into a tree node. Each copied field gets its Value and its
 * OriginalValue set to the same data, so a freshly filled model starts out unchanged. The list
 * overload indexes existing children by InternalUID and calls the single-record overload for each
 * item, updating matching models in place and appending new ones.
 */
using AlneDex.Services.Community.Contracts.Users;
using System.Linq;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// When dc is null the model is returned as given, possibly null; otherwise the given model
        /// is filled, or a new one is created if model is null.
        /// </summary>
        public static UserAccessLoggingModel Transform(UserAccessLoggingModel model, UserAccessLoggingDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new UserAccessLoggingModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                // The nullable fields Username, CompanyCode, PortalCode, LogoutDate, Description,
                // the two certificate fields, IsUserManualLogin and LoginGUID are copied only when
                // the contract has a value. An existing model therefore keeps its earlier value
                // instead of being cleared. The other fields are overwritten unconditionally.
                if (dc.Username != null)
                {
                    model.Username.Value = dc.Username;
                    model.Username.OriginalValue = model.Username.Value;
                }

                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                if (dc.PortalCode != null)
                {
                    model.PortalCode.Value = dc.PortalCode;
                    model.PortalCode.OriginalValue = model.PortalCode.Value;
                }

                model.ApplicationName.Value = dc.ApplicationName;
                model.ApplicationName.OriginalValue = model.ApplicationName.Value;
                model.LoginDate.Value = dc.LoginDate;
                model.LoginDate.OriginalValue = model.LoginDate.Value;
                if (dc.LogoutDate.HasValue)
                {
                    model.LogoutDate.Value = dc.LogoutDate;
                    model.LogoutDate.OriginalValue = model.LogoutDate.Value;
                }

                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ResultState.Value = dc.ResultState;
                model.ResultState.OriginalValue = model.ResultState.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.BusinessCertificateId.HasValue)
                {
                    model.BusinessCertificateId.Value = dc.BusinessCertificateId;
                    model.BusinessCertificateId.OriginalValue = model.BusinessCertificateId.Value;
                }

                if (dc.BusinessCertificateThumbPrint != null)
                {
                    model.BusinessCertificateThumbPrint.Value = dc.BusinessCertificateThumbPrint;
                    model.BusinessCertificateThumbPrint.OriginalValue = model.BusinessCertificateThumbPrint.Value;
                }

                if (dc.IsUserManualLogin.HasValue)
                {
                    model.IsUserManualLogin.Value = dc.IsUserManualLogin;
                    model.IsUserManualLogin.OriginalValue = model.IsUserManualLogin.Value;
                }

                if (dc.LoginGUID != null)
                {
                    model.LoginGUID.Value = dc.LoginGUID;
                    model.LoginGUID.OriginalValue = model.LoginGUID.Value;
                }

                // Audit data is filled from dc onto the model by the helper after every field has
                // been copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// A null or empty contract list returns list as given, possibly null, without changing its
        /// children or HasMoreChildNodes.
        /// </summary>
        public static NodeBase<UserAccessLoggingModelValueNode> Transform(NodeBase<UserAccessLoggingModelValueNode> list, CustomListDataContract<UserAccessLoggingDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<UserAccessLoggingModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o  => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // A matching item updates the existing model in place, so its node keeps its
                    // position. An unmatched item is converted and appended at the end.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var vm = Transform(null, dc);
                        list.AddChildNode(new UserAccessLoggingModelValueNode(vm));
                        // Adding the new model keeps the index current, so a repeated InternalUID
                        // later in the same batch updates the node just added instead of creating
                        // a second one.
                        dict.Add(dc.InternalUID, vm);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }
    }
}
