/*
 * Builds part of the element tree for an opportunity detail view: a read-only yes/no radio group
 * bound to the current notice's annual-plan flag, a row with an annual purchasing plan label and
 * link, and a row with a mission and vision label and field. Every Initialize method creates its
 * element only when the backing field is still null, so repeated calls are harmless and reuse the
 * first instance. Row initializers create their cell collection and then call each cell
 * initializer, and cell initializers call the initializers of their child elements, so one row
 * call builds its whole subtree. ParentElement reads the parent field at construction time, so a
 * parent's field has to be assigned before its children are built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.MvcLib;
using Fenlalio.ReferenceData.MvcLib.Models;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated controller on model type 'AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel'
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        /// <summary>
        /// InitializeAcquisitionFromAnnualPurchasingPlanRadio checks for instance creation and initializes Acquisition From Annual Purchasing Plan
        /// </summary>
        public virtual void InitializeAcquisitionFromAnnualPurchasingPlanRadioElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing group,
            // its item creator and the node identifier untouched.
            if (_rdbgAcquisitionFromAnnualPurchasingPlanRadio == null)
            {
                // One empty wrapper instance is shared as both HelpText and Title, so both show
                // the same empty text.
                var hText1 = new StringValueWrapper("");

                // ValueNode is a delegate, so the node is looked up from the model each time it is
                // read rather than fixed now; IsEnabled = false renders the group as not editable.
                _rdbgAcquisitionFromAnnualPurchasingPlanRadio = new MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgAcquisitionFromAnnualPurchasingPlanRadioFalseText")
                {
                    Controller = this,
                    Id = "rdbgAcquisitionFromAnnualPurchasingPlanRadio",
                    Name = "rdbgAcquisitionFromAnnualPurchasingPlanRadio",
                    ValueNode = new Func<INode>(() => { return Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan; }),
                    IsEnabled = false,
					ParentElement = _fdsPAAInfoTblAnnualPurchasingPlanDetailsTrRow1TdCell2,
                    HelpText = hText1,
                    Title = hText1
                };

                // Unlike ValueNode, the item creator receives the node as it is now, along with
                // "Yes"/"No" display wrappers and separate resource keys for the true and false
                // texts.
                _rdbgAcquisitionFromAnnualPurchasingPlanRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAcquisitionFromAnnualPurchasingPlanRadio, Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.OpportunityDetail.rdbgAcquisitionFromAnnualPurchasingPlanRadioTrueText", "Community.Tendering.OpportunityDetail.rdbgAcquisitionFromAnnualPurchasingPlanRadioFalseText");
                
                // The identifier is attached only when a notice exists, its flag node is non-null
                // and that node is enabled; in any other case the node's NodeId is left as it was.
                if (Model.CurrentNotice.HasValue 
                        && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan != null && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled)
                {
                    // The identifier's Name is set to the same string as the group's Id and Name,
                    // which ties the model node to this element.
                    var nId1 = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan);
                    nId1.Name = "rdbgAcquisitionFromAnnualPurchasingPlanRadio";
                    Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.NodeId = nId1;
                }
            }
        }

        /// <summary>
        /// InitializeRowApp_1 checks for instance creation and initializes Row Row App 1
        /// </summary>
        public virtual void InitializeRowApp_1Element()
        {
            // Building happens once; later calls return early, even if the model has changed
            // since.
            if (_trRowApp_1 == null)
            {                
                // IsVisible is evaluated when read: the row shows only when a plan exists and the
                // notice flag has a value that is true, e.g. plan present and flag false gives
                // hidden, and a flag with no value stops at HasValue before .Value.Value is read.
                _trRowApp_1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowApp_1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.AnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value; }),
					ParentElement = _fdsPAAInfoTblAnnualPurchasingPlanDetails
                };
                
                // The collection must exist before the Adds below; each cell initializer runs
                // before its Add so the field is not null, and the Add order gives the column
                // order label, field, validation.
                _trRowApp_1.Cells = new MVCViewTableCellCollection();
                InitializeRowApp_1Cell1Element();                
                _trRowApp_1.Cells.Add(_trRowApp_1TdCell1);
                InitializeRowApp_1Cell2Element();                
                _trRowApp_1.Cells.Add(_trRowApp_1TdCell2);
                InitializeRowApp_1Cell3Element();                
                _trRowApp_1.Cells.Add(_trRowApp_1TdCell3);
            }
        }
        
        /// <summary>
        /// InitializeRowApp_1Cell1 checks for instance creation and initializes Row App 1 Cell 1
        /// </summary>
        public virtual void InitializeRowApp_1Cell1Element()
        {
            // Same lazy pattern; ParentElement picks up _trRowApp_1, which the row initializer
            // assigns before calling this method.
            if (_trRowApp_1TdCell1 == null)
            {
                _trRowApp_1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowApp_1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowApp_1
                };

                // The child collection is created before the label initializer runs, then the
                // label is added as the cell's only child.
                _trRowApp_1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAPPLabelElement();
                // Add View Element to Parent Container's List
                _trRowApp_1TdCell1.ChildElements.Add(_lblAPPLabel);
            }
        }
        
        /// <summary>
        /// InitializeAPPLabel checks for instance creation and initializes Label APP
        /// </summary>
        public virtual void InitializeAPPLabelElement()
        {
            if (_lblAPPLabel == null)
            {
                // The literal "APP" is reused for help text, title and visible text.
                var hText1 = new StringValueWrapper("APP");

                _lblAPPLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAPPLabel")
                {
                    Controller = this,
                    Id = "lblAPPLabel",
                    ParentElement = _trRowApp_1TdCell1,
                    HelpText = hText1,
                    Title = hText1,
                    Text = hText1
                };

                // Only when Text is a format wrapper are its values exposed: each value becomes a
                // tuple of an empty string and the value, or an empty string when it has none,
                // e.g. values "abc" and missing give ("", "abc") and ("", "").
                if (_lblAPPLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    var val5SFVW = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) _lblAPPLabel.Text;
                    foreach (var item in val5SFVW.Values)
                    {
                        items.Add(new Tuple<string, string>(
                            string.Empty, 
                            item.HasValue ? item.Value : string.Empty)
                        );
                    }
                    
                    // The list is serialized into the data-sentencevalues HTML attribute of the
                    // label.
                    _lblAPPLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }
        
        /// <summary>
        /// InitializeRowApp_1Cell2 checks for instance creation and initializes Row App 1 Cell 2
        /// </summary>
        public virtual void InitializeRowApp_1Cell2Element()
        {
            if (_trRowApp_1TdCell2 == null)
            {
                // The "Field" cell holds the link to the plan's view page.
                _trRowApp_1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowApp_1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowApp_1
                };

                _trRowApp_1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAppViewLinkElement();
                // Add View Element to Parent Container's List
                _trRowApp_1TdCell2.ChildElements.Add(_lnkAppViewLink);
            }
        }
        
        /// <summary>
        /// InitializeApp_ViewLink checks for instance creation and initializes Link App View Link
        /// </summary>
        public virtual void InitializeAppViewLinkElement()
        {
            if (_lnkAppViewLink == null)
            {
                // Visibility uses object.Equals on boxed values, so the link hides only when
                // Year.Value equals the boxed int 0 with a matching type; it is evaluated at
                // render time, not now.
                _lnkAppViewLink = new MVCViewLink()
                {
                    Controller = this,
                    Id = "lnkAppViewLink",
                    CssClass = "Underline",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return !object.Equals(Model.AnnualPurchasingPlan.Value.Year.Value, 0); }),
                    ParentElement = _trRowApp_1TdCell2
                };
                // Text is set from the plan's Year node at initialization, which reads
                // Model.AnnualPurchasingPlan.Value immediately, so a plan must have a value when
                // this method runs.
                _lnkAppViewLink.Text = Model.AnnualPurchasingPlan.Value.Year;

                // The delegate returns true on every read, so the link always opens in a new
                // window.
                _lnkAppViewLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return true; });
                // If the Caption text is a string format, create to create a list with the strings, to pass to the entiy html tag
                if (_lnkAppViewLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    var val5SFVW = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) _lnkAppViewLink.Text;
                    foreach (var item in val5SFVW.Values)
                    {
                        items.Add(new Tuple<string, string>(
                            string.Empty, 
                            item.HasValue ? item.Value : string.Empty)
                        );
                    }
                    
                    _lnkAppViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }

                // The single "id" argument takes the plan's Id as it is now; a later change to the
                // model does not alter the URL.
                var helpArgs5 = new MVCViewArgumentCollection(
        			   new MVCViewArgument
        			   {
        					Name = "id",
        					Value = Model.AnnualPurchasingPlan.Value.Id
        			   }
        			);

                // Href is built once from CreateUrl with the "App",
                // "AnnualPurchasingPlanEditPublic" and "View" strings plus the id argument, and
                // stored as a fixed string wrapper.
                _lnkAppViewLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "App", "AnnualPurchasingPlanEditPublic", "View", helpArgs5));
                // This call comes last, after Text, visibility and Href are already set on the
                // link, and passes the "AnnualPurchasingPlanEditPublic.View" key with it.
                GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEditPublic.View" }, _lnkAppViewLink);
            }
        }
        
        /// <summary>
        /// InitializeRowApp_1Cell3 checks for instance creation and initializes Row App 1 Cell 3
        /// </summary>
        public virtual void InitializeRowApp_1Cell3Element()
        {
            if (_trRowApp_1TdCell3 == null)
            {
                // The "Validation" cell gets no child collection here, unlike the label and field
                // cells.
                _trRowApp_1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowApp_1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowApp_1
                };
            }
        }

        /// <summary>
        /// InitializeRowMissionVision checks for instance creation and initializes Row Mission Vision
        /// </summary>
        public virtual void InitializeRowMissionVisionElement()
        {
            if (_trRowMissionVision == null)
            {                
                // The visibility condition is the same as for the plan link row, so both rows
                // appear or hide together.
                _trRowMissionVision = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowMissionVision",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.AnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue && Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value; }),
					ParentElement = _fdsPAAInfoTblAnnualPurchasingPlanDetails
                };
                
                // As with the plan link row, cells are added in label, field, validation order,
                // each after its initializer has set the field.
                _trRowMissionVision.Cells = new MVCViewTableCellCollection();
                InitializeRowMissionVisionCell1Element();                
                _trRowMissionVision.Cells.Add(_trRowMissionVisionTdCell1);
                InitializeRowMissionVisionCell2Element();                
                _trRowMissionVision.Cells.Add(_trRowMissionVisionTdCell2);
                InitializeRowMissionVisionCell3Element();                
                _trRowMissionVision.Cells.Add(_trRowMissionVisionTdCell3);
            }
        }
        
        /// <summary>
        /// InitializeRowMissionVisionCell1 checks for instance creation and initializes Row Mission Vision Cell 1
        /// </summary>
        public virtual void InitializeRowMissionVisionCell1Element()
        {
            if (_trRowMissionVisionTdCell1 == null)
            {
                // ParentElement reads _trRowMissionVision, which is assigned before the row
                // initializer calls this method.
                _trRowMissionVisionTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowMissionVision_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowMissionVision
                };

                _trRowMissionVisionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMissionVisionLabelElement();
                // Add View Element to Parent Container's List
                _trRowMissionVisionTdCell1.ChildElements.Add(_lblMissionVisionLabel);
            }
        }
        
        /// <summary>
        /// InitializeMissionVisionLabel checks for instance creation and initializes Label Mission Vision
        /// </summary>
        public virtual void InitializeMissionVisionLabelElement()
        {
            if (_lblMissionVisionLabel == null)
            {
                // The label text "Mission And Vision:" also serves as help text and title.
                var hText1 = new StringValueWrapper("Mission And Vision:");

                _lblMissionVisionLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblMissionVisionLabel")
                {
                    Controller = this,
                    Id = "lblMissionVisionLabel",
                    ParentElement = _trRowMissionVisionTdCell1,
                    HelpText = hText1,
                    Title = hText1,
                    Text = hText1
                };

                // Same format-wrapper handling: each value becomes an (empty, value) tuple, with
                // missing values turned into empty strings, serialized into data-sentencevalues.
                if (_lblMissionVisionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var items = new List<object>();
                    var val5SFVW = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) _lblMissionVisionLabel.Text;
                    foreach (var item in val5SFVW.Values)
                    {
                        items.Add(new Tuple<string, string>(
                            string.Empty, 
                            item.HasValue ? item.Value : string.Empty)
                        );
                    }
                    
                    _lblMissionVisionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
            }
        }
        
        /// <summary>
        /// InitializeRowMissionVisionCell2 checks for instance creation and initializes Row Mission Vision Cell 2
        /// </summary>
        public virtual void InitializeRowMissionVisionCell2Element()
        {
            if (_trRowMissionVisionTdCell2 == null)
            {
                // The "Field" cell holds the mission and vision description element.
                _trRowMissionVisionTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowMissionVision_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowMissionVision
                };

                _trRowMissionVisionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call has to assign _txaMissionVisionDescription before the Add below, or a
                // null child would be added to the cell.
                InitializeMissionVisionDescriptionElement();
                // Add View Element to Parent Container's List
                _trRowMissionVisionTdCell2.ChildElements.Add(_txaMissionVisionDescription);
            }
        }
        
    }
}
