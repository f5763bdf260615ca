/*
 * Builds and serves a page with a passcode text box, a read-only grid of user tasks showing
 * performer and task codes, and an "Open Proposal List" button, as an abstract controller over
 * RequestProposalListModel. Index keeps its query arguments, creates the model when model storage
 * is enabled, checks credits and a before-action hook, then loads data through
 * TenderingServiceClient and builds the view element tree. That tree is built lazily: each
 * Initialize…Element method creates its element only while its field is null, then creates its
 * children and adds them, so a parent exists before any child points to it. The button posts the
 * form back to FinishTask, which applies the posted values, runs the same credit and hook checks,
 * and renders the same view again. The hyperlink, page id and package id are derived from the
 * model's init action and perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Text;
    using System.Web;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Mvc.Models;
    
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Forms;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary;
    
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    
    
    /// <summary>
    /// Representa uma Controller de Página do módulo Tendering.
    /// </summary>
    public abstract class RequestProposalListControllerGenerated : BusinessLineControllerBase<RequestProposalListModel>
    {
        
        /// <summary>
        /// Returned by AreaName; the button's postback trigger reads AreaName, so changing this
        /// value changes where the form posts.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Returned by ControllerName, which the FinishTask postback trigger also uses as its
        /// target controller.
        /// </summary>
        private const string CONTROLLER_NAME = "RequestProposalList";
        
        /// <summary>
        /// Returned by ViewName, and every View call in this controller passes ViewName, so this
        /// must name an existing view for the page to render.
        /// </summary>
        private const string VIEW_NAME = "RequestProposalList";
        
        /// <summary>
        /// Perspective handed to the model at creation. Index falls back to
        /// RequestProposalListPerspective when it is null, while CreateModel passes it through as
        /// it is, null included.
        /// </summary>
        private RequestProposalListPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Root of the element tree, created by InitializeMainFormElement and handed to the view
        /// through ViewData under the key "frmMainForm".
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _frmMainFormTbltable1;
        
        protected MVCViewTableRow _frmMainFormTbltable1TrRow1;
        
        protected MVCViewTableCell _frmMainFormTbltable1TrRow1TdCell1;
        
        protected MVCViewTable _frmMainFormTbltable1TrRow1TdCell1TblForm;
        
        protected MVCViewTableRow _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1;
        
        protected MVCViewTableCell _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1;
        
        /// <summary>
        /// Page title span; its text, help text and tooltip come from the perspective placeholder
        /// methods with the key "Title".
        /// </summary>
        protected MVCViewSpan _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle;
        
        protected MVCViewTableRow _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2;
        
        protected MVCViewTableCell _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1;
        
        protected MVCViewTable _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1;
        
        protected MVCViewTableRow _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1;
        
        protected MVCViewTableCell _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1;
        
        /// <summary>
        /// Fieldset that groups the passcode row and the row holding the request grid.
        /// </summary>
        protected MVCViewFieldSet _fdsHeaderP2Gen;
        
        protected MVCViewTable _fdsHeaderP2GenTblHeaderTable;
        
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow1;
        
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
        
        protected MVCViewLabel _lblYourPassCodeForTheProposalListGen;
        
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
        
        /// <summary>
        /// Passcode input bound to Model.PassCode; the posted field name is "txtPassCodeValueGen".
        /// </summary>
        protected MVCViewTextBox _txtPassCodeValueGen;
        
        /// <summary>
        /// Third cell of the passcode row, styled as a validation cell and created with no
        /// children.
        /// </summary>
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3;
        
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrGridContainer;
        
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrGridContainerTdCell1;
        
        protected MVCViewFieldSet _fdsFdsGridP2Gen;
        
        /// <summary>
        /// Grid bound to Model.UserTaskList; its row creator builds one row per item of that list.
        /// </summary>
        protected MVCViewGrid _grdRequestListGridP2Gen;
        
        protected MVCViewTableRow _frmMainFormTbltable1TrRow3;
        
        protected MVCViewTableCell _frmMainFormTbltable1TrRow3TdCell1;
        
        protected MVCViewDiv _frmMainFormTbltable1TrRow3TdCell1DivDivButtons;
        
        /// <summary>
        /// Button whose click posts the form to the FinishTask action of this controller.
        /// </summary>
        protected MVCViewButton _btnOpenProposalListGen;
        
        /// <summary>
        /// Holds the userTaskId argument of Index until ProcessIndexBoundArguments copies it into
        /// the model.
        /// </summary>
        private long? _indexUserTaskId;
        
        /// <summary>
        /// Holds the businessType argument of Index; it is never written to the model and is sent
        /// to the service in FillInitModelRequestMessage.
        /// </summary>
        private string _indexBusinessType;
        
        /// <summary>
        /// Holds the processInstanceId argument of Index; FillInitModelRequestMessage copies it to
        /// the service request only when it has a value.
        /// </summary>
        private long? _indexProcessInstanceId;
        
        /// <summary>
        /// Get da release associada ao controller.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        
        /// <summary>
        /// Área do controller no website.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Nome do controller no website.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Nome da view do controller no website.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Id do Ecrã associado ao controller no website.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Used as the prefix of the credit keys charged by FinishTask and Index and as the
                // screen key when InitModelInternal looks up the page name sentence.
                return "BusinessLine.Tendering.RequestProposalList";
            }
        }
        
        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes, created on its first call.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Lista de códigos de outros Ecrãs, nos quais é permitido a consulta da informação diretamente a partir deste Ecrã. 
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Created on first use and then returned as the same instance on every later call, so
            // entries a caller adds stay on this controller; nothing in this class adds any, so
            // the list starts empty.
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }
        
        #region InitializeElements methods

        /// <summary>
        /// Inicializa o <see cref="MVCViewForm"/> frmMainForm
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null check makes the call idempotent: a second call reuses the existing tree,
            // and only after CleanElements resets the field is the form built again.
            if ((this._frmMainForm == null))
            {
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };

                // The child collection must exist before anything is added to it. The child
                // initializer runs before Add because it is what assigns the child field; adding
                // first would add null. Every container method below follows this order.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormtable1Element();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTbltable1);
                // The view finds the tree through this ViewData key, so the key must match what
                // the view reads.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTable"/> table1
        /// </summary>
        public virtual void InitializeMainFormtable1Element()
        {
            if ((this._frmMainFormTbltable1 == null))
            {
                // ParentElement is read from _frmMainForm at this moment, so this method expects
                // to be called from InitializeMainFormElement after the form exists; called alone
                // it would record a null parent.
                this._frmMainFormTbltable1 = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm,
                };

                this._frmMainFormTbltable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row1 is added before row3, so in the child collection the title and content row
                // precedes the button row.
                this.InitializeMainFormtable1Row1Element();
                this._frmMainFormTbltable1.ChildElements.Add(this._frmMainFormTbltable1TrRow1);
                this.InitializeMainFormtable1Row3Element();
                this._frmMainFormTbltable1.ChildElements.Add(this._frmMainFormTbltable1TrRow3);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableRow"/> table1_row1
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Element()
        {
            if ((this._frmMainFormTbltable1TrRow1 == null))
            {
                this._frmMainFormTbltable1TrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow1",
                    ParentElement = this._frmMainFormTbltable1,
                };

                // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection
                // rather than in ChildElements, which is why row methods set Cells instead.
                this._frmMainFormTbltable1TrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormtable1Row1Cell1Element();
                this._frmMainFormTbltable1TrRow1.Cells.Add(this._frmMainFormTbltable1TrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableCell"/> table1_row1_cell1
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1Element()
        {
            if ((this._frmMainFormTbltable1TrRow1TdCell1 == null))
            {
                this._frmMainFormTbltable1TrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTbltable1TrRow1,
                };

                this._frmMainFormTbltable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This cell holds a nested table that carries the page title row and the content
                // row.
                this.InitializeMainFormtable1Row1Cell1FormElement();
                this._frmMainFormTbltable1TrRow1TdCell1.ChildElements.Add(this._frmMainFormTbltable1TrRow1TdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTable"/> table1_row1_cell1_form
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormElement()
        {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblForm == null))
            {
                this._frmMainFormTbltable1TrRow1TdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainFormTbltable1TrRow1TdCell1,
                };

                this._frmMainFormTbltable1TrRow1TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The title row is added before the content row, so the title comes first in this
                // table's child collection.
                this.InitializeMainFormtable1Row1Cell1FormRow1Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblForm.ChildElements.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1);
                this.InitializeMainFormtable1Row1Cell1FormRow2Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblForm.ChildElements.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableRow"/> table1_row1_cell1_form_row1
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormRow1Element()
        {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1 == null))
            {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow1",
                    ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblForm,
                };

                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormtable1Row1Cell1FormRow1Cell1Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1.Cells.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableCell"/> table1_row1_cell1_form_row1_cell1
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormRow1Cell1Element()
        {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1 == null))
            {
                // The PageTitle CSS class is set on the cell, while the span inside it carries
                // only text, help text and title.
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow1_tdCell1",
                    CssClass = "PageTitle",
                    ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1,
                };

                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormtable1Row1Cell1FormRow1Cell1PageTitleElement();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1.ChildElements.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewSpan"/> table1_row1_cell1_form_row1_cell1_pageTitle
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormRow1Cell1PageTitleElement()
        {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle == null))
            {
                // Help text and tooltip come from the perspective placeholder methods, whose
                // switch statements have no cases, so both are null for every perspective.
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow1_tdCell1_spnPageTitle",
                    ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("Title"),
                    Title = this.InitializePerspectivePlaceholderToolTip("Title"),
                };

                // The span text is taken from the placeholder value for the key "Title"; with no
                // perspective cases this assigns null.
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableRow"/> table1_row1_cell1_form_row2
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormRow2Element()
        {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2 == null))
            {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow2",
                    ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblForm,
                };

                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormtable1Row1Cell1FormRow2Cell1Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2.Cells.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableCell"/> table1_row1_cell1_form_row2_cell1
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormRow2Cell1Element()
        {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1 == null))
            {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow2_tdCell1",
                    ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2,
                };

                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This cell's only child is a further table classed "Form" that hosts the header
                // fieldset.
                this.InitializeMainFormtable1Row1Cell1FormRow2Cell1Table1Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1.ChildElements.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTable"/> table1_row1_cell1_form_row2_cell1_table1
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormRow2Cell1Table1Element()
        {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1 == null))
            {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1 = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow2_tdCell1_tblTable1",
                    CssClass = "Form",
                    ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1,
                };

                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormtable1Row1Cell1FormRow2Cell1Table1Row1Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1.ChildElements.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableRow"/> table1_row1_cell1_form_row2_cell1_table1_row1
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormRow2Cell1Table1Row1Element()
        {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1 == null))
            {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow2_tdCell1_tblTable1_trRow1",
                    ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1,
                };

                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormtable1Row1Cell1FormRow2Cell1Table1Row1Cell1Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1.Cells.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableCell"/> table1_row1_cell1_form_row2_cell1_table1_row1_cell1
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormRow2Cell1Table1Row1Cell1Element()
        {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1 == null))
            {
                // This cell bridges the main form's nested tables and the header fieldset, whose
                // elements use their own fdsHeaderP2Gen naming.
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow2_tdCell1_tblTable1_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1,
                };

                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHeaderP2GenElement();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._fdsHeaderP2Gen);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewFieldSet"/> headerP2Gen
        /// </summary>
        public virtual void InitializeHeaderP2GenElement()
        {
            if ((this._fdsHeaderP2Gen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same literal text.
                var valueWrapper1 = new StringValueWrapper("Access Request for opening Procedure");
                // SentenceCode extends the element's code with ".ScreenElementHelpText", keying
                // the help text sentence for this fieldset.
                this._fdsHeaderP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.RequestProposalList.fdsHeaderP2Gen")
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen",
                    ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1,
                    HelpText = valueWrapper1,
                    Title = valueWrapper1,
                    Legend = valueWrapper1,
                    SentenceCode = "BusinessLine.Tendering.RequestProposalList.fdsHeaderP2Gen.ScreenElementHelpText",
                };

                this._fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHeaderP2GenHeaderTableElement();
                this._fdsHeaderP2Gen.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTable);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTable"/> headerP2Gen_headerTable
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableElement()
        {
            if ((this._fdsHeaderP2GenTblHeaderTable == null))
            {
                this._fdsHeaderP2GenTblHeaderTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = this._fdsHeaderP2Gen,
                };

                this._fdsHeaderP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The passcode row is added before the grid container row, so the grid sits below
                // the passcode in this table.
                this.InitializeHeaderP2GenHeaderTableRow1Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1);
                this.InitializeHeaderP2GenHeaderTableGridContainerElement();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrGridContainer);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableRow"/> headerP2Gen_headerTable_row1
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Element()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRow1 == null))
            {
                this._fdsHeaderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTable,
                };

                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Row1 gets three cells in a fixed order: label, input, then the empty validation
                // cell; the grid cell below spans all three.
                this.InitializeHeaderP2GenHeaderTableRow1Cell1Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);
                this.InitializeHeaderP2GenHeaderTableRow1Cell2Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);
                this.InitializeHeaderP2GenHeaderTableRow1Cell3Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableCell"/> headerP2Gen_headerTable_row1_cell1
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell1Element()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 == null))
            {
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1,
                };

                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeYourPassCodeForTheProposalListGenElement();
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._lblYourPassCodeForTheProposalListGen);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewLabel"/> yourPassCodeForTheProposalList
        /// Sentença [Your PassCode for the Proposal List for this Procedure]
        /// </summary>
        public virtual void InitializeYourPassCodeForTheProposalListGenElement()
        {
            if ((this._lblYourPassCodeForTheProposalListGen == null))
            {
                // The literal text is shared by the label's Text, HelpText and Title.
                var valueWrapper1 = new StringValueWrapper("Your PassCode for the Proposal List for this Procedure");
                this._lblYourPassCodeForTheProposalListGen = new MVCViewLabel("BusinessLine.Tendering.RequestProposalList.lblYourPassCodeForTheProposalListGen")
                {
                    Controller = this,
                    Id = "lblYourPassCodeForTheProposalListGen",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1,
                    HelpText = valueWrapper1,
                    Title = valueWrapper1,
                    Text = valueWrapper1,
                };

                // This branch runs only when Text holds a StringFormatValueWrapper. Each format
                // argument becomes an object with an empty Key and its Value, an argument without
                // a value becoming an empty string, and the list is serialized into the
                // data-sentencevalues HTML attribute. For example, arguments "A" and one without a
                // value yield two entries, with values "A" and "".
                if ((this._lblYourPassCodeForTheProposalListGen.Text is StringFormatValueWrapper))
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var swtFrmt = (this._lblYourPassCodeForTheProposalListGen.Text as StringFormatValueWrapper);
                    foreach (var val in swtFrmt.Values)
                    {
                        sentenceValues.Add(new 
                        {
                            Key = string.Empty, 
                            Value = (val.HasValue ? val.Value : string.Empty)
                        });
                    }
                    this._lblYourPassCodeForTheProposalListGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableCell"/> headerP2Gen_headerTable_row1_cell2
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2Element()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 == null))
            {
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1,
                };

                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePassCodeValueGenElement();
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(this._txtPassCodeValueGen);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTextBox"/> passCodeValueGen
        /// </summary>
        public virtual void InitializePassCodeValueGenElement()
        {
            if ((this._txtPassCodeValueGen == null))
            {
                // An empty wrapper is used for both help text and title, so the input shows no
                // help or tooltip text.
                var valueWrapper1 = new StringValueWrapper("");
                // Name equals Id, so the posted form field is "txtPassCodeValueGen". ValueNode
                // reads Model.PassCode each time it is evaluated, while Value takes the node as it
                // is when the element is built. MaxLength limits the input to 100 characters.
                this._txtPassCodeValueGen = new MVCViewTextBox("BusinessLine.Tendering.RequestProposalList.txtPassCodeValueGen")
                {
                    Controller = this,
                    Id = "txtPassCodeValueGen",
                    Name = "txtPassCodeValueGen",
                    ValueNode = () => this.Model.PassCode,
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2,
                    HelpText = valueWrapper1,
                    Title = valueWrapper1,
                    Value = this.Model.PassCode,
                    MaxLength = 100,
                };

                // A node identifier is attached only when the PassCode node exists and is enabled;
                // a null or disabled node gets none. The identifier's name matches the input's
                // Name, giving the model node the same name as the posted form field.
                if (((this.Model.PassCode != null) 
                            && this.Model.PassCode.IsEnabled))
                {
                    var identifier1 = new MVCViewElementNodeIdentifier(this.Model.PassCode);
                    identifier1.Name = "txtPassCodeValueGen";
                    this.Model.PassCode.NodeId = identifier1;
                }
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableCell"/> headerP2Gen_headerTable_row1_cell3
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell3Element()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 == null))
            {
                // Only the cell is created; no child collection is set, so it renders as an empty
                // cell styled Validation.
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1,
                };
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableRow"/> headerP2Gen_headerTable_gridContainer
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableGridContainerElement()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrGridContainer == null))
            {
                this._fdsHeaderP2GenTblHeaderTableTrGridContainer = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trGridContainer",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTable,
                };

                this._fdsHeaderP2GenTblHeaderTableTrGridContainer.Cells = new MVCViewTableCellCollection();
                this.InitializeHeaderP2GenHeaderTableGridContainerCell1Element();
                this._fdsHeaderP2GenTblHeaderTableTrGridContainer.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrGridContainerTdCell1);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableCell"/> headerP2Gen_headerTable_gridContainer_cell1
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableGridContainerCell1Element()
        {
            if ((this._fdsHeaderP2GenTblHeaderTableTrGridContainerTdCell1 == null))
            {
                // ColumnSpan 3 makes this single cell as wide as the three cells of the passcode
                // row above it.
                this._fdsHeaderP2GenTblHeaderTableTrGridContainerTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trGridContainer_tdCell1",
                    CssClass = "Form",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrGridContainer,
                    ColumnSpan = new IntValueWrapper(3),
                };

                this._fdsHeaderP2GenTblHeaderTableTrGridContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFdsGridP2GenElement();
                this._fdsHeaderP2GenTblHeaderTableTrGridContainerTdCell1.ChildElements.Add(this._fdsFdsGridP2Gen);
                this._fdsHeaderP2GenTblHeaderTableTrGridContainerTdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewFieldSet"/> fdsGridP2Gen
        /// </summary>
        public virtual void InitializeFdsGridP2GenElement()
        {
            if ((this._fdsFdsGridP2Gen == null))
            {
                // The literal is shared by the fieldset's help text, title and legend, and
                // SentenceCode keys its help text sentence.
                var valueWrapper1 = new StringValueWrapper("List of Requests to open the Proposal List for this Procedure");
                this._fdsFdsGridP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.RequestProposalList.fdsFdsGridP2Gen")
                {
                    Controller = this,
                    Id = "fdsFdsGridP2Gen",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrGridContainerTdCell1,
                    HelpText = valueWrapper1,
                    Title = valueWrapper1,
                    Legend = valueWrapper1,
                    SentenceCode = "BusinessLine.Tendering.RequestProposalList.fdsFdsGridP2Gen.ScreenElementHelpText",
                };

                this._fdsFdsGridP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRequestListGridP2GenElement();
                this._fdsFdsGridP2Gen.ChildElements.Add(this._grdRequestListGridP2Gen);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewGrid"/> requestListGridP2Gen
        /// </summary>
        public virtual void InitializeRequestListGridP2GenElement()
        {
            if ((this._grdRequestListGridP2Gen == null))
            {
                // An empty wrapper is used for the grid's help text and title.
                var valueWrapper1 = new StringValueWrapper("");
                // ValueNode reads Model.UserTaskList when evaluated; IsSelectable false builds the
                // grid without row selection.
                this._grdRequestListGridP2Gen = new MVCViewGrid("BusinessLine.Tendering.RequestProposalList.grdRequestListGridP2Gen")
                {
                    Controller = this,
                    Id = "grdRequestListGridP2Gen",
                    ValueNode = () => this.Model.UserTaskList,
                    ParentElement = this._fdsFdsGridP2Gen,
                    HelpText = valueWrapper1,
                    Title = valueWrapper1,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };

                // the Col Initialization Code
                MVCViewGridHeaderColumn performerCodeCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestProposalList.tdPerformerCodeP2Gen@");
                // This Id is what each row's performer column refers to through HeaderId, so the
                // two strings must stay equal. DisplayOrderBy false shows no ordering control,
                // consistent with RequestListGridOrderBy returning an empty result.
                performerCodeCol.Id = "grdRequestListGridP2Gen_thPerformerCode";
                performerCodeCol.Text = new StringValueWrapper("Performer Code");
                performerCodeCol.DisplayOrderBy = false;
                this._grdRequestListGridP2Gen.HeaderColumns.Add(performerCodeCol);
                // Same setup as the performer column; the header is added second, so task code is
                // the right-hand column.
                MVCViewGridHeaderColumn taskCodeCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestProposalList.tdTaskCodeP2Gen@");
                taskCodeCol.Id = "grdRequestListGridP2Gen_thTaskCode";
                taskCodeCol.Text = new StringValueWrapper("Task Code");
                taskCodeCol.DisplayOrderBy = false;
                this._grdRequestListGridP2Gen.HeaderColumns.Add(taskCodeCol);
                // The lambda is called for each list item with that item's row index. It builds
                // one row with the performer column and then the task code column, the same order
                // as the header columns, and fills each column with a span from the per-cell
                // initializers.
                MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode> requestListGridRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode>((int rowIdxRequestListGrid, AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode item) => 
                {
                    MVCViewGridRow vrow = new MVCViewGridRow(this._grdRequestListGridP2Gen, rowIdxRequestListGrid);
                    vrow.Controller = this;
                    // Visibility is copied from the grid when the row is created, so a later
                    // change to the grid's IsVisible does not reach rows already built.
                    vrow.IsVisible = this._grdRequestListGridP2Gen.IsVisible;
                    var performerCodeColumn = new MVCViewGridColumn(vrow);
                    // Column ids are the same on every row; ids that differ per row come from the
                    // spans, whose ids include the row index.
                    performerCodeColumn.Id = "grdRequestListGridP2Gentd_thPerformerCode";
                    performerCodeColumn.HeaderId = "grdRequestListGridP2Gen_thPerformerCode";
                    vrow.Columns.Add(performerCodeColumn);
                    var performerCodeP2GenNameElement = this.InitializePerformerCodeP2GenNameElement(performerCodeColumn, item, rowIdxRequestListGrid);
                    performerCodeColumn.Elements.Add(performerCodeP2GenNameElement);
                    var taskCodeColumn = new MVCViewGridColumn(vrow);
                    taskCodeColumn.Id = "grdRequestListGridP2Gentd_thTaskCode";
                    taskCodeColumn.HeaderId = "grdRequestListGridP2Gen_thTaskCode";
                    vrow.Columns.Add(taskCodeColumn);
                    var taskCodeP2GenCodeElement = this.InitializeTaskCodeP2GenCodeElement(taskCodeColumn, item, rowIdxRequestListGrid);
                    taskCodeColumn.Elements.Add(taskCodeP2GenCodeElement);
                    return vrow;
                });
                // The rows creator pairs the UserTaskList node, taken as it is now, with the
                // per-item lambda above, and the grid uses it to produce its rows.
                this._grdRequestListGridP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode, UserTaskWithBusinessTypeAndStateClosedQueryResultSetModel>(this.Model.UserTaskList, requestListGridRowCreator);
                // The grid's node identifier is attached only when the list node exists and is
                // enabled, and its name is the grid Id.
                if (((this.Model.UserTaskList != null) 
                            && this.Model.UserTaskList.IsEnabled))
                {
                    var identifier1 = new MVCViewElementNodeIdentifier(this.Model.UserTaskList);
                    identifier1.Name = "grdRequestListGridP2Gen";
                    this.Model.UserTaskList.NodeId = identifier1;
                }
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewSpan"/> performerCodeP2Gen_name
        /// </summary>
        public virtual MVCViewSpan InitializePerformerCodeP2GenNameElement(MVCViewElement performerCodeColumn, AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode item, int rowIdxRequestListGrid)
        {
            // The span id carries the row index, so row 2 gets "tdPerformerCodeP2Gen_spnName_2"
            // and ids stay distinct across rows.
            MVCViewSpan spnsenceSpan1 = new MVCViewSpan()
                        {
                            Controller = this,
                            Id = string.Format("tdPerformerCodeP2Gen_spnName_{0}", rowIdxRequestListGrid),
                            ValueNode = () => item.Value.PerformerCode,
                            ParentElement = performerCodeColumn,
                        };
            // Text is the item's PerformerCode node when the item has a value and the code has a
            // value; otherwise it is null.
            spnsenceSpan1.Text = ((item.HasValue && item.Value.PerformerCode.HasValue) ? item.Value.PerformerCode : null);
            
                        // Same argument serialization as the label above: format arguments become
                        // entries with empty keys in the data-sentencevalues attribute, missing
                        // values as empty strings.
                        if ((spnsenceSpan1.Text is StringFormatValueWrapper))
                        {
                            var sentenceValues = new System.Collections.Generic.List<object>();
                            var swtFrmt = (spnsenceSpan1.Text as StringFormatValueWrapper);
                            foreach (var val in swtFrmt.Values)
                            {
                            sentenceValues.Add(new 
                            {
                            Key = string.Empty, 
                            Value = (val.HasValue ? val.Value : string.Empty)
                            }
                            );
                            }
                            spnsenceSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
            // An identifier is attached only when the item has a value and its PerformerCode node
            // exists and is enabled; its name equals the span id, row index included.
            if ((item.HasValue 
                        && (!(item.Value.PerformerCode == null) 
                        && item.Value.PerformerCode.IsEnabled)))
            {
                var identifier1 = new MVCViewElementNodeIdentifier(item.Value.PerformerCode);
                identifier1.Name = string.Format("tdPerformerCodeP2Gen_spnName_{0}", rowIdxRequestListGrid);
                item.Value.PerformerCode.NodeId = identifier1;
            }
            return spnsenceSpan1;
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewSpan"/> taskCodeP2Gen_code
        /// </summary>
        public virtual MVCViewSpan InitializeTaskCodeP2GenCodeElement(MVCViewElement taskCodeColumn, AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode item, int rowIdxRequestListGrid)
        {
            // Built like the performer span: the id carries the row index, so row 0 gets
            // "tdTaskCodeP2Gen_spnCode_0", and the value comes from the item's TaskCode.
            MVCViewSpan spnsenceSpan1 = new MVCViewSpan()
                        {
                            Controller = this,
                            Id = string.Format("tdTaskCodeP2Gen_spnCode_{0}", rowIdxRequestListGrid),
                            ValueNode = () => item.Value.TaskCode,
                            ParentElement = taskCodeColumn,
                        };
            // Text is the TaskCode node when both the item and the code have values, and null
            // otherwise.
            spnsenceSpan1.Text = ((item.HasValue && item.Value.TaskCode.HasValue) ? item.Value.TaskCode : null);
            
                        // Format arguments, if any, go into data-sentencevalues as entries with
                        // empty keys, exactly as for the performer span.
                        if ((spnsenceSpan1.Text is StringFormatValueWrapper))
                        {
                            var sentenceValues = new System.Collections.Generic.List<object>();
                            var swtFrmt = (spnsenceSpan1.Text as StringFormatValueWrapper);
                            foreach (var val in swtFrmt.Values)
                            {
                            sentenceValues.Add(new 
                            {
                            Key = string.Empty, 
                            Value = (val.HasValue ? val.Value : string.Empty)
                            }
                            );
                            }
                            spnsenceSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
            // The identifier goes only on a present, enabled TaskCode node and is named after this
            // row's span id.
            if ((item.HasValue 
                        && (!(item.Value.TaskCode == null) 
                        && item.Value.TaskCode.IsEnabled)))
            {
                var identifier1 = new MVCViewElementNodeIdentifier(item.Value.TaskCode);
                identifier1.Name = string.Format("tdTaskCodeP2Gen_spnCode_{0}", rowIdxRequestListGrid);
                item.Value.TaskCode.NodeId = identifier1;
            }
            return spnsenceSpan1;
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableRow"/> table1_row3
        /// </summary>
        public virtual void InitializeMainFormtable1Row3Element()
        {
            if ((this._frmMainFormTbltable1TrRow3 == null))
            {
                // Row3 carries only the button line; it is the second row of the outer table.
                this._frmMainFormTbltable1TrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow3",
                    ParentElement = this._frmMainFormTbltable1,
                };

                this._frmMainFormTbltable1TrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormtable1Row3Cell1Element();
                this._frmMainFormTbltable1TrRow3.Cells.Add(this._frmMainFormTbltable1TrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewTableCell"/> table1_row3_cell1
        /// </summary>
        public virtual void InitializeMainFormtable1Row3Cell1Element()
        {
            if ((this._frmMainFormTbltable1TrRow3TdCell1 == null))
            {
                this._frmMainFormTbltable1TrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow3_tdCell1",
                    ParentElement = this._frmMainFormTbltable1TrRow3,
                };

                this._frmMainFormTbltable1TrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormtable1Row3Cell1DivButtonsElement();
                this._frmMainFormTbltable1TrRow3TdCell1.ChildElements.Add(this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewDiv"/> table1_row3_cell1_divButtons
        /// </summary>
        public virtual void InitializeMainFormtable1Row3Cell1DivButtonsElement()
        {
            if ((this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons == null))
            {
                // The FenlalioButtonLine class is set on the div that holds the button.
                this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "frmMainForm_tbltable1_trRow3_tdCell1_divDivButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._frmMainFormTbltable1TrRow3TdCell1,
                };

                this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeOpenProposalListGenElement();
                this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons.ChildElements.Add(this._btnOpenProposalListGen);
            }
        }
        
        /// <summary>
        /// Inicializa o <see cref="MVCViewButton"/> openProposalListGen
        /// Sentença [Open Proposal List]
        /// </summary>
        public virtual void InitializeOpenProposalListGenElement()
        {
            if ((this._btnOpenProposalListGen == null))
            {
                // The button text is a literal also used for help text and title.
                var valueWrapper1 = new StringValueWrapper("Open Proposal List");
                this._btnOpenProposalListGen = new MVCViewButton("BusinessLine.Tendering.RequestProposalList.btnOpenProposalListGen")
                {
                    Controller = this,
                    Id = "btnOpenProposalListGen",
                    ParentElement = this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons,
                    HelpText = valueWrapper1,
                    Title = valueWrapper1,
                    Text = valueWrapper1,
                };

                if ((this._btnOpenProposalListGen.Text is StringFormatValueWrapper))
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var swtFrmt = (this._btnOpenProposalListGen.Text as StringFormatValueWrapper);
                    foreach (var val in swtFrmt.Values)
                    {
                        sentenceValues.Add(new 
                        {
                            Key = string.Empty, 
                            Value = (val.HasValue ? val.Value : string.Empty)
                        });
                    }
                    this._btnOpenProposalListGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click posts the whole page to the FinishTask action of this controller's
                // area and controller, with no AJAX. BypassFormSubmit is false, so the form's
                // fields go with the post and reach FinishTask as its FormCollection; BlockForm is
                // true.
                this._btnOpenProposalListGen.OnClick.Add(new MVCViewElementPostBackTrigger 
                {
                    AreaName = AreaName, 
                    ControllerName = ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "FinishTask", 
                    UseAjax = false, 
                    BlockForm = true,
                });
                // The service action key given here, "RequestProposalList.FinishTask", is also the
                // credit key checked in FinishTask, together with the button element.
                this.GetServiceActionConfiguration((new string[] {
                                "RequestProposalList.FinishTask"}), this._btnOpenProposalListGen);
            }
        }
        #endregion
        
        /// <summary>
        /// Runs the base initialization first, then builds the form tree, then calls the
        /// after-initialize hook, so the hook sees a complete tree. Because each element method
        /// checks its field, a second call without CleanElements keeps the existing elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        #region Perspective elements methods
        
        /// <summary>
        /// Gets or sets os valores do elemento correspondente à perspectiva activa.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The switch has no cases, so the result is null for every perspective, whatever key
            // and element are passed.
            IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
            }
            return valueWrapper;
        }
        
        /// <summary>
        /// Gets or sets as frases de tooltip associadas ao Ecrã, no caso do model estar no estado de perspectiva.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Like the value method, this returns null for every perspective because its switch
            // has no cases.
            IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
            }
            return valueWrapper;
        }
        
        /// <summary>
        /// Gets or sets as frases de tooltip associadas ao Ecrã, no caso do model estar no estado de perspectiva.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Also returns null for every perspective; the title span's tooltip is therefore null.
            IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
            }
            return valueWrapper;
        }
        #endregion
        
        /// <summary>
        /// Sets the element fields back to null so the next InitializeElements call builds them
        /// again; it does not touch the ViewData entry set by InitializeMainFormElement.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTbltable1 = null;
            this._frmMainFormTbltable1TrRow1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblForm = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1 = null;
            this._fdsHeaderP2Gen = null;
            this._fdsHeaderP2GenTblHeaderTable = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = null;
            this._lblYourPassCodeForTheProposalListGen = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = null;
            this._txtPassCodeValueGen = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = null;
            this._fdsHeaderP2GenTblHeaderTableTrGridContainer = null;
            this._fdsHeaderP2GenTblHeaderTableTrGridContainerTdCell1 = null;
            this._fdsFdsGridP2Gen = null;
            this._frmMainFormTbltable1TrRow3 = null;
            this._frmMainFormTbltable1TrRow3TdCell1 = null;
            this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons = null;
            this._btnOpenProposalListGen = null;
        }

        /// <summary>
        /// Has no body here. Index calls it after ProcessIndexBoundArguments, so an override can
        /// set defaults after userTaskId is in the model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Inicializa os Model Attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Handles the button's postback: it makes sure a model exists, applies the posted form,
        /// and then follows the same credit and hook checks as Index before rendering the view.
        /// </summary>
        public ActionResult FinishTask(FormCollection frmData)
        {
            // A new model is built only when model storage is disabled and no model exists yet;
            // otherwise the existing model is kept.
            if ((!this.ModelStorageEnabled 
                        && (this.Model == null)))
            {
                this.InitializeModel(false, null, null);
            }
            // Posted values are applied before any check, so a view rendered on a failed check
            // still shows what the user sent.
            this.UpdateValueNodes(frmData);
            // The reference data step has no body here, so it changes nothing.
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult stays the result for AJAX requests on the failure paths, since only
            // non-AJAX requests render the view there.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "RequestProposalList.FinishTask", the same key handed
            // to the button's service action configuration.
            if (this.HasCreditsToPerformAction("RequestProposalList.FinishTask"))
            {
                if (this.ExecuteBeforeActionMetaAction("FinishTask"))
                {
                    result = this.FinishTaskInternal(frmData);
                    // The after-action hook runs whenever the before-action hook passed, but
                    // credit is recorded only when IsActionSuccesful returns true. The credit key
                    // is ScreenCode plus ".RequestProposalList.FinishTask", that is
                    // "BusinessLine.Tendering.RequestProposalList.RequestProposalList.FinishTask".
                    this.ExecuteAfterActionMetaAction("FinishTask");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RequestProposalList.FinishTask"), "RequestProposalList", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added first; a non-AJAX request then rebuilds the
                    // elements so the page can be shown with that message.
                    this.AddExecuteBeforeActionFailedMessage("FinishTask");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Lacking credit, the action body never runs; a non-AJAX request gets the view
                // rendered again with the insufficient-credit message.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Rebuilds the elements and renders the same view with no service call; being virtual, a
        /// derived class can replace what FinishTask does.
        /// </summary>
        protected virtual ActionResult FinishTaskInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return base.View(this.ViewName, this.Model);
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        #region Model Creator Methods

        /// <summary>
        /// Passes _currentPerspective as it is, so with a null field the model gets a null
        /// perspective, unlike Index, which substitutes RequestProposalListPerspective.
        /// </summary>
        protected override RequestProposalListModel CreateModel()
        {
            return new RequestProposalListModel(RequestProposalListInitActionEnum.Index, _currentPerspective);
        }
        
        /// <summary>
        /// Entry point for GET requests. The arguments are kept in fields first because both the
        /// model setup and the later init service request read them.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? userTaskId, string businessType, long? processInstanceId)
        {
            this._indexUserTaskId = userTaskId;
            this._indexBusinessType = businessType;
            this._indexProcessInstanceId = processInstanceId;
            // With storage enabled the model is built here, in this order: before hook,
            // construction, after hook, attributes, bound arguments, defaults, then the context
            // URL. ProcessIndexBoundArguments writes into the model, so it must follow
            // construction.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // With no current perspective set, the model gets RequestProposalListPerspective,
                // the only perspective that GetPageId and GetPackageId map to ids.
                this.Model = new RequestProposalListModel(RequestProposalListInitActionEnum.Index, this._currentPerspective.HasValue ? (RequestProposalListPerspectiveEnum)this._currentPerspective.Value : RequestProposalListPerspectiveEnum.RequestProposalListPerspective);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            
            // The same credit and hook pattern as FinishTask, keyed with
            // "RequestProposalList.Index".
            if (this.HasCreditsToPerformAction("RequestProposalList.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // Credit is recorded only after a successful action, under ScreenCode plus
                        // ".RequestProposalList.Index".
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".RequestProposalList.Index"), "RequestProposalList", "BusinessLine");
                    }
                }
                else
                {
                    // On a failed before-action hook the data load in IndexInternal is skipped;
                    // non-AJAX requests still get the view with the failure message.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without credits, a message is added and non-AJAX requests get the view; AJAX
                // requests get the EmptyResult.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Loads the model data, then builds the elements and view actions unless told not to, and
        /// renders the view.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            // If loading the model started a redirect, an EmptyResult is returned and no elements
            // or view are built.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is rendered without building the
            // element tree or view actions here.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }
        #endregion
        /// <summary>
        /// Only userTaskId is copied into the model; a null argument sets the node's value to null.
        /// The other Index arguments are used only when building the service request.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            this.Model.UserTaskId.Value = this._indexUserTaskId;
        }
        
        /// <summary>
        /// Builds the relative link that reopens this page. With needsAmpertsand false the ternary
        /// appends '&amp;', which is right because "?" was already written, for example
        /// "Tendering/RequestProposalList/Index?Perspective=RequestProposalListPerspective&amp;UserTaskId="
        /// followed by the formatted task id. Without a UserTaskId the link ends after the
        /// perspective.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            var sbHyperLink = new StringBuilder();
            sbHyperLink.Append("Tendering/RequestProposalList/Index");
            sbHyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool needsAmpertsand = false;
            if (this.Model.UserTaskId.HasValue)
            {
                sbHyperLink.Append(((needsAmpertsand ? '?' : '&')));
                sbHyperLink.AppendFormat("UserTaskId={0}", this.Model.UserTaskId);
                needsAmpertsand = false;
            }
            return sbHyperLink.ToString();
        }
        
        #region Page Properties
        
        /// <summary>
        /// Only the Index init action yields a link; any other init action, or a null model,
        /// returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null)
            {
                switch (this.Model.InitAction)
                {
                    case RequestProposalListInitActionEnum.Index:
                    {
                        hyperLink = this.GetIndexHyperLink();
                        break;
                    }
                }
            }
            return hyperLink;
        }
        
        /// <summary>
        /// The page id is set for RequestProposalListPerspective and also when there is no model; a
        /// model with any other perspective returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case RequestProposalListPerspectiveEnum.RequestProposalListPerspective:
                    {
                        pageId = "10004005";
                        break;
                    }
                }
            }
            else
            {
                pageId = "10004005";
            }
            return pageId;
        }
        
        /// <summary>
        /// Unlike the page id, the package id is null when there is no model as well as for any
        /// perspective other than RequestProposalListPerspective.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if ((this.Model != null))
            {
                switch (this.Model.CurrentPerspective)
                {
                    case RequestProposalListPerspectiveEnum.RequestProposalListPerspective:
                    {
                        packageId = "tendering.10004005";
                        break;
                    }
                }
            }
            return packageId;
        }
        #endregion
        
        /// <summary>
        /// GET endpoint for grid ordering; it only delegates to the internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RequestListGridOrderBy(string columnId, string sort)
        {
            return this.RequestListGridOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// Returns an empty result and changes no ordering; being virtual, a derived class can
        /// supply the sorting.
        /// </summary>
        protected virtual ActionResult RequestListGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        /// <summary>
        /// Calls the tendering service to load the model unless AvoidCallingInitTransaction is set,
        /// in which case the model is left as it is and the page name is not set.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitRequestProposalListModelResponseMessage resp = null;
                // The using block disposes the client as soon as the call returns, before
                // FillModel reads the response.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // The request is built with the current user context, then filled with the
                    // Index arguments before it is sent.
                    InitRequestProposalListModelRequestMessage req = new InitRequestProposalListModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = client.InitRequestProposalListModel(req);
                }
                this.FillModel(resp);
                // The page name is looked up as a screen label sentence for ScreenCode with the
                // fallback text "RequestProposalList".
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "RequestProposalList"));
            }
        }
        
        /// <summary>
        /// Copies the three response fields into the model. A field is overwritten only when the
        /// response has it, and OriginalValue is set equal to Value so the loaded state is kept
        /// next to the current value.
        /// </summary>
        protected virtual void FillModel(InitRequestProposalListModelResponseMessage resp)
        {
            if ((resp.UserTaskId != null))
            {
                this.Model.UserTaskId.Value = resp.UserTaskId;
                this.Model.UserTaskId.OriginalValue = this.Model.UserTaskId.Value;
            }
            // A null or empty task list in the response leaves the model's list unchanged;
            // otherwise the adapter builds the new value from the current list value and the
            // response list.
            if (((resp.UserTaskList != null) 
                        && (resp.UserTaskList.Count > 0)))
            {
                this.Model.UserTaskList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.UserTaskList.Value, resp.UserTaskList);
                this.Model.UserTaskList.OriginalValue = this.Model.UserTaskList.Value;
            }
            if ((resp.PassCode != null))
            {
                this.Model.PassCode.Value = resp.PassCode;
                this.Model.PassCode.OriginalValue = this.Model.PassCode.Value;
            }
            // The base after-fill hook runs once, after all three fields are handled, whether or
            // not any of them were present.
            base.OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the init request only for the Index init action; for any other init action the
        /// request keeps what its constructor set.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitRequestProposalListModelRequestMessage req)
        {
            if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestProposalListInitActionEnum.Index))
            {
                // The business type is copied even when it is null, unlike processInstanceId
                // below.
                req.BusinessType = this._indexBusinessType;
                // Index stores processInstanceId as nullable, so it is copied only when the
                // request supplied it.
                if (this._indexProcessInstanceId.HasValue)
                {
                    req.ProcessInstanceId = this._indexProcessInstanceId.Value;
                }
                // Tells the service which init action built the request, as the enum name "Index".
                req.ControllerInitActionName = RequestProposalListInitActionEnum.Index.ToString();
            }
        }
    }
}
