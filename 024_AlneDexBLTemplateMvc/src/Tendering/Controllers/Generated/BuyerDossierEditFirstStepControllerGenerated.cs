/*
 * Supplies the fixed screen identity strings for the buyer dossier first-step screen, holds
 * settable values grouped by region in backing fields, and builds the form's view-element tree on
 * demand. Building starts at InitializeBuyerDossierFirstStepElement and goes down through nested
 * initializers: form, outer table, anchor-bar row and content row, their cells, then the inner
 * form table with its seven rows. Each initializer does nothing if its field is already set.
 * Otherwise it creates the element, points ParentElement at the field its caller has already
 * assigned, fills its child collection by calling deeper initializers, and registers the element
 * under a key with AddViewElementInstance. Because each parent field is assigned before its child
 * initializers run, the tree can only be built in this top-down order, and the built instances are
 * reused for the life of the controller.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using AlneDex.Services.Marketplace.Contracts.ProcedureTypes;
using Fenlalio.CommonLibrary.MvcBase.Search;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Communication;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        #region Screen/Area

        /// <summary>
        /// These five overrides return constant identifiers. ScreenCode is the release name,
        /// "Tendering" and the controller name joined by dots, and the same prefix begins the
        /// resource keys given to the anchor bar and anchor further down.
        /// </summary>
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return "BuyerDossierEditFirstStep"; }
        }

        public override string ViewName
        {
            get { return "BuyerDossierEditFirstStep"; }
        }

        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.BuyerDossierEditFirstStep"; }
        }

        #endregion

        #region GetDossiersInput

        /// <summary>
        /// The properties in the regions below only pass values through to their backing fields and
        /// do no checking or conversion. Each property name starts with the name of its region.
        /// </summary>
        public string GetDossiersInputText
        {
            get { return this._getDossiersInputText; }
            set { this._getDossiersInputText = value; }
        }


        #endregion

        #region GetBusinessOperationsInput

        /// <summary>
        /// Holds the text for business operations exactly as it was set, with no trimming or
        /// parsing.
        /// </summary>
        public string GetBusinessOperationsInputText
        {
            get { return this._getBusinessOperationsInputText; }
            set { this._getBusinessOperationsInputText = value; }
        }


        #endregion

        #region GetLocationsInput

        /// <summary>
        /// Holds the text for locations exactly as it was set, with no trimming or parsing.
        /// </summary>
        public string GetLocationsInputText
        {
            get { return this._getLocationsInputText; }
            set { this._getLocationsInputText = value; }
        }


        #endregion

        #region ChangeTypeOfContract

        /// <summary>
        /// The selected contract type is held as a string and is not turned into a typed value
        /// here, so an empty or unknown code is stored unchanged.
        /// </summary>
        public string ChangeTypeOfContractTypeOfContractSelected
        {
            get { return this._changeTypeOfContractTypeOfContractSelected; }
            set { this._changeTypeOfContractTypeOfContractSelected = value; }
        }
        

        #endregion

        #region ChangeSubTypeOfContract

        /// <summary>
        /// Holds the selected contract subtype as a string. Nothing here ties it to
        /// ChangeTypeOfContractTypeOfContractSelected.
        /// </summary>
        public string ChangeSubTypeOfContractSubTypeOfContractSelected
        {
            get { return this._changeSubTypeOfContractSubTypeOfContractSelected; }
            set { this._changeSubTypeOfContractSubTypeOfContractSelected = value; }
        }
        

        #endregion

        #region ChangeSubProcedureType

        /// <summary>
        /// Holds the selected procedure subtype as a string, stored as set.
        /// </summary>
        public string ChangeSubProcedureTypeSubProcedureTypeSelected
        {
            get { return this._changeSubProcedureTypeSubProcedureTypeSelected; }
            set { this._changeSubProcedureTypeSubProcedureTypeSelected = value; }
        }
        

        #endregion

        #region ValidateBudgetRange

        /// <summary>
        /// Lower bound of the budget range. It is nullable, so null means no lower value was given.
        /// </summary>
        public decimal? ValidateBudgetRangeFromValue
        {
            get { return this._validateBudgetRangeFromValue; }
            set { this._validateBudgetRangeFromValue = value; }
        }


        /// <summary>
        /// Upper bound of the budget range, also nullable. The setter does not compare it with
        /// ValidateBudgetRangeFromValue.
        /// </summary>
        public decimal? ValidateBudgetRangeToValue
        {
            get { return this._validateBudgetRangeToValue; }
            set { this._validateBudgetRangeToValue = value; }
        }


        #endregion

        #region FillContactLocation

        /// <summary>
        /// Nullable location id. Null means no location was given.
        /// </summary>
        public long? FillContactLocationLocationId
        {
            get { return this._fillContactLocationLocationId; }
            set { this._fillContactLocationLocationId = value; }
        }


        #endregion

        #region RefreshOperationLookup

        /// <summary>
        /// The popup model key, autocomplete id and autocomplete name for the operation lookup are
        /// stored as three separate values. Setting one does not change the others.
        /// </summary>
        public string RefreshOperationLookupPopUpModelKey
        {
            get { return this._refreshOperationLookupPopUpModelKey; }
            set { this._refreshOperationLookupPopUpModelKey = value; }
        }


        public long? RefreshOperationLookupAutoCompleteId
        {
            get { return this._refreshOperationLookupAutoCompleteId; }
            set { this._refreshOperationLookupAutoCompleteId = value; }
        }


        public string RefreshOperationLookupAutoCompleteName
        {
            get { return this._refreshOperationLookupAutoCompleteName; }
            set { this._refreshOperationLookupAutoCompleteName = value; }
        }


        #endregion

        #region OnCommercialAgreementAdded

        /// <summary>
        /// Popup model key for the commercial agreement region, stored as a plain string.
        /// </summary>
        public string OnCommercialAgreementAddedPopupModelKey
        {
            get { return this._onCommercialAgreementAddedPopupModelKey; }
            set { this._onCommercialAgreementAddedPopupModelKey = value; }
        }


        #endregion

        #region ChangeJustificationTypeOfContract

        /// <summary>
        /// Holds the selected justification for the contract type as a string.
        /// </summary>
        public string ChangeJustificationTypeOfContractJustificationTypeOfContractSelected
        {
            get { return this._changeJustificationTypeOfContractJustificationTypeOfContractSelected; }
            set { this._changeJustificationTypeOfContractJustificationTypeOfContractSelected = value; }
        }
        

        #endregion

        /// <summary>
        /// Creates the list on the first call and returns that same instance on every later call,
        /// so anything a caller adds stays on this controller. It starts empty, and nothing here
        /// ever fills it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }

        /// <summary>
        /// Root of the build. Calling it once builds the whole tree below the form and publishes
        /// the form to the view.
        /// </summary>
        public virtual void InitializeBuyerDossierFirstStepElement()
        {
            // The null guard turns repeat calls into no-ops, so the ViewData entry and the
            // registration happen only once.
            if (this._frmBuyerDossierFirstStep == null)
            {
                // The field is assigned before the child initializer runs because the child reads
                // this field to set its ParentElement. Swapping these steps would leave the
                // table's parent null.
                this._frmBuyerDossierFirstStep = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmBuyerDossierFirstStep",
                    CssClass = "FormContainer",

                };
                // The collection must exist before the Add below, and the child initializer must
                // run first because Add reads the field it sets.
                this._frmBuyerDossierFirstStep.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBuyerDossierFirstStepTableContainerElement();
                this._frmBuyerDossierFirstStep.ChildElements.Add(this._tblBuyerDossierFirstStepTableContainer);
                // The view gets the form under its element Id, "frmBuyerDossierFirstStep".
                this.ViewData["frmBuyerDossierFirstStep"] = this._frmBuyerDossierFirstStep;
                // The form is registered without the "frm" prefix, so ViewData and the registry
                // use different keys for the same object.
                this.AddViewElementInstance("BuyerDossierFirstStep", this._frmBuyerDossierFirstStep);
            }
        }

        /// <summary>
        /// Outer table of the form, with the form as its parent. It holds exactly two rows.
        /// </summary>
        public virtual void InitializeBuyerDossierFirstStepTableContainerElement()
        {
            if (this._tblBuyerDossierFirstStepTableContainer == null)
            {
                this._tblBuyerDossierFirstStepTableContainer = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblBuyerDossierFirstStepTableContainer",
                    CssClass = "FormContainer",
                    ParentElement = this._frmBuyerDossierFirstStep,

                };
                this._tblBuyerDossierFirstStepTableContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The anchor-bar row is added before the content row, and that order is the order
                // of the table's children.
                this.InitializeBuyerDossierFirstStepTableContainerAnchorBarRow1Element();
                this._tblBuyerDossierFirstStepTableContainer.ChildElements.Add(this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1);
                this.InitializeBuyerDossierFirstStepTableContainerContentElement();
                this._tblBuyerDossierFirstStepTableContainer.ChildElements.Add(this._tblBuyerDossierFirstStepTableContainerTrContent);
                this.AddViewElementInstance("BuyerDossierFirstStepTableContainer", this._tblBuyerDossierFirstStepTableContainer);
            }
        }

        /// <summary>
        /// A row keeps its children in Cells, not in ChildElements as forms, tables and cells do.
        /// </summary>
        public virtual void InitializeBuyerDossierFirstStepTableContainerAnchorBarRow1Element()
        {
            if (this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1 == null)
            {
                // Visibility is a delegate, so it reads Model each time the value is asked for,
                // not when the row is built. Traces: HideAnchorBar without a value gives true
                // (shown), a wrapped false gives true, and a wrapped true gives false (hidden).
                this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblBuyerDossierFirstStepTableContainer_trAnchorBarRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.HideAnchorBar.HasValue || (Model.HideAnchorBar.HasValue && Model.HideAnchorBar.Value.Value.Equals(false))),
                    ParentElement = this._tblBuyerDossierFirstStepTableContainer,

                };
                // The row holds one cell, which contains the anchor bar.
                this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeBuyerDossierFirstStepTableContainerAnchorBarRow1Cell1Element();
                this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1.Cells.Add(this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1);
                this.AddViewElementInstance("BuyerDossierFirstStepTableContainerAnchorBarRow1", this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1);
            }
        }

        /// <summary>
        /// Cell of the anchor-bar row. Its only child is the anchor bar.
        /// </summary>
        public virtual void InitializeBuyerDossierFirstStepTableContainerAnchorBarRow1Cell1Element()
        {
            if (this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1 == null)
            {
                this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblBuyerDossierFirstStepTableContainer_trAnchorBarRow1_tdCell1",
                    ParentElement = this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1,

                };
                // The anchor bar is built by the next initializer before it is added here.
                this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBuyerDossierFirstStepTableContainerAnchorBarRow1Cell1AnchorBarElement();
                this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1.ChildElements.Add(this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1AncbarAnchorBar);
                this.AddViewElementInstance("BuyerDossierFirstStepTableContainerAnchorBarRow1Cell1", this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1);
            }
        }

        /// <summary>
        /// Builds the anchor bar with a link back to the top of the page and a named anchor for the
        /// general info section.
        /// </summary>
        public virtual void InitializeBuyerDossierFirstStepTableContainerAnchorBarRow1Cell1AnchorBarElement()
        {
            if (this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1AncbarAnchorBar == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both show "Back To
                // Top".
                var helpTextDefaultValue = new StringValueWrapper("Back To Top");
                // The same resource key string is passed to the anchor bar and to its nested
                // Anchor. The nested GoToTop link and Anchor get no Controller or ParentElement
                // and are not registered, so only the bar itself is stored under a key.
                this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1AncbarAnchorBar = new MVCViewAnchorBar("BusinessLine.Tendering.BuyerDossierEditFirstStep.tblBuyerDossierFirstStepTableContainer_trAnchorBarRow1_tdCell1_ancbarAnchorBarAnchor")
                {
                    Controller = this,
                    Id = "tblBuyerDossierFirstStepTableContainer_trAnchorBarRow1_tdCell1_ancbarAnchorBar",
                    CssClass = "AnchorContainer",
                    ParentElement = this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1,
                    HelpText = helpTextDefaultValue,
                    Title = helpTextDefaultValue,
                    GoToTop = new MVCViewLink(null)
                    {
                        Id = "GoToTop",
                        CssClass = "AnchorLink",
                        Text = new StringValueWrapper() { Value = this.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue) },
                        Href = new StringValueWrapper() { Value = "#Top" },

                    },
                    Anchor = new MVCViewAnchor("BusinessLine.Tendering.BuyerDossierEditFirstStep.tblBuyerDossierFirstStepTableContainer_trAnchorBarRow1_tdCell1_ancbarAnchorBarAnchor")
                    {
                        Id = "Anchor",
                        CssClass = "AnchorLink",
                        Text = new StringValueWrapper("General Info"),
                        Name = new StringValueWrapper() { Value = "GeneralInfo" },

                    },

                };
                // Registered only after all nested objects are in place, so the stored instance is
                // complete.
                this.AddViewElementInstance("BuyerDossierFirstStepTableContainerAnchorBarRow1Cell1AnchorBar", this._tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1AncbarAnchorBar);
            }
        }

        /// <summary>
        /// Content row of the outer table. Its single cell holds the inner form table.
        /// </summary>
        public virtual void InitializeBuyerDossierFirstStepTableContainerContentElement()
        {
            if (this._tblBuyerDossierFirstStepTableContainerTrContent == null)
            {
                this._tblBuyerDossierFirstStepTableContainerTrContent = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblBuyerDossierFirstStepTableContainer_trContent",
                    ParentElement = this._tblBuyerDossierFirstStepTableContainer,

                };
                // Same pattern as the anchor-bar row: the cell is built and then added to Cells.
                this._tblBuyerDossierFirstStepTableContainerTrContent.Cells = new MVCViewTableCellCollection();
                this.InitializeBuyerDossierFirstStepTableContainerContentCell1Element();
                this._tblBuyerDossierFirstStepTableContainerTrContent.Cells.Add(this._tblBuyerDossierFirstStepTableContainerTrContentTdCell1);
                this.AddViewElementInstance("BuyerDossierFirstStepTableContainerContent", this._tblBuyerDossierFirstStepTableContainerTrContent);
            }
        }

        /// <summary>
        /// Cell of the content row. Its parent is the content row assigned just before this
        /// initializer is called.
        /// </summary>
        public virtual void InitializeBuyerDossierFirstStepTableContainerContentCell1Element()
        {
            if (this._tblBuyerDossierFirstStepTableContainerTrContentTdCell1 == null)
            {
                this._tblBuyerDossierFirstStepTableContainerTrContentTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblBuyerDossierFirstStepTableContainer_trContent_tdCell1",
                    ParentElement = this._tblBuyerDossierFirstStepTableContainerTrContent,

                };
                // The inner table initializer reads this cell's field for its ParentElement, so
                // this cell must already be assigned, as it is at the assignment above.
                this._tblBuyerDossierFirstStepTableContainerTrContentTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBuyerDossierFirstStepTableInternalElement();
                this._tblBuyerDossierFirstStepTableContainerTrContentTdCell1.ChildElements.Add(this._tblBuyerDossierFirstStepTableInternal);
                this.AddViewElementInstance("BuyerDossierFirstStepTableContainerContentCell1", this._tblBuyerDossierFirstStepTableContainerTrContentTdCell1);
            }
        }

        /// <summary>
        /// Inner table with the "Form" class, where the outer table uses "FormContainer". It
        /// collects the seven section rows.
        /// </summary>
        public virtual void InitializeBuyerDossierFirstStepTableInternalElement()
        {
            if (this._tblBuyerDossierFirstStepTableInternal == null)
            {
                this._tblBuyerDossierFirstStepTableInternal = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblBuyerDossierFirstStepTableInternal",
                    CssClass = "Form",
                    ParentElement = this._tblBuyerDossierFirstStepTableContainerTrContentTdCell1,

                };
                // Rows are added in the order header, contracting authority, object
                // classification, categorization, commercial agreement, object contract and budget
                // info. Reordering these pairs reorders the collection.
                this._tblBuyerDossierFirstStepTableInternal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each Add reads the row field straight after its initializer call, so the call
                // must come first or a null row would be added.
                this.InitializeBuyerDossierFirstStepTableInternalEditHeaderRowElement();
                this._tblBuyerDossierFirstStepTableInternal.ChildElements.Add(this._tblBuyerDossierFirstStepTableInternalTrEditHeaderRow);
                this.InitializeBuyerDossierFirstStepTableInternalContractingAuthorityAreaRowElement();
                this._tblBuyerDossierFirstStepTableInternal.ChildElements.Add(this._tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRow);
                this.InitializeBuyerDossierFirstStepTableInternalObjectClassificationRowElement();
                this._tblBuyerDossierFirstStepTableInternal.ChildElements.Add(this._tblBuyerDossierFirstStepTableInternalTrObjectClassificationRow);
                this.InitializeBuyerDossierFirstStepTableInternalCategorizationRowElement();
                this._tblBuyerDossierFirstStepTableInternal.ChildElements.Add(this._tblBuyerDossierFirstStepTableInternalTrCategorizationRow);
                this.InitializeBuyerDossierFirstStepTableInternalCommercialAgreementRowElement();
                this._tblBuyerDossierFirstStepTableInternal.ChildElements.Add(this._tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRow);
                this.InitializeBuyerDossierFirstStepTableInternalObjectContractAreaRowElement();
                this._tblBuyerDossierFirstStepTableInternal.ChildElements.Add(this._tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRow);
                this.InitializeBuyerDossierFirstStepTableInternalBudgetInfoRowElement();
                this._tblBuyerDossierFirstStepTableInternal.ChildElements.Add(this._tblBuyerDossierFirstStepTableInternalTrBudgetInfoRow);
                // The inner table is registered after all seven rows are attached, and this
                // completes the tree built from the root form.
                this.AddViewElementInstance("BuyerDossierFirstStepTableInternal", this._tblBuyerDossierFirstStepTableInternal);
            }
        }
    }

}
