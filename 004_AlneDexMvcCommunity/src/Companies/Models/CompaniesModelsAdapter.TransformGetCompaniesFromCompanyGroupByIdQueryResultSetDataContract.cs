/*
 * Converts between service data contracts and MVC binding models for three shapes: companies in a
 * company group, company-type query parameters, and company codes looked up by PCI code. The
 * overloads named Transform cover up to four directions per shape: model to contract, node tree to
 * contract list, contract into model, and contract list merged into a node tree. Loading a
 * contract into a model sets each binding field's Value and then copies it to OriginalValue, so
 * the two match right after loading. The list merge matches tree nodes to contract items by
 * InternalUID. Matching models are updated in place and unmatched items are appended as new child
 * nodes.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Companies;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.BindingTypes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    // Company model Adapter for mapping between DataContract and Model presentations
    public static partial class CompaniesModelsAdapter
    {

        
        #region GetCompaniesFromCompanyGroupByIdQueryResultSetModel

        
        
        

        /// <summary>
        /// Fills a model from a contract and returns it. A null dc returns the given model
        /// untouched, which may itself be null. A null model is replaced by a new instance. The
        /// model's binding properties are dereferenced directly, so they must already be non-null
        /// on any model passed in.
        /// </summary>
        public static GetCompaniesFromCompanyGroupByIdQueryResultSetModel Transform(GetCompaniesFromCompanyGroupByIdQueryResultSetModel model, GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompaniesFromCompanyGroupByIdQueryResultSetModel();
                }
                    
                // InternalUID is the key the list merge below uses to find this model again on
                // later loads.
                model.InternalUID = dc.InternalUID;

                model.CompanyId.Value = dc.CompanyId;
				// OriginalValue is read back from Value after the assignment, so it reflects
				// exactly what the binding stored.
				model.CompanyId.OriginalValue = model.CompanyId.Value;


                model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;


                model.CompanyName.Value = dc.CompanyName;
				model.CompanyName.OriginalValue = model.CompanyName.Value;


                model.IsLeader.Value = dc.IsLeader;
				model.IsLeader.OriginalValue = model.IsLeader.Value;


                model.GroupQuota.Value = dc.GroupQuota;
				model.GroupQuota.OriginalValue = model.GroupQuota.Value;


                model.Country.Value = dc.Country;
				model.Country.OriginalValue = model.Country.Value;


                model.TypeOfDocument.Value = dc.TypeOfDocument;
				model.TypeOfDocument.OriginalValue = model.TypeOfDocument.Value;


                model.VAT.Value = dc.VAT;
				model.VAT.OriginalValue = model.VAT.Value;


                model.WantToDO.Value = dc.WantToDO;
				model.WantToDO.OriginalValue = model.WantToDO.Value;


                // ApprovalState is copied only when the contract carries a value. On a reused
                // model, a contract with a null ApprovalState leaves the earlier Value and
                // OriginalValue in place rather than clearing them.
                if (dc.ApprovalState.HasValue)
                {
                    model.ApprovalState.Value = dc.ApprovalState;
				    model.ApprovalState.OriginalValue = model.ApprovalState.Value;
                }


                model.NotificationsEmailAddress.Value = dc.NotificationsEmailAddress;
				model.NotificationsEmailAddress.OriginalValue = model.NotificationsEmailAddress.Value;


                model.GroupShareApprovalInfoHistory.Value = dc.GroupShareApprovalInfoHistory;
				model.GroupShareApprovalInfoHistory.OriginalValue = model.GroupShareApprovalInfoHistory.Value;


                model.GroupShareId.Value = dc.GroupShareId;
				model.GroupShareId.OriginalValue = model.GroupShareId.Value;


            }
            return model;
        }

        /// <summary>
        /// Merges a contract list into a node tree and returns the tree. A null or empty dcs
        /// returns list as given (possibly null), and HasMoreChildNodes is left unchanged in that
        /// case.
        /// </summary>
        public static NodeBase<GetCompaniesFromCompanyGroupByIdQueryResultSetModelValueNode> Transform(NodeBase<GetCompaniesFromCompanyGroupByIdQueryResultSetModelValueNode> list, CustomListDataContract<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompaniesFromCompanyGroupByIdQueryResultSetModelValueNode>();
                }

                // Carries the contract's paging flag over, so the tree can report that more
                // entities exist beyond the loaded ones.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, GetCompaniesFromCompanyGroupByIdQueryResultSetModel> itemsDictionary = list
                    .ToDictionary(o => o.Value.InternalUID, v => v.Value);

                GetCompaniesFromCompanyGroupByIdQueryResultSetModel _temp;
                foreach (GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract dc in dcs.Items)
                {

                    // Items with an unknown InternalUID become new child nodes. Known ones are
                    // refreshed in place, so repeated loads do not duplicate rows.
                    if (!itemsDictionary.ContainsKey(dc.InternalUID))
                    {
                        _temp = Transform((GetCompaniesFromCompanyGroupByIdQueryResultSetModel)null, dc);

                        list.AddChildNode(new GetCompaniesFromCompanyGroupByIdQueryResultSetModelValueNode(_temp));
                        // Registering the new model immediately means a repeated InternalUID
                        // within the same dcs updates the node just created. For example, items A,
                        // B, A produce two child nodes, and the second A's fields overwrite the
                        // first's.
                        itemsDictionary.Add(dc.InternalUID, _temp);
                    }
                    else
                    {
                        // Only the model's fields change; the node object already in the tree
                        // stays where it is.
                        Transform(itemsDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region GetCompanyTypesQueryParametersModel

        
        
        

        /// <summary>
        /// Builds a query contract from a model. A null model yields null. Fields whose binding is
        /// null or has no value keep the contract's default.
        /// </summary>
        public static GetCompanyTypesQueryParametersDataContract Transform(GetCompanyTypesQueryParametersModel model)
        {
            GetCompanyTypesQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyTypesQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                    
					

                }

                if (model.TypeCountryCode != null && model.TypeCountryCode.HasValue)
                {
                    dc.TypeCountryCode = model.TypeCountryCode.Value;
                }
                

                if (model.WantToDO != null && model.WantToDO.HasValue)
                {
                    // WantToDO, Scope and State bindings hold a nullable inner value, so a second
                    // .Value unwraps it. The HasValue check on the binding guards that unwrap.
                    // TypeCountryCode's value is copied as it is.
                    dc.WantToDO = model.WantToDO.Value.Value;
                }
                

                if (model.Scope != null && model.Scope.HasValue)
                {
                    dc.Scope = model.Scope.Value.Value;
                }
                

                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
                

            }

            return dc;
        }

    
        /// <summary>
        /// Converts each child node's model to a contract, keeping the tree's child order. A null
        /// tree or one without child nodes returns null, not an empty list. A node whose Value is
        /// null adds a null item.
        /// </summary>
        public static CustomListDataContract<GetCompanyTypesQueryParametersDataContract> Transform(NodeBase<GetCompanyTypesQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetCompanyTypesQueryParametersDataContract>  dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetCompanyTypesQueryParametersDataContract>();
                dc.Items = new CustomList<GetCompanyTypesQueryParametersDataContract>();
                foreach (GetCompanyTypesQueryParametersModelValueNode model in models.ChildNodes)
                {
                    dc.Items.Add(Transform(model.Value));
                }
            }
            
            return dc;
        }

        /// <summary>
        /// Same loading pattern as the result-set overload above, except all four fields are copied
        /// unconditionally. A null in the contract therefore overwrites an existing value on a
        /// reused model.
        /// </summary>
        public static GetCompanyTypesQueryParametersModel Transform(GetCompanyTypesQueryParametersModel model, GetCompanyTypesQueryParametersDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyTypesQueryParametersModel();
                }
                    
                model.InternalUID = dc.InternalUID;

                model.TypeCountryCode.Value = dc.TypeCountryCode;
				model.TypeCountryCode.OriginalValue = model.TypeCountryCode.Value;


                model.WantToDO.Value = dc.WantToDO;
				model.WantToDO.OriginalValue = model.WantToDO.Value;


                model.Scope.Value = dc.Scope;
				model.Scope.OriginalValue = model.Scope.Value;


                model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;


            }
            return model;
        }

        /// <summary>
        /// Same merge as the result-set list: keyed by InternalUID, new items are appended, known
        /// ones are updated in place, and an empty or null dcs leaves the tree as given.
        /// </summary>
        public static NodeBase<GetCompanyTypesQueryParametersModelValueNode> Transform(NodeBase<GetCompanyTypesQueryParametersModelValueNode> list, CustomListDataContract<GetCompanyTypesQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyTypesQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, GetCompanyTypesQueryParametersModel> itemsDictionary = list
                    .ToDictionary(o => o.Value.InternalUID, v => v.Value);

                GetCompanyTypesQueryParametersModel _temp;
                foreach (GetCompanyTypesQueryParametersDataContract dc in dcs.Items)
                {

                    if (!itemsDictionary.ContainsKey(dc.InternalUID))
                    {
                        _temp = Transform((GetCompanyTypesQueryParametersModel)null, dc);

                        list.AddChildNode(new GetCompanyTypesQueryParametersModelValueNode(_temp));
                        itemsDictionary.Add(dc.InternalUID, _temp);
                    }
                    else
                    {
                        Transform(itemsDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region GetCompanyCodeByPCICodeQueryResultSetModel

        
        
        

        /// <summary>
        /// Builds a result contract from a model. A null model yields null, and Code is set only
        /// when its binding exists and has a value.
        /// </summary>
        public static GetCompanyCodeByPCICodeQueryResultSetDataContract Transform(GetCompanyCodeByPCICodeQueryResultSetModel model)
        {
            GetCompanyCodeByPCICodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyCodeByPCICodeQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                    
					

                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                

            }

            return dc;
        }

    
        /// <summary>
        /// A null tree or one without child nodes gives null. Otherwise each child's model is
        /// converted in order.
        /// </summary>
        public static CustomListDataContract<GetCompanyCodeByPCICodeQueryResultSetDataContract> Transform(NodeBase<GetCompanyCodeByPCICodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyCodeByPCICodeQueryResultSetDataContract>  dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetCompanyCodeByPCICodeQueryResultSetDataContract>();
                dc.Items = new CustomList<GetCompanyCodeByPCICodeQueryResultSetDataContract>();
                foreach (GetCompanyCodeByPCICodeQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    dc.Items.Add(Transform(model.Value));
                }
            }
            
            return dc;
        }

        /// <summary>
        /// Loads a contract into a model, creating the model when null. A null dc returns the model
        /// unchanged.
        /// </summary>
        public static GetCompanyCodeByPCICodeQueryResultSetModel Transform(GetCompanyCodeByPCICodeQueryResultSetModel model, GetCompanyCodeByPCICodeQueryResultSetDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyCodeByPCICodeQueryResultSetModel();
                }
                    
                model.InternalUID = dc.InternalUID;

                // A null Code is skipped, so a reused model keeps its previous Code and
                // OriginalValue instead of being cleared.
                if (dc.Code != null)
                {
                model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
                }
				

            }
            return model;
        }

        #endregion
    }
}
