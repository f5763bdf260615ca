/*
 * Lazily builds the view elements for one amendment table row: an empty label cell, a label cell
 * holding a 160px div with a radio button, and a field cell holding a number box. Each initializer
 * creates its element only when the backing field is still null. It then wires the element to this
 * controller and its parent and registers it under a string key with AddViewElementInstance.
 * Parent initializers create their own element first, then call the child initializer and append
 * the child, so children are registered before their parents. The radio button binds to
 * ComplianceGoodsPercentageCheck and posts back through Ajax to the
 * ComplianceGoodsPercentageChanged action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Newtonsoft.Json;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Services.Marketplace.Contracts;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Services;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.ReferenceData.Services.Contracts;
    using MVCViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;

    /// <summary>
    /// The controller-generated class for ChangeRequestSettingsForAmendmentSupport
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Public Methods

        /// <summary>
        /// Initializes the _td element with id tdAmendmentEmptyCell1
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageAmendmentRowAmendmentEmptyCell1Element()
        {
            // The null guard makes repeated calls harmless: later calls return without building a
            // second cell or registering the key again.
            if (_trComplianceGoodsPercentageAmendmentRowTdAmendmentEmptyCell1 == null)
            {
                // ParentElement is read from the row field at this moment and is not created here,
                // so the row must be initialized first for the link to be set.
                this._trComplianceGoodsPercentageAmendmentRowTdAmendmentEmptyCell1 = new MVCViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceGoodsPercentageAmendmentRow_tdAmendmentEmptyCell1",
                    CssClass = "Label",
                    ParentElement = _trComplianceGoodsPercentageAmendmentRow,
                };
                // The registration key drops the "tr"/"td" prefixes used in Id, so lookups by key
                // and by Id use different strings.
                AddViewElementInstance("ComplianceGoodsPercentageAmendmentRowAmendmentEmptyCell1", _trComplianceGoodsPercentageAmendmentRowTdAmendmentEmptyCell1);
            }
        }

        /// <summary>
        /// Initializes the _td element with id tdComplianceGoodsPercentageAmendmentLabelCell
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageAmendmentLabelCellElement()
        {
            // Same guard as the other initializers, so an existing cell and its children are
            // reused as they are.
            if (_tdComplianceGoodsPercentageAmendmentLabelCell == null)
            {
                this._tdComplianceGoodsPercentageAmendmentLabelCell = new MVCViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceGoodsPercentageAmendmentLabelCell",
                    ParentElement = _trComplianceGoodsPercentageAmendmentRow,
                };
                // The collection must exist before the Add below, because the constructor
                // initializer does not set ChildElements.
                this._tdComplianceGoodsPercentageAmendmentLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Called only after the cell field is assigned, so the div's ParentElement picks
                // up this cell; calling it before the assignment would give the div whatever the
                // field held earlier.
                InitializeComplianceGoodsPercentageAmendmentLabelCellComplianceGoodsPercentageAmendmentRBDivElement();
                // If the div was already built by an earlier direct call, its guard skips creation
                // and that existing instance is appended here.
                this._tdComplianceGoodsPercentageAmendmentLabelCell.ChildElements.Add(this._tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDiv);
                // Registered after its child, so the div and radio button keys are already present
                // when this cell's key is added.
                AddViewElementInstance("ComplianceGoodsPercentageAmendmentLabelCell", _tdComplianceGoodsPercentageAmendmentLabelCell);
            }
        }
        /// <summary>
        /// Initializes the _div element with id divComplianceGoodsPercentageAmendmentRBDiv
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageAmendmentLabelCellComplianceGoodsPercentageAmendmentRBDivElement()
        {
            if (_tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDiv == null)
            {
                // Unit.Parse turns "160px" into a pixel Unit of 160, which fixes the width of the
                // div holding the radio button.
                this._tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDiv = new MVCViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tdComplianceGoodsPercentageAmendmentLabelCell_divComplianceGoodsPercentageAmendmentRBDiv",
                    Width = System.Web.UI.WebControls.Unit.Parse("160px"),
                    ParentElement = _tdComplianceGoodsPercentageAmendmentLabelCell,
                };
                this._tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // As in the cell above, the radio button initializer runs after the div field is
                // set, so its ParentElement is this div.
                InitializeComplianceGoodsPercentageAmendmentLabelCellComplianceGoodsPercentageAmendmentRBDivComplianceGoodsPercentageAmendmentRBElement();
                this._tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDiv.ChildElements.Add(this._tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDivRdbComplianceGoodsPercentageAmendmentRB);
                AddViewElementInstance("ComplianceGoodsPercentageAmendmentLabelCellComplianceGoodsPercentageAmendmentRBDiv", _tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDiv);
            }
        }
        /// <summary>
        /// Initializes the _rdb element with id rdbComplianceGoodsPercentageAmendmentRB
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageAmendmentLabelCellComplianceGoodsPercentageAmendmentRBDivComplianceGoodsPercentageAmendmentRBElement()
        {
            if (_tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDivRdbComplianceGoodsPercentageAmendmentRB == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                var helpAndTitleText = new StringValueWrapper("% of contract value");
                    // ValueNode is a lambda and is read when the binding is used, but IsEnabled is
                    // computed once here. It is true only when the check node is enabled and
                    // ComplianceGoodsQuality has the value true. For example, when
                    // ComplianceGoodsQuality has no value, the button is built disabled even if
                    // the check node is enabled.
                    this._tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDivRdbComplianceGoodsPercentageAmendmentRB = new MVCViewElements.Elements.MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdComplianceGoodsPercentageAmendmentLabelCell_divComplianceGoodsPercentageAmendmentRBDiv_rdbComplianceGoodsPercentageAmendmentRB")
                {
                    Controller = this,
                    Id = "tdComplianceGoodsPercentageAmendmentLabelCell_divComplianceGoodsPercentageAmendmentRBDiv_rdbComplianceGoodsPercentageAmendmentRB",
					Name ="ComplianceGoodsPercentageAmendmentRB",
					ValueNode = () => Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck,
					IsEnabled = Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.IsEnabled &&  (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == true),
					ParentElement = _tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDiv,
					HelpText = helpAndTitleText,
					Title = helpAndTitleText,
					Text = helpAndTitleText,
					Value = new StringValueWrapper("true"),
				};
				// This branch runs only when Text holds a StringFormatValueWrapper. Each format
				// value becomes a tuple of an empty string and the value, with missing values
				// turned into empty strings. For example, values "5" and one without a value give
				// [("", "5"), ("", "")], which is serialized into the data-sentencevalues HTML
				// attribute.
				if ((this._tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDivRdbComplianceGoodsPercentageAmendmentRB.Text) is StringFormatValueWrapper)
				{
				    var ___formatParameters = new System.Collections.Generic.List<Object>();
				    StringFormatValueWrapper ___stringFormatText= this._tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDivRdbComplianceGoodsPercentageAmendmentRB.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<string> ___textValue in ___stringFormatText.Values)
				    {
				        ___formatParameters.Add(new System.Tuple<string, string>(String.Empty, ___textValue.HasValue ? ___textValue.Value : String.Empty));
				    }
				    this._tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDivRdbComplianceGoodsPercentageAmendmentRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(___formatParameters);
				}
				// A click posts back to ComplianceGoodsPercentageChanged on this controller's area
				// and controller by Ajax. The form is submitted, not bypassed, and is blocked
				// while the request runs.
				this._tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDivRdbComplianceGoodsPercentageAmendmentRB.OnClick.Add(new MVCViewElements.Triggers.MVCViewElementPostBackTrigger()
					{
						// set the i_area_name
						AreaName = AreaName,
						// set the i_controller_name
						ControllerName = ControllerName,
						//set bypass form submit 
						BypassFormSubmit = false,
						// set the i_action_name
						ActionName = "ComplianceGoodsPercentageChanged",
						// set the UseAjax
						UseAjax = true,
						BlockForm = true
					}
				);
				// The node id is set only when the amendment and its financial settings have
				// values and the check node exists and is enabled. Its Name is the same string as
				// the radio button's Id, so the model node and the element share one identifier.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.IsEnabled)
				    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck)
                {
                   Name = "tdComplianceGoodsPercentageAmendmentLabelCell_divComplianceGoodsPercentageAmendmentRBDiv_rdbComplianceGoodsPercentageAmendmentRB" 
                };
                

                // The lookup uses the controller-qualified name of the same action the click
                // trigger posts to, and passes the radio button as the target element.
                this.GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.ComplianceGoodsPercentageChanged" }, _tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDivRdbComplianceGoodsPercentageAmendmentRB);
                // Registered last, after the trigger, node id and action configuration have been
                // applied to the button.
                AddViewElementInstance("ComplianceGoodsPercentageAmendmentLabelCellComplianceGoodsPercentageAmendmentRBDivComplianceGoodsPercentageAmendmentRB", _tdComplianceGoodsPercentageAmendmentLabelCellDivComplianceGoodsPercentageAmendmentRBDivRdbComplianceGoodsPercentageAmendmentRB);
            }
        }
        /// <summary>
        /// Initializes the _td element with id tdComplianceGoodsPercentageAmendmentFieldCell
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageAmendmentFieldCellElement()
        {
            // The guard keeps a single field cell, so the child number box is appended only once.
            if (_tdComplianceGoodsPercentageAmendmentFieldCell == null)
            {
                this._tdComplianceGoodsPercentageAmendmentFieldCell = new MVCViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceGoodsPercentageAmendmentFieldCell",
                    ParentElement = _trComplianceGoodsPercentageAmendmentRow,
                };
                // The child collection is created empty here, because the constructor initializer
                // leaves ChildElements unset.
                this._tdComplianceGoodsPercentageAmendmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field initializer runs after this cell is assigned, so the number box can
                // reference this cell as its parent before it is added below.
                InitializeComplianceGoodsPercentageAmendmentFieldElement();
                this._tdComplianceGoodsPercentageAmendmentFieldCell.ChildElements.Add(this._nbxComplianceGoodsPercentageAmendmentField);
                // The key matches the Id here because the Id has no row prefix, unlike the empty
                // cell and radio button keys.
                AddViewElementInstance("ComplianceGoodsPercentageAmendmentFieldCell", _tdComplianceGoodsPercentageAmendmentFieldCell);
            }
        }

        #endregion
    }
}
