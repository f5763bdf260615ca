/*
 * Builds the resources selection grid for the SmartyTipEdit screen once, on the first call, and
 * binds it to Model.Resources. When that node has a value, a numbered paginator is attached that
 * posts page changes back to the controller. Four header columns (a selection checkbox, reference,
 * type and name) are matched by id to the cells that the row-creator lambda builds for each
 * ResourceModelValueNode. Checkbox state is read from Model.SelectedResources. The reference and
 * type cells come from the virtual span builders further down, which a derived controller can
 * override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
using AlneDex.CommonBusiness.Mvc;
using System.Net.Http;
using AlneDex.Archive.Client;
using AlneDex.Archive.Services.Contracts;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
using AlneDex.CommonBusiness.Services.Contracts.Managers;
using AlneDex.CommonBusiness.Mvc.Resources.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditModel>
    {
				public virtual void InitializeResourcesGridElement()
		{
			
				// Once the grid exists, later calls do nothing, so the paginator counts and
				// headers are fixed at first build. The grid reads the node through the ValueNode
				// lambda each time it is used.
				if (_grdResourcesGrid == null)
			{
							
																				// ParentElement takes whatever _tdResourcesCell
																				// holds at this moment, so that cell should be
																				// initialized before this method runs.
																				_grdResourcesGrid = new MVCViewGrid("Community.Advertising.SmartyTipEdit.grdResourcesGrid")
					{						
							Controller = this,
							Id="grdResourcesGrid",
							ValueNode = () => Model.Resources,
							Width = new System.Web.UI.WebControls.Unit("50%"),
							ParentElement = _tdResourcesCell,
														HelpText = new StringValueWrapper(""),
							Title = new StringValueWrapper(""),
													};								
													_grdResourcesGrid.TableCssClass = "FenlalioGrid";
				// Selection and multi-selection go with the checkbox column built below, which
				// lets several rows be ticked at once.
				_grdResourcesGrid.IsSelectable = true;
				_grdResourcesGrid.IsMultiSelection = true;

						
					
					// The paginator is only created when the node already has a value. Its child
					// count and has-more flag are copied now and not refreshed by this method, so
					// a grid first built while the value is null gets no paginator.
					if (Model.Resources.Value != null)
					{
				var paginator1 = new MVCViewNumberedPaginatorGrid(
					Model.Resources.Value.ChildNodesCount,
					Model.Resources.Value.HasMoreChildNodes,
					_grdResourcesGrid);
				// Page clicks post back to the ResourcesGridGoToPage action on the SmartyTipEdit
				// controller in this area.
				paginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
				paginator1.PostBackTrigger.AreaName = AREA_NAME;
				paginator1.PostBackTrigger.ActionName = "ResourcesGridGoToPage";
				paginator1.PostBackTrigger.ControllerName = "SmartyTipEdit";
				_grdResourcesGrid.Paginators.Add(paginator1);
				_grdResourcesGrid.ActivePaginator = paginator1;
			}
								// Header ids such as grdResourcesGrid_thCheck are matched by the
								// HeaderId of each row cell. Only this selection column gets an
								// explicit width (5%).
								MVCViewGridHeaderColumn headerChekboxColumnSelection = new MVCViewGridHeaderColumn("checkHeaderColumn");
				headerChekboxColumnSelection.Id ="grdResourcesGrid_thCheck";
				headerChekboxColumnSelection.Text = new StringValueWrapper(string.Empty);
				headerChekboxColumnSelection.DisplayOrderBy = false;
				headerChekboxColumnSelection.Width = new System.Web.UI.WebControls.Unit("5%");
				_grdResourcesGrid.HeaderColumns.Add(headerChekboxColumnSelection);
				// The three data headers share the same pattern: a translation key, an id that the
				// cells refer to, fixed English text, no ordering, and left alignment.
				MVCViewGridHeaderColumn headerColumn2 = new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipEdit.tdReferenceColumnP2Gen@");
				headerColumn2.Id ="grdResourcesGrid_thReferenceColumn";
				headerColumn2.Text = new StringValueWrapper(@"Reference");
				headerColumn2.DisplayOrderBy = false;
				headerColumn2.Attributes.Add("style","text-align:left;");
				_grdResourcesGrid.HeaderColumns.Add(headerColumn2);
				MVCViewGridHeaderColumn headerColumn3 = new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipEdit.tdResourceTypeColumnP2Gen@");
				headerColumn3.Id ="grdResourcesGrid_thResourceTypeColumn";
				headerColumn3.Text = new StringValueWrapper(@"Type");
				headerColumn3.DisplayOrderBy = false;
				headerColumn3.Attributes.Add("style","text-align:left;");
				_grdResourcesGrid.HeaderColumns.Add(headerColumn3);
				MVCViewGridHeaderColumn headerColumn4 = new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipEdit.tdResourceNameColumnP2Gen@");
				headerColumn4.Id ="grdResourcesGrid_thResourceNameColumn";
				headerColumn4.Text = new StringValueWrapper(@"Name");
				headerColumn4.DisplayOrderBy = false;
				headerColumn4.Attributes.Add("style","text-align:left;");
				_grdResourcesGrid.HeaderColumns.Add(headerColumn4);
								// The row creator receives each row index with its item and builds
								// the cells in the same order as the headers: checkbox, reference,
								// type, name.
								_grdResourcesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ResourceModelValueNode, AlneDex.CommonBusiness.Mvc.Resources.Models.ResourceModel>(Model.Resources, (int rowIdxResourcesGrid, ResourceModelValueNode item) => 
				{					
					// Rows copy the grid's visibility when they are created.
					var row1 = new MVCViewGridRow(_grdResourcesGrid, rowIdxResourcesGrid, null)
					{
						Controller = this,IsVisible = _grdResourcesGrid.IsVisible
					};
					
					var column1 = new MVCViewGridColumn(row1, null);
					column1.Id = "grdResourcesGrid_tdCheck";
					column1.HeaderId = "grdResourcesGrid_thCheck";
					column1.CssClass = "GridSelectionCell";
					row1.Columns.Add(column1);
										// The Id carries the row index (row 3 gives
										// grdResourcesGrid_chkCheck_3), while the Name is shared
										// so all checkboxes post under one field. The box starts
										// checked when SelectedResources has a value and any entry
										// equals this row's Code.
										var chbCheck2 = new MVCViewCheckBox(null)
					{
						Id = string.Format("grdResourcesGrid_chkCheck_{0}", rowIdxResourcesGrid),
						IsVisible = BooleanValueWrapper.TRUE,
						Name = @"grdResourcesGrid_chkCheck",
						IsChecked = Model.SelectedResources.HasValue && Model.SelectedResources.Value.Any(obj => obj.Value.Equals(item.Value.Code.Value)),
					};		
					chbCheck2.Controller = this;
					column1.Elements.Add(chbCheck2);
										// The hidden field posts the row's Code under a shared
										// name beside its checkbox, so the posted values identify
										// which resource each box belongs to.
										var hdfRowValue2 = new MVCViewHidden(null)
					{
						Id = string.Format("grdResourcesGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResourcesGrid),
						Name = @"grdResourcesGrid_hdfRowValue",
						Value = item.Value.Code,
					};		
					hdfRowValue2.Controller = this;
					column1.Elements.Add(hdfRowValue2);
										var column3 = new MVCViewGridColumn(row1, null);
					column3.Id = "grdResourcesGridtd_thReferenceColumn";
					column3.HeaderId = "grdResourcesGrid_thReferenceColumn";
					column3.Attributes.Add("style","text-align:left;");
					row1.Columns.Add(column3);
						            // Cell content is delegated to a virtual builder, so the span
						            // can be replaced per row without touching this lambda.
						            MVCViewSpan reference3 = InitializeReferenceColumnP2GenReferenceElement(column3, item, rowIdxResourcesGrid);
											column3.Elements.Add(reference3);
										var column4 = new MVCViewGridColumn(row1, null);
					column4.Id = "grdResourcesGridtd_thResourceTypeColumn";
					column4.HeaderId = "grdResourcesGrid_thResourceTypeColumn";
					column4.Attributes.Add("style","text-align:left;");
					row1.Columns.Add(column4);
						            MVCViewSpan resourceType4 = InitializeResourceTypeColumnP2GenResourceTypeElement(column4, item, rowIdxResourcesGrid);
											column4.Elements.Add(resourceType4);
										var column5 = new MVCViewGridColumn(row1, null);
					column5.Id = "grdResourcesGridtd_thResourceNameColumn";
					column5.HeaderId = "grdResourcesGrid_thResourceNameColumn";
					column5.Attributes.Add("style","text-align:left;");
					row1.Columns.Add(column5);
						            MVCViewSpan resourceName5 = InitializeResourceNameColumnP2GenResourceNameElement(column5, item, rowIdxResourcesGrid);
											column5.Elements.Add(resourceName5);
											
					return row1;
				
				});
		        		        // The node id is only assigned when Resources is non-null and
		        		        // enabled. Its name matches the grid's Id, which links the model
		        		        // node to this grid.
		        		        if (!object.ReferenceEquals(Model.Resources, null) && Model.Resources.IsEnabled)
		        {
					var viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.Resources);
		            viewElementNodeIdentifier.Name = "grdResourcesGrid";
		            Model.Resources.NodeId = viewElementNodeIdentifier;
		        }
							}
		}

        #region Key Results Handling



        /// <summary>
        /// Builds the reference cell span. Its id carries the row index (row 0 gives
        /// tdReferenceColumnP2Gen_spnReference_0), and its text is the row's Code or null when the
        /// row or the code is empty.
        /// </summary>
        public virtual MVCViewSpan InitializeReferenceColumnP2GenReferenceElement(MVCViewElement referenceColumnColumn, ResourceModelValueNode item,int rowIdxResourcesGrid)
        {
			MVCViewSpan reference = new MVCViewSpan(null);
			reference.Controller = this;
			reference.Id = string.Format("tdReferenceColumnP2Gen_spnReference_{0}", rowIdxResourcesGrid);
			reference.ParentElement = referenceColumnColumn;
			reference.Text = (item.HasValue && item.Value.Code.HasValue) ? item.Value.Code : null;
			// A format wrapper's values are serialized into data-sentencevalues as objects with an
			// empty name; a value that is missing becomes an empty string. For example, two values
			// where the second is absent produce two entries, the second with an empty value.
			if (reference.Text is StringFormatValueWrapper)
            {
                var attribValues = new List<object>();
                var sfw = reference.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sfw.Values)
                {
                    attribValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                reference.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attribValues);
            }
			return reference;
        }

        /// <summary>
        /// Builds the type cell span from the row's ResourceType, in the same way the reference
        /// cell is built.
        /// </summary>
        public virtual MVCViewSpan InitializeResourceTypeColumnP2GenResourceTypeElement(MVCViewElement resourceTypeColumnColumn, ResourceModelValueNode item,int rowIdxResourcesGrid)
        {
			// AddIfNew registers the resource type screen code only once, however many rows call
			// this method.
			IncludedScreenCodes.AddIfNew("CommonBusiness.Resources.ResourceType");
			// The translation key is built by appending the resource type's string form to the
			// screen code. Like the text below, it falls back to null when the row or its type has
			// no value.
			MVCViewSpan resourceType = new MVCViewSpan(item.HasValue && item.Value.ResourceType.HasValue ? "CommonBusiness.Resources.ResourceType." + item.Value.ResourceType.Value.ToString() : null);
			resourceType.Controller = this;
			resourceType.Id = string.Format("tdResourceTypeColumnP2Gen_spnResourceType_{0}", rowIdxResourcesGrid);
			resourceType.ParentElement = resourceTypeColumnColumn;
			// The displayed text is the ResourceType wrapper itself, with the same null fallback
			// as the translation key above.
			resourceType.Text = (item.HasValue && item.Value.ResourceType.HasValue) ? item.Value.ResourceType : null;
			// This uses the same sentence-value serialization as the reference cell, so both spans
			// expose format values to the page in the same attribute format.
			if (resourceType.Text is StringFormatValueWrapper)
            {
                var attribValues = new List<object>();
                var sfw = resourceType.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sfw.Values)
                {
                    attribValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                resourceType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attribValues);
            }
			return resourceType;
        }
		
        #endregion		
    }
}
