/*
 * Converts company data between service contracts and MVC models for business-unit search
 * parameters, payment-account query results and custom registry field query parameters. The
 * model-filling overloads write into a given or newly created model and set each field's Value and
 * OriginalValue together. The list overloads merge a contract list into a NodeBase tree by
 * InternalUID, updating nodes that match and appending the rest. The contract-building overloads
 * copy only model fields that exist and hold a value, and their list forms convert every child
 * node in order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// This class transforms data contracts into models and vica versa
	/// </summary>
	public static partial class CompaniesModelsAdapter
	{
		#region Public methods

		/// <summary>
		/// A null dc returns model exactly as passed, which may be null. CurrentCompanyCode is
		/// copied even when null, but the remaining fields are copied only when the contract
		/// supplies them. A reused model therefore keeps its earlier Name, StartIdx and other
		/// values where the contract leaves them null. Setting OriginalValue equal to Value makes
		/// each loaded field start out matching its original.
		/// </summary>
		public static CompanyBusinessUnitsSearchQueryParametersModel Transform(CompanyBusinessUnitsSearchQueryParametersModel model, AlneDex.Services.Community.Contracts.Companies.CompanyBusinessUnitsSearchQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new CompanyBusinessUnitsSearchQueryParametersModel();

				model.InternalUID = dc.InternalUID;
				model.CurrentCompanyCode.Value = dc.CurrentCompanyCode;
				model.CurrentCompanyCode.OriginalValue = model.CurrentCompanyCode.Value;
				// FROM: Additional search definitions
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				if (dc.StartIdx != null)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if (dc.EndIdx != null)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if (dc.OrderParam != null)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
				if (dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
			}

			return model;
		}

		/// <summary>
		/// A null or empty dcs returns list untouched, including its HasMoreChildNodes flag, so the
		/// result can be null. Otherwise a null list is replaced by a new root before merging.
		/// </summary>
		public static NodeBase<CompanyBusinessUnitsSearchQueryParametersModelValueNode> Transform(NodeBase<CompanyBusinessUnitsSearchQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyBusinessUnitsSearchQueryParametersDataContract> dcs) 
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<CompanyBusinessUnitsSearchQueryParametersModelValueNode>();

				// This is overwritten on every non-empty merge, so the flag reflects only the most
				// recent contract list.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The existing child nodes must carry distinct InternalUIDs, because ToDictionary
				// requires unique keys. The dictionary lets each incoming contract find its
				// matching model without scanning the nodes.
				var modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				CompanyBusinessUnitsSearchQueryParametersModel model;

				foreach (var dc in dcs.Items)
				{
					
					if (!modelsDictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new CompanyBusinessUnitsSearchQueryParametersModelValueNode(model));
						// Registering the new model here means a repeated InternalUID later in the
						// same batch updates it rather than adding a second node. For example,
						// UIDs A, B, A merged into an empty list give two nodes, and the second A
						// rewrites the fields of the first.
						modelsDictionary.Add(dc.InternalUID, model);
					}
					else
						Transform(modelsDictionary[dc.InternalUID], dc);
				}
			}

			return list;
		}
		
		/// <summary>
		/// Returns null for a null model. Fields whose wrapper is null or has no value are skipped
		/// and keep the contract's defaults.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Companies.CompanyGetPaymentAccountDataQueryResultSetDataContract Transform(CompanyGetPaymentAccountDataQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Companies.CompanyGetPaymentAccountDataQueryResultSetDataContract dc = null;

			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Companies.CompanyGetPaymentAccountDataQueryResultSetDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
				if (model.PaymentAccount != null && model.PaymentAccount.HasValue)
					dc.PaymentAccount = model.PaymentAccount.Value;
				if (model.VAT != null && model.VAT.HasValue)
					dc.VAT = model.VAT.Value;
				if (model.CountryOriginCode != null && model.CountryOriginCode.HasValue)
					dc.CountryOriginCode = model.CountryOriginCode.Value;
				if (model.IBAN != null && model.IBAN.HasValue)
					dc.IBAN = model.IBAN.Value;
			}

			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when models is null or has no child nodes.
		/// Otherwise the items follow the order of the child nodes.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyGetPaymentAccountDataQueryResultSetDataContract> Transform(NodeBase<CompanyGetPaymentAccountDataQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyGetPaymentAccountDataQueryResultSetDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{	
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyGetPaymentAccountDataQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyGetPaymentAccountDataQueryResultSetDataContract>();
				
				foreach (var model in models.ChildNodes)
					dcs.Items.Add(Transform(model.Value));

			}
			return dcs;
		}

		/// <summary>
		/// Name and VAT are always copied, so a null in the contract clears them on a reused model.
		/// PaymentAccount, CountryOriginCode and IBAN are copied only when non-null and otherwise
		/// keep their previous values. A null dc returns the model unchanged.
		/// </summary>
		public static CompanyGetPaymentAccountDataQueryResultSetModel Transform(CompanyGetPaymentAccountDataQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.CompanyGetPaymentAccountDataQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new CompanyGetPaymentAccountDataQueryResultSetModel();

				model.InternalUID = dc.InternalUID;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				if (dc.PaymentAccount != null)
				{
					model.PaymentAccount.Value = dc.PaymentAccount;
					model.PaymentAccount.OriginalValue = model.PaymentAccount.Value;
				}
				model.VAT.Value = dc.VAT;
				model.VAT.OriginalValue = model.VAT.Value;
				if (dc.CountryOriginCode != null)
				{
					model.CountryOriginCode.Value = dc.CountryOriginCode;
					model.CountryOriginCode.OriginalValue = model.CountryOriginCode.Value;
				}
				if (dc.IBAN != null)
				{
					model.IBAN.Value = dc.IBAN;
					model.IBAN.OriginalValue = model.IBAN.Value;
				}
			}

			return model;
		}

		/// <summary>
		/// Uses the same merge as the business-unit overload: matching InternalUIDs update the
		/// existing models in place and new ones become appended nodes. A null or empty dcs leaves
		/// list and its flag as they were.
		/// </summary>
		public static NodeBase<CompanyGetPaymentAccountDataQueryResultSetModelValueNode> Transform(NodeBase<CompanyGetPaymentAccountDataQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyGetPaymentAccountDataQueryResultSetDataContract> dcs) 
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<CompanyGetPaymentAccountDataQueryResultSetModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// As above, duplicate InternalUIDs among the existing nodes would make
				// ToDictionary throw.
				var modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				CompanyGetPaymentAccountDataQueryResultSetModel model;

				foreach (var dc in dcs.Items)
				{
					
					if (!modelsDictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new CompanyGetPaymentAccountDataQueryResultSetModelValueNode(model));
						modelsDictionary.Add(dc.InternalUID, model);
					}
					else
						Transform(modelsDictionary[dc.InternalUID], dc);
				}
			}

			return list;
		}
		
		/// <summary>
		/// Only InternalUID and GetAuditFields are carried over, and GetAuditFields only when it
		/// holds a value. A null model yields null.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Companies.GetAllSystemCustomCompanyRegistryFieldsQueryParametersDataContract Transform(GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel model)
		{
			AlneDex.Services.Community.Contracts.Companies.GetAllSystemCustomCompanyRegistryFieldsQueryParametersDataContract dc = null;

			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Companies.GetAllSystemCustomCompanyRegistryFieldsQueryParametersDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
					dc.GetAuditFields = model.GetAuditFields.Value;
			}

			return dc;
		}

		/// <summary>
		/// Each child node's model is converted by the single-model overload, so a child whose
		/// Value is null contributes a null item.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllSystemCustomCompanyRegistryFieldsQueryParametersDataContract> Transform(NodeBase<GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllSystemCustomCompanyRegistryFieldsQueryParametersDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{	
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllSystemCustomCompanyRegistryFieldsQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetAllSystemCustomCompanyRegistryFieldsQueryParametersDataContract>();
				
				foreach (var model in models.ChildNodes)
					dcs.Items.Add(Transform(model.Value));

			}
			return dcs;
		}

		/// <summary>
		/// GetAuditFields is copied only when the contract supplies it, so a reused model keeps its
		/// previous setting when the contract leaves it null.
		/// </summary>
		public static GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel Transform(GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel model, AlneDex.Services.Community.Contracts.Companies.GetAllSystemCustomCompanyRegistryFieldsQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel();

				model.InternalUID = dc.InternalUID;
				if (dc.GetAuditFields != null)
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}
			}

			return model;
		}

		/// <summary>
		/// Merges by InternalUID in the same way as the other list overloads, including the null or
		/// empty dcs case that returns list as passed.
		/// </summary>
		public static NodeBase<GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNode> Transform(NodeBase<GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllSystemCustomCompanyRegistryFieldsQueryParametersDataContract> dcs) 
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel model;

				foreach (var dc in dcs.Items)
				{
					
					if (!modelsDictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNode(model));
						modelsDictionary.Add(dc.InternalUID, model);
					}
					else
						Transform(modelsDictionary[dc.InternalUID], dc);
				}
			}

			return list;
		}
		#endregion	
	}
}
