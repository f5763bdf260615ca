/*
 * Builds, on first request, the view elements for part of a contract notice display: the label and
 * value cell of the justification-type row, the whole contract end date row, and the first cell of
 * detail row 9. Each Initialize method creates its element only while its backing field is still
 * null, and points the element's ParentElement at an already-built container field. Container
 * methods create their child or cell collection, call each child's initializer, then add that
 * child's field. Calling a row initializer therefore builds its whole subtree, and calling it
 * again changes nothing. Displayed values come from Model.CurrentNotice, and some model values get
 * a NodeId naming the element bound to them.
 */
using System;
using System.Collections.Generic;

using System.Security.Claims;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExceptionManagement;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Reporting;


using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #pragma warning disable 1591
    
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    { 
        /// <summary>
        /// Builds the caption label for the justification-type row. ParentElement is read from
        /// _trRowJustificationTypeOfContractTdCell1 at the moment this runs, so the label gets a
        /// null parent if the cell has not been created yet.
        /// </summary>
        public virtual void InitializeJustificationTypeOfContractGenElement()
        {
            //Label
            //JustificationTypeOfContractGen
            if (_lblJustificationTypeOfContractGen == null)
            {
                // One wrapper object is shared by HelpText, Title and Text, so all three show the
                // same caption.
                var lblJustificationTypeOfContractGen_text = new StringValueWrapper((@"Justification type of contract:"));
            
                _lblJustificationTypeOfContractGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblJustificationTypeOfContractGen")
                {
                    Controller = this,
                    Id = "lblJustificationTypeOfContractGen",
                    ParentElement = _trRowJustificationTypeOfContractTdCell1,
                    HelpText = lblJustificationTypeOfContractGen_text,
                    Title = lblJustificationTypeOfContractGen_text,
                    Text = lblJustificationTypeOfContractGen_text,
                };
                
                            // The sentence-values attribute is written only when the text is a
                            // StringFormatValueWrapper. For any other wrapper type the label keeps
                            // no data-sentencevalues attribute.
                            if (_lblJustificationTypeOfContractGen.Text is StringFormatValueWrapper)
                            {
                                var sentenceValues = new List<object>();
                                var text = _lblJustificationTypeOfContractGen.Text as StringFormatValueWrapper;
                                foreach (var textValue in text.Values)
                                {
                                    // Each format value becomes an entry with an empty SpanClass,
                                    // and a value with no content becomes an empty string. For
                                    // example, values "A" and one empty value give two entries,
                                    // with texts "A" and "".
                                    sentenceValues.Add(new { SpanClass = "", Text = textValue.HasValue ? textValue.Value : string.Empty });
                                }
            
            
                                // The list is serialized for use inside an HTML attribute and
                                // stored under data-sentencevalues on the label.
                                _lblJustificationTypeOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                            }
            
                
            }
        }
        
        /// <summary>
        /// Builds the value cell of the justification-type row. Its CssClass is "Field", where the
        /// caption cell of a row uses "Label".
        /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractCell2Element()
        {
            if (_trRowJustificationTypeOfContractTdCell2 == null)
            {
                _trRowJustificationTypeOfContractTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowJustificationTypeOfContract_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowJustificationTypeOfContract
                };
                // The collection must exist before the Add below, or that Add would run against a
                // null collection.
                _trRowJustificationTypeOfContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                        //Initializing Element:JustificationTypeOfContractCell2JustificationTypeOfContract
                        InitializeRowJustificationTypeOfContractCell2JustificationTypeOfContractElement();
                        // The span is added only inside the null guard, so a repeated call never
                        // adds it a second time.
                        _trRowJustificationTypeOfContractTdCell2.ChildElements.Add(_trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract);
            }
        }
        
        public virtual void InitializeRowJustificationTypeOfContractCell2JustificationTypeOfContractElement()
        {
            //Span
            //JustificationTypeOfContractCell2JustificationTypeOfContract
            if (_trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract == null)
            {
                // ValueNode is a delegate, so Model.CurrentNotice is read whenever the element
                // evaluates it, not while the element is being built.
                _trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "trRowJustificationTypeOfContract_tdCell2_spnJustificationTypeOfContract",
                    ValueNode = () => Model.CurrentNotice.Value.JustificationTypeOfContractName,
                    ParentElement = _trRowJustificationTypeOfContractTdCell2
                };
                
						
						// Text is captured once, here. It holds the name value only when the
						// notice exists and the name has a value, and otherwise it is null. For
						// example, a notice whose name value is empty leaves Text null, even if
						// the name is filled in later.
						_trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.JustificationTypeOfContractName.HasValue ? Model.CurrentNotice.Value.JustificationTypeOfContractName : null;
						
						// Same sentence-values step as for the labels. It takes effect only if the
						// name value is itself a StringFormatValueWrapper.
						if (_trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract.Text is StringFormatValueWrapper)
						{
							var sentenceValues = new List<object>();
							var text = _trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract.Text as StringFormatValueWrapper;
							foreach (var textValue in text.Values)
							{
								sentenceValues.Add(new { SpanClass = "", Text = textValue.HasValue ? textValue.Value : string.Empty });
							}
			
			
							_trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
						}
			
						// The model value is tagged only when the notice exists, the name value is
						// not null and the value is enabled. Otherwise the value keeps whatever
						// NodeId it already had.
						if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.JustificationTypeOfContractName != null && Model.CurrentNotice.Value.JustificationTypeOfContractName.IsEnabled)
						{
						    // The identifier's Name equals the span's Id, which links the model
						    // value to this span.
						    var identifier =
						    		new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.JustificationTypeOfContractName)
						    		{
						                Name = "trRowJustificationTypeOfContract_tdCell2_spnJustificationTypeOfContract"
						            };
						    
						    Model.CurrentNotice.Value.JustificationTypeOfContractName.NodeId = identifier;
						}
            }
        }
        
        /// <summary>
        /// Builds the contract end date row together with its label cell and date cell.
        /// </summary>
        public virtual void InitializeRowContractEndDateElement()
        {
            if (_trRowContractEndDate == null)
            {
                // IsVisible is a delegate, so the row is shown only while ContractEndDate has a
                // value at the time visibility is checked.
                _trRowContractEndDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowContractEndDate",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ContractEndDate.HasValue),
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail
                };
                // Cells are added in call order, cell 1 (caption) then cell 2 (date box), and that
                // order is the row's cell order.
                _trRowContractEndDate.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                        //Initializing Element:RowContractEndDateCell1
                        InitializeRowContractEndDateCell1Element();
                        _trRowContractEndDate.Cells.Add(_trRowContractEndDateTdCell1);
                
                        //Initializing Element:RowContractEndDateCell2
                        InitializeRowContractEndDateCell2Element();
                        _trRowContractEndDate.Cells.Add(_trRowContractEndDateTdCell2);
            }
        }
        
        public virtual void InitializeRowContractEndDateCell1Element()
        {
            if (_trRowContractEndDateTdCell1 == null)
            {
                // The cell is assigned to its field before its child label is built, so the
                // label's ParentElement resolves to this cell.
                _trRowContractEndDateTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowContractEndDate_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowContractEndDate
                };
                _trRowContractEndDateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                        //Initializing Element:ContractEndDateLabelGen
                        InitializeContractEndDateLabelGenElement();
                        // Added inside the guard, so repeated calls add the label only once.
                        _trRowContractEndDateTdCell1.ChildElements.Add(_lblContractEndDateLabelGen);
            }
        }
        
        /// <summary>
        /// Builds the end date caption label, with the same single shared wrapper and
        /// sentence-values handling as the justification label.
        /// </summary>
        public virtual void InitializeContractEndDateLabelGenElement()
        {
            //Label
            //ContractEndDateLabelGen
            if (_lblContractEndDateLabelGen == null)
            {
                var lblContractEndDateLabelGen_text = new StringValueWrapper((@"Contract End Date:"));
            
                _lblContractEndDateLabelGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblContractEndDateLabelGen")
                {
                    Controller = this,
                    Id = "lblContractEndDateLabelGen",
                    ParentElement = _trRowContractEndDateTdCell1,
                    HelpText = lblContractEndDateLabelGen_text,
                    Title = lblContractEndDateLabelGen_text,
                    Text = lblContractEndDateLabelGen_text,
                };
                
                            // Only a StringFormatValueWrapper text produces the
                            // data-sentencevalues attribute.
                            if (_lblContractEndDateLabelGen.Text is StringFormatValueWrapper)
                            {
                                var sentenceValues = new List<object>();
                                var text = _lblContractEndDateLabelGen.Text as StringFormatValueWrapper;
                                foreach (var textValue in text.Values)
                                {
                                    sentenceValues.Add(new { SpanClass = "", Text = textValue.HasValue ? textValue.Value : string.Empty });
                                }
            
            
                                _lblContractEndDateLabelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                            }
            
                
            }
        }
        
        /// <summary>
        /// Builds the value cell of the end date row. It is created before the date box, so the
        /// box's ParentElement resolves to it.
        /// </summary>
        public virtual void InitializeRowContractEndDateCell2Element()
        {
            if (_trRowContractEndDateTdCell2 == null)
            {
                _trRowContractEndDateTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowContractEndDate_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowContractEndDate
                };
                _trRowContractEndDateTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                        //Initializing Element:ContractEndDateCell2ContractEndDateBoxGen
                        InitializeContractEndDateBoxGenElement();
                        // The date box is added once, after its initializer has created it or left
                        // an existing one in place.
                        _trRowContractEndDateTdCell2.ChildElements.Add(_dtmbContractEndDateBoxGen);
            }
        }
        
        /// <summary>
        /// Builds a disabled date-time box that shows the contract end date.
        /// </summary>
        public virtual void InitializeContractEndDateBoxGenElement()
        {
            //DateBox
            //ContractEndDateBoxGen
            if (_dtmbContractEndDateBoxGen == null)
            {
                // An empty help text is shared by HelpText and Title.
                var dtmbContractEndDateBoxGen_helpText = new StringValueWrapper((@""));
                
                
                // ValueNode is read lazily, but Value and TimeZoneCode read
                // Model.CurrentNotice.Value right now. The notice must therefore already be loaded
                // when this method runs.
                _dtmbContractEndDateBoxGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbContractEndDateBoxGen")
                {
                    Controller = this,
                    Id = "dtmbContractEndDateBoxGen",
                    Name = "dtmbContractEndDateBoxGen",
                    ValueNode = () => Model.CurrentNotice.Value.ContractEndDate,
                    IsEnabled = false,
                    ParentElement = _trRowContractEndDateTdCell2,
                    HelpText = dtmbContractEndDateBoxGen_helpText,
                    Title = dtmbContractEndDateBoxGen_helpText,
                    Value = Model.CurrentNotice.Value.ContractEndDate,
                    TimeZoneCode = Model.CurrentNotice.Value.TimeZone,
                };
                
							
							// The controller's ValidateWorkingHours result for this box and the
							// "Model_CurrentNotice_ContractEndDate" key is computed once and
							// stored as a fixed BooleanValueWrapper. It is not re-evaluated later.
							_dtmbContractEndDateBoxGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbContractEndDateBoxGen, "Model_CurrentNotice_ContractEndDate"));
						// The NodeId is set only for an existing, non-null, enabled end date
						// value. A disabled value stays untagged.
						if (Model.CurrentNotice.HasValue && 
						    Model.CurrentNotice.Value.ContractEndDate != null && 
						    Model.CurrentNotice.Value.ContractEndDate.IsEnabled)
						{
							// The identifier's Name is the box Id with "_txt" appended, unlike the
							// span binding above, which uses the element Id as it stands.
							var identifier =
									new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ContractEndDate)
									{
										Name = "dtmbContractEndDateBoxGen_txt"
									};
							
							Model.CurrentNotice.Value.ContractEndDate.NodeId = identifier;
						}
                
            }
        }
        
        /// <summary>
        /// Builds detail row 9 of the object-of-the-contract detail table, with its two cells.
        /// Unlike the end date row, it sets no IsVisible, so its visibility is left to the
        /// element's default.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow9Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow9",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail
                };
                // The cell collection must exist before the two Adds that follow.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                        //Initializing Element:MainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow9Cell1
                        InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow9Cell1Element();
                        // Cell 1 is initialized and added before cell 2, which fixes their order
                        // in the row.
                        _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell1);
                
                        //Initializing Element:MainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow9Cell2
                        InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow9Cell2Element();
                        _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2);
            }
        }
        
        /// <summary>
        /// Builds the caption cell of detail row 9 and the location label inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow9Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell1 == null)
            {
                // The cell gets CssClass "Label", and its parent is the row 9 field, which must
                // already be set for the link to be non-null.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow9_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9
                };
                // The child collection must exist before the label is added to it.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                        //Initializing Element:ObjectOfTheContractDetailRow9Cell1MainSiteOrLocationOfWorksPlaceGen
                        InitializeMainSiteOrLocationOfWorksPlaceGenElement();
                        // The label field is added after its initializer has run, so it refers to
                        // the element that initializer created or kept.
                        _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell1.ChildElements.Add(_lblMainSiteOrLocationOfWorksPlaceGen);
            }
        }
        
        
    }
}
