/*
 * Builds part of a page's view-element tree on first use: a row whose cell holds an anchor bar,
 * and a "Form" table whose rows include one whose cell holds a localization fieldset containing a
 * hidden field and a table. Each initializer runs only while its backing field is null. It sets
 * Controller, Id and ParentElement, then stores the element in its field before calling its
 * children's initializers, because each child reads that field as its own ParentElement. It then
 * adds the children's fields to its collection and registers the element by name with
 * AddViewElementInstance. The hidden field takes its value from the model's current dossier and
 * can tag that dossier node with an identifier.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.ComponentModel;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class BuyerDossierEditSecondStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel> 	{

        #region ElementInitializationMethodInImpl

        /// <summary>
        /// Builds the anchor-bar row under the table read from
        /// _tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchor; that field
        /// must already be set or the row's ParentElement is null.
        /// </summary>
        public virtual void InitializeRenderElementFullRow1Cell1BuyerDossierSecondStepTableWithAnchorAnchorBarRow1Element()
        {
            // The null check makes later calls do nothing, so the tree is built once per
            // controller instance; the field would have to be reset to null to rebuild.
            if (_tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1 == null)
            {
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1.Controller = this;
				tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1.Id = "tblRenderElementFull_trRow1_tdCell1_tblBuyerDossierSecondStepTableWithAnchor_trAnchorBarRow1";
				tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1.ParentElement = _tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchor;
				// Assigned before the cell initializer runs because that initializer reads this
				// field for its ParentElement; moving this line below the call would give the cell
				// a null parent.
				_tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1 = tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1;
				tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeRenderElementFullRow1Cell1BuyerDossierSecondStepTableWithAnchorAnchorBarRow1Cell1Element();
				// Adds the field rather than a return value; if the cell was already built, the
				// existing instance is added here.
				tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1.Cells.Add(_tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1);
                // Registers under a name without the "tbl"/"tr"/"td" prefixes, which differs from
                // the element's Id string.
                this.AddViewElementInstance("RenderElementFullRow1Cell1BuyerDossierSecondStepTableWithAnchorAnchorBarRow1",tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1);
            }
        }
        /// <summary>
        /// Builds the single cell of the anchor-bar row and puts the anchor bar inside it as its
        /// only child.
        /// </summary>
        public virtual void InitializeRenderElementFullRow1Cell1BuyerDossierSecondStepTableWithAnchorAnchorBarRow1Cell1Element()
        {
            if (_tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1 == null)
            {
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1.Controller = this;
				tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1.Id = "tblRenderElementFull_trRow1_tdCell1_tblBuyerDossierSecondStepTableWithAnchor_trAnchorBarRow1_tdCell1";
				tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1.ParentElement = _tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1;
				// Set before InitializeAnchorBarElement, which reads this field as the anchor
				// bar's parent.
				_tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1 = tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1;
				tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeAnchorBarElement();
				tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1.ChildElements.Add(_ancbarAnchorBar);
                this.AddViewElementInstance("RenderElementFullRow1Cell1BuyerDossierSecondStepTableWithAnchorAnchorBarRow1Cell1",tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1);
            }
        }
        /// <summary>
        /// Builds the anchor bar widget with a "back to top" link and a named anchor; it has no
        /// child initializers, so the field is only assigned once the widget is fully configured.
        /// </summary>
        public virtual void InitializeAnchorBarElement()
        {
            if (_ancbarAnchorBar == null)
            {
				// One wrapper instance is shared by HelpText and Title, so both show the same text
				// object.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper anchorBarElementOfAnchorBarElementHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back To Top");
				// The constructor key is the same string passed to the MVCViewAnchor below, so the
				// bar and its anchor share one key.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorBar ancbarAnchorBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorBar("BusinessLine.Tendering.BuyerDossierEditSecondStep.ancbarAnchorBarAnchor");
				ancbarAnchorBar.Controller = this;
				ancbarAnchorBar.Id = "ancbarAnchorBar";
				ancbarAnchorBar.CssClass = "AnchorContainer";
				ancbarAnchorBar.ParentElement = _tblRenderElementFullTrRow1TdCell1TblBuyerDossierSecondStepTableWithAnchorTrAnchorBarRow1TdCell1;
				ancbarAnchorBar.HelpText = anchorBarElementOfAnchorBarElementHelpText;
				ancbarAnchorBar.Title = anchorBarElementOfAnchorBarElementHelpText;
				// The link text comes from the global sentence GoToTop, with GoToTop_DefaultValue
				// as the fallback; the href "#Top" is a same-page fragment link.
				ancbarAnchorBar.GoToTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink() {
					Id = "GoToTop", CssClass = "AnchorLink", 
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper() {
						Value = this.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue)
					}, 
					Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper() {
						Value = "#Top"
					}
				};
				// The anchor gets display text "Configure Process" and Name "ConfigureProcess";
				// both links use the CSS class "AnchorLink".
				ancbarAnchorBar.Anchor = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAnchor("BusinessLine.Tendering.BuyerDossierEditSecondStep.ancbarAnchorBarAnchor") {
					Id = "Anchor", CssClass = "AnchorLink", 
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configure Process"), 
					Name = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper() {
						Value = "ConfigureProcess"
					}
				};
				_ancbarAnchorBar = ancbarAnchorBar;
                // Registered as "AnchorBar" after the field is set, so the registered instance and
                // _ancbarAnchorBar are the same object.
                this.AddViewElementInstance("AnchorBar",_ancbarAnchorBar);
            }
        }
        /// <summary>
        /// Builds the "Form" table of configuration rows; its parent comes from
        /// _tblRenderElementFullTrRow1TdCell1, which this method does not initialize, so that field
        /// must be set before this runs.
        /// </summary>
        public virtual void InitializeRenderElementWithoutAnchorElement()
        {
            if (_tblRenderElementWithoutAnchor == null)
            {
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tblRenderElementWithoutAnchor = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				tblRenderElementWithoutAnchor.Controller = this;
				tblRenderElementWithoutAnchor.Id = "tblRenderElementWithoutAnchor";
				tblRenderElementWithoutAnchor.CssClass = "Form";
				tblRenderElementWithoutAnchor.ParentElement = _tblRenderElementFullTrRow1TdCell1;
				// Stored before any row initializer runs because each row uses this field as its
				// ParentElement.
				_tblRenderElementWithoutAnchor = tblRenderElementWithoutAnchor;
				tblRenderElementWithoutAnchor.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Rows are added in call order: localization, team, phases, internal docs, then
				// internal comments, and ChildElements keeps that order.
				this.InitializeRenderElementWithoutAnchorLocalizationOptionsRowElement();
				tblRenderElementWithoutAnchor.ChildElements.Add(_tblRenderElementWithoutAnchorTrLocalizationOptionsRow);
				this.InitializeRenderElementWithoutAnchorTeamConfigurationRowElement();
				tblRenderElementWithoutAnchor.ChildElements.Add(_tblRenderElementWithoutAnchorTrTeamConfigurationRow);
				this.InitializeRenderElementWithoutAnchorPhasesConfigurationRowElement();
				tblRenderElementWithoutAnchor.ChildElements.Add(_tblRenderElementWithoutAnchorTrPhasesConfigurationRow);
				this.InitializeInternalDocsElement();
				tblRenderElementWithoutAnchor.ChildElements.Add(_trInternalDocs);
				this.InitializeInternalCommentsElement();
				tblRenderElementWithoutAnchor.ChildElements.Add(_trInternalComments);
                // Registration comes last, after all five rows are in ChildElements.
                this.AddViewElementInstance("RenderElementWithoutAnchor",tblRenderElementWithoutAnchor);
            }
        }
        /// <summary>
        /// Builds the localization row with one cell; same pattern as the anchor-bar row, but
        /// parented to the form table.
        /// </summary>
        public virtual void InitializeRenderElementWithoutAnchorLocalizationOptionsRowElement()
        {
            if (_tblRenderElementWithoutAnchorTrLocalizationOptionsRow == null)
            {
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tblRenderElementWithoutAnchorTrLocalizationOptionsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				tblRenderElementWithoutAnchorTrLocalizationOptionsRow.Controller = this;
				tblRenderElementWithoutAnchorTrLocalizationOptionsRow.Id = "tblRenderElementWithoutAnchor_trLocalizationOptionsRow";
				tblRenderElementWithoutAnchorTrLocalizationOptionsRow.ParentElement = _tblRenderElementWithoutAnchor;
				// Must precede the cell initializer, which reads this field for its ParentElement.
				_tblRenderElementWithoutAnchorTrLocalizationOptionsRow = tblRenderElementWithoutAnchorTrLocalizationOptionsRow;
				tblRenderElementWithoutAnchorTrLocalizationOptionsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeRenderElementWithoutAnchorLocalizationOptionsRowCell1Element();
				tblRenderElementWithoutAnchorTrLocalizationOptionsRow.Cells.Add(_tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1);
                this.AddViewElementInstance("RenderElementWithoutAnchorLocalizationOptionsRow",tblRenderElementWithoutAnchorTrLocalizationOptionsRow);
            }
        }
        /// <summary>
        /// Builds the localization row's cell, whose only child is the localization fieldset.
        /// </summary>
        public virtual void InitializeRenderElementWithoutAnchorLocalizationOptionsRowCell1Element()
        {
            if (_tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1 == null)
            {
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1.Controller = this;
				tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1.Id = "tblRenderElementWithoutAnchor_trLocalizationOptionsRow_tdCell1";
				tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1.ParentElement = _tblRenderElementWithoutAnchorTrLocalizationOptionsRow;
				// Set before InitializeLocalizationOptionsElement runs, since the fieldset takes
				// this field as its parent.
				_tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1 = tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1;
				tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeLocalizationOptionsElement();
				tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1.ChildElements.Add(_fdsLocalizationOptions);
                this.AddViewElementInstance("RenderElementWithoutAnchorLocalizationOptionsRowCell1",tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1);
            }
        }
        /// <summary>
        /// Builds the localization fieldset and fills it with the hidden minimum-languages field
        /// and the localization table, in that order.
        /// </summary>
        public virtual void InitializeLocalizationOptionsElement()
        {
            if (_fdsLocalizationOptions == null)
            {
				// The same wrapper object serves as HelpText, Title and Legend, so all three show
				// "Localization Options".
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper fdsLocalizationOptionsOfLocalizationOptionsElementHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Localization Options");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet fdsLocalizationOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.BuyerDossierEditSecondStep.fdsLocalizationOptions");
				fdsLocalizationOptions.Controller = this;
				fdsLocalizationOptions.Id = "fdsLocalizationOptions";
				fdsLocalizationOptions.ParentElement = _tblRenderElementWithoutAnchorTrLocalizationOptionsRowTdCell1;
				fdsLocalizationOptions.HelpText = fdsLocalizationOptionsOfLocalizationOptionsElementHelpText;
				fdsLocalizationOptions.Title = fdsLocalizationOptionsOfLocalizationOptionsElementHelpText;
				fdsLocalizationOptions.Legend = fdsLocalizationOptionsOfLocalizationOptionsElementHelpText;
				// SentenceCode is the constructor key with ".ScreenElementHelpText" appended.
				fdsLocalizationOptions.SentenceCode = "BusinessLine.Tendering.BuyerDossierEditSecondStep.fdsLocalizationOptions.ScreenElementHelpText";
				// Stored before the child initializers because both children read
				// _fdsLocalizationOptions as their ParentElement.
				_fdsLocalizationOptions = fdsLocalizationOptions;
				fdsLocalizationOptions.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeLocalizationOptionsMinNumberOfLanguagesElement();
				fdsLocalizationOptions.ChildElements.Add(_fdsLocalizationOptionsHdnMinNumberOfLanguages);
				this.InitializeLocalizationOptionsLocalizationOptionsTableElement();
				fdsLocalizationOptions.ChildElements.Add(_fdsLocalizationOptionsTblLocalizationOptionsTable);
                this.AddViewElementInstance("LocalizationOptions",fdsLocalizationOptions);
            }
        }
        /// <summary>
        /// Builds the hidden input for the dossier's MinNumberOfLanguages node and, when that node
        /// is usable, sets its NodeId.
        /// </summary>
        public virtual void InitializeLocalizationOptionsMinNumberOfLanguagesElement()
        {
			// Declared outside the null check but assigned only inside the inner branch, so it is
			// unused when that branch is skipped.
			MVCViewElementNodeIdentifier identifier;
            if (_fdsLocalizationOptionsHdnMinNumberOfLanguages == null)
            {
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden fdsLocalizationOptionsHdnMinNumberOfLanguages = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden();
				fdsLocalizationOptionsHdnMinNumberOfLanguages.Controller = this;
				fdsLocalizationOptionsHdnMinNumberOfLanguages.Id = "fdsLocalizationOptions_hdnMinNumberOfLanguages";
				// Id and Name are the same string; the identifier below reuses it.
				fdsLocalizationOptionsHdnMinNumberOfLanguages.Name = "fdsLocalizationOptions_hdnMinNumberOfLanguages";
				// ValueNode is a lambda, so the node is looked up again from the current Model
				// each time it is evaluated. Value on the next lines is read once, here.
				fdsLocalizationOptionsHdnMinNumberOfLanguages.ValueNode = () => this.Model.CurrentDossier.Value.MinNumberOfLanguages;
				fdsLocalizationOptionsHdnMinNumberOfLanguages.ParentElement = _fdsLocalizationOptions;
				fdsLocalizationOptionsHdnMinNumberOfLanguages.Value = this.Model.CurrentDossier.Value.MinNumberOfLanguages;
				_fdsLocalizationOptionsHdnMinNumberOfLanguages = fdsLocalizationOptionsHdnMinNumberOfLanguages;
                // NodeId is set only when all three hold: the dossier has a value, the node is not
                // null, and the node is enabled. In any other case the node's NodeId is left as it
                // was.
                if (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.MinNumberOfLanguages != null && this.Model.CurrentDossier.Value.MinNumberOfLanguages.IsEnabled)
                {
					// The identifier wraps the node itself and is given the hidden field's name,
					// so the node carries the same string as the input's Name.
					identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.MinNumberOfLanguages);
					identifier.Name = "fdsLocalizationOptions_hdnMinNumberOfLanguages";
					this.Model.CurrentDossier.Value.MinNumberOfLanguages.NodeId = identifier;
                }
                // Registration happens whether or not the NodeId branch ran.
                this.AddViewElementInstance("LocalizationOptionsMinNumberOfLanguages",_fdsLocalizationOptionsHdnMinNumberOfLanguages);
            }
        }

        #endregion
	}
}
