/*
 * Builds, on first use, the view elements of one form row: a label cell, a cell holding a yes/no
 * radio group bound to the model's GeneralRoyaltySystemCheck node, and a cell holding a currency
 * box. Each Initialize method creates its element only while its field is null, ties it to this
 * controller and a parent element, initializes its child through the child's own Initialize method
 * before adding it, and registers it by name with AddViewElementInstance. Cell methods therefore
 * drive the element methods, and parent fields are read at creation time, so a parent still null
 * then stays null on the child. A click on the radio group posts its value by AJAX to
 * BudgetOriginGRSCheckChanged.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Resources;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Upload;
using Fenlalio.CommonLibrary.Extensions;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.Common.Structures;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller Layer for Tendering/ProcedureEdit
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated :
AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Private Members

            /// <summary>
            ///Tags: UpdatedProcessed:true, CapabilityName:Identification and Planning, CanDisableCondition, CanHide, CanDisable, UIName:Procurement Procedure Profile BLT, PhaseName:Procurement Profile Phase
            /// The BudgetOriginGRSLabel
            /// </summary>
            protected MVCViewLabel _lblBudgetOriginGRSLabel;

            /// <summary>
            ///Tags: UpdatedProcessed:true, CapabilityName:Identification and Planning, CanDisableCondition, CanHide, CanDisable, UIName:Procurement Procedure Profile BLT, PhaseName:Procurement Profile Phase
            /// The BudgetOriginGRSCheckValueP2Gen
            /// </summary>
            protected MVCViewRadioButtonGroup _rdbgBudgetOriginGRSCheckValueP2Gen;

            /// <summary>
            ///Tags: UpdatedProcessed:true, CapabilityName:Identification and Planning, CanDisableCondition, CanHide, CanDisable, UIName:Procurement Procedure Profile BLT, PhaseName:Procurement Profile Phase
            /// The BudgetOriginGRSValue
            /// </summary>
            protected MvcViewCurrencyBox _cbxBudgetOriginGRSValue;

        #endregion

        /// <summary>
        /// Gets the name of the controller responsible for the instance <see cref="ProcedureEditController"/>.
        /// In <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase"/> this is the name of the class.
        /// But this property can be overridden for controllers to have a different name.
        /// </summary>
        /// <value>
        /// The name of the controller.
        /// </value>
        public override string ControllerName
        {
            get
            {
                // The radio group's click trigger repeats this literal as its ControllerName, so
                // the two have to stay equal for the click to reach this controller.
                return "ProcedureEdit";
            }
        }

        #region BudgetOriginGRSRowCell1


            /// <summary>
            /// Initializes the _trBudgetOriginGRSRowTdCell1.
            /// </summary>
            public virtual void InitializeBudgetOriginGRSRowCell1Element()
            {
                // The null check makes the call idempotent: a second call neither rebuilds the
                // cell nor adds the label or registers the cell again.
                if(_trBudgetOriginGRSRowTdCell1 == null)
                {

                    // The cell field is assigned before the label is initialized, so the label can
                    // pick up this cell as its ParentElement.
                    _trBudgetOriginGRSRowTdCell1 = new MVCViewTableCell( null); 
                    _trBudgetOriginGRSRowTdCell1.Controller = this;
                    _trBudgetOriginGRSRowTdCell1.Id = "trBudgetOriginGRSRow_tdCell1";
                    _trBudgetOriginGRSRowTdCell1.CssClass = "Label"; 

					// The label cell takes the full width, while the third cell is set to 0%.
					_trBudgetOriginGRSRowTdCell1.Width = new System.Web.UI.WebControls.Unit("100%"); 
                    _trBudgetOriginGRSRowTdCell1.ParentElement = _trBudgetOriginGRSRow;

                    _trBudgetOriginGRSRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // If the label already exists, its initializer returns at once and the
                    // existing instance is added here, keeping whatever parent it got when it was
                    // created.
                    InitializeBudgetOriginGRSLabelElement();
                    _trBudgetOriginGRSRowTdCell1.ChildElements.Add(_lblBudgetOriginGRSLabel); 
					
					// Registration uses the region name, not the element Id.
					AddViewElementInstance("BudgetOriginGRSRowCell1" ,_trBudgetOriginGRSRowTdCell1);

                }
            }
        #endregion

        #region BudgetOriginGRSLabel


            /// <summary>
            /// Initializes the _lblBudgetOriginGRSLabel.
            /// </summary>
            public virtual void InitializeBudgetOriginGRSLabelElement()
            {
                if(_lblBudgetOriginGRSLabel == null)
                {

                    // One fixed-text wrapper is shared as help text, title and visible text, so
                    // all three show the same string.
                    IValueWrapper<string> expressionHelpText = new StringValueWrapper("General Royalty System - GRS");

                    // The constructor argument is a sentence code; the Text assigned below is the
                    // wording used alongside it.
                    _lblBudgetOriginGRSLabel = new MVCViewLabel( @"BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginGRSLabel")
                    {
                        Controller = this,
                        Id = "lblBudgetOriginGRSLabel",ParentElement = _trBudgetOriginGRSRowTdCell1 ,HelpText = expressionHelpText,Title = expressionHelpText,Text = expressionHelpText
                    };

					

					// For a format wrapper, each format value becomes an entry with an empty Id,
					// and a value without content becomes an empty string; for two values where
					// only the first is set, the list is [{Id:"",Value:v1},{Id:"",Value:""}].
					if ( _lblBudgetOriginGRSLabel.Text is StringFormatValueWrapper )
					{
						var values = new List<object>();
						var stringFormatValue = _lblBudgetOriginGRSLabel.Text as StringFormatValueWrapper;

						foreach (var value in stringFormatValue.Values)
						{
							values.Add( new 
							{
								Id = string.Empty,
								Value = value.HasValue ? value.Value : string.Empty
							});
						}

                        // The list is serialized with the library helper for HTML attributes and
                        // placed in data-sentencevalues on the label.
                        _lblBudgetOriginGRSLabel.Attributes[ "data-sentencevalues" ] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( values );
					}

					// Inline style aligns the label text left and stretches it across its cell.
					_lblBudgetOriginGRSLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
					AddViewElementInstance("BudgetOriginGRSLabel" ,_lblBudgetOriginGRSLabel);

                }
            }
        #endregion

        #region BudgetOriginGRSRowCell2

            /// <summary>
            /// Initializes the _trBudgetOriginGRSRowTdCell2.
            /// </summary>
            public virtual void InitializeBudgetOriginGRSRowCell2Element()
            {
                // Same create-once pattern as the first cell; this one wraps the radio group.
                if(_trBudgetOriginGRSRowTdCell2 == null)
                {

                    _trBudgetOriginGRSRowTdCell2 = new MVCViewTableCell( null); 
                    _trBudgetOriginGRSRowTdCell2.Controller = this;
                    _trBudgetOriginGRSRowTdCell2.Id = "trBudgetOriginGRSRow_tdCell2";
                    _trBudgetOriginGRSRowTdCell2.CssClass = "Field";

                    // Unlike the other two cells, this one sets no Width and instead keeps a
                    // minimum width of 90 pixels through an inline style.
                    _trBudgetOriginGRSRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");

                    _trBudgetOriginGRSRowTdCell2.ParentElement = _trBudgetOriginGRSRow;

                    _trBudgetOriginGRSRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The group is created after the cell field is set, so its ParentElement is
                    // this cell.
                    InitializeBudgetOriginGRSCheckValueP2GenElement();
                    _trBudgetOriginGRSRowTdCell2.ChildElements.Add(_rdbgBudgetOriginGRSCheckValueP2Gen); 
					
					AddViewElementInstance("BudgetOriginGRSRowCell2" ,_trBudgetOriginGRSRowTdCell2);

                }
            }
        #endregion

        #region BudgetOriginGRSCheckValueP2Gen


            /// <summary>
            /// Initializes the _rdbgBudgetOriginGRSCheckValueP2Gen.
            /// </summary>
            public virtual void InitializeBudgetOriginGRSCheckValueP2GenElement()
            {
                if(_rdbgBudgetOriginGRSCheckValueP2Gen == null)
                {

                    // Help text and title are both empty for the radio group.
                    IValueWrapper<string> expressionHelpText = new StringValueWrapper("");

                    // ValueNode and IsVisible are delegates, so they read the model each time they
                    // are evaluated, not once here. The group is visible only when the node is
                    // visible and HasBudgetSettingsDetails has a value equal to true; if
                    // HasBudgetSettingsDetails has no value, the && stops before its inner value
                    // is read and the group is hidden.
                    _rdbgBudgetOriginGRSCheckValueP2Gen = new MVCViewRadioButtonGroup( @"BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGRSCheckValueP2GenFalseText")
                    {
                        Controller = this, Id = "rdbgBudgetOriginGRSCheckValueP2Gen", Name = "rdbgBudgetOriginGRSCheckValueP2Gen"
                        , ValueNode = () => { return Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck; }, IsVisible = new DelegateValueWrapper<bool?>( () => { return Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value.Equals(true); })  ,ParentElement = _trBudgetOriginGRSRowTdCell2 ,HelpText = expressionHelpText,Title = expressionHelpText
					};

                    
                    // The click sends a POST by AJAX to
                    // AREA_NAME/ProcedureEdit/BudgetOriginGRSCheckChanged and blocks the form
                    // meanwhile. The single argument, budgetOriginGRSCheckValue, is read from this
                    // group's form value and URI-encoded; the element is passed as a lambda, so
                    // the field is resolved when the argument is built.
                    _rdbgBudgetOriginGRSCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "BudgetOriginGRSCheckChanged"
                        ,UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument(){ Name="budgetOriginGRSCheckValue",  Value=new MVCViewFormElementArgumentValue(){Element =() => _rdbgBudgetOriginGRSCheckValueP2Gen,  AddEncodeUri = true }},
                        }
                    });

                    // The item creator builds the true and false options from the same model node,
                    // with "Yes" and "No" as default texts and a sentence code for each option.
                    // Unlike the check below, this reads CurrentRequest and SIIFIntegration
                    // without testing HasValue.
                    _rdbgBudgetOriginGRSCheckValueP2Gen.ItemCreator=new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginGRSCheckValueP2Gen,
				        Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"),trueSentenceCode:"BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGRSCheckValueP2GenTrueText", falseSentenceCode:"BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGRSCheckValueP2GenFalseText");

                    // A NodeId is attached only when the request and SIIFIntegration have values
                    // and the node exists and is enabled; otherwise the node keeps whatever NodeId
                    // it already had.
                    if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck, null) && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.IsEnabled )
				    {
					    // The identifier is named after the radio group, linking the model node to
					    // this element's form name.
					    var nodeIdentifier = new MVCViewElementNodeIdentifier( Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck);
					    nodeIdentifier.Name = "rdbgBudgetOriginGRSCheckValueP2Gen";
					    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.NodeId = nodeIdentifier;
				    } 
					// The key passed here, ProcedureEdit.BudgetOriginGRSCheckChanged, matches the
					// controller and action of the click trigger above.
					GetServiceActionConfiguration( new List<string>{"ProcedureEdit.BudgetOriginGRSCheckChanged"} ,_rdbgBudgetOriginGRSCheckValueP2Gen);

					
					// Registered last, after its trigger, items and node link are set.
					AddViewElementInstance("BudgetOriginGRSCheckValueP2Gen" ,_rdbgBudgetOriginGRSCheckValueP2Gen);

                }
            }

        #endregion

        #region BudgetOriginGRSRowCell3

            /// <summary>
            /// Initializes the _trBudgetOriginGRSRowTdCell3.
            /// </summary>
            public virtual void InitializeBudgetOriginGRSRowCell3Element()
            {
                // Same create-once pattern; this cell wraps the currency box and is registered as
                // BudgetOriginGRSRowCell3.
                if(_trBudgetOriginGRSRowTdCell3 == null)
                {

                    _trBudgetOriginGRSRowTdCell3 = new MVCViewTableCell( null); 
                    _trBudgetOriginGRSRowTdCell3.Controller = this;
                    _trBudgetOriginGRSRowTdCell3.Id = "trBudgetOriginGRSRow_tdCell3";
                    _trBudgetOriginGRSRowTdCell3.CssClass = "Field"; 

					// A 0% width keeps this cell as narrow as its content allows, leaving the rest
					// of the row to the label cell.
					_trBudgetOriginGRSRowTdCell3.Width = new System.Web.UI.WebControls.Unit("0%"); 
                    _trBudgetOriginGRSRowTdCell3.ParentElement = _trBudgetOriginGRSRow;

                    _trBudgetOriginGRSRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The currency box is initialized before it is added, after the cell field is
                    // set, as in the other two cells.
                    InitializeBudgetOriginGRSValueElement();
                    _trBudgetOriginGRSRowTdCell3.ChildElements.Add(_cbxBudgetOriginGRSValue); 
					
					AddViewElementInstance("BudgetOriginGRSRowCell3" ,_trBudgetOriginGRSRowTdCell3);

                }
            }
        #endregion

    }
}
