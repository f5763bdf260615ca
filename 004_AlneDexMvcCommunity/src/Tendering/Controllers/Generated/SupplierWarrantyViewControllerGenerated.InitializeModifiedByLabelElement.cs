/*
 * Builds the "Modified by" and "Canceled by" rows of the supplier warranty view as a tree of view
 * elements, each created at most once and stored in a field. Each Initialize method returns early
 * if its field is already set; otherwise it creates the element, links it to this controller and
 * its parent field, and calls the initializers of its children before adding them in display
 * order. The modified-by value cell holds a repeater over the current warranty's modifications,
 * whose creator delegate builds one cell per row with an author span and a read-only date box,
 * each id ending in the row index. The canceled-by row pairs a label with a span showing the
 * warranty's approval user code.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class SupplierWarrantyViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.SupplierWarrantyViewModel>
    {
        /// <summary>
        ///The method that initializes the _spnModifiedByLabel element.
        /// </summary>
        public virtual void InitializeModifiedByLabelElement()
        {
            // The null guard means only the first call builds the span; later calls leave the
            // existing element and its attributes unchanged.
            if(_spnModifiedByLabel == null)
            {
                // One wrapper instance supplies the help text, title and text, so all three show
                // the same string.
                StringValueWrapper tmpVar_9F4418DDF55DC28108553F288D88518C = new StringValueWrapper("Modified by:");
                // ParentElement is read from _trModifiedByRowTdCell1 at this moment, so that
                // cell's field must already be assigned or the span gets a null parent.
                _spnModifiedByLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnModifiedByLabel")
                {
                    Controller = this,
                    Id = @"spnModifiedByLabel",
                    ParentElement = _trModifiedByRowTdCell1,
                    HelpText = tmpVar_9F4418DDF55DC28108553F288D88518C,
                    Title = tmpVar_9F4418DDF55DC28108553F288D88518C,
                    Text = tmpVar_9F4418DDF55DC28108553F288D88518C
                            };
                        // Only format wrappers carry a list of argument values; a plain wrapper
                        // skips this block and no data-sentencevalues attribute is written.
                        if(_spnModifiedByLabel.Text is StringFormatValueWrapper)
                        {
                            List<object> @values = new List<object>();
                            var formatValueWrapper = _spnModifiedByLabel.Text as StringFormatValueWrapper;
                            foreach (var valueWrapper in formatValueWrapper.Values)
                            {
                                // Each argument becomes an entry with an empty key, and a missing
                                // value becomes an empty string, so the list keeps one entry per
                                // position; for example, values "A" and a missing one serialize as
                                // [{key:"",val:"A"},{key:"",val:""}].
                                @values.Add(new { key=string.Empty, val=valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                            }
                            _spnModifiedByLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@values);
                        }
            }
        }
        
        /// <summary>
        ///The method that initializes the _trModifiedByRowTdCell2 element.
        /// </summary>
        public virtual void InitializeModifiedByRowCell2Element()
        {
            // As with the label, a second call returns without rebuilding the cell or its
            // repeater.
            if(_trModifiedByRowTdCell2 == null)
            {
                _trModifiedByRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trModifiedByRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trModifiedByRow
                };
                // The child collection is created before the repeater is initialized so the Add
                // below has a target.
                _trModifiedByRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                                // The repeater reads _trModifiedByRowTdCell2 as its parent, so the
                                // assignment above must come before this call.
                                InitializeModifiedWarrantyRepeaterElement();
                                                _trModifiedByRowTdCell2.ChildElements.Add(_rptModifiedWarrantyRepeater);
                
            }
        }
        /// <summary>
        ///The method that initializes the _rptModifiedWarrantyRepeater element.
        /// </summary>
        public virtual void InitializeModifiedWarrantyRepeaterElement()
        {
            if(_rptModifiedWarrantyRepeater == null)
            {
	            // ValueNode is a lambda, so Model.CurrentWarranty is read each time the repeater
	            // asks for its value, not when the repeater is built.
	            _rptModifiedWarrantyRepeater = new MVCViewRepeater(null)
	            {
	            	Controller = this,
	            	Id = @"rptModifiedWarrantyRepeater",
	            	ValueNode = () => { return Model.CurrentWarranty.Value.WarrantyModifications;},
	            	ParentElement = _trModifiedByRowTdCell2
	            };
	            
            // The repeater calls this delegate with a row index and the matching modification
            // node; the delegate wraps the row's content in a container element, then an item
            // element, then the modifications cell, and returns the container.
            MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantyModificationModelValueNode> creatorFn_rptModifiedWarrantyRepeater =  (rowIdxModifiedWarrantyRepeater, item) => {
                var itemContainerElement = new MVCViewRepeaterElement(_rptModifiedWarrantyRepeater, rowIdxModifiedWarrantyRepeater)
            	{
            		Controller = this
            	};
            		
                //create the ItemContainer element within the repeater		
                var _rpteModificationsContainerrpteRepeaterElementContainerElement = new MVCViewRepeaterElementItem(itemContainerElement)
                {
                    ParentElement =itemContainerElement
                };
                // The item is added to the container before its cell is built, and the cell
                // receives the item as its parent.
                itemContainerElement.Items.Add(_rpteModificationsContainerrpteRepeaterElementContainerElement);
                
                //creating the modifications container cell
                MVCViewTableCell _trModifiedByRowTdCell2rptModifiedWarrantyRepeater = this.InitializeModificationsContainerCell1Element(_rpteModificationsContainerrpteRepeaterElementContainerElement,item,rowIdxModifiedWarrantyRepeater);
                _rpteModificationsContainerrpteRepeaterElementContainerElement.Elements.Add(_trModifiedByRowTdCell2rptModifiedWarrantyRepeater);
                return itemContainerElement;
            };
                // Unlike ValueNode, this reads Model.CurrentWarranty.Value.WarrantyModifications
                // immediately, when the repeater is first created, and hands that collection to
                // the element creator.
                _rptModifiedWarrantyRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Community.Tendering.Models.WarrantyModificationModelValueNode, AlneDex.Mvc.Community.Tendering.Models.WarrantyModificationModel>(Model.CurrentWarranty.Value.WarrantyModifications, creatorFn_rptModifiedWarrantyRepeater);
            // The null-conditional access compared with true treats a null modifications list the
            // same as a disabled one, so no node identifier is assigned in either case.
            if(Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.WarrantyModifications?.IsEnabled == true)
            {
                // The identifier is attached to the model node itself and named after the
                // repeater.
                MVCViewElementNodeIdentifier id_nodeId_rptModifiedWarrantyRepeater = new MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.WarrantyModifications);
                id_nodeId_rptModifiedWarrantyRepeater.Name="rptModifiedWarrantyRepeater";
                Model.CurrentWarranty.Value.WarrantyModifications.NodeId = id_nodeId_rptModifiedWarrantyRepeater;
            }
            }
        }
        
        /// <summary>
        /// Builds one row's table cell under the given repeater item; the id carries the row index,
        /// so row 2 gets rpteModificationsContainer_tdCell1_2 and ids stay unique across rows.
        /// </summary>
        public virtual MVCViewTableCell InitializeModificationsContainerCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.WarrantyModificationModelValueNode item, int rowIdxModifiedWarrantyRepeater)
        {
            MVCViewTableCell _trModifiedByRowTdCell2rptModifiedWarrantyRepeater = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format(@"rpteModificationsContainer_tdCell1_{0}", rowIdxModifiedWarrantyRepeater),
                ParentElement = parent
            };
            _trModifiedByRowTdCell2rptModifiedWarrantyRepeater.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            
            //creating _spnModifiedByAuthor element
            MVCViewSpan _spnModifiedByAuthorrptModifiedWarrantyRepeater = this.InitializeModifiedByAuthorElement(_trModifiedByRowTdCell2rptModifiedWarrantyRepeater,item,rowIdxModifiedWarrantyRepeater);
            // The author span is added before the date box, which fixes their order inside the
            // cell.
            _trModifiedByRowTdCell2rptModifiedWarrantyRepeater.ChildElements.Add(_spnModifiedByAuthorrptModifiedWarrantyRepeater);
            
            //creating _dtmbModifiedByDateBox element
            MVCViewDateTimeBox _dtmbModifiedByDateBoxrptModifiedWarrantyRepeater = this.InitializeModifiedByDateBoxElement(_trModifiedByRowTdCell2rptModifiedWarrantyRepeater,item,rowIdxModifiedWarrantyRepeater);
            _trModifiedByRowTdCell2rptModifiedWarrantyRepeater.ChildElements.Add(_dtmbModifiedByDateBoxrptModifiedWarrantyRepeater);
            
            return _trModifiedByRowTdCell2rptModifiedWarrantyRepeater;
        }
        
        public virtual MVCViewSpan InitializeModifiedByAuthorElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.WarrantyModificationModelValueNode item, int rowIdxModifiedWarrantyRepeater)
        {
            // With a null key and no text set here, the span shows only what the next assignment
            // gives it.
            MVCViewSpan _spnModifiedByAuthorrptModifiedWarrantyRepeater = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format(@"spnModifiedByAuthor_{0}", rowIdxModifiedWarrantyRepeater),
                ParentElement = parent
            };
            
            			// The span shows the modification's user code only when both the item and
            			// its user code have a value; otherwise Text is null.
            			_spnModifiedByAuthorrptModifiedWarrantyRepeater.Text = item.HasValue && item.Value.UserCode?.HasValue == true ? item.Value.UserCode : null;
            		
            // The same format-argument serialization as for the labels, applied to the user code
            // wrapper.
            if(_spnModifiedByAuthorrptModifiedWarrantyRepeater.Text is StringFormatValueWrapper)
            {
                List<object> @values = new List<object>();
                var formatValueWrapper = _spnModifiedByAuthorrptModifiedWarrantyRepeater.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in formatValueWrapper.Values)
                {
                    @values.Add(new { key=string.Empty, val=valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                }
                _spnModifiedByAuthorrptModifiedWarrantyRepeater.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@values);
            }
            
            
            return _spnModifiedByAuthorrptModifiedWarrantyRepeater;
        }
        
        /// <summary>
        /// Builds the row's date box; row 0 gets both id and name dtmbModifiedByDateBox_0, so
        /// posted field names differ per row.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeModifiedByDateBoxElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.WarrantyModificationModelValueNode item, int rowIdxModifiedWarrantyRepeater)
        {
            StringValueWrapper tmpVar_EmptyHelpText = new StringValueWrapper("");
            // Unlike the author span, this initializer reads item.Value without checking HasValue,
            // so it relies on the item having a value.
            MVCViewDateTimeBox _dtmbModifiedByDateBoxrptModifiedWarrantyRepeater = new MVCViewDateTimeBox("Community.Tendering.SupplierWarrantyView.dtmbModifiedByDateBox@")
            {
                Controller = this,
                Id = string.Format(@"dtmbModifiedByDateBox_{0}", rowIdxModifiedWarrantyRepeater),
                Name = string.Format(@"dtmbModifiedByDateBox_{0}", rowIdxModifiedWarrantyRepeater),
                ValueNode = () => { return item.Value.Date;},
                IsEnabled = false,
                ParentElement = parent,
                HelpText = tmpVar_EmptyHelpText,
                Title = tmpVar_EmptyHelpText,
                Value = item.Value.Date,
                Pattern = MVCViewDateBox.DatePattern.YearMonthDayTime
            };
            
                      // The working-hours flag is computed once, when the box is built, by passing
                      // the new box and the field key "item_Date" to ValidateWorkingHours, and
                      // then stored in a wrapper.
                      _dtmbModifiedByDateBoxrptModifiedWarrantyRepeater.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbModifiedByDateBoxrptModifiedWarrantyRepeater, "item_Date"));
                    
            // A node identifier is assigned only when the item exists and its Date node is
            // enabled; a null Date node counts as not enabled.
            if(item.HasValue && item.Value.Date?.IsEnabled == true)
            {
                MVCViewElementNodeIdentifier id_nodeId_dtmbModifiedByDateBoxrptModifiedWarrantyRepeater = new MVCViewElementNodeIdentifier(item.Value.Date);
                // The name includes a "_txt_" part and the row index, so row 3 yields
                // dtmbModifiedByDateBox_txt_3.
                id_nodeId_dtmbModifiedByDateBoxrptModifiedWarrantyRepeater.Name= string.Format(@"dtmbModifiedByDateBox_txt_{0}", rowIdxModifiedWarrantyRepeater);
                item.Value.Date.NodeId = id_nodeId_dtmbModifiedByDateBoxrptModifiedWarrantyRepeater;
            }
            
            return _dtmbModifiedByDateBoxrptModifiedWarrantyRepeater;
        }
        
        /// <summary>
        ///The method that initializes the _trCanceledByRow element.
        /// </summary>
        public virtual void InitializeCanceledByRowElement()
        {
            if(_trCanceledByRow == null)
            {
                // The row is assigned to its field before the cell initializers run, because both
                // cells read _trCanceledByRow as their parent.
                _trCanceledByRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"trCanceledByRow",
                    ParentElement = _fdsGeneralInformationFieldsetTblAuthorsTable
                };
                // Cells are added in call order, so the label cell comes first and the value cell
                // second.
                _trCanceledByRow.Cells = new MVCViewTableCellCollection();
                
                                InitializeCanceledByRowCell1Element();
                                _trCanceledByRow.Cells.Add(_trCanceledByRowTdCell1);
                                InitializeCanceledByRowCell2Element();
                                _trCanceledByRow.Cells.Add(_trCanceledByRowTdCell2);
                
            }
        }
        /// <summary>
        ///The method that initializes the _trCanceledByRowTdCell1 element.
        /// </summary>
        public virtual void InitializeCanceledByRowCell1Element()
        {
            if(_trCanceledByRowTdCell1 == null)
            {
                // The "Label" CSS class marks this as the caption cell, matching the "Field" class
                // of the value cell.
                _trCanceledByRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trCanceledByRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trCanceledByRow
                };
                _trCanceledByRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                                // The label span reads _trCanceledByRowTdCell1 as its parent, so
                                // the cell must be assigned before this call.
                                InitializeCanceledByLabelElement();
                                                _trCanceledByRowTdCell1.ChildElements.Add(_spnCanceledByLabel);
                
            }
        }
        /// <summary>
        ///The method that initializes the _spnCanceledByLabel element.
        /// </summary>
        public virtual void InitializeCanceledByLabelElement()
        {
            if(_spnCanceledByLabel == null)
            {
                // As with the modified-by label, one wrapper is shared by help text, title and
                // text.
                StringValueWrapper tmpVar_91252B7378F1E98F31C2A722780742D2 = new StringValueWrapper("Canceled by:");
                _spnCanceledByLabel = new MVCViewSpan("Community.Tendering.SupplierWarrantyView.spnCanceledByLabel")
                {
                    Controller = this,
                    Id = @"spnCanceledByLabel",
                    ParentElement = _trCanceledByRowTdCell1,
                    HelpText = tmpVar_91252B7378F1E98F31C2A722780742D2,
                    Title = tmpVar_91252B7378F1E98F31C2A722780742D2,
                    Text = tmpVar_91252B7378F1E98F31C2A722780742D2
                            };
                        // The same format-argument serialization, writing data-sentencevalues only
                        // for format wrappers.
                        if(_spnCanceledByLabel.Text is StringFormatValueWrapper)
                        {
                            List<object> @values = new List<object>();
                            var formatValueWrapper = _spnCanceledByLabel.Text as StringFormatValueWrapper;
                            foreach (var valueWrapper in formatValueWrapper.Values)
                            {
                                @values.Add(new { key=string.Empty, val=valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                            }
                            _spnCanceledByLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@values);
                        }
            }
        }
        
        /// <summary>
        ///The method that initializes the _trCanceledByRowTdCell2 element.
        /// </summary>
        public virtual void InitializeCanceledByRowCell2Element()
        {
            if(_trCanceledByRowTdCell2 == null)
            {
                // Created with no resource key, like the modified-by value cell, and styled with
                // the "Field" class.
                _trCanceledByRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trCanceledByRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trCanceledByRow
                };
                _trCanceledByRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                                // The value span reads _trCanceledByRowTdCell2 as its parent,
                                // which was assigned just above.
                                InitializeCanceledByValueElement();
                                                _trCanceledByRowTdCell2.ChildElements.Add(_spnCanceledByValue);
                
            }
        }
        /// <summary>
        ///The method that initializes the _spnCanceledByValue element.
        /// </summary>
        public virtual void InitializeCanceledByValueElement()
        {
            if(_spnCanceledByValue == null)
            {
                _spnCanceledByValue = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"spnCanceledByValue",
                    ParentElement = _trCanceledByRowTdCell2
                };
                // The canceled-by value is taken from the warranty's ApprovalUserCode; when there
                // is no current warranty or the code has no value, Text is null and the span is
                // empty.
                _spnCanceledByValue.Text = Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.ApprovalUserCode?.HasValue == true ? Model.CurrentWarranty.Value.ApprovalUserCode : null;
            // The same serialization as the other spans, applied only when the approval code is a
            // format wrapper.
            if(_spnCanceledByValue.Text is StringFormatValueWrapper)
            {
                List<object> @values = new List<object>();
                var formatValueWrapper = _spnCanceledByValue.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in formatValueWrapper.Values)
                {
                    @values.Add(new { key=string.Empty, val=valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                }
                _spnCanceledByValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(@values);
            }
            }
        }
    }
}
