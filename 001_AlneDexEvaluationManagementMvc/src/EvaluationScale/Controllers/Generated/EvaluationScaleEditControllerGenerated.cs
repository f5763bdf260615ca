/*
 * Serves an MVC screen for creating, updating and viewing one evaluation scale. The Create, Update
 * and View GET actions build an EvaluationScaleEditModel tagged with an init action and a
 * perspective, load it from the evaluation scale service through InitModelInternal, and then
 * lazily build a tree of view elements rooted in ViewData["frmMainForm"]. Save, Validate and
 * PostForm apply posted form data to the model and pass through the same credit check and
 * before/after meta-action gate before calling an overridable Internal method. The model's
 * perspective decides button visibility, title placeholders, hyperlinks and page and package ids.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System;
    using System.Collections.Generic;
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Text;
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
    using Fenlalio.CommonLibrary.Helpers;
    
    
    // Dev note: This class is Generated. Please do not modify.
    public abstract class EvaluationScaleEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel>
    {
        
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME reach the post-back triggers of the Save and Validate
        /// buttons through the AreaName and ControllerName properties, so changing either value
        /// changes where those buttons post.
        /// </summary>
        private const string AREA_NAME = "EvaluationScale";
        
        private const string CONTROLLER_NAME = "EvaluationScaleEdit";
        
        /// <summary>
        /// Every this.View(this.ViewName, this.Model) call in this class renders this view name,
        /// including the fallback renders on the credit and meta-action failure paths.
        /// </summary>
        private const string VIEW_NAME = "EvaluationScaleEdit";
        
        /// <summary>
        /// When it holds a value, it replaces the default perspective that Create, Update and View
        /// would otherwise pick, and CreateModel passes it to the model constructor as is.
        /// </summary>
        private System.Nullable<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum> _currentPerspective;

        /// <summary>
        /// Only CreateModel reads this field; the GET actions pass their own fixed init action
        /// instead.
        /// </summary>
        private System.Nullable<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditInitActionEnum> _currentInitAction;

        /// <summary>
        /// Root of the element tree. Each element field from here down stays null until its
        /// Initialize method runs, and the null checks in those methods make every builder run at
        /// most once per instance until CleanElements resets the fields.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblSubMenu;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopCreateButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopUpdateButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<global::AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.EvaluationScaleIncludeController, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel> _frmMainFormTblContainerTrRow2TdCell1IncEvaluationScaleInclude;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow3;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel1Gen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnValidateButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreateButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnUpdateButton;

        /// <summary>
        /// Update stores its scaleId argument here before the model is loaded, because
        /// FillInitModelRequestMessage copies it into the service request later in the same
        /// request.
        /// </summary>
        private System.Nullable<long> _updateScaleId;

        /// <summary>
        /// Holds the scaleId given to the View action until FillInitModelRequestMessage copies it
        /// into the request for the View init action.
        /// </summary>
        private System.Nullable<long> _viewScaleId;
        
        public override string ReleaseName
        {
            get
            {
                return "EvaluationManagement";
            }
        }
        
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Also serves as the prefix of the credit keys and as the key for the page-name label. For
        /// example, a successful Save credits
        /// "EvaluationManagement.EvaluationScale.EvaluationScaleEdit.EvaluationScaleEdit.Save".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "EvaluationManagement.EvaluationScale.EvaluationScaleEdit";
            }
        }

        /// <summary>
        /// Creates the list on the first call and returns that same instance afterwards, so entries
        /// a caller adds stay visible to later calls on this controller.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((availableScreenCodes == null))
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return availableScreenCodes;
        }

        protected override bool DisableAccessValidation()
        {
            return true;
        }

        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Builds the whole element tree from the top. The new form is stored in _frmMainForm
        /// before InitializeMainFormContainerElement runs, because that method reads the field as
        /// the container's ParentElement; reversing the two steps would leave the container with a
        /// null parent.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((this._frmMainForm == null))
            {
                MVCViewForm tempViewElement = new MVCViewForm();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm";
                this._frmMainForm = tempViewElement;
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainer);
                // Publishing the root in ViewData is what lets the view reach the tree; elements
                // built without this step are never stored in ViewData.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Adds the three rows in a fixed order: the top sub-menu row, the include row and the
        /// bottom button row. Each row builder runs before its Add call, so the value added is the
        /// freshly built row and not null.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if ((this._frmMainFormTblContainer == null))
            {
                MVCViewTable tempViewElement = new MVCViewTable();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer";
                tempViewElement.CssClass = "FormContainer";
                tempViewElement.ParentElement = this._frmMainForm;
                this._frmMainFormTblContainer = tempViewElement;
                this._frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow1Element();
                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow1);
                this.InitializeMainFormContainerRow2Element();
                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow2);
                this.InitializeMainFormContainerRow3Element();
                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow3);
            }
        }
        
        /// <summary>
        /// Rows hold their children in a Cells collection instead of ChildElements, so cells are
        /// added through Cells.Add.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if ((this._frmMainFormTblContainerTrRow1 == null))
            {
                MVCViewTableRow tempViewElement = new MVCViewTableRow();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow1";
                tempViewElement.ParentElement = this._frmMainFormTblContainer;
                this._frmMainFormTblContainerTrRow1 = tempViewElement;
                this._frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow1Cell1Element();
                this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Cell1 of row 1 wraps the sub-menu table. The cell is stored first so that the table
        /// built next can point to it as its parent.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if ((this._frmMainFormTblContainerTrRow1TdCell1 == null))
            {
                MVCViewTableCell tempViewElement = new MVCViewTableCell();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow1_tdCell1";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow1;
                this._frmMainFormTblContainerTrRow1TdCell1 = tempViewElement;
                this._frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow1Cell1SubMenuElement();
                this._frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu);
            }
        }
        
        /// <summary>
        /// The SubMenuTop table holds one row. Like every container here, it is assigned to its
        /// field before its child builder runs, so the child's ParentElement is set to it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuElement()
        {
            if ((this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu == null))
            {
                MVCViewTable tempViewElement = new MVCViewTable();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu";
                tempViewElement.CssClass = "SubMenuTop";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu = tempViewElement;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow1Cell1SubMenuRow1Element();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1);
            }
        }
        
        /// <summary>
        /// Builds the three sub-menu cells in order: the back-button cell, the links cell and the
        /// main-buttons cell. Each builder is called right before its Add, which keeps the cell
        /// order fixed.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Element()
        {
            if ((this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 == null))
            {
                MVCViewTableRow tempViewElement = new MVCViewTableRow();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = tempViewElement;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1);
                this.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2);
                this.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// The PageBackButton cell holds only the top cancel button.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element()
        {
            if ((this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 == null))
            {
                MVCViewTableCell tempViewElement = new MVCViewTableCell();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1";
                tempViewElement.CssClass = "PageBackButton";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = tempViewElement;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCancelGenElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements.Add(this._btnCancelGen);
            }
        }
        
        /// <summary>
        /// Builds the top cancel button. One StringValueWrapper built from "Cancel" serves as Text,
        /// Title and HelpText, so all three show the same text. The string given to the
        /// MVCViewButton constructor is the button's sentence code.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if ((this._btnCancelGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempTitle = new StringValueWrapper("Cancel");
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempHelpText = tempTitle;
                MVCViewButton tempViewElement = new MVCViewButton("EvaluationManagement.EvaluationScale.EvaluationScaleEdit.btnCancelGen");
                tempViewElement.Controller = this;
                tempViewElement.Id = "btnCancelGen";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;
                tempViewElement.HelpText = tempHelpText;
                tempViewElement.Title = tempTitle;
                tempViewElement.Text = tempTitle;
                this._btnCancelGen = tempViewElement;
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // entry with an empty key, and its value is the wrapped text or an empty string
                // when HasValue is false. For example, values "A" and one unset value give two
                // entries with the values "A" and "", serialized into the data-sentencevalues
                // attribute.
                if ((this._btnCancelGen.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tempList = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tempStf = (this._btnCancelGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tempStf.Values)
                    {
                        tempList.Add(new { key = string.Empty, value = (!item.HasValue ? string.Empty : item.Value) });
                    }
                    this._btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempList);
                }
                // The click runs the client-side historyGoBack method. This button has no
                // post-back trigger, so pressing it sends nothing to this controller.
                this._btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "historyGoBack" });
            }
        }
        
        /// <summary>
        /// The PageSubMenuLinks cell gets no ChildElements collection here, so it holds no children
        /// after this builder runs.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element()
        {
            if ((this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 == null))
            {
                MVCViewTableCell tempViewElement = new MVCViewTableCell();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell2";
                tempViewElement.CssClass = "PageSubMenuLinks";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = tempViewElement;
            }
        }
        
        /// <summary>
        /// The PageMainButtons cell holds both top action buttons. They are added in the order
        /// Create, then Update, and their visibility conditions decide which one appears.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element()
        {
            if ((this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 == null))
            {
                MVCViewTableCell tempViewElement = new MVCViewTableCell();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3";
                tempViewElement.CssClass = "PageMainButtons";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = tempViewElement;
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTopCreateButtonElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(this._btnTopCreateButton);
                this.InitializeTopUpdateButtonElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(this._btnTopUpdateButton);
            }
        }
        
        /// <summary>
        /// Builds the top Create button, styled "btn btn-sm btn-main". Its text and its post-back
        /// to Save match the bottom Create button.
        /// </summary>
        public virtual void InitializeTopCreateButtonElement()
        {
            if ((this._btnTopCreateButton == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempTitle = new StringValueWrapper("Create");
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempHelpText = tempTitle;
                MVCViewButton tempViewElement = new MVCViewButton("EvaluationManagement.EvaluationScale.EvaluationScaleEdit.btnTopCreateButton");
                tempViewElement.Controller = this;
                tempViewElement.Id = "btnTopCreateButton";
                tempViewElement.CssClass = "btn btn-sm btn-main";
                // The lambda reads this.Model.CurrentPerspective each time it runs, so visibility
                // follows the model's perspective at that moment and not at build time. It yields
                // true only for CreateRelativeEvaluationScale; for every other perspective it
                // yields false.
                tempViewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.CreateRelativeEvaluationScale)));
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
                tempViewElement.HelpText = tempHelpText;
                tempViewElement.Title = tempTitle;
                tempViewElement.Text = tempTitle;
                this._btnTopCreateButton = tempViewElement;
                if ((this._btnTopCreateButton.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tempList = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tempStf = (this._btnTopCreateButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tempStf.Values)
                    {
                        tempList.Add(new { key = string.Empty, value = (!item.HasValue ? string.Empty : item.Value) });
                    }
                    this._btnTopCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempList);
                }
                // Posts the form to this controller's Save action over AJAX with BlockForm set and
                // BypassFormSubmit false. The two Create buttons and the two Update buttons all
                // use this same trigger and target the same Save action.
                this._btnTopCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                // Passes the button together with the "EvaluationScaleEdit.Save" key, which is the
                // same key Save checks credits against through HasCreditsToPerformAction.
                this.GetServiceActionConfiguration(new string[] {
                            "EvaluationScaleEdit.Save"}, this._btnTopCreateButton);
            }
        }
        
        /// <summary>
        /// Builds the top Update button. It mirrors the top Create button in style and trigger, but
        /// its visibility lambda is true only when the perspective is
        /// UpdateRelativeEvaluationScale, so at most one of the two top buttons is visible for a
        /// given perspective.
        /// </summary>
        public virtual void InitializeTopUpdateButtonElement()
        {
            if ((this._btnTopUpdateButton == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempTitle = new StringValueWrapper("Update");
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempHelpText = tempTitle;
                MVCViewButton tempViewElement = new MVCViewButton("EvaluationManagement.EvaluationScale.EvaluationScaleEdit.btnTopUpdateButton");
                tempViewElement.Controller = this;
                tempViewElement.Id = "btnTopUpdateButton";
                tempViewElement.CssClass = "btn btn-sm btn-main";
                tempViewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.UpdateRelativeEvaluationScale)));
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
                tempViewElement.HelpText = tempHelpText;
                tempViewElement.Title = tempTitle;
                tempViewElement.Text = tempTitle;
                this._btnTopUpdateButton = tempViewElement;
                if ((this._btnTopUpdateButton.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tempList = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tempStf = (this._btnTopUpdateButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tempStf.Values)
                    {
                        tempList.Add(new { key = string.Empty, value = (!item.HasValue ? string.Empty : item.Value) });
                    }
                    this._btnTopUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempList);
                }
                this._btnTopUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                this.GetServiceActionConfiguration(new string[] {
                            "EvaluationScaleEdit.Save"}, this._btnTopUpdateButton);
            }
        }
        
        /// <summary>
        /// Row 2 holds a single cell that carries the evaluation scale include.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element()
        {
            if ((this._frmMainFormTblContainerTrRow2 == null))
            {
                MVCViewTableRow tempViewElement = new MVCViewTableRow();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow2";
                tempViewElement.ParentElement = this._frmMainFormTblContainer;
                this._frmMainFormTblContainerTrRow2 = tempViewElement;
                this._frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1Element();
                this._frmMainFormTblContainerTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1);
            }
        }
        
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            if ((this._frmMainFormTblContainerTrRow2TdCell1 == null))
            {
                MVCViewTableCell tempViewElement = new MVCViewTableCell();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow2_tdCell1";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow2;
                this._frmMainFormTblContainerTrRow2TdCell1 = tempViewElement;
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1EvaluationScaleIncludeElement();
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1IncEvaluationScaleInclude);
            }
        }
        
        /// <summary>
        /// Builds the include that embeds EvaluationScaleIncludeController. The Id and Name are the
        /// same path-style string. GetEvaluationScaleIncludeController also calls this builder on
        /// demand, so it can run before the rest of the tree exists.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1EvaluationScaleIncludeElement()
        {
            if ((this._frmMainFormTblContainerTrRow2TdCell1IncEvaluationScaleInclude == null))
            {
                MVCViewInclude<EvaluationScaleIncludeController, EvaluationScaleIncludeModel, EvaluationScaleEditModel> tempViewElement = new MVCViewInclude<EvaluationScaleIncludeController, EvaluationScaleIncludeModel, EvaluationScaleEditModel>("");
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow2_tdCell1_incEvaluationScaleInclude";
                tempViewElement.Name = "frmMainForm_tblContainer_trRow2_tdCell1_incEvaluationScaleInclude";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1;
                tempViewElement.RenderElementId = "RenderElement";
                this._frmMainFormTblContainerTrRow2TdCell1IncEvaluationScaleInclude = tempViewElement;
                // The model creator receives this.Model as it is when the builder runs, so the
                // include element must be built after the action methods have assigned Model;
                // built earlier, the creator would get whatever Model held at that time.
                this._frmMainFormTblContainerTrRow2TdCell1IncEvaluationScaleInclude.ModelCreator = new EvaluationScaleEditEvaluationScaleIncludeModelCreator(this.Model);
            }
        }
        
        /// <summary>
        /// Row 3 holds the bottom button line.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Element()
        {
            if ((this._frmMainFormTblContainerTrRow3 == null))
            {
                MVCViewTableRow tempViewElement = new MVCViewTableRow();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow3";
                tempViewElement.ParentElement = this._frmMainFormTblContainer;
                this._frmMainFormTblContainerTrRow3 = tempViewElement;
                this._frmMainFormTblContainerTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow3Cell1Element();
                this._frmMainFormTblContainerTrRow3.Cells.Add(this._frmMainFormTblContainerTrRow3TdCell1);
            }
        }
        
        public virtual void InitializeMainFormContainerRow3Cell1Element()
        {
            if ((this._frmMainFormTblContainerTrRow3TdCell1 == null))
            {
                MVCViewTableCell tempViewElement = new MVCViewTableCell();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow3_tdCell1";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow3;
                this._frmMainFormTblContainerTrRow3TdCell1 = tempViewElement;
                this._frmMainFormTblContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow3Cell1DivButtonsElement();
                this._frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons);
            }
        }
        
        /// <summary>
        /// The FenlalioButtonLine div holds the bottom buttons in a fixed order: Cancel, Validate,
        /// Create and Update. Each builder is called right before its Add.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1DivButtonsElement()
        {
            if ((this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons == null))
            {
                MVCViewDiv tempViewElement = new MVCViewDiv();
                tempViewElement.Controller = this;
                tempViewElement.Id = "frmMainForm_tblContainer_trRow3_tdCell1_divDivButtons";
                tempViewElement.CssClass = "FenlalioButtonLine";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow3TdCell1;
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons = tempViewElement;
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCancel1GenElement();
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(this._btnCancel1Gen);
                this.InitializeValidateButtonElement();
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(this._btnValidateButton);
                this.InitializeCreateButtonElement();
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(this._btnCreateButton);
                this.InitializeUpdateButtonElement();
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(this._btnUpdateButton);
            }
        }
        
        /// <summary>
        /// A second cancel button for the bottom line. It has its own Id and sentence code but the
        /// same "Cancel" text and the same historyGoBack click as the top one.
        /// </summary>
        public virtual void InitializeCancel1GenElement()
        {
            if ((this._btnCancel1Gen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempTitle = new StringValueWrapper("Cancel");
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempHelpText = tempTitle;
                MVCViewButton tempViewElement = new MVCViewButton("EvaluationManagement.EvaluationScale.EvaluationScaleEdit.btnCancel1Gen");
                tempViewElement.Controller = this;
                tempViewElement.Id = "btnCancel1Gen";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                tempViewElement.HelpText = tempHelpText;
                tempViewElement.Title = tempTitle;
                tempViewElement.Text = tempTitle;
                this._btnCancel1Gen = tempViewElement;
                if ((this._btnCancel1Gen.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tempList = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tempStf = (this._btnCancel1Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tempStf.Values)
                    {
                        tempList.Add(new { key = string.Empty, value = (!item.HasValue ? string.Empty : item.Value) });
                    }
                    this._btnCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempList);
                }
                this._btnCancel1Gen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "historyGoBack" });
            }
        }
        
        /// <summary>
        /// The Validate button sets no IsVisible condition in this builder. Its trigger posts to
        /// the Validate action, which runs the credit and meta-action gate but not the node-by-node
        /// validation that Save runs.
        /// </summary>
        public virtual void InitializeValidateButtonElement()
        {
            if ((this._btnValidateButton == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempTitle = new StringValueWrapper("Validate");
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempHelpText = tempTitle;
                MVCViewButton tempViewElement = new MVCViewButton("EvaluationManagement.EvaluationScale.EvaluationScaleEdit.btnValidateButton");
                tempViewElement.Controller = this;
                tempViewElement.Id = "btnValidateButton";
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                tempViewElement.HelpText = tempHelpText;
                tempViewElement.Title = tempTitle;
                tempViewElement.Text = tempTitle;
                this._btnValidateButton = tempViewElement;
                if ((this._btnValidateButton.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tempList = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tempStf = (this._btnValidateButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tempStf.Values)
                    {
                        tempList.Add(new { key = string.Empty, value = (!item.HasValue ? string.Empty : item.Value) });
                    }
                    this._btnValidateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempList);
                }
                // Uses the same AJAX and form-blocking settings as the Save buttons; only
                // ActionName differs.
                this._btnValidateButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Validate", UseAjax = true, BlockForm = true });
                this.GetServiceActionConfiguration(new string[] {
                            "EvaluationScaleEdit.Validate"}, this._btnValidateButton);
            }
        }
        
        /// <summary>
        /// The bottom Create button shares its visibility rule and Save trigger with the top Create
        /// button. It gets no CssClass here, unlike the top pair.
        /// </summary>
        public virtual void InitializeCreateButtonElement()
        {
            if ((this._btnCreateButton == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempTitle = new StringValueWrapper("Create");
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempHelpText = tempTitle;
                MVCViewButton tempViewElement = new MVCViewButton("EvaluationManagement.EvaluationScale.EvaluationScaleEdit.btnCreateButton");
                tempViewElement.Controller = this;
                tempViewElement.Id = "btnCreateButton";
                // Same perspective test as the top Create button, so the top and bottom Create
                // buttons are shown or hidden together.
                tempViewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.CreateRelativeEvaluationScale)));
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                tempViewElement.HelpText = tempHelpText;
                tempViewElement.Title = tempTitle;
                tempViewElement.Text = tempTitle;
                this._btnCreateButton = tempViewElement;
                if ((this._btnCreateButton.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tempList = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tempStf = (this._btnCreateButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tempStf.Values)
                    {
                        tempList.Add(new { key = string.Empty, value = (!item.HasValue ? string.Empty : item.Value) });
                    }
                    this._btnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempList);
                }
                this._btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                this.GetServiceActionConfiguration(new string[] {
                            "EvaluationScaleEdit.Save"}, this._btnCreateButton);
            }
        }
        
        /// <summary>
        /// The bottom Update button is visible only in the UpdateRelativeEvaluationScale
        /// perspective and posts to Save, exactly like the top Update button.
        /// </summary>
        public virtual void InitializeUpdateButtonElement()
        {
            if ((this._btnUpdateButton == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempTitle = new StringValueWrapper("Update");
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempHelpText = tempTitle;
                MVCViewButton tempViewElement = new MVCViewButton("EvaluationManagement.EvaluationScale.EvaluationScaleEdit.btnUpdateButton");
                tempViewElement.Controller = this;
                tempViewElement.Id = "btnUpdateButton";
                tempViewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.UpdateRelativeEvaluationScale)));
                tempViewElement.ParentElement = this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                tempViewElement.HelpText = tempHelpText;
                tempViewElement.Title = tempTitle;
                tempViewElement.Text = tempTitle;
                this._btnUpdateButton = tempViewElement;
                if ((this._btnUpdateButton.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tempList = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tempStf = (this._btnUpdateButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tempStf.Values)
                    {
                        tempList.Add(new { key = string.Empty, value = (!item.HasValue ? string.Empty : item.Value) });
                    }
                    this._btnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempList);
                }
                this._btnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                this.GetServiceActionConfiguration(new string[] {
                            "EvaluationScaleEdit.Save"}, this._btnUpdateButton);
            }
        }
        
        /// <summary>
        /// The base elements are built first, then this screen's tree, then the
        /// OnAfterInitializeElements hook, so the hook sees the complete tree. Because every
        /// builder is guarded by a null check, calling this method again on the same instance
        /// rebuilds nothing.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns a title text only for the key "Title" and only for the Create, Update and View
        /// perspectives. Every other key, the Default perspective and any unlisted value return
        /// null. When an element is passed, its sentence code is set as well. For example,
        /// UpdateRelativeEvaluationScale with key "Title" gives "Update evaluation scale" and sets
        /// the code ending in "UpdateRelativeEvaluationScale_Title".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.CreateRelativeEvaluationScale:
                    if ((key == "Title"))
                    {
                        result = new StringValueWrapper("Create New evaluation scale");
                        if ((element != null))
                        {
                            element.SetSentenceCode("EvaluationManagement.EvaluationScale.EvaluationScaleEdit.CreateRelativeEvaluationScale_Title");
                        }
                    }
                    break;
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.UpdateRelativeEvaluationScale:
                    if ((key == "Title"))
                    {
                        result = new StringValueWrapper("Update evaluation scale");
                        if ((element != null))
                        {
                            element.SetSentenceCode("EvaluationManagement.EvaluationScale.EvaluationScaleEdit.UpdateRelativeEvaluationScale_Title");
                        }
                    }
                    break;
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.ViewRelativeEvaluationScale:
                    if ((key == "Title"))
                    {
                        result = new StringValueWrapper("View evaluation scale");
                        if ((element != null))
                        {
                            element.SetSentenceCode("EvaluationManagement.EvaluationScale.EvaluationScaleEdit.ViewRelativeEvaluationScale_Title");
                        }
                    }
                    break;
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// For the key "Title" in the three non-default perspectives, returns a wrapper around an
        /// empty string rather than null. Callers can therefore get a non-null but empty help text;
        /// every other case returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.CreateRelativeEvaluationScale:
                    if ((key == "Title"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.UpdateRelativeEvaluationScale:
                    if ((key == "Title"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.ViewRelativeEvaluationScale:
                    if ((key == "Title"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Follows the same rules as the help-text placeholder: an empty-string wrapper for "Title"
        /// in the Create, Update and View perspectives, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.CreateRelativeEvaluationScale:
                    if ((key == "Title"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.UpdateRelativeEvaluationScale:
                    if ((key == "Title"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.ViewRelativeEvaluationScale:
                    if ((key == "Title"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sets the listed element fields back to null. The null checks in the Initialize methods
        /// then build new elements for those fields on the next InitializeElements call instead of
        /// reusing the old ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblContainer = null;
            this._frmMainFormTblContainerTrRow1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = null;
            this._btnCancelGen = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = null;
            this._btnTopCreateButton = null;
            this._btnTopUpdateButton = null;
            this._frmMainFormTblContainerTrRow2 = null;
            this._frmMainFormTblContainerTrRow2TdCell1 = null;
            this._frmMainFormTblContainerTrRow3 = null;
            this._frmMainFormTblContainerTrRow3TdCell1 = null;
            this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons = null;
            this._btnCancel1Gen = null;
            this._btnValidateButton = null;
            this._btnCreateButton = null;
            this._btnUpdateButton = null;
        }
        
        /// <summary>
        /// Sets DisplayEvaluationSystemRow to true only while it has no value. The GET actions call
        /// this after InitializeModelAttributes and before the service load, so a value returned by
        /// the service in FillModel can still replace this default.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if ((this.Model.DisplayEvaluationSystemRow.HasValue == false))
            {
                this.Model.DisplayEvaluationSystemRow.Value = new System.Nullable<bool>(true);
            }
        }
        
        /// <summary>
        /// Puts a fresh RelativeEvaluationScaleModel into ScaleInEdition, replacing any earlier
        /// value. FillModel later transforms the service's scale into this value, and Save
        /// validates its fields.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.ScaleInEdition.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel();
        }
        
        /// <summary>
        /// Save applies the posted form, validates the model and then its scale fields, and runs
        /// the action gate only when everything is valid. If validation fails, AJAX requests get an
        /// empty result and other requests get the view re-rendered with the model and its
        /// messages.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // Without model storage there may be no model to update, so an empty one is created
            // before the form values are applied.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false, null, null);
            }
            // The posted values must be in the model before the IsValid and Validate checks below,
            // since those checks read the model.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // If IsValid is already false at this point, the validation block is skipped and the
            // request goes straight to the failure path below.
            if (this.Model.IsValid)
            {
                // The validation context is disposed at the end of this block, after the six scale
                // fields have been collected and checked.
                using (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext validationNodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
                {
                    validationNodes.AddNode(this.Model.ScaleInEdition.Value.DefinitionType);
                    validationNodes.AddNode(this.Model.ScaleInEdition.Value.Description);
                    validationNodes.AddNode(this.Model.ScaleInEdition.Value.InputType);
                    validationNodes.AddNode(this.Model.ScaleInEdition.Value.AssignLabelsToScores);
                    validationNodes.AddNode(this.Model.ScaleInEdition.Value.Name);
                    validationNodes.AddNode(this.Model.ScaleInEdition.Value.EvaluationSystemScalesId);
                    // The hook runs while the validation context is still open, after the six
                    // scale fields have been added.
                    this.AddValidationNodesForSave();
                    // When the model-level Validate returns false, the node loop is skipped and
                    // IsValid is not reassigned in this block.
                    bool isInvalid = (this.Model.Validate() == false);
                    if ((isInvalid == false))
                    {
                        foreach (INode node in validationNodes.Nodes)
                        {
                            // Any result from node.Validate other than false counts as valid.
                            bool nodeValid = (node.Validate() != false);
                            // A node marks the model invalid only when it fails and also has a
                            // non-null ValidationMessages collection. Its messages are then copied
                            // to the model so that the view can show them.
                            if (((nodeValid == false) 
                                        && (node.ValidationMessages != null)))
                            {
                                isInvalid = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // IsValid is set from the node results only on this path, that is, after
                        // the model-level Validate has passed.
                        this.Model.IsValid = (isInvalid == false);
                    }
                }
            }
            if (this.Model.IsValid)
            {
                // Starts as an empty result, so an AJAX request that fails the credit or
                // meta-action check returns nothing to render.
                ActionResult result = new EmptyResult();
                // The credit check uses the short key "EvaluationScaleEdit.Save", while a
                // successful run is credited under the longer ScreenCode-prefixed key built below.
                if (this.HasCreditsToPerformAction("EvaluationScaleEdit.Save"))
                {
                    // If the before-action hook refuses, SaveInternal and the after-action hook do
                    // not run at all.
                    if (this.ExecuteBeforeActionMetaAction("Save"))
                    {
                        result = this.SaveInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Save");
                        // Credit is recorded only when the base class reports the action as
                        // successful after both hooks have run. A failed SaveInternal still runs
                        // the after-action hook but records no credit.
                        if (this.IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationScaleEdit.Save"), "EvaluationScaleEdit", "EvaluationManagement");
                        }
                    }
                    else
                    {
                        // Adds the refusal message; the full view is re-rendered only for requests
                        // that are not AJAX, so the message can be shown.
                        this.AddExecuteBeforeActionFailedMessage("Save");
                        if ((this.Request.IsAjaxRequest() == false))
                        {
                            this.InitializeElements();
                            result = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
                return result;
            }
            else
            {
                // On the invalid path, AJAX callers get an empty result, while other requests
                // rebuild the elements and re-render the view with the model and its validation
                // messages.
                if ((this.Request.IsAjaxRequest() == true))
                {
                    return new EmptyResult();
                }
                else
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
        }
        
        /// <summary>
        /// By default it only rebuilds the elements and re-renders the view. An override sets what
        /// Save does once all validation and gate checks pass.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        protected virtual void AddValidationNodesForSave()
        {
        }
        
        /// <summary>
        /// Takes the same steps as Save, but runs no validation of any kind, checks credits under
        /// "EvaluationScaleEdit.PostForm", and calls PostFormInternal. None of the buttons built in
        /// this class posts to this action.
        /// </summary>
        public ActionResult PostForm(FormCollection frmData)
        {
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false, null, null);
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationScaleEdit.PostForm"))
            {
                if (this.ExecuteBeforeActionMetaAction("PostForm"))
                {
                    result = this.PostFormInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PostForm");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationScaleEdit.PostForm"), "EvaluationScaleEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PostForm");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// By default it rebuilds the elements and re-renders the view with the posted values.
        /// </summary>
        protected virtual ActionResult PostFormInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Applies the posted form and runs the credit and meta-action gate with the key
        /// "EvaluationScaleEdit.Validate". Unlike Save, it does not check IsValid or validate any
        /// node before calling ValidateInternal.
        /// </summary>
        public ActionResult Validate(FormCollection frmData)
        {
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false, null, null);
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationScaleEdit.Validate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Validate"))
                {
                    result = this.ValidateInternal(frmData);
                    this.ExecuteAfterActionMetaAction("Validate");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationScaleEdit.Validate"), "EvaluationScaleEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Validate");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// By default it re-renders the view; an override sets what Validate produces once the gate
        /// passes.
        /// </summary>
        protected virtual ActionResult ValidateInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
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
        
        /// <summary>
        /// Passes the two nullable fields as they are, so a model built here gets whatever init
        /// action and perspective those fields hold, including null.
        /// </summary>
        protected override AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel CreateModel()
        {
            return new AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel(this._currentInitAction, this._currentPerspective);
        }
        
        /// <summary>
        /// GET entry point for a new scale. When model storage is enabled, it builds the model
        /// itself with the Create init action and then runs the hooks in order: before and after
        /// instantiation, attribute setup and then defaults.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The perspective is _currentPerspective when it has a value and
                // CreateRelativeEvaluationScale otherwise, converted through int back to the enum.
                // With no stored perspective, the model shows both Create buttons, hides both
                // Update buttons and gets page id 25000030.
                this.Model = new AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel(AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditInitActionEnum.Create, ((AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum)((this._currentPerspective.HasValue ? ((int)(this._currentPerspective)) : ((int)(AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.CreateRelativeEvaluationScale))))));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            ActionResult result = new EmptyResult();
            // The same credit and before/after gate used by the POST actions, here with the key
            // "EvaluationScaleEdit.Create".
            if (this.HasCreditsToPerformAction("EvaluationScaleEdit.Create"))
            {
                if (this.ExecuteBeforeActionMetaAction("Create"))
                {
                    result = this.CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationScaleEdit.Create"), "EvaluationScaleEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Loads the model through InitModel before any element is built, so the buttons'
        /// visibility lambdas and the include's model creator see the loaded model.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            this.InitModel();
            // When the base class reports that a redirect is under way, no elements are built and
            // an empty result is returned.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // With AvoidInitializingElements set, the view is rendered without building the
            // element tree or calling InitializeViewActions.
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Builds a path relative to the area, plus a query carrying the perspective's enum name.
        /// For example, the CreateRelativeEvaluationScale perspective gives
        /// "EvaluationScale/EvaluationScaleEdit/Create?Perspective=CreateRelativeEvaluationScale".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("EvaluationScale/EvaluationScaleEdit/Create");
            sb.AppendFormat(("?{0}={1}"), "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }
        
        /// <summary>
        /// GET entry point for editing an existing scale. It follows the Create steps but uses the
        /// Update init action and UpdateRelativeEvaluationScale as the default perspective, and it
        /// also runs ProcessUpdateBoundArguments and UpdateCurrentContextUrl.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(System.Nullable<long> scaleId)
        {
            // Stored before anything else, because the later InitModel call builds the service
            // request from this field; a null scaleId is passed on to the request as null.
            this._updateScaleId = scaleId;
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                this.Model = new AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel(AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditInitActionEnum.Update, ((AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum)((this._currentPerspective.HasValue ? ((int)(this._currentPerspective)) : ((int)(AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.UpdateRelativeEvaluationScale))))));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Runs after InitializeModelAttributes and before SetModelDefaultValues, so bound
                // arguments applied here see the fresh ScaleInEdition and can still be completed
                // by the defaults.
                ProcessUpdateBoundArguments();
                this.SetModelDefaultValues();
                // Only Update and View refresh the context URL here; Create does not call it.
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationScaleEdit.Update"))
            {
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    result = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationScaleEdit.Update"), "EvaluationScaleEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Same sequence as CreateInternal. The service load inside InitModel reads _updateScaleId,
        /// which Update has already set.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessUpdateBoundArguments()
        {
        }
        
        /// <summary>
        /// The link carries only the perspective; the scaleId given to Update is not part of it.
        /// For example:
        /// "EvaluationScale/EvaluationScaleEdit/Update?Perspective=UpdateRelativeEvaluationScale".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("EvaluationScale/EvaluationScaleEdit/Update");
            sb.AppendFormat(("?{0}={1}"), "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }
        
        /// <summary>
        /// This action overloads Controller.View by name. The calls this.View(this.ViewName,
        /// this.Model) take two arguments, so they still resolve to the base
        /// Controller.View(string, object) and not to this action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(System.Nullable<long> scaleId)
        {
            // Read later by FillInitModelRequestMessage, so it must be set before InitModel runs.
            this._viewScaleId = scaleId;
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Falls back to ViewRelativeEvaluationScale, which hides the four Create and
                // Update buttons and selects the "View evaluation scale" title placeholder.
                this.Model = new AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditModel(AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditInitActionEnum.View, ((AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum)((this._currentPerspective.HasValue ? ((int)(this._currentPerspective)) : ((int)(AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.ViewRelativeEvaluationScale))))));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessViewBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("EvaluationScaleEdit.View"))
            {
                if (this.ExecuteBeforeActionMetaAction("View"))
                {
                    result = this.ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationScaleEdit.View"), "EvaluationScaleEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Same sequence as the Create and Update internals; the service load reads _viewScaleId.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessViewBoundArguments()
        {
        }
        
        /// <summary>
        /// As with Update, the link keeps the perspective but not the scale id.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("EvaluationScale/EvaluationScaleEdit/View");
            sb.AppendFormat(("?{0}={1}"), "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }
        
        /// <summary>
        /// Chooses the link builder from the model's init action rather than its perspective. A
        /// null model, or an init action other than Create, Update or View, gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if ((this.Model != null))
            {
                if ((this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditInitActionEnum.Create))
                {
                    result = this.GetCreateHyperLink();
                }
                else if ((this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditInitActionEnum.Update))
                {
                    result = this.GetUpdateHyperLink();
                }
                else if ((this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditInitActionEnum.View))
                {
                    result = this.GetViewHyperLink();
                }
            }
            return result;
        }
        
        /// <summary>
        /// Maps the perspective to a page id string. A null model gets the same id as the Default
        /// perspective, while a perspective not listed here leaves the result null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.Default))
                {
                    result = "25000021";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.CreateRelativeEvaluationScale))
                {
                    result = "25000030";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.UpdateRelativeEvaluationScale))
                {
                    result = "25000049";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.ViewRelativeEvaluationScale))
                {
                    result = "25000058";
                }
            }
            else
            {
                result = "25000021";
            }
            return result;
        }
        
        /// <summary>
        /// Each package id is "evaluation.scale." followed by the page id of the same perspective.
        /// Unlike GetPageId, a null model gives null here.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.Default))
                {
                    result = "evaluation.scale.25000021";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.CreateRelativeEvaluationScale))
                {
                    result = "evaluation.scale.25000030";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.UpdateRelativeEvaluationScale))
                {
                    result = "evaluation.scale.25000049";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditPerspectiveEnum.ViewRelativeEvaluationScale))
                {
                    result = "evaluation.scale.25000058";
                }
            }
            return result;
        }
        
        /// <summary>
        /// Loads the model from the evaluation scale service unless AvoidCallingInitTransaction is
        /// set, in which case the model is left as it is and no page name is set.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ((this.AvoidCallingInitTransaction == false))
            {
                AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.InitEvaluationScaleEditModelResponseMessage resp = null;
                // The client is disposed as soon as the call returns; the response is used only
                // after the using block ends.
                using (AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.EvaluationScaleServiceClient client = new AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.EvaluationScaleServiceClient())
                {
                    AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.InitEvaluationScaleEditModelRequestMessage req = new AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.InitEvaluationScaleEditModelRequestMessage(this.CurrentUserContext);
                    // Fills the scale id and init action name for Update and View; a Create
                    // request leaves both unset.
                    this.FillInitModelRequestMessage(req);
                    resp = client.InitEvaluationScaleEditModel(req);
                }
                // FillModel reads resp without a null check, so this step relies on the service
                // call returning a response object.
                this.FillModel(resp);
                // The page name comes from a label lookup keyed by ScreenCode, with the English
                // text "Evaluation Scale Edition" passed alongside it.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Evaluation Scale Edition"));
            }
        }
        
        /// <summary>
        /// Copies each response part into its model node only when the response has it: non-null
        /// for single values, non-null and non-empty for lists. Parts that are missing or empty
        /// leave the node's current value untouched. After each copy, OriginalValue is set to the
        /// value just loaded.
        /// </summary>
        protected virtual void FillModel(AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.InitEvaluationScaleEditModelResponseMessage resp)
        {
            if ((resp.ScaleInEdition != null))
            {
                // The adapter receives the model's current ScaleInEdition, the fresh instance from
                // InitializeModelAttributes, along with the service's scale, and its result
                // becomes the node's new value.
                this.Model.ScaleInEdition.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.ScaleInEdition.Value, resp.ScaleInEdition);
                this.Model.ScaleInEdition.OriginalValue = this.Model.ScaleInEdition.Value;
            }
            // An empty InputTypes list is treated like a missing one, so any earlier value of the
            // node stays in place.
            if (((resp.InputTypes != null) 
                        && (resp.InputTypes.Count > 0)))
            {
                this.Model.InputTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.InputTypes.Value, resp.InputTypes);
                this.Model.InputTypes.OriginalValue = this.Model.InputTypes.Value;
            }
            if (((resp.ScaleDefinitionTypes != null) 
                        && (resp.ScaleDefinitionTypes.Count > 0)))
            {
                this.Model.ScaleDefinitionTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.ScaleDefinitionTypes.Value, resp.ScaleDefinitionTypes);
                this.Model.ScaleDefinitionTypes.OriginalValue = this.Model.ScaleDefinitionTypes.Value;
            }
            if (((resp.BoundaryDefinitionTypes != null) 
                        && (resp.BoundaryDefinitionTypes.Count > 0)))
            {
                this.Model.BoundaryDefinitionTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.BoundaryDefinitionTypes.Value, resp.BoundaryDefinitionTypes);
                this.Model.BoundaryDefinitionTypes.OriginalValue = this.Model.BoundaryDefinitionTypes.Value;
            }
            if (((resp.ScoreDefinitionTypes != null) 
                        && (resp.ScoreDefinitionTypes.Count > 0)))
            {
                this.Model.ScoreDefinitionTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.ScoreDefinitionTypes.Value, resp.ScoreDefinitionTypes);
                this.Model.ScoreDefinitionTypes.OriginalValue = this.Model.ScoreDefinitionTypes.Value;
            }
            if (((resp.Variables != null) 
                        && (resp.Variables.Count > 0)))
            {
                this.Model.Variables.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.Variables.Value, resp.Variables);
                this.Model.Variables.OriginalValue = this.Model.Variables.Value;
            }
            // A non-null name is copied as is; an empty string still counts as present here.
            if ((resp.SelectedEvalSystemName != null))
            {
                this.Model.SelectedEvalSystemName.Value = resp.SelectedEvalSystemName;
                this.Model.SelectedEvalSystemName.OriginalValue = this.Model.SelectedEvalSystemName.Value;
            }
            if (((resp.FoundEvaluationSystems != null) 
                        && (resp.FoundEvaluationSystems.Count > 0)))
            {
                this.Model.FoundEvaluationSystems.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.FoundEvaluationSystems.Value, resp.FoundEvaluationSystems);
                this.Model.FoundEvaluationSystems.OriginalValue = this.Model.FoundEvaluationSystems.Value;
            }
            // Only a response value replaces the default; when the service sends no value, the
            // true set by SetModelDefaultValues remains.
            if ((resp.DisplayEvaluationSystemRow.HasValue == true))
            {
                this.Model.DisplayEvaluationSystemRow.Value = resp.DisplayEvaluationSystemRow;
                this.Model.DisplayEvaluationSystemRow.OriginalValue = this.Model.DisplayEvaluationSystemRow.Value;
            }
            // The hook runs after every response part has been applied, so it sees the fully
            // filled model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Picks the scale id from the field matching the init action, and names that action with
        /// the enum's ToString, giving "Update" or "View". A Create model sets neither the ScaleId
        /// nor the action name.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.InitEvaluationScaleEditModelRequestMessage req)
        {
            if ((this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditInitActionEnum.Update))
            {
                req.ScaleId = this._updateScaleId;
                req.ControllerInitActionName = AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditInitActionEnum.Update.ToString();
            }
            if ((this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditInitActionEnum.View))
            {
                req.ScaleId = this._viewScaleId;
                req.ControllerInitActionName = AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleEditInitActionEnum.View.ToString();
            }
        }
        
        /// <summary>
        /// Returns the controller embedded by the include and builds the include element first if
        /// needed, so it works even before InitializeElements has run. When no included controller
        /// exists yet, the model creator's LoadModel is asked to set one up.
        /// </summary>
        protected EvaluationScaleIncludeController GetEvaluationScaleIncludeController()
        {
            if ((this._frmMainFormTblContainerTrRow2TdCell1IncEvaluationScaleInclude == null))
            {
                this.InitializeMainFormContainerRow2Cell1EvaluationScaleIncludeElement();
            }
            if ((this._frmMainFormTblContainerTrRow2TdCell1IncEvaluationScaleInclude.IncludedController == null))
            {
                this._frmMainFormTblContainerTrRow2TdCell1IncEvaluationScaleInclude.ModelCreator.LoadModel(this._frmMainFormTblContainerTrRow2TdCell1IncEvaluationScaleInclude);
            }
            return this._frmMainFormTblContainerTrRow2TdCell1IncEvaluationScaleInclude.IncludedController;
        }
    }
}
