using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Class to handle the transformation between one or more DataContracts to one or more Models and/or ValueNodes.
    /// </summary>
    /// <remarks>
    /// Class generated in 11-05-2017 07:37:51
    /// </remarks>
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Method to transform a 'Create' DataContract in a 'Details' Model; if a model is provided it'll complete the provided model.
        /// </summary>
        /// <param name="model">Object to complete with DataContract information.</param>
        /// <param name="dc">'Create' DataContract with the information to transform.</param>
        /// <returns>'Details' Model.</returns>
        public static UserAccessLoggingModel Transform(UserAccessLoggingModel model, AlneDex.Services.Community.Contracts.Users.UserAccessLoggingCreateDataContract dc)
        {
            // A null contract returns the model unchanged, which may be null when no model was
            // passed in.
            if (dc != null)
            {
                if (model == null)
                    model = new UserAccessLoggingModel();

                // InternalUID is the key used by the list overload to match contracts to existing
                // nodes.
                model.InternalUID = dc.InternalUID;
 
                    // Always-copied fields overwrite the model even when the contract value is
                    // null or default.
                    model.Id.Value = dc.Id;
                    // Setting OriginalValue to the value just loaded marks the field as unchanged,
                    // so only later edits on screen differ from it.
                    model.Id.OriginalValue = model.Id.Value;
 
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
 
                    model.DisplayName.Value = dc.DisplayName;
                    model.DisplayName.OriginalValue = model.DisplayName.Value;
                // Optional fields are copied only when the contract carries a value, so when
                // merging into an existing model a null here leaves the earlier value and original
                // as they were.
                if(dc.Username != null) {
                    model.Username.Value = dc.Username;
                    model.Username.OriginalValue = model.Username.Value;
                }
                if(dc.CompanyCode != null) {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
 
                    model.CompanyName.Value = dc.CompanyName;
                    model.CompanyName.OriginalValue = model.CompanyName.Value;
                if(dc.PortalCode != null) {
                    model.PortalCode.Value = dc.PortalCode;
                    model.PortalCode.OriginalValue = model.PortalCode.Value;
                }
 
                    model.ApplicationName.Value = dc.ApplicationName;
                    model.ApplicationName.OriginalValue = model.ApplicationName.Value;
 
                    model.LoginDate.Value = dc.LoginDate;
                    model.LoginDate.OriginalValue = model.LoginDate.Value;
                if (dc.LogoutDate.HasValue) {
                    model.LogoutDate.Value = dc.LogoutDate;
                    model.LogoutDate.OriginalValue = model.LogoutDate.Value;
                }
 
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
 
                    model.ResultState.Value = dc.ResultState;
                    model.ResultState.OriginalValue = model.ResultState.Value;
                if (dc.Description != null) {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.BusinessCertificateId.HasValue) {
                    model.BusinessCertificateId.Value = dc.BusinessCertificateId;
                    model.BusinessCertificateId.OriginalValue = model.BusinessCertificateId.Value;
                }
                if (dc.BusinessCertificateThumbPrint != null) {
                    model.BusinessCertificateThumbPrint.Value = dc.BusinessCertificateThumbPrint;
                    model.BusinessCertificateThumbPrint.OriginalValue = model.BusinessCertificateThumbPrint.Value;
                }
                if (dc.IsUserManualLogin.HasValue) {
                    model.IsUserManualLogin.Value = dc.IsUserManualLogin;
                    model.IsUserManualLogin.OriginalValue = model.IsUserManualLogin.Value;
                }
                if (dc.LoginGUID != null) {
                    model.LoginGUID.Value = dc.LoginGUID;
                    model.LoginGUID.OriginalValue = model.LoginGUID.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Method to transform a list of 'Create' DataContracts in a list of ValueNodes with 'Details' Models.
        /// </summary>
        /// <param name="list">List of ValueNodes to supplement with collection information so it can be accessed through the UI.</param>
        /// <param name="dcs">Collection of 'Create' DataContracts with the information to transform.</param>
        /// <returns>A list of ValueNodes with 'Details' Models.</returns>
        public static NodeBase<UserAccessLoggingModelValueNode> Transform(NodeBase<UserAccessLoggingModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingCreateDataContract> dcs)
        {
            // A null or empty batch returns the list untouched, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<UserAccessLoggingModelValueNode>();

                // the hasMore field can be overriden to imply many entities present in the service or database
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the list by InternalUID, so a batch updates
                // matching entries in place instead of adding a duplicate; ToDictionary throws if
                // the list already holds two nodes with the same InternalUID.
                Dictionary<Guid, UserAccessLoggingModel> inconsistences = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (UserAccessLoggingCreateDataContract dc in dcs.Items)
                {
                    if(!inconsistences.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload build a fresh model.
                        UserAccessLoggingModel model = UsersModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new UserAccessLoggingModelValueNode(model));
                        // Registering the new model here means a second contract with the same
                        // InternalUID later in this batch is merged into this node rather than
                        // appended again.
                        inconsistences.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing entry is refreshed in place; because the call resets each
                        // OriginalValue, any pending edit on that node stops counting as a change.
                        UsersModelsAdapter.Transform(inconsistences[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

    }
}
