/*
 * Builds, for one row of the intervals repeater, the part of the left-boundary sub-table that
 * chooses and shows how that boundary is defined. Row one's second cell wraps a vertical radio
 * button group: its options come from the model's left boundary definition types, its checked
 * option follows the interval's LeftBoundary.DefinitionType, and a click posts back by Ajax to
 * IntervalChanged. Row two is shown only when that definition type is Closed or Open. It holds a
 * first cell wrapping a span labelled Value, plus a second cell from the Row2Cell2 initializer.
 * Every method takes the parent element, the interval value node and the row index, and passes
 * them down; the index is formatted into element ids so that repeated rows get distinct ids.
 */
#pragma warning disable 1591

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Threading.Tasks;
	using global::System.Web;
	using global::System.Web.Mvc;
	using global::System.Collections;
	using global::Fenlalio.CommonLibrary.Common;
	using global::Fenlalio.CommonLibrary.Extensions;
	using global::Fenlalio.CommonLibrary.Helpers;
	using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces.Controls;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces.Tables;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using global::AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using global::AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
	using global::Fenlalio.CommonLibrary.Services.Contracts.ResourceManagement;
	using global::Fenlalio.BI.MvcLib.Controllers;
	using global::Fenlalio.CommonLibrary.MvcLib.Callbacks;
	using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
	using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using global::AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
	using global::Fenlalio.CommonLibrary.Common.Attributes;
	using global::Fenlalio.ReferenceData.Mvc.Controllers;
	using global::AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	public abstract partial class EvaluationScaleIncludeControllerGenerated : global::AlneDex.EvaluationManagement.Mvc.EvaluationManagementControllerBase<global::AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>
	{
        ///<summary > TreeAttributePath < /summary > ///
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2Start
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2Start
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2Start
            MVCViewTableCell ele;
            // The id embeds the interval row index at the {0} placeholder, so row 2 yields
            // ...rpteIntervals_trRow1_2_tdLeftBoundary..., keeping ids distinct across repeated
            // interval rows.
            ele = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow1_tdCell2", rowIdxIntervals),
                ParentElement = parent,
            };
            // The child collection has to exist before Add is called below; the radio button group
            // is the cell's only child.
            ele.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewRadioButtonGroup item1;
            // The group gets this cell as its parent and the same interval node and row index, so
            // its id extends this cell's id with _rdbgLeftBoundary.
            item1 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryElement(ele, item, rowIdxIntervals);
            ele.ChildElements.Add(item1);

            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2End
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2End
            return ele;
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2AfterCreate
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2AfterCreate
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2Element
        }

        ///<summary > TreeAttributePath < /summary > ///
        public virtual MVCViewRadioButtonGroup InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryStart
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryStart
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryStart
            MVCViewRadioButtonGroup ele;
            // Id and Name come from the same format string, so the posted field name carries the
            // row index and identifies which interval's left boundary was chosen.
            ele = new MVCViewRadioButtonGroup(null)
            {
                Controller = this,
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow1_tdCell2_rdbgLeftBoundary", rowIdxIntervals),
                Name = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow1_tdCell2_rdbgLeftBoundary", rowIdxIntervals),
                ValueNode = (() =>
                {
                    // The value node is a delegate, so the interval's left boundary definition
                    // type is read whenever the group asks for it rather than once at
                    // construction; item.Value and LeftBoundary.Value are cast to the generated
                    // model types directly.
                    return ((EvaluationScaleIntervalBoundaryModelGenerated)(((EvaluationScaleIntervalModelGenerated)item.Value).LeftBoundary.Value)).DefinitionType;
                }
                ),
                ParentElement = parent,
                DisplayVertical = true,
            };
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryNamingConvention
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryNamingConvention

            // Clicking an option posts back by Ajax to the IntervalChanged action of this
            // controller's area and controller; BypassFormSubmit is false and BlockForm is true on
            // the trigger.
            ele.OnClick.Add(new MVCViewElementPostBackTrigger
            {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "IntervalChanged",
                UseAjax = true,
                BlockForm = true,
            });

            // One radio button is produced for each entry of Model.BoundaryDefinitionTypesLeft;
            // the creator lambda receives each entry as itemLeftBoundary and reads the interval's
            // boundary at the time the button is built.
            ele.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<BoundaryDefinitionTypeValueNode, BoundaryDefinitionTypeDataContract?>(this.Model.BoundaryDefinitionTypesLeft, new MVCViewRadioButtonCreator<BoundaryDefinitionTypeValueNode>((itemLeftBoundary) =>
                {
                    // The button key appends the enum member name to the BoundaryDefinitionType
                    // resource prefix, so an entry of Closed gives
                    // Marketplace.TenderingSupport.BoundaryDefinitionType.Closed.
                    return new MVCViewRadioButton(string.Concat("Marketplace.TenderingSupport.BoundaryDefinitionType.", (itemLeftBoundary.Value.ToString())))
                    {
                        // The text shows the enum name while the submitted value is its integer,
                        // so posted values are numbers; Checked is true only when the boundary's
                        // type is set and equals this entry, so an unset type leaves every button
                        // unchecked.
                        Text = new StringValueWrapper((itemLeftBoundary.Value.ToString())),
                        Value = new StringValueWrapper(((int)itemLeftBoundary.Value).ToString()),
                        Checked = (((EvaluationScaleIntervalBoundaryModelGenerated)(((EvaluationScaleIntervalModelGenerated)item.Value).LeftBoundary.Value)).DefinitionType.HasValue && ((EvaluationScaleIntervalBoundaryModelGenerated)(((EvaluationScaleIntervalModelGenerated)item.Value).LeftBoundary.Value)).DefinitionType.Value.Equals(itemLeftBoundary.Value)),
                    };
                }
                )
                );

			// Registers the screen code whose prefix the button keys above use; this call runs
			// once for every interval row that builds a group.
			this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.BoundaryDefinitionType");
			// The node id is attached only when the interval, its left boundary and the definition
			// type node all exist and that node is enabled; each level is checked before the next
			// is read, so an empty interval or boundary skips this step.
			if (item.HasValue && ((EvaluationScaleIntervalModelGenerated)(item.Value)).LeftBoundary.HasValue && !(object.ReferenceEquals(((EvaluationScaleIntervalBoundaryModelGenerated)(((EvaluationScaleIntervalModelGenerated)(item.Value)).LeftBoundary.Value)).DefinitionType, null)) && ((EvaluationScaleIntervalBoundaryModelGenerated)(((EvaluationScaleIntervalModelGenerated)(item.Value)).LeftBoundary.Value)).DefinitionType.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(((EvaluationScaleIntervalBoundaryModelGenerated)(((EvaluationScaleIntervalModelGenerated)(item.Value)).LeftBoundary.Value)).DefinitionType);
								// The node id's name is the same string as the group's Name, tying
								// the model node to this row's posted radio field.
								nodeId.Name = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow1_tdCell2_rdbgLeftBoundary", rowIdxIntervals);
				((EvaluationScaleIntervalBoundaryModelGenerated)(((EvaluationScaleIntervalModelGenerated)(item.Value)).LeftBoundary.Value)).DefinitionType.NodeId = nodeId;
			}
	// Requests service action configuration for the EvaluationScaleInclude.IntervalChanged key,
	// the same action the click trigger posts to, passing the group along with it.
	this.GetServiceActionConfiguration(new []
	{
		"EvaluationScaleInclude.IntervalChanged",
	}, ele);;

            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryEnd
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryEnd
            // Returned to the row one cell initializer, which adds it as that cell's only child.
            return ele;
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryAfterCreate
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryAfterCreate
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryElement
        }

        ///<summary > TreeAttributePath < /summary > ///
        public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Start
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Start
            MVCViewTableRow ele;
            // Row two's id uses the same path prefix and row index as row one, ending in trRow2.
            ele = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow2", rowIdxIntervals),
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // Evaluated on demand: true only when the left boundary's type is set and is
                    // Closed or Open, so Open gives true, any other type false; the && stops
                    // before DefinitionType.Value is read when the type is unset.
                    return ((((EvaluationScaleIntervalBoundaryModelGenerated)(((EvaluationScaleIntervalModelGenerated)item.Value).LeftBoundary.Value)).DefinitionType).HasValue && (((EvaluationScaleIntervalBoundaryModelGenerated)(((EvaluationScaleIntervalModelGenerated)item.Value).LeftBoundary.Value)).DefinitionType.Value.Equals(BoundaryDefinitionTypeDataContract.Closed) || ((EvaluationScaleIntervalBoundaryModelGenerated)(((EvaluationScaleIntervalModelGenerated)item.Value).LeftBoundary.Value)).DefinitionType.Value.Equals(BoundaryDefinitionTypeDataContract.Open)));
                }
                ),
                ParentElement = parent,
            };
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2NamingConvention
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2NamingConvention
            // Cells are added in order: cell one holds the value span, cell two comes from its own
            // initializer, and both get this row as parent and the same interval node and row
            // index.
            ele.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell item1;
            item1 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1Element(ele, item, rowIdxIntervals);
            ele.Cells.Add(item1);

            MVCViewTableCell item2;
            item2 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell2Element(ele, item, rowIdxIntervals);
            ele.Cells.Add(item2);

            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2End
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2End
            return ele;
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2AfterCreate
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2AfterCreate
        }

        ///<summary > TreeAttributePath < /summary > ///
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1Start
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1Start
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1Start
            MVCViewTableCell ele;
            // The cell id ends in trRow2_tdCell1 after the row index, matching the row two id
            // prefix.
            ele = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow2_tdCell1", rowIdxIntervals),
                ParentElement = parent,
            };
            // Created before the span is added below; the span is this cell's only child.
            ele.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan item1;
            // The span is built with this cell as its parent element.
            item1 = InitializeValueGenElement(ele, item, rowIdxIntervals);
            ele.ChildElements.Add(item1);

            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1End
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1End
            return ele;
            #region UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1AfterCreate
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1AfterCreate
            #endregion UserInitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Cell1Element
        }

        ///<summary > TreeAttributePath < /summary > ///
        public virtual MVCViewSpan InitializeValueGenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            #region UserInitializeValueGenStart
            #endregion UserInitializeValueGenStart
            // One wrapper holding the literal Value serves as help text, title and text, so all
            // three show the same string.
            StringValueWrapper valueText = new StringValueWrapper("Value");
            MVCViewSpan ele;
            // The span is constructed with a resource key ending in @; its id uses only the row
            // index, so row 2 gives spnValueGen_2 rather than the long table path the other ids
            // carry.
            ele = new MVCViewSpan("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.spnValueGen@")
            {
                Controller = this,
                Id = string.Format("spnValueGen_{0}", rowIdxIntervals),
                ParentElement = parent,
                HelpText = valueText,
                Title = valueText,
                Text = valueText,
            };

            // Only a StringFormatValueWrapper carries Values to expose, so the sentence-values
            // attribute is written only when Text is of that type.
            if(ele.Text is StringFormatValueWrapper)
            {
                var attributeValue = new List<object>();
                StringFormatValueWrapper wrapper = ele.Text as StringFormatValueWrapper;

                foreach(var sentenceValue in wrapper.Values)
                {
                    // Each entry has an empty Text and the value's content as Value, or an empty
                    // string when that value is unset, giving one entry per wrapper value in the
                    // same order.
                    attributeValue.Add(new 
                    {
                        Text = string.Empty,
                        Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }

                // The collected entries are serialized by JsonHelper into a form usable as an HTML
                // attribute value and stored under data-sentencevalues on the span.
                ele.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValue);
            }
            #region UserInitializeValueGenEnd
            #endregion UserInitializeValueGenEnd
            // Returned to the row two cell one initializer, which adds it as that cell's only
            // child.
            return ele;
            #region UserInitializeValueGenAfterCreate
            #endregion UserInitializeValueGenAfterCreate
        }
	}
}
