/*
 * Maps MVC view models to service data contracts for three query shapes, and maps contracts back
 * into models for two of them. The single-item overloads do the field work, and the list overloads
 * call them for each element, so a change to a field mapping applies to both. Model-to-contract
 * copies only fields whose wrapper exists and has a value, and it returns null for null input or a
 * tree with no child nodes. Contract-to-model writes every field and marks it unchanged. The list
 * merge matches incoming contracts to existing tree nodes by InternalUID, updates those and
 * appends the rest.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Companies.Common;
    public static partial class CompaniesModelsAdapter
	{
		///<summary>
		/// Realização default do adaptador de tipo model-contract do tipo <code>GetCompanyRegistrationConfirmationQueryParametersModel</code>
		///</summary>
		public static GetCompanyRegistrationConfirmationQueryParametersDataContract Transform(GetCompanyRegistrationConfirmationQueryParametersModel model)
		{
            // Stays null when the model is null, so callers get null rather than an empty
            // contract.
            GetCompanyRegistrationConfirmationQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyRegistrationConfirmationQueryParametersDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;

                // A field is copied only when its wrapper is non-null and HasValue; otherwise the
                // contract keeps its default, so an unset model field never overwrites anything.
                if (model.CompanyCountryCode != null && model.CompanyCountryCode.HasValue) dc.CompanyCountryCode = model.CompanyCountryCode.Value;
                // Here the wrapper's Value is unwrapped again with a second Value, unlike the
                // country code and language, which are assigned directly.
                if (model.CompanyWantToDo != null && model.CompanyWantToDo.HasValue) dc.CompanyWantToDo = model.CompanyWantToDo.Value.Value;
                if (model.CompanyScope != null && model.CompanyScope.HasValue) dc.CompanyScope = model.CompanyScope.Value.Value;
                if (model.Language != null && model.Language.HasValue) dc.Language = model.Language.Value;
            }
			return dc;
		}
		///<summary>
		/// Realização default do adaptador de tipo model-contract do tipo <code>CustomListDataContract<GetCompanyRegistrationConfirmationQueryParametersDataContract></code>
        ///</summary>
        public static CustomListDataContract<GetCompanyRegistrationConfirmationQueryParametersDataContract> Transform(NodeBase<GetCompanyRegistrationConfirmationQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetCompanyRegistrationConfirmationQueryParametersDataContract> dc = null;
            // A null tree or one with no child nodes yields null, not an empty list, so callers
            // must handle null.
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetCompanyRegistrationConfirmationQueryParametersDataContract>();
        		dc.Items = new CustomList<GetCompanyRegistrationConfirmationQueryParametersDataContract>();
                // Each child node's Value goes through the single-model overload in tree order; a
                // node whose Value is null adds a null item.
                foreach (var item in models.ChildNodes) dc.Items.Add(Transform(item.Value));
            }
            return dc;
        }
		///<summary>
		/// Realização default do adaptador de tipo model-contract do tipo <code>GetCompanyRegistrationConfirmationQueryParametersModel</code>
		///</summary>
		public static GetCompanyRegistrationConfirmationQueryParametersModel Transform(GetCompanyRegistrationConfirmationQueryParametersModel model, GetCompanyRegistrationConfirmationQueryParametersDataContract dc)
		{
            // A null contract returns the given model untouched, and that model may itself be
            // null.
            if (dc != null)
            {
        		// When no model is given, a new one is created; its wrapper properties are then
        		// dereferenced without null checks, so the model type must supply them.
        		if (model == null) model = new GetCompanyRegistrationConfirmationQueryParametersModel();
				model.InternalUID = dc.InternalUID;

    			// Every field is written, even contract defaults, and OriginalValue is set to
    			// match straight after, so each field starts with no difference between its
    			// current and original value.
    			model.CompanyCountryCode.Value = dc.CompanyCountryCode;
				model.CompanyCountryCode.OriginalValue = model.CompanyCountryCode.Value;
    			model.CompanyWantToDo.Value = dc.CompanyWantToDo;
				model.CompanyWantToDo.OriginalValue = model.CompanyWantToDo.Value;
    			model.CompanyScope.Value = dc.CompanyScope;
				model.CompanyScope.OriginalValue = model.CompanyScope.Value;
    			model.Language.Value = dc.Language;
				model.Language.OriginalValue = model.Language.Value;
            }
            return model;
        }
		///<summary>
		/// Realização default do adaptador de tipo model-contract do tipo <code>GetCompanyRegistrationConfirmationQueryParametersModel</code>, para uma dada instância de uma coleção de <code>CustomListDataContract<GetCompanyRegistrationConfirmationQueryParametersDataContract></code>
		///</summary>
		public static NodeBase<GetCompanyRegistrationConfirmationQueryParametersModelValueNode> Transform(NodeBase<GetCompanyRegistrationConfirmationQueryParametersModelValueNode> list, CustomListDataContract<GetCompanyRegistrationConfirmationQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, so null stays null, and
            // HasMoreChildNodes keeps its earlier value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<GetCompanyRegistrationConfirmationQueryParametersModelValueNode>();
                // Copied from the contract list's HasMoreEntities on every non-empty merge,
                // overwriting any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing nodes' models by InternalUID; ToDictionary throws if two
                // existing nodes share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and the batch is B, A, B. B is appended and
                    // indexed, A is updated in place, and the second B updates the node just
                    // appended, leaving nodes A and B. Nodes absent from the batch are kept.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
						var model = Transform(null, dc);
                        list.AddChildNode(new GetCompanyRegistrationConfirmationQueryParametersModelValueNode(model));
                        // Indexing the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        var model = dict[dc.InternalUID];
                        // Updates the existing model object in place, so the node already in the
                        // tree sees the new values; the return value is not needed.
                        Transform(model, dc);
                    }
                }
            }
            return list;
        }
		///<summary>
		/// Realização default do adaptador de tipo model-contract do tipo <code>GetCompaniesByUserActiveMembershipQueryResultSetModel</code>
		///</summary>
		public static GetCompaniesByUserActiveMembershipQueryResultSetDataContract Transform(GetCompaniesByUserActiveMembershipQueryResultSetModel model)
		{
            GetCompaniesByUserActiveMembershipQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompaniesByUserActiveMembershipQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;

                // Id and AdministrativeUser unwrap a second Value, while Code and Name are
                // assigned directly; fields without a value keep the contract's defaults.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.Code != null && model.Code.HasValue) dc.Code = model.Code.Value;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if (model.AdministrativeUser != null && model.AdministrativeUser.HasValue) dc.AdministrativeUser = model.AdministrativeUser.Value.Value;
            }
			return dc;
		}
		///<summary>
		/// Realização default do adaptador de tipo model-contract do tipo <code>CustomListDataContract<GetCompaniesByUserActiveMembershipQueryResultSetDataContract></code>
        ///</summary>
        public static CustomListDataContract<GetCompaniesByUserActiveMembershipQueryResultSetDataContract> Transform(NodeBase<GetCompaniesByUserActiveMembershipQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompaniesByUserActiveMembershipQueryResultSetDataContract> dc = null;
            // Same rule as the other list overloads: null or childless trees give null, otherwise
            // one contract per child node in order.
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetCompaniesByUserActiveMembershipQueryResultSetDataContract>();
        		dc.Items = new CustomList<GetCompaniesByUserActiveMembershipQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes) dc.Items.Add(Transform(item.Value));
            }
            return dc;
        }
		///<summary>
		/// Realização default do adaptador de tipo model-contract do tipo <code>GetCompaniesByUserActiveMembershipQueryResultSetModel</code>
		///</summary>
		public static GetCompaniesByUserActiveMembershipQueryResultSetModel Transform(GetCompaniesByUserActiveMembershipQueryResultSetModel model, GetCompaniesByUserActiveMembershipQueryResultSetDataContract dc)
		{
            if (dc != null)
            {
        		// Same contract-to-model rules as above: the model is created when null, then Id,
        		// Code, Name and AdministrativeUser are written with OriginalValue matched to
        		// Value.
        		if (model == null) model = new GetCompaniesByUserActiveMembershipQueryResultSetModel();
				model.InternalUID = dc.InternalUID;

    			model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
    			model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
    			model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
    			model.AdministrativeUser.Value = dc.AdministrativeUser;
				model.AdministrativeUser.OriginalValue = model.AdministrativeUser.Value;
            }
            return model;
        }
		///<summary>
		/// Realização default do adaptador de tipo model-contract do tipo <code>GetCompaniesByUserActiveMembershipQueryResultSetModel</code>, para uma dada instância de uma coleção de <code>CustomListDataContract<GetCompaniesByUserActiveMembershipQueryResultSetDataContract></code>
		///</summary>
		public static NodeBase<GetCompaniesByUserActiveMembershipQueryResultSetModelValueNode> Transform(NodeBase<GetCompaniesByUserActiveMembershipQueryResultSetModelValueNode> list, CustomListDataContract<GetCompaniesByUserActiveMembershipQueryResultSetDataContract> dcs)
        {
            // An empty or null batch leaves the tree and its paging flag untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<GetCompaniesByUserActiveMembershipQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing models are keyed by InternalUID, and duplicate keys among the existing
                // nodes make ToDictionary throw.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
						// New nodes are appended in batch order after any nodes already in the
						// tree.
						var model = Transform(null, dc);
                        list.AddChildNode(new GetCompaniesByUserActiveMembershipQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        var model = dict[dc.InternalUID];
                        // The in-place update overwrites every field of the matched model and
                        // resets its OriginalValue to the incoming data.
                        Transform(model, dc);
                    }
                }
            }
            return list;
        }
		///<summary>
		/// Realização default do adaptador de tipo model-contract do tipo <code>CompanyTypeProfileSearchQueryResultSetModel</code>
		///</summary>
		public static CompanyTypeProfileSearchQueryResultSetDataContract Transform(CompanyTypeProfileSearchQueryResultSetModel model)
		{
            CompanyTypeProfileSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyTypeProfileSearchQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;

                // Id and State unwrap a second Value, Reference, Name and Description are copied
                // as is, and each field is skipped when its wrapper is null or has no value.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.Reference != null && model.Reference.HasValue) dc.Reference = model.Reference.Value;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
                if (model.State != null && model.State.HasValue) dc.State = model.State.Value.Value;
            }
			return dc;
		}
		///<summary>
		/// Realização default do adaptador de tipo model-contract do tipo <code>CustomListDataContract<CompanyTypeProfileSearchQueryResultSetDataContract></code>
        ///</summary>
        public static CustomListDataContract<CompanyTypeProfileSearchQueryResultSetDataContract> Transform(NodeBase<CompanyTypeProfileSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanyTypeProfileSearchQueryResultSetDataContract> dc = null;
            // A null or childless tree gives null; otherwise each child node's Value is converted
            // in order.
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<CompanyTypeProfileSearchQueryResultSetDataContract>();
        		dc.Items = new CustomList<CompanyTypeProfileSearchQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes) dc.Items.Add(Transform(item.Value));
            }
            return dc;
        }
	}
}
