using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Collections;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Community.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering.Constants;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
        /// <summary>
        /// Provides edit functionality for the "Me_ProcedureAmendment" data object through its operations.
        /// The data sheet can be accessed on the <see cref="BLTemplate.MetaModel.Tendering.Parameters.ProcedureDataSheetParameterGenerated.ChangedRequestSettingsAmendment"/> property of the procedure data sheet model.
        /// </summary>
        /// <remarks>
        /// This class is the base class for all controllers that operate upon an instance of the "Me_ProcedureAmendment" entity.
        /// It performs common operations, such as viewing information about one "Me_ProcedureAmendment" instance, defines editor controls
        /// along with their output and input data mappings and provide standard operations for handling the associated data object.
        /// For each "Me_ProcedureAmendment" entity instance that is edited via this controller, an edit model <see cref="BLTemplate.Mvc.Tendering.Models.ProcedureEditModel"/> 
        /// is instantiated and passed on to the MVC infrastructure, providing a uniform and consistent interface. 
        /// This edit model provides the related model, view, as well as data source provider and data source receiver objects. 
        /// The related view is represented by the <see cref="BLTemplate.Mvc.Tendering.ViewsBase.ProcedureEditViewBase"/> view.
        /// </remarks>
        /// <seealso cref="BLTemplate.Mvc.Tendering.Controllers.ProcedureDocumentsControllerGenerated"/>
        public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
        {
            #region InitializeComplianceWagesPercentageAmendmentFieldElement Generated
            /// <summary>
            /// Initializes the <see cref="ComplianceWagesPercentageAmendmentField"/> and any related HTML markup elements.
            /// </summary>            
            /// <remarks>
            /// This is the actual C# input field, based on <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox"/>.
            /// </remarks>            
            public virtual void InitializeComplianceWagesPercentageAmendmentFieldElement()
            {
                // Check whether already initialized.
                if (_nbxComplianceWagesPercentageAmendmentField == null)
                {
                    // One empty wrapper serves as both help text and title, so both show nothing
                    // until the wrapper's value is set.
                    var __helpTextComplianceWagesPercentageAmendmentField = new StringValueWrapper("");
                    // Initialize object instance.
                    this._nbxComplianceWagesPercentageAmendmentField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxComplianceWagesPercentageAmendmentField")
                    {
                        // MVC controller for this control.
                        Controller = this,
                        // HTML element ID.
                        Id = @"nbxComplianceWagesPercentageAmendmentField",
                        // HTML element name.
                        Name = @"nbxComplianceWagesPercentageAmendmentField",
                        // Bound to 'ValueNode' property.
                        ValueNode = () => this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage,
                        // CSS class of this element.
                        CssClass = @"WidthPixel150 AlignTextRight",
                        // "IsVisible"
                        IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.Value.Value && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.HasValue ? this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.Value.Value : false),
                        // "IsEnabled"
                        IsEnabled = (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWages.Value.Value && this.Model.FinancialSettingsEditable != null && this.Model.FinancialSettingsEditable.Value.HasValue && this.Model.FinancialSettingsEditable.Value.Value && this.Model.AdvancedContractManagementExpired.Value.HasValue ? !(this.Model.AdvancedContractManagementExpired.Value.Value) : false) 
                    };

                    // Parent DOM element in terms of MvcViewElement structure.
                    _nbxComplianceWagesPercentageAmendmentField.ParentElement = _tdComplianceWagesPercentageAmendmentFieldCell;
                    // Help text bound to "None".
                    this._nbxComplianceWagesPercentageAmendmentField.HelpText = __helpTextComplianceWagesPercentageAmendmentField;
                    // Title text bound to "None".
                    this._nbxComplianceWagesPercentageAmendmentField.Title = __helpTextComplianceWagesPercentageAmendmentField;
                    // Mask type.
                    _nbxComplianceWagesPercentageAmendmentField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.DecimalDataMask;
                    // Bound to ComplianceWagesPercentage item.
                    _nbxComplianceWagesPercentageAmendmentField.Value = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage;
                    // MinValue is copied only when the node defines one; there is no fallback, so
                    // the lower limit then rests on AllowNegativeValues being false, giving 0 as
                    // the effective floor.
                    if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue.HasValue)
                    {
                        // Overrides any default minimum of the box with the model's own bound.
                        _nbxComplianceWagesPercentageAmendmentField.MinValue = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue;
                    }
                    // The upper bound comes from the node when it carries a MaxValue; otherwise
                    // the box is capped at 100, so a percentage above 100 cannot be typed in even
                    // when the model gives no limit.
                    if (this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue != null && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue.HasValue)
                    {
                        _nbxComplianceWagesPercentageAmendmentField.MaxValue = this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue;
                    }
                    else
                    {
                        // Fallback cap for a percentage field. With two decimal digits and
                        // negatives disallowed, the accepted range becomes 0.00 to 100.00 when the
                        // node defines no bounds.
                        _nbxComplianceWagesPercentageAmendmentField.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper(100);
                    }

                    // Number of decimal digits.
                    _nbxComplianceWagesPercentageAmendmentField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
                    // Negative numbers not allowed.
                    _nbxComplianceWagesPercentageAmendmentField.AllowNegativeValues = new BooleanValueWrapper(false);
                    // Fixed decimal places when gaining focus.
                    _nbxComplianceWagesPercentageAmendmentField.FixedDecimalDigits = new BooleanValueWrapper(true);

                    // The node id is attached only when the amendment and its financial settings
                    // have values and the percentage node exists and is enabled. The earlier
                    // MinValue and MaxValue checks test the node for null but this one tests the
                    // wrappers first, so a missing amendment reaches this point only after the
                    // property reads above have already run.
                    if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.HasValue && Object.ReferenceEquals(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage, null) == false && this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage.IsEnabled)
                    {
                        // The identifier wraps the percentage node itself, and its name is set to
                        // the element name, so the node can be matched with the posted
                        // "nbxComplianceWagesPercentageAmendmentField" field.
                        var __nodeIdComplianceWagesPercentageAmendmentField = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage);
                        __nodeIdComplianceWagesPercentageAmendmentField.Name = "nbxComplianceWagesPercentageAmendmentField";
                        // The node keeps this identifier, tying the model value to this box; when
                        // the node is disabled no identifier is set here.
                        this.Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage.NodeId = __nodeIdComplianceWagesPercentageAmendmentField;
                    }

                    // Add to this.ViewElementInstances.
                    this.AddViewElementInstance(@"ComplianceWagesPercentageAmendmentField", _nbxComplianceWagesPercentageAmendmentField);
                }
            }

            #endregion

            #region InitializeComplianceWagesStartDateAmendmentLabelCellElement Generated
            /// <summary>
            /// Initializes the <see cref="ComplianceWagesStartDateAmendmentLabelCell"/> and any related HTML markup elements.
            /// </summary>
            /// <remarks>
            /// This is just the C# wrapper for the HTML <td> tag.
            /// </remarks>            
            public virtual void InitializeComplianceWagesStartDateAmendmentLabelCellElement()
            {
                // Initialization runs once; later calls keep the existing cell and do not re-read
                // the model, so changes to the model after the first call are not reflected in its
                // id, class or parent.
                if (_tdComplianceWagesStartDateAmendmentLabelCell == null)
                {
                    // The cell is created with a null argument and gets its id, class and parent
                    // row through the initializer; it hangs under the percentage row, so that row
                    // field must be usable when the cell is later rendered.
                    this._tdComplianceWagesStartDateAmendmentLabelCell = new MVCViewTableCell(null)
                    {
                        // MVC controller for this control.
                        Controller = this,
                        // HTML element ID.
                        Id = @"tdComplianceWagesStartDateAmendmentLabelCell",
                        // CSS class of this element.
                        CssClass = @"NoWrapText",
                        // Parent DOM element in terms of MvcViewElement structure.
                        ParentElement = _trComplianceWagesPercentageAmendmentRow
                    };


                    // DOM element has child elements.
                    _tdComplianceWagesStartDateAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The label must be initialized before it is added, since the collection
                    // receives whatever the label field holds at this moment; calling it after the
                    // Add would place a null or stale element in the cell.
                    InitializeComplianceWagesStartDateAmendmentLabelElement();
                    // The label is the cell's only child, so the cell renders just the start-date
                    // label text with no wrapping, as the NoWrapText class requires.
                    _tdComplianceWagesStartDateAmendmentLabelCell.ChildElements.Add(_lblComplianceWagesStartDateAmendmentLabel);

                    // Add to this.ViewElementInstances.
                    this.AddViewElementInstance(@"ComplianceWagesStartDateAmendmentLabelCell", _tdComplianceWagesStartDateAmendmentLabelCell);
                }
            }

            #endregion
        }
}
