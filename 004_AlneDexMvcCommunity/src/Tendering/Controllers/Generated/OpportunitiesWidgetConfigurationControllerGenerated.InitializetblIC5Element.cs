/*
 * Builds, once per controller instance, a table of view elements for the scheduling options of the
 * opportunities widget configuration and hangs it under `_fdsfsInformationContext`. Each
 * Initialize method creates its element only while its backing field is null and sets Controller,
 * Id and ParentElement. It then calls its children's initializers and adds their fields to its own
 * collection, so the tree grows top down: table, rows, cells, then checkbox or span. A parent is
 * stored in its field before its children are built, because each child reads that field as its
 * ParentElement. Checkboxes bind to nodes of `Model.OpportunityWidgetConfig` and stamp matching
 * nodes with an identifier.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Enums;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated: AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
    {    
        
                
        public virtual void InitializetblIC5Element()
        {
            
            // Because of the null guard, later calls do nothing and the first table, with all its
            // rows, is kept for the life of the controller.
            if(_tbltblIC5 == null)
            {
                // IsVisible is a delegate, so it is evaluated when read, not now; it yields true
                // only when ShowScheduling has a value equal to true, and a null or false value
                // hides the table.
                var tableElement = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tbltblIC5",
                                             IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.OpportunityWidgetConfig.Value.ShowScheduling.HasValue && Model.OpportunityWidgetConfig.Value.ShowScheduling.Value == true;  }),
                                         ParentElement = _fdsfsInformationContext
                };
                // The table is stored in the field before any row is built, since each row reads
                // `_tbltblIC5` as its ParentElement; building rows first would leave them with a
                // null parent.
                _tbltblIC5 = tableElement;
                
                // The collection must exist before the Add calls below.
                _tbltblIC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each initializer runs before its Add so the field being added is set; the Add
                // order fixes the row order as request publish date, national official publishing,
                // then reply submission deadline.
                InitializerowSRequestPublishDateElement();
                _tbltblIC5.ChildElements.Add(_trrowSRequestPublishDate);
                InitializerowSNationalOfficialPublishingElement();
                _tbltblIC5.ChildElements.Add(_trrowSNationalOfficialPublishing);
                InitializerowSReplySubmissionDeadlineDateElement();
                _tbltblIC5.ChildElements.Add(_trrowSReplySubmissionDeadlineDate);
            }
        }            
                
                        
        /// <summary>
        /// Called on its own before the table exists, the row would get a null ParentElement, and
        /// the null guard would then stop it from being rebuilt with the right parent.
        /// </summary>
        public virtual void InitializerowSRequestPublishDateElement()
        {
            if(_trrowSRequestPublishDate == null)
            {
                // Every scheduling row shown here gets the same CSS class, "showSchedulingClass".
                _trrowSRequestPublishDate = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trrowSRequestPublishDate",CssClass = "showSchedulingClass"
,                     ParentElement = _tbltblIC5 };
                
                _trrowSRequestPublishDate.Cells = new MVCViewTableCellCollection();
                
                // Cells are added in the order spacer, checkbox, label, so the checkbox column
                // comes before the label column.
                InitializecellEmptySRequestPublishDateElement();
                _trrowSRequestPublishDate.Cells.Add(_tdcellEmptySRequestPublishDate );
                InitializecellSRequestPublishDateValueElement();
                _trrowSRequestPublishDate.Cells.Add(_tdcellSRequestPublishDateValue );
                InitializecellSRequestPublishDateLabelElement();
                _trrowSRequestPublishDate.Cells.Add(_tdcellSRequestPublishDateLabel );
            }
        }
                                        
        public virtual void InitializecellEmptySRequestPublishDateElement()
        {
            if(_tdcellEmptySRequestPublishDate == null)
            {
                // A spacer cell spanning one column with no child elements.
                _tdcellEmptySRequestPublishDate = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcellEmptySRequestPublishDate",
                     ParentElement = _trrowSRequestPublishDate,
                     ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1)                };
                    // After this assignment ColumnSpan still holds a wrapper of 1, the same value
                    // the initializer set.
                    _tdcellEmptySRequestPublishDate.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1);
            }
        }
                        
        public virtual void InitializecellSRequestPublishDateValueElement()
        {
            if(_tdcellSRequestPublishDateValue == null)
            {
                _tdcellSRequestPublishDateValue = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcellSRequestPublishDateValue",
                     ParentElement = _trrowSRequestPublishDate 
                };
                
                // The collection must exist before the checkbox is added.
                _tdcellSRequestPublishDateValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializechkSRequestPublishDateValueElement();
                _tdcellSRequestPublishDateValue.ChildElements.Add(_chkchkSRequestPublishDateValue );
            }
        }            
                
        public virtual void InitializechkSRequestPublishDateValueElement()
        {
            if(_chkchkSRequestPublishDateValue == null)
            {
                // One empty-string wrapper instance serves as both HelpText and Title.
                var HelpTextvalue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so the model node is read only when the checkbox asks for
                // its value. IsEnabled is a plain bool computed here: it is true only for the
                // Create or Edit perspective, and any other perspective gives a disabled box.
                // Because the element is cached, a later change of perspective does not update
                // IsEnabled.
                _chkchkSRequestPublishDateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkSRequestPublishDateValue")
                {
                    Controller = this,
                    Id = "chkchkSRequestPublishDateValue",
                    ValueNode = () => Model.OpportunityWidgetConfig.Value.HasSRequestPublishDate,
                    IsEnabled = object.Equals(Model.CurrentPerspective, Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || object.Equals(Model.CurrentPerspective, Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)                    ,
                    ParentElement = _tdcellSRequestPublishDateValue,
                    HelpText = HelpTextvalue,
                    Title = HelpTextvalue
                    ,
                    Name = "chkchkSRequestPublishDateValue",
                };
                           
                                     // The checks short-circuit in order: the config must have a
                                     // value, then the node must be non-null, then the node must
                                     // be enabled. Only then does the node get an identifier. If
                                     // any check fails, NodeId keeps whatever it held before.
                                     if (Model.OpportunityWidgetConfig.HasValue && Model.OpportunityWidgetConfig.Value.HasSRequestPublishDate != null && Model.OpportunityWidgetConfig.Value.HasSRequestPublishDate.IsEnabled)
                     {
                         // The identifier wraps the model node. Its Name equals the checkbox's
                         // Name, which ties the node to this checkbox.
                         var id = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasSRequestPublishDate);
                         id.Name = "chkchkSRequestPublishDateValue";
                         Model.OpportunityWidgetConfig.Value.HasSRequestPublishDate.NodeId = id;
                         
                 }
            }
        }
                        
        /// <summary>
        /// The label cell sits after the checkbox cell in the row and holds only the span.
        /// </summary>
        public virtual void InitializecellSRequestPublishDateLabelElement()
        {
            if(_tdcellSRequestPublishDateLabel == null)
            {
                _tdcellSRequestPublishDateLabel = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcellSRequestPublishDateLabel",
                     ParentElement = _trrowSRequestPublishDate 
                };
                
                _tdcellSRequestPublishDateLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span reads `_tdcellSRequestPublishDateLabel` as its parent, so the cell
                // field must already be set, as it is by the lines above.
                InitializespnSRequestPublishDateLabelElement();
                _tdcellSRequestPublishDateLabel.ChildElements.Add(_spnspnSRequestPublishDateLabel );
            }
        }            
                
        public virtual void InitializespnSRequestPublishDateLabelElement()
        {
            if(_spnspnSRequestPublishDateLabel == null)
            {
                // One wrapper holding the literal label text is shared by HelpText, Title and
                // Text.
                var Textvalue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Publish Date");
                _spnspnSRequestPublishDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnSRequestPublishDateLabel")
                {
                    Controller = this,
                    Id = "spnspnSRequestPublishDateLabel",
                    ParentElement = _tdcellSRequestPublishDateLabel,
                    HelpText = Textvalue,
                    Title = Textvalue,
                    Text = Textvalue
                };
                           
                 // This block runs only when Text is a StringFormatValueWrapper. For each value it
                 // adds an entry with an empty validationText and the value itself, or an empty
                 // string when the item has no value. The list is then serialized into the
                 // data-sentencevalues attribute.
                 if (_spnspnSRequestPublishDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                 {
                     var HTMLDataAttributestringFormatValue = new List<object>();
                     var CurrentValues = _spnspnSRequestPublishDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                     // For example, values "a" and one empty item give two entries: the first has
                     // value "a", the second has value "" (an empty string), and both have an
                     // empty validationText.
                     foreach (var item in CurrentValues.Values)
                     {
                         HTMLDataAttributestringFormatValue.Add(new
                         {
                             validationText = string.Empty,
                             value = item.HasValue ? item.Value : string.Empty
                         });
                     }
                     _spnspnSRequestPublishDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(HTMLDataAttributestringFormatValue);
                 }
            }
        }            
                
        /// <summary>
        /// This row mirrors the request publish date row and is parented to `_tbltblIC5`, so the
        /// same precondition holds: the table field must be set before this runs.
        /// </summary>
        public virtual void InitializerowSNationalOfficialPublishingElement()
        {
            if(_trrowSNationalOfficialPublishing == null)
            {
                _trrowSNationalOfficialPublishing = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trrowSNationalOfficialPublishing",CssClass = "showSchedulingClass"
,                     ParentElement = _tbltblIC5 };
                
                _trrowSNationalOfficialPublishing.Cells = new MVCViewTableCellCollection();
                
                // Same cell order as the first row: spacer, checkbox, then label.
                InitializecellEmptySNationalOfficialPublishingElement();
                _trrowSNationalOfficialPublishing.Cells.Add(_tdcellEmptySNationalOfficialPublishing );
                InitializecellSNationalOfficialPublishingValueElement();
                _trrowSNationalOfficialPublishing.Cells.Add(_tdcellSNationalOfficialPublishingValue );
                InitializecellSNationalOfficialPublishingLabelElement();
                _trrowSNationalOfficialPublishing.Cells.Add(_tdcellSNationalOfficialPublishingLabel );
            }
        }
                                        
        /// <summary>
        /// A one-column spacer cell with no child elements.
        /// </summary>
        public virtual void InitializecellEmptySNationalOfficialPublishingElement()
        {
            if(_tdcellEmptySNationalOfficialPublishing == null)
            {
                _tdcellEmptySNationalOfficialPublishing = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcellEmptySNationalOfficialPublishing",
                     ParentElement = _trrowSNationalOfficialPublishing,
                     ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1)                };
                    // ColumnSpan ends as a wrapper of 1, the same value the initializer set.
                    _tdcellEmptySNationalOfficialPublishing.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1);
            }
        }
                        
        /// <summary>
        /// The value cell holds only the checkbox and reads `_trrowSNationalOfficialPublishing` as
        /// its parent.
        /// </summary>
        public virtual void InitializecellSNationalOfficialPublishingValueElement()
        {
            if(_tdcellSNationalOfficialPublishingValue == null)
            {
                _tdcellSNationalOfficialPublishingValue = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcellSNationalOfficialPublishingValue",
                     ParentElement = _trrowSNationalOfficialPublishing 
                };
                
                _tdcellSNationalOfficialPublishingValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializechkSNationalOfficialPublishingValueElement();
                _tdcellSNationalOfficialPublishingValue.ChildElements.Add(_chkchkSNationalOfficialPublishingValue );
            }
        }            
                
        public virtual void InitializechkSNationalOfficialPublishingValueElement()
        {
            if(_chkchkSNationalOfficialPublishingValue == null)
            {
                // One empty-string wrapper instance serves as both HelpText and Title.
                var HelpTextvalue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The box binds to HasSNationalOfficialPublishingDateTime, while its Id and Name
                // use the shorter "SNationalOfficialPublishing" wording. IsEnabled is fixed here
                // from the perspective: true only for Create or Edit.
                _chkchkSNationalOfficialPublishingValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkSNationalOfficialPublishingValue")
                {
                    Controller = this,
                    Id = "chkchkSNationalOfficialPublishingValue",
                    ValueNode = () => Model.OpportunityWidgetConfig.Value.HasSNationalOfficialPublishingDateTime,
                    IsEnabled = object.Equals(Model.CurrentPerspective, Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || object.Equals(Model.CurrentPerspective, Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)                    ,
                    ParentElement = _tdcellSNationalOfficialPublishingValue,
                    HelpText = HelpTextvalue,
                    Title = HelpTextvalue
                    ,
                    Name = "chkchkSNationalOfficialPublishingValue",
                };
                           
                                     // The same three short-circuit checks as for the first
                                     // checkbox guard the stamping of this node.
                                     if (Model.OpportunityWidgetConfig.HasValue && Model.OpportunityWidgetConfig.Value.HasSNationalOfficialPublishingDateTime != null && Model.OpportunityWidgetConfig.Value.HasSNationalOfficialPublishingDateTime.IsEnabled)
                     {
                         var id = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasSNationalOfficialPublishingDateTime);
                         // The Name must match the checkbox's Name,
                         // "chkchkSNationalOfficialPublishingValue", for the node to point at this
                         // box.
                         id.Name = "chkchkSNationalOfficialPublishingValue";
                         Model.OpportunityWidgetConfig.Value.HasSNationalOfficialPublishingDateTime.NodeId = id;
                         
                 }
            }
        }
                        
        /// <summary>
        /// The label cell for the second row, added last among its row's cells.
        /// </summary>
        public virtual void InitializecellSNationalOfficialPublishingLabelElement()
        {
            if(_tdcellSNationalOfficialPublishingLabel == null)
            {
                _tdcellSNationalOfficialPublishingLabel = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcellSNationalOfficialPublishingLabel",
                     ParentElement = _trrowSNationalOfficialPublishing 
                };
                
                _tdcellSNationalOfficialPublishingLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span's initializer runs before the Add so that
                // `_spnspnSNationalOfficialPublishingLabel` is set when it is added.
                InitializespnSNationalOfficialPublishingLabelElement();
                _tdcellSNationalOfficialPublishingLabel.ChildElements.Add(_spnspnSNationalOfficialPublishingLabel );
            }
        }            
                        
    }
}
