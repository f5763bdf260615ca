/*
 * Converts between service data contracts and MVC view models for ID-card results, users-by-codes
 * results and pending access request parameters. Each contract-to-model overload copies contract
 * fields into the model's value wrappers and sets each wrapper's OriginalValue to the same value.
 * The list overloads merge a contract list into a NodeBase tree keyed by InternalUID: unseen ids
 * become new child nodes built by the single-item overload, and known ids are updated in place.
 * The model-to-contract overloads go the other way, copying only wrappers that are non-null and
 * HasValue, and their list form maps each child node's value.
 */
using AlneDex.Services.Community.Contracts.Users;
using System.Linq;
using System.Resources;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{
		/// <summary>
		/// Returns the model untouched (possibly null) when dc is null, and creates a new model
		/// when none is passed in. The Id and UserIDCard wrappers are dereferenced without null
		/// checks.
		/// </summary>
		public static GetIDCardByNumberAndDocumentTypeQueryResultSetModel Transform(GetIDCardByNumberAndDocumentTypeQueryResultSetModel model, GetIDCardByNumberAndDocumentTypeQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetIDCardByNumberAndDocumentTypeQueryResultSetModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Records the just-loaded value as the wrapper's baseline, so Value and
				// OriginalValue match right after loading.
				model.Id.OriginalValue = model.Id.Value;
				model.UserIDCard.Value = dc.UserIDCard;
				model.UserIDCard.OriginalValue = model.UserIDCard.Value;


			}

			return model;
		}
        /// <summary>
        /// Merges dcs into list. A null or empty dcs returns list as is, so existing children and
        /// HasMoreChildNodes are left unchanged rather than cleared.
        /// </summary>
        public static NodeBase<GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNode> Transform(NodeBase<GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNode> list, CustomListDataContract<GetIDCardByNumberAndDocumentTypeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNode>();
                }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing children by InternalUID. ToDictionary throws if two
				// existing children already share an InternalUID.
				var current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: list holds A, and dcs holds A, B, B. A is refreshed in place, B is
                    // added as one new node, and the second B updates that same node.
                    if (!current.ContainsKey(dc.InternalUID))
                    {
                        var child = Transform(null, dc);
                        list.AddChildNode(new GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNode(child));
                        // Registering the new child here lets a repeated InternalUID later in the
                        // same batch update this node instead of adding a second one.
                        current.Add(dc.InternalUID, child);
                    }
                    else
                    {
						Transform(current[dc.InternalUID], dc);
                    }
                }
            }

            return (list);
        }
		/// <summary>
		/// Null model gives a null contract. Fields whose wrapper is null or has no value are
		/// skipped and keep the contract's defaults.
		/// </summary>
		public static UsersByCodesQueryResultSetDataContract Transform(UsersByCodesQueryResultSetModel model)
		{
			UsersByCodesQueryResultSetDataContract dc = null;

			if (model != null)
			{
				dc = new UsersByCodesQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					// Id's Value is itself a nullable and is unwrapped by the second .Value;
					// HasValue is checked on the wrapper first.
					dc.Id = model.Id.Value.Value;
				}

				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}

				if (model.DisplayName != null && model.DisplayName.HasValue)
				{
					dc.DisplayName = model.DisplayName.Value;
				}

				if (model.EmailAddress != null && model.EmailAddress.HasValue)
				{
					dc.EmailAddress = model.EmailAddress.Value;
				}


			}

			return (dc);
		}
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Items follow
        /// the ChildNodes order, one contract per child.
        /// </summary>
        public static CustomListDataContract<UsersByCodesQueryResultSetDataContract> Transform(NodeBase<UsersByCodesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<UsersByCodesQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<UsersByCodesQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UsersByCodesQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return (dcs);
        }

		/// <summary>
		/// Same loading rule as the ID-card overload, over four wrappers. Every field is copied,
		/// including null strings, and each baseline is reset.
		/// </summary>
		public static UsersByCodesQueryResultSetModel Transform(UsersByCodesQueryResultSetModel model, UsersByCodesQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new UsersByCodesQueryResultSetModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.DisplayName.Value = dc.DisplayName;
				model.DisplayName.OriginalValue = model.DisplayName.Value;
				model.EmailAddress.Value = dc.EmailAddress;
				model.EmailAddress.OriginalValue = model.EmailAddress.Value;


			}

			return model;
		}
        /// <summary>
        /// Same InternalUID-keyed merge as the ID-card list overload, so a repeated id updates one
        /// node instead of duplicating it.
        /// </summary>
        public static NodeBase<UsersByCodesQueryResultSetModelValueNode> Transform(NodeBase<UsersByCodesQueryResultSetModelValueNode> list, CustomListDataContract<UsersByCodesQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UsersByCodesQueryResultSetModelValueNode>();
                }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!current.ContainsKey(dc.InternalUID))
                    {
                        var child = Transform(null, dc);
                        list.AddChildNode(new UsersByCodesQueryResultSetModelValueNode(child));
                        current.Add(dc.InternalUID, child);
                    }
                    else
                    {
						Transform(current[dc.InternalUID], dc);
                    }
                }
            }

            return (list);
        }
		/// <summary>
		/// Null model gives a null contract. The dates and the paging fields are copied only when
		/// their wrappers are set, leaving contract defaults otherwise.
		/// </summary>
		public static RENVITECSupplierGetPendingAccessRequestsQueryParametersDataContract Transform(RENVITECSupplierGetPendingAccessRequestsQueryParametersModel model)
		{
			RENVITECSupplierGetPendingAccessRequestsQueryParametersDataContract dc = null;

			if (model != null)
			{
				dc = new RENVITECSupplierGetPendingAccessRequestsQueryParametersDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.CurrentCompanyCode != null && model.CurrentCompanyCode.HasValue)
				{
					dc.CurrentCompanyCode = model.CurrentCompanyCode.Value;
				}

				if (model.FromDate != null && model.FromDate.HasValue)
				{
					dc.FromDate = model.FromDate.Value;
				}

				if (model.ToDate != null && model.ToDate.HasValue)
				{
					dc.ToDate = model.ToDate.Value;
				}

				if (model.MaxResults != null && model.MaxResults.HasValue)
				{
					// MaxResults holds a nullable value, so the second .Value unwraps it after the
					// HasValue check.
					dc.MaxResults = model.MaxResults.Value.Value;
				}

				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
					dc.StartIdx = model.StartIdx.Value;
				}

				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
					dc.EndIdx = model.EndIdx.Value;
				}


			}

			return (dc);
		}
        /// <summary>
        /// Null or childless models give null. Each child's Value goes through the single-parameter
        /// overload, so children are mapped in node order.
        /// </summary>
        public static CustomListDataContract<RENVITECSupplierGetPendingAccessRequestsQueryParametersDataContract> Transform(NodeBase<RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNode> models)
        {
            CustomListDataContract<RENVITECSupplierGetPendingAccessRequestsQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<RENVITECSupplierGetPendingAccessRequestsQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RENVITECSupplierGetPendingAccessRequestsQueryParametersDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return (dcs);
        }

		/// <summary>
		/// CurrentCompanyCode and MaxResults are always overwritten, while FromDate, ToDate,
		/// StartIdx and EndIdx are copied only when the contract value is non-null.
		/// </summary>
		public static RENVITECSupplierGetPendingAccessRequestsQueryParametersModel Transform(RENVITECSupplierGetPendingAccessRequestsQueryParametersModel model, RENVITECSupplierGetPendingAccessRequestsQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new RENVITECSupplierGetPendingAccessRequestsQueryParametersModel();
				}

				model.InternalUID = dc.InternalUID;
				model.CurrentCompanyCode.Value = dc.CurrentCompanyCode;
				model.CurrentCompanyCode.OriginalValue = model.CurrentCompanyCode.Value;
				// Example: refreshing an existing model whose FromDate was set with a contract
				// whose FromDate is null leaves the model's FromDate and its baseline as they
				// were.
				if (dc.FromDate != null)
				{
					model.FromDate.Value = dc.FromDate;
					model.FromDate.OriginalValue = model.FromDate.Value;
				}

				if (dc.ToDate != null)
				{
					model.ToDate.Value = dc.ToDate;
					model.ToDate.OriginalValue = model.ToDate.Value;
				}

				model.MaxResults.Value = dc.MaxResults;
				model.MaxResults.OriginalValue = model.MaxResults.Value;
				// StartIdx and EndIdx follow the same rule, so a null index in the contract never
				// clears a paging value already on the model.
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


			}

			return model;
		}
        /// <summary>
        /// Same merge as the other list overloads. Because null contract fields are skipped by the
        /// single-item overload, an update keeps earlier dates and indexes.
        /// </summary>
        public static NodeBase<RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNode> Transform(NodeBase<RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNode> list, CustomListDataContract<RENVITECSupplierGetPendingAccessRequestsQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNode>();
                }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!current.ContainsKey(dc.InternalUID))
                    {
                        var child = Transform(null, dc);
                        list.AddChildNode(new RENVITECSupplierGetPendingAccessRequestsQueryParametersModelValueNode(child));
                        current.Add(dc.InternalUID, child);
                    }
                    else
                    {
						Transform(current[dc.InternalUID], dc);
                    }
                }
            }

            return (list);
        }

	}
}
