/*
 * Builds, for one entry of the changes repeater, the table rows that show a changed evaluation
 * item, a changed evaluation variable or a changed criterion question. Each row method creates the
 * row, then calls its Cell1 and Cell2 methods, and each cell method calls the method that builds
 * its content; the element, item and row index are passed down at every step. Cell1 always holds
 * the same pencil icon, and Cell2 holds a descriptive span. Every element Id includes the row
 * index so repeated rows stay distinct, and all methods are virtual so a derived controller can
 * replace any single step.
 */
using AlneDex.Archive.Client.Models;
using AlneDex.CertificateValidator.Client.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	 public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
	{
		#region ViewInitializer

		/// <summary>
		/// Builds the row for a changed evaluation item. It is linked to the given parent, and its
		/// two cells come from the Cell1 and Cell2 methods for this row. The same item and row
		/// index are passed to both cells.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// For row index 3 the Id ends in "_trChangedEvaluationItemRow_3". The cell and image
			// Ids below add "_tdCell1" and "_imgImgChange" to this, so the Ids follow the nesting
			// of the elements.
			MVCViewTableRow trChangedEvaluationItemRow = new MVCViewTableRow(null)
			{
				Controller = this
				, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationItem_trChangedEvaluationItemRow_{0}", rowIdxRepeaterChanges)
				, ParentElement = parent
			};
			// A new cell collection is assigned here, so the two cells added below are this row's
			// only cells, in order Cell1 then Cell2.
			trChangedEvaluationItemRow.Cells = new MVCViewTableCellCollection();
			// The row itself is passed as the cell's parent, so each cell's ParentElement points
			// back at this row.
			MVCViewTableCell tdCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowCell1Element(trChangedEvaluationItemRow, item, rowIdxRepeaterChanges);
			trChangedEvaluationItemRow.Cells.Add(tdCell1);
			MVCViewTableCell tdCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowCell2Element(trChangedEvaluationItemRow, item, rowIdxRepeaterChanges);
			trChangedEvaluationItemRow.Cells.Add(tdCell2);
			return trChangedEvaluationItemRow;
		}

		/// <summary>
		/// Builds the first cell of the changed-item row; its only child is the change icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell tdCell1 = new MVCViewTableCell(null)
			{
				Controller = this
				, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationItem_trChangedEvaluationItemRow_{0}_tdCell1", rowIdxRepeaterChanges)
				, ParentElement = parent
			};
			// The child collection is created before the icon is built, so the icon is its single
			// entry.
			tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowCell1ImgChangeElement(tdCell1, item, rowIdxRepeaterChanges);
			tdCell1.ChildElements.Add(imgImgChange);
			return tdCell1;
		}

		/// <summary>
		/// Builds the change icon for the changed-item row. It takes the row index only to make its
		/// Id unique and does not read the item.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The image source is the result of GenerateContentUrl for the relative icon path,
			// wrapped as a fixed string value; the same path is used by all three icon methods.
			MVCViewImage imgImgChange = new MVCViewImage(null)
			{
				Controller = this
				, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationItem_trChangedEvaluationItemRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges)
				, ParentElement = parent
				, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			return imgImgChange;
		}

		/// <summary>
		/// Builds the second cell of the changed-item row, holding the description span.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationItemChangedEvaluationItemRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell tdCell2 = new MVCViewTableCell(null)
			{
				Controller = this
				, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationItem_trChangedEvaluationItemRow_{0}_tdCell2", rowIdxRepeaterChanges)
				, ParentElement = parent
			};
			tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The span is built by a method whose name does not carry the long row prefix, so its
			// Id is short.
			MVCViewSpan spnChangedEvaluationItemDesc = this.InitializeChangedEvaluationItemDescElement(tdCell2, item, rowIdxRepeaterChanges);
			tdCell2.ChildElements.Add(spnChangedEvaluationItemDesc);
			return tdCell2;
		}

		/// <summary>
		/// Builds the description span for a changed evaluation item. The span takes no key and no
		/// Text in its initializer. Its Id is "spnChangedEvaluationItemDesc_" plus the row index,
		/// for example "spnChangedEvaluationItemDesc_3", and does not follow the nested Id pattern.
		/// </summary>
		public virtual MVCViewSpan InitializeChangedEvaluationItemDescElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewSpan spnChangedEvaluationItemDesc = new MVCViewSpan(null)
			{
				Controller = this
				, Id = string.Format("spnChangedEvaluationItemDesc_{0}", rowIdxRepeaterChanges)
				, ParentElement = parent
			};
					// The sentence values are only attached when the span's Text is a format
					// wrapper; with any other Text the span is returned without the attribute.
					if (spnChangedEvaluationItemDesc.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
						var objAttrListProparenthesiseditemMsTooltip = new List<object>();
						var strFrmtAttrVlPrparenthesisdescItemMsTooltip = spnChangedEvaluationItemDesc.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						// Each value of the format wrapper becomes one entry in the list, in the
						// same order as the wrapper's Values, so entry n matches placeholder {n}.
						foreach (var attVlPrparenthesisdescItemMsTooltip in strFrmtAttrVlPrparenthesisdescItemMsTooltip.Values){
							// Each entry has an empty name; a value that reports no HasValue
							// becomes an empty string rather than null, so the serialized list
							// always has one string per placeholder.
							objAttrListProparenthesiseditemMsTooltip.Add(new {
								name = string.Empty, 
								value = attVlPrparenthesisdescItemMsTooltip.HasValue ? attVlPrparenthesisdescItemMsTooltip.Value : string.Empty, 
							});
						}
						// The list is serialized by JsonHelper into the "data-sentencevalues" HTML
						// attribute, which carries the raw placeholder values next to the span.
						spnChangedEvaluationItemDesc.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objAttrListProparenthesiseditemMsTooltip);
					}

			return spnChangedEvaluationItemDesc;
		}

		/// <summary>
		/// Builds the row for a changed evaluation variable, using the same two-cell layout as the
		/// changed-item row. Its Ids use the "rpteChangedEvaluationVariables" prefix in place of
		/// the changed-item one.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow trChangedEvaluationVariablesRow = new MVCViewTableRow(null)
			{
				Controller = this
				, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationVariables_trChangedEvaluationVariablesRow_{0}", rowIdxRepeaterChanges)
				, ParentElement = parent
			};
			// A new cell collection is assigned, so only the two cells added below belong to this
			// row.
			trChangedEvaluationVariablesRow.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell tdCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowCell1Element(trChangedEvaluationVariablesRow, item, rowIdxRepeaterChanges);
			trChangedEvaluationVariablesRow.Cells.Add(tdCell1);
			MVCViewTableCell tdCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowCell2Element(trChangedEvaluationVariablesRow, item, rowIdxRepeaterChanges);
			trChangedEvaluationVariablesRow.Cells.Add(tdCell2);
			return trChangedEvaluationVariablesRow;
		}

		/// <summary>
		/// Builds the first cell of the changed-variable row; its single child is the change icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell tdCell1 = new MVCViewTableCell(null)
			{
				Controller = this
				, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationVariables_trChangedEvaluationVariablesRow_{0}_tdCell1", rowIdxRepeaterChanges)
				, ParentElement = parent
			};
			tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowCell1ImgChangeElement(tdCell1, item, rowIdxRepeaterChanges);
			tdCell1.ChildElements.Add(imgImgChange);
			return tdCell1;
		}

		/// <summary>
		/// Builds the change icon for the changed-variable row. Apart from its Id, it is the same
		/// as the changed-item icon.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage imgImgChange = new MVCViewImage(null)
			{
				Controller = this
				, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationVariables_trChangedEvaluationVariablesRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges)
				, ParentElement = parent
				, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			return imgImgChange;
		}

		/// <summary>
		/// Builds the second cell of the changed-variable row, holding the variable description
		/// span.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationVariablesChangedEvaluationVariablesRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell tdCell2 = new MVCViewTableCell(null)
			{
				Controller = this
				, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationVariables_trChangedEvaluationVariablesRow_{0}_tdCell2", rowIdxRepeaterChanges)
				, ParentElement = parent
			};
			tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan spnChangedEvaluationVariablesDesc = this.InitializeChangedEvaluationVariablesDescElement(tdCell2, item, rowIdxRepeaterChanges);
			tdCell2.ChildElements.Add(spnChangedEvaluationVariablesDesc);
			return tdCell2;
		}

		/// <summary>
		/// Builds the sentence that describes a changed variable from the item's TargetPIMId,
		/// OldValue and NewValue.
		/// </summary>
		public virtual MVCViewSpan InitializeChangedEvaluationVariablesDescElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This wrapper serves as both the HelpText and the Title. The Text below is a second
			// wrapper built the same way, so changing the sentence or its values means editing
			// both.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnChangedEvaluationVariablesDesc_message = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
			{
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The value of the variable “{0}” was changed from “{1}” to “{2}”."), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.TargetPIMId, item.Value.OldValue, item.Value.NewValue})
			};
			// Unlike the changed-item span, this span gets a key string in its constructor, and
			// its Text is always a format wrapper. Because of that, the attribute block below
			// always runs for this span.
			MVCViewSpan spnChangedEvaluationVariablesDesc = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedEvaluationVariablesDesc@")
			{
				Controller = this
				, Id = string.Format("spnChangedEvaluationVariablesDesc_{0}", rowIdxRepeaterChanges)
				, ParentElement = parent
				, HelpText = spnChangedEvaluationVariablesDesc_message
				, Title = spnChangedEvaluationVariablesDesc_message
				, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
				FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The value of the variable “{0}” was changed from “{1}” to “{2}”."), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.TargetPIMId, item.Value.OldValue, item.Value.NewValue})
			}
			};
					// Here the sentence values are read straight from the item's fields rather
					// than from the wrapper's Values. A change to the Values array above does not
					// change the attribute unless this list is changed too.
					if (spnChangedEvaluationVariablesDesc.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
						// The three entries follow placeholders {0}, {1} and {2}. For example, if
						// TargetPIMId and NewValue have values but OldValue does not, the list
						// becomes the target, then an empty string, then the new value.
						var objAttrListProparenthesisttVrprparenthesisdescMsTooltip = new List<object>(){ 
							new {
								name = string.Empty, 
								value = item.Value.TargetPIMId.HasValue ? item.Value.TargetPIMId.Value.ToString() : string.Empty, 
							}, 
							new {
								name = string.Empty, 
								value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty, 
							}, 
							new {
								name = string.Empty, 
								value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty, 
							}
						};
						// The serialized list goes into the same "data-sentencevalues" attribute
						// name used by the changed-item span.
						spnChangedEvaluationVariablesDesc.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objAttrListProparenthesisttVrprparenthesisdescMsTooltip);
					}

			return spnChangedEvaluationVariablesDesc;
		}

		/// <summary>
		/// Builds the row for a changed evaluation criterion question. It follows the same pattern
		/// as the other rows, with Ids under the "rpteChangedEvaluationCriterionAssociatedQuestion"
		/// prefix.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableRow trChangedEvaluationCriterionAssociatedQuestionRow = new MVCViewTableRow(null)
			{
				Controller = this
				, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionAssociatedQuestion_trChangedEvaluationCriterionAssociatedQuestionRow_{0}", rowIdxRepeaterChanges)
				, ParentElement = parent
			};
			// A new cell collection is assigned, so the cells added below are the only cells in
			// this row.
			trChangedEvaluationCriterionAssociatedQuestionRow.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell tdCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowCell1Element(trChangedEvaluationCriterionAssociatedQuestionRow, item, rowIdxRepeaterChanges);
			trChangedEvaluationCriterionAssociatedQuestionRow.Cells.Add(tdCell1);
			MVCViewTableCell tdCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowCell2Element(trChangedEvaluationCriterionAssociatedQuestionRow, item, rowIdxRepeaterChanges);
			trChangedEvaluationCriterionAssociatedQuestionRow.Cells.Add(tdCell2);
			return trChangedEvaluationCriterionAssociatedQuestionRow;
		}

		/// <summary>
		/// Builds the first cell of the criterion-question row; its single child is the change
		/// icon.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewTableCell tdCell1 = new MVCViewTableCell(null)
			{
				Controller = this
				, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionAssociatedQuestion_trChangedEvaluationCriterionAssociatedQuestionRow_{0}_tdCell1", rowIdxRepeaterChanges)
				, ParentElement = parent
			};
			tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewImage imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowCell1ImgChangeElement(tdCell1, item, rowIdxRepeaterChanges);
			tdCell1.ChildElements.Add(imgImgChange);
			return tdCell1;
		}

		/// <summary>
		/// Builds the change icon for the criterion-question row. It uses the same image path as
		/// the other rows, and its Id is unique through the row index.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			MVCViewImage imgImgChange = new MVCViewImage(null)
			{
				Controller = this
				, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionAssociatedQuestion_trChangedEvaluationCriterionAssociatedQuestionRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges)
				, ParentElement = parent
				, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			return imgImgChange;
		}

		#endregion
	}
}
