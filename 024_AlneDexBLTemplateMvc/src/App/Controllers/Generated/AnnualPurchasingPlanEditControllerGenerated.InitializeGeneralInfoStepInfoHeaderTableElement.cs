/*
 * Builds part of the view element tree for the general info step of the annual purchasing plan
 * edit form. It covers a header table that shows an icon and a read-only text box bound to the
 * model's info header message, and a fieldset whose form table begins with a year row. Each
 * Initialize method builds its element only while its backing field is null. It sets the
 * controller, id and parent, and stores the element in that field. It then calls its children's
 * initializers, adds their fields to its child or cell collection, and registers itself under a
 * key with AddViewElementInstance. Every method stores its own field before it runs any child
 * initializer, so each child reads its ParentElement from an already assigned field.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Components;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel> {
        
        /// <summary>
        /// Creates the header table inside the general info step, holding a single row.
        /// </summary>
        public virtual void InitializeGeneralInfoStepInfoHeaderTableElement() {
            // The null guard makes repeat calls do nothing, so the existing table and its children
            // are kept as they are.
            if ((this._stpGeneralInfoStepTblInfoHeaderTable == null)) {
                MVCViewTable element56 = new MVCViewTable(null);
                element56.Controller = this;
                element56.Id = "stpGeneralInfoStep_tblInfoHeaderTable";
                element56.CssClass = "ValidateCompanyMessage";
                // The delegate reads Model.MessageInfoHeader.IsVisible each time visibility is
                // evaluated, not once here, so later model changes show or hide the table.
                element56.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(delegate () {
                    return this.Model.MessageInfoHeader.IsVisible;
                });
                element56.ParentElement = this._stpGeneralInfoStep;
                // This must be stored before InitializeGeneralInfoStepInfoHeaderTableRow1Element
                // runs, because the row takes its ParentElement from this field.
                this._stpGeneralInfoStepTblInfoHeaderTable = element56;
                this._stpGeneralInfoStepTblInfoHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the row field is already set, this call does nothing, and the row already
                // held in the field is added below.
                this.InitializeGeneralInfoStepInfoHeaderTableRow1Element();
                this._stpGeneralInfoStepTblInfoHeaderTable.ChildElements.Add(this._stpGeneralInfoStepTblInfoHeaderTableTrRow1);
                // Registration comes after the children, so the row, cells, image and text box
                // keys are all registered before this table's key.
                this.AddViewElementInstance("GeneralInfoStepInfoHeaderTable", this._stpGeneralInfoStepTblInfoHeaderTable);
            }
        }
        
        /// <summary>
        /// Builds the header row, with the icon cell added first and the text cell second; the
        /// order of the Add calls sets the cell order.
        /// </summary>
        public virtual void InitializeGeneralInfoStepInfoHeaderTableRow1Element() {
            if ((this._stpGeneralInfoStepTblInfoHeaderTableTrRow1 == null)) {
                MVCViewTableRow element57 = new MVCViewTableRow(null);
                element57.Controller = this;
                element57.Id = "stpGeneralInfoStep_tblInfoHeaderTable_trRow1";
                element57.ParentElement = this._stpGeneralInfoStepTblInfoHeaderTable;
                this._stpGeneralInfoStepTblInfoHeaderTableTrRow1 = element57;
                this._stpGeneralInfoStepTblInfoHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeGeneralInfoStepInfoHeaderTableRow1Cell1Element();
                this._stpGeneralInfoStepTblInfoHeaderTableTrRow1.Cells.Add(this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1);
                this.InitializeGeneralInfoStepInfoHeaderTableRow1Cell2Element();
                this._stpGeneralInfoStepTblInfoHeaderTableTrRow1.Cells.Add(this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell2);
                this.AddViewElementInstance("GeneralInfoStepInfoHeaderTableRow1", this._stpGeneralInfoStepTblInfoHeaderTableTrRow1);
            }
        }
        
        public virtual void InitializeGeneralInfoStepInfoHeaderTableRow1Cell1Element() {
            if ((this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1 == null)) {
                MVCViewTableCell element58 = new MVCViewTableCell(null);
                element58.Controller = this;
                element58.Id = "stpGeneralInfoStep_tblInfoHeaderTable_trRow1_tdCell1";
                // A fixed 10px width keeps the icon column narrow beside the message cell.
                element58.Width = new Unit("10px");
                element58.ParentElement = this._stpGeneralInfoStepTblInfoHeaderTableTrRow1;
                this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1 = element58;
                this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGeneralInfoStepInfoHeaderTableRow1Cell1ImgInfoElement();
                this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1.ChildElements.Add(this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1ImgImgInfo);
                this.AddViewElementInstance("GeneralInfoStepInfoHeaderTableRow1Cell1", this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeGeneralInfoStepInfoHeaderTableRow1Cell1ImgInfoElement() {
            if ((this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1ImgImgInfo == null)) {
                MVCViewImage element59 = new MVCViewImage(null);
                element59.Controller = this;
                element59.Id = "stpGeneralInfoStep_tblInfoHeaderTable_trRow1_tdCell1_imgImgInfo";
                element59.ParentElement = this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1;
                // The escaped backslash makes the path contain a single backslash, and
                // GenerateContentUrl turns it into the image source.
                element59.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\basic16 (54).png"));
                this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1ImgImgInfo = element59;
                this.AddViewElementInstance("GeneralInfoStepInfoHeaderTableRow1Cell1ImgInfo", this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell1ImgImgInfo);
            }
        }
        
        public virtual void InitializeGeneralInfoStepInfoHeaderTableRow1Cell2Element() {
            if ((this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell2 == null)) {
                MVCViewTableCell element60 = new MVCViewTableCell(null);
                element60.Controller = this;
                element60.Id = "stpGeneralInfoStep_tblInfoHeaderTable_trRow1_tdCell2";
                element60.ParentElement = this._stpGeneralInfoStepTblInfoHeaderTableTrRow1;
                this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell2 = element60;
                this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeInfoHeaderTextElement();
                this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell2.ChildElements.Add(this._txtInfoHeaderText);
                this.AddViewElementInstance("GeneralInfoStepInfoHeaderTableRow1Cell2", this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// Builds the read-only text box that shows the info header message; unlike the other
        /// methods, it declares its element variable before the null guard.
        /// </summary>
        public virtual void InitializeInfoHeaderTextElement() {
            MVCViewTextBox element61;
            if ((this._txtInfoHeaderText == null)) {
                // One wrapper instance is shared by HelpText and Title, so both carry the same
                // empty text.
                StringValueWrapper helpInfoWrapper135 = new StringValueWrapper("");
                // The constructor key uses the same dotted form as the fieldset's SentenceCode
                // further down.
                element61 = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanEdit.txtInfoHeaderText");
                element61.Controller = this;
                element61.Id = "txtInfoHeaderText";
                element61.Name = "txtInfoHeaderText";
                // ValueNode is a delegate, so it returns whatever MessageInfoHeader the model
                // holds when it is called. Value, set below, is given the node the model holds at
                // this moment.
                element61.ValueNode = delegate () {
                    return this.Model.MessageInfoHeader;
                };
                // The box is disabled whatever the model node's own IsEnabled flag says; that flag
                // only decides whether a NodeId is assigned below.
                element61.IsEnabled = false;
                element61.ParentElement = this._stpGeneralInfoStepTblInfoHeaderTableTrRow1TdCell2;
                element61.HelpText = helpInfoWrapper135;
                element61.Title = helpInfoWrapper135;
                element61.Value = this.Model.MessageInfoHeader;
                this._txtInfoHeaderText = element61;
                // ReferenceEquals avoids any overloaded equality operator on the node type. With a
                // null node the check stops there, and IsEnabled is never read.
                if (((object.ReferenceEquals(this.Model.MessageInfoHeader, null) == false) 
                            && this.Model.MessageInfoHeader.IsEnabled)) {
                    // The identifier's Name matches the text box Name, which links the model node
                    // to this input. A disabled node keeps whatever NodeId it already had.
                    MVCViewElementNodeIdentifier nodeIdentifier471 = new MVCViewElementNodeIdentifier(this.Model.MessageInfoHeader);
                    nodeIdentifier471.Name = "txtInfoHeaderText";
                    this.Model.MessageInfoHeader.NodeId = nodeIdentifier471;
                }
                this.AddViewElementInstance("InfoHeaderText", this._txtInfoHeaderText);
            }
        }
        
        /// <summary>
        /// Creates the General Info fieldset in the general info step, holding one form table.
        /// </summary>
        public virtual void InitializeGeneralInfoElement() {
            if ((this._fdsGeneralInfo == null)) {
                StringValueWrapper legendWrapper20 = new StringValueWrapper("General Info");
                MVCViewFieldSet element62 = new MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEdit.fdsGeneralInfo");
                element62.Controller = this;
                element62.Id = "fdsGeneralInfo";
                element62.ParentElement = this._stpGeneralInfoStep;
                // The SentenceCode repeats the key passed to the constructor.
                element62.SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEdit.fdsGeneralInfo";
                this._fdsGeneralInfo = element62;
                // Legend gets its own new wrapper with the same text.
                this._fdsGeneralInfo.Legend = new StringValueWrapper("General Info");
                this._fdsGeneralInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGeneralInfoGeneralInfoTableElement();
                this._fdsGeneralInfo.ChildElements.Add(this._fdsGeneralInfoTblGeneralInfoTable);
                this.AddViewElementInstance("GeneralInfo", this._fdsGeneralInfo);
            }
        }
        
        /// <summary>
        /// Builds the form table with five rows, added in this order: Row0, Row0BrYear, Row1,
        /// Row1BrMV and Row2. The Add order decides their order in ChildElements.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableElement() {
            if ((this._fdsGeneralInfoTblGeneralInfoTable == null)) {
                MVCViewTable element63 = new MVCViewTable(null);
                element63.Controller = this;
                element63.Id = "fdsGeneralInfo_tblGeneralInfoTable";
                // Uses the "Form" class, while the header table uses "ValidateCompanyMessage".
                element63.CssClass = "Form";
                element63.ParentElement = this._fdsGeneralInfo;
                this._fdsGeneralInfoTblGeneralInfoTable = element63;
                this._fdsGeneralInfoTblGeneralInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGeneralInfoGeneralInfoTableRow0Element();
                this._fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(this._fdsGeneralInfoTblGeneralInfoTableTrRow0);
                this.InitializeGeneralInfoGeneralInfoTableRow0BrYearElement();
                this._fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(this._fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear);
                this.InitializeGeneralInfoGeneralInfoTableRow1Element();
                this._fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(this._fdsGeneralInfoTblGeneralInfoTableTrRow1);
                this.InitializeGeneralInfoGeneralInfoTableRow1BrMVElement();
                this._fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(this._fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV);
                this.InitializeGeneralInfoGeneralInfoTableRow2Element();
                this._fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(this._fdsGeneralInfoTblGeneralInfoTableTrRow2);
                this.AddViewElementInstance("GeneralInfoGeneralInfoTable", this._fdsGeneralInfoTblGeneralInfoTable);
            }
        }
        
        /// <summary>
        /// Builds the year row with three cells, added in the order cell 1, cell 2, cell 3.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow0Element() {
            if ((this._fdsGeneralInfoTblGeneralInfoTableTrRow0 == null)) {
                MVCViewTableRow element64 = new MVCViewTableRow(null);
                element64.Controller = this;
                element64.Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow0";
                // Visibility follows the IsVisible flag of the Year field on
                // CurrentAnnualPurchasingPlan.Value and is evaluated when read, so hiding that
                // field hides all three cells of the row.
                element64.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(delegate () {
                    return this.Model.CurrentAnnualPurchasingPlan.Value.Year.IsVisible;
                });
                element64.ParentElement = this._fdsGeneralInfoTblGeneralInfoTable;
                // Stored before the cell initializers, because each cell sets its ParentElement
                // from this field.
                this._fdsGeneralInfoTblGeneralInfoTableTrRow0 = element64;
                this._fdsGeneralInfoTblGeneralInfoTableTrRow0.Cells = new MVCViewTableCellCollection();
                this.InitializeGeneralInfoGeneralInfoTableRow0Cell1Element();
                this._fdsGeneralInfoTblGeneralInfoTableTrRow0.Cells.Add(this._fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell1);
                this.InitializeGeneralInfoGeneralInfoTableRow0Cell2Element();
                this._fdsGeneralInfoTblGeneralInfoTableTrRow0.Cells.Add(this._fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell2);
                this.InitializeGeneralInfoGeneralInfoTableRow0Cell3Element();
                this._fdsGeneralInfoTblGeneralInfoTableTrRow0.Cells.Add(this._fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell3);
                this.AddViewElementInstance("GeneralInfoGeneralInfoTableRow0", this._fdsGeneralInfoTblGeneralInfoTableTrRow0);
            }
        }
        
        /// <summary>
        /// Builds the first cell of the year row, styled with the "Label" class and holding the
        /// year label.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow0Cell1Element() {
            if ((this._fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell1 == null)) {
                MVCViewTableCell element65 = new MVCViewTableCell(null);
                element65.Controller = this;
                element65.Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow0_tdCell1";
                element65.CssClass = "Label";
                element65.ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow0;
                this._fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell1 = element65;
                this._fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeYearLabelElement fills _lblYearLabel, which is then added as this
                // cell's only child.
                this.InitializeYearLabelElement();
                this._fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell1.ChildElements.Add(this._lblYearLabel);
                // Registered after its label, keeping the children-before-parent registration
                // order used by the other methods.
                this.AddViewElementInstance("GeneralInfoGeneralInfoTableRow0Cell1", this._fdsGeneralInfoTblGeneralInfoTableTrRow0TdCell1);
            }
        }
    }
}
