/*
 * Builds the per-row view elements for the result list grid of a bulk-action screen over
 * administrative document templates: three read-only spans for a row's document template name,
 * dossier template name and state, and a link to that template's display page. Each builder takes
 * the parent column element, the row's value node and the row index. The index is appended to a
 * fixed path so that element ids differ from row to row. The spans bind their ValueNode lazily,
 * and when the bound value is enabled they give it a node identifier whose name equals the span's
 * Id. All four builders copy the format values of a StringFormatValueWrapper text into a
 * data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using HTTPContext = System.Web.HttpContext;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated:AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementBulkActionModel>
	{
		#region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultDocumentTemplateNameElement
		
		/// <summary>
		/// Returns the span for the name column. Its text is the row's DocumentTemplateName value
		/// node when both the row and that node have values, and null otherwise.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultDocumentTemplateNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			// For row index 3 the Id ends in "_spnMatchingResultDocumentTemplateName_3". ValueNode
			// is a lambda, so item.Value is read when the lambda is called, not while the span is
			// built.
			var rv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				Controller = this,
				Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultDocumentTemplateName_{0}", rowIdxResultList),
					ValueNode = () => item.Value.DocumentTemplateName,
				ParentElement = nameColColumn,
				Text = 				 (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.DocumentTemplateName.HasValue ? item.Value.DocumentTemplateName : null)
				,
			};
			// A null text fails this type test, so rows without a name get no data-sentencevalues
			// attribute.
			if(rv.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var ar = new System.Collections.Generic.List<object>();
				var av = rv.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var s in av.Values)
				{
					// Each format value becomes an entry with an empty typeId and its string. A
					// value that has none is stored as an empty string, so the list keeps one
					// entry per format value in the same order.
					ar.Add(new { typeId =string.Empty, value = s.HasValue ? s.Value : string.Empty });
				}
			    // The list is serialized with the helper meant for HTML attributes and stored on
			    // the span under data-sentencevalues.
			    rv.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ar);
			}
			
						// The null test comes before IsEnabled so that a missing name node is
						// skipped rather than dereferenced. Disabled or missing values get no
						// NodeId from this method.
						if(item.HasValue && item.Value.DocumentTemplateName != null && item.Value.DocumentTemplateName.IsEnabled)
			{
			    var mvcValueNode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DocumentTemplateName);
			    // The node name repeats the span's Id string exactly, so for a given row the value
			    // and its element carry the same identifier.
			    mvcValueNode.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultDocumentTemplateName_{0}", rowIdxResultList);
			    item.Value.DocumentTemplateName.NodeId = mvcValueNode;
				}
						return rv;
		}
		#endregion

		#region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmailColMatchingResultDossierTemplateNameElement
		
		/// <summary>
		/// Works like the name-column builder, but it reads DossierTemplateName and attaches the
		/// span under the email column.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmailColMatchingResultDossierTemplateNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement emailColColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			var rv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				Controller = this,
				Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol_spnMatchingResultDossierTemplateName_{0}", rowIdxResultList),
					ValueNode = () => item.Value.DossierTemplateName,
				ParentElement = emailColColumn,
				Text = 				 (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.DossierTemplateName.HasValue ? item.Value.DossierTemplateName : null)
				,
			};
			if(rv.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var ar = new System.Collections.Generic.List<object>();
				var av = rv.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var s in av.Values)
				{
					ar.Add(new { typeId =string.Empty, value = s.HasValue ? s.Value : string.Empty });
				}
			    rv.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ar);
			}
			
						// Same rule as in the name builder: only a present, enabled
						// DossierTemplateName gets a node identifier named after this span's Id.
						if(item.HasValue && item.Value.DossierTemplateName != null && item.Value.DossierTemplateName.IsEnabled)
			{
			    var mvcValueNode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DossierTemplateName);
			    mvcValueNode.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol_spnMatchingResultDossierTemplateName_{0}", rowIdxResultList);
			    item.Value.DossierTemplateName.NodeId = mvcValueNode;
				}
						return rv;
		}
		#endregion

		#region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement
		
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			// Registers the BaseState screen code on this controller. AddIfNew keeps repeated
			// calls for later rows from adding it twice.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
			// The constructor argument is a translation key such as
			// "CommonLibrary.Common.BaseState.Active" built from the state's ToString(), only when
			// the row and its State have values.
			var rv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(item.HasValue && item.Value.State.HasValue ? "CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString() : null)
			{
				Controller = this,
				Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
					ValueNode = () => item.Value.State,
				ParentElement = stateColColumn,
				Text = 				 (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.State.HasValue ? item.Value.State : null)
				,
			};
			// The text here is the State value node or null, and null never matches this type
			// test.
			if(rv.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var ar = new System.Collections.Generic.List<object>();
				var av = rv.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var s in av.Values)
				{
					ar.Add(new { typeId =string.Empty, value = s.HasValue ? s.Value : string.Empty });
				}
			    rv.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ar);
			}
			
						// Only a present, enabled State value is linked by name to this row's
						// span.
						if(item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
			{
			    var mvcValueNode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.State);
			    mvcValueNode.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
			    item.Value.State.NodeId = mvcValueNode;
				}
						return rv;
		}
		#endregion

		#region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement
		
		/// <summary>
		/// Returns the detail link for a row. Its URL carries the current page context and the
		/// row's DocumentTemplateId.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			// A single wrapper instance supplies the link's HelpText, Title and Text, so all three
			// read "Detail".
			var sentenceForElements = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Detail");
			// The OpenInNewWindow delegate always returns false, so the link is marked to open in
			// the same window.
			var rv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink()
			{
				Controller = this,
				Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
				ParentElement = detailColColumn,
				HelpText = sentenceForElements,
				Title = sentenceForElements,
				Text = sentenceForElements,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>  {  return false; })
			};
			// This test depends only on the runtime type of the shared "Detail" wrapper. The row
			// does not affect it.
			if(rv.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var ar = new System.Collections.Generic.List<object>();
				var av = rv.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var s in av.Values)
				{
					ar.Add(new { typeId =string.Empty, value = s.HasValue ? s.Value : string.Empty });
				}
			    rv.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ar);
			}
			
			// The arguments are the current page name and URL from the model under prevCtxLbl and
			// prevCtxUrl, plus the row's DocumentTemplateId under
			// administrativeDocumentTemplateId. Unlike the spans, this builder reads item.Value
			// without first testing item.HasValue.
			var arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
			{
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{ Name = "prevCtxLbl", Value = base.Model.CurrentPageName },
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{ Name = "prevCtxUrl", Value = base.Model.CurrentUrl },
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{ Name = "administrativeDocumentTemplateId", Value = item.Value.DocumentTemplateId }
				
			});
			// The URL targets the Index action of AdministrativeDocumentTemplateDisplay in this
			// controller's AREA_NAME area, with the three arguments built above. It is wrapped as
			// a fixed string value.
			rv.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(AREA_NAME, "AdministrativeDocumentTemplateDisplay", "Index", arguments));
			// The configuration call receives the single key
			// "AdministrativeDocumentTemplateDisplay.Index", matching the controller and action in
			// the URL. It also receives the link, with its Href already set.
			this.GetServiceActionConfiguration(new string[] { "AdministrativeDocumentTemplateDisplay.Index" }, rv);
			// The link is returned with its id, texts, target flag and href all set.
			return rv;
		}
		#endregion

	}
}
