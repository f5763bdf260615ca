/*
 * Builds the per-row controls for the category column of the acquisitions grid and of the needs
 * grid. Each grid gets a pair: a disabled text box that displays the row's Categories node, and a
 * span that shows a dash in its place. The two visibility delegates are exact opposites, so for
 * any row only one of the pair is visible. That choice is made when the delegates are evaluated,
 * not when the elements are built. Every id carries the row index, and the text box methods also
 * tag the Categories node with an identifier named like the text box.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Catalog.App.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.MetaQuery;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using AlneDex.BusinessItemLibrary.MVC.App.Models;
using Fenlalio.ProcurementProcedure.Engine.Mvc.App.Models;
using Fenlalio.CommonLibrary.EntitiesBase;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Controller: SupplierAnnualPurchasingPlanManagementControllerGenerated
	/// </summary>
	public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
	{
		/// <summary>
		/// Initialize txtGridAcquisitionsCategoryText1Element
		/// </summary>
		public virtual MVCViewTextBox InitializeGridAcquisitionsCategoryText1Element(MVCViewElement gridAcquisitionsColumnCategoryColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// One wrapper instance holding an empty string serves as both help text and title.
			var stringValueWrapper = new StringValueWrapper(@"");
			// The id and name get the row index as a suffix, so row 3 yields
			// txtGridAcquisitionsCategoryText1_3; without it every row's control would share one
			// id.
			var result = new MVCViewTextBox(@"BusinessLine.App.SupplierAnnualPurchasingPlanManagement.txtGridAcquisitionsCategoryText1@")
			{
				Controller = this,
				Id = string.Format(@"txtGridAcquisitionsCategoryText1_{0}", rowIdxGridAcquisitionsNeeds),
				Name = string.Format(@"txtGridAcquisitionsCategoryText1_{0}", rowIdxGridAcquisitionsNeeds),
				ValueNode = () => {
					// ValueNode is read lazily through this delegate, whereas Value below is
					// captured once, at construction.
					return item.Value.Categories;
				},
				IsVisible = new DelegateValueWrapper<bool?>(() => {
					// Visible only when a Categories node exists and holds a value; the dash span
					// built by InitializeGridAcquisitionsCategorySpan2Element covers every other
					// case.
					return (item.Value.Categories != null) && (item.Value.Categories.HasValue) ? true : false;
				}),
				IsEnabled = false,
				ParentElement = gridAcquisitionsColumnCategoryColumn,
				HelpText = stringValueWrapper,
				Title = stringValueWrapper,
				Value = item.Value.Categories,
				ValueMode = RenderValueMode.Display	
			};
			// The node is tagged only for a populated row whose Categories node is enabled, and
			// the identifier's name equals the text box name, tying the model node to this row's
			// control.
			if(item.HasValue && (item.Value.Categories != null) && (item.Value.Categories.IsEnabled))
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.Categories);
				identifier.Name = string.Format(@"txtGridAcquisitionsCategoryText1_{0}", rowIdxGridAcquisitionsNeeds);
				item.Value.Categories.NodeId = identifier;
			}	
								
			return result;
		}
		
		/// <summary>
		/// Initialize spnGridAcquisitionsCategorySpan2Element
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcquisitionsCategorySpan2Element(MVCViewElement gridAcquisitionsColumnCategoryColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// The dash doubles as help text, title and displayed text, marking an empty category
			// cell.
			var stringValueWrapper = new StringValueWrapper(@"-");
			var result = new MVCViewSpan(@"BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAcquisitionsCategorySpan2@")
			{
				Controller = this,
				Id = string.Format(@"spnGridAcquisitionsCategorySpan2_{0}", rowIdxGridAcquisitionsNeeds),
				IsVisible = new DelegateValueWrapper<bool?>(() => {
					// Exact negation of the text box condition: shown when Categories is null or
					// holds no value.
					return ((item.Value.Categories) == null || (!(item.Value.Categories.HasValue))) ? true : false;
				}),
				ParentElement = gridAcquisitionsColumnCategoryColumn,
				HelpText = stringValueWrapper,
				Title = stringValueWrapper,
				Text = stringValueWrapper	
			};
											// Only a format wrapper carries Values; for such text
											// each value is paired with an empty name and
											// serialized into the data-sentencevalues attribute.
											if(result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var format = result.Text as StringFormatValueWrapper;
				foreach(var value in format.Values)
				{
					// A value that is missing becomes an empty string, so values A and none give
					// two entries, the second with an empty value.
					sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
								
			return result;
		}
		
		/// <summary>
		/// Initialize txtGridNeedsCategoryText1Element
		/// </summary>
		public virtual MVCViewTextBox InitializeGridNeedsCategoryText1Element(MVCViewElement gridNeedsColumnCategoryColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			var stringValueWrapper = new StringValueWrapper(@"");
			// Same construction as the acquisitions text box, but parented to the needs grid's
			// category column and using txtGridNeedsCategoryText1 ids.
			var result = new MVCViewTextBox(@"BusinessLine.App.SupplierAnnualPurchasingPlanManagement.txtGridNeedsCategoryText1@")
			{
				Controller = this,
				Id = string.Format(@"txtGridNeedsCategoryText1_{0}", rowIdxGridAcquisitionsNeeds),
				Name = string.Format(@"txtGridNeedsCategoryText1_{0}", rowIdxGridAcquisitionsNeeds),
				ValueNode = () => {
					return item.Value.Categories;
				},
				IsVisible = new DelegateValueWrapper<bool?>(() => {
					return (item.Value.Categories != null) && (item.Value.Categories.HasValue) ? true : false;
				}),
				IsEnabled = false,
				ParentElement = gridNeedsColumnCategoryColumn,
				HelpText = stringValueWrapper,
				Title = stringValueWrapper,
				Value = item.Value.Categories,
				ValueMode = RenderValueMode.Display	
			};
			// Tags the node as the acquisitions text box does; if both methods run for the same
			// item, the later call's identifier replaces the earlier one on the node.
			if(item.HasValue && (item.Value.Categories != null) && (item.Value.Categories.IsEnabled))
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.Categories);
				identifier.Name = string.Format(@"txtGridNeedsCategoryText1_{0}", rowIdxGridAcquisitionsNeeds);
				item.Value.Categories.NodeId = identifier;
			}	
								
			return result;
		}
		
		/// <summary>
		/// Initialize spnGridNeedsCategorySpan2Element
		/// </summary>
		public virtual MVCViewSpan InitializeGridNeedsCategorySpan2Element(MVCViewElement gridNeedsColumnCategoryColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// Needs-grid counterpart of the dash span, parented to the needs category column.
			var stringValueWrapper = new StringValueWrapper(@"-");
			var result = new MVCViewSpan(@"BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridNeedsCategorySpan2@")
			{
				Controller = this,
				Id = string.Format(@"spnGridNeedsCategorySpan2_{0}", rowIdxGridAcquisitionsNeeds),
				IsVisible = new DelegateValueWrapper<bool?>(() => {
					// Again the exact negation of the matching text box condition, so one of the
					// pair is always visible.
					return ((item.Value.Categories) == null || (!(item.Value.Categories.HasValue))) ? true : false;
				}),
				ParentElement = gridNeedsColumnCategoryColumn,
				HelpText = stringValueWrapper,
				Title = stringValueWrapper,
				Text = stringValueWrapper	
			};
											// Same sentence-value serialization as the
											// acquisitions span, applied only when the text is a
											// format wrapper.
											if(result.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var format = result.Text as StringFormatValueWrapper;
				foreach(var value in format.Values)
				{
					sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
								
			return result;
		}
		
	}
}
