/*
 * Builds part of a tree of view elements for an object-context edit screen: a close-popup button
 * and a cancel link in a top toolbar, a general-information row holding a fieldset whose table has
 * one row of label, text-box and validation cells, and a context-rules row. Each Initialize method
 * checks its backing field for null and builds the element only once, so repeated calls do
 * nothing. Container methods set their own field, create an empty child collection, call the
 * child's Initialize method and then add the child field to the collection. Each element copies
 * its parent's field into ParentElement when it is built, so a parent such as the toolbar or the
 * main table must already be set when its child is initialized, or the child gets a null parent.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conventions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sentences;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ServerClientTransition;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.WebResources;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated.MVCRenderingModels;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextEditControllerGenerated: CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditModel>
    {
        /// <summary>
        /// Builds the toolbar button that closes a popup; its ParentElement is copied from the
        /// toolbar field, so the toolbar has to be built first.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement()
        {
            // The null guard keeps the button, its attributes and its click trigger from being
            // created or added twice.
            if (this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
            {
                // One wrapper serves as HelpText, Title and Text, so all three show the same
                // "Close" caption.
                StringValueWrapper text = new StringValueWrapper("Close");
                // currentController refers to this same instance, so the assignment through it
                // below sets this controller's own field.
                ObjectContextEditControllerGenerated currentController = this;
                MVCViewButton trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("CommonBusiness.Common.ObjectContextEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp");
                trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Controller = this;
                trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp";
                // Visibility is a delegate, so it is worked out again each time it is read and
                // follows the model's current state, not its state when the button was built.
                trTopButtonRowTdCell1TbToolBarBtnClosePopUp.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate()
                {
                    // The button is shown when the model's popup flag is true or this controller
                    // acts as a support controller; the popup flag is read first.
                    return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
                });
                trTopButtonRowTdCell1TbToolBarBtnClosePopUp.ParentElement = this._trTopButtonRowTdCell1TbToolBar;
                trTopButtonRowTdCell1TbToolBarBtnClosePopUp.HelpText = text;
                trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Title = text;
                trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text = text;
                // The field is stored before the format check below, because that check reads the
                // button through the field.
                currentController._trTopButtonRowTdCell1TbToolBarBtnClosePopUp = trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
                // The block runs only when Text is a StringFormatValueWrapper; it gathers the
                // format arguments so the client can rebuild the sentence.
                if (this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    StringFormatValueWrapper valueWrapper = this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in valueWrapper.Values)
                    {
                        // Each argument becomes an entry with an empty Key; an argument with no
                        // value is sent as an empty string, so arguments "A" and a missing one
                        // give [{Key:"",Value:"A"},{Key:"",Value:""}].
                        values.Add(new 
                        {
                            Key = "",
                            Value = value.HasValue ? value.Value : ""
                        });
                    }
                    // The argument list is stored as a JSON string in the data-sentencevalues HTML
                    // attribute.
                    this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A click calls the client-side JavaScript method CloseModalSupportView; because
                // this is inside the null guard, only one such trigger is added.
                this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        
        /// <summary>
        /// Builds the toolbar's Cancel link, which sends the user back to the model's previous
        /// page; the toolbar field must already be set for ParentElement.
        /// </summary>
        public virtual void InitializeTopButtonRowCell1ToolBarBackElement()
        {
            if (this._trTopButtonRowTdCell1TbToolBarLnkBack == null)
            {
                StringValueWrapper text = new StringValueWrapper("Cancel");
                // With an object initializer the field is assigned only after every property is
                // set, unlike the button above, which is stored through a local variable.
                this._trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("CommonBusiness.Common.ObjectContextEdit.nullCancel")
                {
                    Controller = this,
                    Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._trTopButtonRowTdCell1TbToolBar,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        // The link always opens in the current window.
                        return false;
                    }),
                };
                // As for the button, the format arguments of a StringFormatValueWrapper text are
                // copied into an attribute; with plain text nothing is added.
                if (this._trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    StringFormatValueWrapper valueWrapper = this._trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in valueWrapper.Values)
                    {
                        values.Add(new 
                        {
                            Key = "",
                            Value = value.HasValue ? value.Value : ""
                        });
                    }
                    this._trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A click triggers a redirect whose target comes from a delegate, so the URL is
                // read from the model when the trigger uses it, not when the link is built.
                this._trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = delegate()
                    {
                        // The target is the model's PreviousContextUrl at the time the delegate
                        // runs.
                        return this.Model.PreviousContextUrl;
                    }
                });
            }
        }
        
        /// <summary>
        /// Builds the main table's general-information row; the main table field must already be
        /// set so the row gets its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableGeneralInformationRowElement()
        {
            if (this._frmMainFormTblMainTableTrGeneralInformationRow == null)
            {
                this._frmMainFormTblMainTableTrGeneralInformationRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trGeneralInformationRow",
                    ParentElement = this._frmMainFormTblMainTable,
                };
                // Cells must exist before the child is built, because the cell is added to this
                // collection right after its Initialize call.
                this._frmMainFormTblMainTableTrGeneralInformationRow.Cells = new MVCViewTableCellCollection();
                // The row field is already set above, so the cell built here finds this row as its
                // parent; building the cell before the row would leave its parent null.
                InitializeMainFormMainTableGeneralInformationRowCell1Element();
                this._frmMainFormTblMainTableTrGeneralInformationRow.Cells.Add(this._frmMainFormTblMainTableTrGeneralInformationRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the single cell of the general-information row and puts the General Information
        /// fieldset inside it.
        /// </summary>
        public virtual void InitializeMainFormMainTableGeneralInformationRowCell1Element()
        {
            if (this._frmMainFormTblMainTableTrGeneralInformationRowTdCell1 == null)
            {
                this._frmMainFormTblMainTableTrGeneralInformationRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trGeneralInformationRow_tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrGeneralInformationRow,
                };
                this._frmMainFormTblMainTableTrGeneralInformationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset reads this cell's field as its parent, which is why the cell is
                // assigned before this call.
                InitializeFormFieldSetP2GenElement();
                this._frmMainFormTblMainTableTrGeneralInformationRowTdCell1.ChildElements.Add(this._fdsFormFieldSetP2Gen);
            }
        }
        
        /// <summary>
        /// Builds the General Information fieldset, with the caption used as HelpText, Title and
        /// Legend, and a sentence code for its help text.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenElement()
        {
            if (this._fdsFormFieldSetP2Gen == null)
            {
                StringValueWrapper text = new StringValueWrapper("General Information");
                this._fdsFormFieldSetP2Gen = new MVCViewFieldSet("CommonBusiness.Common.ObjectContextEdit.fdsFormFieldSetP2Gen")
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen",
                    ParentElement = this._frmMainFormTblMainTableTrGeneralInformationRowTdCell1,
                    HelpText = text,
                    Title = text,
                    Legend = text,
                    SentenceCode = "CommonBusiness.Common.ObjectContextEdit.fdsFormFieldSetP2Gen.ScreenElementHelpText",
                };
                this._fdsFormFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset holds one table, which takes this fieldset as its parent.
                InitializeFormFieldSetP2GenTab2Element();
                this._fdsFormFieldSetP2Gen.ChildElements.Add(this._fdsFormFieldSetP2GenTblTab2);
            }
        }
        
        /// <summary>
        /// Builds the form table inside the fieldset, styled with the Form CSS class, holding one
        /// row.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenTab2Element()
        {
            if (this._fdsFormFieldSetP2GenTblTab2 == null)
            {
                this._fdsFormFieldSetP2GenTblTab2 = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblTab2",
                    CssClass = "Form",
                    ParentElement = this._fdsFormFieldSetP2Gen,
                };
                this._fdsFormFieldSetP2GenTblTab2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFormFieldSetP2GenTab2Row1Element();
                this._fdsFormFieldSetP2GenTblTab2.ChildElements.Add(this._fdsFormFieldSetP2GenTblTab2TrRow1);
            }
        }
        
        /// <summary>
        /// Builds the table's only row, made of a label cell, an input cell and a validation cell.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenTab2Row1Element()
        {
            if (this._fdsFormFieldSetP2GenTblTab2TrRow1 == null)
            {
                this._fdsFormFieldSetP2GenTblTab2TrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblTab2_trRow1",
                    ParentElement = this._fdsFormFieldSetP2GenTblTab2,
                };
                // The three cells are added in the order label, field, validation; each Initialize
                // call comes just before its Add, so the field being added is already built.
                this._fdsFormFieldSetP2GenTblTab2TrRow1.Cells = new MVCViewTableCellCollection();
                InitializeFormFieldSetP2GenTab2Row1Cell1Element();
                this._fdsFormFieldSetP2GenTblTab2TrRow1.Cells.Add(this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell1);
                InitializeFormFieldSetP2GenTab2Row1Cell2Element();
                this._fdsFormFieldSetP2GenTblTab2TrRow1.Cells.Add(this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell2);
                InitializeFormFieldSetP2GenTab2Row1Cell3Element();
                this._fdsFormFieldSetP2GenTblTab2TrRow1.Cells.Add(this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the Label-styled cell that holds the context-name label.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenTab2Row1Cell1Element()
        {
            if (this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell1 == null)
            {
                this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblTab2_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsFormFieldSetP2GenTblTab2TrRow1,
                };
                this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContextNameGenElement();
                this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell1.ChildElements.Add(this._lblContextNameGen);
            }
        }
        
        /// <summary>
        /// Builds the "Context Name:" label inside the first cell; its text is also its HelpText
        /// and Title.
        /// </summary>
        public virtual void InitializeContextNameGenElement()
        {
            if (this._lblContextNameGen == null)
            {
                StringValueWrapper text = new StringValueWrapper("Context Name:");
                this._lblContextNameGen = new MVCViewLabel("CommonBusiness.Common.ObjectContextEdit.lblContextNameGen")
                {
                    Controller = this,
                    Id = "lblContextNameGen",
                    ParentElement = this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text,
                };
                // Only a StringFormatValueWrapper text produces the data-sentencevalues attribute;
                // the plain caption set above leaves the label unchanged.
                if (this._lblContextNameGen.Text is StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    StringFormatValueWrapper valueWrapper = this._lblContextNameGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in valueWrapper.Values)
                    {
                        values.Add(new 
                        {
                            Key = "",
                            Value = value.HasValue ? value.Value : ""
                        });
                    }
                    this._lblContextNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Builds the Field-styled cell that holds the context-name text box.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenTab2Row1Cell2Element()
        {
            if (this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell2 == null)
            {
                this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblTab2_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsFormFieldSetP2GenTblTab2TrRow1,
                };
                this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContextNameTetxGenElement();
                this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell2.ChildElements.Add(this._txtContextNameTetxGen);
            }
        }
        
        /// <summary>
        /// Builds the text box bound to the Name node of the model's MetaObjectContext, with empty
        /// help and title text.
        /// </summary>
        public virtual void InitializeContextNameTetxGenElement()
        {
            if (this._txtContextNameTetxGen == null)
            {
                // The empty wrapper is used only for HelpText and Title; the box shows the node's
                // value instead.
                StringValueWrapper text = new StringValueWrapper("");
                ObjectContextEditControllerGenerated currentController = this;
                MVCViewTextBox txtContextNameTetxGen = new MVCViewTextBox("CommonBusiness.Common.ObjectContextEdit.txtContextNameTetxGen");
                txtContextNameTetxGen.Controller = this;
                txtContextNameTetxGen.Id = "txtContextNameTetxGen";
                // Id and Name are both txtContextNameTetxGen, and the same name is given to the
                // node identifier below.
                txtContextNameTetxGen.Name = "txtContextNameTetxGen";
                // ValueNode returns the model's Name node each time it is called, while Value
                // below is read once at build time.
                txtContextNameTetxGen.ValueNode = delegate()
                {
                    return this.Model.MetaObjectContext.Value.Name;
                };
                txtContextNameTetxGen.ParentElement = this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell2;
                txtContextNameTetxGen.HelpText = text;
                txtContextNameTetxGen.Title = text;
                txtContextNameTetxGen.Value = this.Model.MetaObjectContext.Value.Name;
                // Input is capped at 300 characters.
                txtContextNameTetxGen.MaxLength = 300;
                currentController._txtContextNameTetxGen = txtContextNameTetxGen;
                // The node gets an identifier only if the context has a value, its Name node
                // exists and that node is enabled; otherwise its NodeId is left as it was.
                if (this.Model.MetaObjectContext.HasValue && this.Model.MetaObjectContext.Value.Name != null && this.Model.MetaObjectContext.Value.Name.IsEnabled)
                {
                    // The identifier is named like the text box's Name, which links the model's
                    // Name node to this input.
                    this.Model.MetaObjectContext.Value.Name.NodeId = new MVCViewElementNodeIdentifier(this.Model.MetaObjectContext.Value.Name)
                    {
                        Name = "txtContextNameTetxGen",
                    };
                }
            }
        }
        
        /// <summary>
        /// Builds the Validation-styled third cell; no child elements are created for it here.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenTab2Row1Cell3Element()
        {
            if (this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell3 == null)
            {
                this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblTab2_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsFormFieldSetP2GenTblTab2TrRow1,
                };
            }
        }
        
        /// <summary>
        /// Builds the main table's context-rules row with one cell, in the same order as the
        /// general-information row: row field first, then the Cells collection, then the cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableContextRulesRowElement()
        {
            if (this._frmMainFormTblMainTableTrContextRulesRow == null)
            {
                this._frmMainFormTblMainTableTrContextRulesRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trContextRulesRow",
                    ParentElement = this._frmMainFormTblMainTable,
                };
                this._frmMainFormTblMainTableTrContextRulesRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableContextRulesRowCell1Element();
                // The cell is added only after its Initialize call has built it, with this row
                // already set as its parent.
                this._frmMainFormTblMainTableTrContextRulesRow.Cells.Add(this._frmMainFormTblMainTableTrContextRulesRowTdCell1);
            }
        }
    }
}
