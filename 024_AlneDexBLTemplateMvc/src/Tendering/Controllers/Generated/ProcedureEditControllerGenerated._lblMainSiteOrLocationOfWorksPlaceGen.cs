/*
 * Builds the view elements for the second row of the same-address-of-operation details table, each
 * one only once: a label cell with a hidden label, and a field cell with a location lookup bound
 * to the model's dossier location. Each Initialize method returns at once if its field is already
 * set. Otherwise it builds the element with this controller and its parent, calls the initializers
 * of its children before adding them, and registers the element under a key through
 * AddViewElementInstance. The lookup is given hidden, text and button subelements, Ajax triggers
 * for searching and selecting locations, and an autocomplete row creator over the model's found
 * locations.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Infrastructure;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// Built only by InitializeMainSiteOrLocationOfWorksPlaceGenElement; it stays null until
        /// that method runs.
        /// </summary>
        protected MVCViewLabel _lblMainSiteOrLocationOfWorksPlaceGen;
        
        /// <summary>
        /// The lookup element; the three fields below are attached to it as its hidden field, text
        /// field and open-view button.
        /// </summary>
        protected MVCViewLookup _lkpDossierLocation;
        
        protected MVCViewHidden _hdnDossierLocationHidden;
        
        protected MVCViewTextBox _txtDossierLocationText;
        
        protected MVCViewButton _btnDossierLocationButton;
        
        /// <summary>
        /// Initializes the MVCViewTableCell ViewElement named "tblSameAddressOfOperationDetailsTable_trRow2_tdCell1".
        /// </summary>
        public virtual void InitializeSameAddressOfOperationDetailsTableRow2Cell1Element()
        {
            // The null check makes repeated calls do nothing, so the cell is created and
            // registered once per controller instance.
            if (_tblSameAddressOfOperationDetailsTableTrRow2TdCell1 == null)
            {
                // ParentElement takes whatever the row field holds at this moment; this method
                // does not initialize the row itself.
                this._tblSameAddressOfOperationDetailsTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller=this,
                    Id="tblSameAddressOfOperationDetailsTable_trRow2_tdCell1",
                    CssClass="Label",
                    ParentElement=this._tblSameAddressOfOperationDetailsTableTrRow2};
                this._tblSameAddressOfOperationDetailsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, so the label's ParentElement
                // refers to this cell. If the label already exists, the call does nothing and the
                // existing instance is added.
                this.InitializeMainSiteOrLocationOfWorksPlaceGenElement();
                this._tblSameAddressOfOperationDetailsTableTrRow2TdCell1.ChildElements.Add(this._lblMainSiteOrLocationOfWorksPlaceGen);
                // The registration key drops the "tbl" prefix and the underscores used in the
                // element Id.
                this.AddViewElementInstance("SameAddressOfOperationDetailsTableRow2Cell1", this._tblSameAddressOfOperationDetailsTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the MVCViewLabel ViewElement named "lblMainSiteOrLocationOfWorksPlaceGen".
        /// </summary>
        public virtual void InitializeMainSiteOrLocationOfWorksPlaceGenElement()
        {
            if (_lblMainSiteOrLocationOfWorksPlaceGen == null)
            {
                StringValueWrapper helpText13;
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                helpText13 = new StringValueWrapper("Main site or location of works, place of delivery or performance:");
                // The visibility delegate always returns false, so the label is built and
                // registered but stays hidden.
                this._lblMainSiteOrLocationOfWorksPlaceGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMainSiteOrLocationOfWorksPlaceGen") {
                        Controller=this,
                        Id="lblMainSiteOrLocationOfWorksPlaceGen",
                        IsVisible=new DelegateValueWrapper<bool?>(()=>{return false;}),
                        ParentElement=this._tblSameAddressOfOperationDetailsTableTrRow2TdCell1,
                        HelpText=helpText13,
                        Title=helpText13,
                        Text=helpText13
                };


                // If the text of the element is a StringFormatValueWrapper containing multiple sentences, add them to the data-sentencevalues attribute of the element.
                if (this._lblMainSiteOrLocationOfWorksPlaceGen.Text is StringFormatValueWrapper)
                {
                    // Each wrapped value becomes an object with an empty prefix and its text, or
                    // an empty string when the value has none. For example, values "A" and one
                    // without a value give [{prefix:"",text:"A"},{prefix:"",text:""}].
                    System.Collections.Generic.List<object> sentences = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatWrapper = this._lblMainSiteOrLocationOfWorksPlaceGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatWrapper.Values)
                    {
                        sentences.Add(new { prefix = string.Empty, text = val.HasValue ? val.Value : string.Empty });
                    }
                    // The list is serialized in a form fit for an HTML attribute value.
                    this._lblMainSiteOrLocationOfWorksPlaceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }

                this.AddViewElementInstance("MainSiteOrLocationOfWorksPlaceGen", this._lblMainSiteOrLocationOfWorksPlaceGen);
            }
        }
        
        /// <summary>
        /// Initializes the MVCViewTableCell ViewElement named "tblSameAddressOfOperationDetailsTable_trRow2_tdCell2".
        /// </summary>
        public virtual void InitializeSameAddressOfOperationDetailsTableRow2Cell2Element()
        {
            // Same lazy pattern as the first cell, but with the "Field" CSS class and the lookup
            // as its only child.
            if (_tblSameAddressOfOperationDetailsTableTrRow2TdCell2 == null)
            {
                this._tblSameAddressOfOperationDetailsTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller=this,
                    Id="tblSameAddressOfOperationDetailsTable_trRow2_tdCell2",
                    CssClass="Field",
                    ParentElement=this._tblSameAddressOfOperationDetailsTableTrRow2};
                this._tblSameAddressOfOperationDetailsTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the cell field is assigned, so the lookup's ParentElement refers to
                // this cell.
                this.InitializeDossierLocationElement();
                this._tblSameAddressOfOperationDetailsTableTrRow2TdCell2.ChildElements.Add(this._lkpDossierLocation);
                this.AddViewElementInstance("SameAddressOfOperationDetailsTableRow2Cell2", this._tblSameAddressOfOperationDetailsTableTrRow2TdCell2);
            }
        }
        
        /// <summary>
        /// Initializes the MVCViewLookup ViewElement named "lkpDossierLocation".
        /// </summary>
        public virtual void InitializeDossierLocationElement()
        {
            if (_lkpDossierLocation == null)
            {
                // ValueNode is a delegate and reads the street-address node when invoked, while
                // Value and HiddenValue are read once here. IsEnabled is also computed once. It is
                // true only when SameAddressOfOperation is false, a main location is present and
                // that location's Id node is enabled. IsVisible hides the lookup in the
                // ViewProcedure perspective.
                this._lkpDossierLocation = new MVCViewLookup()
                {
                    Controller=this,
                    Id="lkpDossierLocation",
                    ValueNode=new Func<INode>(()=>{return this.Model.DossierLocationStreetAddress;}),
                    IsVisible=new DelegateValueWrapper<bool?>(()=>{return (!System.Object.Equals(this.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure));}),
                    IsEnabled=(!this.Model.CurrentDossier.Value.SameAddressOfOperation.Value.Value && this.Model.DossierMainLocation.Value != null && this.Model.DossierMainLocation.Value.Id.IsEnabled),
                    ParentElement=this._tblSameAddressOfOperationDetailsTableTrRow2TdCell2,
                    Value=this.Model.DossierLocationStreetAddress,
                    HiddenValue=this.Model.DossierMainLocation.Value.Id,
                    RemoveInputText=true};
                // Each subelement is initialized before it is attached, then given this
                // controller, so every part of the lookup reports to the same controller.
                this.InitializeDossierLocationHiddenElement();
                _lkpDossierLocation.HiddenField = _hdnDossierLocationHidden;
                _lkpDossierLocation.HiddenField.Controller=this;
                this.InitializeDossierLocationTextElement();
                _lkpDossierLocation.TextField = _txtDossierLocationText;
                _lkpDossierLocation.TextField.Controller=this;
                this.InitializeDossierLocationButtonElement();
                _lkpDossierLocation.OpenViewButton = _btnDossierLocationButton;
                _lkpDossierLocation.OpenViewButton.Controller=this;
                // AutoComplete is not assigned here; it is already present on the lookup and only
                // needs the controller set.
                _lkpDossierLocation.AutoComplete.Controller=this;
                // Typing in the lookup posts to GetLocations over Ajax and blocks the form while
                // waiting. The text field's current content is sent, URI-encoded, as inputText.
                this._lkpDossierLocation.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"ProcedureEdit",
                    ActionName = @"GetLocations",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
								Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]{new MVCViewArgument(){Name=@"inputText",Value=new MVCViewFormElementArgumentValue(){Element=()=>{return _txtDossierLocationText;},AddEncodeUri=true}}})
                };
                // Selecting an entry posts the hidden field's value, URI-encoded, as locationId to
                // FillContactLocation. The row creator below stores each location's Id under the
                // HiddenValue key.
                this._lkpDossierLocation.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"ProcedureEdit",
                    ActionName = @"FillContactLocation",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
								Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]{new MVCViewArgument(){Name=@"locationId",Value=new MVCViewFormElementArgumentValue(){Element=()=>{return _hdnDossierLocationHidden;},AddEncodeUri=true}}})
                });
                // Shows the open-view button next to the text input.
                this._lkpDossierLocation.DisplayButton=true;
                // One autocomplete row is built per entry of FoundLocations, with its row index
                // passed along. Each row has one column carrying the location Id as HiddenValue,
                // and the street address and location code formatted as TextValue. For example,
                // "Main St 1" and "L01" give "Main St 1   L01", with three spaces between them.
                _lkpDossierLocation.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<LocationModelValueNode, LocationModel>(this.Model.FoundLocations, 
							(rowIdxAutoCompleteLocation,item)=>
							{
								MVCViewAutoCompleteRow autoCompleteLocationItemRowElement = new MVCViewAutoCompleteRow(_lkpDossierLocation.AutoComplete, rowIdxAutoCompleteLocation);
								MVCViewAutoCompleteColumn autoCompleteLocationItemHiddenColumnElement = new MVCViewAutoCompleteColumn(autoCompleteLocationItemRowElement);
								autoCompleteLocationItemHiddenColumnElement.DataKeyValues.Add("HiddenValue", item.Value.Id);
								autoCompleteLocationItemHiddenColumnElement.DataKeyValues.Add("TextValue", new StringFormatValueWrapper{
									FormatString = new StringValueWrapper("{0}   {1}"), 
									Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.StreetAddress, item.Value.SelectedLocationCode }) 
								});
								autoCompleteLocationItemRowElement.Columns.Add(autoCompleteLocationItemHiddenColumnElement);

								// The visible span for the row comes from a separate initializer,
								// called with the row, the item and its index.
								var autoCompleteLocationItemHiddenColumnSpanElement = this.InitializeDossierLocationAutoCompleteLocationItemStreetAddressElement(autoCompleteLocationItemRowElement, item, rowIdxAutoCompleteLocation);
								autoCompleteLocationItemHiddenColumnElement.Elements.Add(autoCompleteLocationItemHiddenColumnSpanElement);
								return autoCompleteLocationItemRowElement;
							});
                // The node id is set only when the street-address node exists and is enabled;
                // otherwise the node keeps its current NodeId.
                if (this.Model.DossierLocationStreetAddress != null && this.Model.DossierLocationStreetAddress.IsEnabled)
                {
                    MVCViewElementNodeIdentifier txtDossierLocationTextNodeId = new MVCViewElementNodeIdentifier(this.Model.DossierLocationStreetAddress);
                    // The node is named after the lookup's text element.
                    txtDossierLocationTextNodeId.Name = "txtDossierLocationText";
                    this.Model.DossierLocationStreetAddress.NodeId = txtDossierLocationTextNodeId;
                }
                // Registered last, after every subelement, trigger and the row creator are
                // attached.
                this.AddViewElementInstance("DossierLocation", this._lkpDossierLocation);
            }
        }
    }
}
