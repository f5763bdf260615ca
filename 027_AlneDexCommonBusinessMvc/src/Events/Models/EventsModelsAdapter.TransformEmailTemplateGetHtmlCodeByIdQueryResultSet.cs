/*
 * Converts email-template HTML query results between service data contracts and MVC tree-model
 * nodes, in both directions. Going out, the node overload walks the child nodes and gathers one
 * data contract per child model into a new list contract. Coming in, the list overload merges
 * incoming contracts into a node list keyed by InternalUID. It hands each item to the two-argument
 * overload, which copies Id, LanguageCode and HtmlCode into the model and records each as its
 * original value. Null or empty input on either side creates nothing new: the passed argument, or
 * null, comes back.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.InputNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.ComplexControls;
using Fenlalio.CommonLibrary.Filtering.Contract.MVC;
using Fenlalio.CommonLibrary.Filtering.Contract;
using Fenlalio.ReferenceData.Mvc.ComplexControls.DropDownLists;
using Fenlalio.CommonLibrary.MvcResources;
using Fenlalio.CommonLibrary.MvcLib.ComplexControls.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.GridViewEditing;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.CommonEnum;
using Fenlalio.CommonLibrary.Services.Contracts.Approval;
using Fenlalio.CommonLibrary.Services.Contracts.Policy;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.ReferenceData.MvcRelatives;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.ReferenceData.Mvc.ComplexControls.GridViewEditing;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Notification;
using Fenlalio.CommonLibrary.Generator;
using Fenlalio.CommonLibrary.Services.Contracts.Translation;
using Fenlalio.CommonLibrary.Common.SqlConversion;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	public static partial class EventsModelsAdapter
	{
		#region Transform EmailTemplateGetHtmlCodeByIdQueryResultSet
			public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode> models)
			{
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract> result = null;
				// A null tree, or one with no child nodes, yields null rather than an empty list
				// contract, so callers must null-check the result.
				if(models != null && models.HasChildNodes)
				{
					result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract>();
					result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract>();
					foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<EmailTemplateGetHtmlCodeByIdQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> node in models.ChildNodes)
					{
						// Each child's model goes to the one-argument Transform overload, and its
						// result is added in ChildNodes order.
						result.Items.Add(Transform(node.Value));
					}
				}
				return result;
			}

			public static AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateGetHtmlCodeByIdQueryResultSetModel Transform(AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateGetHtmlCodeByIdQueryResultSetModel model, EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract dc)
			{
				// A null contract leaves the model untouched and returns it as passed, which may
				// itself be null.
				if(dc != null)
				{
					// Passing null asks for a fresh model, while passing an existing one
					// overwrites its fields in place. The list overload relies on this to update
					// entries it already holds.
					if(model == null)
						model = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateGetHtmlCodeByIdQueryResultSetModel();

					model.InternalUID = dc.InternalUID;
					// The casts assume dc is at runtime the generated contract type, and any other
					// type throws InvalidCastException here.
					model.Id.Value = ((EmailTemplateGetHtmlCodeByIdQueryResultSetDataContractGenerated)dc).Id;
					// Copying Value into OriginalValue right after each load makes the two equal,
					// so freshly read data starts as the baseline for that field.
					model.Id.OriginalValue = model.Id.Value;
					model.LanguageCode.Value = ((EmailTemplateGetHtmlCodeByIdQueryResultSetDataContractGenerated)dc).LanguageCode;
					model.LanguageCode.OriginalValue = model.LanguageCode.Value;
					model.HtmlCode.Value = ((EmailTemplateGetHtmlCodeByIdQueryResultSetDataContractGenerated)dc).HtmlCode;
					model.HtmlCode.OriginalValue = model.HtmlCode.Value;
				}
				return model;
			}

			public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract> dcs)
			{
				// Null or empty dcs returns list as given, possibly null, and leaves
				// HasMoreChildNodes unchanged.
				if(dcs != null && dcs.Count > 0)
				{
					if(list == null)
						list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode>();

					list.HasMoreChildNodes = dcs.HasMoreEntities;
					// The index maps the InternalUID of each model already in the list to that
					// model. Duplicate or null InternalUIDs among existing nodes make ToDictionary
					// throw before any merging starts.
					var items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

					foreach (EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract dc in dcs.Items)
					{
						// Example: list holds A and dcs holds A, B, B. A is updated in place, and
						// the first B adds a new node and enters the index. The second B then
						// updates that same model, so the list ends with two nodes and the last
						// B's values win.
						if(!items.ContainsKey(dc.InternalUID))
						{
							var subModel = Transform(null, dc);
							list.AddChildNode(new EmailTemplateGetHtmlCodeByIdQueryResultSetModelValueNode(subModel));
							// Registering the new model in the index keeps a later contract with
							// the same InternalUID in this batch from creating a second node.
							items.Add(dc.InternalUID, subModel);
						}
						else
						{
							Transform(items[dc.InternalUID], dc);
						}
					}
				}
				return list;
			}
		#endregion
	}
}
