/*
 * Builds, on demand, part of the element tree for the contract notice view: the validation cell of
 * the own-evaluation-score row, the whole row showing whether bidders may see other participants'
 * evaluation, and the row for other participants' submitted values. Each Initialize method creates
 * its element only while the backing field is still null, stores it, then calls the initializers
 * of its children and adds them. Calling a row initializer therefore builds the row together with
 * its label, field and validation cells. Parents are stored before their children are built,
 * because each child takes its ParentElement from the parent's field at that moment. The two
 * auction rows share one visibility rule read from the model, and the radio group shows the
 * auction's flag as a disabled Yes/No choice.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;

	using Fenlalio.CommonLibrary.BusinessObjectBase;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Controllers;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModel;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcModels;

	using System.Web.Mvc;

	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;

	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region View Element Fields
		/// <summary>
		/// Each field holds one element of the view tree and stays null until its Initialize method
		/// runs. The null check at the top of those methods makes a second call return without
		/// rebuilding, so an element built once keeps its parent, children and settings.
		/// </summary>
		protected MVCViewTableRow _trAllowEachBidderToViewTheirEvaluationScoreRow;
		protected MVCViewTableCell _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell;
		protected MVCViewTableRow _trAllowEachBidderToViewOtherParticipantsEvaluationRow;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell;
		protected MVCViewLabel _lblAllowEachBidderToViewOtherParticipantsEvaluationLabel;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell;
		protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewOtherParticipantsEvaluationField;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell;
		protected MVCViewTableRow _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell;
		#endregion //View Element Fields
		#region View Elements Initialization/Methods
		/// <summary>
		/// Creates the Validation-class cell of the own-evaluation-score row, with no children. Its
		/// ParentElement is read from the row field when this method runs, so if the row has not
		/// been built yet the cell is created with a null parent.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreValidationCellElement()
		{
			if (_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell == null) 
			{
				ContractNoticeViewControllerGenerated localSelf = this;
				MVCViewTableCell localVarinitValue_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell = 
					new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trAllowEachBidderToViewTheirEvaluationScoreRow_tdAllowEachBidderToViewTheirEvaluationScoreValidationCell",
						CssClass = "Validation",
						ParentElement = _trAllowEachBidderToViewTheirEvaluationScoreRow,
					}
				;
				localSelf._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell = localVarinitValue_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell;
			}
		}
		
		/// <summary>
		/// Builds the row for the other-participants-evaluation setting and places it in the
		/// auction settings table. The row holds a label cell, a field cell with the radio group,
		/// and a validation cell.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowElement()
		{
			if (_trAllowEachBidderToViewOtherParticipantsEvaluationRow == null) 
			{
				ContractNoticeViewControllerGenerated localSelf = this;
				MVCViewTableRow localVarinitValue_trAllowEachBidderToViewOtherParticipantsEvaluationRow = 
					new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trAllowEachBidderToViewOtherParticipantsEvaluationRow",
						IsVisible = new DelegateValueWrapper<bool?>(() => 
                        {
                            // Visibility is given as a delegate, so the model is read when it is
                            // invoked, not when the row is built. Traced cases: a null
                            // ProcessWillAllowAuction gives false; false gives false; true with 3
                            // rounds gives true; true with 0 rounds or no round count gives false.
                            bool? auto1;
                            bool? auto2;
                            auto2 =
                                Model.ProcessWillAllowAuction.Value;
                            if (!(auto2.HasValue))
                            {
                                auto1 = false;
                            }
                            else
                            {
                                // Model.Auction and its round count are read only on this branch,
                                // so a process without an auction never reaches them.
                                if (Model.ProcessWillAllowAuction.Value == true)
                                {
                                    long? auto3;
                                    auto3 =
                            Model.Auction.Value.NumberOfRounds.Value;
                                    // GetValueOrDefault turns a missing count into 0, so the
                                    // comparison fails for a null count as well as for zero or
                                    // negative counts. For example, 2 rounds gives 2 > 0, which is
                                    // true.
                                    auto1 = (auto3.GetValueOrDefault() > 0L) && auto3.HasValue;
                                }
                                else auto1 = false;
                            }
                            return auto1;
                        }
                        ),
						ParentElement = _tblAuctionSettingsTable,
					}
				;
				// The row is stored before its cells are built, because each cell initializer
				// reads this field for its ParentElement. Swapping the order would leave the cells
				// with a null parent.
				localSelf._trAllowEachBidderToViewOtherParticipantsEvaluationRow = localVarinitValue_trAllowEachBidderToViewOtherParticipantsEvaluationRow;
				// A fresh cell collection is created and the cells are added label, field,
				// validation. The label cell must come before the field cell, since the radio
				// group links to the label field when it is created.
				_trAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells = new MVCViewTableCellCollection();
				InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationLabelCellElement();
				_trAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell);
				InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationCellElement();
				_trAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell);
				InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationValidationCellElement();
				_trAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell);
			}
		}
		/// <summary>
		/// Creates the Label-class cell and puts the row's label inside it. The cell is stored
		/// first so that the label can take it as its parent.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationLabelCellElement()
		{
			if (_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell == null) 
			{
				ContractNoticeViewControllerGenerated localSelf = this;
				MVCViewTableCell localVarinitValue_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell = 
					new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trAllowEachBidderToViewOtherParticipantsEvaluationRow_tdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell",
						CssClass = "Label",
						ParentElement = _trAllowEachBidderToViewOtherParticipantsEvaluationRow,
					}
				;
				localSelf._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell = localVarinitValue_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell;
				_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAllowEachBidderToViewOtherParticipantsEvaluationLabelElement();
				_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell.ChildElements.Add(_lblAllowEachBidderToViewOtherParticipantsEvaluationLabel);
			}
		}
		
		
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationLabelElement()
		{
			if (_lblAllowEachBidderToViewOtherParticipantsEvaluationLabel == null) 
			{
				// One wrapper serves as help text, title and displayed text, so all three show the
				// same question. The constructor argument is the label's sentence code, and
				// AssociatedElementId ties the label to the radio group's id.
				var helpText =
							new StringValueWrapper("Other participants evaluation score during auction round?");
						ContractNoticeViewControllerGenerated localSelf = this;
				MVCViewLabel localVarinitValue_lblAllowEachBidderToViewOtherParticipantsEvaluationLabel =
							new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAllowEachBidderToViewOtherParticipantsEvaluationLabel")
							{
								Controller = this,
								Id = "lblAllowEachBidderToViewOtherParticipantsEvaluationLabel",
								ParentElement = _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell,
								HelpText = helpText,
								Title = helpText,
								Text = helpText,
								AssociatedElementId= "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField",
							}
						;
				localSelf._lblAllowEachBidderToViewOtherParticipantsEvaluationLabel = localVarinitValue_lblAllowEachBidderToViewOtherParticipantsEvaluationLabel;
				// When the label text is a format wrapper, its values are copied into a
				// data-sentencevalues attribute. Each value becomes an object with an empty
				// WordSentenceCode and either the value or an empty string when it has none. With
				// two values where the second is missing, the list holds two entries, and the
				// second has an empty Value.
				if (_lblAllowEachBidderToViewOtherParticipantsEvaluationLabel.Text is StringFormatValueWrapper SFW)
				{
					List<Object> sentenceValues = new List<Object>();
					foreach (var item in SFW.Values)
					{
						sentenceValues.Add(new { WordSentenceCode = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_lblAllowEachBidderToViewOtherParticipantsEvaluationLabel.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
		/// <summary>
		/// Creates the Field-class cell and puts the radio group inside it. The cell is stored
		/// before the group is built, so the group gets this cell as its parent.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationCellElement()
		{
			if (_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell == null) 
			{
				ContractNoticeViewControllerGenerated localSelf = this;
				MVCViewTableCell localVarinitValue_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell = 
					new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trAllowEachBidderToViewOtherParticipantsEvaluationRow_tdAllowEachBidderToViewOtherParticipantsEvaluationCell",
						CssClass = "Field",
						ParentElement = _trAllowEachBidderToViewOtherParticipantsEvaluationRow,
					}
				;
				localSelf._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell = localVarinitValue_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell;
				_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAllowEachBidderToViewOtherParticipantsEvaluationFieldElement();
				_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell.ChildElements.Add(_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField);
			}
		}
		
		/// <summary>
		/// Builds a disabled Yes/No radio group bound to the auction's
		/// AllowEachBidderToViewOtherParticipantsEvaluation node. IsEnabled is false, so the group
		/// only displays the stored choice.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationFieldElement()
		{
			if (_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField == null) 
			{
				// Help text and title are empty for the radio group; the visible question comes
				// from the associated label.
				var helpText = 
						new StringValueWrapper(""
							);
				ContractNoticeViewControllerGenerated localSelf = this;
				MVCViewRadioButtonGroup localVarinitValue_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField = 
					new MVCViewRadioButtonGroup("BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldFalseText")
					{
						Controller = this,
						Id = "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField",
						Name = "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField",		
						ValueNode = () => {
							// ValueNode is a delegate, so the node is looked up from the model
							// each time the delegate is called, not captured here.
							return Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation;
						},
						IsEnabled = false,
						ParentElement = _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell,
						HelpText = helpText,
						Title = helpText,
						
					}
				;
				localSelf._rdbgAllowEachBidderToViewOtherParticipantsEvaluationField = localVarinitValue_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField;
				// The label is linked only if it already exists. Calling this method before the
				// label initializer leaves AssociatedLabel null, and the row initializer avoids
				// that by building the label cell first.
				_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField.AssociatedLabel = _lblAllowEachBidderToViewOtherParticipantsEvaluationLabel;
				// The item creator builds the two boolean choices with Yes and No captions and
				// their own sentence codes for the true and false text. Unlike the ValueNode
				// delegate, it receives the node as read from the model at this moment.
				_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField, Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldTrueText", "BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldFalseText");
				
				// A node identifier is attached only when the auction has a value and its
				// evaluation node is present and enabled. The identifier carries the radio group's
				// name, the same question text as the label, and the label's sentence code.
				if (Model.Auction.HasValue && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation != null && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.IsEnabled)
				{
					MVCViewElementNodeIdentifier localVarinitValue_rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldIdentifier = 
						new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation)
						{
							Name = "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField",
							Label = new StringValueWrapper("Other participants evaluation score during auction round?"),
							SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblAllowEachBidderToViewOtherParticipantsEvaluationLabel"),
						}
					;
					Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.NodeId = localVarinitValue_rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Creates the empty Validation-class cell of the evaluation row. The row field must
		/// already be set, since it becomes this cell's parent.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationValidationCellElement()
		{
			if (_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell == null) 
			{
				ContractNoticeViewControllerGenerated localSelf = this;
				MVCViewTableCell localVarinitValue_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell = 
					new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trAllowEachBidderToViewOtherParticipantsEvaluationRow_tdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell",
						CssClass = "Validation",
						ParentElement = _trAllowEachBidderToViewOtherParticipantsEvaluationRow,
					}
				;
				localSelf._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell = localVarinitValue_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell;
			}
		}
		/// <summary>
		/// Builds the submitted-values row in the auction settings table, then adds its label,
		/// field and validation cells in that order. It uses the same visibility rule as the
		/// evaluation row, so both rows appear or hide together for the same model state.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowElement()
		{
			if (_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow == null) 
			{
				ContractNoticeViewControllerGenerated localSelf = this;
				MVCViewTableRow localVarinitValue_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow = 
					new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow",
						IsVisible = new DelegateValueWrapper<bool?>(() => 
                        {
                            // Same check as the evaluation row: the row is visible only for an
                            // auction process whose round count is above zero. For example, true
                            // with 1 round shows it, and a null flag hides it without reading
                            // Model.Auction.
                            bool? auto4;
                            bool? auto5;
                            auto5 =
                                Model.ProcessWillAllowAuction.Value;
                            if (!(auto5.HasValue))
                            {
                                auto4 = false;
                            }
                            else
                            {
                                if (Model.ProcessWillAllowAuction.Value == true)
                                {
                                    long? auto6;
                                    auto6 =
                            Model.Auction.Value.NumberOfRounds.Value;
                                    auto4 = (auto6.GetValueOrDefault() > 0L) && auto6.HasValue;
                                }
                                else auto4 = false;
                            }
                            return auto4;
                        }
                        ),
						ParentElement = _tblAuctionSettingsTable,
					}
				;
				// The row is stored before the cell initializers run, since they take this field
				// as their parent.
				localSelf._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow = localVarinitValue_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells = new MVCViewTableCellCollection();
				InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCellElement();
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell);
				InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCellElement();
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell);
				InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCellElement();
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell);
			}
		}
		#endregion // View Elements Initialization/Methods
	}
}
