/*
 * Lazily builds part of a view's element tree: the third row of a general-info table inside a
 * field set, and the start of the fourth row. Each Initialize method creates its element only
 * while its backing field is null. It sets Controller, Id, CSS class and ParentElement, then calls
 * the child initializers and adds their fields to ChildElements or Cells in display order.
 * ParentElement is read when the element is constructed, so parent fields such as the row-3 row
 * and the table must already be set. The due-date cell holds a value span and a "-" span with
 * opposite visibility conditions, so one or the other shows.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Links;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewStates;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// The generated controller part for view ViewPlannedAcquisition
    /// </summary>
    public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<ViewPlannedAcquisitionModel>
    {
    
        #region Element Initializers
        
        /// <summary>
        /// Initializes AcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell1Element
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell1Element()
        {
            // The null guard makes repeated calls harmless: the first cell is kept, and its label
            // is not added a second time.
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1 == null)
            {
                // ChildElements is created right after construction so that the Add below has a
                // collection to add to; the parent reference is taken from the row-3 field as it
                // stands at this moment.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1 = new MVCViewTableCell(){ Controller=this,Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow3_tdCell1", CssClass = "Label", ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3};_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before the Add, because it is what fills
                // _lblExpectedDueDateForReceivingRepliesLabel; otherwise a null would be added.
                InitializeExpectedDueDateForReceivingRepliesLabelElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1.ChildElements.Add(_lblExpectedDueDateForReceivingRepliesLabel);
                
            }
        }
        
        /// <summary>
        /// Initializes ExpectedDueDateForReceivingRepliesLabelElement
        /// </summary>
        public virtual void InitializeExpectedDueDateForReceivingRepliesLabelElement()
        {
            if (_lblExpectedDueDateForReceivingRepliesLabel == null)
            {
            	// A single wrapper instance is shared by HelpText, Title and Text, so all three
            	// carry the same string.
            	var text = new StringValueWrapper("Expected due date for receiving replies: ");
                _lblExpectedDueDateForReceivingRepliesLabel = new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblExpectedDueDateForReceivingRepliesLabel"){ Controller=this,Id = "lblExpectedDueDateForReceivingRepliesLabel", ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1, HelpText = text, Title = text, Text = text};
                
                // This block runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into an object with an empty Text and an Expression, using an empty
                // string when the value has none. For example, values (a, none) give [{Text:"",
                // Expression:a}, {Text:"", Expression:""}].
                if (_lblExpectedDueDateForReceivingRepliesLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
			        var wrapper = _lblExpectedDueDateForReceivingRepliesLabel.Text as StringFormatValueWrapper;
			        foreach (var value in wrapper.Values)
			        {
				        sentenceValues.Add(new { Text = string.Empty, Expression = value.HasValue ? value.Value : string.Empty });
			        }
			        // The list is serialized for use inside an HTML attribute and stored as
			        // data-sentencevalues on the element.
			        _lblExpectedDueDateForReceivingRepliesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes AcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell2Element
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell2Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2 == null)
            {
                // The CssClass marks the column's role: "Label" in cell 1, "Field" in cell 2 and
                // "Validation" in cell 3.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2 = new MVCViewTableCell(){ Controller=this,Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow3_tdCell2", CssClass = "Field", ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3};_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The value span is added before the placeholder span, and this order fixes their
                // order among the cell's children.
                InitializeExpectedDueDateForReceivingRepliesElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2.ChildElements.Add(_spnExpectedDueDateForReceivingReplies);
                InitializeExpectedDueDateForReceivingRepliesNullElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2.ChildElements.Add(_spnExpectedDueDateForReceivingRepliesNull);
                
            }
        }
        
        /// <summary>
        /// Initializes ExpectedDueDateForReceivingRepliesElement
        /// </summary>
        public virtual void InitializeExpectedDueDateForReceivingRepliesElement()
        {
            if (_spnExpectedDueDateForReceivingReplies == null)
            {
                // AddIfNew registers the MonthLOV screen code once, however often this runs.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
                // The constructor's key string is built once from the model value's ToString; if
                // it prints as 3, the key is "CommonLibrary.Common.MonthLOV.3". ValueNode and
                // IsVisible are lambdas, so they read the model again each time they are
                // evaluated.
                _spnExpectedDueDateForReceivingReplies = new MVCViewSpan("CommonLibrary.Common.MonthLOV." + Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDueDateReceivingReplies.Value.ToString()){ Controller=this,Id = "spnExpectedDueDateForReceivingReplies", ValueNode = () => Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDueDateReceivingReplies, IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDueDateReceivingReplies.Value.HasValue), ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2};
                // Text becomes the due-date node only when both the plan and the node have values;
                // in every other case it is null.
                _spnExpectedDueDateForReceivingReplies.Text = Model.CurrentAnnualPurchasingPlanNA.HasValue && Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDueDateReceivingReplies.HasValue ? Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDueDateReceivingReplies : null;
                
                // Same formatting step as for the label above, applied to whatever Text was set to
                // on the previous line.
                if (_spnExpectedDueDateForReceivingReplies.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
			        var wrapper = _spnExpectedDueDateForReceivingReplies.Text as StringFormatValueWrapper;
			        foreach (var value in wrapper.Values)
			        {
				        sentenceValues.Add(new { Text = string.Empty, Expression = value.HasValue ? value.Value : string.Empty });
			        }
			        _spnExpectedDueDateForReceivingReplies.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // A node identifier is attached only when the plan has a value, the node reference
                // is non-null and the node is enabled; disabled nodes keep their existing NodeId.
                if (Model.CurrentAnnualPurchasingPlanNA.HasValue && object.ReferenceEquals(Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDueDateReceivingReplies, null) == false && Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDueDateReceivingReplies.IsEnabled)
                {
                	var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDueDateReceivingReplies);
                    // The identifier's Name matches this span's Id, so the model node and the span
                    // can be matched by that string.
                    nodeIdentifier.Name = "spnExpectedDueDateForReceivingReplies";
                    Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDueDateReceivingReplies.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Initializes ExpectedDueDateForReceivingRepliesNullElement
        /// </summary>
        public virtual void InitializeExpectedDueDateForReceivingRepliesNullElement()
        {
            if (_spnExpectedDueDateForReceivingRepliesNull == null)
            {
            	// The placeholder text is a single dash, shown when the date is empty.
            	var text = new StringValueWrapper("-");
                // Its visibility is the exact negation of the value span's condition, so the value
                // span and this placeholder never show together.
                _spnExpectedDueDateForReceivingRepliesNull = new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnExpectedDueDateForReceivingRepliesNull"){ Controller=this,Id = "spnExpectedDueDateForReceivingRepliesNull", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDueDateReceivingReplies.Value.HasValue == false), ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2, HelpText = text, Title = text, Text = text};
                
                if (_spnExpectedDueDateForReceivingRepliesNull.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
			        var wrapper = _spnExpectedDueDateForReceivingRepliesNull.Text as StringFormatValueWrapper;
			        foreach (var value in wrapper.Values)
			        {
				        sentenceValues.Add(new { Text = string.Empty, Expression = value.HasValue ? value.Value : string.Empty });
			        }
			        _spnExpectedDueDateForReceivingRepliesNull.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes AcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell3Element
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell3Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell3 == null)
            {
                // Unlike the label and field cells, this validation cell gets no ChildElements
                // collection and no children here.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell3 = new MVCViewTableCell(){ Controller=this,Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow3_tdCell3", CssClass = "Validation", ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3};
            }
        }
        
        /// <summary>
        /// Initializes AcquisitionsGeneralInfoFieldSetGeneralTableRow4Element
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4 == null)
            {
                // The row gets a fresh Cells collection, then its three cells are built and added
                // in order 1, 2, 3, with the table field as parent.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4 = new MVCViewTableRow(){ Controller=this,Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow4", ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable};_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add so that the corresponding field is set
                // when added.
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell1Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell3Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell3);
                
            }
        }
        
        /// <summary>
        /// Initializes AcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell1Element
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell1Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1 == null)
            {
                // Follows the same pattern as row 3's label cell, taking row 4 as its parent and
                // holding the expected-duration label.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1 = new MVCViewTableCell(){ Controller=this,Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow4_tdCell1", CssClass = "Label", ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4};_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExpectedDurationLabelElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1.ChildElements.Add(_lblExpectedDurationLabel);
                
            }
        }
        
        #endregion
    }
}
