/*
 * Converts event-subscription search parameters from service data contracts into MVC models, and
 * email-content search results from MVC models into data contracts. For the search parameters, the
 * single-item Transform fills a given or new model, and the list Transform merges a contract list
 * into a tree node, matching items by InternalUID and calling the single-item method for each. For
 * email-content results, the single-item Transform builds a fresh contract, and the list Transform
 * calls it for every child node. Null input gives back the passed-in target, or null, and does not
 * throw.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	using System.Linq;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	using AlneDex.CommonBusiness.Services.Contracts.Events;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// The models adapter
	/// </summary>
	public static partial class EventsModelsAdapter
	{
		#region EventSubscriptionIndexedSearchCommunityQueryParametersModel

		/// <summary>
		/// Transforms EventSubscriptionIndexedSearchCommunityQueryParametersDataContract into EventSubscriptionIndexedSearchCommunityQueryParametersModel
		/// </summary>
		/// <param name="model">EventSubscriptionIndexedSearchCommunityQueryParametersModel instance</param>
		/// <param name="dc">EventSubscriptionIndexedSearchCommunityQueryParametersDataContract instance</param>
		public static EventSubscriptionIndexedSearchCommunityQueryParametersModel Transform(EventSubscriptionIndexedSearchCommunityQueryParametersModel model, EventSubscriptionIndexedSearchCommunityQueryParametersDataContract dc)
		{
			// A null contract skips all copying, so the caller gets back its own model unchanged,
			// which may itself be null.
			if (dc != null)
			{
				if (model == null)
				{
					model = new EventSubscriptionIndexedSearchCommunityQueryParametersModel();
				}

				// InternalUID is copied unconditionally because the list Transform uses it as the
				// key that matches contracts to models already in the tree.
				model.InternalUID = dc.InternalUID;

				// Each field is copied only when the contract carries a value, so merging into an
				// existing model leaves its earlier values in place wherever the contract's field
				// is null. OriginalValue is then set to the same value, so the two agree right
				// after loading.
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				
				if (dc.EventName != null)
				{
					model.EventName.Value = dc.EventName;
					model.EventName.OriginalValue = model.EventName.Value;
				}
				
				if (dc.BeginDate != null)
				{
					model.BeginDate.Value = dc.BeginDate;
					model.BeginDate.OriginalValue = model.BeginDate.Value;
				}
				
				if (dc.EndDate != null)
				{
					model.EndDate.Value = dc.EndDate;
					model.EndDate.OriginalValue = model.EndDate.Value;
				}
				
				if (dc.JobType != null)
				{
					model.JobType.Value = dc.JobType;
					model.JobType.OriginalValue = model.JobType.Value;
				}
				
				if (dc.State != null)
				{
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
				}
				
				if (dc.UserCode != null)
				{
					model.UserCode.Value = dc.UserCode;
					model.UserCode.OriginalValue = model.UserCode.Value;
				}
				
				// StartIdx and EndIdx follow the same copy-if-present rule as the text and date
				// fields above.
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
		/// Transforms CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryParametersDataContract> into NodeBase<EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode>
		/// </summary>
		/// <param name="list">NodeBase<EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode> instance</param>
		/// <param name="dcs">CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryParametersDataContract> instance</param>
		public static NodeBase<EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode> Transform(NodeBase<EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode> list, CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryParametersDataContract> dcs)
		{
			// A null or empty contract list returns the given tree untouched, possibly null, and
			// does not update HasMoreChildNodes.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the models already under the node by InternalUID.
				// Enumerable.ToDictionary throws if two existing child nodes share an InternalUID.
				var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (EventSubscriptionIndexedSearchCommunityQueryParametersDataContract dc in dcs.Items)
				{
					// A new model is registered in the dictionary as soon as it is added. For
					// example, if the list holds two contracts with UID 7 and the tree had none,
					// the first creates a node and the second only updates that node's model, so
					// no duplicate node appears.
					if (!existingModels.ContainsKey(dc.InternalUID))
					{
						var model = Transform((EventSubscriptionIndexedSearchCommunityQueryParametersModel)null, dc);
						list.AddChildNode(new EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode(model));
						existingModels.Add(dc.InternalUID, model);
					}
					else
					{
						// Known UIDs are updated in place. Nodes whose UID is missing from the
						// incoming list are kept, not removed.
						Transform(existingModels[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		#endregion
		#region EmailContentIndexedSearchQueryResultSetModel

		/// <summary>
		/// Transforms EmailContentIndexedSearchQueryResultSetModel into EmailContentIndexedSearchQueryResultSetDataContract
		/// </summary>
		/// <param name="model">EmailContentIndexedSearchQueryResultSetModel instance</param>
		/// <returns>Returns new instance of EmailContentIndexedSearchQueryResultSetDataContract</returns>
		public static EmailContentIndexedSearchQueryResultSetDataContract Transform(EmailContentIndexedSearchQueryResultSetModel model)
		{
			// The result stays null when the model is null. Otherwise a new contract is built and
			// each field is copied only when the model's wrapper exists and reports HasValue, so
			// an unset field keeps the contract's default.
			EmailContentIndexedSearchQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new EmailContentIndexedSearchQueryResultSetDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// Id and Template take a second .Value to unwrap the inner value held by the
					// wrapper.
					dc.Id = model.Id.Value.Value;
				}

				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}

				if (model.Template != null && model.Template.HasValue)
				{
					dc.Template = model.Template.Value.Value;
				}

				if (model.Description != null && model.Description.HasValue)
				{
					dc.Description = model.Description.Value;
				}

				if (model.TitleHTMLCode != null && model.TitleHTMLCode.HasValue)
				{
					dc.TitleHTMLCode = model.TitleHTMLCode.Value;
				}

				if (model.BodyHTMLCode != null && model.BodyHTMLCode.HasValue)
				{
					dc.BodyHTMLCode = model.BodyHTMLCode.Value;
				}

				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dc.DefaultLanguage = model.DefaultLanguage.Value;
				}

				if (model.CreateDate != null && model.CreateDate.HasValue)
				{
					dc.CreateDate = model.CreateDate.Value;
				}

				if (model.VersionDate != null && model.VersionDate.HasValue)
				{
					dc.VersionDate = model.VersionDate.Value;
				}
			}

			return dc;
		}

		/// <summary>
		/// Transforms NodeBase<EmailContentIndexedSearchQueryResultSetModelValueNode> into CustomListDataContract<EmailContentIndexedSearchQueryResultSetDataContract>
		/// </summary>
		/// <param name="models">NodeBase<EmailContentIndexedSearchQueryResultSetModelValueNode> instance</param>
		/// <returns>Returns new instance of CustomListDataContract<EmailContentIndexedSearchQueryResultSetDataContract></returns>
		public static CustomListDataContract<EmailContentIndexedSearchQueryResultSetDataContract> Transform(NodeBase<EmailContentIndexedSearchQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<EmailContentIndexedSearchQueryResultSetDataContract> dcs = null;
			// A null tree, or one with no child nodes, yields null rather than an empty list.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<EmailContentIndexedSearchQueryResultSetDataContract>();
				dcs.Items = new CustomList<EmailContentIndexedSearchQueryResultSetDataContract>();

				foreach (EmailContentIndexedSearchQueryResultSetModelValueNode node in models.ChildNodes)
				{
					// Items follow the order of ChildNodes. A node whose Value is null adds a null
					// entry, because the single-item Transform returns null for a null model.
					dcs.Items.Add(Transform(node.Value));
				}
			}

			return dcs;
		}

		#endregion
	}
}
