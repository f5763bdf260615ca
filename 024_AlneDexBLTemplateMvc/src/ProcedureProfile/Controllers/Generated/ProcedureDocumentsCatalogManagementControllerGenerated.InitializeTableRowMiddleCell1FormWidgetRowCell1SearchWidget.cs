/*
 * Builds the search widget on the documents catalog management screen and the text boxes it holds,
 * binding each one to the model's search criteria. Each Initialize method runs only while its
 * backing field is null, so repeated calls leave the existing element alone. The widget
 * initializer stores the widget first, then calls the child initializers, and only afterwards
 * wires the child fields into its simple-search slots and its top and bottom field lists. Each
 * text box initializer creates the box, ties a node identifier and a label to the matching
 * criteria property, and publishes the box in ViewData under its Id.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;

    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

    using System.Web.Mvc;




    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcLib.Attributes;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using Fenlalio.CommonLibrary.MvcLib.Routing;

    using Fenlalio.CommonLibrary.MvcLib.Factories;

    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    using Fenlalio.CommonLibrary.MvcLib.Localization;

    using Fenlalio.CommonLibrary.MvcLib.Masters;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.CommonLibrary.MvcLib.ControllersSmartBuilder;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ForGrids.Columns;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ForGrids;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using Fenlalio.CommonLibrary.MvcLib.Models;

    using Fenlalio.CommonLibrary.MvcLib.Constants;

    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.DocumentManager;

    using Fenlalio.CommonLibrary.EntitiesBase;

    using Fenlalio.CommonLibrary.MetaModels;

    using Fenlalio.CommonLibrary.ReflectionWise;

    using Fenlalio.CommonLibrary.ServicesProxies;

    using Fenlalio.CommonLibrary.Utils;

    using Fenlalio.CommonLibrary.Entities;

    using Fenlalio.CommonLibrary.Entities.Generated;

    using Fenlalio.CommonLibrary.Serialization;

    using Fenlalio.ReferenceData.Framework.EntityFramework.Entities;

    using Fenlalio.ReferenceData.Services.DataContracts;

    using Fenlalio.ReferenceData.Mvc.Utils;

    using Fenlalio.ReferenceData.MetaModel.Providers;

    using Fenlalio.CommonLibrary.MvcBase.HelperClasses;

    using AlneDex.CommonBusiness.MvcLib.SmartBuilderCore;

    using AlneDex.Mvc.Community.Controllers;

    using Fenlalio.CommonLibrary.MvcLib.DocumentManager;
    
    
    public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogManagementModel>
    {
        
        /// <summary>
        /// Builds the search widget once and assembles it from its child elements; the children
        /// must be created by the calls below before their fields are read into the widget's slots
        /// and lists.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // The null check makes the method idempotent: a second call returns without rebuilding
            // or re-adding fields to the section lists.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptylabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ProcedureDocumentsCatalogManagementControllerGenerated currrentInstance = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget variablevariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRow" +
                        "Middle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                variablevariable.Controller = (MVCControllerBase)this;
                variablevariable.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // The delegate is evaluated each time visibility is read, not now, so the widget
                // shows only while CustomSearchMode is false at that moment; a null
                // CustomSearchMode value makes the inner .Value throw at evaluation time.
                variablevariable.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (!((bool?)this.Model.CustomSearchMode.Value).Value));
                // The parent cell field is read as it stands, so the containing cell must already
                // be initialized for the widget to get a non-null parent.
                variablevariable.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                variablevariable.HelpText = emptylabel;
                // This empty Title is replaced further down with the search caption, so only
                // HelpText stays empty.
                variablevariable.Title = emptylabel;
                // The widget is stored in its field before the child initializers run, so any of
                // them that reads the widget field sees it already set.
                currrentInstance._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = variablevariable;
                // Each of these calls sets the field that the assignments below read, so they must
                // come first. If one is overridden and leaves its field unset, a null goes into
                // the widget.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeCatalogVersionElement();
                this.InitializeCreateDateFromElement();
                this.InitializeCreateDateToElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // The three sentence codes share one prefix and differ only by suffix: none for
                // the title, BottomSection (the code also passed to the constructor) and
                // TopSection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRo" +
                    "wMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRo" +
                    "wMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRo" +
                    "wMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Documents Catalogs");
                // The simple search pairs the plain text box with the Go button, while the
                // advanced search uses the separate Search button and the advanced text box in the
                // top section.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
                // Bottom fields are added in list order: catalog version, then the
                // create-date-from and create-date-to boxes.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtCatalogVersion);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbCreateDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
                // The top section holds only the advanced text box, which is bound to the same
                // criteria property as the simple text box.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }
        
        /// <summary>
        /// Creates the simple-search text box bound to the criteria's AllWords2Search property,
        /// with its label and an Enter-key trigger aimed at the Go button.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if ((this._txtAllWords2Search == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptylabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ProcedureDocumentsCatalogManagementControllerGenerated currrentInstance = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox variablevariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.txtAllWords2Sear" +
                        "ch");
                variablevariable.Controller = (MVCControllerBase)this;
                variablevariable.Id = "txtAllWords2Search";
                variablevariable.Name = "txtAllWords2Search";
                // ValueNode is a lambda, so the property is re-read from the current model each
                // time it is called, whereas Value below is read once, now.
                variablevariable.ValueNode = () => (this.Model.SearchCriteria.Value).AllWords2Search;
                variablevariable.HelpText = emptylabel;
                variablevariable.Title = emptylabel;
                // Value is taken from the model at initialization, so SearchCriteria must already
                // be populated when this runs.
                variablevariable.Value = (this.Model.SearchCriteria.Value).AllWords2Search;
                // Input is capped at 80 characters, the same limit as the advanced box bound to
                // the same property.
                variablevariable.MaxLength = 80;
                currrentInstance._txtAllWords2Search = variablevariable;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _NodeIdVariable = null;
                // The node identifier wraps the criteria property and is then stored back on that
                // property as its NodeId, so the property and the text box share one identifier
                // named after this box.
                _NodeIdVariable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((this.Model.SearchCriteria.Value).AllWords2Search);
                _NodeIdVariable.Name = "txtAllWords2Search";
                (this.Model.SearchCriteria.Value).AllWords2Search.NodeId = _NodeIdVariable;
                // The label text lives on the node identifier, and the label below reuses that
                // same wrapper, so both show "...all these words".
                _NodeIdVariable.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                // The label gets the same sentence code as its text box but its own Id, built from
                // the property name plus "Label".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel variable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.txtAllWords2Se" +
                        "arch");
                variable.Id = "AllWords2SearchLabel";
                variable.Controller = (MVCControllerBase)this;
                variable.Text = _NodeIdVariable.Label;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel = variable;
                this._txtAllWords2Search.AssociatedLabel = associatedLabel;
                // The ViewData key equals the element Id, so a view can find the box under the
                // same name it renders with.
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // The trigger gets the Go button's id through GetId by name rather than from the
                // button field, which may still be null here because the widget initializer
                // creates the button after this box.
                this._txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }
        
        /// <summary>
        /// Creates the advanced-search text box, bound to the same AllWords2Search property as the
        /// simple box but with its own Id, name and label, and with no Enter-key trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if ((this._txtAllWords2SearchAdvanced == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptylabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ProcedureDocumentsCatalogManagementControllerGenerated currrentInstance = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox variablevariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.txtAllWords2Sear" +
                        "chAdvanced");
                variablevariable.Controller = (MVCControllerBase)this;
                variablevariable.Id = "txtAllWords2SearchAdvanced";
                variablevariable.Name = "txtAllWords2SearchAdvanced";
                // Both text boxes read and bind the same criteria property, so a word typed in one
                // appears as the value of the other.
                variablevariable.ValueNode = () => (this.Model.SearchCriteria.Value).AllWords2Search;
                variablevariable.HelpText = emptylabel;
                variablevariable.Title = emptylabel;
                variablevariable.Value = (this.Model.SearchCriteria.Value).AllWords2Search;
                variablevariable.MaxLength = 80;
                currrentInstance._txtAllWords2SearchAdvanced = variablevariable;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _NodeIdVariable = null;
                _NodeIdVariable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((this.Model.SearchCriteria.Value).AllWords2Search);
                _NodeIdVariable.Name = "txtAllWords2SearchAdvanced";
                (this.Model.SearchCriteria.Value).AllWords2Search.NodeId = _NodeIdVariable;
                _NodeIdVariable.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel variable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.txtAllWords2Se" +
                        "archAdvanced");
                variable.Id = "AllWords2SearchAdvancedLabel";
                variable.Controller = (MVCControllerBase)this;
                variable.Text = _NodeIdVariable.Label;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel = variable;
                this._txtAllWords2SearchAdvanced.AssociatedLabel = associatedLabel;
                // Stored under its own key, so both boxes stay reachable in ViewData even though
                // they share one model property.
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Creates the catalog-version text box for the widget's bottom section, bound to the
        /// CatalogVersion property of the criteria.
        /// </summary>
        public virtual void InitializeCatalogVersionElement()
        {
            if ((this._txtCatalogVersion == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptylabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ProcedureDocumentsCatalogManagementControllerGenerated currrentInstance = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox variablevariable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.txtCatalogVe" +
                        "rsion");
                variablevariable.Controller = (MVCControllerBase)this;
                variablevariable.Id = "txtCatalogVersion";
                variablevariable.Name = "txtCatalogVersion";
                // CatalogVersion is reached by casting SearchCriteria.Value to the generated
                // indexed-search parameters type, so a criteria object of any other runtime type
                // throws an InvalidCastException when this lambda runs.
                variablevariable.ValueNode = () => ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CatalogVersion;
                variablevariable.HelpText = emptylabel;
                variablevariable.Title = emptylabel;
                // The same cast is also done eagerly here, so a mismatched criteria type fails
                // during initialization rather than later.
                variablevariable.Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CatalogVersion;
                // Catalog version input is capped at 10 characters, against 80 for the word search
                // boxes.
                variablevariable.MaxLength = 10;
                currrentInstance._txtCatalogVersion = variablevariable;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _NodeIdVariable = null;
                // As with the word boxes, the identifier wraps the CatalogVersion property and is
                // stored back on it, and the label text set next is shared with the label element.
                _NodeIdVariable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CatalogVersion);
                _NodeIdVariable.Name = "txtCatalogVersion";
                ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CatalogVersion.NodeId = _NodeIdVariable;
                _NodeIdVariable.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Catalog Version");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel variable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.txtCatalogVe" +
                        "rsion");
                variable.Id = "CatalogVersionLabel";
                variable.Controller = (MVCControllerBase)this;
                variable.Text = _NodeIdVariable.Label;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel = variable;
                this._txtCatalogVersion.AssociatedLabel = associatedLabel;
                // Published under its Id like the other boxes, after its label is attached, so a
                // view reading this entry gets the box with its label already set.
                this.ViewData["txtCatalogVersion"] = this._txtCatalogVersion;
            }
        }
    }
}
