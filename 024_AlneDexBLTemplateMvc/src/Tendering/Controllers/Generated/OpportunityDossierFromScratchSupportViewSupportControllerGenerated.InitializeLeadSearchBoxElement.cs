/*
 * Builds, on demand, part of the view-element tree for the lead search widget: the search text
 * box, a validation cell, and a second table row whose single wide cell holds a button line with
 * Cancel-and-close and Search buttons. Each Initialize method creates its element only when its
 * backing field is null and stores it there. Then it calls its children's initializers and adds
 * their elements to its own collection, so calling the row initializer builds that row's subtree
 * from the top down. Children reach their parent through fields the parent has already set. Both
 * buttons register AJAX action triggers aimed at this controller, and the Search button reads the
 * text box through a lambda rather than a stored reference.
 */
using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for view: BusinessLine.Tendering.OpportunityDossierFromScratchSupportViewSupport
    /// </summary> 
    public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
	{

        #region InitializeLeadSearchBoxElement

        /// <summary>
        /// Creates the lead search text box once, binds it to the model's AllWords2Search node, and
        /// links it to its label and its parent cell in row 0.
        /// </summary>
        public virtual void InitializeLeadSearchBoxElement()
        {
            // The null check makes repeated calls no-ops, so the first instance built, and the
            // model values it captured then, stay in place.
            if(this._txtLeadSearchBox == null)
            {

                // One wrapper instance serves as both HelpText and Title, so both stay empty
                // unless that shared instance is changed.
                var stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                var viewTextBox0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.txtLeadSearchBox") 
                {
                    Controller = this,					
                    Id = "txtLeadSearchBox",
                    Name = "txtLeadSearchBox",
                    ValueNode = () => 
                        {
                            // The lambda reads the model each time it is invoked, whereas the
                            // Value property below is read only once, at construction.
                            return this.Model.LeadParams.Value.AllWords2Search;
                        }
                    ,
                    ParentElement = this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell2,
                    HelpText = stringValueWrapper
                    , Title = stringValueWrapper
                    , Value = this.Model.LeadParams.Value.AllWords2Search
                };
        
                _txtLeadSearchBox = viewTextBox0;
                // The label field is read as it stands now; if the label has not been initialized
                // yet, this link is whatever that field holds at this moment.
                _txtLeadSearchBox.AssociatedLabel = this._lblLeadSearchBoxLabel;
                // The node identifier is attached only when LeadParams has a value, the search
                // node exists and is enabled; otherwise the model node gets no NodeId from this
                // method.
                if (this.Model.LeadParams.HasValue && this.Model.LeadParams.Value.AllWords2Search != null && this.Model.LeadParams.Value.AllWords2Search.IsEnabled)
                {
                                    // The identifier wraps the model node and carries the element
                                    // name, a display label and the sentence code, and it is then
                                    // stored back on that same node.
                                    var inputIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.LeadParams.Value.AllWords2Search);
                                inputIdentifier.Name = "txtLeadSearchBox";
            inputIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for:");
            inputIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.txtLeadSearchBox");
            this.Model.LeadParams.Value.AllWords2Search.NodeId = inputIdentifier;

                }                
            }
        }
        
        #endregion

        #region InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow0Cell3Element

        /// <summary>
        /// Creates the third cell of row 0, marked with the Validation CSS class; it has no
        /// children and no model binding.
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow0Cell3Element()
        {
            // Same lazy pattern: once the field is non-null, later calls leave the existing cell
            // untouched.
            if (_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell3 == null)
            {
                var viewTableCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) 
                {
                    Controller = this,					
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmLeadSupport_fdsLeadSearchWidgetFieldSet_tblLeadSearchWidgetTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0
                };
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell3 = viewTableCell1;
            }
        }

        #endregion

        #region InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow1Element

        /// <summary>
        /// Creates row 1 of the search widget table and fills it with its only cell, which holds
        /// the button line.
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow1Element()
        {
            if (_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1 == null)
            {
                var viewTableRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) 
                {
                    Controller = this,					
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmLeadSupport_fdsLeadSearchWidgetFieldSet_tblLeadSearchWidgetTable_trRow1",
                    ParentElement = this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTable
                };
                // The row is stored in its field before the child cell is built, because the child
                // reads this field for its ParentElement.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1 = viewTableRow0;
                // A fresh Cells collection is created here, so the cell added below is the row's
                // only cell.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			    //Call initialization for child Cell1
                InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow1Cell1Element();                
				// If the cell was already built by an earlier call, its initializer is skipped and
				// that same instance is added here, with the ParentElement it got at that time.
				this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1.Cells.Add(_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1TdCell1);
            }
        }

        #endregion

        #region InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow1Cell1Element

        /// <summary>
        /// Creates the single cell of row 1, spanning three columns, and places the button line
        /// inside it.
        /// </summary>
        public virtual void InitializeSupportMainTableRow1Cell1LeadSupportLeadSearchWidgetFieldSetLeadSearchWidgetTableRow1Cell1Element()
        {
            if (_tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1TdCell1 == null)
            {
                var viewTableCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) 
                {
                    Controller = this,					
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmLeadSupport_fdsLeadSearchWidgetFieldSet_tblLeadSearchWidgetTable_trRow1_tdCell1",
                    ParentElement = this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1
                    ,ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                // Assigned before the button line is built, so the div's ParentElement points at
                // this cell.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1TdCell1 = viewTableCell2;
                // A new child collection is created; its only entry is the button div added below.
                _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			    //Call initialization for child LeadButtons
                InitializeLeadButtonsElement();      
				this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1TdCell1.ChildElements.Add(this._divLeadButtons);
                        // ColumnSpan is assigned again after the children are added, giving a
                        // fresh wrapper with the same value of 3.
                        _tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        #endregion

        #region InitializeLeadButtonsElement

        /// <summary>
        /// Creates the button line div and adds its two buttons, Cancel-and-close first and then
        /// Search, which is their order in the child collection.
        /// </summary>
        public virtual void InitializeLeadButtonsElement()
        {
            if (_divLeadButtons == null)
            {
                var viewDiv0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) 
                {
                    Controller = this,					
                    Id = "divLeadButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1TdCell1
                };
                // The div must be in its field before the buttons are built, since each button's
                // ParentElement reads this field at construction.
                _divLeadButtons = viewDiv0;
                _divLeadButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			    //Call initialization for child CancelAndClose1Gen
                InitializeCancelAndClose1GenElement();      
				this._divLeadButtons.ChildElements.Add(this._btnCancelAndClose1Gen);
			    //Call initialization for child SearchLead
                InitializeSearchLeadElement();      
				this._divLeadButtons.ChildElements.Add(this._btnSearchLead);
            }
        }

        #endregion

        #region InitializeCancelAndClose1GenElement

        /// <summary>
        /// Creates the Cancel-and-close button with a fixed caption, wires its click to the Cancel
        /// action, and then hands it with its action key to GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeCancelAndClose1GenElement()
        {
            if(this._btnCancelAndClose1Gen == null)
            {
                // The same wrapper instance supplies the help text, the title and the visible
                // text.
                var stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel and close");

                var viewButton1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.btnCancelAndClose1Gen") 
                {
                    Controller = this,					
                    Id = "btnCancelAndClose1Gen",
                    ParentElement = this._divLeadButtons,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    Text = stringValueWrapper
                };

                _btnCancelAndClose1Gen = viewButton1;

                #region Add attribute containing the string format sentence values. 

                // This block runs only when Text is a StringFormatValueWrapper. Each format value
                // then becomes an entry with an empty Code and either its Value or, when HasValue
                // is false, an empty Value. For example, one value holding a word and one with no
                // value give two entries, the second with an empty Value.
                if (this._btnCancelAndClose1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) //add string values to HTML attribute
                {
                    var stringArguments = new List<object>();
                    var stringFormatValueWrapper = this._btnCancelAndClose1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringValue in stringFormatValueWrapper.Values)
                    {
                        stringArguments.Add(new { Code = String.Empty, Value = stringValue.HasValue ? stringValue.Value : String.Empty });
                    }
            
                    // The list is serialized with JsonHelper into the data-sentencevalues HTML
                    // attribute, and any earlier value under that key is replaced.
                    this._btnCancelAndClose1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringArguments);
                }
                #endregion

                // The click trigger calls the Cancel action on this controller's area and
                // controller by AJAX, with BlockForm set on the form during the call.
                this._btnCancelAndClose1Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "Cancel",
                        UseAjax = true, BlockForm = true, 
                        Method = ((this._btnCancelAndClose1Gen.DataValueNode != null ? System.Web.Mvc.HttpVerbs.Put : System.Web.Mvc.HttpVerbs.Post)),
                    });
                
                // The button is passed to GetServiceActionConfiguration together with the key that
                // combines the view support name and the Cancel action.
                GetServiceActionConfiguration(new [] { "OpportunityDossierFromScratchSupportViewSupport.Cancel" }, this._btnCancelAndClose1Gen);
            }    
        }

        #endregion

        #region InitializeSearchLeadElement

        /// <summary>
        /// Creates the Search button and wires its click to the SearchLead action, which receives
        /// the search box's content as the inputString argument.
        /// </summary>
        public virtual void InitializeSearchLeadElement()
        {
            if(this._btnSearchLead == null)
            {
                // The same wrapper supplies the help text, the title and the visible Search
                // caption.
                var stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");

                var viewButton0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.btnSearchLead") 
                {
                    Controller = this,					
                    Id = "btnSearchLead",
                    ParentElement = this._divLeadButtons,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    Text = stringValueWrapper
                };

                _btnSearchLead = viewButton0;

                #region Add attribute containing the string format sentence values. 

                // Same sentence-values step as on the cancel button: it runs only for a format
                // wrapper, and a missing value becomes an empty Value entry.
                if (this._btnSearchLead.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) //add string values to HTML attribute
                {
                    var stringArguments = new List<object>();
                    var stringFormatValueWrapper = this._btnSearchLead.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringValue in stringFormatValueWrapper.Values)
                    {
                        stringArguments.Add(new { Code = String.Empty, Value = stringValue.HasValue ? stringValue.Value : String.Empty });
                    }
            
                    // Stores the serialized argument list in the data-sentencevalues attribute of
                    // this button.
                    this._btnSearchLead.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringArguments);
                }
                #endregion

                // The trigger's argument reads the text box through a lambda, so whichever
                // instance the field holds when the argument is resolved is used. AddEncodeUri is
                // set on that argument. The HTTP method is chosen once, here: PUT if the button
                // already has a DataValueNode, otherwise POST.
                this._btnSearchLead.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "SearchLead",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "inputString", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element = () => this._txtLeadSearchBox, AddEncodeUri = true}} })

                        ,
                        UseAjax = true, BlockForm = true, 
                        Method = ((this._btnSearchLead.DataValueNode != null ? System.Web.Mvc.HttpVerbs.Put : System.Web.Mvc.HttpVerbs.Post)),
                    });
                
                // Registers the button with GetServiceActionConfiguration under the SearchLead
                // action key, mirroring the cancel button.
                GetServiceActionConfiguration(new [] { "OpportunityDossierFromScratchSupportViewSupport.SearchLead" }, this._btnSearchLead);
            }    
        }
        
        #endregion
        
    }
}
