/*
 * Builds the header cell and the per-row cells of one reply evaluation's column in a comparative
 * evaluation flat tree. The column is tied to an evaluation through ReplyEvaluationId, and
 * GetEvaluation looks that evaluation up in the model of whichever of the two comparative
 * evaluation controllers owns the cell. The header shows the originating company's name, fetched
 * from the companies service, with a translated suffix added for deactivated companies. Row cells
 * show the criterion or input score that matches the row creator's type in a disabled two-decimal
 * numeric box, or a dash when an input has no score.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeEvaluation
{
	/// <summary>
	/// One instance serves one evaluation column, and IsOddColumn chooses between the dark and
	/// light cell styles for that column.
	/// </summary>
	[Serializable]
	public class ComparativeEvaluationItemScoreCellCreator : IMVCViewFlatTreeContextCellCreator
	{
		/// <summary>
		/// Matched against each evaluation's Id in the controller's model when cells are filled.
		/// </summary>
		public long ReplyEvaluationId { get; set; }

		public bool IsOddColumn { get; set; }

		/// <summary>
		/// Returns null for any other controller type, while First throws when no evaluation in the
		/// model has the given id.
		/// </summary>
		public ReplyEvaluationModel GetEvaluation(long id, MVCControllerBase ctrl)
		{
			if (ctrl is ComparativeEvaluationEditController)
				return ((ComparativeEvaluationEditController)ctrl).Model.Evaluations.Value.ChildNodes.First(o => o.Value.Id.Value.Value == id).Value;
			if (ctrl is ComparativeEvaluationGridController)
				return ((ComparativeEvaluationGridController)ctrl).Model.Evaluations.Value.ChildNodes.First(o => o.Value.Id.Value.Value == id).Value;
			return null;
		}

		/// <summary>
		/// Adds the content to the table header cell for each evaluation
		/// </summary>
		/// <param name="cell">The cell</param>
		public void AddHeaderContent(MVCViewTableHeaderCell cell)
		{
			// Sets the CSS class outright and installs a new child collection, so any earlier
			// class or children on the header cell are replaced.
			cell.CssClass = "NoBreakLine LeftSeparator";
			cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan spWorkGroupDelegateUser = new MVCViewSpan(null);
			spWorkGroupDelegateUser.Text =
				GetCompanyName(GetEvaluation(this.ReplyEvaluationId, cell.Controller).OriginatorPartyCompanyCode);
			cell.ChildElements.Add(spWorkGroupDelegateUser);
		}

		/// <summary>
		/// Returns the given node unchanged, null included, when the code is null or empty, the
		/// service gives no result, or the returned name is blank.
		/// </summary>
		private IValueWrapper<string> GetCompanyName(StringValueNode p_companyCode)
		{
			var result = p_companyCode;
			if (p_companyCode != null && p_companyCode.HasValue)
			{
				GetCompanyByCodeResponseMessage rspCompany;
				// The using block disposes the client right after the single call, and the request
				// carries the current user context.
				using (var svc = new CompaniesServiceClient())
				{
					rspCompany =
						svc.GetCompanyByCode(new GetCompanyByCodeRequestMessage(UserContext.CurrentUserContext)
							{Code = p_companyCode.Value});
				}

				if (rspCompany != null && rspCompany.QueryResult != null &&
				    !string.IsNullOrWhiteSpace(rspCompany.QueryResult.Name))
				{
					// For example, an inactive company named Foo becomes "Foo (NOT ACTIVE)" when
					// the suffix sentence has no translation.
					if (!rspCompany.QueryResult.IsActive)
					{
						TranslatorValueWrapper sufixName = new TranslatorValueWrapper
						{
							ScreenCode = "CommonLibrarySentences.CommonMessages.CompanyDeactivationSufixName",
							ScopeCode = CommonLibrarySentences.ContextInformation,
							DefaultValue = new StringValueWrapper("(NOT ACTIVE)")
						};
						StringValueNode name = new StringValueNode(rspCompany.QueryResult.Name + " " + sufixName.Value);
						result = name;
					}
					else
					{
						result = new StringValueNode(rspCompany.QueryResult.Name);
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Adds the content to the table cell in each row
		/// </summary>
		/// <param name="cell">The cell</param>
		/// <param name="rowData">The current row data</param>
		public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
		{
			// Classes are appended to what the cell already has, and an odd column gets the dark
			// style while an even one gets the light style.
			cell.CssClass += " LeftSeparator NoBreakLine AlignRight";
			if (IsOddColumn) cell.CssClass += " FltExtraColumnDarkCell";
			else cell.CssClass += " FltExtraColumnLightCell";
			var evaluation = GetEvaluation(this.ReplyEvaluationId, cell.Controller);
			// When the evaluation can't be resolved, the cell keeps only its classes and gets no
			// content.
			if (evaluation != null)
			{
				// Item rows show the evaluation's own score for the criterion named by the row
				// model, coloured by the row model's depth.
				if (rowData.RowCreator is ComparativeEvaluationItemModelRowCreator)
				{
					ComparativeEvaluationItemModelRowCreator dataRowCreator =
						(ComparativeEvaluationItemModelRowCreator) rowData.RowCreator;
					cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					var crieriaIdentifier = dataRowCreator.Tag.Model.CriteriaIdentifier.Value;
					var evaluationCriteria = evaluation.GetChildEvaluationCriteriaByIdentifier(crieriaIdentifier);
					// A criterion missing from this evaluation leaves the cell empty.
					if (evaluationCriteria != null)
					{
						var txtScore = new MvcViewNumericBox(null);
						txtScore.Controller = cell.Controller;
						txtScore.Value = evaluationCriteria.Score;
						txtScore.MaskType = NumberDataMask.MoneyAmount;
						txtScore.DecimalDigits = new ShortValueWrapper(2);
						txtScore.FontColor = dataRowCreator.GetRandomColour(dataRowCreator.Tag.Model.Depth.Value.Value);
						txtScore.IsEnabled = false;
						cell.ChildElements.Add(txtScore);
					}
				}
				else if (rowData.RowCreator is ComparativeEvaluationInputModelRowCreator)
				{
					ComparativeEvaluationInputModelRowCreator dataRowCreator = (ComparativeEvaluationInputModelRowCreator) rowData.RowCreator;
					cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					var crieriaIdentifier = dataRowCreator.CriteriaIdentifier;
					var pimId = dataRowCreator.Tag.Model.PimId.Value;
					var evaluationCriteria = evaluation.GetChildEvaluationCriteriaByIdentifier(crieriaIdentifier);
					// Inputs are matched by PimId, and First throws when the criterion has inputs
					// but none with this PimId.
					if (evaluationCriteria != null && evaluationCriteria.Inputs.Value.ChildNodesCount > 0)
					{
						var evaluationCriteriaInput =
							evaluationCriteria.Inputs.Value.ChildNodes.First(o => o.Value.PimId.Value == pimId).Value;
						if (evaluationCriteriaInput != null)
						{
							// Lays out a one-row inner table with two cells: a 20px left cell left
							// empty and a right-aligned cell holding the score.
							var tbl = CreateTable(cell);
							tbl.CssClass = "FullWidth";
							var rpw = CreateRow(tbl);
							var cl = CreateCell(rpw);
							cl.CssClass = "AlignRight";
							cl.Width = new Unit("20px");
							cl.PaddingLeft = new Unit("0");

							var cell2 = CreateCell(rpw);
							cell2.PaddingRight = new Unit("0");
							cell2.CssClass = "AlignRight";
							// Shows a number when either the given or the auto score holds a
							// value, and GiveManualScore then picks GivenScore over AutoScore
							// whichever of the two is filled.
							if ((evaluationCriteriaInput.GivenScore.HasValue &&
							     evaluationCriteriaInput.GivenScore.Value.HasValue) ||
							    (evaluationCriteriaInput.AutoScore.HasValue && evaluationCriteriaInput.AutoScore.Value.HasValue))
							{
								var txtMoney = new MvcViewNumericBox(null);
								txtMoney.Controller = cell.Controller;
								txtMoney.Value = (evaluationCriteriaInput.GiveManualScore.Value.Value)
									? evaluationCriteriaInput.GivenScore
									: evaluationCriteriaInput.AutoScore;
								txtMoney.MaskType = NumberDataMask.MoneyAmount;
								txtMoney.DecimalDigits = new ShortValueWrapper(2);
								txtMoney.IsEnabled = false;
								cell2.ChildElements.Add(txtMoney);
							}
							else
							{
								// With neither score set, a dash stands in the score cell.
								var spGiven = new MVCViewSpan(null);
								spGiven.Text = new StringValueWrapper("-");
								cell2.ChildElements.Add(spGiven);
							}
						}
					}
				}
				else if (rowData.RowCreator is ComparativeEvaluationModelTitleRowCreator)
				{
					// Title rows replace the classes set above with header-style ones and show a
					// translated Score label that defaults to English.
					cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					cell.CssClass = " LeftSeparator";
					if (IsOddColumn) cell.CssClass += " FltExtraColumnDarkHeaderCell";
					else cell.CssClass += " FltExtraColumnLightHeaderCell";

					cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					var theSpan = new MVCViewSpan(null);
					theSpan.Text = new TranslatorValueWrapper
					{
						ScreenCode = "Global.Actions.Score",
						ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SystemSentence,
						DefaultValue = (IValueWrapper<string>) new StringValueWrapper("Score")
					};
					cell.ChildElements.Add(theSpan);
				}
			}
		}

		/// <summary>
		/// Each helper creates its element with a null argument, copies the parent's controller,
		/// gives the element an empty collection and attaches it to the parent before returning it,
		/// so callers only need to style it.
		/// </summary>
		private static MVCViewTable CreateTable(MVCViewTableCell cell)
		{
			MVCViewTable tbl = new MVCViewTable(null);
			tbl.Controller = cell.Controller;
			tbl.Rows = new MVCViewTableRowCollection();
			cell.ChildElements.Add(tbl);
			return tbl;
		}

		private static MVCViewTableRow CreateRow(MVCViewTable table)
		{
			MVCViewTableRow rw = new MVCViewTableRow(null);
			rw.Controller = table.Controller;
			rw.Cells = new MVCViewTableCellCollection();
			table.Rows.Add(rw);
			return rw;
		}

		private static MVCViewTableCell CreateCell(MVCViewTableRow row)
		{
			MVCViewTableCell cell = new MVCViewTableCell(null);
			cell.Controller = row.Controller;
			cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			row.Cells.Add(cell);
			return cell;
		}
	}
}
