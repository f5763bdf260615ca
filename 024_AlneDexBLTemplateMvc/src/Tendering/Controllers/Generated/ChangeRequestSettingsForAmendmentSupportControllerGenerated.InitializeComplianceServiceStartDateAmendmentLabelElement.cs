/*
 * Lazily builds four view elements for one row of an amendment settings form: a label, a table
 * cell, a date-time box inside that cell, and a third cell with the "Validation" class. Each
 * Initialize method returns at once if its backing field is already set; otherwise it creates the
 * element, sets its controller, id and parent, stores it in the field and registers it with
 * AddViewElementInstance. Parents are read from the fields
 * _tdComplianceServiceStartDateAmendmentLabelCell and _trComplianceServicePercentageAmendmentRow,
 * so those must be built first or ParentElement stays null. The box reads the current amendment's
 * financial settings from base.Model, and it takes its AssociatedLabel from the label field, so
 * the label should be initialized before the box.
 */
#region top
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Configuration;
using System.Net.Mail;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using SelectListItem = System.Web.UI.WebControls.ListItem;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BusinessItemLibrary.MVC.ViewElements;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Mvc.Marketplace.Common.Helpers;
#endregion
#pragma warning restore 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Change Request Settings for Amendment controller generated.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Initializes the element.
        /// </summary>
        public virtual void InitializeComplianceServiceStartDateAmendmentLabelElement()
        {
            // The null guard makes repeated calls harmless: once built, the label is neither
            // rebuilt nor registered a second time.
            if (this._lblComplianceServiceStartDateAmendmentLabel == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so the tooltip, help
                // and visible text always show the same string.
                StringValueWrapper helpMessageshlpComplianceServiceStartDateAmendmentLabel = new StringValueWrapper("Warranty Start Date");
                // The dotted key passed here is the same one later given to the box's node
                // identifier as its SentenceCode, so both refer to the same sentence.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel temp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceServiceStartDateAmendmentLabel");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp1).Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp1).Id = "lblComplianceServiceStartDateAmendmentLabel";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp1).ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdComplianceServiceStartDateAmendmentLabelCell;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp1).HelpText = (IValueWrapper<string>)helpMessageshlpComplianceServiceStartDateAmendmentLabel;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp1).Title = (IValueWrapper<string>)helpMessageshlpComplianceServiceStartDateAmendmentLabel;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)temp1).Text = (IValueWrapper<string>)helpMessageshlpComplianceServiceStartDateAmendmentLabel;
                // The label is linked to the box only by this id string, which equals the Id set
                // in InitializeComplianceServiceStartDateAmendmentBoxElement, so the box does not
                // have to exist yet.
                temp1.AssociatedElementId = "dtmbComplianceServiceStartDateAmendmentBox";
                // The field is set before the format check below because that check reads Text
                // back through the field.
                this._lblComplianceServiceStartDateAmendmentLabel = temp1;
                // This branch runs only when Text is a StringFormatValueWrapper; it then exposes
                // the wrapper's values to the client as a JSON list.
                if (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)this._lblComplianceServiceStartDateAmendmentLabel).Text is StringFormatValueWrapper)
                {
                    // The list holds anonymous objects, so the serializer sees only the two
                    // properties Code and Label.
                    List<object> tempList = new List<object>();
                    StringFormatValueWrapper tmpSentenceValues = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)this._lblComplianceServiceStartDateAmendmentLabel).Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> tmpLabelValue in tmpSentenceValues.Values)
                    {
                        // Code is always empty, and a value without HasValue yields an empty Label
                        // rather than being skipped, so the list length equals Values.Count; for
                        // values "A" and an unset one the result is
                        // [{Code:"",Label:"A"},{Code:"",Label:""}].
                        tempList.Add(new { Code = string.Empty, Label = tmpLabelValue.HasValue ? tmpLabelValue.Value : string.Empty });
                    }
                    // SerializeToHtmlAttribute produces a string meant to sit inside an HTML
                    // attribute value.
                    this._lblComplianceServiceStartDateAmendmentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempList);
                }
                // The registration key is the element id without its "lbl" prefix.
                this.AddViewElementInstance("ComplianceServiceStartDateAmendmentLabel", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._lblComplianceServiceStartDateAmendmentLabel);
            }
        }
        /// <summary>
        /// Initializes the element.
        /// </summary>
        public virtual void InitializeComplianceServiceStartDateAmendmentFieldCellElement()
        {
            // The guard makes the cell a singleton per controller instance, like the other
            // elements here.
            if (this._tdComplianceServiceStartDateAmendmentFieldCell == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell temp2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp2).Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp2).Id = "tdComplianceServiceStartDateAmendmentFieldCell";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp2).CssClass = @"NoWrapText";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp2).ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trComplianceServicePercentageAmendmentRow;
                // The cell is stored before the box is initialized so that the box's ParentElement
                // assignment reads this cell instead of null.
                this._tdComplianceServiceStartDateAmendmentFieldCell = temp2;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)this._tdComplianceServiceStartDateAmendmentFieldCell).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The box initializer has its own null guard; if the box was built before this
                // cell existed, it keeps the null parent it got then and is still added as a child
                // here.
                this.InitializeComplianceServiceStartDateAmendmentBoxElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)this._tdComplianceServiceStartDateAmendmentFieldCell).ChildElements).Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._dtmbComplianceServiceStartDateAmendmentBox);
                // Registered only after its child has been added, so the instance is complete when
                // registered.
                this.AddViewElementInstance("ComplianceServiceStartDateAmendmentFieldCell", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._tdComplianceServiceStartDateAmendmentFieldCell);
            }
        }
        /// <summary>
        /// Initializes the element.
        /// </summary>
        public virtual void InitializeComplianceServiceStartDateAmendmentBoxElement()
        {
            // Guarded like the others, so the field cell and any other caller share one box
            // instance.
            if (this._dtmbComplianceServiceStartDateAmendmentBox == null)
            {
                // An empty wrapper is shared as HelpText and Title, so the box itself shows no
                // help text.
                StringValueWrapper helpMessageshlpComplianceServiceStartDateAmendmentBox = new StringValueWrapper(@"");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox temp4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbComplianceServiceStartDateAmendmentBox");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp4).Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp4).Id = "dtmbComplianceServiceStartDateAmendmentBox";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewNamedElement)temp4).Name = "dtmbComplianceServiceStartDateAmendmentBox";
                // temp5, temp6 and temp7 are only further references to the one box object; every
                // property set through them lands on temp4.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox temp5 = temp4;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp5).ValueNode = (() =>
                {
                    // The lambda runs later, whenever ValueNode is evaluated, so it always reads
                    // the model's current start date wrapper.
                    return ((FinancialSettingsModel)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.Value).ComplianceServiceStartDate;
                });
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox temp6 = temp5;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp6).IsVisible = (IValueWrapper<bool?>)(new DelegateValueWrapper<bool?>(() =>
                {
                    // Visibility is also evaluated lazily: the box is shown only when
                    // ComplianceServiceQuality holds a value and that value is true.
                    return ((FinancialSettingsModel)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.Value).ComplianceServiceQuality.HasValue && ((FinancialSettingsModel)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.Value).ComplianceServiceQuality != null && ((FinancialSettingsModel)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.Value).ComplianceServiceQuality.Value.Value;
                }));
                // Unlike IsVisible, IsEnabled is computed once, here, from the model at build
                // time, so later model changes do not affect it.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox temp7 = temp6;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewEnableElement)temp7).IsEnabled = ((((FinancialSettingsModel)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.Value).ComplianceServiceQuality.HasValue && ((FinancialSettingsModel)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.Value).ComplianceServiceQuality != null && ((FinancialSettingsModel)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.Value).ComplianceServiceQuality.Value.Value && base.Model.FinancialSettingsEditable != null && base.Model.FinancialSettingsEditable.Value.HasValue && base.Model.FinancialSettingsEditable.Value.Value && base.Model.AdvancedContractManagementExpired.Value.HasValue && !base.Model.AdvancedContractManagementExpired.Value.Value));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp7).ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdComplianceServiceStartDateAmendmentFieldCell;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp7).HelpText = (IValueWrapper<string>)helpMessageshlpComplianceServiceStartDateAmendmentBox;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp7).Title = (IValueWrapper<string>)helpMessageshlpComplianceServiceStartDateAmendmentBox;
                // Value is bound to the same model wrapper the ValueNode lambda returns, so reads
                // and writes go to ComplianceServiceStartDate.
                temp7.Value = (IValueWrapper<DateTime?>)((FinancialSettingsModel)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.Value).ComplianceServiceStartDate;
                // The time zone comes from the amendment itself, not from the financial settings.
                temp7.TimeZoneCode = (IValueWrapper<string>)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).TimeZoneCode;
                // Stored before AssociatedLabel and the working-hours check so both can reach the
                // box through the field.
                this._dtmbComplianceServiceStartDateAmendmentBox = temp7;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInputBase)this._dtmbComplianceServiceStartDateAmendmentBox).AssociatedLabel = this._lblComplianceServiceStartDateAmendmentLabel;
                // ValidateWorkingHours is called once, with the box and a model path string built
                // from the property chain joined by underscores, and its result is wrapped as a
                // fixed boolean.
                this._dtmbComplianceServiceStartDateAmendmentBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceServiceStartDateAmendmentBox, "Model_CurrentAmendment_FinancialSettings_ComplianceServiceStartDate"));
                {
                  // The node identifier is attached only when the amendment and its financial
                  // settings both have values and the start date wrapper is non-null and enabled;
                  // otherwise the model node keeps its existing NodeId.
                  if (base.Model.CurrentAmendment.HasValue && ((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.HasValue && ((FinancialSettingsModel)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.Value).ComplianceServiceStartDate != null && ((FinancialSettingsModel)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.Value).ComplianceServiceStartDate.IsEnabled)
                  {
                    // The identifier links the model node back to this view element, so messages
                    // about the node can name the field.
                    MVCViewElementNodeIdentifier tempElemIdentifier = new MVCViewElementNodeIdentifier(((FinancialSettingsModel)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.Value).ComplianceServiceStartDate);
                    // The name adds a "_txt" suffix to the box id.
                    tempElemIdentifier.Name = "dtmbComplianceServiceStartDateAmendmentBox_txt";
                    // The label text repeats the one shown by the label element, keeping the
                    // displayed and reported names the same.
                    tempElemIdentifier.Label = (IValueWrapper<string>)(new StringValueWrapper("Warranty Start Date"));
                    tempElemIdentifier.SentenceCode = (IValueWrapper<string>)(new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceServiceStartDateAmendmentLabel"));
                    ((FinancialSettingsModel)((RequestAmendmentModel)base.Model.CurrentAmendment.Value).FinancialSettings.Value).ComplianceServiceStartDate.NodeId = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)tempElemIdentifier;
                  }
                }
                // The registration key is the box id without its "dtmb" prefix.
                this.AddViewElementInstance("ComplianceServiceStartDateAmendmentBox", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._dtmbComplianceServiceStartDateAmendmentBox);
            }
        }
        /// <summary>
        /// Initializes the element.
        /// </summary>
        public virtual void InitializeComplianceServicePercentageAmendmentRowCell3Element()
        {
            // Guarded like the other initializers, so calling it again is a no-op.
            if (this._trComplianceServicePercentageAmendmentRowTdCell3 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell temp11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp11).Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp11).Id = "trComplianceServicePercentageAmendmentRow_tdCell3";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp11).CssClass = @"Validation";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)temp11).ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trComplianceServicePercentageAmendmentRow;
                // The field is set before registration so the registered instance and the field
                // refer to the same cell.
                this._trComplianceServicePercentageAmendmentRowTdCell3 = temp11;
                this.AddViewElementInstance("ComplianceServicePercentageAmendmentRowCell3", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._trComplianceServicePercentageAmendmentRowTdCell3);
            }
        }
    }
}
#pragma warning restore 1591
