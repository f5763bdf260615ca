/*
 * Converts data between service result contracts and MVC models for three company queries: VAT
 * lookups, quote contacts and marketplace configurations. When a contract is turned into a model,
 * each field is stored as both Value and OriginalValue. List transforms merge incoming contracts
 * into a node tree, matching them by InternalUID, so repeated pages update existing models in
 * place. When a model is turned into a contract, only wrapper fields that are non-null and report
 * HasValue are copied; the rest keep the new contract's defaults.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.DropDowns;

namespace AlneDex.Mvc.Community.Companies.Models
{
	public static partial class CompaniesModelsAdapter
	{

        		/// <summary>
        		/// Returns the model untouched, possibly null, when dc is null; otherwise it fills
        		/// the given model or a new one when model is null.
        		/// </summary>
        		public static GetCompaniesVATByVATListQueryResultSetModel Transform(GetCompaniesVATByVATListQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompaniesVATByVATListQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetCompaniesVATByVATListQueryResultSetModel();
				}

				model.InternalUID = dc.InternalUID;




			model.VAT.Value = dc.VAT;
			// Setting OriginalValue to the loaded value means the two match straight after
			// loading, so later edits can be compared against what the service returned.
			model.VAT.OriginalValue = model.VAT.Value;



			}

			return model;
		}

		/// <summary>
		/// Returns list as passed, possibly null, when dcs is null or empty, and then
		/// HasMoreChildNodes is not touched.
		/// </summary>
		public static NodeBase<GetCompaniesVATByVATListQueryResultSetModelValueNode> Transform(NodeBase<GetCompaniesVATByVATListQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompaniesVATByVATListQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetCompaniesVATByVATListQueryResultSetModelValueNode>();
				}

				// The paging flag is taken from the latest batch, so it overwrites any value left
				// by an earlier merge.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing child models by InternalUID; ToDictionary throws if two
				// existing nodes share an InternalUID, so the tree must hold unique ids.
				var items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GetCompaniesVATByVATListQueryResultSetModel model;
				foreach (var item in dcs.Items)
				{
					// Example: the tree holds A and B and dcs brings B and C; B's model is
					// refreshed in place, C is appended as a new node, and A is kept even though
					// it is absent from this batch.
					if (!items.ContainsKey(item.InternalUID))
					{
						model = Transform(null, item);
						list.AddChildNode(new GetCompaniesVATByVATListQueryResultSetModelValueNode(model));

						// Registering the new model means a second contract with the same
						// InternalUID in this batch updates that model instead of adding a
						// duplicate node.
						items.Add(item.InternalUID, model);
					}
					else
					{
						// The return value is ignored because the existing model is passed in and
						// changed in place.
						Transform(items[item.InternalUID], item);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Returns null for a null model; otherwise it builds a fresh contract that is always
		/// stamped with InternalUID, while other fields are copied only when set.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Companies.GetContactsForConnectGetQuoteQueryResultSetDataContract Transform(GetContactsForConnectGetQuoteQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Companies.GetContactsForConnectGetQuoteQueryResultSetDataContract dc = null;

			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Companies.GetContactsForConnectGetQuoteQueryResultSetDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;

				// CompanyId's wrapper holds a nullable long, so its Value is unwrapped once more
				// to fit the contract's field.
				if (model.CompanyId != null && model.CompanyId.HasValue)
					dc.CompanyId = model.CompanyId.Value.Value;

				if (model.CompanyVAT != null && model.CompanyVAT.HasValue)
					dc.CompanyVAT = model.CompanyVAT.Value;

				if (model.CompanyName != null && model.CompanyName.HasValue)
					dc.CompanyName = model.CompanyName.Value;

				if (model.CompanyCode != null && model.CompanyCode.HasValue)
					dc.CompanyCode = model.CompanyCode.Value;

				if (model.CompanyZipCode != null && model.CompanyZipCode.HasValue)
					dc.CompanyZipCode = model.CompanyZipCode.Value;

				if (model.CompanyStreetAddress != null && model.CompanyStreetAddress.HasValue)
					dc.CompanyStreetAddress = model.CompanyStreetAddress.Value;

				if (model.CompanyProvince != null && model.CompanyProvince.HasValue)
					dc.CompanyProvince = model.CompanyProvince.Value;

				if (model.CompanyCountryCode != null && model.CompanyCountryCode.HasValue)
					dc.CompanyCountryCode = model.CompanyCountryCode.Value;

				if (model.UserDisplayName != null && model.UserDisplayName.HasValue)
					dc.UserDisplayName = model.UserDisplayName.Value;

				if (model.UserJobTitle != null && model.UserJobTitle.HasValue)
					dc.UserJobTitle = model.UserJobTitle.Value;

				if (model.UserPhoneNumber != null && model.UserPhoneNumber.HasValue)
					dc.UserPhoneNumber = model.UserPhoneNumber.Value;

				if (model.UserFaxNumber != null && model.UserFaxNumber.HasValue)
					dc.UserFaxNumber = model.UserFaxNumber.Value;

				if (model.UserEmailAddress != null && model.UserEmailAddress.HasValue)
					dc.UserEmailAddress = model.UserEmailAddress.Value;

			}

			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
		/// adds one contract per child node in ChildNodes order and leaves HasMoreEntities unset.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetContactsForConnectGetQuoteQueryResultSetDataContract> Transform(NodeBase<GetContactsForConnectGetQuoteQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetContactsForConnectGetQuoteQueryResultSetDataContract> dc = null;

			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetContactsForConnectGetQuoteQueryResultSetDataContract>();
				dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetContactsForConnectGetQuoteQueryResultSetDataContract>();

				foreach (GetContactsForConnectGetQuoteQueryResultSetModelValueNode model in models.ChildNodes)
				{
					dc.Items.Add(Transform(model.Value));
				}
			}

			return dc;
		}

		/// <summary>
		/// Works like the VAT transform: a null dc returns model unchanged, and a null model is
		/// replaced by a new one before each field is copied into Value and OriginalValue.
		/// </summary>
		public static GetContactsForConnectGetQuoteQueryResultSetModel Transform(GetContactsForConnectGetQuoteQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetContactsForConnectGetQuoteQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetContactsForConnectGetQuoteQueryResultSetModel();
				}

				model.InternalUID = dc.InternalUID;




			// The contract's CompanyId is wrapped as a nullable long to match the model's wrapper
			// type.
			model.CompanyId.Value = new long?(dc.CompanyId);
			model.CompanyId.OriginalValue = model.CompanyId.Value;

			model.CompanyVAT.Value = dc.CompanyVAT;
			model.CompanyVAT.OriginalValue = model.CompanyVAT.Value;

			model.CompanyName.Value = dc.CompanyName;
			model.CompanyName.OriginalValue = model.CompanyName.Value;

			model.CompanyCode.Value = dc.CompanyCode;
			model.CompanyCode.OriginalValue = model.CompanyCode.Value;

			model.CompanyZipCode.Value = dc.CompanyZipCode;
			model.CompanyZipCode.OriginalValue = model.CompanyZipCode.Value;

			model.CompanyStreetAddress.Value = dc.CompanyStreetAddress;
			model.CompanyStreetAddress.OriginalValue = model.CompanyStreetAddress.Value;

			model.CompanyProvince.Value = dc.CompanyProvince;
			model.CompanyProvince.OriginalValue = model.CompanyProvince.Value;

			model.CompanyCountryCode.Value = dc.CompanyCountryCode;
			model.CompanyCountryCode.OriginalValue = model.CompanyCountryCode.Value;

			model.UserDisplayName.Value = dc.UserDisplayName;
			model.UserDisplayName.OriginalValue = model.UserDisplayName.Value;

			model.UserJobTitle.Value = dc.UserJobTitle;
			model.UserJobTitle.OriginalValue = model.UserJobTitle.Value;

			model.UserPhoneNumber.Value = dc.UserPhoneNumber;
			model.UserPhoneNumber.OriginalValue = model.UserPhoneNumber.Value;

			model.UserFaxNumber.Value = dc.UserFaxNumber;
			model.UserFaxNumber.OriginalValue = model.UserFaxNumber.Value;

			model.UserEmailAddress.Value = dc.UserEmailAddress;
			model.UserEmailAddress.OriginalValue = model.UserEmailAddress.Value;


			}

			return model;
		}

		/// <summary>
		/// Uses the same merge as the VAT list: existing nodes are matched by InternalUID and
		/// updated in place, new ids are appended, duplicates within one batch update a single
		/// node, and null or empty input returns list unchanged.
		/// </summary>
		public static NodeBase<GetContactsForConnectGetQuoteQueryResultSetModelValueNode> Transform(NodeBase<GetContactsForConnectGetQuoteQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetContactsForConnectGetQuoteQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetContactsForConnectGetQuoteQueryResultSetModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GetContactsForConnectGetQuoteQueryResultSetModel model;
				foreach (var item in dcs.Items)
				{
					if (!items.ContainsKey(item.InternalUID))
					{
						model = Transform(null, item);
						list.AddChildNode(new GetContactsForConnectGetQuoteQueryResultSetModelValueNode(model));

						items.Add(item.InternalUID, model);
					}
					else
					{
						Transform(items[item.InternalUID], item);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Converts a marketplace configuration model into a contract only; InternalUID is always
		/// copied, and PortalCode, MarketplaceCode and CompaniesServiceEndpointName are copied only
		/// when their wrappers are non-null and have a value.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetDataContract Transform(GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetDataContract dc = null;

			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationsByCompanyCodeQueryResultSetDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;

				if (model.PortalCode != null && model.PortalCode.HasValue)
					dc.PortalCode = model.PortalCode.Value;

				if (model.MarketplaceCode != null && model.MarketplaceCode.HasValue)
					dc.MarketplaceCode = model.MarketplaceCode.Value;

				if (model.CompaniesServiceEndpointName != null && model.CompaniesServiceEndpointName.HasValue)
					dc.CompaniesServiceEndpointName = model.CompaniesServiceEndpointName.Value;

			}

			return dc;
		}
	}

}
