/*
 * Builds, on demand, part of a form's view element tree: table cells whose first cell gets a
 * caption label and whose second gets a value span, plus one table row that owns two such cells.
 * Each initializer creates its element only while the backing field is still null, so repeated
 * calls reuse the same instance and never add a child twice. A parent initializer assigns its own
 * field before calling a child's initializer, so the child can read that field as its
 * ParentElement. Value spans read the current model, and any element whose Text is a format
 * wrapper also gets its format values serialized into a data-sentencevalues attribute.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
    {
        #region MainFormContainer_Row2_Cell1_Form_Row2_Cell1_RequestSummaryInfo_Detail_Row15_Cell1
        /// <summary>
        /// Creates the first cell of detail row 15, styled "Label", and places the request title
        /// label inside it. Its ParentElement is read from the row 15 field as it stands at call
        /// time, so that row should be built first or the cell gets a null parent.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow15Cell1Element()
        {         

            // The null guard makes the method idempotent, so a second call neither rebuilds the
            // cell nor adds the label to it again.
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell1 == null)  
            {
                
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell1 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow15_tdCell1",
                        CssClass = @"Label",
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15
                    };
                                
                 
                // The child collection must exist before the Add below, because the initializer
                // sets no children.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // The cell field is already assigned, so the label built here gets this cell as its
            // ParentElement.
            InitializeRequestTitleGenElement();
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell1.ChildElements.Add(_lblRequestTitleGen);
            }
        }
            
        /// <summary>
        /// Builds the caption label for the request title once, with one string wrapper shared as
        /// its help text, title and text.
        /// </summary>
        public virtual void InitializeRequestTitleGenElement()
        {
            // If the label already exists, the method returns without touching it, so attributes
            // set earlier are kept.
            if(_lblRequestTitleGen == null)
            {
                
             // A single wrapper instance backs HelpText, Title and Text, so all three show the
             // same caption.
             StringValueWrapper tooltipWrapper = new StringValueWrapper(@"Request Title");
            _lblRequestTitleGen = 
                new MVCViewLabel(@"BusinessLine.Tendering.NegotiationRoundNoticeView.lblRequestTitleGen")
                {
                    Controller = this,
                    Id = @"lblRequestTitleGen",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell1,
                     HelpText = tooltipWrapper,

                     Title = tooltipWrapper,
                     Text = tooltipWrapper,
                 };
                             

            // Only a format wrapper has values to expose, so the attribute is written just in that
            // case and skipped for a plain string wrapper.
            if(this._lblRequestTitleGen.Text is StringFormatValueWrapper)
            {
                List<object> optionsValues = new List<object>();
                StringFormatValueWrapper visibilityFormat = ((StringFormatValueWrapper)this._lblRequestTitleGen.Text);
                foreach (var optionValue in visibilityFormat.Values)
                {
                    // Each format value becomes a pair with an empty Key; a value without HasValue
                    // gives an empty string, so values [A, unset] give
                    // [{Key:"",Value:A},{Key:"",Value:""}], keeping their order and count.
                    optionsValues.Add(new { Key = string.Empty, Value = (optionValue.HasValue ? optionValue.Value : string.Empty) });
                }

                // The list is serialized by the library helper into a form meant for an HTML
                // attribute, and it replaces any earlier data-sentencevalues entry.
                this._lblRequestTitleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(optionsValues);
            }
        }
     }
            
        #endregion
        #region MainFormContainer_Row2_Cell1_Form_Row2_Cell1_RequestSummaryInfo_Detail_Row15_Cell2
        /// <summary>
        /// Creates the second cell of detail row 15, styled "Field", and fills it with the span
        /// that shows the request name.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow15Cell2Element()
        {         

            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2 == null)  
            {
                
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow15_tdCell2",
                        CssClass = @"Field",
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15
                    };
                                
                 
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // The span is built after the cell field is set, so its ParentElement points to this
            // cell.
            InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow15Cell2RequestNameElement();
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2SpnRequestName);
            }
        }
            
        /// <summary>
        /// Builds the span that shows the current notice's request name, reading the model when the
        /// span is created.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow15Cell2RequestNameElement()
        {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2SpnRequestName == null)
            {
                
            // The span is built with a null constructor argument, unlike the labels, which get a
            // key string.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2SpnRequestName = 
                    new MVCViewSpan(null)
                    {
                        Controller = this,
                        Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow15_tdCell2_spnRequestName",
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2
                    };
                                
                 // The model is read only here, so the text is fixed when the span is first
                 // created. It is RequestName only when both the notice and its RequestName have
                 // values; with no current notice, or a notice without a name, Text is null.
                 _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2SpnRequestName.Text = this.Model.CurrentRoundNotice.HasValue && this.Model.CurrentRoundNotice.Value.RequestName.HasValue ? this.Model.CurrentRoundNotice.Value.RequestName : null;
            
            // A null Text fails this type test, so a missing request name writes no
            // data-sentencevalues attribute.
            if(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2SpnRequestName.Text is StringFormatValueWrapper)
            {
                List<object> optionsValues = new List<object>();
                StringFormatValueWrapper visibilityFormat = ((StringFormatValueWrapper)this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2SpnRequestName.Text);
                foreach (var optionValue in visibilityFormat.Values)
                {
                    // This is the same projection as for the labels: empty keys, with unset values
                    // turned into empty strings.
                    optionsValues.Add(new { Key = string.Empty, Value = (optionValue.HasValue ? optionValue.Value : string.Empty) });
                }

                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2SpnRequestName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(optionsValues);
            }
        }
     }
            
        #endregion
        #region MainFormContainer_Row2_Cell1_Form_Row2_Cell1_RequestSummaryInfo_Detail_Row2
        /// <summary>
        /// Builds detail row 2 under the detail table and gives it its two cells in order, label
        /// cell first and field cell second.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Element()
        {         

            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2 == null)  
            {
                
            // The row takes its ParentElement from the detail table field, so that table should be
            // built before this runs.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2 = 
                    new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow2",
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail
                    };
                                
                 // The cell collection is created before either Add, and cells keep the order in
                 // which they are added.
                 _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2.Cells = new MVCViewTableCellCollection();
            
            // Each cell initializer runs only after the row field is set, so both cells get this
            // row as their parent.
            InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Cell1Element();
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1);
            
            // Adding the second cell after the first puts the field to the right of the caption
            // when cells are rendered in order.
            InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Cell2Element();
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2);
            }
        }
     
        #endregion
        #region MainFormContainer_Row2_Cell1_Form_Row2_Cell1_RequestSummaryInfo_Detail_Row2_Cell1
        /// <summary>
        /// Creates the caption cell of row 2, styled "Label", holding the description label.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Cell1Element()
        {         

            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1 == null)  
            {
                
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow2_tdCell1",
                        CssClass = @"Label",
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2
                    };
                                
                 
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // The label initializer runs after this cell is stored, so the label picks up the cell
            // as its parent.
            InitializeDescriptionGenElement();
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1.ChildElements.Add(_lblDescriptionGen);
            }
        }
            
        /// <summary>
        /// Builds the "Description" caption label once, in the same way as the request title label.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if(_lblDescriptionGen == null)
            {
                
             // As with the request title, one wrapper feeds the help text, the title and the
             // visible text.
             StringValueWrapper tooltipWrapper = new StringValueWrapper(@"Description");
            _lblDescriptionGen = 
                new MVCViewLabel(@"BusinessLine.Tendering.NegotiationRoundNoticeView.lblDescriptionGen")
                {
                    Controller = this,
                    Id = @"lblDescriptionGen",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1,
                     HelpText = tooltipWrapper,

                     Title = tooltipWrapper,
                     Text = tooltipWrapper,
                 };
                             

            // The attribute is only written when Text is a format wrapper, and a plain wrapper
            // leaves the label's attributes unchanged.
            if(this._lblDescriptionGen.Text is StringFormatValueWrapper)
            {
                List<object> optionsValues = new List<object>();
                StringFormatValueWrapper visibilityFormat = ((StringFormatValueWrapper)this._lblDescriptionGen.Text);
                foreach (var optionValue in visibilityFormat.Values)
                {
                    // Unset values become empty strings, so the serialized list has one entry for
                    // each format value.
                    optionsValues.Add(new { Key = string.Empty, Value = (optionValue.HasValue ? optionValue.Value : string.Empty) });
                }

                this._lblDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(optionsValues);
            }
        }
     }
            
        #endregion
        #region MainFormContainer_Row2_Cell1_Form_Row2_Cell1_RequestSummaryInfo_Detail_Row2_Cell2
        /// <summary>
        /// Creates the field cell of row 2, styled "Field", and adds the description span to it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Cell2Element()
        {         

            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2 == null)  
            {
                
            // The ParentElement is read from the row 2 field, so this cell should be created
            // through the row initializer or after it.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow2_tdCell2",
                        CssClass = @"Field",
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2
                    };
                                
                 
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // The span's initializer is invoked here, and the span is then taken from its field,
            // so that initializer must leave the field set before the Add.
            InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Cell2DescriptionElement();
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription);
            }
        }
            
        #endregion
    }
}
