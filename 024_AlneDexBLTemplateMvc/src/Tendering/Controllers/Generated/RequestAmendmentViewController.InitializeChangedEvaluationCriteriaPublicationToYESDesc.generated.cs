namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Microsoft.CSharp.RuntimeBinder;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.CompilerServices;
	using System.Web;
	using System.Xml.Linq;
	using System.Dynamic;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.EntitiesBase.ObjectStateBase;
	using vhll = Fenlalio.CommonLibrary.Extensions.ListExtensions;
	using vss = Fenlalio.CommonLibrary.Services.Signature;
	using Fenlalio.CommonLibrary.ErrorLog;
	using Fenlalio.CommonLibrary.Metrics;
	using Fenlalio.CommonLibrary.Security;
	using Fenlalio.CommonLibrary.DiagnosticLogging;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Filters;
	using Fenlalio.CommonLibrary.MvcBase.Security;
	using Fenlalio.CommonLibrary.MvcBase.SignalRHubs;
	using Fenlalio.CommonLibrary.Dispatcher;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Configuration;
	using Fenlalio.CommonLibrary.Interface;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Global;
	using Fenlalio.CommonLibrary.DataAccess.CRUDBase;
	using Fenlalio.CommonLibrary.File;
	using Fenlalio.CommonLibrary.Dispatching;
	using AlneDex.CommonBusiness;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Entities;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Entities;
	using AlneDex.Archive;
	using AlneDex.ReferenceData.Mvc.Common;
	using AlneDex.ReferenceData.Mvc.Entities;
	using AlneDex.DataSheetManager;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.BusinessItemLibrary.MVC;
	using Fenlalio.CommonLibrary.Helpers.DataStplit;
	using Fenlalio.CommonLibrary.Utilities;
	using AlneDex.BLTemplate.Mvc.Tendering.Common;
	using AlneDex.BLTemplate.Mvc.Tendering.Entities;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	
	/// <summary>
	/// Controller class for view "RequestAmendmentView".
	/// </summary>
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
	{
		/// <summary>
		/// Initializes element spnChangedEvaluationCriteriaPublicationToYESDesc.
		/// </summary>
		/// <param name="parent">The collection element that is parent of the newly initialized item.</param>
		/// <param name="item">The value node of the repeater item.</param>
		/// <param name="rowIdxRepeaterChanges">The row index of the repeater item (changedEvaluationCriteriaPublicationToYES).</param>
		/// <returns>Initialized element.</returns>
		public virtual MVCViewSpan InitializeChangedEvaluationCriteriaPublicationToYESDescElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			StringValueWrapper linkValue;
			MVCViewSpan ret;
			// The resource key ending in "@" ties the span to its translation entry; the English
			// text set below is the fallback shown with it.
			MVCViewSpan spnChangedEvaluationCriteriaPublicationToYESDescTemp = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedEvaluationCriteriaPublicationToYESDesc@");
			spnChangedEvaluationCriteriaPublicationToYESDescTemp.Controller = this;
			// The row index makes the id unique within the repeater, so rows 0 and 1 get
			// "spnChangedEvaluationCriteriaPublicationToYESDesc_0" and "_1".
			spnChangedEvaluationCriteriaPublicationToYESDescTemp.Id = string.Format("spnChangedEvaluationCriteriaPublicationToYESDesc_{0}", rowIdxRepeaterChanges);
			spnChangedEvaluationCriteriaPublicationToYESDescTemp.IsVisible = new DelegateValueWrapper<bool?>(() => 
			{
				// Shown only when the new value, lower-cased, is exactly "true"; a null
				// NewValue.Value throws here rather than hiding the span. Checked each time
				// visibility is read, so it follows later changes to the item.
				return string.Equals(item.Value.NewValue.Value.ToLower(), "true");
			}
			);
			spnChangedEvaluationCriteriaPublicationToYESDescTemp.ParentElement = parent;
			// One wrapper instance is shared by help text, title and text, so all three always
			// show the same sentence.
			linkValue = new StringValueWrapper("The question “Publish evaluation criteria to bidders?” changed from no to yes.");
			spnChangedEvaluationCriteriaPublicationToYESDescTemp.HelpText = linkValue;
			spnChangedEvaluationCriteriaPublicationToYESDescTemp.Title = linkValue;
			spnChangedEvaluationCriteriaPublicationToYESDescTemp.Text = linkValue;
			ret = spnChangedEvaluationCriteriaPublicationToYESDescTemp;
			// Always false here because Text was just set to a plain StringValueWrapper; the block
			// only runs if an override or later step supplies a format wrapper with placeholder
			// values.
			if( ret.Text is StringFormatValueWrapper)
			{
				List<object> itemsribute = new List<object> { };
				StringFormatValueWrapper format = ret.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in format.Values)
				{
					// Each format value becomes a { key, value } pair with an empty key, and a
					// value that has none becomes an empty string, so the list keeps one entry per
					// placeholder and in the same order.
					itemsribute.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
				}
				// Stored as an HTML-safe JSON attribute so the page can refill the placeholders
				// after translating the sentence. With two values "3" and none, the list holds
				// pairs with values "3" and "".
				ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(itemsribute);
			}
			return ret;
		}
		
		/// <summary>
		/// Initializes element ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteChangedEvaluationItem.ChangedEvaluationItem.ChangedEvaluationItemRow.
		/// </summary>
		/// <param name="parent">The collection element that is parent of the newly initialized item.</param>
		/// <param name="item">The value node of the repeater item.</param>
		/// <param name="rowIdxRepeaterChanges">The row index of the repeater item (changedEvaluationItem).</param>
		/// <returns>Initialized element.</returns>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow ret;
			MVCViewTableCell cell1Element;
			MVCViewTableCell cell2Element;
			// Passing null gives the row no resource key; only the description spans carry
			// translatable text.
			MVCViewTableRow changedEvaluationItemRowTemp = new MVCViewTableRow(null);
			changedEvaluationItemRowTemp.Controller = this;
			// The id encodes the element path plus the row index, and the cell and image ids below
			// extend this same prefix, so renaming one part here means renaming it in every child
			// id to keep them matching.
			changedEvaluationItemRowTemp.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationItem_trChangedEvaluationItemRow_{0}", rowIdxRepeaterChanges);
			changedEvaluationItemRowTemp.ParentElement = parent;
			ret = changedEvaluationItemRowTemp;
			// The cell collection must exist before the cells are added. Cell 1 holds the icon and
			// cell 2 the description, and the add order sets their column order.
			ret.Cells = new MVCViewTableCellCollection();
			// Initialize cell1 of Table.
			cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowCell1Element(ret, item, rowIdxRepeaterChanges);
			ret.Cells.Add(cell1Element);
			// Initialize cell2 of Table.
			cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowCell2Element(ret, item, rowIdxRepeaterChanges);
			ret.Cells.Add(cell2Element);
			return ret;
		}
		
		/// <summary>
		/// Initializes element ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteChangedEvaluationItem.ChangedEvaluationItem.ChangedEvaluationItemRow.cell1
		/// </summary>
		/// <param name="parent">The collection element that is parent of the newly initialized item.</param>
		/// <param name="item">The value node of the repeater item.</param>
		/// <param name="rowIdxRepeaterChanges">The row index of the repeater item (changedEvaluationItem).</param>
		/// <returns>Initialized element.</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell ret;
			MVCViewImage imgChangeElement;
			MVCViewTableCell cell1Temp = new MVCViewTableCell(null);
			cell1Temp.Controller = this;
			cell1Temp.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationItem_trChangedEvaluationItemRow_{0}_tdCell1", rowIdxRepeaterChanges);
			cell1Temp.ParentElement = parent;
			ret = cell1Temp;
			// The child collection is created before the image is added; without it the Add below
			// would fail.
			ret.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Initialize imgChange of Image.
			imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowCell1ImgChangeElement(ret, item, rowIdxRepeaterChanges);
			ret.ChildElements.Add(imgChangeElement);
			return ret;
		}
		
		/// <summary>
		/// Initializes element ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteChangedEvaluationItem.ChangedEvaluationItem.ChangedEvaluationItemRow.cell1.imgChange
		/// </summary>
		/// <param name="parent">The collection element that is parent of the newly initialized item.</param>
		/// <param name="item">The value node of the repeater item.</param>
		/// <param name="rowIdxRepeaterChanges">The row index of the repeater item (changedEvaluationItem).</param>
		/// <returns>Initialized element.</returns>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage ret;
			MVCViewImage imgChangeTemp = new MVCViewImage(null);
			imgChangeTemp.Controller = this;
			imgChangeTemp.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationItem_trChangedEvaluationItemRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
			imgChangeTemp.ParentElement = parent;
			// The icon path is resolved through the base controller into a content URL, so it
			// follows the application's root instead of being a fixed path.
			imgChangeTemp.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
			ret = imgChangeTemp;
			return ret;
		}
		
		/// <summary>
		/// Initializes element ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteChangedEvaluationItem.ChangedEvaluationItem.ChangedEvaluationItemRow.cell2
		/// </summary>
		/// <param name="parent">The collection element that is parent of the newly initialized item.</param>
		/// <param name="item">The value node of the repeater item.</param>
		/// <param name="rowIdxRepeaterChanges">The row index of the repeater item (changedEvaluationItem).</param>
		/// <returns>Initialized element.</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell ret;
			MVCViewSpan changedEvaluationItemDescElement;
			MVCViewTableCell cell2Temp = new MVCViewTableCell(null);
			cell2Temp.Controller = this;
			cell2Temp.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationItem_trChangedEvaluationItemRow_{0}_tdCell2", rowIdxRepeaterChanges);
			cell2Temp.ParentElement = parent;
			ret = cell2Temp;
			// Created empty before the description span is added, so the cell always holds exactly
			// one child.
			ret.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Initialize spnChangedEvaluationItemDesc of Span.
			changedEvaluationItemDescElement = InitializeChangedEvaluationItemDescElement(ret, item, rowIdxRepeaterChanges);
			ret.ChildElements.Add(changedEvaluationItemDescElement);
			return ret;
		}
		
		/// <summary>
		/// Initializes element spnChangedEvaluationItemDesc.
		/// </summary>
		/// <param name="parent">The collection element that is parent of the newly initialized item.</param>
		/// <param name="item">The value node of the repeater item.</param>
		/// <param name="rowIdxRepeaterChanges">The row index of the repeater item (changedEvaluationItem).</param>
		/// <returns>Initialized element.</returns>
		public virtual MVCViewSpan InitializeChangedEvaluationItemDescElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewSpan ret;
			// Null key and no text set, so Text is whatever MVCViewSpan starts with; the format
			// block below only has an effect if that value, or an override, is a
			// StringFormatValueWrapper.
			MVCViewSpan spnChangedEvaluationItemDescTemp = new MVCViewSpan(null);
			spnChangedEvaluationItemDescTemp.Controller = this;
			spnChangedEvaluationItemDescTemp.Id = string.Format("spnChangedEvaluationItemDesc_{0}", rowIdxRepeaterChanges);
			spnChangedEvaluationItemDescTemp.ParentElement = parent;
			ret = spnChangedEvaluationItemDescTemp;
			// Same placeholder export as the criteria-publication span, keeping both description
			// spans translatable in the same way.
			if( ret.Text is StringFormatValueWrapper)
			{
				List<object> itemsribute = new List<object> { };
				StringFormatValueWrapper format = ret.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in format.Values)
				{
					itemsribute.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
				}
				ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(itemsribute);
			}
			return ret;
		}
		
		/// <summary>
		/// Initializes element ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteChangedEvaluationVariables.ChangedEvaluationVariables.ChangedEvaluationVariablesRow.
		/// </summary>
		/// <param name="parent">The collection element that is parent of the newly initialized item.</param>
		/// <param name="item">The value node of the repeater item.</param>
		/// <param name="rowIdxRepeaterChanges">The row index of the repeater item (changedEvaluationVariables).</param>
		/// <returns>Initialized element.</returns>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow ret;
			MVCViewTableCell cell1Element;
			MVCViewTableCell cell2Element;
			// Built the same way as the evaluation item row: an icon cell followed by a
			// description cell, with ids under the variables path so the two kinds of rows never
			// clash on the same index.
			MVCViewTableRow changedEvaluationVariablesRowTemp = new MVCViewTableRow(null);
			changedEvaluationVariablesRowTemp.Controller = this;
			changedEvaluationVariablesRowTemp.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationVariables_trChangedEvaluationVariablesRow_{0}", rowIdxRepeaterChanges);
			changedEvaluationVariablesRowTemp.ParentElement = parent;
			ret = changedEvaluationVariablesRowTemp;
			// The cells are added in fixed order, icon first, so the icon column lines up with the
			// item rows.
			ret.Cells = new MVCViewTableCellCollection();
			// Initialize cell1 of Table.
			cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowCell1Element(ret, item, rowIdxRepeaterChanges);
			ret.Cells.Add(cell1Element);
			// Initialize cell2 of Table.
			cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowCell2Element(ret, item, rowIdxRepeaterChanges);
			ret.Cells.Add(cell2Element);
			return ret;
		}
		
		/// <summary>
		/// Initializes element ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteChangedEvaluationVariables.ChangedEvaluationVariables.ChangedEvaluationVariablesRow.cell1
		/// </summary>
		/// <param name="parent">The collection element that is parent of the newly initialized item.</param>
		/// <param name="item">The value node of the repeater item.</param>
		/// <param name="rowIdxRepeaterChanges">The row index of the repeater item (changedEvaluationVariables).</param>
		/// <returns>Initialized element.</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell ret;
			MVCViewImage imgChangeElement;
			MVCViewTableCell cell1Temp = new MVCViewTableCell(null);
			cell1Temp.Controller = this;
			cell1Temp.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationVariables_trChangedEvaluationVariablesRow_{0}_tdCell1", rowIdxRepeaterChanges);
			cell1Temp.ParentElement = parent;
			ret = cell1Temp;
			// The collection is created here so the image can be added to it.
			ret.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Initialize imgChange of Image.
			imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowCell1ImgChangeElement(ret, item, rowIdxRepeaterChanges);
			ret.ChildElements.Add(imgChangeElement);
			return ret;
		}
		
		/// <summary>
		/// Initializes element ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteChangedEvaluationVariables.ChangedEvaluationVariables.ChangedEvaluationVariablesRow.cell1.imgChange
		/// </summary>
		/// <param name="parent">The collection element that is parent of the newly initialized item.</param>
		/// <param name="item">The value node of the repeater item.</param>
		/// <param name="rowIdxRepeaterChanges">The row index of the repeater item (changedEvaluationVariables).</param>
		/// <returns>Initialized element.</returns>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage ret;
			MVCViewImage imgChangeTemp = new MVCViewImage(null);
			imgChangeTemp.Controller = this;
			imgChangeTemp.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationVariables_trChangedEvaluationVariablesRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
			imgChangeTemp.ParentElement = parent;
			// The same pencil icon as the evaluation item rows, so every kind of change row is
			// marked alike.
			imgChangeTemp.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
			ret = imgChangeTemp;
			return ret;
		}
		
		/// <summary>
		/// Initializes element ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteChangedEvaluationVariables.ChangedEvaluationVariables.ChangedEvaluationVariablesRow.cell2
		/// </summary>
		/// <param name="parent">The collection element that is parent of the newly initialized item.</param>
		/// <param name="item">The value node of the repeater item.</param>
		/// <param name="rowIdxRepeaterChanges">The row index of the repeater item (changedEvaluationVariables).</param>
		/// <returns>Initialized element.</returns>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell ret;
			MVCViewSpan changedEvaluationVariablesDescElement;
			MVCViewTableCell cell2Temp = new MVCViewTableCell(null);
			cell2Temp.Controller = this;
			cell2Temp.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationVariables_trChangedEvaluationVariablesRow_{0}_tdCell2", rowIdxRepeaterChanges);
			cell2Temp.ParentElement = parent;
			ret = cell2Temp;
			// Created before the description span is added. The span comes from
			// InitializeChangedEvaluationVariablesDescElement, which an override can replace.
			ret.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Initialize spnChangedEvaluationVariablesDesc of Span.
			changedEvaluationVariablesDescElement = InitializeChangedEvaluationVariablesDescElement(ret, item, rowIdxRepeaterChanges);
			ret.ChildElements.Add(changedEvaluationVariablesDescElement);
			return ret;
		}
	}
}
