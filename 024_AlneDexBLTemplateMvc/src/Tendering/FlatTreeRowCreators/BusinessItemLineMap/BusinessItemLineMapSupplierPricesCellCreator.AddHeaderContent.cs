/*
 * Builds the header of one supplier's price column in a flat tree. When supplier column data is
 * present, it nests a one-row table in the cell. That row holds a selection checkbox, the supplier
 * name with the source document's link or label beneath it, an icon for extra or alternative items
 * and, when there is an evaluation, a large result label. Every created element is given the
 * header cell's controller. The header styling and an empty child collection are set first, so a
 * header with no supplier data renders as an empty styled cell.
 */
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
	public partial class BusinessItemLineMapSupplierPricesCellCreator : IMVCViewFlatTreeContextCellCreator  
	{
		/// <summary>
		/// Fills the given cell in place from SupplierColumnData,
		/// SupplierHasExtraOrAlternativeItems and Evaluation.
		/// </summary>
		public void AddHeaderContent(MVCViewTableHeaderCell cell)
		{
			cell.CssClass = "NoBreakLine LeftSeparator";
			// Replacing the collection drops any children already on the cell, so calling this
			// twice does not duplicate the content.
			cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			if (SupplierColumnData != null)
			{
				// Dots become underscores so both values can form the checkbox id and column
				// attribute, e.g. "S.1" becomes "S_1". OwnerCode and SourceUniqueIdentifier values
				// must be non-null here or Replace throws.
				var supplierCode = SupplierColumnData.Value.OwnerCode.Value.Replace(".", "_");
				var supplierColumnId = SupplierColumnData.Value.SourceUniqueIdentifier.Value.Replace(".", "_");
				// The outer cell and the checkbox cell carry the same underscored column id.
				cell.Attributes.Add("column", supplierColumnId);
				var innerTable = new MVCViewTable(null);
				cell.ChildElements.Add(innerTable);
				innerTable.Rows = new MVCViewTableRowCollection();
				innerTable.Controller = cell.Controller;

				var headerRow = new MVCViewTableRow(null);
				headerRow.Cells = new MVCViewTableCellCollection();
				headerRow.Controller = cell.Controller;
				innerTable.Rows.Add(headerRow);


				var supplierCkbCell = new MVCViewTableCell(null);
				supplierCkbCell.CssClass = "AlignTop";
				supplierCkbCell.Controller = cell.Controller;
				supplierCkbCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				supplierCkbCell.Attributes.Add("column", supplierColumnId);
				headerRow.Cells.Add(supplierCkbCell);

				//ckb for each column
				var chkColumnSelected = new MVCViewCheckBox(null);
				chkColumnSelected.Controller = cell.Controller;
				// With owner code "S.1" and identifier "R.7" the id is "chkS_1_R_7".
				chkColumnSelected.Id = $"chk{supplierCode}_{supplierColumnId}";
				// The value node is supplied through a delegate, so it is fetched from
				// SupplierColumnData whenever the checkbox invokes it rather than captured now.
				chkColumnSelected.ValueNode = () => SupplierColumnData.Value.IsSelected;

				supplierCkbCell.ChildElements.Add(chkColumnSelected);

				var supllierNameCell = new MVCViewTableCell(null);
				supllierNameCell.CssClass = "AlignTop AlignLeft";
				supllierNameCell.Controller = cell.Controller;
				supllierNameCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				headerRow.Cells.Add(supllierNameCell);

				var supplierLabel = new MVCViewSpan(null);

				// The supplier counts as active only when IsActive has a value and that value is
				// true; a missing IsActive takes the not-active branch.
				if (SupplierColumnData.Value.IsActive.HasValue && SupplierColumnData.Value.IsActive.Value.Value)
					supplierLabel.Text = SupplierColumnData.Value.OwnerName;
				else
				{
					// The suffix is looked up in the managed sentence scope and falls back to
					// "(NOT ACTIVE)" when no translation is found.
					var notActiveWrapper = new TranslatorValueWrapper
					{
						ScreenCode = "CommonLibrarySentences.CommonMessages.CompanyDeactivationSufixName",
						ScopeCode = SentenceTypeDataContract.Managed,
						DefaultValue = new StringValueWrapper("(NOT ACTIVE)")
					};

					// Name and suffix are joined with one space, e.g. "Acme (NOT ACTIVE)".
					var lbl = new StringValueNode($"{SupplierColumnData.Value.OwnerName} {notActiveWrapper.Value}");
					supplierLabel.Text = lbl;
				}

				supllierNameCell.ChildElements.Add(supplierLabel);

				var cellExtraOrAlternativeIcon = new MVCViewTableCell(null);
				cellExtraOrAlternativeIcon.CssClass = "AlignTop";
				cellExtraOrAlternativeIcon.Controller = cell.Controller;
				cellExtraOrAlternativeIcon.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				headerRow.Cells.Add(cellExtraOrAlternativeIcon);

				var iconExtraOrAlternativeItens = new MVCViewImage(null);
				iconExtraOrAlternativeItens.Controller = cell.Controller;
				// The image path is turned into a content URL by the controller.
				iconExtraOrAlternativeItens.Source = new StringValueWrapper(cell.Controller.GenerateContentUrl(@"Images\Icons\document-invoice_alert.png"));
				iconExtraOrAlternativeItens.Alt = new TranslatorValueWrapper
					{ ScreenCode = Helpers.BusinessLineSentences.DataSheetMessages.LineHasExtraOrAlternative.ScreenCode, ScopeCode = SentenceTypeDataContract.Managed, DefaultValue = new StringValueWrapper("The Reply Price Total Value Includes extra or alternative items.")};
				// The icon is always added; this flag only decides whether it is displayed.
				iconExtraOrAlternativeItens.IsVisible = new BooleanValueWrapper(SupplierHasExtraOrAlternativeItems);
				cellExtraOrAlternativeIcon.ChildElements.Add(iconExtraOrAlternativeItens);

				supllierNameCell.ChildElements.Add(new MVCViewBreakline(null));

				// Only reply analysis sources get a link that opens the document; any other source
				// class shows its identifier as plain text.
				if (SupplierColumnData.Value.SourceClassName.Value == "AlneDex.Entities.Marketplace.Tendering.ReplyAnalysis")
				{
					var supplierAddEvalLink = new MVCViewLink(null);
					// The cast lets a null or empty reply reference be detected, in which case the
					// source identifier is shown instead.
					supplierAddEvalLink.Text = !string.IsNullOrEmpty((string)SupplierColumnData.Value.ReplyReference) ? SupplierColumnData.Value.ReplyReference : SupplierColumnData.Value.SourceUniqueIdentifier;
					supllierNameCell.ChildElements.Add(supplierAddEvalLink);

					// The current model supplies the page name and URL passed as prevCtxLbl and
					// prevCtxUrl to the ReplyAnalysisEdit Update action.
					var modelInstance = cell.Controller.GetModelInstance(cell.Controller.ModelKey.Value);
					supplierAddEvalLink.CssClass = "BusinessItemLineMapEvalLink";
					supplierAddEvalLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
					{
						AreaName = "Tendering",
						ControllerName = "ReplyAnalysisEdit",
						ActionName = "Update",
						Arguments = new MVCViewArgumentCollection(new[] {
																new MVCViewArgument
																{
																	// The unmodified identifier, dots included, is what
																	// the target action receives.
																	Name = "DocUniqueIdentifier",
																	Value = new StringValueWrapper(SupplierColumnData.Value.SourceUniqueIdentifier.Value)
																},
																new MVCViewArgument
																{
																	Name = "prevCtxLbl",
																	Value = modelInstance.CurrentPageName
																},
																new MVCViewArgument
																{
																	Name = "prevCtxUrl",
																	Value = modelInstance.CurrentUrl
																}
															})
					});
				}
				else
				{
					var lblReplyAnalysisDevCode = new MVCViewSpan(null);
					lblReplyAnalysisDevCode.Text = SupplierColumnData.Value.SourceUniqueIdentifier;
					supllierNameCell.ChildElements.Add(lblReplyAnalysisDevCode);
				}

				supllierNameCell.ChildElements.Add(new MVCViewBreakline(null));


				var supplierEvalLink = new MVCViewLink(null);
				// Unlike the checkbox id, this id uses the raw identifier, so any dots stay in it.
				supplierEvalLink.Id = $"Evaluation_{SupplierColumnData.Value.SourceUniqueIdentifier}";
				supplierEvalLink.Controller = cell.Controller;
				supplierEvalLink.Text = Helpers.BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsSupplierEvaluationText;
				supplierEvalLink.CssClass = "BusinessItemLineMapEvalLink";
				// Clicking calls EvaluateSupplier via ajax on the current area and controller,
				// passing the raw identifier and owner code.
				supplierEvalLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = cell.Controller.AreaName,
					ControllerName = cell.Controller.ControllerName,
					ActionName = "EvaluateSupplier",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(new[] {
												new MVCViewArgument { Name = "DocUniqueIdentifier", Value = new StringValueWrapper(SupplierColumnData.Value.SourceUniqueIdentifier.Value) },
												new MVCViewArgument { Name = "SupplierCode", Value = new StringValueWrapper(SupplierColumnData.Value.OwnerCode.Value) }
											})
				});


				supllierNameCell.ChildElements.Add(supplierEvalLink);

				// The result cell is added only for a non-empty Evaluation. The inner table then
				// spans the full width, and the result takes the right half in 30px text.
				if (!String.IsNullOrEmpty(Evaluation))
				{
					innerTable.Width = new Unit("100%");
					var resultLabelCell = new MVCViewTableCell(null);
					resultLabelCell.CssClass = "AlignRight";
					resultLabelCell.Controller = cell.Controller;
					resultLabelCell.Width = new Unit("50%");
					resultLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					headerRow.Cells.Add(resultLabelCell);

					var resultLabel = new MVCViewSpan(null);
					resultLabel.Text = new StringValueWrapper(Evaluation);
					resultLabel.Attributes.Add("style", "font-size:30px");
					resultLabelCell.ChildElements.Add(resultLabel);
				}
			}
		}
	}
}
