/*
 * Builds, on first request, the view elements for the second and third rows of a details table:
 * captioned labels, a span bound to the model's criteria descriptor, a numeric box bound to the
 * criteria weight percentage, and empty validation cells. Each initializer creates its element
 * only while its backing field is null, then sets Controller, Id and ParentElement. Container
 * initializers create their child collection, call the child initializers and add the resulting
 * fields in order. A child reads its parent field when it is built, so a parent must assign its
 * own field before calling child initializers, as the shown containers do.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ViewDefinition;
using Fenlalio.CommonLibrary.MvcLib.BrowserCache;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Fenlalio.BI.MvcLib.ViewElements.Elements.ViewDefinition;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Logical view controller class base with all sections and operation logic for default user interface version set in the project for binding with QuestionEvaluationConfigModel
    /// </summary>
    public abstract partial class QuestionEvaluationConfigControllerGenerated : BusinessLineControllerBase<Models.QuestionEvaluationConfigModel>
    {
        #region Initialize methods for all elements

        /// <summary>
        /// Creates an instance of the InitializeCriterionDescriptorGenElement element and initializes its properties based on the element definition
        /// </summary>
        public virtual void InitializeCriterionDescriptorGenElement()
        {
            // The null guard makes repeated calls harmless: a second call keeps the existing label
            // and does not rebuild its text or attributes.
            if (_lblCriterionDescriptorGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three refer
                // to the same object.
                StringValueWrapper stringWrapperforElementDefaultDescription = new StringValueWrapper("Criterion Descriptor");
                // ParentElement is read from the row 2, cell 1 field at this moment, so that cell
                // must already be assigned for the label to get a parent.
                _lblCriterionDescriptorGen = new MVCViewLabel("BusinessLine.Tendering.QuestionEvaluationConfig.lblCriterionDescriptorGen")
                {
                    Controller = this,
                    Id = "lblCriterionDescriptorGen",
                    ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell1,
                    HelpText = stringWrapperforElementDefaultDescription,
                    Title = stringWrapperforElementDefaultDescription,
                    Text = stringWrapperforElementDefaultDescription,
                };
                // The attribute block runs only when the runtime type of Text is
                // StringFormatValueWrapper or a type derived from it; otherwise no
                // data-sentencevalues attribute is set.
                if (_lblCriterionDescriptorGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __castStringFormatedContent)
                {
                    List<object> __sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> __formatValue in __castStringFormatedContent.Values)
                    {
                        // A format value without a value becomes an empty string. For example,
                        // values "40" and one unset value give [{extra:"", originalValue:"40"},
                        // {extra:"", originalValue:""}].
                        __sentenceValues.Add(new { extra = string.Empty, originalValue = __formatValue.HasValue ? __formatValue.Value : string.Empty });
                    }
                    // Any earlier data-sentencevalues attribute on the label is overwritten with
                    // the serialized list.
                    _lblCriterionDescriptorGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates an instance of the InitializeDetailsRegionP2GenDetailsTableRow2Cell2Element element and initializes its properties based on the element definition
        /// </summary>
        public virtual void InitializeDetailsRegionP2GenDetailsTableRow2Cell2Element()
        {
            // Creates the field cell of row 2 once, with a single span child.
            if (_fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2 == null)
            {
                _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow2,
                };

                // Child elements
                _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer reads this cell's field as its parent, so it has to run
                // after the cell is assigned above.
                InitializeDetailsRegionP2GenDetailsTableRow2Cell2CriteriaLabelElement();
                // If the span field was set by an earlier direct call, the initializer returns
                // early and that existing span is added, keeping whatever parent it got when it
                // was built.
                _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2.ChildElements.Add(_fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2SpnCriteriaLabel);
            }
        }

        /// <summary>
        /// Creates an instance of the InitializeDetailsRegionP2GenDetailsTableRow2Cell2CriteriaLabelElement element and initializes its properties based on the element definition
        /// </summary>
        public virtual void InitializeDetailsRegionP2GenDetailsTableRow2Cell2CriteriaLabelElement()
        {
            if (_fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2SpnCriteriaLabel == null)
            {
                // ValueNode is a lambda, so it reads Model.CriteriaDescriptor each time it is
                // invoked, unlike Text below, which is fixed at initialization.
                _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2SpnCriteriaLabel = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow2_tdCell2_spnCriteriaLabel",
                    ValueNode = () => this.Model.CriteriaDescriptor,
                    ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2,
                };
                // HasValue is read on the node without a null check, so this line needs
                // Model.CriteriaDescriptor to be non-null; a node without a value leaves Text
                // null.
                _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2SpnCriteriaLabel.Text = (Model.CriteriaDescriptor.HasValue ? (Model.CriteriaDescriptor) : null);
                // Only a descriptor whose runtime type is StringFormatValueWrapper or a type
                // derived from it produces the data-sentencevalues attribute; a null Text fails
                // the type test and skips it.
                if (_fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2SpnCriteriaLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __castStringFormatedContent)
                {
                    List<object> __sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> __formatValue in __castStringFormatedContent.Values)
                    {
                        // Unset format values are stored as empty strings, so the list keeps one
                        // entry per format value in the original order.
                        __sentenceValues.Add(new { extra = string.Empty, originalValue = __formatValue.HasValue ? __formatValue.Value : string.Empty });
                    }
                    _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2SpnCriteriaLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                // The node gets an identifier only when it is non-null and enabled; a disabled
                // node keeps whatever NodeId it already had.
                if (!ReferenceEquals(Model.CriteriaDescriptor, null) && Model.CriteriaDescriptor.IsEnabled)
                {
                    // The identifier wraps the model node, and its Name equals the span's Id,
                    // which links the node back to this element.
                    MVCViewElementNodeIdentifier __createdNodeID = new MVCViewElementNodeIdentifier(this.Model.CriteriaDescriptor);
                    __createdNodeID.Name = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow2_tdCell2_spnCriteriaLabel";
                    // Assigning NodeId replaces any identifier set earlier on this model node, for
                    // example by another element bound to the same property.
                    Model.CriteriaDescriptor.NodeId = __createdNodeID;
                }
            }
        }

        /// <summary>
        /// Creates an instance of the InitializeDetailsRegionP2GenDetailsTableRow2Cell3Element element and initializes its properties based on the element definition
        /// </summary>
        public virtual void InitializeDetailsRegionP2GenDetailsTableRow2Cell3Element()
        {
            if (_fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell3 == null)
            {
                // The validation cell of row 2 gets no child collection here, so its ChildElements
                // is left as the cell class sets it.
                _fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow2,
                };
            }
        }

        /// <summary>
        /// Creates an instance of the InitializeDetailsRegionP2GenDetailsTableRow3Element element and initializes its properties based on the element definition
        /// </summary>
        public virtual void InitializeDetailsRegionP2GenDetailsTableRow3Element()
        {
            if (_fdsDetailsRegionP2GenTblDetailsTableTrRow3 == null)
            {
                // Builds row 3 once and fills its Cells collection with three cells.
                _fdsDetailsRegionP2GenTblDetailsTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow3",
                    ParentElement = _fdsDetailsRegionP2GenTblDetailsTable,
                };

                // Child elements
                _fdsDetailsRegionP2GenTblDetailsTableTrRow3.Cells = new MVCViewTableCellCollection();
                // Calling order sets cell order: label (CssClass "Label"), field ("Field"), then
                // validation ("Validation"), matching the pattern of row 2.
                InitializeDetailsRegionP2GenDetailsTableRow3Cell1Element();
                // Each cell is added right after its initializer so that the field just assigned
                // is what enters the collection.
                _fdsDetailsRegionP2GenTblDetailsTableTrRow3.Cells.Add(_fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell1);
                InitializeDetailsRegionP2GenDetailsTableRow3Cell2Element();
                _fdsDetailsRegionP2GenTblDetailsTableTrRow3.Cells.Add(_fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell2);
                InitializeDetailsRegionP2GenDetailsTableRow3Cell3Element();
                _fdsDetailsRegionP2GenTblDetailsTableTrRow3.Cells.Add(_fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Creates an instance of the InitializeDetailsRegionP2GenDetailsTableRow3Cell1Element element and initializes its properties based on the element definition
        /// </summary>
        public virtual void InitializeDetailsRegionP2GenDetailsTableRow3Cell1Element()
        {
            if (_fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell1 == null)
            {
                // Label cell of row 3; it holds only the weight caption.
                _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow3,
                };

                // Child elements
                _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the cell field is assigned so the caption label takes this cell as
                // its ParentElement.
                InitializeCriterionWeightGenElement();
                _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell1.ChildElements.Add(_lblCriterionWeightGen);
            }
        }

        /// <summary>
        /// Creates an instance of the InitializeCriterionWeightGenElement element and initializes its properties based on the element definition
        /// </summary>
        public virtual void InitializeCriterionWeightGenElement()
        {
            if (_lblCriterionWeightGen == null)
            {
                // The caption text is shared by HelpText, Title and Text as a single wrapper
                // instance.
                StringValueWrapper stringWrapperforElementDefaultDescription = new StringValueWrapper("Criterion Weight (%)");
                _lblCriterionWeightGen = new MVCViewLabel("BusinessLine.Tendering.QuestionEvaluationConfig.lblCriterionWeightGen")
                {
                    Controller = this,
                    Id = "lblCriterionWeightGen",
                    ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell1,
                    HelpText = stringWrapperforElementDefaultDescription,
                    Title = stringWrapperforElementDefaultDescription,
                    Text = stringWrapperforElementDefaultDescription,
                };
                // As with the other labels, the attribute is added only for a
                // StringFormatValueWrapper text.
                if (_lblCriterionWeightGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __castStringFormatedContent)
                {
                    List<object> __sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> __formatValue in __castStringFormatedContent.Values)
                    {
                        // An unset value maps to an empty string, for example one unset value
                        // gives [{extra:"", originalValue:""}].
                        __sentenceValues.Add(new { extra = string.Empty, originalValue = __formatValue.HasValue ? __formatValue.Value : string.Empty });
                    }
                    _lblCriterionWeightGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates an instance of the InitializeDetailsRegionP2GenDetailsTableRow3Cell2Element element and initializes its properties based on the element definition
        /// </summary>
        public virtual void InitializeDetailsRegionP2GenDetailsTableRow3Cell2Element()
        {
            if (_fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell2 == null)
            {
                // Field cell of row 3, holding the numeric box.
                _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow3,
                };

                // Child elements
                _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The numeric box reads this cell's field as its parent, so this call must follow
                // the assignment above.
                InitializeCriteriaWeightGenElement();
                _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell2.ChildElements.Add(_nbxCriteriaWeightGen);
            }
        }

        /// <summary>
        /// Creates an instance of the InitializeCriteriaWeightGenElement element and initializes its properties based on the element definition
        /// </summary>
        public virtual void InitializeCriteriaWeightGenElement()
        {
            if (_nbxCriteriaWeightGen == null)
            {
                StringValueWrapper stringWrapperforElementDefaultDescription = new StringValueWrapper("");
                // The box is created with IsEnabled false and no Text; ValueNode is a lambda, so
                // it reads the current CriteriaWeightPercentage on each call, while Value below is
                // fixed when the box is first built.
                _nbxCriteriaWeightGen = new MvcViewNumericBox("BusinessLine.Tendering.QuestionEvaluationConfig.nbxCriteriaWeightGen")
                {
                    Controller = this,
                    Id = "nbxCriteriaWeightGen",
                    Name = "nbxCriteriaWeightGen",
                    ValueNode = () => this.Model.CriteriaWeightPercentage,
                    IsEnabled = false,
                    ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell2,
                    HelpText = stringWrapperforElementDefaultDescription,
                    Title = stringWrapperforElementDefaultDescription,
                };
                _nbxCriteriaWeightGen.MaskType = NumberDataMask.Price;
                // Value is assigned even when CriteriaWeightPercentage is null; the range checks
                // below tolerate a null node.
                _nbxCriteriaWeightGen.Value = Model.CriteriaWeightPercentage;
                // Both a null MinValue wrapper and a wrapper without a value skip the assignment,
                // leaving the box's MinValue as it was.
                if (Model.CriteriaWeightPercentage != null && Model.CriteriaWeightPercentage.MinValue != null && Model.CriteriaWeightPercentage.MinValue.HasValue)
                {
                    _nbxCriteriaWeightGen.MinValue = Model.CriteriaWeightPercentage.MinValue;
                }
                // Same rule for the upper bound: only a present MaxValue that has a value is
                // copied to the box.
                if (Model.CriteriaWeightPercentage != null && Model.CriteriaWeightPercentage.MaxValue != null && Model.CriteriaWeightPercentage.MaxValue.HasValue)
                {
                    _nbxCriteriaWeightGen.MaxValue = Model.CriteriaWeightPercentage.MaxValue;
                }
                // The decimal digit count is fixed at 2, independent of the model node.
                _nbxCriteriaWeightGen.DecimalDigits = new ShortValueWrapper(2);
                // The identifier is set only for a non-null, enabled node, so a disabled weight
                // keeps its earlier NodeId.
                if (!ReferenceEquals(Model.CriteriaWeightPercentage, null) && Model.CriteriaWeightPercentage.IsEnabled)
                {
                    MVCViewElementNodeIdentifier __createdNodeID = new MVCViewElementNodeIdentifier(this.Model.CriteriaWeightPercentage);
                    // The identifier Name matches both the box's Id and Name, tying the model node
                    // to this input.
                    __createdNodeID.Name = "nbxCriteriaWeightGen";
                    Model.CriteriaWeightPercentage.NodeId = __createdNodeID;
                }
            }
        }

        /// <summary>
        /// Creates an instance of the InitializeDetailsRegionP2GenDetailsTableRow3Cell3Element element and initializes its properties based on the element definition
        /// </summary>
        public virtual void InitializeDetailsRegionP2GenDetailsTableRow3Cell3Element()
        {
            if (_fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell3 == null)
            {
                // Validation cell of row 3; like the one in row 2 it gets no children here.
                _fdsDetailsRegionP2GenTblDetailsTableTrRow3TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow3,
                };
            }
        }
        #endregion
    }
}
