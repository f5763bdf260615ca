/*
 * Builds the commercial agreement part of the procedure edit view: a multi-select grid bound to
 * the current dossier's CommercialAgreements collection, and a button bar holding remove and add
 * buttons. Each Initialize method builds its element only while the backing field is still null,
 * stores it in that field and registers it with AddViewElementInstance under a fixed key, so
 * repeated calls reuse the first instance. Parent links are copied from fields when an element is
 * built, so a parent must be built before its children to be linked.
 * InitializeCommercialAgreementButtonsElement keeps this order by storing the div before it builds
 * its buttons.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.ViewElements;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Bundling;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using ModelsGenerated = AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
        public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
        {
                /// <summary>
                /// Table cell read as the parent of both the grid and the button div; this code
                /// reads it but never assigns it, and while it is null both elements are built with
                /// no parent.
                /// </summary>
                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCommercialAgreementGridRowTdCell2 = null;

                /// <summary>
                /// Besides holding the grid, a non-null value marks the grid as built, so
                /// InitializeCommercialAgreementGridElement skips all its work.
                /// </summary>
                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdCommercialAgreementGrid = null;//CommercialAgreementGrid

                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divCommercialAgreementButtons = null;//CommercialAgreementButtons

                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveSelectedCommercialAgreementGen = null;//RemoveSelectedCommercialAgreementGen

                protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddCommercialAgreementGen = null;//AddCommercialAgreementGen

                /// <summary>
                /// Builds the grid, its two header columns and a row creator that makes one
                /// description span per agreement, then gives the collection a node id and
                /// registers the grid.
                /// </summary>
                public virtual void InitializeCommercialAgreementGridElement()
                {
            
                    // Idempotent guard: a second call leaves the existing grid as is, even if the
                    // model has changed since it was built.
                    if (this._grdCommercialAgreementGrid == null)
                    {
                		 // One empty wrapper serves as both HelpText and Title, so the grid shows
                		 // no tooltip text.
                		 StringValueWrapper tooltipValue_9 = new StringValueWrapper("");
			
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid commercialagreementgrid_element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdCommercialAgreementGrid");
                    commercialagreementgrid_element.Controller = this;
                    commercialagreementgrid_element.Id = "grdCommercialAgreementGrid";
                    // A lambda, so the collection is read from the current model each time the
                    // node is asked for, not fixed when the grid is built.
                    commercialagreementgrid_element.ValueNode = () => {  return this.Model.CurrentDossier.Value.CommercialAgreements; };
                    // The conditional gives the same value as the field, so a null cell stays a
                    // null parent.
                    commercialagreementgrid_element.ParentElement = this._trCommercialAgreementGridRowTdCell2 == null ? null : this._trCommercialAgreementGridRowTdCell2;
                    commercialagreementgrid_element.HelpText = tooltipValue_9;
                    commercialagreementgrid_element.Title = tooltipValue_9;
                    commercialagreementgrid_element.TableCssClass="FenlalioGrid";

                    // Selection is on with several rows allowed, which matches the MultiSelection
                    // flag the remove button sends with its selection argument.
                    commercialagreementgrid_element.IsSelectable = true;
		 commercialagreementgrid_element.IsMultiSelection = true;

                    // Stored before the row creator is set up because the row lambda reads this
                    // field's RowIndex to build element ids.
                    this._grdCommercialAgreementGrid = commercialagreementgrid_element;

				    // Leading column for the selection checkboxes: empty header text, no sorting
				    // and a fixed 5% width.
				    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headercolumncheckHeaderColumn_element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                    headercolumncheckHeaderColumn_element.Id = "grdCommercialAgreementGrid_thCheck";
                    headercolumncheckHeaderColumn_element.Text = new StringValueWrapper(string.Empty);
                    headercolumncheckHeaderColumn_element.DisplayOrderBy = false;
                    headercolumncheckHeaderColumn_element.Width = new System.Web.UI.WebControls.Unit("5%" );
                    this._grdCommercialAgreementGrid.HeaderColumns.Add(headercolumncheckHeaderColumn_element);
                    // Header for the description column; the row spans use this column object as
                    // their parent.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn columncommercialagreementdescription_element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdColumnCommercialAgreementDescriptionP2Gen@");
                    columncommercialagreementdescription_element.Id = "grdCommercialAgreementGrid_thColumnCommercialAgreementDescription";
                    columncommercialagreementdescription_element.Text = new StringValueWrapper("Description");
                    columncommercialagreementdescription_element.DisplayOrderBy = false;
			            this._grdCommercialAgreementGrid.HeaderColumns.Add(columncommercialagreementdescription_element);
 					// Unlike ValueNode, the collection passed here is read once, when the grid is
 					// initialized; the lambda then runs once for each item and returns that row's
 					// description span.
 					this._grdCommercialAgreementGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CommercialAgreementModelValueNode, CommercialAgreementModel>(this.Model.CurrentDossier.Value.CommercialAgreements, item => 
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnCommercialAgreementDescription_element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                	spnCommercialAgreementDescription_element.Controller = this;
						// The id takes the grid's RowIndex at the moment the row is built, so the
						// row with index 2 gets
						// "tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_2".
						spnCommercialAgreementDescription_element.Id = string.Format("tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_{0}", this._grdCommercialAgreementGrid.RowIndex);
                     spnCommercialAgreementDescription_element.ValueNode = () => {
        return item.Value.Description;
       };
                	spnCommercialAgreementDescription_element.ParentElement = columncommercialagreementdescription_element;
                // Text is set only when the item has a value and its Description has a value;
                // otherwise it is null and the block below is skipped.
                spnCommercialAgreementDescription_element.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
// Collects the parts of a formatted text for the client; it stays empty when the text is not a
// StringFormatValueWrapper.
List<object> sentenceData = new List<object>(){};
if (spnCommercialAgreementDescription_element.Text is StringFormatValueWrapper) {
foreach (var sentencePart in (spnCommercialAgreementDescription_element.Text as StringFormatValueWrapper).Values){
// Each part becomes an entry with an empty prefix, and a part with no value becomes an empty
// string, so the part count is kept: two parts "A" and none give
// [{prefix:"",value:"A"},{prefix:"",value:""}].
sentenceData.Add(new {prefix = string.Empty, value = (sentencePart as IValueWrapper<string>).HasValue ? (sentencePart as IValueWrapper<string>).Value : string.Empty});
}
// The list is serialized into the data-sentencevalues attribute; for a plain text the attribute is
// never set.
spnCommercialAgreementDescription_element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceData);
}

                    
       // Only an enabled description gets a node id, so a disabled field is not linked to the
       // span.
       if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
                {
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier spnCommercialAgreementDescription_ValueNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
           // The node name is built from the same format and row index as the span id, so it
           // matches the id of the element it belongs to.
           spnCommercialAgreementDescription_ValueNodeId.Name = string.Format("tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_{0}", this._grdCommercialAgreementGrid.RowIndex);
            item.Value.Description.NodeId = spnCommercialAgreementDescription_ValueNodeId;
                    }
                    return spnCommercialAgreementDescription_element;
					});	if(this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.CommercialAgreements != null && this.Model.CurrentDossier.Value.CommercialAgreements.IsEnabled)
					{
						Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier grdCommercialAgreementGrid_ValueNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.CommercialAgreements);
						grdCommercialAgreementGrid_ValueNodeId.Name = "grdCommercialAgreementGrid";
						this.Model.CurrentDossier.Value.CommercialAgreements.NodeId = grdCommercialAgreementGrid_ValueNodeId;
					}
          // Registered under "CommercialAgreementGrid", without the "grd" prefix that the element
          // Id carries.
          this.AddViewElementInstance("CommercialAgreementGrid", this._grdCommercialAgreementGrid);
                    }
                }
                /// <summary>
                /// Builds the same description span as the grid's row lambda, but takes the column
                /// parent and the row index as arguments instead of reading them from fields.
                /// </summary>
                public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnCommercialAgreementDescriptionColumn, CommercialAgreementModelValueNode item, int rowIdxCommercialAgreementGrid)
                {
                	 Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan columncommercialagreementdescription_spnCommercialAgreementDescription_element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                                        columncommercialagreementdescription_spnCommercialAgreementDescription_element.Controller = this;
                                        // With the index passed in, the id for a given row equals
                                        // the one the row creator builds when RowIndex has the
                                        // same value.
                                        columncommercialagreementdescription_spnCommercialAgreementDescription_element.Id = string.Format("tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_{0}", rowIdxCommercialAgreementGrid);
                                        columncommercialagreementdescription_spnCommercialAgreementDescription_element.ValueNode = () => {
        return item.Value.Description;
       };
                                        columncommercialagreementdescription_spnCommercialAgreementDescription_element.ParentElement = columnCommercialAgreementDescriptionColumn;
                 // Same rule as in the row lambda: a missing item or empty Description gives null
                 // text.
                 columncommercialagreementdescription_spnCommercialAgreementDescription_element.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
List<object> sentenceData = new List<object>(){};
// Only formatted texts produce sentence values; any other text type leaves the attribute unset.
if (columncommercialagreementdescription_spnCommercialAgreementDescription_element.Text is StringFormatValueWrapper) {
foreach (var sentencePart in (columncommercialagreementdescription_spnCommercialAgreementDescription_element.Text as StringFormatValueWrapper).Values){
sentenceData.Add(new {prefix = string.Empty, value = (sentencePart as IValueWrapper<string>).HasValue ? (sentencePart as IValueWrapper<string>).Value : string.Empty});
}
columncommercialagreementdescription_spnCommercialAgreementDescription_element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceData);
}

                    
                    // As in the grid lambda, the node id is assigned only to an enabled
                    // description, under a name equal to the span id.
                    if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
                {
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier columncommercialagreementdescription_spnCommercialAgreementDescription_ValueNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
           columncommercialagreementdescription_spnCommercialAgreementDescription_ValueNodeId.Name = string.Format("tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_{0}", rowIdxCommercialAgreementGrid);
            item.Value.Description.NodeId = columncommercialagreementdescription_spnCommercialAgreementDescription_ValueNodeId;
                    }
                    return columncommercialagreementdescription_spnCommercialAgreementDescription_element;
                }
	
                 /// <summary>
                 /// Builds the button bar div and its two buttons, in a fixed order, the first time
                 /// it is called.
                 /// </summary>
                 public virtual void InitializeCommercialAgreementButtonsElement()
                {
            if(this._divCommercialAgreementButtons == null)
            	{
     	         Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divcommercialagreementbuttons_element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                 divcommercialagreementbuttons_element.Controller = this;
                 divcommercialagreementbuttons_element.Id = "divCommercialAgreementButtons";
                 divcommercialagreementbuttons_element.CssClass="FenlalioButtonLine";
                 // Visibility is a delegate, so it is re-read from the singular
                 // CommercialAgreement node's IsEnabled each time it is asked for; the bar
                 // therefore follows that node's state without being rebuilt.
                 divcommercialagreementbuttons_element.IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(this.Model.CurrentDossier.Value.CommercialAgreement.IsEnabled));
                 divcommercialagreementbuttons_element.ParentElement = this._trCommercialAgreementGridRowTdCell2 == null ? null : this._trCommercialAgreementGridRowTdCell2;
                 // The div is stored before the button initializers run so that the remove button
                 // finds it as its ParentElement.
                 this._divCommercialAgreementButtons = divcommercialagreementbuttons_element;
                // A fresh child collection is created here, so the buttons are added to a new,
                // empty list.
                this._divCommercialAgreementButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		// Remove is initialized and added before Add, which fixes the order of the two children in
		// the bar.
		this.InitializeRemoveSelectedCommercialAgreementGenElement();
        this._divCommercialAgreementButtons.ChildElements.Add(this._btnRemoveSelectedCommercialAgreementGen);
		this.InitializeAddCommercialAgreementGenElement();
        this._divCommercialAgreementButtons.ChildElements.Add(this._btnAddCommercialAgreementGen);
     	            this.AddViewElementInstance("CommercialAgreementButtons", this._divCommercialAgreementButtons);
            	}
            }
                
                /// <summary>
                /// Builds the remove button, wires its click to a server action that gets the grid
                /// selection, and registers it, once.
                /// </summary>
                public virtual void InitializeRemoveSelectedCommercialAgreementGenElement()
                {
        			
		if(this._btnRemoveSelectedCommercialAgreementGen == null)
					{
 						 // One "Remove Selected" wrapper is shared as help text, title and button
 						 // text.
 						 StringValueWrapper tooltipValue_13 = new StringValueWrapper("Remove Selected");
		
		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton removeselectedcommercialagreementgen_element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnRemoveSelectedCommercialAgreementGen");
                    removeselectedcommercialagreementgen_element.Controller = this;
                    removeselectedcommercialagreementgen_element.Id = "btnRemoveSelectedCommercialAgreementGen";
                      // Takes the div as parent only if the div exists at this point; called on
                      // its own before the bar is built, the button keeps a null parent.
                      removeselectedcommercialagreementgen_element.ParentElement = this._divCommercialAgreementButtons == null ? null : this._divCommercialAgreementButtons;
                      removeselectedcommercialagreementgen_element.HelpText = tooltipValue_13;
                      removeselectedcommercialagreementgen_element.Title = tooltipValue_13;
                    removeselectedcommercialagreementgen_element.Text = tooltipValue_13;
		this._btnRemoveSelectedCommercialAgreementGen = removeselectedcommercialagreementgen_element;

// Same sentence-values step as for the spans, run on the button text.
List<object> sentenceData = new List<object>(){};
if (this._btnRemoveSelectedCommercialAgreementGen.Text is StringFormatValueWrapper) {
foreach (var sentencePart in (this._btnRemoveSelectedCommercialAgreementGen.Text as StringFormatValueWrapper).Values){
sentenceData.Add(new {prefix = string.Empty, value = (sentencePart as IValueWrapper<string>).HasValue ? (sentencePart as IValueWrapper<string>).Value : string.Empty});
}
this._btnRemoveSelectedCommercialAgreementGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceData);
}

                    
                    // Clicking posts by Ajax to OnCommercialAgreementRemoved on ProcedureEdit in
                    // AREA_NAME and blocks the form while the request runs.
                    this._btnRemoveSelectedCommercialAgreementGen.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "OnCommercialAgreementRemoved", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post
                    , Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "grdCommercialAgreementGridSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("grdCommercialAgreementGrid"), MultiSelection = true} }, })});
                    // Applies the service action configuration stored under
                    // "ProcedureEdit.OnCommercialAgreementRemoved" to this button.
                    this.GetServiceActionConfiguration(new string[] { "ProcedureEdit.OnCommercialAgreementRemoved", }, this._btnRemoveSelectedCommercialAgreementGen);
      
	// Registered under a key without the "btn" prefix that the element Id carries.
	this.AddViewElementInstance("RemoveSelectedCommercialAgreementGen", this._btnRemoveSelectedCommercialAgreementGen);
					}
            }
        }
}
