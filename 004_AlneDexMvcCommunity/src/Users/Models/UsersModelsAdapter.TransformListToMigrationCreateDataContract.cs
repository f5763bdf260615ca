using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Validators;
using AlneDex.Services.Community.Contracts.Catalog;
using AlneDex.Services.Community.Contracts.Catalog.Generated;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Enums;
using AlneDex.Services.Community.Contracts.Users.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Abstract;
using Fenlalio.CommonLibrary.SOA.Models;
using Fenlalio.CommonLibrary.SOA.Search.Implementation;


namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Transforms a ListToMigrationCreateDataContract object into ListToMigrationModel object
        /// </summary>
        /// <param name="model">the model which is going to be filled out with data from the data contract</param>
        /// <param name="dc">the data contract used for filling out the model</param>
        /// <returns>model which is transformed from the data contract</returns>
        public static ListToMigrationModel Transform(ListToMigrationModel model, ListToMigrationCreateDataContract dc)
        {
            // A null data contract returns the passed model as it is, which may itself be null;
            // nothing is created or changed.
            if (dc != null)
            {
                //create the model which is going to be returned
                if (model == null)
                {
                    model = new ListToMigrationModel();
                }

                //Copy values from data contract to model
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value makes the loaded state the baseline for
                // change tracking, so a freshly transformed model reports no edits.
                model.Id.OriginalValue = model.Id.Value;
                // Reference fields that are null in the data contract are skipped, so on an
                // existing model they keep both their current and original values rather than
                // being cleared.
                if (dc.UserGUID != null)
                {
                    model.UserGUID.Value = dc.UserGUID;
                    model.UserGUID.OriginalValue = model.UserGUID.Value;
                }
                if (dc.EntRegGUID != null)
                {
                    model.EntRegGUID.Value = dc.EntRegGUID;
                    model.EntRegGUID.OriginalValue = model.EntRegGUID.Value;
                }
                if (dc.RoleId != null)
                {
                    model.RoleId.Value = dc.RoleId;
                    model.RoleId.OriginalValue = model.RoleId.Value;
                }
                if (dc.ProductId != null)
                {
                    model.ProductId.Value = dc.ProductId;
                    model.ProductId.OriginalValue = model.ProductId.Value;
                }
                if (dc.Role != null)
                {
                    model.Role.Value = dc.Role;
                    model.Role.OriginalValue = model.Role.Value;
                }
                if (dc.CompanyId != null)
                {
                    model.CompanyId.Value = dc.CompanyId;
                    model.CompanyId.OriginalValue = model.CompanyId.Value;
                }
                if (dc.Service != null)
                {
                    model.Service.Value = dc.Service;
                    model.Service.OriginalValue = model.Service.Value;
                }
                // MainUser is copied without a null check, so it always overwrites the model's
                // value and resets its baseline.
                model.MainUser.Value = dc.MainUser;
                model.MainUser.OriginalValue = model.MainUser.Value;

                // The nullable migration ids are copied only when present, so a missing id on the
                // contract keeps whatever the model already held.
                if (dc.CompanyListToMigrationId.HasValue)
                {
                    model.CompanyListToMigrationId.Value = dc.CompanyListToMigrationId;
                    model.CompanyListToMigrationId.OriginalValue = model.CompanyListToMigrationId.Value;
                }
                if (dc.UserListToMigrationId.HasValue)
                {
                    model.UserListToMigrationId.Value = dc.UserListToMigrationId;
                    model.UserListToMigrationId.OriginalValue = model.UserListToMigrationId.Value;
                }

            }

            // The model is returned so callers passing null can use the newly created instance.
            return model;
        }

        public static NodeBase<ListToMigrationModelValueNode> Transform(NodeBase<ListToMigrationModelValueNode> list, CustomListDataContract<ListToMigrationCreateDataContract> dcs)
        {
            // A null or empty list of contracts returns the list as passed, possibly null, and
            // HasMoreChildNodes is left untouched.
            if (dcs != null && dcs.Count > 0)
            {
                //create the model list which is going to be returned
                if (list == null)
                {
                    list = new NodeBase<ListToMigrationModelValueNode>();
                }

                //if there are more items remaining in DB to get
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //create a dictionary of models to support the model transform which is multiple
                Dictionary<Guid, ListToMigrationModel> modelsDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Existing nodes are keyed by InternalUID, so two nodes already in the list with
                // the same InternalUID make ToDictionary throw before any contract is merged.
                foreach (ListToMigrationCreateDataContract dc in dcs.Items)
                {
                    // A contract whose InternalUID matches an existing node updates that model in
                    // place, and a repeated InternalUID among the contracts merges into the model
                    // added by the earlier one, so each InternalUID yields one node.
                    if (!modelsDic.ContainsKey(dc.InternalUID))
                    {
                        //create new model as it does not exists in dictionary and add to model dictionary
                        var model = UsersModelsAdapter.Transform((ListToMigrationModel)null, dc);
                        // The node and the dictionary entry share the same model instance, so
                        // later merges through the dictionary show up in the list.
                        list.AddChildNode(new ListToMigrationModelValueNode(model));
                        modelsDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //fill out existing model
                        UsersModelsAdapter.Transform(modelsDic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms a ListToMigrationUpdateDataContract object into ListToMigrationModel object
        /// </summary>
        /// <param name="model">the model which is going to be filled out with data from the data contract</param>
        /// <param name="dc">the data contract used for filling out the model</param>
        /// <returns>model which is transformed from the data contract</returns>
        public static ListToMigrationModel Transform(ListToMigrationModel model, ListToMigrationUpdateDataContract dc)
        {
            // A null data contract returns the passed model as it is, which may itself be null;
            // nothing is created or changed.
            if (dc != null)
            {
                //create the model which is going to be returned
                if (model == null)
                {
                    model = new ListToMigrationModel();
                }

                //Copy values from data contract to model
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value makes the loaded state the baseline for
                // change tracking, so a freshly transformed model reports no edits.
                model.Id.OriginalValue = model.Id.Value;
                // Reference fields that are null in the data contract are skipped, so on an
                // existing model they keep both their current and original values.
                if (dc.UserGUID != null)
                {
                    model.UserGUID.Value = dc.UserGUID;
                    model.UserGUID.OriginalValue = model.UserGUID.Value;
                }
                if (dc.EntRegGUID != null)
                {
                    model.EntRegGUID.Value = dc.EntRegGUID;
                    model.EntRegGUID.OriginalValue = model.EntRegGUID.Value;
                }
                if (dc.RoleId != null)
                {
                    model.RoleId.Value = dc.RoleId;
                    model.RoleId.OriginalValue = model.RoleId.Value;
                }
                if (dc.ProductId != null)
                {
                    model.ProductId.Value = dc.ProductId;
                    model.ProductId.OriginalValue = model.ProductId.Value;
                }
                if (dc.Role != null)
                {
                    model.Role.Value = dc.Role;
                    model.Role.OriginalValue = model.Role.Value;
                }
                if (dc.CompanyId != null)
                {
                    model.CompanyId.Value = dc.CompanyId;
                    model.CompanyId.OriginalValue = model.CompanyId.Value;
                }
                if (dc.Service != null)
                {
                    model.Service.Value = dc.Service;
                    model.Service.OriginalValue = model.Service.Value;
                }
                model.MainUser.Value = dc.MainUser;
                model.MainUser.OriginalValue = model.MainUser.Value;

                if (dc.CompanyListToMigrationId.HasValue)
                {
                    model.CompanyListToMigrationId.Value = dc.CompanyListToMigrationId;
                    model.CompanyListToMigrationId.OriginalValue = model.CompanyListToMigrationId.Value;
                }
                if (dc.UserListToMigrationId.HasValue)
                {
                    model.UserListToMigrationId.Value = dc.UserListToMigrationId;
                    model.UserListToMigrationId.OriginalValue = model.UserListToMigrationId.Value;
                }
                // Only the update contract carries VersionNumber; it is always copied and
                // baselined along with the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        public static NodeBase<ListToMigrationModelValueNode> Transform(NodeBase<ListToMigrationModelValueNode> list, CustomListDataContract<ListToMigrationUpdateDataContract> dcs)
        {
            // A null or empty list of contracts returns the list as passed, possibly null, and
            // HasMoreChildNodes is left untouched.
            if (dcs != null && dcs.Count > 0)
            {
                //create the model list which is going to be returned
                if (list == null)
                {
                    list = new NodeBase<ListToMigrationModelValueNode>();
                }

                //if there are more items remaining in DB to get
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //create a dictionary of models to support the model transform which is multiple
                Dictionary<Guid, ListToMigrationModel> modelsDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ListToMigrationUpdateDataContract dc in dcs.Items)
                {
                    // A contract whose InternalUID matches an existing node updates that model in
                    // place, so each InternalUID yields one node.
                    if (!modelsDic.ContainsKey(dc.InternalUID))
                    {
                        //create new model as it does not exists in dictionary and add to model dictionary
                        var model = UsersModelsAdapter.Transform((ListToMigrationModel)null, dc);
                        list.AddChildNode(new ListToMigrationModelValueNode(model));
                        modelsDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //fill out existing model
                        UsersModelsAdapter.Transform(modelsDic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms a AdminIpModel object into AdminIpDataContract object
        /// </summary>
        /// <param name="model">the model which is going to be transformed into a data contract</param>
        /// <returns>dc which is transformed from the model</returns>
        public static AdminIpDataContract Transform(AdminIpModel model)
        {
            // A null model yields a null data contract.
            AdminIpDataContract dc = null;
            if (model != null)
            {
                dc = new AdminIpDataContract();

                //copy the values from the model to the data contract
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Fields whose model wrapper is null or has no value are not assigned and keep the
                // data contract's defaults.
                if (model.IP != null && model.IP.HasValue)
                {
                    dc.IP = model.IP.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id wraps a nullable value, so the second Value unwraps it to the contract's
                    // id type.
                    dc.Id = model.Id.Value.Value;
                }

                //fill audit information into the data contract
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of valueNode (AdminIpModel) object into List of AdminIpDataContractobject
        /// </summary>
        /// <param name="models">the list of models that are going to be transformed into a list data contracts</param>
        /// <returns>dcs which is transformed from the models</returns>
        public static CustomListDataContract<AdminIpDataContract> Transform(NodeBase<AdminIpModelValueNode> models)
        {
            CustomListDataContract<AdminIpDataContract> dcs = null;
            // A null list or one without child nodes returns null rather than an empty list, so
            // callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AdminIpDataContract>();
                // Items is created here because the new list data contract is filled through it.
                dcs.Items = new CustomList<AdminIpDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    // Each node is converted on its own, so every contract gets its own audit data
                    // from its model.
                    dcs.Items.Add(UsersModelsAdapter.Transform(node.Value));
                }
            }

            return dcs;
        }


        /// <summary>
        /// Transforms a AdminIpModel object into AdminIpCreateDataContract object
        /// </summary>
        /// <param name="model">the model which is going to be transformed into a data contract</param>
        /// <returns>dc which is transformed from the model</returns>
        public static AdminIpCreateDataContract TransformToCreate(AdminIpModel model)
        {
            // A null model yields a null create data contract.
            AdminIpCreateDataContract dc = null;
            if (model != null)
            {
                // Unlike Transform, this conversion fills no audit data into the contract.
                dc = new AdminIpCreateDataContract();

                //copy the values from the model to the data contract
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Fields whose model wrapper is null or has no value keep the create contract's
                // defaults.
                if (model.IP != null && model.IP.HasValue)
                {
                    dc.IP = model.IP.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id wraps a nullable value, so the second Value unwraps it to the contract's
                    // id type.
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }
    }
}
