/*
 * CompaniesModelsAdapter converts between service data contracts and the view-bound models, whose
 * fields are value wrappers kept in NodeBase trees. The model-to-contract overloads copy only the
 * wrappers that hold a value, and the list form applies that copy to each child node. The
 * contract-to-model overloads set each wrapper's Value and then copy it into OriginalValue. The
 * merge overloads take an existing node list and a contract list, index the current nodes by
 * InternalUID, update matching models in place and append new nodes for the rest, building each
 * one through the single-item contract-to-model overload.
 */
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{

    public static partial class CompaniesModelsAdapter
    {
        #region CompanyGetCompaniesIdsByCodesQueryResultSet

        /// <summary>
        /// Using merging to transform all datacontract values into the bound modelview
        /// </summary>
        public static NodeBase<CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNode> Transform(NodeBase<CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNode> list, CustomListDataContract<CompanyGetCompaniesIdsByCodesQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the list argument untouched, which may still
            // be null, and leaves its HasMoreChildNodes flag as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNode>();
                }

                // The paging flag is overwritten on every non-empty merge, so it always reflects
                // the most recent contract page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // LINQ ToDictionary throws ArgumentException if the list already holds two nodes
                // with the same InternalUID, and it throws NullReferenceException if any node's
                // Value is null.
                Dictionary<System.Guid, CompanyGetCompaniesIdsByCodesQueryResultSetModel> mergeDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!mergeDictionary.ContainsKey(dc.InternalUID))
                    {
                        CompanyGetCompaniesIdsByCodesQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new CompanyGetCompaniesIdsByCodesQueryResultSetModelValueNode(model));
                        mergeDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing node object stays where it is and only its model's fields
                        // are rewritten, so child order and any references held to that node are
                        // kept.
                        Transform(mergeDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion CompanyGetCompaniesIdsByCodesQueryResultSet

        #region GetMainNotificationEmailByCompanyCodeQueryResultSet




        /// <summary>
        /// So as to remove the nullable check error when there is not rule provider for a properties
        /// </summary>
        public static GetMainNotificationEmailByCompanyCodeQueryResultSetDataContract Transform(GetMainNotificationEmailByCompanyCodeQueryResultSetModel model)
        {
            // A null model gives a null contract, and callers must handle that.
            GetMainNotificationEmailByCompanyCodeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetMainNotificationEmailByCompanyCodeQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // The contract property is set only when the wrapper exists and HasValue is true;
                // otherwise it keeps the default the contract was constructed with.
                if (model.NotificationsEmailAddress != null && model.NotificationsEmailAddress.HasValue)
                {
                    dc.NotificationsEmailAddress = model.NotificationsEmailAddress.Value;
                }
            }

            return dc;
        }

        public static CustomListDataContract<GetMainNotificationEmailByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode> models)
        {
            // When there are no child nodes the result is null rather than an empty list.
            CustomListDataContract<GetMainNotificationEmailByCompanyCodeQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetMainNotificationEmailByCompanyCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetMainNotificationEmailByCompanyCodeQueryResultSetDataContract>();

                foreach (GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // A child node whose Value is null adds a null entry, because the single-model
                    // overload returns null for a null model.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        public static GetMainNotificationEmailByCompanyCodeQueryResultSetModel Transform(GetMainNotificationEmailByCompanyCodeQueryResultSetModel model, GetMainNotificationEmailByCompanyCodeQueryResultSetDataContract dc)
        {
            // A null contract returns the model argument unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetMainNotificationEmailByCompanyCodeQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;



                // A null address in the contract leaves both Value and OriginalValue as they were,
                // so merging over an existing model keeps its previous address.
                if (dc.NotificationsEmailAddress != null)
                {
                    model.NotificationsEmailAddress.Value = dc.NotificationsEmailAddress;
                    // OriginalValue is copied after Value is assigned, so the two match
                    // immediately after loading.
                    model.NotificationsEmailAddress.OriginalValue = model.NotificationsEmailAddress.Value;
                }


            }

            return model;

        }

        public static NodeBase<GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetMainNotificationEmailByCompanyCodeQueryResultSetDataContract> dcs)
        {
            // Works the same way as the merge above: empty input returns list as is, and matching
            // InternalUIDs are updated in place rather than duplicated.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same key rule as above: duplicate InternalUIDs already in list, or a node with a
                // null Value, make this line throw.
                Dictionary<System.Guid, GetMainNotificationEmailByCompanyCodeQueryResultSetModel> mergeDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!mergeDictionary.ContainsKey(dc.InternalUID))
                    {
                        GetMainNotificationEmailByCompanyCodeQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetMainNotificationEmailByCompanyCodeQueryResultSetModelValueNode(model));
                        mergeDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(mergeDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion GetMainNotificationEmailByCompanyCodeQueryResultSet

        #region GetCompanyAndCompanyGroupsByCodeQueryResultSet




        /// <summary>
        /// So as to remove the nullable check error when there is not rule provider for a properties
        /// </summary>
        public static GetCompanyAndCompanyGroupsByCodeQueryResultSetDataContract Transform(GetCompanyAndCompanyGroupsByCodeQueryResultSetModel model)
        {
            GetCompanyAndCompanyGroupsByCodeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetCompanyAndCompanyGroupsByCodeQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // The wrapper's value is cast explicitly to long to fit the contract's CompanyId
                // property.
                if (model.CompanyId != null && model.CompanyId.HasValue)
                {
                    dc.CompanyId = (long)model.CompanyId.Value;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.VAT != null && model.VAT.HasValue)
                {
                    dc.VAT = model.VAT.Value;
                }

                if (model.IBAN != null && model.IBAN.HasValue)
                {
                    dc.IBAN = model.IBAN.Value;
                }

                if (model.RegistrationDate != null && model.RegistrationDate.HasValue)
                {
                    // The explicit DateTime cast converts the wrapper's value to the type of the
                    // contract property.
                    dc.RegistrationDate = (System.DateTime)model.RegistrationDate.Value;
                }
            }

            return dc;
        }

        public static CustomListDataContract<GetCompanyAndCompanyGroupsByCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNode> models)
        {
            // Returns null, not an empty list, when models is null or has no child nodes.
            CustomListDataContract<GetCompanyAndCompanyGroupsByCodeQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyAndCompanyGroupsByCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyAndCompanyGroupsByCodeQueryResultSetDataContract>();

                foreach (GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Each child is converted independently, and the output order matches
                    // ChildNodes.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        public static GetCompanyAndCompanyGroupsByCodeQueryResultSetModel Transform(GetCompanyAndCompanyGroupsByCodeQueryResultSetModel model, GetCompanyAndCompanyGroupsByCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyAndCompanyGroupsByCodeQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                // Unlike the notification email mapping, every field here is assigned without a
                // null check, so empty contract fields overwrite any values the model had; the
                // (long?) conversion moves CompanyId into the wrapper's nullable form.
                model.CompanyId.Value = (long?)dc.CompanyId;
                model.CompanyId.OriginalValue = model.CompanyId.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;
                model.IBAN.Value = dc.IBAN;
                model.IBAN.OriginalValue = model.IBAN.Value;
                model.RegistrationDate.Value = dc.RegistrationDate;
                model.RegistrationDate.OriginalValue = model.RegistrationDate.Value;
            }

            return model;

        }

        public static NodeBase<GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyAndCompanyGroupsByCodeQueryResultSetDataContract> dcs)
        {
            // Same merge rules as the other regions: an empty contract list returns list
            // unchanged, known InternalUIDs are rewritten in place, and new ones become appended
            // nodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // A model already present twice under one InternalUID makes ToDictionary throw
                // before any contract is applied.
                Dictionary<System.Guid, GetCompanyAndCompanyGroupsByCodeQueryResultSetModel> mergeDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!mergeDictionary.ContainsKey(dc.InternalUID))
                    {
                        GetCompanyAndCompanyGroupsByCodeQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNode(model));
                        mergeDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(mergeDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion GetCompanyAndCompanyGroupsByCodeQueryResultSet

        #region FenlalioTrustByCompanyCodesQueryParameters




        /// <summary>
        /// So as to remove the nullable check error when there is not rule provider for a properties
        /// </summary>
        public static FenlalioTrustByCompanyCodesQueryParametersDataContract Transform(FenlalioTrustByCompanyCodesQueryParametersModel model)
        {
            FenlalioTrustByCompanyCodesQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new FenlalioTrustByCompanyCodesQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Codes is copied only when the wrapper exists and reports a value, and its child
                // nodes are flattened into plain strings by ToValueList.
                if (model.Codes != null && model.Codes.HasValue)
                {
                    dc.Codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.Codes.ToValueList());
                }
            }

            return dc;
        }

        public static CustomListDataContract<FenlalioTrustByCompanyCodesQueryParametersDataContract> Transform(NodeBase<FenlalioTrustByCompanyCodesQueryParametersModelValueNode> models)
        {
            CustomListDataContract<FenlalioTrustByCompanyCodesQueryParametersDataContract> dcs = null;

            // Null or childless input yields null rather than an empty contract list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<FenlalioTrustByCompanyCodesQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioTrustByCompanyCodesQueryParametersDataContract>();

                foreach (FenlalioTrustByCompanyCodesQueryParametersModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        public static FenlalioTrustByCompanyCodesQueryParametersModel Transform(FenlalioTrustByCompanyCodesQueryParametersModel model, FenlalioTrustByCompanyCodesQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FenlalioTrustByCompanyCodesQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;

                // A null or empty Codes collection leaves model.Codes untouched, so an existing
                // model keeps its earlier codes.
                if (dc.Codes != null && dc.Codes.Count > 0)
                {
                    model.Codes.Value = new NodeBase<StringValueNode>();
                    // OriginalValue is given the same NodeBase instance as Value before any
                    // children are added, so the codes appended below appear through both
                    // properties.
                    model.Codes.OriginalValue = model.Codes.Value;

                    foreach (var item in dc.Codes)
                    {
                        // Each code string is wrapped in its own StringValueNode, in the order
                        // dc.Codes yields them, and duplicates are kept.
                        model.Codes.Value.AddChildNode(new StringValueNode(item));
                    }
                }

            }


            return model;

        }
        #endregion FenlalioTrustByCompanyCodesQueryParameters
    }
}
