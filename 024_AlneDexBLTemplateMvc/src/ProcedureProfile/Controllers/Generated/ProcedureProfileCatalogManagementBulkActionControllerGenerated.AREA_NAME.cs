/*
 * Builds the per-row view elements for the result grid of the procedure profile catalog
 * bulk-action screen: a span showing the catalog state, a "Start New" button and a "Detail" link.
 * Each initializer takes the parent column element, the row's result node and the row index, and
 * builds an element whose Id ends with that index, so every row's element gets its own Id. The
 * button posts by Ajax to StartNewProcedureProfile with the row's unique name and catalog version.
 * The link points to the View action of ProcedureProfileCatalogEdit and passes the current page
 * name and URL along with the catalog keys.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionModel>
	{
		/// <summary>
		/// Shared by the AreaName property, the button's click trigger and the link URL, so these
		/// three always agree on the area.
		/// </summary>
		const string AREA_NAME = "ProcedureProfile";
		          	
		#region Properties
		public override string AreaName
		{ 
			get
			{ 
				return AREA_NAME;
			} 
		}
        
		public override string ControllerName
		{ 
			get
			{ 
				return "ProcedureProfileCatalogManagementBulkAction";
			} 
		}
		#endregion
	
		/// <summary>
		/// The span's resource key is the state screen code with the row's state appended, and its
		/// Text is null when the row has no value or its state has no value.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Called once per row, so AddIfNew keeps the state screen code from being listed again
			// for every row after the first.
			this.IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureProfileCatalogState");
		    var matchingResultStateElement = new MVCViewSpan("Marketplace.ProcedureProfile.ProcedureProfileCatalogState." + item.Value.State)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
				ValueNode = () => item.Value.State,
				ParentElement = stateColColumn,
				Text = (item.HasValue && item.Value.State.HasValue) ? item.Value.State : null
			};
			// When Text is a format wrapper, each format value becomes an entry in
			// data-sentencevalues, and a value with no content is written as an empty string.
			if (matchingResultStateElement.Text is StringFormatValueWrapper)
			{
				List<object> sentenceFormatValues = new List<object>();
				StringFormatValueWrapper wrapper = (matchingResultStateElement.Text as StringFormatValueWrapper);
				foreach (var formatValue in wrapper.Values)
				{
					sentenceFormatValues.Add(new { IsDeleted = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
				}
				matchingResultStateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
			}
			// For an enabled state, the state node gets an identifier whose Name equals the span's
			// Id, which ties the data node to this row's element; for example, row 3 gives both
			// the name ending in "_3".
			if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
			{
				var matchingResultStateElementId = new MVCViewElementNodeIdentifier(item.Value.State);
				matchingResultStateElementId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
				item.Value.State.NodeId = matchingResultStateElementId;
			}
			return matchingResultStateElement;
		}
		
		/// <summary>
		/// The button's visibility is held in a delegate wrapper, so it is worked out when read
		/// rather than when built, and it is true only when the row's state value equals Active or
		/// Inactive.
		/// </summary>
		public virtual MVCViewButton InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStartStartElement(MVCViewElement startColumn, ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
		    // One wrapper serves as help text, title and visible text, so the button shows the
		    // same "Start New" label in all three.
		    var resources = new StringValueWrapper("Start New");
			var startStartElement = new MVCViewButton(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStart_btnStart@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStart_btnStart_{0}", rowIdxResultList),
			    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(item.Value.State.Value, ProcedureProfileCatalogStateDataContract.Active) || Equals(item.Value.State.Value, ProcedureProfileCatalogStateDataContract.Inactive)),
				ParentElement = startColumn,
				HelpText = resources,
				Title = resources,
				Text = resources
			};
			// This is the same sentence-values step as in the state span, and it applies only if
			// the Text wrapper is a format wrapper.
			if (startStartElement.Text is StringFormatValueWrapper)
			{
				List<object> sentenceFormatValues = new List<object>();
				StringFormatValueWrapper wrapper = (startStartElement.Text as StringFormatValueWrapper);
				foreach (var formatValue in wrapper.Values)
				{
					sentenceFormatValues.Add(new { IsDeleted = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
				}
				startStartElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
			}
			// The click runs an Ajax POST that blocks the form while it is pending, and it sends
			// the row's unique name and catalog version as the keys of the catalog to start from.
			startStartElement.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = "ProcedureProfileCatalogManagementBulkAction",
				ActionName = "StartNewProcedureProfile",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Post,
				Arguments = new MVCViewArgumentCollection
				{
					new MVCViewArgument { Name = "uniqueName", Value = item.Value.UniqueName },
					new MVCViewArgument { Name = "catalogVersion", Value = item.Value.CatalogVersion }
				}
			});
			// The StartNewProcedureProfile service action configuration is applied to the button
			// after its trigger has been added.
			this.GetServiceActionConfiguration(new ProcedureProfileCatalogManagementBulkActionController.StartNewProcedureProfileServiceActionConfigurationName{}, startStartElement);
			return startStartElement;
		}
		
		/// <summary>
		/// OpenInNewWindow is a delegate that always returns false, so the detail page opens in the
		/// same window.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
		    var resources = new StringValueWrapper("Detail");
			var detailColDetailColLinkElement = new MVCViewLink(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
				ParentElement = detailColColumn,
				HelpText = resources,
				Title = resources,
				Text = resources,
				OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
			};
			// This is the same sentence-values step as for the other elements, run on the link's
			// "Detail" text.
			if (detailColDetailColLinkElement.Text is StringFormatValueWrapper)
			{
				List<object> sentenceFormatValues = new List<object>();
				StringFormatValueWrapper wrapper = (detailColDetailColLinkElement.Text as StringFormatValueWrapper);
				foreach (var formatValue in wrapper.Values)
				{
					sentenceFormatValues.Add(new { IsDeleted = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
				}
				detailColDetailColLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceFormatValues);
			}
			{
				// The row's UniqueName is sent under the name catalogName, and the current page
				// name and URL go along as the prevCtx values.
				MVCViewArgumentCollection Args = new MVCViewArgumentCollection
				{
					new MVCViewArgument { Name = "prevCtxLbl", Value = base.Model.CurrentPageName },
					new MVCViewArgument { Name = "prevCtxUrl", Value = base.Model.CurrentUrl },
					new MVCViewArgument { Name = "catalogName", Value = item.Value.UniqueName },
					new MVCViewArgument { Name = "catalogVersion", Value = item.Value.CatalogVersion }
				};
				// The Href is built as a plain string URL for the View action of
				// ProcedureProfileCatalogEdit, using this area and the arguments above.
				detailColDetailColLinkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureProfileCatalogEdit", "View", Args));
				// The configuration applied here belongs to the edit controller's View action,
				// which is the link's target, and not to this controller.
				this.GetServiceActionConfiguration(new ProcedureProfileCatalogEditController.ViewServiceActionConfigurationName{}, detailColDetailColLinkElement);
				return detailColDetailColLinkElement;
			}
		}
	}
}
