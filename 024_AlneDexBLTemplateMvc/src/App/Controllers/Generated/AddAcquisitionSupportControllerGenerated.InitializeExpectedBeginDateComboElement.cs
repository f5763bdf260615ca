/*
 * Builds part of a form's view-element tree on demand: a month dropdown bound to the current
 * plan's ExpectedBeginDate, a validation cell, and a table row whose cells hold a label and a
 * combo for the expected due date for receiving replies. Each Initialize method creates its
 * element only while its backing field is still null, sets Controller and ParentElement, and
 * registers the element with AddViewElementInstance under a fixed key. Parent builders first
 * create their Cells or ChildElements collection, then call each child's Initialize method and add
 * the child field, so a child's field must already be set when the Add runs. ParentElement is read
 * from the parent's field at creation time, so parents are expected to exist before their children
 * are built.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Expression;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc.Attributes;
using Fenlalio.CommonLibrary.Mvc.ViewElements;
using Fenlalio.CommonLibrary.Mvc.Extensions;
using Fenlalio.BI.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Archive.Client;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Creates the ExpectedBeginDate month combo, with one option per entry of
		/// Model.MonthsList, and links the model node back to it.
		/// </summary>
		public virtual void InitializeExpectedBeginDateComboElement()
		{
			// The null guard makes repeated calls do nothing after the first, so the element and
			// its registration are created once.
			if (_selExpectedBeginDateCombo == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				var emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_selExpectedBeginDateCombo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.App.AddAcquisition.selExpectedBeginDateCombo")
				{
					Controller=this, 
					Id="selExpectedBeginDateCombo",
					Name="selExpectedBeginDateCombo",
					ValueNode = () => ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)this.Model.CurrentAnnualPurchasingPlanA.Value).ExpectedBeginDate,
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2,
					HelpText = emptyWrapper,
					Title = emptyWrapper,
					LoadMSDropdownScript=false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Default,
					ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<MonthLOVValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.MonthLOVDataContract?>(this.Model.MonthsList,(MonthLOVValueNode itemExpectedBeginDateCombo) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Common.MonthLOV." + (itemExpectedBeginDateCombo.Value.ToString()))
						{
							// The option's text is the item's ToString, but its posted value is
							// the item's underlying integer; for a member whose underlying value
							// is 3, Value becomes "3". Each list item must carry a value, since
							// Value.Value is read. Selected is computed once per option as it is
							// created, true only when ExpectedBeginDate has a value equal to this
							// item.
							Text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemExpectedBeginDateCombo.Value.ToString()), 
							Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemExpectedBeginDateCombo.Value.Value).ToString()),
							Selected=this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedBeginDate.HasValue && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedBeginDate.Value.Equals(itemExpectedBeginDateCombo.Value)
						}
					)
				};
				// Registers the month list's screen code with the controller's included codes.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
				// The NodeId is assigned only when a current plan exists, its ExpectedBeginDate
				// node is not null and that node is enabled. Otherwise the node keeps whatever
				// NodeId it had.
				if (this.Model.CurrentAnnualPurchasingPlanA.HasValue && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedBeginDate != null && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedBeginDate.IsEnabled)
				{
					// The identifier wraps the same node that ValueNode returns, and it is renamed
					// to the combo's Name so that the node and the rendered element share one
					// name.
					var currentNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanNAModelGenerated)this.Model.CurrentAnnualPurchasingPlanA.Value).ExpectedBeginDate);
					currentNodeIdentifier.Name = "selExpectedBeginDateCombo";
					this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedBeginDate.NodeId=currentNodeIdentifier;
				}
				// Registration comes last, after the options and the node link are in place.
				AddViewElementInstance("ExpectedBeginDateCombo",_selExpectedBeginDateCombo);
			}
		}
		/// <summary>
		/// Builds the third cell of row 2, styled "Validation". It gets no child elements here.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell3Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3 == null)
			{
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller=this, 
					Id="fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow2_tdCell3",
					CssClass="Validation",
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2
				};
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow2Cell3",_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3);
			}
		}
		/// <summary>
		/// Builds row 3 of the general table and its three cells in order.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3 == null)
			{
				// IsVisible is wrapped in a delegate, so the row follows the
				// ExpectedDueDateReceivingReplies node's IsVisible whenever the value is read, not
				// just its value at construction. Reading it needs a current plan, since Value is
				// accessed without a HasValue check.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller=this, 
					Id="fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow3",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDueDateReceivingReplies.IsVisible),
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable
				};
				// The collection must exist before the cells are added. The order of the Add calls
				// sets the cell order Cell1, Cell2, Cell3.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell1Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell2Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell3Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell3);
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow3",_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3);
			}
		}
		/// <summary>
		/// Builds the "Label" cell of row 3, which holds the due-date label.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell1Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1 == null)
			{
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller=this, 
					Id="fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow3_tdCell1",
					CssClass="Label",
					ParentElement=this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3
				};
				// ChildElements is created before the label is initialized and added. The label's
				// ParentElement points at this cell, which by then is already assigned.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeExpectedDueDateForReceivingRepliesLabelElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1.ChildElements.Add(_lblExpectedDueDateForReceivingRepliesLabel);
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell1",_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1);
			}
		}
		public virtual void InitializeExpectedDueDateForReceivingRepliesLabelElement()
		{
			if (_lblExpectedDueDateForReceivingRepliesLabel == null)
			{
				// Despite the variable name, the wrapper holds the label's visible text, and it is
				// shared by HelpText, Title and Text.
				var emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected due date for receiving replies: ");
				_lblExpectedDueDateForReceivingRepliesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AddAcquisition.lblExpectedDueDateForReceivingRepliesLabel")
				{
					Controller=this, 
					Id="lblExpectedDueDateForReceivingRepliesLabel",
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1,
					HelpText = emptyWrapper,
					Title = emptyWrapper,
					Text = emptyWrapper
				};
				// This branch applies only when Text is a format wrapper. Each of its values
				// becomes a name/value pair whose name is always empty and whose value is the
				// wrapper's value, or an empty string when it has none. The list is serialized
				// into the data-sentencevalues HTML attribute.
				if (_lblExpectedDueDateForReceivingRepliesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var textAsStringWrapper = (_lblExpectedDueDateForReceivingRepliesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sv in textAsStringWrapper.Values)
					{
						sentenceValues.Add(new { name = string.Empty, value=sv.HasValue? sv.Value : string.Empty});
					}
					_lblExpectedDueDateForReceivingRepliesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// Registered after the optional attribute is set, so the registered instance
				// already carries it.
				AddViewElementInstance("ExpectedDueDateForReceivingRepliesLabel",_lblExpectedDueDateForReceivingRepliesLabel);
			}
		}
		/// <summary>
		/// Builds the "Field" cell of row 3, holding the due-date combo.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell2Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2 == null)
			{
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller=this, 
					Id="fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow3_tdCell2",
					CssClass="Field",
					ParentElement=this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3
				};
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The Add after this call reads the combo's field, so this call must leave that
				// field set.
				InitializeExpectedDueDateForReceivingRepliesComboElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2.ChildElements.Add(_selExpectedDueDateForReceivingRepliesCombo);
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell2",_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2);
			}
		}
	}
}
