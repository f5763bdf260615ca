/*
 * Builds part of a view-element tree for editing the intervals of an evaluation scale, one
 * repeated interval row at a time. It covers the left boundary of the interval: a radio button
 * group for the boundary definition type, and a second table row holding a label cell and a cell
 * of input boxes. Each method takes the parent element, the interval's value node and the repeater
 * row index, and returns a new element that its caller adds to the parent's child collection. The
 * row index is formatted into every element id, so each repeated row gets distinct ids. Choosing a
 * radio button posts back to the IntervalChanged action over ajax, and the second row's visibility
 * is recomputed from the chosen definition type.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.QuestionEvaluationConfigModel>
    {
        #region Generated methods
        #region InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryElement

        /// <summary>
        /// Builds the left-boundary definition-type radio group for one interval row, wires its
        /// click postback and item creator, and tags the bound value node with this group's name
        /// when that node is present and enabled.
        /// </summary>
        public virtual MVCViewRadioButtonGroup InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            #region Generated code
            // Id and Name use the same formatted string; for rowIdxIntervals 2 both read
            // "..._rpteIntervals_trRow1_2_tdLeftBoundary_..._rdbgLeftBoundary", so the radio
            // buttons of one interval row share a name and stay separate from other rows.
            MVCViewRadioButtonGroup component = new MVCViewRadioButtonGroup(null)
            {
                Controller = this,
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow1_tdCell2_rdbgLeftBoundary", rowIdxIntervals),
                Name = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow1_tdCell2_rdbgLeftBoundary", rowIdxIntervals),
                ValueNode = () => item.Value.LeftBoundary.Value.DefinitionType,
                ParentElement = parent,
                DisplayVertical = true,
                #region Manual code
				//<custom:MVCViewRadioButtonGroupElement>

                //</custom:MVCViewRadioButtonGroupElement>
                #endregion Manual code
            };
            #region Manual code
            //<custom:element.AddProps>

            //</custom:element.AddProps>
            #endregion Manual code
            component.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "IntervalChanged", UseAjax = true, BlockForm = true });
            // Creates one radio button per entry in Model.BoundaryDefinitionTypes. Each button's
            // screen code and Text come from the enum name, and its submitted Value is the enum's
            // integer value. A button is checked only when the interval's DefinitionType has a
            // value equal to that entry, so with no value selected no button is checked.
            component.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract>>(Model.BoundaryDefinitionTypes, new MVCViewRadioButtonCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.BoundaryDefinitionTypeValueNode>((itemLeftBoundary) => new MVCViewRadioButton($"Marketplace.TenderingSupport.BoundaryDefinitionType.{itemLeftBoundary.Value.ToString()}")
            {
                Text = new StringValueWrapper(itemLeftBoundary.Value.ToString()),
                Value = new StringValueWrapper(((int)itemLeftBoundary.Value).ToString()),
                Checked = item.Value.LeftBoundary.Value.DefinitionType.HasValue && item.Value.LeftBoundary.Value.DefinitionType.Value.Equals(itemLeftBoundary.Value)
            }));
            // Registers the screen-code prefix shared by the button codes built above; this runs
            // again for every interval row.
            IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.BoundaryDefinitionType");
            // The conditions are checked left to right, so a missing item, a missing left boundary
            // or a null definition-type node stops evaluation before the later members are read; a
            // disabled node is also skipped.
            if (item.HasValue && item.Value.LeftBoundary.HasValue && (item.Value.LeftBoundary.Value.DefinitionType != null && item.Value.LeftBoundary.Value.DefinitionType.IsEnabled))
            {

                // The identifier carries the same name as the radio group, which ties the value
                // node to this group. Nodes skipped by the check above keep whatever NodeId they
                // already had.
                MVCViewElementNodeIdentifier nodeIdSelector = new MVCViewElementNodeIdentifier(item.Value.LeftBoundary.Value.DefinitionType);
                nodeIdSelector.Name = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow1_tdCell2_rdbgLeftBoundary", rowIdxIntervals);
                item.Value.LeftBoundary.Value.DefinitionType.NodeId = nodeIdSelector;
            }
            //<custom:BusinessLineSupportControllerBase.EditAssociatedQuestionScaleSupport.IntervalChanged>

            //</custom:BusinessLineSupportControllerBase.EditAssociatedQuestionScaleSupport.IntervalChanged>
            GetServiceActionConfiguration(new string[] { "EditAssociatedQuestionScaleSupport.IntervalChanged" }, component);
            // The service action configuration for IntervalChanged is applied to the finished
            // component before it is returned to the caller.
            return component;
            #endregion Generated code
        }

        #endregion InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryElement
        #region InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Element

        /// <summary>
        /// Builds the second row of the left-boundary table. The row holds two cells and is shown
        /// only for definition types that need a value entered.
        /// </summary>
        public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            #region Generated code
            // IsVisible is a delegate, so it is evaluated each time it is read rather than once
            // here. It is true only when DefinitionType has a value equal to Included or Excluded;
            // an empty selection or any other type hides the row.
            MVCViewTableRow row5_f = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow2", rowIdxIntervals),
                IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => item.Value.LeftBoundary.Value.DefinitionType.HasValue && (object.Equals(item.Value.LeftBoundary.Value.DefinitionType.Value, BoundaryDefinitionTypeDataContract.Included) || object.Equals(item.Value.LeftBoundary.Value.DefinitionType.Value, BoundaryDefinitionTypeDataContract.Excluded))),
                ParentElement = parent,
                #region Manual code
				//<custom:MVCViewTableRowElement>

                //</custom:MVCViewTableRowElement>
                #endregion Manual code
            };
            #region Manual code
            //<custom:element.AddProps>

            //</custom:element.AddProps>
            #endregion Manual code
            row5_f.Cells = new MVCViewTableCellCollection();
            // Cells are added in call order, so the label cell comes before the input cell; the
            // row is passed in as the parent of each cell.
            MVCViewTableCell item_29 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1Element(row5_f, item, rowIdxIntervals);
            row5_f.Cells.Add(item_29);
//<custom:row.children>

//</custom:row.children>
            MVCViewTableCell item_31 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell2Element(row5_f, item, rowIdxIntervals);
            row5_f.Cells.Add(item_31);
            return row5_f;
            #endregion Generated code
        }

        #endregion InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Element
        #region InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1Element

        /// <summary>
        /// Builds the label cell of the second left-boundary row, holding a single span.
        /// </summary>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            #region Generated code
            MVCViewTableCell cell_30 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow2_tdCell1", rowIdxIntervals),
                ParentElement = parent,
                #region Manual code
				//<custom:MVCViewTableCellElement>

                //</custom:MVCViewTableCellElement>
                #endregion Manual code
            };
            #region Manual code
            //<custom:element.AddProps>

            //</custom:element.AddProps>
            #endregion Manual code
            cell_30.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span gets a short Id of the form "spnValueGen_{row}", for example
            // "spnValueGen_0" for the first interval, rather than the long path-style ids of its
            // parent cell and row.
            MVCViewSpan item_35 = InitializeValueGenElement(cell_30, item, rowIdxIntervals);
            cell_30.ChildElements.Add(item_35);
//<custom:cell.children>

//</custom:cell.children>
            return cell_30;
            #endregion Generated code
        }

        #endregion InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1Element
        #region InitializeValueGenElement

        /// <summary>
        /// Builds the label span. Text, Title and HelpText all come from one wrapper, and the row
        /// index is used only to form the Id.
        /// </summary>
        public virtual MVCViewSpan InitializeValueGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // One wrapper instance is shared by Text, Title and HelpText, so all three show the
            // same "Value" string.
            StringValueWrapper sentenceVal_36 = new StringValueWrapper("Value");
            #region Generated code
            // The constructor argument is the screen code of this label.
            MVCViewSpan spn_34 = new MVCViewSpan("BusinessLine.Tendering.EditAssociatedQuestionScale.spnValueGen@")
            {
                Controller = this,
                Id = string.Format("spnValueGen_{0}", rowIdxIntervals),
                	Text = sentenceVal_36,
                	Title = sentenceVal_36,
                	HelpText = sentenceVal_36 ,
                ParentElement = parent,
                #region Manual code
				//<custom:MVCViewSpanElement>

                //</custom:MVCViewSpanElement>
                #endregion Manual code
            };
            #region Manual code
            //<custom:element.AddProps>

            //</custom:element.AddProps>
            #endregion Manual code
            if (spn_34.Text is StringFormatValueWrapper) {
            	// This branch depends on the runtime type of Text. It collects the format's values
            	// so they can be serialized into an attribute.
            	List<object> sentenceValues = new List<object>();
            	StringFormatValueWrapper sentenceFormatValues = (StringFormatValueWrapper)spn_34.Text;
            	foreach (IValueWrapper<String> sentenceValue in sentenceFormatValues.Values) {
            		// Each value becomes a pair whose first part is an empty string; a value that
            		// is not set contributes an empty string rather than null.
            		sentenceValues.Add(new Generic2.G<String, String>(String.Empty, sentenceValue.HasValue? sentenceValue.Value : String.Empty));
            	}
            	// The collected pairs are written as a JSON string into the data-sentencevalues
            	// HTML attribute of the span.
            	spn_34.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            	
            }

            // Without the format branch, the span is returned with only its id, texts and parent
            // set.
            return spn_34;
            #endregion Generated code
        }

        #endregion InitializeValueGenElement
        #region InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell2Element

        /// <summary>
        /// Builds the input cell of the second left-boundary row, holding a numeric, a currency, a
        /// text and a date-time box.
        /// </summary>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            #region Generated code
            // For rowIdxIntervals 0 the Id ends in
            // "..._trRow1_0_tdLeftBoundary_tblBoundaryLeft_trRow2_tdCell2", matching the row Id
            // with "_tdCell2" appended.
            MVCViewTableCell cell_32 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow2_tdCell2", rowIdxIntervals),
                ParentElement = parent,
                #region Manual code
				//<custom:MVCViewTableCellElement>

                //</custom:MVCViewTableCellElement>
                #endregion Manual code
            };
            #region Manual code
            //<custom:element.AddProps>

            //</custom:element.AddProps>
            #endregion Manual code
            cell_32.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The four boxes are added in a fixed order: numeric, currency, text, date-time. Each
            // builder receives this cell as parent and the same item and row index.
            MvcViewNumericBox item_41 = InitializeFixedValueNumericGenElement(cell_32, item, rowIdxIntervals);
            cell_32.ChildElements.Add(item_41);
            MvcViewCurrencyBox item_43 = InitializeFixedValuePriceGenElement(cell_32, item, rowIdxIntervals);
            cell_32.ChildElements.Add(item_43);
            MVCViewTextBox item_45 = InitializeFixedValueTextGenElement(cell_32, item, rowIdxIntervals);
            cell_32.ChildElements.Add(item_45);
            MVCViewDateTimeBox item_47 = InitializeFixedValueDateTimeGenElement(cell_32, item, rowIdxIntervals);
            cell_32.ChildElements.Add(item_47);
//<custom:cell.children>

//</custom:cell.children>
            return cell_32;
            #endregion Generated code
        }

        #endregion InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell2Element
        #endregion Generated methods
    }
}
