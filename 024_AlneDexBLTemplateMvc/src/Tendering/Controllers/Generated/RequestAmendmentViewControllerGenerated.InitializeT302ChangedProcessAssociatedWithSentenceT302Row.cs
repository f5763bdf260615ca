/*
 * Builds the view-element subtrees for two kinds of table row in a repeater of request-amendment
 * changes: one for a change to the T302-associated process field and one for a change to the
 * IsPublic field. Each row has two cells. The first cell holds a change icon, and the second holds
 * a span describing the change. Each builder creates its element, points it at the controller and
 * at its parent, and derives its Id from the repeater row index. It then calls the builder one
 * level down and adds the returned child to its own collection. The same item and row index pass
 * unchanged down every level. Every builder is virtual, so a derived controller can replace any
 * single level.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.RazorEngines;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ValueProviders;
using Fenlalio.CommonLibrary.MvcLib.PartialViewProcessing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using AttributeTargetExt = Fenlalio.CommonLibrary.MvcLib.Attributes.AttributeTargetExt;

using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Base;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.TendeApplicationService;
using AlneDex.Mvc.Marketplace.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Models.Generated;

	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
{
		/// <summary>
		/// Entry point for a T302 change row. The row index makes element Ids unique across
		/// repeater entries; for index 3 the row Id ends in
		/// "_trChangedProcessAssociatedWithSentenceT302Row_3", and each child Id extends that
		/// string.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
			MVCViewTableRow trChangedProcessAssociatedWithSentenceT302RowElemenet = new MVCViewTableRow() {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedProcessAssociatedWithSentenceT302_trChangedProcessAssociatedWithSentenceT302Row_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// The collection must exist before Add is called. The order of the two Adds fixes the
			// column order: the icon cell comes first and the description cell second.
			trChangedProcessAssociatedWithSentenceT302RowElemenet.Cells = new MVCViewTableCellCollection();
			// The row is passed as the cell's parent, so the cell's ParentElement is already set
			// before the row is returned to its caller.
			var tdcell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1Element(trChangedProcessAssociatedWithSentenceT302RowElemenet, item, rowIdxRepeaterChanges);
			trChangedProcessAssociatedWithSentenceT302RowElemenet.Cells.Add(tdcell1Element);
			var tdcell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell2Element(trChangedProcessAssociatedWithSentenceT302RowElemenet, item, rowIdxRepeaterChanges);
			trChangedProcessAssociatedWithSentenceT302RowElemenet.Cells.Add(tdcell2Element);
			return trChangedProcessAssociatedWithSentenceT302RowElemenet;
		}

		/// <summary>
		/// Builds the first cell, whose Id is the row Id plus "_tdCell1", and fills it with the
		/// change icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
			MVCViewTableCell tdcell1Element = new MVCViewTableCell() {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedProcessAssociatedWithSentenceT302_trChangedProcessAssociatedWithSentenceT302Row_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// The child collection is created before the icon is added, because a new cell is
			// given none by its initializer.
			tdcell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1ImgChangeElement(tdcell1Element, item, rowIdxRepeaterChanges);
			tdcell1Element.ChildElements.Add(imgChangeElement);
			return tdcell1Element;
		}

		/// <summary>
		/// Builds the icon image; the item is accepted for signature uniformity but does not affect
		/// the result.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
			MVCViewImage imgChangeElement = new MVCViewImage() {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedProcessAssociatedWithSentenceT302_trChangedProcessAssociatedWithSentenceT302Row_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// The relative content path is resolved to a URL through GenerateContentUrl, so every
			// T302 change row shows the same icon whatever the old and new values are.
			imgChangeElement.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
			return imgChangeElement;
		}

		/// <summary>
		/// Builds the second cell, which holds the text describing the change.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedProcessAssociatedWithSentenceT302ChangedProcessAssociatedWithSentenceT302RowCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
			MVCViewTableCell tdcell2Element = new MVCViewTableCell() {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedProcessAssociatedWithSentenceT302_trChangedProcessAssociatedWithSentenceT302Row_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			tdcell2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The span's Id does not follow the long row-based prefix; for row index 3 it is
			// "spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGen_3".
			var spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenElement = InitializeTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenElement(tdcell2Element, item, rowIdxRepeaterChanges);
			tdcell2Element.ChildElements.Add(spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenElement);
			return tdcell2Element;
		}

		/// <summary>
		/// Builds the description span. Its format string takes the item's old value as {0} and its
		/// new value as {1}. HelpText and Title share one wrapper instance, while Text receives a
		/// separate wrapper with the same content.
		/// </summary>
		public virtual MVCViewSpan InitializeTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
			var spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenHelpText = new StringFormatValueWrapper() {
				FormatString = new StringValueWrapper("The field “Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017” changed from {0} to {1}"),
				Values = new CustomList<IValueWrapper<string>> {item.Value.OldValue, item.Value.NewValue},
			};
			MVCViewSpan spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenElement = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGen@") {
				Controller = this,
				Id = string.Format("spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenHelpText,
				Title = spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenHelpText,
				Text = new StringFormatValueWrapper() {
				FormatString = new StringValueWrapper("The field “Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017” changed from {0} to {1}"),
				Values = new CustomList<IValueWrapper<string>> {item.Value.OldValue, item.Value.NewValue},
			},
			};
			// Adds a "data-sentencevalues" attribute holding a two-entry JSON list, old value
			// first and new value second. Each entry has an empty Text, and its Value is the
			// value's ToString() or an empty string when HasValue is false. For example, a missing
			// old value and a new value of 5 give Values "" and "5". The list is serialized
			// through JsonHelper for use as an HTML attribute.
			if (spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenElement.Text is StringFormatValueWrapper wrapper)
				spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(new List<object> {
					new { Text = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
					new { Text = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty },
				});
			// The span is returned to the cell builder, which adds it as the cell's only child.
			return spnTheRequestsFieldProcessAssociatedWithSentenceT302ClassGenElement;
		}

		/// <summary>
		/// Entry point for an IsPublic change row. It has the same two-cell shape as the T302 row,
		/// with Ids built from "rpteChangedIsPublic" and ending in the row index.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
			MVCViewTableRow trChangedIsPublicRowElemenet = new MVCViewTableRow() {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIsPublic_trChangedIsPublicRow_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// The cells collection is initialized before either cell is added, and the Add order
			// again places the icon before the description.
			trChangedIsPublicRowElemenet.Cells = new MVCViewTableCellCollection();
			var tdcell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1Element(trChangedIsPublicRowElemenet, item, rowIdxRepeaterChanges);
			trChangedIsPublicRowElemenet.Cells.Add(tdcell1Element);
			var tdcell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell2Element(trChangedIsPublicRowElemenet, item, rowIdxRepeaterChanges);
			trChangedIsPublicRowElemenet.Cells.Add(tdcell2Element);
			return trChangedIsPublicRowElemenet;
		}

		/// <summary>
		/// Builds the IsPublic row's first cell, whose Id is the row Id plus "_tdCell1", containing
		/// only the change icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
			MVCViewTableCell tdcell1Element = new MVCViewTableCell() {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIsPublic_trChangedIsPublicRow_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// The cell starts with an empty child collection, which then receives the single
			// image.
			tdcell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var imgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1ImgChangeElement(tdcell1Element, item, rowIdxRepeaterChanges);
			tdcell1Element.ChildElements.Add(imgChangeElement);
			return tdcell1Element;
		}

		/// <summary>
		/// Builds the IsPublic change icon; its Id extends the first cell's Id with
		/// "_imgImgChange".
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
			MVCViewImage imgChangeElement = new MVCViewImage() {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIsPublic_trChangedIsPublicRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// Uses the same icon file as the T302 row, so both kinds of change look alike in the
			// first column.
			imgChangeElement.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
			return imgChangeElement;
		}

		/// <summary>
		/// Builds the IsPublic row's second cell, whose Id is the row Id plus "_tdCell2".
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedIsPublicChangedIsPublicRowCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
			MVCViewTableCell tdcell2Element = new MVCViewTableCell() {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIsPublic_trChangedIsPublicRow_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// The collection is created before the span is added; the span itself comes from
			// InitializeTheRequestsFieldIsPublicClassGenElement, which receives this cell as its
			// parent together with the same item and row index.
			tdcell2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var spnTheRequestsFieldIsPublicClassGenElement = InitializeTheRequestsFieldIsPublicClassGenElement(tdcell2Element, item, rowIdxRepeaterChanges);
			tdcell2Element.ChildElements.Add(spnTheRequestsFieldIsPublicClassGenElement);
			return tdcell2Element;
		}
	}
}
