/*
 * Builds the server-side element tree for a screen that lists the suppliers interested in a tender
 * request, and serves the GET actions that render it. InitializeElements walks down from the form
 * through a table, row and cell into a top button bar, a fieldset holding a five-column grid, and
 * a bottom button bar. Each fixed element is created once, kept in a field and given its parent,
 * and the finished form is placed in ViewData. Grid rows are built per item by a delegate that
 * calls the per-row builder methods, which format the row index into each Id and bind visibility
 * and text to delegates read later against the same item. Index and PrintSuppliersInterestedList
 * render the view after the pre-action check, Cancel ends in CloseModal, and the order-by action
 * returns an empty result unless a subclass overrides it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.DocumentsManager.Converters;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Conditions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Xml.Serialization;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using Fenlalio.CommonLibrary.Collections;
    
    
    /// <summary>
    /// Class that defines controller called "SuppliersInterestedSupport" in area "Tendering".
    /// </summary>
    /// <remarks>Controller's view path is "~/Areas/Tendering/Views/WidgetSuppliersInterested/SuppliersInterestedSupportView.aspx".</remarks>
    public abstract class SuppliersInterestedSupportControllerGenerated : BusinessLineSupportControllerBase<WidgetSuppliersInterestedModel>
    {
        /// <summary>
        /// Area name for controller  "SuppliersInterestedSupport".
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Controller name for controller "SuppliersInterestedSupport".
        /// </summary>
        private const string CONTROLLER_NAME = "SuppliersInterestedSupport";
        
        /// <summary>
        /// View name for controller "SuppliersInterestedSupport".
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/WidgetSuppliersInterested/SuppliersInterestedSupportView.aspx";
        
        #region "Element declaration"
        
        /// <summary>
        /// Element  ("frmMainForm").
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Element  ("tblRenderElement").
        /// </summary>
        protected MVCViewTable _tblRenderElement;
        
        /// <summary>
        /// Element row element ("tblRenderElement_trRow1").
        /// </summary>
        protected MVCViewTableRow _tblRenderElementTrRow1;
        
        /// <summary>
        /// Element cell element ("tblRenderElement_trRow1_tdCell1").
        /// </summary>
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        
        /// <summary>
        /// Element  ("tblRenderElement_trRow1_tdCell1_divButtonsTop").
        /// </summary>
        protected MVCViewDiv _tblRenderElementTrRow1TdCell1DivButtonsTop;
        
        /// <summary>
        /// Element btnPrintSuppliersInterestedListTop ("btnPrintSuppliersInterestedListTop").
        /// </summary>
        protected MVCViewButton _btnPrintSuppliersInterestedListTop;
        
        /// <summary>
        /// Element btnCancel2GenTop ("btnCancel2GenTop").
        /// </summary>
        protected MVCViewButton _btnCancel2GenTop;
        
        /// <summary>
        /// Element  ("tblRenderElement_trRow1_tdCell1_fdsCurrentList").
        /// </summary>
        protected MVCViewFieldSet _tblRenderElementTrRow1TdCell1FdsCurrentList;
        
        /// <summary>
        /// Element  ("tblRenderElement_trRow1_tdCell1_fdsCurrentList_tblHeaderTable").
        /// </summary>
        protected MVCViewTable _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTable;
        
        /// <summary>
        /// Element row element ("tblRenderElement_trRow1_tdCell1_fdsCurrentList_tblHeaderTable_trRowGrid").
        /// </summary>
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGrid;
        
        /// <summary>
        /// Element cell element ("tblRenderElement_trRow1_tdCell1_fdsCurrentList_tblHeaderTable_trRowGrid_tdCell1").
        /// </summary>
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1;
        
        /// <summary>
        /// Element grdSuppliersInterestedList ("grdSuppliersInterestedList").
        /// </summary>
        protected MVCViewGrid _grdSuppliersInterestedList;
        
        /// <summary>
        /// Element  ("tblRenderElement_trRow1_tdCell1_divButtonsBottom").
        /// </summary>
        protected MVCViewDiv _tblRenderElementTrRow1TdCell1DivButtonsBottom;
        
        /// <summary>
        /// Element btnPrintSuppliersInterestedListBottom ("btnPrintSuppliersInterestedListBottom").
        /// </summary>
        protected MVCViewButton _btnPrintSuppliersInterestedListBottom;
        
        /// <summary>
        /// Element btnCancel2GenBottom ("btnCancel2GenBottom").
        /// </summary>
        protected MVCViewButton _btnCancel2GenBottom;
        #endregion
        #region "Controller info"
        
        /// <summary>
        /// Array that will hold all the available screen codes for the bread crumb.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// ReleaseName is fixed to "BusinessLine", the same first segment used in ScreenCode, in
        /// the breadcrumb screen code and in every element key string passed to the button, grid,
        /// header and label constructors in this class.
        /// </summary>
        public override string ReleaseName => "BusinessLine";

        /// <summary>
        /// Area name where controller is located.
        /// </summary>
        public override string AreaName
        {
            // The getter only hands back the private constant, so the value cannot differ between
            // calls or between instances.
            get
            {
                // AREA_NAME is also copied into the Cancel buttons' action triggers, so the area
                // reported here and the area those AJAX calls are routed to always match; changing
                // the constant changes both together.
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets controller name.
        /// </summary>
        public override string ControllerName
        {
            // As with AreaName, the getter returns a constant and cannot vary at run time.
            get
            {
                // CONTROLLER_NAME is the same constant the Cancel triggers use as their
                // ControllerName, so the buttons always call back into this controller under the
                // name reported here.
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Gets view name.
        /// </summary>
        public override string ViewName
        {
            // The getter returns the full virtual path of the .aspx page rather than a short view
            // name.
            get
            {
                // Every action in this class that renders passes ViewName to View, including the
                // fallback path taken when a pre-action fails, so changing VIEW_NAME moves all of
                // those renders at once.
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Returns the screen code associated to the current controller.
        /// </summary>
        /// <returns>Returns the screen code associated to the current controller.</returns>
        public override string ScreenCode
        {
            // ScreenCode is a literal string and is not built from ReleaseName, AreaName or
            // ControllerName, so renaming any of those leaves it unchanged.
            get
            {
                // This string is the prefix of every element key used below, for example
                // "BusinessLine.Tendering.SuppliersInterested.btnCancel2GenTop" for the top Cancel
                // button; the element keys are written out in full and are not derived from this
                // property.
                return "BusinessLine.Tendering.SuppliersInterested";
            }
        }

        /// <summary>
        /// Returns the available screen codes that are allowed for this particular controller, so that the bread crum can be build.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built lazily on the first call and then cached in the field, so every
            // later call on the same controller returns that same list instance; a caller that
            // adds to or removes from it changes what all later calls return.
            if (availableScreenCodes == null)
            {
                // The field is only set inside this null check, so the list is created at most
                // once per controller instance.
                availableScreenCodes = new List<string>();
                // Exactly one screen code is allowed for the breadcrumb, and it is the widget's
                // screen code ("...WidgetSuppliersInterested"), which differs from this
                // controller's own ScreenCode ("...SuppliersInterested").
                availableScreenCodes.Add("BusinessLine.Tendering.WidgetSuppliersInterested");
            }

            // On the first call the list holds the one entry added above; on later calls it holds
            // whatever the cached instance holds by then.
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Write to disable screen code access validation...
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            // Returning true turns off screen-code access validation for this controller; a
            // subclass that wants the check back must override this method and return false.
            return true;
        }

        #endregion
        
        /// <summary>
        /// Initializes MVCViewForm ("frmMainForm").
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null check makes the whole build idempotent: a second InitializeElements call on
            // the same controller, such as the one in the failed pre-action path, finds the form
            // already built and neither rebuilds it nor adds its children again.
            if ((_frmMainForm == null))
            {
                // The form field is assigned before its child is built because
                // InitializeRenderElementElement reads _frmMainForm to set the table's
                // ParentElement; building the child first would leave that parent null.
                _frmMainForm = new MVCViewForm();
                // Every element built in this class, fixed or per row, gets this controller as its
                // Controller.
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                // The child collection must exist before the Add below, because the collection is
                // only created here and not in the form's constructor call.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are built depth-first: this call returns only after the table, its row,
                // its cell and everything below them exist, so the Add on the next line attaches a
                // complete subtree.
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                // The finished form is stored in ViewData under its own Id, "frmMainForm"; because
                // this sits inside the null check it runs only on the first build, and a later
                // build after CleanElements overwrites the same key.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Initializes MVCViewTable ("tblRenderElement").
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            // Precondition: _frmMainForm should already exist, because its current value is copied
            // into ParentElement below; if this method ran first on its own, the table would keep
            // a null parent even after the form was built later, since the null check stops it
            // being rebuilt.
            if ((_tblRenderElement == null))
            {
                _tblRenderElement = new MVCViewTable();
                _tblRenderElement.Controller = this;
                _tblRenderElement.Id = "tblRenderElement";
                // The outer table gets CssClass "FormContainer", while the nested table inside the
                // fieldset uses "Form"; the two classes are separate on purpose of styling and are
                // set independently.
                _tblRenderElement.CssClass = "FormContainer";
                _tblRenderElement.ParentElement = _frmMainForm;
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The single row is built before it is added; the outer table holds only this one
                // row.
                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }
        
        /// <summary>
        /// Initializes MVCViewTableRow element ("tblRenderElement_trRow1") in table (""tblRenderElement")).
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if ((_tblRenderElementTrRow1 == null))
            {
                // Rows keep their children in Cells, a MVCViewTableCellCollection, instead of
                // ChildElements, unlike the form, tables, divs and fieldset in this tree.
                _tblRenderElementTrRow1 = new MVCViewTableRow();
                _tblRenderElementTrRow1.Controller = this;
                _tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
                // The row's parent is the outer table field, which is already set because this
                // method is only called from inside InitializeRenderElementElement after that
                // field is assigned.
                _tblRenderElementTrRow1.ParentElement = _tblRenderElement;
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes MVCViewTableCell  element ("tblRenderElement_trRow1_tdCell1") in row (""tblRenderElement_trRow1")).
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            // This cell is the one container for all visible content of the screen: both button
            // bars and the list fieldset.
            if ((_tblRenderElementTrRow1TdCell1 == null))
            {
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
                _tblRenderElementTrRow1TdCell1.ParentElement = _tblRenderElementTrRow1;
                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The three children are built and added in display order, top button bar, list
                // fieldset, bottom button bar; the order of the Add calls is the order of the
                // collection, so reordering them reorders the page.
                InitializeRenderElementRow1Cell1ButtonsTopElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1DivButtonsTop);
                InitializeRenderElementRow1Cell1CurrentListElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1FdsCurrentList);
                InitializeRenderElementRow1Cell1ButtonsBottomElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1DivButtonsBottom);
            }
        }
        
        /// <summary>
        /// Initializes MVCViewDiv  element ("tblRenderElement_trRow1_tdCell1_divButtonsTop") in table (""tblRenderElement_trRow1_tdCell1")).
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1ButtonsTopElement()
        {
            // The top bar holds two buttons, print then cancel, built and added in that order.
            if ((_tblRenderElementTrRow1TdCell1DivButtonsTop == null))
            {
                _tblRenderElementTrRow1TdCell1DivButtonsTop = new MVCViewDiv();
                _tblRenderElementTrRow1TdCell1DivButtonsTop.Controller = this;
                _tblRenderElementTrRow1TdCell1DivButtonsTop.Id = "tblRenderElement_trRow1_tdCell1_divButtonsTop";
                // The same CssClass is set on the bottom bar, so both bars are styled alike; a
                // change to one should normally be copied to the other.
                _tblRenderElementTrRow1TdCell1DivButtonsTop.CssClass = "VortalButtonLine";
                // The bar's parent is the content cell, whose field is set before this method is
                // called from InitializeRenderElementRow1Cell1Element.
                _tblRenderElementTrRow1TdCell1DivButtonsTop.ParentElement = _tblRenderElementTrRow1TdCell1;
                _tblRenderElementTrRow1TdCell1DivButtonsTop.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each button builder reads this div's field for its ParentElement, so the div
                // must be assigned before the builders run, as it is above.
                InitializePrintSuppliersInterestedListTopElement();
                _tblRenderElementTrRow1TdCell1DivButtonsTop.ChildElements.Add(_btnPrintSuppliersInterestedListTop);
                InitializeCancel2GenTopElement();
                _tblRenderElementTrRow1TdCell1DivButtonsTop.ChildElements.Add(_btnCancel2GenTop);
            }
        }
        
        /// <summary>
        /// Initializes MVCViewButton element ("btnPrintSuppliersInterestedListTop") in MVCViewDiv (""tblRenderElement_trRow1_tdCell1_divButtonsTop")).
        /// </summary>
        public virtual void InitializePrintSuppliersInterestedListTopElement()
        {
            // Lazy like the containers: the button is built once and later calls leave it as it
            // is.
            if ((_btnPrintSuppliersInterestedListTop == null))
            {
                // One StringValueWrapper holding the caption "Print PDF" is shared by HelpText,
                // Title and Text, so the tooltip, the title and the visible caption always show
                // the same string.
                StringValueWrapper pageTitle = new StringValueWrapper("Print PDF");
                // The constructor key is the screen code followed by the button Id; the bottom
                // print button has its own key ending in "Bottom", so the two buttons are keyed
                // apart even though they do the same thing.
                _btnPrintSuppliersInterestedListTop=new MVCViewButton("BusinessLine.Tendering.SuppliersInterested.btnPrintSuppliersInterestedListTop");
                _btnPrintSuppliersInterestedListTop.Controller= this;
                _btnPrintSuppliersInterestedListTop.Id= "btnPrintSuppliersInterestedListTop";
                _btnPrintSuppliersInterestedListTop.ParentElement= _tblRenderElementTrRow1TdCell1DivButtonsTop;
                _btnPrintSuppliersInterestedListTop.HelpText= ((IValueWrapper<string>)(pageTitle));
                _btnPrintSuppliersInterestedListTop.Title= ((IValueWrapper<string>)(pageTitle));
                _btnPrintSuppliersInterestedListTop.Text= ((IValueWrapper<string>)(pageTitle));
                // This block runs only when Text holds a StringFormatValueWrapper; it then writes
                // the format values to the data-sentencevalues attribute as a JSON list, each
                // entry with an empty type and its value, a value without HasValue being written
                // as an empty string. For example, values "3" and an empty wrapper give two
                // entries: type "" with value "3", and type "" with value "".
                if (_btnPrintSuppliersInterestedListTop.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper formatValueWrapper = _btnPrintSuppliersInterestedListTop.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        // The anonymous object is stored in a List of dynamic so entries of one
                        // fixed shape can be handed to the serializer without a named type.
                        sentenceValues.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _btnPrintSuppliersInterestedListTop.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click calls the client-side function printElement with the literal
                // "PrintElementClass" as its only argument, and no this value is put in front of
                // it; that literal is the same string set as CssClass on the list fieldset, so the
                // two must be changed together.
                _btnPrintSuppliersInterestedListTop.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "printElement", InsertThisLiteralAsFirstArgument = false, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("PrintElementClass") }) });
            }
        }
        
        /// <summary>
        /// Initializes MVCViewButton element ("btnCancel2GenTop") in MVCViewDiv (""tblRenderElement_trRow1_tdCell1_divButtonsTop")).
        /// </summary>
        public virtual void InitializeCancel2GenTopElement()
        {
            // Built once and kept in its field; the bottom Cancel button is a separate object with
            // its own Id and key.
            if ((_btnCancel2GenTop == null))
            {
                // The caption "Cancel" is shared by HelpText, Title and Text through one wrapper,
                // as with the print button.
                StringValueWrapper pageTitle = new StringValueWrapper("Cancel");
                _btnCancel2GenTop=new MVCViewButton("BusinessLine.Tendering.SuppliersInterested.btnCancel2GenTop");
                _btnCancel2GenTop.Controller= this;
                _btnCancel2GenTop.Id= "btnCancel2GenTop";
                _btnCancel2GenTop.ParentElement= _tblRenderElementTrRow1TdCell1DivButtonsTop;
                _btnCancel2GenTop.HelpText= ((IValueWrapper<string>)(pageTitle));
                _btnCancel2GenTop.Title= ((IValueWrapper<string>)(pageTitle));
                _btnCancel2GenTop.Text= ((IValueWrapper<string>)(pageTitle));
                // Same sentence-values step as for the print button; it only acts when Text is a
                // StringFormatValueWrapper.
                if (_btnCancel2GenTop.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper formatValueWrapper = _btnCancel2GenTop.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _btnCancel2GenTop.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click sends an AJAX GET to the Cancel action of this same area and controller,
                // with BlockForm set while it runs; that action checks the Model and the
                // pre-action and then returns CloseModal through CancelInternal.
                _btnCancel2GenTop.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME,ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get});
                // After the trigger is attached, the button and the key
                // "SuppliersInterestedSupport.Cancel", which names the controller and action being
                // called, are passed to GetServiceActionConfiguration; the print buttons get no
                // such call.
                GetServiceActionConfiguration(new[] {"SuppliersInterestedSupport.Cancel"}, _btnCancel2GenTop);
            }
        }
        
        /// <summary>
        /// Initializes MVCViewFieldSet element ("tblRenderElement_trRow1_tdCell1_fdsCurrentList") in table (""tblRenderElement_trRow1_tdCell1")).
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1CurrentListElement()
        {
            // The fieldset is the middle child of the content cell and the only container of the
            // grid.
            if ((_tblRenderElementTrRow1TdCell1FdsCurrentList == null))
            {
                _tblRenderElementTrRow1TdCell1FdsCurrentList = new MVCViewFieldSet();
                _tblRenderElementTrRow1TdCell1FdsCurrentList.Controller = this;
                _tblRenderElementTrRow1TdCell1FdsCurrentList.Id = "tblRenderElement_trRow1_tdCell1_fdsCurrentList";
                // CssClass "PrintElementClass" is the same string both print buttons pass to
                // printElement, which is what ties those buttons to this fieldset.
                _tblRenderElementTrRow1TdCell1FdsCurrentList.CssClass = "PrintElementClass";
                _tblRenderElementTrRow1TdCell1FdsCurrentList.ParentElement = _tblRenderElementTrRow1TdCell1;
                _tblRenderElementTrRow1TdCell1FdsCurrentList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Inside the fieldset sit a nested table, row and cell whose only content is the
                // grid; each level is built and added before the level above it is added to its
                // parent.
                InitializeRenderElementRow1Cell1CurrentListHeaderTableElement();
                _tblRenderElementTrRow1TdCell1FdsCurrentList.ChildElements.Add(_tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTable);
            }
        }
        
        /// <summary>
        /// Initializes MVCViewTable  element ("tblRenderElement_trRow1_tdCell1_fdsCurrentList_tblHeaderTable") in field set (""tblRenderElement_trRow1_tdCell1_fdsCurrentList")).
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1CurrentListHeaderTableElement()
        {
            // Lazy like the rest; this nested table holds exactly one row.
            if ((_tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTable == null))
            {
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTable = new MVCViewTable();
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTable.Controller = this;
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTable.Id = "tblRenderElement_trRow1_tdCell1_fdsCurrentList_tblHeaderTable";
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTable.CssClass = "Form";
                // The parent here is the fieldset field, which is set before this method is called
                // from InitializeRenderElementRow1Cell1CurrentListElement.
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTable.ParentElement = _tblRenderElementTrRow1TdCell1FdsCurrentList;
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1CurrentListHeaderTableRowGridElement();
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGrid);
            }
        }
        
        /// <summary>
        /// Initializes MVCViewTableRow element ("tblRenderElement_trRow1_tdCell1_fdsCurrentList_tblHeaderTable_trRowGrid") in table (""tblRenderElement_trRow1_tdCell1_fdsCurrentList_tblHeaderTable")).
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1CurrentListHeaderTableRowGridElement()
        {
            // The nested row holds exactly one cell, using Cells rather than ChildElements.
            if ((_tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGrid == null))
            {
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGrid = new MVCViewTableRow();
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGrid.Controller = this;
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGrid.Id = "tblRenderElement_trRow1_tdCell1_fdsCurrentList_tblHeaderTable_trRowGrid";
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGrid.ParentElement = _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTable;
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGrid.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1CurrentListHeaderTableRowGridCell1Element();
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGrid.Cells.Add(_tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes MVCViewTableCell  element ("tblRenderElement_trRow1_tdCell1_fdsCurrentList_tblHeaderTable_trRowGrid_tdCell1") in row (""tblRenderElement_trRow1_tdCell1_fdsCurrentList_tblHeaderTable_trRowGrid")).
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1CurrentListHeaderTableRowGridCell1Element()
        {
            // The innermost cell exists only to hold the grid.
            if ((_tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1 == null))
            {
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1 = new MVCViewTableCell();
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1.Id = "tblRenderElement_trRow1_tdCell1_fdsCurrentList_tblHeaderTable_trRowGrid_tdCell1";
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGrid;
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid is the single child of this cell; its builder is also what attaches the
                // row creator and the model node identifier.
                InitializeSuppliersInterestedListElement();
                _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1.ChildElements.Add(_grdSuppliersInterestedList);
            }
        }
        
        /// <summary>
        /// Initializes MVCViewGrid element ("grdSuppliersInterestedList") in MVCViewTableCell (""tblRenderElement_trRow1_tdCell1_fdsCurrentList_tblHeaderTable_trRowGrid_tdCell1")).
        /// </summary>
        public virtual void InitializeSuppliersInterestedListElement()
        {
            // The grid itself is built once and kept in _grdSuppliersInterestedList, but its rows
            // are not built here; they are produced later, one per item, by the RowCreator set
            // near the end of this method.
            if ((_grdSuppliersInterestedList == null))
            {
                // HelpText and Title of the grid share one wrapper holding an empty string.
                StringValueWrapper dynamicText = new StringValueWrapper("");
                _grdSuppliersInterestedList=new MVCViewGrid("BusinessLine.Tendering.SuppliersInterested.grdSuppliersInterestedList");
                _grdSuppliersInterestedList.Controller= this;
                _grdSuppliersInterestedList.Id= "grdSuppliersInterestedList";
                // ValueNode is a lambda, so Model.SuppliersInterestedListAll is read each time the
                // grid asks for its value, not once when the grid is built.
                _grdSuppliersInterestedList.ValueNode= (()=> {return Model.SuppliersInterestedListAll;});
                _grdSuppliersInterestedList.ParentElement= _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1;
                _grdSuppliersInterestedList.HelpText= ((IValueWrapper<string>)(dynamicText));
                _grdSuppliersInterestedList.Title= ((IValueWrapper<string>)(dynamicText));
                _grdSuppliersInterestedList.TableCssClass= "VortalGrid";
                // IsSelectable is false, so no row selection is set up for this grid.
                _grdSuppliersInterestedList.IsSelectable= false;
                // Five header columns follow, added in display order; each header Id, for example
                // "grdSuppliersInterestedList_thSupplierNameColumn", is repeated as HeaderId on
                // the matching body column inside the row delegate, which is what pairs a body
                // column with its header.
                var cell1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SuppliersInterested.tdSupplierNameColumnP2Gen@");
                cell1.Id = "grdSuppliersInterestedList_thSupplierNameColumn";
                cell1.Text = new StringValueWrapper("Supplier Name");
                // DisplayOrderBy is false on all five headers, so none of them is set up for
                // sorting; the SuppliersInterestedListOrderBy action below returns an empty result
                // by default.
                cell1.DisplayOrderBy = false;
                // Header widths must stay in step with the body column widths set in the row
                // delegate, which repeat the same values.
                cell1.Width=new System.Web.UI.WebControls.Unit("45%");
                _grdSuppliersInterestedList.HeaderColumns.Add(cell1);
                var cell2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SuppliersInterested.tdFirstViewerColumnP2Gen@");
                cell2.Id = "grdSuppliersInterestedList_thFirstViewerColumn";
                cell2.Text = new StringValueWrapper("First Viewer");
                cell2.DisplayOrderBy = false;
                cell2.Width=new System.Web.UI.WebControls.Unit("15%");
                _grdSuppliersInterestedList.HeaderColumns.Add(cell2);
                var cell3 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SuppliersInterested.tdLastViewerColumnP2Gen@");
                cell3.Id = "grdSuppliersInterestedList_thLastViewerColumn";
                cell3.Text = new StringValueWrapper("Last Viewer");
                cell3.DisplayOrderBy = false;
                cell3.Width=new System.Web.UI.WebControls.Unit("15%");
                _grdSuppliersInterestedList.HeaderColumns.Add(cell3);
                var cell4 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SuppliersInterested.tdCustomContactsColumnP2Gen@");
                cell4.Id = "grdSuppliersInterestedList_thCustomContactsColumn";
                cell4.Text = new StringValueWrapper("Custom Contacts");
                cell4.DisplayOrderBy = false;
                cell4.Width=new System.Web.UI.WebControls.Unit("15%");
                _grdSuppliersInterestedList.HeaderColumns.Add(cell4);
                // The four widths set above add up to 45% + 15% + 15% + 15% = 90%; the Feedback
                // header is the only one with no Width, and its body column has none either.
                var cell5 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SuppliersInterested.tdFeedbackColumnP2Gen@");
                cell5.Id = "grdSuppliersInterestedList_thFeedbackColumn";
                cell5.Text = new StringValueWrapper("Feedback");
                cell5.DisplayOrderBy = false;
                _grdSuppliersInterestedList.HeaderColumns.Add(cell5);
                // The row creator wraps a delegate that is given a row index and one item and
                // returns a fully built MVCViewGridRow; each call creates new element objects and
                // stores none of them in fields.
                MVCViewGridRowCreator<GetRequestInterestedSuppliersQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<GetRequestInterestedSuppliersQueryResultSetModelValueNode>(
					delegate(int rowIdxSuppliersInterestedList, GetRequestInterestedSuppliersQueryResultSetModelValueNode item)
					{
                        // The row is tied to this grid and to its index; the same index is passed
                        // to every per-row builder, which formats it into element Ids, so index 2
                        // gives "ctzSupplierBusinessCard2_2" and "lblCustomContactTelephone_2".
                        MVCViewGridRow row = new MVCViewGridRow(_grdSuppliersInterestedList,rowIdxSuppliersInterestedList);
                        row.Controller = this;
                        // The row takes the grid's IsVisible value as it is at the moment the row
                        // is created.
                        row.IsVisible=_grdSuppliersInterestedList.IsVisible;
                        // Each of the five columns follows one pattern: create it on the row, set
                        // Id, HeaderId and Width, add it to row.Columns, then build its content
                        // from the same item and index and add that to the column's Elements.
                        var tdsupplierNameColumn = new MVCViewGridColumn(row);
                        tdsupplierNameColumn.Id = "grdSuppliersInterestedListtd_thSupplierNameColumn";
                        tdsupplierNameColumn.HeaderId ="grdSuppliersInterestedList_thSupplierNameColumn";
                        tdsupplierNameColumn.Width=new System.Web.UI.WebControls.Unit("45%");
                        row.Columns.Add(tdsupplierNameColumn);
                        // The supplier-name column holds a content zone that embeds a business
                        // card, not plain text.
                        MVCViewContentZone ctzSupplierBusinessCard2= InitializeSupplierBusinessCard2Element(tdsupplierNameColumn,item,rowIdxSuppliersInterestedList);
                        tdsupplierNameColumn.Elements.Add(ctzSupplierBusinessCard2);
                        var tdFirstViewerColumn = new MVCViewGridColumn(row);
                        tdFirstViewerColumn.Id = "grdSuppliersInterestedListtd_thFirstViewerColumn";
                        tdFirstViewerColumn.HeaderId ="grdSuppliersInterestedList_thFirstViewerColumn";
                        tdFirstViewerColumn.Width=new System.Web.UI.WebControls.Unit("15%");
                        row.Columns.Add(tdFirstViewerColumn);
                        // The first-viewer column holds a div whose visibility depends on the
                        // item; the span inside it gets its text from GetFirstViewerMessage.
                        MVCViewDiv divFirstViewerDiv= InitializeFirstViewerColumnP2GenFirstViewerDivElement(tdFirstViewerColumn,item,rowIdxSuppliersInterestedList);
                        tdFirstViewerColumn.Elements.Add(divFirstViewerDiv);
                        var tdLastViewerColumn = new MVCViewGridColumn(row);
                        tdLastViewerColumn.Id = "grdSuppliersInterestedListtd_thLastViewerColumn";
                        tdLastViewerColumn.HeaderId ="grdSuppliersInterestedList_thLastViewerColumn";
                        tdLastViewerColumn.Width=new System.Web.UI.WebControls.Unit("15%");
                        row.Columns.Add(tdLastViewerColumn);
                        // The last-viewer column mirrors the first-viewer column, using
                        // LastViewerUserCode and GetLastViewerMessage.
                        MVCViewDiv divLastViewerDiv= InitializeLastViewerColumnP2GenLastViewerDivElement(tdLastViewerColumn,item,rowIdxSuppliersInterestedList);
                        tdLastViewerColumn.Elements.Add(divLastViewerDiv);
                        var tdCustomContactsColumn = new MVCViewGridColumn(row);
                        tdCustomContactsColumn.Id = "grdSuppliersInterestedListtd_thCustomContactsColumn";
                        tdCustomContactsColumn.HeaderId ="grdSuppliersInterestedList_thCustomContactsColumn";
                        tdCustomContactsColumn.Width=new System.Web.UI.WebControls.Unit("15%");
                        row.Columns.Add(tdCustomContactsColumn);
                        // The custom-contacts column holds a small two-row table with telephone
                        // and email.
                        MVCViewTable tblCustomContacts= InitializeCustomContactsColumnP2GenCustomContactsElement(tdCustomContactsColumn,item,rowIdxSuppliersInterestedList);
                        tdCustomContactsColumn.Elements.Add(tblCustomContacts);
                        var tdFeedbackColumn = new MVCViewGridColumn(row);
                        tdFeedbackColumn.Id = "grdSuppliersInterestedListtd_thFeedbackColumn";
                        tdFeedbackColumn.HeaderId ="grdSuppliersInterestedList_thFeedbackColumn";
                        // The Feedback column is added without a Width, matching its header.
                        row.Columns.Add(tdFeedbackColumn);
                        // The Feedback column shows the item's LastAttachedMessage in a span.
                        MVCViewSpan spnLastAttachedMessage= InitializeFeedbackColumnP2GenLastAttachedMessageElement(tdFeedbackColumn,item,rowIdxSuppliersInterestedList);
                        tdFeedbackColumn.Elements.Add(spnLastAttachedMessage);
						return row;
					});
                // The rows creator receives Model.SuppliersInterestedListAll as it is now, a
                // single read at build time, unlike the ValueNode lambda above, together with the
                // per-item delegate.
                _grdSuppliersInterestedList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetRequestInterestedSuppliersQueryResultSetModelValueNode, GetRequestInterestedSuppliersQueryResultSetModel>(Model.SuppliersInterestedListAll, rowCreator);
                // The node gets an identifier only when it exists and IsEnabled is true; its Name
                // is set to the grid's Id, "grdSuppliersInterestedList", linking the model node to
                // this element.
                if (Model.SuppliersInterestedListAll != null && Model.SuppliersInterestedListAll.IsEnabled )
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SuppliersInterestedListAll);
                    nodeId.Name = "grdSuppliersInterestedList";
                    Model.SuppliersInterestedListAll.NodeId =  nodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes MVCViewContentZone element ("ctzSupplierBusinessCard2_{0}") in object of type "MVCViewGridColumn" named "supplierNameColumnColumn".
        /// </summary>
        public virtual MVCViewContentZone InitializeSupplierBusinessCard2Element(MVCViewElement supplierNameColumnColumn, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // A new content zone is built on each call, one per row; Mode Mvc with the instance
            // name "CommonLibrary.Businesscards.CompanyBusinessCard" and action "BusinessCard"
            // makes it host that action inside the supplier-name cell.
            MVCViewContentZone ctzSupplierBusinessCard2 = new MVCViewContentZone();
            ctzSupplierBusinessCard2.Controller = this;
            // The Id includes the row index, so row 0 gives "ctzSupplierBusinessCard2_0" and no
            // two rows share an Id.
            ctzSupplierBusinessCard2.Id = string.Format("ctzSupplierBusinessCard2_{0}", rowIdxSuppliersInterestedList);
            ctzSupplierBusinessCard2.ParentElement = supplierNameColumnColumn;
            ctzSupplierBusinessCard2.Mode = ContentZoneModeEnum.Mvc;
            ctzSupplierBusinessCard2.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
            ctzSupplierBusinessCard2.ActionName = "BusinessCard";
            // Four named arguments are passed: code from the item's CompanyCode, type from
            // Model.SupplierBusinessCardName, and the current user's language and culture, the
            // last two read from UserContext when the row is built, not when it renders.
            ctzSupplierBusinessCard2.Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument() {Name ="code", Value=item.Value.CompanyCode},
				new MVCViewArgument() {Name ="type", Value=Model.SupplierBusinessCardName},
				new MVCViewArgument() {Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
				new MVCViewArgument() {Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}
				);
            // The zone and the key "CompanyBusinessCard.BusinessCard", naming the embedded action,
            // are passed to GetServiceActionConfiguration before the zone is returned.
            GetServiceActionConfiguration(new[] {"CompanyBusinessCard.BusinessCard"}, ctzSupplierBusinessCard2);
            return ctzSupplierBusinessCard2;
        }
        
        
        /// <summary>
        /// Initializes MVCViewDiv element ("tdFirstViewerColumnP2Gen_divFirstViewerDiv_{0}") in object of type "MVCViewGridColumn" named "firstViewerColumnColumn".
        /// </summary>
        public virtual MVCViewDiv InitializeFirstViewerColumnP2GenFirstViewerDivElement(MVCViewElement firstViewerColumnColumn, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // The null string key is cast to string to pick that constructor overload; no element
            // key is set on this div.
            MVCViewDiv divFirstViewerDiv= new MVCViewDiv((string)null);
            divFirstViewerDiv.Controller= this;
            // The row index goes into the Id, so each row's div is distinct, e.g.
            // "tdFirstViewerColumnP2Gen_divFirstViewerDiv_1" for index 1.
            divFirstViewerDiv.Id= string.Format("tdFirstViewerColumnP2Gen_divFirstViewerDiv_{0}", rowIdxSuppliersInterestedList);
            // Visibility is a delegate read later against the same item: the div shows only when
            // FirstViewerUserCode.Value is not null, and reading .Value needs the
            // FirstViewerUserCode node itself to be present on each item.
            divFirstViewerDiv.IsVisible=new DelegateValueWrapper<bool?>(() => {return !(item.Value.FirstViewerUserCode.Value == null);});
            divFirstViewerDiv.ParentElement= firstViewerColumnColumn;
            divFirstViewerDiv.ChildElements= new MVCViewElementCollection<MVCViewElement>();
            // The span is built with this div as its parent and with the same item and index.
            MVCViewSpan spnFirstViewerSpan= InitializeFirstViewerColumnP2GenFirstViewerDivFirstViewerSpanElement(divFirstViewerDiv,item,rowIdxSuppliersInterestedList);
            divFirstViewerDiv.ChildElements.Add(spnFirstViewerSpan);
            return divFirstViewerDiv;
        }
        
        
        /// <summary>
        /// Initializes MVCViewSpan element ("tdFirstViewerColumnP2Gen_divFirstViewerDiv_{0}_spnFirstViewerSpan") in object of type "MVCViewDiv" named "parent".
        /// </summary>
        public virtual MVCViewSpan InitializeFirstViewerColumnP2GenFirstViewerDivFirstViewerSpanElement(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // A new span per row, with no element key.
            MVCViewSpan spnFirstViewerSpan= new MVCViewSpan((string)null);
            spnFirstViewerSpan.Controller= this;
            spnFirstViewerSpan.Id= string.Format("tdFirstViewerColumnP2Gen_divFirstViewerDiv_{0}_spnFirstViewerSpan", rowIdxSuppliersInterestedList);
            spnFirstViewerSpan.ParentElement= parent;
            // Text is a delegate that calls GetFirstViewerMessage(item) each time it is read; the
            // base method returns null, so this span has no text unless a subclass overrides that
            // method.
            spnFirstViewerSpan.Text=new DelegateValueWrapper<string>(() => {return GetFirstViewerMessage(item);});
            // The sentence-values step runs only if the wrapper assigned to Text is a
            // StringFormatValueWrapper; otherwise the span has no data-sentencevalues attribute.
            if (spnFirstViewerSpan.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper formatValueWrapper = spnFirstViewerSpan.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    spnFirstViewerSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            return spnFirstViewerSpan;
        }
        
        protected virtual string GetFirstViewerMessage(object parameter0)
        {
            // Default hook returning null for any input; the parameter is typed object, so an
            // override must cast it back to
            // GetRequestInterestedSuppliersQueryResultSetModelValueNode, the type passed in by the
            // text delegate.
            return null;
        }
        
        /// <summary>
        /// Initializes MVCViewDiv element ("tdLastViewerColumnP2Gen_divLastViewerDiv_{0}") in object of type "MVCViewGridColumn" named "lastViewerColumnColumn".
        /// </summary>
        public virtual MVCViewDiv InitializeLastViewerColumnP2GenLastViewerDivElement(MVCViewElement lastViewerColumnColumn, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // Mirrors the first-viewer div for the last viewer, with its own Id pattern built from
            // the row index.
            MVCViewDiv divLastViewerDiv= new MVCViewDiv((string)null);
            divLastViewerDiv.Controller= this;
            divLastViewerDiv.Id= string.Format("tdLastViewerColumnP2Gen_divLastViewerDiv_{0}", rowIdxSuppliersInterestedList);
            // The div shows only when LastViewerUserCode.Value is not null; as with the first
            // viewer, the LastViewerUserCode node itself must be present for the delegate to read
            // .Value.
            divLastViewerDiv.IsVisible=new DelegateValueWrapper<bool?>(() => {return !(item.Value.LastViewerUserCode.Value == null);});
            divLastViewerDiv.ParentElement= lastViewerColumnColumn;
            divLastViewerDiv.ChildElements= new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnLastViewerSpan= InitializeLastViewerColumnP2GenLastViewerDivLastViewerSpanElement(divLastViewerDiv,item,rowIdxSuppliersInterestedList);
            divLastViewerDiv.ChildElements.Add(spnLastViewerSpan);
            return divLastViewerDiv;
        }
        
        
        /// <summary>
        /// Initializes MVCViewSpan element ("tdLastViewerColumnP2Gen_divLastViewerDiv_{0}_spnLastViewerSpan") in object of type "MVCViewDiv" named "parent".
        /// </summary>
        public virtual MVCViewSpan InitializeLastViewerColumnP2GenLastViewerDivLastViewerSpanElement(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // A new span per row, the child of the last-viewer div.
            MVCViewSpan spnLastViewerSpan= new MVCViewSpan((string)null);
            spnLastViewerSpan.Controller= this;
            spnLastViewerSpan.Id= string.Format("tdLastViewerColumnP2Gen_divLastViewerDiv_{0}_spnLastViewerSpan", rowIdxSuppliersInterestedList);
            spnLastViewerSpan.ParentElement= parent;
            // Text calls GetLastViewerMessage(item) on each read; with the base method it is null.
            spnLastViewerSpan.Text=new DelegateValueWrapper<string>(() => {return GetLastViewerMessage(item);});
            if (spnLastViewerSpan.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper formatValueWrapper = spnLastViewerSpan.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    spnLastViewerSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            return spnLastViewerSpan;
        }
        
        protected virtual string GetLastViewerMessage(object parameter0)
        {
            // Default hook returning null; as with GetFirstViewerMessage, an override receives the
            // row's item typed as object.
            return null;
        }
        
        /// <summary>
        /// Initializes MVCViewTable element ("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}") in object of type "MVCViewGridColumn" named "customContactsColumnColumn".
        /// </summary>
        public virtual MVCViewTable InitializeCustomContactsColumnP2GenCustomContactsElement(MVCViewElement customContactsColumnColumn, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // The contact table has two rows: row 1 holds a telephone label cell and a telephone
            // value cell, row 2 holds one email cell that spans both columns.
            MVCViewTable tblCustomContacts= new MVCViewTable((string)null);
            tblCustomContacts.Controller= this;
            tblCustomContacts.Id= string.Format("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}", rowIdxSuppliersInterestedList);
            tblCustomContacts.CssClass= "NoBorders";
            tblCustomContacts.ParentElement= customContactsColumnColumn;
            tblCustomContacts.ChildElements= new MVCViewElementCollection<MVCViewElement>();
            // Rows are built and added in order, telephone row first, so it is shown above the
            // email row.
            MVCViewTableRow tdCustomContactsColumnP2GenCustomContactsRow1= InitializeCustomContactsColumnP2GenCustomContactsRow1Element(tblCustomContacts,item,rowIdxSuppliersInterestedList);
            tblCustomContacts.ChildElements.Add(tdCustomContactsColumnP2GenCustomContactsRow1);
            MVCViewTableRow tdCustomContactsColumnP2GenCustomContactsRow2= InitializeCustomContactsColumnP2GenCustomContactsRow2Element(tblCustomContacts,item,rowIdxSuppliersInterestedList);
            tblCustomContacts.ChildElements.Add(tdCustomContactsColumnP2GenCustomContactsRow2);
            return tblCustomContacts;
        }
        
        
        /// <summary>
        /// Initializes MVCViewTableRow element ("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow1") in object of type "MVCViewTable" named "parent".
        /// </summary>
        public virtual MVCViewTableRow InitializeCustomContactsColumnP2GenCustomContactsRow1Element(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // Row 1 has no visibility condition of its own; its label and value decide separately
            // whether they show.
            MVCViewTableRow tdCustomContactsColumnP2GenCustomContactsRow1= new MVCViewTableRow((string)null);
            tdCustomContactsColumnP2GenCustomContactsRow1.Controller= this;
            tdCustomContactsColumnP2GenCustomContactsRow1.Id= string.Format("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow1", rowIdxSuppliersInterestedList);
            tdCustomContactsColumnP2GenCustomContactsRow1.ParentElement= parent;
            tdCustomContactsColumnP2GenCustomContactsRow1.Cells= new MVCViewTableCellCollection();
            // The two cells are added in order, the "Label" cell before the "Field" cell.
            MVCViewTableCell tdCustomContactsColumnP2GenCustomContactsRow1Cell1= InitializeCustomContactsColumnP2GenCustomContactsRow1Cell1Element(tdCustomContactsColumnP2GenCustomContactsRow1,item,rowIdxSuppliersInterestedList);
            tdCustomContactsColumnP2GenCustomContactsRow1.Cells.Add(tdCustomContactsColumnP2GenCustomContactsRow1Cell1);
            MVCViewTableCell tdCustomContactsColumnP2GenCustomContactsRow1Cell2= InitializeCustomContactsColumnP2GenCustomContactsRow1Cell2Element(tdCustomContactsColumnP2GenCustomContactsRow1,item,rowIdxSuppliersInterestedList);
            tdCustomContactsColumnP2GenCustomContactsRow1.Cells.Add(tdCustomContactsColumnP2GenCustomContactsRow1Cell2);
            return tdCustomContactsColumnP2GenCustomContactsRow1;
        }
        
        
        /// <summary>
        /// Initializes MVCViewTableCell element ("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow1_tdCell1") in object of type "MVCViewTableRow" named "parent".
        /// </summary>
        public virtual MVCViewTableCell InitializeCustomContactsColumnP2GenCustomContactsRow1Cell1Element(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // This cell carries CssClass "Label" and holds only the telephone caption.
            MVCViewTableCell tdCustomContactsColumnP2GenCustomContactsRow1Cell1= new MVCViewTableCell((string)null);
            tdCustomContactsColumnP2GenCustomContactsRow1Cell1.Controller= this;
            tdCustomContactsColumnP2GenCustomContactsRow1Cell1.Id= string.Format("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow1_tdCell1", rowIdxSuppliersInterestedList);
            tdCustomContactsColumnP2GenCustomContactsRow1Cell1.CssClass= "Label";
            tdCustomContactsColumnP2GenCustomContactsRow1Cell1.ParentElement= parent;
            tdCustomContactsColumnP2GenCustomContactsRow1Cell1.ChildElements= new MVCViewElementCollection<MVCViewElement>();
            MVCViewLabel lblCustomContactTelephone= InitializeCustomContactTelephoneElement(tdCustomContactsColumnP2GenCustomContactsRow1Cell1,item,rowIdxSuppliersInterestedList);
            tdCustomContactsColumnP2GenCustomContactsRow1Cell1.ChildElements.Add(lblCustomContactTelephone);
            return tdCustomContactsColumnP2GenCustomContactsRow1Cell1;
        }
        
        
        /// <summary>
        /// Initializes MVCViewLabel element ("lblCustomContactTelephone_{0}") in object of type "MVCViewTableCell" named "parent".
        /// </summary>
        public virtual MVCViewLabel InitializeCustomContactTelephoneElement(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // The caption "Tel.:" is shared by HelpText, Title and Text through one wrapper.
            StringValueWrapper labelText = new StringValueWrapper("Tel.:");
            // Unlike the per-row containers, the label has an element key, and the key is the same
            // for every row; only its Id carries the row index.
            MVCViewLabel lblCustomContactTelephone= new MVCViewLabel("BusinessLine.Tendering.SuppliersInterested.lblCustomContactTelephone@");
            lblCustomContactTelephone.Controller= this;
            lblCustomContactTelephone.Id= string.Format("lblCustomContactTelephone_{0}", rowIdxSuppliersInterestedList);
            // The label shows only when CustomMobilePhone is not null and HasValue is true, so an
            // item whose phone node exists but holds no number hides the "Tel.:" caption.
            // item.Value is cast to the ...Generated model type to reach CustomMobilePhone.
            lblCustomContactTelephone.IsVisible=new DelegateValueWrapper<bool?>(() => {return !(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).CustomMobilePhone == null || !((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).CustomMobilePhone.HasValue);});
            lblCustomContactTelephone.ParentElement= parent;
            lblCustomContactTelephone.HelpText= ((IValueWrapper<string>)(labelText));
            lblCustomContactTelephone.Title= ((IValueWrapper<string>)(labelText));
            lblCustomContactTelephone.Text= ((IValueWrapper<string>)(labelText));
            if (lblCustomContactTelephone.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper formatValueWrapper = lblCustomContactTelephone.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    lblCustomContactTelephone.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            return lblCustomContactTelephone;
        }
        
        
        /// <summary>
        /// Initializes MVCViewTableCell element ("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow1_tdCell2") in object of type "MVCViewTableRow" named "parent".
        /// </summary>
        public virtual MVCViewTableCell InitializeCustomContactsColumnP2GenCustomContactsRow1Cell2Element(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // This cell carries CssClass "Field" and holds the telephone value span.
            MVCViewTableCell tdCustomContactsColumnP2GenCustomContactsRow1Cell2= new MVCViewTableCell((string)null);
            tdCustomContactsColumnP2GenCustomContactsRow1Cell2.Controller= this;
            tdCustomContactsColumnP2GenCustomContactsRow1Cell2.Id= string.Format("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow1_tdCell2", rowIdxSuppliersInterestedList);
            tdCustomContactsColumnP2GenCustomContactsRow1Cell2.CssClass= "Field";
            tdCustomContactsColumnP2GenCustomContactsRow1Cell2.ParentElement= parent;
            tdCustomContactsColumnP2GenCustomContactsRow1Cell2.ChildElements= new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnCustomContactTelephone= InitializeCustomContactsColumnP2GenCustomContactsRow1Cell2CustomContactTelephoneElement(tdCustomContactsColumnP2GenCustomContactsRow1Cell2,item,rowIdxSuppliersInterestedList);
            tdCustomContactsColumnP2GenCustomContactsRow1Cell2.ChildElements.Add(spnCustomContactTelephone);
            return tdCustomContactsColumnP2GenCustomContactsRow1Cell2;
        }
        
        
        /// <summary>
        /// Initializes MVCViewSpan element ("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow1_tdCell2_spnCustomContactTelephone") in object of type "MVCViewTableCell" named "parent".
        /// </summary>
        public virtual MVCViewSpan InitializeCustomContactsColumnP2GenCustomContactsRow1Cell2CustomContactTelephoneElement(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // The span has no element key; its Id follows the cell's path plus
            // "_spnCustomContactTelephone".
            MVCViewSpan spnCustomContactTelephone= new MVCViewSpan((string)null);
            spnCustomContactTelephone.Controller= this;
            spnCustomContactTelephone.Id= string.Format("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow1_tdCell2_spnCustomContactTelephone", rowIdxSuppliersInterestedList);
            // ValueNode is a lambda, so the phone node is read from the item each time it is
            // needed.
            spnCustomContactTelephone.ValueNode= (()=> {return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).CustomMobilePhone;});
            // The span's visibility checks only that CustomMobilePhone is not null; the label's
            // check also requires HasValue.
            spnCustomContactTelephone.IsVisible=new DelegateValueWrapper<bool?>(() => {return !(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).CustomMobilePhone == null);});
            spnCustomContactTelephone.ParentElement= parent;
            // Text is the phone node itself when the item has a value and the phone has a value,
            // otherwise null; it reads CustomMobilePhone.HasValue with no null test, so the phone
            // node must exist whenever item.HasValue is true.
            spnCustomContactTelephone.Text= (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).CustomMobilePhone.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).CustomMobilePhone : null);
            if (spnCustomContactTelephone.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper formatValueWrapper = spnCustomContactTelephone.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    spnCustomContactTelephone.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            // A node identifier is set only for a present, enabled phone node; its Name equals
            // this span's Id for the row, e.g.
            // "tdCustomContactsColumnP2Gen_tblCustomContacts_0_trRow1_tdCell2_spnCustomContactTelephone"
            // for row 0. Both return paths hand back the same span.
            if (item.HasValue && item.Value.CustomMobilePhone != null && item.Value.CustomMobilePhone.IsEnabled )
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).CustomMobilePhone);
                nodeId.Name = string.Format("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow1_tdCell2_spnCustomContactTelephone", rowIdxSuppliersInterestedList);
                item.Value.CustomMobilePhone.NodeId =  nodeId;
                return spnCustomContactTelephone;
            }
			return spnCustomContactTelephone;
        }
        
        
        /// <summary>
        /// Initializes MVCViewTableRow element ("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow2") in object of type "MVCViewTable" named "parent".
        /// </summary>
        public virtual MVCViewTableRow InitializeCustomContactsColumnP2GenCustomContactsRow2Element(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // Row 2 holds the email address and, unlike row 1, has its own visibility condition.
            MVCViewTableRow tdCustomContactsColumnP2GenCustomContactsRow2= new MVCViewTableRow((string)null);
            tdCustomContactsColumnP2GenCustomContactsRow2.Controller= this;
            tdCustomContactsColumnP2GenCustomContactsRow2.Id= string.Format("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow2", rowIdxSuppliersInterestedList);
            // The whole row shows only when the CustomEmailAddress node exists; it does not check
            // HasValue.
            tdCustomContactsColumnP2GenCustomContactsRow2.IsVisible=new DelegateValueWrapper<bool?>(() => {return !(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).CustomEmailAddress == null);});
            tdCustomContactsColumnP2GenCustomContactsRow2.ParentElement= parent;
            tdCustomContactsColumnP2GenCustomContactsRow2.Cells= new MVCViewTableCellCollection();
            MVCViewTableCell tdCustomContactsColumnP2GenCustomContactsRow2Cell1= InitializeCustomContactsColumnP2GenCustomContactsRow2Cell1Element(tdCustomContactsColumnP2GenCustomContactsRow2,item,rowIdxSuppliersInterestedList);
            tdCustomContactsColumnP2GenCustomContactsRow2.Cells.Add(tdCustomContactsColumnP2GenCustomContactsRow2Cell1);
            return tdCustomContactsColumnP2GenCustomContactsRow2;
        }
        
        
        /// <summary>
        /// Initializes MVCViewTableCell element ("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow2_tdCell1") in object of type "MVCViewTableRow" named "parent".
        /// </summary>
        public virtual MVCViewTableCell InitializeCustomContactsColumnP2GenCustomContactsRow2Cell1Element(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // One cell for the email address, with no CssClass.
            MVCViewTableCell tdCustomContactsColumnP2GenCustomContactsRow2Cell1= new MVCViewTableCell((string)null);
            tdCustomContactsColumnP2GenCustomContactsRow2Cell1.Controller= this;
            tdCustomContactsColumnP2GenCustomContactsRow2Cell1.Id= string.Format("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow2_tdCell1", rowIdxSuppliersInterestedList);
            tdCustomContactsColumnP2GenCustomContactsRow2Cell1.ParentElement= parent;
            // ColumnSpan 2 lets this single cell run under both cells of row 1, the label cell and
            // the field cell.
            tdCustomContactsColumnP2GenCustomContactsRow2Cell1.ColumnSpan= new IntValueWrapper(2);
            tdCustomContactsColumnP2GenCustomContactsRow2Cell1.ChildElements= new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnCustomContactMail= InitializeCustomContactsColumnP2GenCustomContactsRow2Cell1CustomContactMailElement(tdCustomContactsColumnP2GenCustomContactsRow2Cell1,item,rowIdxSuppliersInterestedList);
            tdCustomContactsColumnP2GenCustomContactsRow2Cell1.ChildElements.Add(spnCustomContactMail);
            tdCustomContactsColumnP2GenCustomContactsRow2Cell1.ColumnSpan= new IntValueWrapper(2);
            return tdCustomContactsColumnP2GenCustomContactsRow2Cell1;
        }
        
        
        /// <summary>
        /// Initializes MVCViewSpan element ("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow2_tdCell1_spnCustomContactMail") in object of type "MVCViewTableCell" named "parent".
        /// </summary>
        public virtual MVCViewSpan InitializeCustomContactsColumnP2GenCustomContactsRow2Cell1CustomContactMailElement(MVCViewElement parent, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // The email span has no element key; its Id follows the cell's path plus
            // "_spnCustomContactMail".
            MVCViewSpan spnCustomContactMail= new MVCViewSpan((string)null);
            spnCustomContactMail.Controller= this;
            spnCustomContactMail.Id= string.Format("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow2_tdCell1_spnCustomContactMail", rowIdxSuppliersInterestedList);
            // ValueNode reads CustomEmailAddress from the item each time it is needed.
            spnCustomContactMail.ValueNode= (()=> {return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).CustomEmailAddress;});
            spnCustomContactMail.ParentElement= parent;
            // Text is the email node when the item has a value and the email has a value,
            // otherwise null; this reads CustomEmailAddress.HasValue with no null test, so the
            // node must exist whenever item.HasValue is true.
            spnCustomContactMail.Text= (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).CustomEmailAddress.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).CustomEmailAddress : null);
            if (spnCustomContactMail.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper formatValueWrapper = spnCustomContactMail.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    spnCustomContactMail.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            // A node identifier is set only for a present, enabled email node, named with this
            // span's row-specific Id; either way the same span is returned.
            if (item.HasValue && item.Value.CustomEmailAddress != null && item.Value.CustomEmailAddress.IsEnabled )
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).CustomEmailAddress);
                nodeId.Name = string.Format("tdCustomContactsColumnP2Gen_tblCustomContacts_{0}_trRow2_tdCell1_spnCustomContactMail", rowIdxSuppliersInterestedList);
                item.Value.CustomEmailAddress.NodeId =  nodeId;
                return spnCustomContactMail;
            }
			return spnCustomContactMail;
        }
        
        /// <summary>
        /// Initializes MVCViewSpan element ("tdFeedbackColumnP2Gen_spnLastAttachedMessage_{0}") in object of type "MVCViewGridColumn" named "feedbackColumnColumn".
        /// </summary>
        public virtual MVCViewSpan InitializeFeedbackColumnP2GenLastAttachedMessageElement(MVCViewElement feedbackColumnColumn, GetRequestInterestedSuppliersQueryResultSetModelValueNode item ,int rowIdxSuppliersInterestedList)
        {
            // The feedback span is the only element in its column and has no element key.
            MVCViewSpan spnLastAttachedMessage= new MVCViewSpan((string)null);
            spnLastAttachedMessage.Controller= this;
            spnLastAttachedMessage.Id= string.Format("tdFeedbackColumnP2Gen_spnLastAttachedMessage_{0}", rowIdxSuppliersInterestedList);
            // ValueNode reads LastAttachedMessage from the item each time it is needed.
            spnLastAttachedMessage.ValueNode= (()=> {return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).LastAttachedMessage;});
            spnLastAttachedMessage.ParentElement= feedbackColumnColumn;
            // Text is the message node when the item and the message both have values, otherwise
            // null; LastAttachedMessage.HasValue is read with no null test, so that node must
            // exist whenever item.HasValue is true.
            spnLastAttachedMessage.Text= (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).LastAttachedMessage.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).LastAttachedMessage : null);
            if (spnLastAttachedMessage.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper formatValueWrapper = spnLastAttachedMessage.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    spnLastAttachedMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            // A present, enabled message node gets an identifier named with this span's Id, e.g.
            // "tdFeedbackColumnP2Gen_spnLastAttachedMessage_3" for row 3; both return paths hand
            // back the same span.
            if (item.HasValue && item.Value.LastAttachedMessage != null && item.Value.LastAttachedMessage.IsEnabled )
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetRequestInterestedSuppliersQueryResultSetModelGenerated)(item.Value)).LastAttachedMessage);
                nodeId.Name = string.Format("tdFeedbackColumnP2Gen_spnLastAttachedMessage_{0}", rowIdxSuppliersInterestedList);
                item.Value.LastAttachedMessage.NodeId =  nodeId;
                return spnLastAttachedMessage;
            }
			return spnLastAttachedMessage;
        }
        
        /// <summary>
        /// Initializes MVCViewDiv element ("tblRenderElement_trRow1_tdCell1_divButtonsBottom") in table (""tblRenderElement_trRow1_tdCell1")).
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1ButtonsBottomElement()
        {
            // The bottom bar repeats the top bar with its own fields, Ids and keys; a change to
            // the buttons in one bar needs to be repeated in the other.
            if ((_tblRenderElementTrRow1TdCell1DivButtonsBottom == null))
            {
                _tblRenderElementTrRow1TdCell1DivButtonsBottom = new MVCViewDiv();
                _tblRenderElementTrRow1TdCell1DivButtonsBottom.Controller = this;
                _tblRenderElementTrRow1TdCell1DivButtonsBottom.Id = "tblRenderElement_trRow1_tdCell1_divButtonsBottom";
                _tblRenderElementTrRow1TdCell1DivButtonsBottom.CssClass = "VortalButtonLine";
                _tblRenderElementTrRow1TdCell1DivButtonsBottom.ParentElement = _tblRenderElementTrRow1TdCell1;
                _tblRenderElementTrRow1TdCell1DivButtonsBottom.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Print then cancel, the same order as in the top bar.
                InitializePrintSuppliersInterestedListBottomElement();
                _tblRenderElementTrRow1TdCell1DivButtonsBottom.ChildElements.Add(_btnPrintSuppliersInterestedListBottom);
                InitializeCancel2GenBottomElement();
                _tblRenderElementTrRow1TdCell1DivButtonsBottom.ChildElements.Add(_btnCancel2GenBottom);
            }
        }
        
        /// <summary>
        /// Initializes MVCViewButton element ("btnPrintSuppliersInterestedListBottom") in MVCViewDiv (""tblRenderElement_trRow1_tdCell1_divButtonsBottom")).
        /// </summary>
        public virtual void InitializePrintSuppliersInterestedListBottomElement()
        {
            if ((_btnPrintSuppliersInterestedListBottom == null))
            {
                // The same "Print PDF" caption as the top print button, in its own wrapper shared
                // by HelpText, Title and Text.
                StringValueWrapper pageTitle = new StringValueWrapper("Print PDF");
                _btnPrintSuppliersInterestedListBottom=new MVCViewButton("BusinessLine.Tendering.SuppliersInterested.btnPrintSuppliersInterestedListBottom");
                _btnPrintSuppliersInterestedListBottom.Controller= this;
                _btnPrintSuppliersInterestedListBottom.Id= "btnPrintSuppliersInterestedListBottom";
                _btnPrintSuppliersInterestedListBottom.ParentElement= _tblRenderElementTrRow1TdCell1DivButtonsBottom;
                _btnPrintSuppliersInterestedListBottom.HelpText= ((IValueWrapper<string>)(pageTitle));
                _btnPrintSuppliersInterestedListBottom.Title= ((IValueWrapper<string>)(pageTitle));
                _btnPrintSuppliersInterestedListBottom.Text= ((IValueWrapper<string>)(pageTitle));
                if (_btnPrintSuppliersInterestedListBottom.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper formatValueWrapper = _btnPrintSuppliersInterestedListBottom.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _btnPrintSuppliersInterestedListBottom.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Same click trigger as the top print button: printElement with the literal
                // "PrintElementClass", which matches the list fieldset's CssClass.
                _btnPrintSuppliersInterestedListBottom.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "printElement", InsertThisLiteralAsFirstArgument = false, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("PrintElementClass") }) });
            }
        }
        
        /// <summary>
        /// Initializes MVCViewButton element ("btnCancel2GenBottom") in MVCViewDiv (""tblRenderElement_trRow1_tdCell1_divButtonsBottom")).
        /// </summary>
        public virtual void InitializeCancel2GenBottomElement()
        {
            if ((_btnCancel2GenBottom == null))
            {
                // The same "Cancel" caption as the top button, in its own wrapper.
                StringValueWrapper pageTitle = new StringValueWrapper("Cancel");
                _btnCancel2GenBottom=new MVCViewButton("BusinessLine.Tendering.SuppliersInterested.btnCancel2GenBottom");
                _btnCancel2GenBottom.Controller= this;
                _btnCancel2GenBottom.Id= "btnCancel2GenBottom";
                _btnCancel2GenBottom.ParentElement= _tblRenderElementTrRow1TdCell1DivButtonsBottom;
                _btnCancel2GenBottom.HelpText= ((IValueWrapper<string>)(pageTitle));
                _btnCancel2GenBottom.Title= ((IValueWrapper<string>)(pageTitle));
                _btnCancel2GenBottom.Text= ((IValueWrapper<string>)(pageTitle));
                if (_btnCancel2GenBottom.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper formatValueWrapper = _btnCancel2GenBottom.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _btnCancel2GenBottom.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Same AJAX GET to this controller's Cancel action as the top Cancel button, with
                // BlockForm set.
                _btnCancel2GenBottom.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME,ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get});
                // Passes the bottom button with the same "SuppliersInterestedSupport.Cancel" key
                // as the top one.
                GetServiceActionConfiguration(new[] {"SuppliersInterestedSupport.Cancel"}, _btnCancel2GenBottom);
            }
        }
        
        #region Initializes all the elements
        
        /// <summary>
        /// Initializes every element of the controller.
        /// </summary>
        public override void InitializeElements()
        {
            // The base method runs first, then the form tree is built, then
            // OnAfterInitializeElements runs, so that hook sees every fixed element already in its
            // field.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Method to clean all the elements in the controller.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Only the fixed elements are cleared; per-row elements are rebuilt by the row creator
            // each time and are not kept in fields. The grid field is reset too, so the grid is
            // rebuilt with the rest.
            _frmMainForm = null;
            // Setting a field to null is what lets its builder's null check pass again; without
            // this, the next InitializeElements call would keep the old objects.
            // ViewData["frmMainForm"] is not cleared here and is only overwritten when the form is
            // built again.
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1DivButtonsTop = null;
            _btnPrintSuppliersInterestedListTop = null;
            _btnCancel2GenTop = null;
            _tblRenderElementTrRow1TdCell1FdsCurrentList = null;
            _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTable = null;
            _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGrid = null;
            _tblRenderElementTrRow1TdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1 = null;
            _grdSuppliersInterestedList = null;
            _tblRenderElementTrRow1TdCell1DivButtonsBottom = null;
            _btnPrintSuppliersInterestedListBottom = null;
            _btnCancel2GenBottom = null;
        }
        #endregion
        #region Main Form Model
        
        /// <summary>
        /// Method to be used when setting form's model default values before Model initialization.
        /// The method is triggered when there is no model set to controller in InitializeModelAttributes method.
        /// Object's values can be set using reflection.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Method to create main form's model's attributes, e.g. object instance that need to be created.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each of the three list nodes gets a new, empty NodeBase as its Value, replacing any
            // previous contents; the three node properties must already be non-null on the Model,
            // and only SuppliersInterestedListAll is bound to the grid in this class.
            Model.SuppliersInterestedListAll.Value = new NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode>();
            Model.SuppliersInterestedListTop5.Value = new NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode>();
            Model.SuppliersInterestedListToDisplay.Value = new NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode>();
        }

        /// <summary>
        /// Method that will fill specified element's (element with id frmMainForm) form data to model.
        /// </summary>
        /// <param name="frmData">Form collection with form data that was in this entire form.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion
        #region Controller actions

        /// <summary>
        /// Method that is triggered with GET request to /Tendering/SuppliersInterestedSupport/Index.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // A null Model ends the request with CloseModal before any pre-action, element build
            // or view render.
            if ((Model == null))
            {
                return CloseModal();
            }

            // The result starts as EmptyResult, so an AJAX request whose pre-action fails gets an
            // empty response.
            ActionResult result = new EmptyResult();
            // executes pre-action, action and post-action methods and checks for pre-action result
            if (ExecuteBeforeActionMetaAction("Index"))
            {
                // The post-action runs only after IndexInternal has returned, so if IndexInternal
                // throws, ExecuteAfterActionMetaAction("Index") is not reached.
                result = IndexInternal();
                ExecuteAfterActionMetaAction("Index");
            }
            else
            {
                // pre-action failed, use flag to get messages
                AddExecuteBeforeActionFailedMessage("Index");
                // After a failed pre-action a normal request still gets the full view, with the
                // failure messages added, but InitializeViewActions is not called on this path.
                if (!Request.IsAjaxRequest())
                {
                  // Because each builder checks its field for null first, this call does not
                  // duplicate elements if the tree was already built earlier on this controller.
                  InitializeElements();
                  result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Method that is holding action called on /Tendering/SuppliersInterestedSupport/Index.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Builds the element tree, then calls InitializeViewActions, then renders ViewName
            // with the Model; overriding this changes what a successful Index does while the Model
            // and pre-action checks stay in Index.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Method that is triggered with GET request to /Tendering/SuppliersInterestedSupport/PrintSuppliersInterestedList.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PrintSuppliersInterestedList()
        {
            // Same null-Model guard as Index: the request ends with CloseModal.
            if ((Model == null))
            {
                return CloseModal();
            }

            // EmptyResult again covers the AJAX case where the pre-action fails.
            ActionResult result = new EmptyResult();
            // executes pre-action, action and post-action methods and checks for pre-action result
            if (ExecuteBeforeActionMetaAction("PrintSuppliersInterestedList"))
            {
                // The post-action for "PrintSuppliersInterestedList" runs only after the internal
                // method returns.
                result = PrintSuppliersInterestedListInternal();
                ExecuteAfterActionMetaAction("PrintSuppliersInterestedList");
            }
            else
            {
                // pre-action failed, use flag to get messages
                AddExecuteBeforeActionFailedMessage("PrintSuppliersInterestedList");
                // Non-AJAX requests with a failed pre-action get the full view with messages, as
                // in Index.
                if (!Request.IsAjaxRequest())
                {
                  InitializeElements();
                  result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Method that is holding action called on /Tendering/SuppliersInterestedSupport/PrintSuppliersInterestedList.
        /// </summary>
        protected virtual ActionResult PrintSuppliersInterestedListInternal()
        {
            // By default this renders the same view as Index, built the same way; the print
            // buttons in this tree call printElement on the client and do not call this action.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Method that is triggered with GET request to /Tendering/SuppliersInterestedSupport/Cancel.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Same null-Model guard: the request ends with CloseModal.
            if ((Model == null))
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            // executes pre-action, action and post-action methods and checks for pre-action result
            if (ExecuteBeforeActionMetaAction("Cancel"))
            {
                // The Cancel triggers send an AJAX GET, so on a failed pre-action they get the
                // EmptyResult set above rather than a view.
                result = CancelInternal();
                ExecuteAfterActionMetaAction("Cancel");
            }
            else
            {
                // pre-action failed, use flag to get messages
                AddExecuteBeforeActionFailedMessage("Cancel");
                // Only a non-AJAX call with a failed pre-action rebuilds the elements and renders
                // the view here.
                if (!Request.IsAjaxRequest())
                {
                  InitializeElements();
                  result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Method that is holding action called on /Tendering/SuppliersInterestedSupport/Cancel.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            // Returns CloseModal without building any elements or rendering the view.
            return CloseModal();
        }


        /// <summary>
        /// Method that is triggered with GET request to /Tendering/SuppliersInterestedSupport/SuppliersInterestedListOrderBy.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SuppliersInterestedListOrderBy(String columnId, String sort)
        {
            // Unlike the other actions there is no null-Model check and no pre- or post-action
            // step; both strings are passed on unchanged.
            return SuppliersInterestedListOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Method that is holding action called on /Tendering/SuppliersInterestedSupport/SuppliersInterestedListOrderBy.
        /// </summary>
        protected virtual ActionResult SuppliersInterestedListOrderByInternal(String columnId, String sort)
        {
            // By default sorting does nothing and returns an empty result; a subclass must
            // override this to reorder the list.
            return new EmptyResult();
        }
        #endregion

        /// <summary>
        /// Flag for Support controllers, that will allow to identify the support controllers in the system
        /// </summary>
        public override bool IsSupportController
        {
            // A constant getter; the value does not depend on the Model or the request.
            get {
                // Returning true flags this controller as a support controller.
                return true;
            }
        }
    }
}
