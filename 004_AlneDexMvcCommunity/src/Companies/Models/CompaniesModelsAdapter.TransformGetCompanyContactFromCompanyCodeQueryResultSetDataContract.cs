/*
 * Converts between the service data contracts for company queries and the MVC models, whose fields
 * each carry a current and an original value. The single-item Transform overloads copy fields one
 * at a time. The list overloads walk either a contract list or a tree node's children, calling the
 * single-item overloads for each entry. When contracts are merged into a tree, existing child
 * models are matched by InternalUID, so a repeated item updates the model already present instead
 * of adding a second node.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
		#region GetCompanyContactFromCompanyCodeDataContract
    
		/// <summary>
		/// Merges dc into model, creating the model when it is null, and returns it. When dc is
		/// null, the model comes back untouched, and that may be null. Each non-null contract field
		/// sets both Value and OriginalValue, so the field starts out unchanged. A null contract
		/// field leaves the model's existing value as it was. The model's field wrappers must
		/// already exist, because they are dereferenced without a check.
		/// </summary>
		public static GetCompanyContactFromCompanyCodeQueryResultSetModel Transform(GetCompanyContactFromCompanyCodeQueryResultSetModel model, Services.Community.Contracts.Companies.GetCompanyContactFromCompanyCodeQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if(model == null)
				{
					model = new GetCompanyContactFromCompanyCodeQueryResultSetModel();
				}

				// InternalUID is copied without a condition because the list merge below uses it
				// as the matching key.
				model.InternalUID = dc.InternalUID;
                if (dc.StreetAddress != null)
                {
                    model.StreetAddress.Value = dc.StreetAddress;
                    model.StreetAddress.OriginalValue = model.StreetAddress.Value;
                }
                if (dc.ZipCode != null)
                {
                    model.ZipCode.Value = dc.ZipCode;
                    model.ZipCode.OriginalValue = model.ZipCode.Value;
                }
                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.Province != null)
                {
                    model.Province.Value = dc.Province;
                    model.Province.OriginalValue = model.Province.Value;
                }
                if (dc.City != null)
                {
                    model.City.Value = dc.City;
                    model.City.OriginalValue = model.City.Value;
                }
                if (dc.CountryCode != null)
                {
                    model.CountryCode.Value = dc.CountryCode;
                    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }
                if (dc.PhoneNumber != null)
                {
                    model.PhoneNumber.Value = dc.PhoneNumber;
                    model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
                }
                if (dc.EmailAddress != null)
                {
                    model.EmailAddress.Value = dc.EmailAddress;
                    model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                }
                if (dc.FaxNumber != null)
                {
                    model.FaxNumber.Value = dc.FaxNumber;
                    model.FaxNumber.OriginalValue = model.FaxNumber.Value;
                }
                if (dc.MobilePhone != null)
                {
                    model.MobilePhone.Value = dc.MobilePhone;
                    model.MobilePhone.OriginalValue = model.MobilePhone.Value;
                }
                if (dc.SelectedLocationCode != null)
                {
                    model.SelectedLocationCode.Value = dc.SelectedLocationCode;
                    model.SelectedLocationCode.OriginalValue = model.SelectedLocationCode.Value;
                }
                if (dc.SelectedLocationVersion != null)
                {
                    model.SelectedLocationVersion.Value = dc.SelectedLocationVersion;
                    model.SelectedLocationVersion.OriginalValue = model.SelectedLocationVersion.Value;
                }
                if (dc.SelectedLocationNorm != null)
                {
                    model.SelectedLocationNorm.Value = dc.SelectedLocationNorm;
                    model.SelectedLocationNorm.OriginalValue = model.SelectedLocationNorm.Value;
                }
            }

			return model;
		}
    
		/// <summary>
		/// Merges one page of contact contracts into the tree and returns it. A null or empty dcs
		/// returns list as passed, including null, and leaves HasMoreChildNodes alone.
		/// </summary>
		public static NodeBase<GetCompanyContactFromCompanyCodeQueryResultSetModelValueNode> Transform(
            NodeBase<GetCompanyContactFromCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<Services.Community.Contracts.Companies.GetCompanyContactFromCompanyCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
				if (list == null)
				{
					list = new NodeBase<GetCompanyContactFromCompanyCodeQueryResultSetModelValueNode>();
				}

				// Each merged page overwrites this flag, so the flag reflects only the page merged
				// most recently.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The index covers the models already in the tree. ToDictionary throws if two
                // existing child nodes share an InternalUID.
                var models =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetCompanyContactFromCompanyCodeQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
					// For example, suppose the tree holds UIDs A and B and dcs carries B, C, C. B
					// updates the existing model. The first C creates a node and registers it in
					// the index. The second C is then merged into that new model, so the tree ends
					// with A, B and C.
					if (!models.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new GetCompanyContactFromCompanyCodeQueryResultSetModelValueNode(model));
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

		#region GetCompaniesVATsByCodesQueryResultSetDataContract
    
		/// <summary>
		/// Builds a VAT contract from the model, returning null for a null model. A field is copied
		/// only when its wrapper exists and HasValue is true. Any other field keeps the contract's
		/// default.
		/// </summary>
		public static Services.Community.Contracts.Companies.GetCompaniesVATsByCodesQueryResultSetDataContract Transform(GetCompaniesVATsByCodesQueryResultSetModel model)
    	{
    		Services.Community.Contracts.Companies.GetCompaniesVATsByCodesQueryResultSetDataContract dc = null;

	    	if (model != null)
	    	{
	    		dc = new Services.Community.Contracts.Companies.GetCompaniesVATsByCodesQueryResultSetDataContract();

	    		if (model != null)
	    		{
					dc.InternalUID = model.InternalUID;
	    		}
    
				if (model.Id != null && model.Id.HasValue)
				{
					// The contract receives the inner value held by the wrapper's Value, not the
					// wrapper itself.
					dc.Id = model.Id.Value.Value;
				}

				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}

				if (model.VAT != null && model.VAT.HasValue)
				{
					dc.VAT = model.VAT.Value;
				}

			}

	    	return dc;
    	}
    
    	/// <summary>
    	/// Converts the tree's child nodes, in order, into a contract list. It returns null rather
    	/// than an empty list when the tree is null or has no children. A child whose Value is null
    	/// yields a null item, because the single-item overload returns null for a null model.
    	/// </summary>
    	public static CustomListDataContract<Services.Community.Contracts.Companies.GetCompaniesVATsByCodesQueryResultSetDataContract> Transform(NodeBase<GetCompaniesVATsByCodesQueryResultSetModelValueNode> models)
    	{
    		CustomListDataContract<Services.Community.Contracts.Companies.GetCompaniesVATsByCodesQueryResultSetDataContract> dcs = null;

    		if (models != null && models.HasChildNodes)
    		{
    			dcs = new CustomListDataContract<Services.Community.Contracts.Companies.GetCompaniesVATsByCodesQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Companies.GetCompaniesVATsByCodesQueryResultSetDataContract>();
    
    			foreach (var value in models.ChildNodes)
    			{
    				dcs.Items.Add(Transform(value.Value));
    			}
    		}

    		return dcs;
    	}
    
		/// <summary>
		/// Unlike the contact merge, every field is assigned without a null check. Contract values,
		/// defaults included, therefore replace whatever the model held, and OriginalValue is reset
		/// to match.
		/// </summary>
		public static GetCompaniesVATsByCodesQueryResultSetModel Transform(GetCompaniesVATsByCodesQueryResultSetModel model, Services.Community.Contracts.Companies.GetCompaniesVATsByCodesQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if(model == null)
				{
					model = new GetCompaniesVATsByCodesQueryResultSetModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.VAT.Value = dc.VAT;
				model.VAT.OriginalValue = model.VAT.Value;
			}

			return model;
		}
    
		/// <summary>
		/// Uses the same merge by InternalUID as the contact tree: HasMoreChildNodes comes from the
		/// page, unknown UIDs append new nodes, and known UIDs update their models in place. A null
		/// or empty dcs returns list unchanged.
		/// </summary>
		public static NodeBase<GetCompaniesVATsByCodesQueryResultSetModelValueNode> Transform(
            NodeBase<GetCompaniesVATsByCodesQueryResultSetModelValueNode> list, CustomListDataContract<Services.Community.Contracts.Companies.GetCompaniesVATsByCodesQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
				if (list == null)
				{
					list = new NodeBase<GetCompaniesVATsByCodesQueryResultSetModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

                var models =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetCompaniesVATsByCodesQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
					if (!models.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new GetCompaniesVATsByCodesQueryResultSetModelValueNode(model));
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

		#region GetCompanyNameByResourcesQueryParametersDataContract
    
		/// <summary>
		/// Builds a query-parameter contract from the model, returning null for a null model. Only
		/// wrappers that exist and report HasValue are copied. Unset fields, such as StartIdx or
		/// EndIdx, keep the contract's defaults.
		/// </summary>
		public static Services.Community.Contracts.Companies.GetCompanyNameByResourcesQueryParametersDataContract Transform(GetCompanyNameByResourcesQueryParametersModel model)
    	{
    		Services.Community.Contracts.Companies.GetCompanyNameByResourcesQueryParametersDataContract dc = null;

	    	if (model != null)
	    	{
	    		dc = new Services.Community.Contracts.Companies.GetCompanyNameByResourcesQueryParametersDataContract();

	    		if (model != null)
	    		{
					dc.InternalUID = model.InternalUID;
	    		}
    
				if (model.ResourceName != null && model.ResourceName.HasValue)
				{
					dc.ResourceName = model.ResourceName.Value;
				}

				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}

				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
					dc.StartIdx = model.StartIdx.Value;
				}

				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
					dc.EndIdx = model.EndIdx.Value;
				}

                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // As with Id above, the contract takes the inner value of the wrapper's Value.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }

				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{
					dc.AllWords2Search = model.AllWords2Search.Value;
				}

			}

	    	return dc;
    	}
    
    	/// <summary>
    	/// Turns each child node's parameter model into a contract, in tree order. The result is
    	/// null when the tree is null or childless, so callers must check for null rather than for
    	/// an empty list.
    	/// </summary>
    	public static CustomListDataContract<Services.Community.Contracts.Companies.GetCompanyNameByResourcesQueryParametersDataContract> Transform(NodeBase<GetCompanyNameByResourcesQueryParametersModelValueNode> models)
    	{
    		CustomListDataContract<Services.Community.Contracts.Companies.GetCompanyNameByResourcesQueryParametersDataContract> dcs = null;

    		if (models != null && models.HasChildNodes)
    		{
    			dcs = new CustomListDataContract<Services.Community.Contracts.Companies.GetCompanyNameByResourcesQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Companies.GetCompanyNameByResourcesQueryParametersDataContract>();
    
    			foreach (var value in models.ChildNodes)
    			{
    				dcs.Items.Add(Transform(value.Value));
    			}
    		}

    		return dcs;
    	}
    #endregion
    }
}
