namespace AlneDex.Mvc.Community.Users.Models {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Translator;
	using AlneDex.Services.Community.Contracts.Users;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;

	/// <summary>
	/// Models Adapter, a service that is used to transform the Tree Models into Data Contracts and vice versa.
	/// </summary>
	public static partial class UsersModelsAdapter {
		
		
		#region -------- Transforms MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode -------

		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode> Transform(
			Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode> list, 
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract> dcs) {
			// A null or empty incoming list leaves the list untouched, including
			// HasMoreChildNodes. A null list then stays null.
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode>();
				}
				// The paging flag is taken from the latest batch only.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two nodes already in the list share an InternalUID, so
				// the existing list must hold each id at most once.
				Dictionary<Guid, MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel> AuxDict = list.ToDictionary(
					o => o.Value.InternalUID, o => o.Value
				);
				// Incoming items are matched by InternalUID. New ids are appended as nodes, and
				// known ids update the existing model in place. Nodes whose id is absent from the
				// incoming page are kept. For example, a list of ids A and B merged with items B
				// and C ends up as A, B (updated) and C.
				foreach (var dc in dcs.Items) {
					if (!AuxDict.ContainsKey(dc.InternalUID)) {
						var model = UsersModelsAdapter.Transform(null, dc);
						list.AddChildNode(new MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode(model));
						// The new id is recorded so a repeat of the same id later in this batch
						// updates this model instead of adding a second node.
						AuxDict.Add(dc.InternalUID, model);
					} else {
						UsersModelsAdapter.Transform(AuxDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
		
		#region -------- Transforms UserSearchByNameQueryParametersModelValueNode -------

		public static UserSearchByNameQueryParametersDataContract Transform(UserSearchByNameQueryParametersModel model) {
			UserSearchByNameQueryParametersDataContract dc = null;
			if (model != null) {
				dc = new UserSearchByNameQueryParametersDataContract();
				if (model != null) {
					dc.InternalUID = model.InternalUID;
				}
				// Only fields holding a value are copied, so an unset field leaves the data
				// contract member at its default.
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue) {
					dc.AllWords2Search = model.AllWords2Search.Value;
				}
				///StartIdx
				if (model.StartIdx != null && model.StartIdx.HasValue) {
					dc.StartIdx = model.StartIdx.Value;
				}
				///EndIdx
				if (model.EndIdx != null && model.EndIdx.HasValue) {
					dc.EndIdx = model.EndIdx.Value;
				}
				///OrderParam
				if (model.OrderParam != null && model.OrderParam.HasValue) {
					// OrderParam holds a nullable value, so a second Value unwraps it.
					dc.OrderParam = model.OrderParam.Value.Value;
				}
			}
			return dc;
		}
		
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserSearchByNameQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserSearchByNameQueryParametersModelValueNode> models) {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserSearchByNameQueryParametersDataContract> dcs = null;
			// No child nodes yields null rather than an empty list, so callers must handle null.
			if (models != null && models.HasChildNodes) {
				dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserSearchByNameQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserSearchByNameQueryParametersDataContract>();
				foreach (var model in models.ChildNodes) {
					dcs.Items.Add(UsersModelsAdapter.Transform(model.Value));
				}
			}
			return dcs;
		}

		public static UserSearchByNameQueryParametersModel Transform(
			UserSearchByNameQueryParametersModel model, 
			UserSearchByNameQueryParametersDataContract dc
		) {
			if (dc != null) {
				// A null model means a fresh model is created and returned. Otherwise the given
				// instance is updated and returned.
				if (model == null) {
					model = new UserSearchByNameQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				///AllWords2Search
				if (dc.AllWords2Search != null) {
					// A null field in the data contract is skipped, so the model keeps its
					// previous value and original value for that field.
					model.AllWords2Search.Value = dc.AllWords2Search;
					//Origin value should be the same as the new value because were from a clean transformation
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
				///StartIdx
				if (dc.StartIdx != null) {
					model.StartIdx.Value = dc.StartIdx;
					//Origin value should be the same as the new value because were from a clean transformation
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				///EndIdx
				if (dc.EndIdx.HasValue) {
					model.EndIdx.Value = dc.EndIdx;
					//Origin value should be the same as the new value because were from a clean transformation
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				///OrderParam
				if (dc.OrderParam != null) {
					model.OrderParam.Value = dc.OrderParam;
					//Origin value should be the same as the new value because were from a clean transformation
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
			}
			return model;
		}
		
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserSearchByNameQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserSearchByNameQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserSearchByNameQueryParametersDataContract> dcs) {
			// A null or empty incoming list leaves the list, and its paging flag, as they were.
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserSearchByNameQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two nodes already in the list share an InternalUID, so
				// the existing list must hold each id at most once.
				Dictionary<Guid, UserSearchByNameQueryParametersModel> AuxDict = list.ToDictionary(
					o => o.Value.InternalUID, o => o.Value
				);
				// Incoming items are matched by InternalUID. New ids are appended, known ids are
				// updated in place, and nodes not in this batch are kept.
				foreach (var dc in dcs.Items) {
					if (!AuxDict.ContainsKey(dc.InternalUID)) {
						var model = UsersModelsAdapter.Transform(null, dc);
						list.AddChildNode(new UserSearchByNameQueryParametersModelValueNode(model));
						AuxDict.Add(dc.InternalUID, model);
					} else {
						UsersModelsAdapter.Transform(AuxDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
		
		#region -------- Transforms MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNode -------

		public static MembershipDetailGetByUserAndCompanyQueryResultSetDataContract Transform(MembershipDetailGetByUserAndCompanyQueryResultSetModel model) {
			MembershipDetailGetByUserAndCompanyQueryResultSetDataContract dc = null;
			if (model != null) {
				dc = new MembershipDetailGetByUserAndCompanyQueryResultSetDataContract();
				if (model != null) {
					dc.InternalUID = model.InternalUID;
				}
				// Only fields holding a value are copied. Fields without one keep the data
				// contract defaults.
				if (model.MembershipID != null && model.MembershipID.HasValue) {
					dc.MembershipID = model.MembershipID.Value.Value;
				}
				if (model.MembershipState != null && model.MembershipState.HasValue) {
					dc.MembershipState = model.MembershipState.Value.Value;
				}
				if (model.CompanyVAT != null && model.CompanyVAT.HasValue) {
					dc.CompanyVAT = model.CompanyVAT.Value;
				}
				if (model.CompanyName != null && model.CompanyName.HasValue) {
					dc.CompanyName = model.CompanyName.Value;
				}
				if (model.CompanyCode != null && model.CompanyCode.HasValue) {
					dc.CompanyCode = model.CompanyCode.Value;
				}
				if (model.RequestDate != null && model.RequestDate.HasValue) {
					dc.RequestDate = model.RequestDate.Value.Value;
				}
				if (model.EvaluationDate != null && model.EvaluationDate.HasValue) {
					dc.EvaluationDate = model.EvaluationDate.Value.Value;
				}
				if (model.WasResent != null && model.WasResent.HasValue) {
					dc.WasResent = model.WasResent.Value.Value;
				}
				if (model.CAT != null && model.CAT.HasValue) {
					dc.CAT = model.CAT.Value;
				}
			}
			return dc;
		}
		
		/// <summary>
		/// No child nodes yields null rather than an empty list, so callers must handle null.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MembershipDetailGetByUserAndCompanyQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNode> models) {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<MembershipDetailGetByUserAndCompanyQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes) {
				dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MembershipDetailGetByUserAndCompanyQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MembershipDetailGetByUserAndCompanyQueryResultSetDataContract>();
				foreach (var model in models.ChildNodes) {
					dcs.Items.Add(UsersModelsAdapter.Transform(model.Value));
				}
			}
			return dcs;
		}

		public static MembershipDetailGetByUserAndCompanyQueryResultSetModel Transform(
			MembershipDetailGetByUserAndCompanyQueryResultSetModel model, 
			MembershipDetailGetByUserAndCompanyQueryResultSetDataContract dc
		) {
			if (dc != null) {
				// A null model means a fresh model is created and returned. Otherwise the given
				// instance is updated and returned.
				if (model == null) {
					model = new MembershipDetailGetByUserAndCompanyQueryResultSetModel();
				}
				// Unlike the search parameters, every field here is copied unconditionally, so a
				// null in the data contract clears the model's value.
				model.InternalUID = dc.InternalUID;
				///MembershipID
				model.MembershipID.Value = dc.MembershipID;
				//Origin value should be the same as the new value because were from a clean transformation
				model.MembershipID.OriginalValue = model.MembershipID.Value;
				///MembershipState
				model.MembershipState.Value = dc.MembershipState;
				//Origin value should be the same as the new value because were from a clean transformation
				model.MembershipState.OriginalValue = model.MembershipState.Value;
				///CompanyVAT
				model.CompanyVAT.Value = dc.CompanyVAT;
				//Origin value should be the same as the new value because were from a clean transformation
				model.CompanyVAT.OriginalValue = model.CompanyVAT.Value;
				///CompanyName
				model.CompanyName.Value = dc.CompanyName;
				//Origin value should be the same as the new value because were from a clean transformation
				model.CompanyName.OriginalValue = model.CompanyName.Value;
				///CompanyCode
				model.CompanyCode.Value = dc.CompanyCode;
				//Origin value should be the same as the new value because were from a clean transformation
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				///RequestDate
				model.RequestDate.Value = dc.RequestDate;
				//Origin value should be the same as the new value because were from a clean transformation
				model.RequestDate.OriginalValue = model.RequestDate.Value;
				///EvaluationDate
				model.EvaluationDate.Value = dc.EvaluationDate;
				//Origin value should be the same as the new value because were from a clean transformation
				model.EvaluationDate.OriginalValue = model.EvaluationDate.Value;
				///WasResent
				model.WasResent.Value = dc.WasResent;
				//Origin value should be the same as the new value because were from a clean transformation
				model.WasResent.OriginalValue = model.WasResent.Value;
				///CAT
				model.CAT.Value = dc.CAT;
				//Origin value should be the same as the new value because were from a clean transformation
				model.CAT.OriginalValue = model.CAT.Value;
			}
			return model;
		}
		
		#endregion
		
	}
}
