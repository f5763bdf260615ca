#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	namespace Generated
	{
		/// <summary>
		/// Controller used for managing tenders
		/// </summary>
		public abstract partial class TenderingManagementControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.TenderingManagementModel>
		{
			// Methods
			public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeEditLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement editColumn, AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskSearchQueryResultSetModelValueNode item, int rowIdxTaskList)
			{
				// One wrapper instance backs HelpText, Title and Text, so all three always show
				// the same string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper owner = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink link;
				// Id adds the row index so each row's link is unique on the page; for example,
				// rowIdxTaskList 3 gives "grdTaskList_tdEdit_lnkEditLink_3". ParentElement ties
				// the link to the grid's edit cell passed in by the caller.
				link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.TenderingManagement.grdTaskList_tdEdit_lnkEditLink@")
				{
					Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this),
					Id = string.Format("grdTaskList_tdEdit_lnkEditLink_{0}", rowIdxTaskList),
					ParentElement = editColumn,
					HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)owner),
					Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)owner),
					Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)owner),
					OpenInNewWindow = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool>)new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false))
				};
				// Only a format-style Text gets its argument values exported; plain text adds no
				// data-sentencevalues attribute.
				if (link.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Collects one anonymous entry per format argument, in the same order as
					// strongwrapper.Values.
					System.Collections.Generic.List<object> value_6;
					value_6 = (System.Collections.Generic.List<object>)new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strongwrapper;
					strongwrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(link.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value_6p in strongwrapper.Values)
					{
						// Each entry has an empty Text and the argument's current value. An
						// argument without a value becomes an empty string rather than being
						// skipped, so positions still line up with the format placeholders.
						value_6.Add((object)new { Text = string.Empty, Value = value_6p.HasValue ? value_6p.Value : string.Empty });
					}
					// The list is serialized as JSON in an HTML-attribute-safe form, so markup or
					// script can read the values without asking the server again.
					link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>((System.Collections.Generic.List<object>)value_6);
				}
				// The boxed EditorType value is compared with object.Equals, so a missing value
				// matches none of the three branches. In that case Href is left unset.
				if (object.Equals((object)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.UserTaskSearchQueryResultSetModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskSearchQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EditorType.Value, (object)AlneDex.Services.Marketplace.Contracts.Tendering.EditorTypeDataContract.Action))
				{
					// For Action, the application path is put in front of the row Url with a slash
					// between them; for example, ApplicationPath "/app" and Url "tasks/5" give
					// "/app/tasks/5".
					link.Href = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
					{
						FormatString = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}/{1}"),
						Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>)new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
						{
							(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Request.ApplicationPath), ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.UserTaskSearchQueryResultSetModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskSearchQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).Url
						})
					};
				}
				else if (object.Equals((object)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.UserTaskSearchQueryResultSetModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskSearchQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EditorType.Value, (object)AlneDex.Services.Marketplace.Contracts.Tendering.EditorTypeDataContract.Community))
				{
					// For Community, only a leading slash is added and the application path is
					// ignored; for example, Url "tasks/5" gives "/tasks/5".
					link.Href = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
					{
						FormatString = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("/{0}"),
						Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>)new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
						{
							((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.UserTaskSearchQueryResultSetModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskSearchQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).Url
						})
					};
				}
				else if (object.Equals((object)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.UserTaskSearchQueryResultSetModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskSearchQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).EditorType.Value, (object)AlneDex.Services.Marketplace.Contracts.Tendering.EditorTypeDataContract.Tendering))
				{
					// For Tendering, the row Url is used exactly as stored, with no prefix added.
					link.Href = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
					{
						FormatString = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}"),
						Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>)new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]
						{
							((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.UserTaskSearchQueryResultSetModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskSearchQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).Url
						})
					};
				}
				// The returned link's Href holds a wrapper rather than a string, so the address is
				// built from the row's Url each time the wrapper is read. The caller is expected
				// to place the link in the grid row whose index was used for its Id.
				return (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)link;
			}
		}
	}
}
#pragma warning restore 1591
