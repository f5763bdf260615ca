/*
 * Converts between MVC-side models and service data contracts for two record kinds:
 * trust-by-company-codes query results and company type scopes. Model-to-contract methods copy
 * only wrapper fields that are non-null and hold a value, and they return null for null input. The
 * list versions walk a tree node's children and return null when there are none. Contract-to-model
 * methods create the model if it is absent, then write each value and set its OriginalValue to the
 * same value. The tree merge method keys existing nodes by InternalUID, so contracts that arrive
 * again update the matching model in place and new ones are appended.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
	public static partial class CompaniesModelsAdapter
	{

		/// <summary>
		/// Returns null for a null model. Any field whose wrapper is null or empty keeps the
		/// contract's default, since nothing is assigned to it.
		/// </summary>
		public static FenlalioTrustByCompanyCodesQueryResultSetDataContract Transform(FenlalioTrustByCompanyCodesQueryResultSetModel model)
		{
			FenlalioTrustByCompanyCodesQueryResultSetDataContract dc = null;
		
			if (model != null)
			{
				dc = new FenlalioTrustByCompanyCodesQueryResultSetDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.Code!=null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}

				if (model.FenlalioTrust!=null && model.FenlalioTrust.HasValue)
				{
					dc.FenlalioTrust = model.FenlalioTrust.Value;
				}

				if (model.FenlalioTrustStartDate!=null && model.FenlalioTrustStartDate.HasValue)
				{
					dc.FenlalioTrustStartDate = model.FenlalioTrustStartDate.Value;
				}

				if (model.FenlalioTrustEndDate!=null && model.FenlalioTrustEndDate.HasValue)
				{
					dc.FenlalioTrustEndDate = model.FenlalioTrustEndDate.Value;
				}

				if (model.FenlalioTrustDocumentId!=null && model.FenlalioTrustDocumentId.HasValue)
				{
					dc.FenlalioTrustDocumentId = model.FenlalioTrustDocumentId.Value;
				}

			}

			return dc;
		}

		/// <summary>
		/// Each child's Value goes through the single-model Transform above, so a null node value
		/// adds a null item. A null or childless tree yields null rather than an empty list.
		/// </summary>
		public static CustomListDataContract<FenlalioTrustByCompanyCodesQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioTrustByCompanyCodesQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<FenlalioTrustByCompanyCodesQueryResultSetDataContract> dcs = null;

			if ((models != null) && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<FenlalioTrustByCompanyCodesQueryResultSetDataContract>();
                // Items is assigned here because the loop below calls Add on it directly.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioTrustByCompanyCodesQueryResultSetDataContract>();
				foreach (var node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Updates the given model or creates one, and returns it; a null dc returns the model
		/// untouched, which may itself be null. Code is copied unconditionally, while the other
		/// four fields are copied only when the contract holds a value, so a reused model keeps its
		/// earlier values for fields the contract leaves empty.
		/// </summary>
		public static FenlalioTrustByCompanyCodesQueryResultSetModel Transform(FenlalioTrustByCompanyCodesQueryResultSetModel model, FenlalioTrustByCompanyCodesQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new FenlalioTrustByCompanyCodesQueryResultSetModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Code.Value = dc.Code;
				// Copying Value into OriginalValue leaves the two equal right after loading, and
				// each field below repeats this pairing.
				model.Code.OriginalValue = model.Code.Value;

				if (dc.FenlalioTrust.HasValue)
				{
					model.FenlalioTrust.Value = dc.FenlalioTrust;
					model.FenlalioTrust.OriginalValue = model.FenlalioTrust.Value;
				}

				if (dc.FenlalioTrustStartDate.HasValue)
				{
					model.FenlalioTrustStartDate.Value = dc.FenlalioTrustStartDate;
					model.FenlalioTrustStartDate.OriginalValue = model.FenlalioTrustStartDate.Value;
				}

				if (dc.FenlalioTrustEndDate.HasValue)
				{
					model.FenlalioTrustEndDate.Value = dc.FenlalioTrustEndDate;
					model.FenlalioTrustEndDate.OriginalValue = model.FenlalioTrustEndDate.Value;
				}

				if (dc.FenlalioTrustDocumentId.HasValue)
				{
					model.FenlalioTrustDocumentId.Value = dc.FenlalioTrustDocumentId;
					model.FenlalioTrustDocumentId.OriginalValue = model.FenlalioTrustDocumentId.Value;
				}

			}

			return model;
		}

		/// <summary>
		/// Merges contracts into the tree. A null or empty dcs returns list as given, even if it is
		/// null, and leaves its HasMoreChildNodes flag alone.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioTrustByCompanyCodesQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioTrustByCompanyCodesQueryResultSetModelValueNode> list, CustomListDataContract<FenlalioTrustByCompanyCodesQueryResultSetDataContract> dcs)
		{
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioTrustByCompanyCodesQueryResultSetModelValueNode>();
				}
				// The paging flag comes only from the latest batch, overwriting whatever the tree
				// held before.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Enumerable.ToDictionary throws if two existing nodes share an InternalUID.
				// Example: the tree holds A and B and dcs holds A and C; A is updated in place, C
				// is appended, and B stays, since nothing is removed.
				var nodesDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!nodesDictionary.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						
						list.AddChildNode(new FenlalioTrustByCompanyCodesQueryResultSetModelValueNode(model));
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it instead of adding a second node.
						nodesDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The returned model is ignored because the existing instance is changed
						// in place.
						Transform(nodesDictionary[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Each wrapper holds a nullable, hence the double Value unwrap. Of the model-to-contract
		/// methods, only this one calls FillAuditData; the create and update variants skip it.
		/// </summary>
		public static CompanyTypeScopeDataContract Transform(CompanyTypeScopeModel model)
		{
			CompanyTypeScopeDataContract dc = null;
		
			if (model != null)
			{
				dc = new CompanyTypeScopeDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.Scope!=null && model.Scope.HasValue)
				{
					dc.Scope = model.Scope.Value.Value;
				}

				if (model.Id!=null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}

				if (model.ActivationState!=null && model.ActivationState.HasValue)
				{
					dc.ActivationState = model.ActivationState.Value.Value;
				}

				ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}

		/// <summary>
		/// Same tree walk as the query-result list, built on the audited single-model Transform.
		/// </summary>
		public static CustomListDataContract<CompanyTypeScopeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyTypeScopeModelValueNode> models)
		{
			CustomListDataContract<CompanyTypeScopeDataContract> dcs = null;

			if ((models != null) && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompanyTypeScopeDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeScopeDataContract>();
				foreach (var node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Matches Transform for this model but sends no audit data.
		/// </summary>
		public static CompanyTypeScopeCreateDataContract TransformToCreate(CompanyTypeScopeModel model)
		{
			CompanyTypeScopeCreateDataContract dc = null;
		
			if (model != null)
			{
				dc = new CompanyTypeScopeCreateDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.Scope!=null && model.Scope.HasValue)
				{
					dc.Scope = model.Scope.Value.Value;
				}

				if (model.Id!=null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}

				if (model.ActivationState!=null && model.ActivationState.HasValue)
				{
					dc.ActivationState = model.ActivationState.Value.Value;
				}

			}

			return dc;
		}

		public static CustomListDataContract<CompanyTypeScopeCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyTypeScopeModelValueNode> models)
		{
			CustomListDataContract<CompanyTypeScopeCreateDataContract> dcs = null;

			if ((models != null) && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompanyTypeScopeCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeScopeCreateDataContract>();
				foreach (var node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(node.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Adds VersionNumber to the create-style fields and also omits audit data.
		/// </summary>
		public static CompanyTypeScopeUpdateDataContract TransformToUpdate(CompanyTypeScopeModel model)
		{
			CompanyTypeScopeUpdateDataContract dc = null;
		
			if (model != null)
			{
				dc = new CompanyTypeScopeUpdateDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.Scope!=null && model.Scope.HasValue)
				{
					dc.Scope = model.Scope.Value.Value;
				}

				if (model.Id!=null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}

				if (model.ActivationState!=null && model.ActivationState.HasValue)
				{
					dc.ActivationState = model.ActivationState.Value.Value;
				}

				// VersionNumber is copied only when set; otherwise the contract keeps its default.
				if (model.VersionNumber!=null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}

			}

			return dc;
		}

		public static CustomListDataContract<CompanyTypeScopeUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyTypeScopeModelValueNode> models)
		{
			CustomListDataContract<CompanyTypeScopeUpdateDataContract> dcs = null;

			if ((models != null) && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompanyTypeScopeUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeScopeUpdateDataContract>();
				foreach (var node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(node.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Id and ActivationState are overwritten every time, even when the contract leaves them
		/// empty, while Scope changes only when present. FillModelAudit then copies the contract's
		/// audit data onto the model.
		/// </summary>
		public static CompanyTypeScopeModel Transform(CompanyTypeScopeModel model, CompanyTypeScopeDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyTypeScopeModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				if (dc.Scope.HasValue)
				{
					model.Scope.Value = dc.Scope;
					model.Scope.OriginalValue = model.Scope.Value;
				}

				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;

				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}
	}
}
