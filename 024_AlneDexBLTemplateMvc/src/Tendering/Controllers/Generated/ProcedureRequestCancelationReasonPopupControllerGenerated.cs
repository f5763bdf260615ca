/*
 * Serves a read-only popup that shows when and by whom a tendering procedure was canceled, the
 * buyer's internal comments about it, and a link to the cancel receipt. Index stores the requested
 * identifier, builds the model, then passes credit and before-action checks before IndexInternal
 * runs. In InitModelInternal the tendering service is asked for the cancelation reason, which
 * FillModel copies into the model. The view tree is then built from lazily created element fields:
 * each Initialize…Element method creates its node, calls its children's methods and attaches them,
 * and the root form is published in ViewData. The rows' visibility and the cancel sentence read
 * the model's cancelation reason, so the model has to be filled before the elements are built.
 */
using System.Web.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The class <c>ProcedureRequestCancelationReasonPopupControllerGenerated</c> is the base generated controller for the MVC.
    /// </summary>
    public abstract class ProcedureRequestCancelationReasonPopupControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupModel>
    {
        #region Constants

        /// <summary>
        /// The <c>AREA_NAME</c> constant stores the area name where the controller controls.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// The <c>CONTROLLER_NAME</c> constant stores the controller name where the controller controls.
        /// </summary>
        private const string CONTROLLER_NAME = "ProcedureRequestCancelationReasonPopup";

        /// <summary>
        /// The <c>VIEW_NAME</c> constant stores the view name associated to the controller.
        /// </summary>
        private const string VIEW_NAME = "ProcedureRequestCancelationReasonPopup";


        #endregion

        #region Ivars

        /// <summary>
        /// The <c>_currentPerspective</c> internal variable stores the perspective of the next model to be created in the transaction
        /// </summary>
        private AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Each of these fields holds one node of the popup's view tree. A field stays null until
        /// its Initialize…Element method runs. That method creates the node, points it at its
        /// parent field and attaches its children. CleanElements sets every one of them back to
        /// null so the tree can be rebuilt. They are protected so a derived controller can reach
        /// individual nodes after initialization.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContent;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContentTrContentRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContentTrContentRow1TdwidthGap10;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContentTrContentRow1TdwidthGap10DivwidthGap11;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContentTrContentRow1TdContentRow1Cell1;
        /// <summary>
        /// Information icon shown in the first content cell; its source URL is set after
        /// construction.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgInformationP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContentTrContentRow1TdwidthGap2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContentTrContentRow1TdwidthGap2DivwidthGap2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContentTrContentRow1TdContentRow1Cell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1TdContent1Row1Cell1;
        /// <summary>
        /// Sentence span whose text is built from the converted cancel date and the cancel user
        /// name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnThisProcedureWasCanceledOn0ByTGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGap;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGapTdElementGap;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGapTdElementGapDivdivGap;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2TdContent1Row2Cell1;
        /// <summary>
        /// Fixed sentence shown above the internal comments, only when the row holding it is
        /// visible.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnTheBuyerGaveTheInformationBellGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGapTdElementSmallGap;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGapTdElementSmallGapDivdivGap;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1;
        /// <summary>
        /// Span whose text is the model's internal comments rather than a fixed sentence.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1SpnInternalComments;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1TdElementSmallGap1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1TdElementSmallGap1DivdivGap1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4TdContent1Row4Cell1;
        /// <summary>
        /// Link whose click trigger calls this controller's AccessCancelReceipt action.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCancelReceiptP3Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContentTrContentRow1TdwidthGap1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContentTrContentRow1TdwidthGap1DivwidthGap1;

        #endregion

        #region Properties

        /// <summary>
        /// The read-only property <c>ReleaseName</c> returns the controller release name.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // The value is a literal and does not come from a constant; the same text is
                // passed literally as the last argument of the credit view calls in Index and
                // AccessCancelReceipt.
                return "BusinessLine";
            }
        }

        /// <summary>
        /// The read-only property <c>AreaName</c> returns the controller area name.
        /// </summary>
        public override string AreaName
        {
            get
            {
                // Returns the same constant the receipt link's click trigger uses as its area, so
                // the link and this property always agree.
                return AREA_NAME;
            }
        }

        /// <summary>
        /// The read-only property <c>ControllerName</c> returns the controller name.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // Returns the same constant the receipt link's click trigger uses as its
                // controller name.
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// The read-only property <c>ViewName</c> returns the controller view name.
        /// </summary>
        public override string ViewName
        {
            get
            {
                // Every View(ViewName, Model) call in both actions renders the view named by this
                // constant.
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// The read-only property <c>ScreenCode</c> return the screen code where the controller actions list.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Used as a prefix for the credit view key and the page label lookup. For example,
                // Index credits "BusinessLine.Tendering.ProcedureRequestCancelationReasonPopup"
                // followed by ".ProcedureRequestCancelationReasonPopup.Index", and
                // InitModelInternal reads the page title under this same code.
                return "BusinessLine.Tendering.ProcedureRequestCancelationReasonPopup";
            }
        }

        #endregion

        #region Internal Variables
        /// <summary>
        /// Holds the identifier passed to Index, and Index sets it before anything else.
        /// FillInitModelRequestMessage copies it into the init request, and only does so when the
        /// model's init action is Index. It is null until Index has run.
        /// </summary>
        private string _indexUniqueIdentifier;

        #endregion

        #region Methods

        #region Initialize Elements Methods

        /// <summary>
        /// The method <c>BreadCrumbAvailabledScreenCodes</c> returns the list of the controller actions to be 
        /// used in bread crumb path.
        /// </summary>
        /// <returns>Returns the list of the controller actions to be used in bread crump path.</returns>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Creates the list on first use, so the first call starts from an empty list.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
            }

            // The same instance is returned on every call, so entries that callers add stay for
            // the life of this controller instance.
            return availableScreenCodes;
        }

        /// <summary>
        /// Backing store for BreadCrumbAvailabledScreenCodes; null until that method first runs. No
        /// code here ever adds entries to it.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Answers true on every call, whatever the request, user or model state.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        /// <summary>
        /// Builds the root of the tree, a form with id frmMainForm, and through it every other
        /// node.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // If the form already exists, the whole body is skipped, including the ViewData store.
            // A repeated InitializeElements call therefore reuses the existing tree and does not
            // add children twice.
            if (_frmMainForm == null)
            {
                // Container elements are constructed with a null argument. The image, two of the
                // spans and the link pass a key string under the screen code instead.
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) { 
                    Controller = this, 
                    Id = "frmMainForm", 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                // The content table takes _frmMainForm as its ParentElement, so the form has to be
                // assigned before this call. Calling it first would leave the table without a
                // parent.
                InitializeMainFormContentElement();

                // Added only after the child method returns, because until then
                // _frmMainFormTblContent is still null.
                _frmMainForm.ChildElements.Add(_frmMainFormTblContent);


                // The view finds the root form under the ViewData key "frmMainForm"; renaming the
                // key would break that lookup.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// Builds the outer table that holds the popup's single content row. It depends on
        /// _frmMainForm already being set for its parent link.
        /// </summary>
        public virtual void InitializeMainFormContentElement()
        {
            if (_frmMainFormTblContent == null)
            {
                // The element id follows the nesting path with underscores,
                // frmMainForm_tblContent, and each child id below extends it by one more segment.
                _frmMainFormTblContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent", 
                    ParentElement = _frmMainForm, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                // Creates the row before it is added, since the row's ParentElement is read from
                // this table field.
                InitializeMainFormContentContentRow1Element();

                _frmMainFormTblContent.ChildElements.Add(_frmMainFormTblContentTrContentRow1);
            }
        }
        /// <summary>
        /// Builds the only row of the outer table. Rows take a Cells collection, while tables,
        /// cells and the form take ChildElements.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1Element()
        {
            if (_frmMainFormTblContentTrContentRow1 == null)
            {
                _frmMainFormTblContentTrContentRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1", 
                    ParentElement = _frmMainFormTblContent, 
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };

                // The five cells are appended in this order: leading spacer, icon cell, small
                // spacer, content cell, trailing spacer. Swapping a pair of these calls swaps the
                // cells' positions in the collection.
                InitializeMainFormContentContentRow1widthGap10Element();
                _frmMainFormTblContentTrContentRow1.Cells.Add(_frmMainFormTblContentTrContentRow1TdwidthGap10);

                InitializeMainFormContentContentRow1ContentRow1Cell1Element();
                _frmMainFormTblContentTrContentRow1.Cells.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell1);

                InitializeMainFormContentContentRow1widthGap2Element();
                _frmMainFormTblContentTrContentRow1.Cells.Add(_frmMainFormTblContentTrContentRow1TdwidthGap2);

                InitializeMainFormContentContentRow1ContentRow1Cell2Element();
                _frmMainFormTblContentTrContentRow1.Cells.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2);

                InitializeMainFormContentContentRow1widthGap1Element();
                _frmMainFormTblContentTrContentRow1.Cells.Add(_frmMainFormTblContentTrContentRow1TdwidthGap1);
            }
        }
        /// <summary>
        /// Leading spacer cell; its only child is a div styled with ElementWidthSmallGap.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1widthGap10Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdwidthGap10 == null)
            {
                _frmMainFormTblContentTrContentRow1TdwidthGap10 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdwidthGap10", 
                    ParentElement = _frmMainFormTblContentTrContentRow1, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                // The div's ParentElement is this cell, so the cell field must be set before this
                // call.
                InitializeMainFormContentContentRow1widthGap10widthGap11Element();

                _frmMainFormTblContentTrContentRow1TdwidthGap10.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdwidthGap10DivwidthGap11);
            }
        }
        /// <summary>
        /// Leaf spacer div. Unlike the containers it gets no ChildElements collection, so nothing
        /// can be added beneath it as built here.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1widthGap10widthGap11Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdwidthGap10DivwidthGap11 == null)
            {
                _frmMainFormTblContentTrContentRow1TdwidthGap10DivwidthGap11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdwidthGap10_divwidthGap11", 
                    CssClass = "ElementWidthSmallGap", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdwidthGap10 };
            }
        }
        /// <summary>
        /// Cell styled CancelReasonImage that holds only the information icon.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell1Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell1 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell1", 
                    CssClass = "CancelReasonImage", 
                    ParentElement = _frmMainFormTblContentTrContentRow1, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                InitializeInformationP2GenElement();

                _frmMainFormTblContentTrContentRow1TdContentRow1Cell1.ChildElements.Add(_imgInformationP2Gen);
            }
        }
        /// <summary>
        /// Builds the information icon. Its alt text, help text and title are the literal
        /// "Information" and are not looked up through GetLabel.
        /// </summary>
        public virtual void InitializeInformationP2GenElement()
        {
            if (_imgInformationP2Gen == null)
            {
                // One wrapper instance is shared by HelpText and Title, so a change to it affects
                // both. Alt gets its own wrapper holding the same text.
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Information");
                
                _imgInformationP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.ProcedureRequestCancelationReasonPopup.imgInformationP2GenAlt") { 
                    Controller = this, 
                    Id = "imgInformationP2Gen", 
                    Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Information"), 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell1, 
                    HelpText = helpText, 
                    Title = helpText };

                // The image source is set outside the initializer. GenerateContentUrl turns the
                // relative path Images/information.png into the URL stored in Source.
                _imgInformationP2Gen.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images/information.png"));
            }
        }
        /// <summary>
        /// Spacer cell between the icon and the text content, holding a div styled ElementWidthGap.
        /// That is a different class from the two outer spacers.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1widthGap2Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdwidthGap2 == null)
            {
                _frmMainFormTblContentTrContentRow1TdwidthGap2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdwidthGap2", 
                    ParentElement = _frmMainFormTblContentTrContentRow1, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                InitializeMainFormContentContentRow1widthGap2widthGap2Element();

                _frmMainFormTblContentTrContentRow1TdwidthGap2.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdwidthGap2DivwidthGap2);
            }
        }
        /// <summary>
        /// Leaf div for the middle spacer, with no child collection.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1widthGap2widthGap2Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdwidthGap2DivwidthGap2 == null)
            {
                _frmMainFormTblContentTrContentRow1TdwidthGap2DivwidthGap2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdwidthGap2_divwidthGap2", 
                    CssClass = "ElementWidthGap", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdwidthGap2 };
            }
        }
        /// <summary>
        /// Cell that holds the nested table with every text row and the receipt link.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2", 
                    ParentElement = _frmMainFormTblContentTrContentRow1, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                // The nested table reads this cell as its parent, so it is built only after the
                // cell field is assigned.
                InitializeMainFormContentContentRow1ContentRow1Cell2Content1Element();

                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1);
            }
        }
        /// <summary>
        /// Builds the inner table of seven rows. In order they are: cancel sentence, gap, buyer
        /// note, small gap, internal comments, small gap, receipt link.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                // Each row is created and then appended straight away. The order of these pairs
                // sets the order of the rows in ChildElements.
                InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row1Element();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1);

                // The spacer rows between content rows carry no IsVisible wrapper, so hiding a
                // content row leaves its neighbouring spacers in place.
                InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementGapElement();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGap);

                InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row2Element();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2);

                InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementSmallGapElement();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap);

                InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row3Element();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3);

                InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementSmallGap1Element();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1);

                InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row4Element();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4);
            }
        }
        /// <summary>
        /// Row for the cancel sentence. Rows 2 to 4 set IsVisible, but this row does not.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row1Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trContent1Row1", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1, 
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };

                // The row holds a single cell, styled CancelReasonPanel.
                InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row1Content1Row1Cell1Element();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1.Cells.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1TdContent1Row1Cell1);
            }
        }
        /// <summary>
        /// Panel cell that holds the cancel sentence span.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row1Content1Row1Cell1Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1TdContent1Row1Cell1 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1TdContent1Row1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trContent1Row1_tdContent1Row1Cell1", 
                    CssClass = "CancelReasonPanel", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                InitializeThisProcedureWasCanceledOn0ByTGenElement();

                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1TdContent1Row1Cell1.ChildElements.Add(_spnThisProcedureWasCanceledOn0ByTGen);
            }
        }
        /// <summary>
        /// Builds the sentence naming the cancel date and the canceling user. It relies on
        /// FillModel having populated the cancelation reason, its cancel date and its user name
        /// before the elements are built.
        /// </summary>
        public virtual void InitializeThisProcedureWasCanceledOn0ByTGenElement()
        {
            if (_spnThisProcedureWasCanceledOn0ByTGen == null)
            {
                // The cancel date is converted to the current user's time zone code and turned
                // into a string once, here, when the span is created. Later changes to the model
                // date do not reach this wrapper.
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This procedure was canceled on '{0}' by the user '{1}'"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(
                                new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[2] 
                                {
                                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZone(Model.CancelationReason.Value.CancelDate.Value.Value, CurrentUserContext.UserTimeZoneCode).ToString()),
                                    Model.CancelationReason.Value.CancelUserName
                                })
                };

                // Text gets its own wrapper with the same format and values as the help text, so
                // Text and HelpText are separate objects.
                _spnThisProcedureWasCanceledOn0ByTGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureRequestCancelationReasonPopup.spnThisProcedureWasCanceledOn0ByTGen") { 
                    Controller = this, 
                    Id = "spnThisProcedureWasCanceledOn0ByTGen", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1TdContent1Row1Cell1, 
                    HelpText = helpText, 
                    Title = helpText, 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper(){ FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This procedure was canceled on '{0}' by the user '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(
                new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[2] {new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZone(Model.CancelationReason.Value.CancelDate.Value.Value, CurrentUserContext.UserTimeZoneCode).ToString()), Model.CancelationReason.Value.CancelUserName})}
                };
                // Text was just set to a format wrapper, so this branch runs whenever the span is
                // first created.
                if (_spnThisProcedureWasCanceledOn0ByTGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Builds one entry per placeholder, in placeholder order, each with an empty
                    // translation. For example, with user name "user1" the list is the converted
                    // date string for {0} and "user1" for {1}. If CancelUserName has no value, the
                    // second entry's value is an empty string.
                    var formatValues = new System.Collections.Generic.List<object>()
                    {
                        new {translation = string.Empty, value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZone(Model.CancelationReason.Value.CancelDate.Value.Value, CurrentUserContext.UserTimeZoneCode).ToString()).HasValue?new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZone(Model.CancelationReason.Value.CancelDate.Value.Value, CurrentUserContext.UserTimeZoneCode).ToString()).Value.ToString():string.Empty},
                        new {translation = string.Empty, value = Model.CancelationReason.Value.CancelUserName.HasValue ? Model.CancelationReason.Value.CancelUserName.Value.ToString() : string.Empty }};
                    // The value list is serialized into the data-sentencevalues attribute, giving
                    // the rendered span the placeholder values next to its text.
                    _spnThisProcedureWasCanceledOn0ByTGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            }
        }
        /// <summary>
        /// Spacer row between the cancel sentence and the buyer note; its single cell holds an
        /// ElementGap div.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementGapElement()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGap == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGap = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trElementGap", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1, 
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };

                // The gap cell is built before it is added, since the cell reads this row as its
                // parent.
                InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementGapElementGapElement();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGap.Cells.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGapTdElementGap);
            }
        }
        /// <summary>
        /// Cell that only wraps the gap div.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementGapElementGapElement()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGapTdElementGap == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGapTdElementGap = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trElementGap_tdElementGap", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGap, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementGapElementGapdivGapElement();

                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGapTdElementGap.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGapTdElementGapDivdivGap);
            }
        }
        /// <summary>
        /// Leaf div styled ElementGap, with no child collection.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementGapElementGapdivGapElement()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGapTdElementGapDivdivGap == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGapTdElementGapDivdivGap = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trElementGap_tdElementGap_divdivGap", 
                    CssClass = "ElementGap", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGapTdElementGap };
            }
        }
        /// <summary>
        /// Row for the buyer-note sentence, which has conditional visibility.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row2Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2 == null)
            {
                // The lambda reads the model each time the wrapper is evaluated, not when the row
                // is built. It returns true only when AfterPublish is true and InternalComments
                // holds text other than whitespace. For example, AfterPublish true with comments "
                // " hides the row, while AfterPublish true with "late bids" shows it.
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trContent1Row2", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.CancelationReason.Value.AfterPublish.Value.Value && !string.IsNullOrWhiteSpace(Model.CancelationReason.Value.InternalComments.Value); }), 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1, 
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };

                // The row's single cell is styled CancelReasonPanel, like the cell of the first
                // row.
                InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row2Content1Row2Cell1Element();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2.Cells.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2TdContent1Row2Cell1);
            }
        }
        /// <summary>
        /// Panel cell holding the buyer-note span.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row2Content1Row2Cell1Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2TdContent1Row2Cell1 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2TdContent1Row2Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trContent1Row2_tdContent1Row2Cell1", 
                    CssClass = "CancelReasonPanel", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                InitializeTheBuyerGaveTheInformationBellGenElement();

                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2TdContent1Row2Cell1.ChildElements.Add(_spnTheBuyerGaveTheInformationBellGen);
            }
        }
        /// <summary>
        /// Builds the fixed note that introduces the buyer's comments. Its key string names the
        /// span, but the text itself is a literal and not a GetLabel lookup.
        /// </summary>
        public virtual void InitializeTheBuyerGaveTheInformationBellGenElement()
        {
            if (_spnTheBuyerGaveTheInformationBellGen == null)
            {
                // One wrapper serves as help text, title and display text alike.
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The buyer gave the information bellow related to the cancel action:");

                _spnTheBuyerGaveTheInformationBellGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureRequestCancelationReasonPopup.spnTheBuyerGaveTheInformationBellGen") { 
                    Controller = this, 
                    Id = "spnTheBuyerGaveTheInformationBellGen", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2TdContent1Row2Cell1, 
                    HelpText = helpText, 
                    Title = helpText, 
                    Text = helpText
                };
                // The data-sentencevalues attribute is added only if Text is a
                // StringFormatValueWrapper. As assigned here, Text holds the same
                // StringValueWrapper as the help text.
                if (_spnTheBuyerGaveTheInformationBellGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var formatValues = new System.Collections.Generic.List<object>();
                    var stringFormatValue = _spnTheBuyerGaveTheInformationBellGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // When the branch runs, each format value adds one entry with an empty
                    // translation. A value with no content is written as an empty string.
                    foreach (var wrapperValue in stringFormatValue.Values)
                    {
                        formatValues.Add(new { translation = string.Empty, value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }
                    _spnTheBuyerGaveTheInformationBellGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            }
        }
        /// <summary>
        /// First small spacer row, between the buyer note and the internal comments.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementSmallGapElement()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trElementSmallGap", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1, 
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };

                // The cell is built before the Add, as everywhere in this tree.
                InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementSmallGapElementSmallGapElement();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap.Cells.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGapTdElementSmallGap);
            }
        }
        /// <summary>
        /// Cell wrapping the small gap div.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementSmallGapElementSmallGapElement()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGapTdElementSmallGap == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGapTdElementSmallGap = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trElementSmallGap_tdElementSmallGap", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementSmallGapElementSmallGapdivGapElement();

                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGapTdElementSmallGap.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGapTdElementSmallGapDivdivGap);
            }
        }
        /// <summary>
        /// Leaf div styled ElementSmallGap.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementSmallGapElementSmallGapdivGapElement()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGapTdElementSmallGapDivdivGap == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGapTdElementSmallGapDivdivGap = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trElementSmallGap_tdElementSmallGap_divdivGap", 
                    CssClass = "ElementSmallGap", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGapTdElementSmallGap };
            }
        }
        /// <summary>
        /// Row for the internal comments. Its visibility rule is the same as the buyer-note row, so
        /// the note and the comments appear or disappear together.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row3Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trContent1Row3", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.CancelationReason.Value.AfterPublish.Value.Value && !string.IsNullOrWhiteSpace(Model.CancelationReason.Value.InternalComments.Value); }), 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1, 
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };

                // Holds a single cell styled InternalCommentsPanel.
                InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row3Content1Row3Cell1Element();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3.Cells.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1);
            }
        }
        /// <summary>
        /// Panel cell that holds the internal comments span.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row3Content1Row3Cell1Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trContent1Row3_tdContent1Row3Cell1", 
                    CssClass = "InternalCommentsPanel", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row3Content1Row3Cell1InternalCommentsElement();

                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1SpnInternalComments);
            }
        }
        /// <summary>
        /// Builds the span that shows the buyer's internal comments. It is constructed with a null
        /// argument and has no key string.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row3Content1Row3Cell1InternalCommentsElement()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1SpnInternalComments == null)
            {
                // Text is taken from the model's InternalComments value, not from a literal. The
                // span therefore shows whatever FillModel put there.
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1SpnInternalComments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trContent1Row3_tdContent1Row3Cell1_spnInternalComments", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1, 
                    Text = Model.CancelationReason.Value.InternalComments
                };
                // The attribute branch runs only if the model's InternalComments value is itself a
                // StringFormatValueWrapper.
                if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1SpnInternalComments.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var formatValues = new System.Collections.Generic.List<object>();
                    var stringFormatValue = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1SpnInternalComments.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty translation, and an entry
                    // with no value becomes an empty string.
                    foreach (var wrapperValue in stringFormatValue.Values)
                    {
                        formatValues.Add(new { translation = string.Empty, value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }
                    _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1SpnInternalComments.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            }
        }
        /// <summary>
        /// Second small spacer row, between the internal comments and the receipt link row.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementSmallGap1Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trElementSmallGap1", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1, 
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };

                // The cell is created first, then appended to this row's Cells.
                InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementSmallGap1ElementSmallGap1Element();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1.Cells.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1TdElementSmallGap1);
            }
        }
        /// <summary>
        /// Cell wrapping the second small gap div.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementSmallGap1ElementSmallGap1Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1TdElementSmallGap1 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1TdElementSmallGap1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trElementSmallGap1_tdElementSmallGap1", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementSmallGap1ElementSmallGap1divGap1Element();

                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1TdElementSmallGap1.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1TdElementSmallGap1DivdivGap1);
            }
        }
        /// <summary>
        /// Leaf div styled ElementSmallGap, the same class as the first small gap.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1ElementSmallGap1ElementSmallGap1divGap1Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1TdElementSmallGap1DivdivGap1 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1TdElementSmallGap1DivdivGap1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trElementSmallGap1_tdElementSmallGap1_divdivGap1", 
                    CssClass = "ElementSmallGap", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1TdElementSmallGap1 };
            }
        }
        /// <summary>
        /// Row for the receipt link. It is shown whenever AfterPublish is true, whether or not
        /// there are internal comments. For example, AfterPublish true with empty comments hides
        /// rows 2 and 3 but shows this link, and AfterPublish false hides all three rows.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row4Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trContent1Row4", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return Model.CancelationReason.Value.AfterPublish.Value.Value; }), 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1, 
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() };

                // The row's single cell is styled AlignRight.
                InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row4Content1Row4Cell1Element();
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4.Cells.Add(_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4TdContent1Row4Cell1);
            }
        }
        /// <summary>
        /// Right-aligned cell holding the receipt link.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1ContentRow1Cell2Content1Content1Row4Content1Row4Cell1Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4TdContent1Row4Cell1 == null)
            {
                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4TdContent1Row4Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdContentRow1Cell2_tblContent1_trContent1Row4_tdContent1Row4Cell1", 
                    CssClass = "AlignRight", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                InitializeCancelReceiptP3GenElement();

                _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4TdContent1Row4Cell1.ChildElements.Add(_lnkCancelReceiptP3Gen);
            }
        }
        /// <summary>
        /// Builds the link to the cancel receipt and wires its click to the AccessCancelReceipt
        /// action.
        /// </summary>
        public virtual void InitializeCancelReceiptP3GenElement()
        {
            if (_lnkCancelReceiptP3Gen == null)
            {
                // Help text is looked up under the link key plus "HelpText". Alt uses the link key
                // without the suffix. Both fall back to "Access Cancel Receipt" when no label is
                // found.
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetLabel("BusinessLine.Tendering.ProcedureRequestCancelationReasonPopup.lnkCancelReceiptP3GenHelpText", "Access Cancel Receipt"));

                _lnkCancelReceiptP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureRequestCancelationReasonPopup.lnkCancelReceiptP3Gen") { 
                    Controller = this, 
                    Id = "lnkCancelReceiptP3Gen", 
                    Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetLabel("BusinessLine.Tendering.ProcedureRequestCancelationReasonPopup.lnkCancelReceiptP3Gen", "Access Cancel Receipt")), 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4TdContent1Row4Cell1, 
                    HelpText = helpText, 
                    Title = helpText, 
                    Text = helpText, 
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; })
                };
                // The attribute branch runs only if Text, here the help text wrapper, is a
                // StringFormatValueWrapper.
                if (_lnkCancelReceiptP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var formatValues = new System.Collections.Generic.List<object>();
                    var stringFormatValue = _lnkCancelReceiptP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var wrapperValue in stringFormatValue.Values)
                    {
                        formatValues.Add(new { translation = string.Empty, value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                    }
                    _lnkCancelReceiptP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
                // The click trigger calls AccessCancelReceipt on this same area and controller as
                // a plain GET request, not through Ajax. BlockForm is set to true for the call.
                _lnkCancelReceiptP3Gen.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "AccessCancelReceipt",
                        UseAjax = false,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get                    }
                    );
                // Passes the service action name
                // "ProcedureRequestCancelationReasonPopup.AccessCancelReceipt" together with the
                // link to GetServiceActionConfiguration. That name matches the credit key used by
                // the AccessCancelReceipt action.
                GetServiceActionConfiguration(
                    new string[] { "ProcedureRequestCancelationReasonPopup.AccessCancelReceipt" }, _lnkCancelReceiptP3Gen);
            }
        }
        /// <summary>
        /// Trailing spacer cell, mirroring the leading one with the same ElementWidthSmallGap div.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1widthGap1Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdwidthGap1 == null)
            {
                _frmMainFormTblContentTrContentRow1TdwidthGap1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdwidthGap1", 
                    ParentElement = _frmMainFormTblContentTrContentRow1, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() };

                // The div is built before it is added, since it reads this cell as its parent.
                InitializeMainFormContentContentRow1widthGap1widthGap1Element();

                _frmMainFormTblContentTrContentRow1TdwidthGap1.ChildElements.Add(_frmMainFormTblContentTrContentRow1TdwidthGap1DivwidthGap1);
            }
        }
        /// <summary>
        /// Leaf spacer div, the last node in the tree.
        /// </summary>
        public virtual void InitializeMainFormContentContentRow1widthGap1widthGap1Element()
        {
            if (_frmMainFormTblContentTrContentRow1TdwidthGap1DivwidthGap1 == null)
            {
                _frmMainFormTblContentTrContentRow1TdwidthGap1DivwidthGap1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { 
                    Controller = this, 
                    Id = "frmMainForm_tblContent_trContentRow1_tdwidthGap1_divwidthGap1", 
                    CssClass = "ElementWidthSmallGap", 
                    ParentElement = _frmMainFormTblContentTrContentRow1TdwidthGap1 };
            }
        }
        /// <summary>
        /// The method <c>InitializeElements</c> initializes the view elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are initialized first, then this controller's tree.
            // OnAfterInitializeElements runs last, so custom code there sees every node already
            // built and the form already in ViewData.
            base.InitializeElements();
            InitializeMainFormElement();

            // Call OnAfterInitializeElements hook method in order to allow custom initializations
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns null for any key and element as written. Because it is virtual, a derived
        /// controller can override it to supply a value for the current perspective.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            // Reading the perspective needs Model to be set, so calling this before a model exists
            // would fail on the dereference.
            var perspective = this.Model.CurrentPerspective;

            return value;
        }
        /// <summary>
        /// Returns null for any key as written; it is virtual so a derived controller can supply
        /// help text per perspective.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            var perspective = this.Model.CurrentPerspective;

            return value;
        }
        /// <summary>
        /// Returns null for any key as written; it is virtual so a derived controller can supply a
        /// tooltip per perspective.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            var perspective = this.Model.CurrentPerspective;

            return value;
        }
        /// <summary>
        /// The method <c>CleanElements</c> set to null all the controller view elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every element field is cleared, not just the root. Each Initialize method checks
            // only its own field, so if only the root were cleared, the next build would re-attach
            // the old child nodes to a new form.
            _frmMainForm = null;
            _frmMainFormTblContent = null;
            _frmMainFormTblContentTrContentRow1 = null;
            _frmMainFormTblContentTrContentRow1TdwidthGap10 = null;
            _frmMainFormTblContentTrContentRow1TdwidthGap10DivwidthGap11 = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell1 = null;
            _imgInformationP2Gen = null;
            _frmMainFormTblContentTrContentRow1TdwidthGap2 = null;
            _frmMainFormTblContentTrContentRow1TdwidthGap2DivwidthGap2 = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2 = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1 = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1 = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row1TdContent1Row1Cell1 = null;
            _spnThisProcedureWasCanceledOn0ByTGen = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGap = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGapTdElementGap = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementGapTdElementGapDivdivGap = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2 = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row2TdContent1Row2Cell1 = null;
            _spnTheBuyerGaveTheInformationBellGen = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGapTdElementSmallGap = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGapTdElementSmallGapDivdivGap = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3 = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1 = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row3TdContent1Row3Cell1SpnInternalComments = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1 = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1TdElementSmallGap1 = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrElementSmallGap1TdElementSmallGap1DivdivGap1 = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4 = null;
            _frmMainFormTblContentTrContentRow1TdContentRow1Cell2TblContent1TrContent1Row4TdContent1Row4Cell1 = null;
            _lnkCancelReceiptP3Gen = null;
            _frmMainFormTblContentTrContentRow1TdwidthGap1 = null;
            _frmMainFormTblContentTrContentRow1TdwidthGap1DivwidthGap1 = null;
        }

        /// <summary>
        /// The method <c>SetModelDefaultValues</c> sets to the model the controller default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        /// Leaves the model attributes unchanged. Index calls it right after the model is created
        /// and before ProcessIndexBoundArguments.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Leaves the model unchanged for any form data; the tree built here contains no input
        /// elements.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds a model with the Index init action and passes _currentPerspective as it is,
        /// including null. Index does not do this: there, a null perspective is replaced with
        /// Default.
        /// </summary>
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupModel CreateModel()
        {
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupModel(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Index responds only to GET requests.
        /// </summary>
        [System.Web.Mvc.HttpGetAttribute]
        public System.Web.Mvc.ActionResult Index(string uniqueIdentifier)
        {
            // The identifier is stored before any other step because FillInitModelRequestMessage
            // reads it later, during the init transaction.
            _indexUniqueIdentifier = uniqueIdentifier;
            // When ModelStorageEnabled is false, these model creation and default steps are
            // skipped here.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null _currentPerspective becomes the Default perspective, so the model created
                // here never has a null perspective.
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupModel(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupInitActionEnum.Index, (null != _currentPerspective ? ((AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupPerspectiveEnum)_currentPerspective) : AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupPerspectiveEnum.Default));
                this.AfterModelInstanciation();
                // The hooks run in a fixed order: attributes, then bound arguments, then defaults,
                // and the current context URL is updated last.
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is the result whenever a check fails on an Ajax request, or the
            // before-action step fails on one.
            System.Web.Mvc.ActionResult notInitializedResult = new System.Web.Mvc.EmptyResult();
            // The credit key is the controller name plus the action name. If there are not enough
            // credits, the action body never runs.
            if (HasCreditsToPerformAction("ProcedureRequestCancelationReasonPopup.Index")) 
            {
                if (this.ExecuteBeforeActionMetaAction("Index")) 
                {
                    // IndexInternal runs only after the before-action meta action succeeds, and
                    // the after-action meta action runs right after it.
                    notInitializedResult = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // The view credit is recorded only when IsActionSuccesful reports success
                    // after the action has run.
                    if (IsActionSuccesful()) 
                    {
                        // The key is ScreenCode followed by
                        // ".ProcedureRequestCancelationReasonPopup.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureRequestCancelationReasonPopup.Index"), @"ProcedureRequestCancelationReasonPopup", @"BusinessLine");
                    }
                }
                else 
                {
                    // A failed before-action step adds a message. Non-Ajax requests then get the
                    // view re-rendered without IndexInternal running, so InitModel is not called
                    // on this path.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        notInitializedResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // For too few credits the same rule applies: a message is added, and only non-Ajax
                // requests get a rendered view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    notInitializedResult = View(ViewName, Model);
                }
            }
            // Returns the view, an EmptyResult, or whatever IndexInternal produced.
            return notInitializedResult;
        }

        /// <summary>
        /// Fills the model, then builds the elements and view actions and renders the view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            // The model has to be filled here, before InitializeElements, because building the
            // cancel sentence reads the cancel date and user name.
            this.InitModel();
            // If the request is being redirected during model init, no view is built and an
            // EmptyResult is returned.
            if (IsRequestBeingRedirected) 
            {
                return new System.Web.Mvc.EmptyResult();
            }
            
            // When AvoidInitializingElements is set, the view is rendered without building the
            // element tree or the view actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Builds a link to this screen's Index that carries only the perspective. For example,
        /// with the Default perspective the result is
        /// "Tendering/ProcedureRequestCancelationReasonPopup/Index?Perspective=Default".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder hyperBuilder = new System.Text.StringBuilder();
            hyperBuilder.Append("Tendering/ProcedureRequestCancelationReasonPopup/Index");
            // The perspective enum is formatted by name through AppendFormat.
            hyperBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperBuilder.ToString();
        }
        /// <summary>
        /// Returns a link only when a model exists and its init action is Index; in every other
        /// case it returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            
            if (Model != null && Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupInitActionEnum.Index)
            {
                hyperLink = GetIndexHyperLink();
            }
            
            return hyperLink;
        }

        /// <summary>
        /// Gives the page id for this screen.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            
            if (Model != null) 
            {
                // With a model present, only the Default perspective gets an id, and any other
                // perspective leaves the result null.
                if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupPerspectiveEnum.Default)
                {
                    pageId = "10005235";
                }
            }
            else
            {
                // With no model at all, the same id as for the Default perspective is returned.
                pageId = "10005235";
            }
            
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model. The package id is set only
        /// for a model in the Default perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            
            if (Model != null) 
            {
                if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupPerspectiveEnum.Default)
                {
                    packageId = "tendering.10005235";
                }
            }
            
            return packageId;
        }
        /// <summary>
        /// Handles the receipt link's GET trigger. It runs the same credit and before-action checks
        /// as Index, under its own action key.
        /// </summary>
        [System.Web.Mvc.HttpGetAttribute]
        public System.Web.Mvc.ActionResult AccessCancelReceipt()
        {
            // EmptyResult stays the result for Ajax requests that fail a check.
            System.Web.Mvc.ActionResult notInitializedResult = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("ProcedureRequestCancelationReasonPopup.AccessCancelReceipt")) 
            {
                if (this.ExecuteBeforeActionMetaAction("AccessCancelReceipt")) 
                {
                    // The after-action meta action runs only after AccessCancelReceiptInternal has
                    // returned its result.
                    notInitializedResult = AccessCancelReceiptInternal();
                    this.ExecuteAfterActionMetaAction("AccessCancelReceipt");
                    if (IsActionSuccesful()) 
                    {
                        // The credit key ends in
                        // ".ProcedureRequestCancelationReasonPopup.AccessCancelReceipt", appended
                        // to ScreenCode.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureRequestCancelationReasonPopup.AccessCancelReceipt"), @"ProcedureRequestCancelationReasonPopup", @"BusinessLine");
                    }
                }
                else 
                {
                    // If the before-action step fails, non-Ajax requests get the popup view
                    // re-rendered with the current model.
                    AddExecuteBeforeActionFailedMessage("AccessCancelReceipt");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        notInitializedResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Too few credits adds a message; only non-Ajax requests get the view back.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    notInitializedResult = View(ViewName, Model);
                }
            }
            return notInitializedResult;
        }

        /// <summary>
        /// Builds the elements and view actions and renders the same popup view. Unlike
        /// IndexInternal, it does not call InitModel first.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AccessCancelReceiptInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Loads the popup's data from the tendering service, unless AvoidCallingInitTransaction is
        /// set.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction) 
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestCancelationReasonPopupModelResponseMessage response = null;
                // The service client is disposed when the using block ends, including when the
                // call throws. In that case FillModel and the page name step do not run.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request carries the current user context. FillInitModelRequestMessage
                    // then adds the identifier taken from Index.
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestCancelationReasonPopupModelRequestMessage req = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestCancelationReasonPopupModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    response = serviceClient.InitProcedureRequestCancelationReasonPopupModel(req);
                }
                // The response is applied after the client has been disposed.
                FillModel(response);
                // The page name is the screen label found under ScreenCode, with "Reason for
                // cancelation" as its text.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Reason for cancelation"));
            }
        }

        /// <summary>
        /// Copies the service response into the model. resp must not be null, since its
        /// CancelationReason is read straight away.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestCancelationReasonPopupModelResponseMessage resp)
        {
            //Model filling
            if(null != resp.CancelationReason)
            {
                // The adapter combines the model's current cancelation reason with the response's,
                // and the result replaces the model value. When the response has none, the model
                // keeps its existing value.
                Model.CancelationReason.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CancelationReason.Value, resp.CancelationReason);
                // OriginalValue is set to the value just produced, so right after a fill the
                // current and original values match.
                Model.CancelationReason.OriginalValue = Model.CancelationReason.Value;
            }
            
            // OnAfterFillModel runs whether or not the response held a cancelation reason.
            this.OnAfterFillModel();
        }
        /// <summary>
        /// Adds the Index arguments to the init request. It reads Model.InitAction, so a model has
        /// to exist before the init transaction runs.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestCancelationReasonPopupModelRequestMessage req)
        {
            
            // Only a model created for Index gets the identifier and action name; for any other
            // init action the request is sent as built.
            if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupInitActionEnum.Index)
            {
                // Copies the identifier stored by Index; it is null if Index has not run on this
                // controller instance.
                req.UniqueIdentifier = _indexUniqueIdentifier;
                // The enum member's name is sent, so the request carries the text "Index".
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestCancelationReasonPopupInitActionEnum.Index.ToString();
            }
        }
        #endregion

        #endregion
    }
}
