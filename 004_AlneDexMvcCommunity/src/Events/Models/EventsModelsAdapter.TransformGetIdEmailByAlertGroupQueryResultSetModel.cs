/*
 * Converts MVC view models to and from service data contracts for four query result sets: the id
 * and email by alert group, the email content by id, the alert group by code, and the email
 * template HTML by id. Outbound, a node tree of models becomes a contract list: the list overload
 * sends each child node's value through the single-model overload. Inbound, a contract is copied
 * into a model that is reused or newly created. The list merge keys the existing child nodes by
 * InternalUID, updates matching models in place and appends new nodes for the rest. Each field
 * copy sets both Value and OriginalValue, so a freshly loaded model holds the same value in both.
 */
namespace AlneDex.Mvc.Community.Events.Models
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Page;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.ReferenceData.Models;
	using Fenlalio.Translator.Mvc.Models;


	public static partial class EventsModelsAdapter
	{
		/// <summary>
		/// Returns null when model is null. Otherwise InternalUID is always copied, and Id is
		/// copied only when its wrapper exists and HasValue, so an unset Id leaves the contract's
		/// default.
		/// </summary>
		public static global::AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryResultSetDataContract Transform(GetIdEmailByAlertGroupQueryResultSetModel model)
		{
			global::AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryResultSetDataContract dc = null;

			if (model != null)
			{
				dc = new global::AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				// Id's Value is assigned as is here, unlike the Value.Value unwrapping used for Id
				// in the email content and HTML code overloads.
				if ((model.Id != null) && model.Id.HasValue) dc.Id = model.Id.Value; ;
			}

			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when models is null or has no child nodes, so
		/// callers must handle null. Items keep child order, and a child whose Value is null
		/// contributes a null item.
		/// </summary>
		public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryResultSetDataContract> Transform(NodeBase<GetIdEmailByAlertGroupQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryResultSetDataContract> dcs = null;

			if ((models != null) && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryResultSetDataContract>();

				dcs.Items = new CustomList<global::AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryResultSetDataContract>();

				foreach (GetIdEmailByAlertGroupQueryResultSetModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Returns model as given, possibly null, when dc is null. When model is null, a new one is
		/// created and returned, so callers must use the return value.
		/// </summary>
		public static GetIdEmailByAlertGroupQueryResultSetModel Transform(GetIdEmailByAlertGroupQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new GetIdEmailByAlertGroupQueryResultSetModel();
				model.InternalUID = dc.InternalUID;
				// Id is copied only when the contract has one, so a reused model keeps its earlier
				// Id when the contract's Id is empty.
				if (dc.Id.HasValue)
				{
					model.Id.Value = dc.Id;
					// OriginalValue takes the just-loaded Value, so after a load both hold the
					// same value.
					model.Id.OriginalValue = model.Id.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Returns list untouched, possibly null, when dcs is null or Count is 0. In that case
		/// HasMoreChildNodes is left as it was.
		/// </summary>
		public static NodeBase<GetIdEmailByAlertGroupQueryResultSetModelValueNode> Transform(NodeBase<GetIdEmailByAlertGroupQueryResultSetModelValueNode> list, CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryResultSetDataContract> dcs)
		{
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null) list = new NodeBase<GetIdEmailByAlertGroupQueryResultSetModelValueNode>();
				// The paging flag is copied from the contract list before any items are merged.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing children by InternalUID. ToDictionary throws if two
				// existing children share a uid.
				Dictionary<Guid, GetIdEmailByAlertGroupQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (global::AlneDex.Services.Community.Contracts.Events.GetIdEmailByAlertGroupQueryResultSetDataContract dc in dcs.Items)
				{
					// Example: list holds uid A and dcs holds A then B. A's model is updated in
					// place, and B gets a new node appended after A.
					if (!dict.ContainsKey(dc.InternalUID))
					{
						GetIdEmailByAlertGroupQueryResultSetModel model = Transform(null, dc);
						list.AddChildNode(new GetIdEmailByAlertGroupQueryResultSetModelValueNode(model));
						// Recording the new model here means a second contract with the same uid
						// later in dcs updates this node instead of appending another.
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns null for a null model. Id and Template are unwrapped with Value.Value, while
		/// Name is taken with a single Value.
		/// </summary>
		public static global::AlneDex.Services.Community.Contracts.Events.GetAllEmailContentByIdQueryResultSetDataContract Transform(GetAllEmailContentByIdQueryResultSetModel model)
		{
			global::AlneDex.Services.Community.Contracts.Events.GetAllEmailContentByIdQueryResultSetDataContract dc = null;

			if (model != null)
			{
				dc = new global::AlneDex.Services.Community.Contracts.Events.GetAllEmailContentByIdQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if ((model.Id != null) && model.Id.HasValue) dc.Id = model.Id.Value.Value; ;
				if ((model.Name != null) && model.Name.HasValue) dc.Name = model.Name.Value; ;
				if ((model.Template != null) && model.Template.HasValue) dc.Template = model.Template.Value.Value; ;
			}

			return dc;
		}

		public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetAllEmailContentByIdQueryResultSetDataContract> Transform(NodeBase<GetAllEmailContentByIdQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetAllEmailContentByIdQueryResultSetDataContract> dcs = null;

			if ((models != null) && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetAllEmailContentByIdQueryResultSetDataContract>();

				dcs.Items = new CustomList<global::AlneDex.Services.Community.Contracts.Events.GetAllEmailContentByIdQueryResultSetDataContract>();

				foreach (GetAllEmailContentByIdQueryResultSetModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// All three fields are copied unconditionally, unlike the HasValue-guarded copies in the
		/// alert-group overloads. Whatever the contract holds overwrites a reused model's earlier
		/// values.
		/// </summary>
		public static GetAllEmailContentByIdQueryResultSetModel Transform(GetAllEmailContentByIdQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.Events.GetAllEmailContentByIdQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new GetAllEmailContentByIdQueryResultSetModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Template.Value = dc.Template;
				model.Template.OriginalValue = model.Template.Value;
			}
			return model;
		}

		/// <summary>
		/// Uses the same InternalUID-keyed merge as the alert-group list overload. It returns list
		/// untouched when dcs is null or empty and throws if existing children share a uid.
		/// </summary>
		public static NodeBase<GetAllEmailContentByIdQueryResultSetModelValueNode> Transform(NodeBase<GetAllEmailContentByIdQueryResultSetModelValueNode> list, CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetAllEmailContentByIdQueryResultSetDataContract> dcs)
		{
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null) list = new NodeBase<GetAllEmailContentByIdQueryResultSetModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, GetAllEmailContentByIdQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (global::AlneDex.Services.Community.Contracts.Events.GetAllEmailContentByIdQueryResultSetDataContract dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						GetAllEmailContentByIdQueryResultSetModel model = Transform(null, dc);
						list.AddChildNode(new GetAllEmailContentByIdQueryResultSetModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns null for a null model. Id and Code are each copied only when their own wrapper
		/// exists and HasValue, so one can be set without the other.
		/// </summary>
		public static global::AlneDex.Services.Community.Contracts.Events.GetEmailAlertGroupByCodeQueryResultSetDataContract Transform(GetEmailAlertGroupByCodeQueryResultSetModel model)
		{
			global::AlneDex.Services.Community.Contracts.Events.GetEmailAlertGroupByCodeQueryResultSetDataContract dc = null;

			if (model != null)
			{
				dc = new global::AlneDex.Services.Community.Contracts.Events.GetEmailAlertGroupByCodeQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if ((model.Id != null) && model.Id.HasValue) dc.Id = model.Id.Value; ;
				if ((model.Code != null) && model.Code.HasValue) dc.Code = model.Code.Value; ;
			}

			return dc;
		}

		/// <summary>
		/// Returns null when models is null or has no child nodes. Otherwise there is one contract
		/// per child, in child order.
		/// </summary>
		public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetEmailAlertGroupByCodeQueryResultSetDataContract> Transform(NodeBase<GetEmailAlertGroupByCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetEmailAlertGroupByCodeQueryResultSetDataContract> dcs = null;

			if ((models != null) && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetEmailAlertGroupByCodeQueryResultSetDataContract>();

				dcs.Items = new CustomList<global::AlneDex.Services.Community.Contracts.Events.GetEmailAlertGroupByCodeQueryResultSetDataContract>();

				foreach (GetEmailAlertGroupByCodeQueryResultSetModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Id and Code are guarded separately by HasValue, so a reused model keeps whichever of the
		/// two the contract leaves empty.
		/// </summary>
		public static GetEmailAlertGroupByCodeQueryResultSetModel Transform(GetEmailAlertGroupByCodeQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.Events.GetEmailAlertGroupByCodeQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new GetEmailAlertGroupByCodeQueryResultSetModel();
				model.InternalUID = dc.InternalUID;
				if (dc.Id.HasValue)
				{
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
				}
				if (dc.Code.HasValue)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Existing nodes whose uid is absent from dcs are kept. This only updates or appends and
		/// never removes children.
		/// </summary>
		public static NodeBase<GetEmailAlertGroupByCodeQueryResultSetModelValueNode> Transform(NodeBase<GetEmailAlertGroupByCodeQueryResultSetModelValueNode> list, CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetEmailAlertGroupByCodeQueryResultSetDataContract> dcs)
		{
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null) list = new NodeBase<GetEmailAlertGroupByCodeQueryResultSetModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, GetEmailAlertGroupByCodeQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (global::AlneDex.Services.Community.Contracts.Events.GetEmailAlertGroupByCodeQueryResultSetDataContract dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						GetEmailAlertGroupByCodeQueryResultSetModel model = Transform(null, dc);
						list.AddChildNode(new GetEmailAlertGroupByCodeQueryResultSetModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns null for a null model. Id is unwrapped with Value.Value, while LanguageCode and
		/// HtmlCode are copied with a single Value and only when their wrappers exist and HasValue.
		/// </summary>
		public static global::AlneDex.Services.Community.Contracts.Events.GetEmailTemplateGetHtmlCodeByIdQueryResultSetDataContract Transform(GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel model)
		{
			global::AlneDex.Services.Community.Contracts.Events.GetEmailTemplateGetHtmlCodeByIdQueryResultSetDataContract dc = null;

			if (model != null)
			{
				dc = new global::AlneDex.Services.Community.Contracts.Events.GetEmailTemplateGetHtmlCodeByIdQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if ((model.Id != null) && model.Id.HasValue) dc.Id = model.Id.Value.Value; ;
				if ((model.LanguageCode != null) && model.LanguageCode.HasValue) dc.LanguageCode = model.LanguageCode.Value; ;
				if ((model.HtmlCode != null) && model.HtmlCode.HasValue) dc.HtmlCode = model.HtmlCode.Value; ;
			}

			return dc;
		}

		/// <summary>
		/// Returns null when models is null or has no child nodes. Otherwise each child's value is
		/// converted through the single-model overload above.
		/// </summary>
		public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetEmailTemplateGetHtmlCodeByIdQueryResultSetDataContract> Transform(NodeBase<GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetEmailTemplateGetHtmlCodeByIdQueryResultSetDataContract> dcs = null;

			if ((models != null) && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Events.GetEmailTemplateGetHtmlCodeByIdQueryResultSetDataContract>();

				dcs.Items = new CustomList<global::AlneDex.Services.Community.Contracts.Events.GetEmailTemplateGetHtmlCodeByIdQueryResultSetDataContract>();

				foreach (GetEmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Returns model unchanged when dc is null. Otherwise Id, LanguageCode and HtmlCode are all
		/// overwritten from the contract without HasValue checks, and each OriginalValue is set
		/// equal to its new Value.
		/// </summary>
		public static GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel Transform(GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.Events.GetEmailTemplateGetHtmlCodeByIdQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new GetEmailTemplateGetHtmlCodeByIdQueryResultSetModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.LanguageCode.Value = dc.LanguageCode;
				model.LanguageCode.OriginalValue = model.LanguageCode.Value;
				model.HtmlCode.Value = dc.HtmlCode;
				model.HtmlCode.OriginalValue = model.HtmlCode.Value;
			}
			return model;
		}
	}
}
