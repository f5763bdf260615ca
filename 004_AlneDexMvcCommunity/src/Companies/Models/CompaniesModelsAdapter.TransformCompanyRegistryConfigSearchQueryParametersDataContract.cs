/*
 * Converts between the service data contracts and the MVC view models for four query shapes:
 * registry-config search parameters, business-unit search results, company lookup by country,
 * name, VAT or DUNS, and company names by codes. The model-to-contract overload copies only the
 * fields whose wrapper reports a value. The node-list-to-contract-list overload runs that
 * conversion on each child node. The contract-to-model overload loads every field and copies it
 * into OriginalValue. The contract-list-to-node-list overload merges a service page into an
 * existing tree by InternalUID, either building new models or refreshing existing ones through the
 * contract-to-model overload.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        #region CompanyRegistryConfigSearchQueryParametersModel

      	/// <summary>
        /// Преобразование DataContract в модель для списка объектов CompanyRegistryConfigSearchQueryParametersDataContract.
        /// </summary>
        public static NodeBase<CompanyRegistryConfigSearchQueryParametersModelValueNode> Transform(
            NodeBase<CompanyRegistryConfigSearchQueryParametersModelValueNode> list,
            CustomListDataContract<CompanyRegistryConfigSearchQueryParametersDataContract> dcs)
        {
            // A null or empty contract list leaves the tree untouched and returns it as passed, so
            // a null tree stays null and HasMoreChildNodes keeps its previous value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyRegistryConfigSearchQueryParametersModelValueNode>();
                }
               
                // The paging flag comes from the latest page only, so it is overwritten on every
                // non-empty merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes are indexed by InternalUID before merging; LINQ ToDictionary
                // throws if two nodes already in the tree share an InternalUID, so the tree must
                // hold unique keys.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);               
                foreach (CompanyRegistryConfigSearchQueryParametersDataContract dc in dcs.Items)
                {					
                    // Example: the tree holds A and B, and the contracts hold B and C. B is
                    // refreshed in place, C is appended as a new node, and A is kept even though
                    // it is absent from this page. The result is A, B, C.
                    if (!models.ContainsKey(dc.InternalUID))
                    {						
                        // The cast to the model type makes the call bind to the contract-to-model
                        // overload; a bare null would not tell the compiler which two-argument
                        // Transform is meant. Passing null makes that overload create a fresh
                        // model.
                        var model = Transform((CompanyRegistryConfigSearchQueryParametersModel) null, dc);

                        list.AddChildNode(new CompanyRegistryConfigSearchQueryParametersModelValueNode(model));
                        // The new model is indexed at once, so a second contract with the same
                        // InternalUID later in this batch updates this model rather than adding a
                        // duplicate node.
                        models.Add(dc.InternalUID, model);

                    }
                    else
                    {
                        // The return value is ignored because the existing model is non-null and
                        // is updated in place; its node stays in the same position.
                        Transform(models[dc.InternalUID], dc);                        
                    }
                }
            }
            // The returned tree is the same instance that was passed in, unless it was null and
            // the contract list was non-empty.
            return list;
        }
        #endregion


        #region CompanyBusinessUnitsSearchQueryResultSetModel

        /// <summary>
        /// Преобразование модели в Data Contract объекта CompanyBusinessUnitsSearchQueryResultSetDataContract.
        /// </summary>
        public static CompanyBusinessUnitsSearchQueryResultSetDataContract Transform(CompanyBusinessUnitsSearchQueryResultSetModel model)
        {
            // The result stays null for a null model, so callers must handle a null contract.
            CompanyBusinessUnitsSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
	            dc = new CompanyBusinessUnitsSearchQueryResultSetDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and reports a value; otherwise
                // the contract keeps the property's default value.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Group != null && model.Group.HasValue)
                {
                    // Group and RegistrationDate wrap nullable values, so the inner Value is
                    // unwrapped here after HasValue has been checked.
                    dc.Group = model.Group.Value.Value;
                }
                if (model.RegistrationDate != null && model.RegistrationDate.HasValue)
                {
                    dc.RegistrationDate = model.RegistrationDate.Value.Value;
                }
            }

            return dc;
        }
        
        /// <summary>
        /// Преобразование списка объектов модели CompanyBusinessUnitsSearchQueryResultSetModel в DataContract
        /// </summary>
        public static CustomListDataContract<CompanyBusinessUnitsSearchQueryResultSetDataContract> Transform(
            NodeBase<CompanyBusinessUnitsSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanyBusinessUnitsSearchQueryResultSetDataContract> dcs = null;

            // A null tree or one without child nodes yields null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyBusinessUnitsSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyBusinessUnitsSearchQueryResultSetDataContract>();

                // Contracts are added in child-node order; each call binds to the single-argument
                // model-to-contract overload.
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }	

        /// <summary>
        /// Преобразование DataContract объекта CompanyBusinessUnitsSearchQueryResultSetDataContract в модель.
        /// </summary>
        public static CompanyBusinessUnitsSearchQueryResultSetModel Transform(CompanyBusinessUnitsSearchQueryResultSetModel model, CompanyBusinessUnitsSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyBusinessUnitsSearchQueryResultSetModel();
                }
			                // The four field wrappers are used without a null check, so a model
			                // passed in must already have them constructed.
			                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                // Copying the loaded value into OriginalValue makes each field start with its
                // current and original values equal, so nothing loaded from the service differs
                // from its original.
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // Unlike the model-to-contract direction, every field is assigned here, whether or
                // not it holds a value.
                model.Group.Value = dc.Group;
                model.Group.OriginalValue = model.Group.Value;

                model.RegistrationDate.Value = dc.RegistrationDate;
                model.RegistrationDate.OriginalValue = model.RegistrationDate.Value;


            }

            // A null contract returns the model unchanged, which is null if none was passed.
            return model;
        }

        /// <summary>
        /// Преобразование DataContract в модель для списка объектов CompanyBusinessUnitsSearchQueryResultSetDataContract.
        /// </summary>
        public static NodeBase<CompanyBusinessUnitsSearchQueryResultSetModelValueNode> Transform(
            NodeBase<CompanyBusinessUnitsSearchQueryResultSetModelValueNode> list,
            CustomListDataContract<CompanyBusinessUnitsSearchQueryResultSetDataContract> dcs)
        {
            // Same merge rules as the registry-config overload above: a null or empty page leaves
            // the tree and its paging flag unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyBusinessUnitsSearchQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws on duplicate InternalUIDs among the nodes already in the
                // tree.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyBusinessUnitsSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    // A contract whose InternalUID is not yet indexed gets a new node at the end;
                    // one that is indexed refreshes the existing model.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((CompanyBusinessUnitsSearchQueryResultSetModel)null, dc);

                        list.AddChildNode(new CompanyBusinessUnitsSearchQueryResultSetModelValueNode(model));
                        // Indexing the new model immediately sends a repeated InternalUID within
                        // the same page to the update branch.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion


        #region GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel

      	/// <summary>
        /// Преобразование модели в Data Contract объекта GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract.
        /// </summary>
        public static GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract Transform(GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel model)
        {
            GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract dc = null;

            if (model != null)
            {
	            dc = new GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Code is the only data field carried besides InternalUID; an empty wrapper leaves
                // the contract's Code at its default.
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
            }

            return dc;
        }
        
        /// <summary>
        /// Преобразование списка объектов модели GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel в DataContract
        /// </summary>
        public static CustomListDataContract<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract> Transform(
            NodeBase<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract> dcs = null;

            // Returns null for a null tree or one without child nodes; otherwise returns one
            // contract per child node, in node order.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }	

        /// <summary>
        /// Преобразование DataContract объекта GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract в модель.
        /// </summary>
        public static GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel Transform(GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel model, GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel();
                }
			                model.InternalUID = dc.InternalUID;
                // Code must already be constructed on the model, and its OriginalValue is synced
                // right after loading.
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;


            }

            return model;
        }

        /// <summary>
        /// Преобразование DataContract в модель для списка объектов GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract.
        /// </summary>
        public static NodeBase<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNode> Transform(
            NodeBase<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNode> list,
            CustomListDataContract<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the tree as given, without touching
            // HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Merging by InternalUID keeps existing nodes and their order. It updates matches
                // in place and appends unseen entries.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModel)null, dc);

                        list.AddChildNode(new GetCompanyByCountryOrNameOrVatOrDunsQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion


        #region GetCompanyNamesByCodesQueryResultSetModel

      	/// <summary>
        /// Преобразование модели в Data Contract объекта GetCompanyNamesByCodesQueryResultSetDataContract.
        /// </summary>
        public static GetCompanyNamesByCodesQueryResultSetDataContract Transform(GetCompanyNamesByCodesQueryResultSetModel model)
        {
            GetCompanyNamesByCodesQueryResultSetDataContract dc = null;

            if (model != null)
            {
	            dc = new GetCompanyNamesByCodesQueryResultSetDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // CompanyCode and Name are copied directly, while IsActive below wraps a nullable
                // and is unwrapped twice.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    // IsActive is written only when the wrapper reports a value, so an unset flag
                    // leaves the contract's default in place.
                    dc.IsActive = model.IsActive.Value.Value;
                }
            }

            return dc;
        }
        
        /// <summary>
        /// Преобразование списка объектов модели GetCompanyNamesByCodesQueryResultSetModel в DataContract
        /// </summary>
        public static CustomListDataContract<GetCompanyNamesByCodesQueryResultSetDataContract> Transform(
            NodeBase<GetCompanyNamesByCodesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyNamesByCodesQueryResultSetDataContract> dcs = null;

            // An empty tree produces null rather than an empty contract list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyNamesByCodesQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyNamesByCodesQueryResultSetDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }	

        /// <summary>
        /// Преобразование DataContract объекта GetCompanyNamesByCodesQueryResultSetDataContract в модель.
        /// </summary>
        public static GetCompanyNamesByCodesQueryResultSetModel Transform(GetCompanyNamesByCodesQueryResultSetModel model, GetCompanyNamesByCodesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyNamesByCodesQueryResultSetModel();
                }
			                model.InternalUID = dc.InternalUID;
                // Each wrapper's value is loaded from the contract, then mirrored into
                // OriginalValue, so the model starts with no difference from what the service
                // sent.
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // IsActive is assigned from the contract, then mirrored into OriginalValue like
                // the other fields.
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;


            }

            return model;
        }

        /// <summary>
        /// Преобразование DataContract в модель для списка объектов GetCompanyNamesByCodesQueryResultSetDataContract.
        /// </summary>
        public static NodeBase<GetCompanyNamesByCodesQueryResultSetModelValueNode> Transform(
            NodeBase<GetCompanyNamesByCodesQueryResultSetModelValueNode> list,
            CustomListDataContract<GetCompanyNamesByCodesQueryResultSetDataContract> dcs)
        {
            // Merging follows the same rules as the other list overloads: a null or empty page
            // returns the tree unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyNamesByCodesQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetCompanyNamesByCodesQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: a page with X, X, Y and an empty tree adds X and then refreshes it
                    // from the second X. Y is then added, giving two nodes.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((GetCompanyNamesByCodesQueryResultSetModel)null, dc);

                        list.AddChildNode(new GetCompanyNamesByCodesQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            // The tree is returned for chaining; any nodes absent from this page remain in it.
            return list;
        }
        #endregion

	}
}
