/*
 * Builds the view elements of the framework agreement row once per controller instance: a label, a
 * second table cell holding a div with a yes/no radio button group plus an info span, and a third
 * validation cell. Each Initialize method creates its element only while its backing field is
 * null, points ParentElement at whatever the parent field holds at that moment, and registers the
 * element with AddViewElementInstance. Container initializers create themselves first and then
 * call their child initializers, so children find a non-null parent. The radio group binds to the
 * model's FrameworkAgreement node and sends each change by Ajax to the
 * FrameworkAgreementValueChanged action.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that represents Generated part of the controller ChangeRequestSettingsForAmendmentSupportControllerGenerated.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated:AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
		
        #region Public methods
		
		public virtual void InitializeFrameworkAgreementLabelElement()
		{
            // The null check makes repeated calls do nothing, so the label and its registration
            // happen once per controller instance.
            if (this._lblFrameworkAgreementLabel == null)
			{
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same sentence.
                var labelText = new StringValueWrapper("Framework Agreement projected related to the Peace Treaty implementation");

                // AssociatedElementId uses the same Id that
                // InitializeFrameworkAgreementValueElement gives the radio group, which links the
                // label to that control.
                this._lblFrameworkAgreementLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblFrameworkAgreementLabel")
                {
                    Controller = this,
                    Id = "lblFrameworkAgreementLabel",
                    ParentElement = this._trFrameworkAgreementRowTdCell1,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText,
                    AssociatedElementId = "rdbgFrameworkAgreementValue"
                };
                
                // Only when Text is a StringFormatValueWrapper, its format values are copied into
                // the data-sentencevalues attribute as JSON.
                if(this._lblFrameworkAgreementLabel.Text is StringFormatValueWrapper)
                {
                    var sentnceValues = new List<object>();
                    var stringFormat = this._lblFrameworkAgreementLabel.Text as StringFormatValueWrapper;
                    foreach(var item in (stringFormat.Values))
                    {
                        // Each value becomes a pair with an empty key, and a value without
                        // HasValue becomes an empty string; for example, values "A" and an empty
                        // one give two pairs, ("", "A") and ("", "").
                        sentnceValues.Add(new KeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    this._lblFrameworkAgreementLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentnceValues);
                }
                
                this.AddViewElementInstance("FrameworkAgreementLabel", this._lblFrameworkAgreementLabel);
			}
		}

		public virtual void InitializeFrameworkAgreementRowCell2Element()
		{
            if (this._trFrameworkAgreementRowTdCell2 == null)
			{
				this._trFrameworkAgreementRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trFrameworkAgreementRow_tdCell2",
					CssClass = "Field",
					ParentElement = this._trFrameworkAgreementRow
				};
				
				this._trFrameworkAgreementRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The cell field is already assigned at this point, so the div created inside this
                // call picks it up as its ParentElement; calling the div initializer first would
                // leave its parent null.
                InitializeFrameworkAgreementRBDivElement();
				
				// The field is added even when the div initializer skipped creation, so an
				// existing div instance becomes a child here as well.
				this._trFrameworkAgreementRowTdCell2.ChildElements.Add(this._divFrameworkAgreementRBDiv);
                InitializeInfoHelpTextSpanElement();
				
				this._trFrameworkAgreementRowTdCell2.ChildElements.Add(this._spnInfoHelpTextSpan);
				
				this.AddViewElementInstance("FrameworkAgreementRowCell2", this._trFrameworkAgreementRowTdCell2);
			}
		}

		public virtual void InitializeFrameworkAgreementRBDivElement()
		{
            if (this._divFrameworkAgreementRBDiv == null)
			{
				this._divFrameworkAgreementRBDiv = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divFrameworkAgreementRBDiv",
					CssClass = "DisplayInlineBlock",
					Width = new Unit("30%"),
					ParentElement = this._trFrameworkAgreementRowTdCell2
				};
				
				this._divFrameworkAgreementRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Called after the div field is set so the radio group's ParentElement is this div
                // rather than null.
                InitializeFrameworkAgreementValueElement();
				
				this._divFrameworkAgreementRBDiv.ChildElements.Add(this._rdbgFrameworkAgreementValue);
				
				this.AddViewElementInstance("FrameworkAgreementRBDiv", this._divFrameworkAgreementRBDiv);
			}
		}

		public virtual void InitializeFrameworkAgreementValueElement()
		{
            if (this._rdbgFrameworkAgreementValue == null)
			{
                var helpText = new StringValueWrapper(@"");
				
				// The constructor receives the sentence code of the "false" item text, not a code
				// of its own.
				this._rdbgFrameworkAgreementValue = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgFrameworkAgreementValueFalseText")
				{
					Controller = this,
					Id = "rdbgFrameworkAgreementValue",
                    Name = "rdbgFrameworkAgreementValue",
					ValueNode = () => this.Model.CurrentAmendment.@Value.@SIIFIntegration.@Value.@FrameworkAgreement,
					IsEnabled = this.Model.CurrentAmendment.@Value.@SIIFIntegration.@Value.@FrameworkAgreement.@IsEnabled && this.Model.BudgetSettingsEditable != null && this.Model.BudgetSettingsEditable.Value.HasValue ? this.Model.BudgetSettingsEditable.Value.Value : false,
					ParentElement = this._divFrameworkAgreementRBDiv,
					HelpText = helpText,
					Title = helpText
				};
				
                // This reads the label field as it is now, so the label should be initialized
                // before this method or the link stays null.
                _rdbgFrameworkAgreementValue.AssociatedLabel = this._lblFrameworkAgreementLabel;
				
				// A click sends an Ajax GET to FrameworkAgreementValueChanged on this area and
				// controller, and the form is blocked while the request runs.
				this._rdbgFrameworkAgreementValue.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "FrameworkAgreementValueChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument()
					{
						// The argument named "value" takes the radio group's current form value,
						// resolved through a lambda when the trigger fires and URI-encoded.
						Name = "value",
						Value = new MVCViewFormElementArgumentValue() 
						{ 
							Element = () => this._rdbgFrameworkAgreementValue, 
							AddEncodeUri = true
						}
					} })
				});
				
				// The creator produces the boolean items for the group, showing "Yes" and "No"
				// with their true and false sentence codes.
				this._rdbgFrameworkAgreementValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    _rdbgFrameworkAgreementValue,
                    this.Model.CurrentAmendment.@Value.@SIIFIntegration.@Value.@FrameworkAgreement,
                    new StringValueWrapper("Yes"),
                    new StringValueWrapper("No"),
					"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgFrameworkAgreementValueTrueText",
					"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgFrameworkAgreementValueFalseText"
				);

                // Each step of the chain is checked before use, so a node identifier is attached
                // only when the amendment, its integration settings and the FrameworkAgreement
                // node all exist and the node is enabled.
                if(this.Model.@CurrentAmendment.@HasValue && this.Model.@CurrentAmendment.@Value.@SIIFIntegration.@HasValue && !Object.ReferenceEquals(this.Model.@CurrentAmendment.@Value.@SIIFIntegration.@Value.@FrameworkAgreement, null)&& this.Model.@CurrentAmendment.@Value.@SIIFIntegration.@Value.@FrameworkAgreement.@IsEnabled)
                {
                    var modelNodeId = new MVCViewElementNodeIdentifier(this.Model.@CurrentAmendment.@Value.@SIIFIntegration.@Value.@FrameworkAgreement);
					modelNodeId.Name = "rdbgFrameworkAgreementValue";
                    // The identifier carries the same name, label text and sentence code as the
                    // radio group and label, which ties the model node to these elements.
                    modelNodeId.Label = new StringValueWrapper("Framework Agreement projected related to the Peace Treaty implementation");
                    modelNodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblFrameworkAgreementLabel");
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement.NodeId = modelNodeId;
                }
				
				// Hands the service action key of the change action to the radio group so that
				// action's configuration applies to it.
				this.GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.FrameworkAgreementValueChanged" }, this._rdbgFrameworkAgreementValue);
				
				this.AddViewElementInstance("FrameworkAgreementValue", this._rdbgFrameworkAgreementValue);
			}
		}

		public virtual void InitializeInfoHelpTextSpanElement()
		{
            if (this._spnInfoHelpTextSpan == null)
			{
                // A verbatim literal used as help text, title and visible text of the span, which
                // fills the other 70% of the cell beside the 30% radio div.
                var labelText = new StringValueWrapper(@"Post-conflict expense, like the one related with the Implementation Framework Agreement (CONPES 3932) generated by the interventions regarding the agreement execution.");
				
				this._spnInfoHelpTextSpan = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnInfoHelpTextSpan")
				{
					Controller = this,
					Id = "spnInfoHelpTextSpan",
					CssClass = "DisplayInlineBlock",
					Width = new Unit("70%"),
					ParentElement = this._trFrameworkAgreementRowTdCell2,
					HelpText = labelText,
					Title = labelText,
					Text = labelText
				};
                
                // Same sentence-value copying as the label: format values become empty-keyed pairs
                // serialized into data-sentencevalues.
                if(this._spnInfoHelpTextSpan.Text is StringFormatValueWrapper)
                {
                    var sentnceValues = new List<object>();
                    var stringFormat = this._spnInfoHelpTextSpan.Text as StringFormatValueWrapper;
                    foreach(var item in (stringFormat.Values))
                    {
                        sentnceValues.Add(new KeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    this._spnInfoHelpTextSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentnceValues);
                }
                
                this.AddViewElementInstance("InfoHelpTextSpan", this._spnInfoHelpTextSpan);
			}
		}

		public virtual void InitializeFrameworkAgreementRowCell3Element()
		{
            if (this._trFrameworkAgreementRowTdCell3 == null)
			{
				// The third cell has no child elements here; it is only created with the
				// Validation CSS class and registered.
				this._trFrameworkAgreementRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trFrameworkAgreementRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trFrameworkAgreementRow
				};
				
				this.AddViewElementInstance("FrameworkAgreementRowCell3", this._trFrameworkAgreementRowTdCell3);
			}
		}
        
        #endregion
    }
}
