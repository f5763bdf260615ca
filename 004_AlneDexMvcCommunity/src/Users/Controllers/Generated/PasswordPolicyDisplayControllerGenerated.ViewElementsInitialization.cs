/*
 * Builds, on first use, the tree of view elements for the main cell of a password policy display
 * form: a content table whose first row holds a "Policy Information" field set with a label, a
 * text box and a validation cell for the policy name, and whose second row starts another field
 * set. Each initializer creates its element only while its field is null, points ParentElement at
 * the parent field, and then runs the child initializers, adding each child field to its own
 * collection. Calls must flow top-down, because a child reads its parent's field when it is
 * created. The text box also links back to the label and, when enabled, to the model's Name node.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Net.Mime;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyDisplayControllerGenerated : CommunityControllerBase<PasswordPolicyDisplayModel>
    {
        #region ViewElements Initialization
        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrMainRTdMainC which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCElement()
        {
                // The null guard makes repeated calls harmless: a second call leaves the existing
                // cell, its children and its ColumnSpan untouched.
                if (_frmMainFormTblMainTableTrMainRTdMainC == null)
                    {
                    // ParentElement is read from the row field at this moment, so the row
                    // initializer must already have assigned it, or this cell keeps a null parent
                    // for good. The span of 3 lets this single cell cover the three columns used
                    // elsewhere in the table.
                    _frmMainFormTblMainTableTrMainRTdMainC = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trMainR_tdMainC",
                        ParentElement = this._frmMainFormTblMainTableTrMainR,
                        ColumnSpan = new IntValueWrapper(3)
                    };
                    // The collection must exist before the child is added below; each initializer
                    // creates a fresh one only inside its own null guard.
                    this._frmMainFormTblMainTableTrMainRTdMainC.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                    // The content table is initialized before it is added, and is added whatever
                    // the call left in the field, so an override that does not assign the field
                    // adds null.
                    this.InitializeMainFormMainTableMainRMainCContentTElement();
                    this._frmMainFormTblMainTableTrMainRTdMainC.ChildElements.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentT); 
                	this._frmMainFormTblMainTableTrMainRTdMainC.ColumnSpan = new IntValueWrapper(3);
                }
            }

        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrMainRTdMainCTblContentT which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTElement()
        {
                // Runs only once per controller; later calls return at once, and the three rows
                // below are then not added a second time.
                if (_frmMainFormTblMainTableTrMainRTdMainCTblContentT == null)
                    {
                    // Assigned before the row initializers run, so each row's ParentElement points
                    // at this table rather than at null.
                    _frmMainFormTblMainTableTrMainRTdMainCTblContentT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT",
                        CssClass = "Form",
                        ParentElement = this._frmMainFormTblMainTableTrMainRTdMainC
                    };
                    this._frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                    // Rows are added in call order, so row 1 (policy information) comes before row
                    // 2 and row 3 in the collection.
                    this.InitializeMainFormMainTableMainRMainCContentTCTR1Element();
                    this._frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1);
                    this.InitializeMainFormMainTableMainRMainCContentTCTR2Element();
                    this._frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2);
                    this.InitializeMainFormMainTableMainRMainCContentTCTR3Element();
                    this._frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3);
                }
            }

        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1Element()
        {
                // Rows keep their cells in Cells rather than in ChildElements, so their children
                // go into a table cell collection.
                if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 == null)
                    {
                    _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1",
                        ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentT
                    };
                    // Created before the cell initializer is called, because the cell is added to
                    // it directly afterwards.
                    this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                    this.InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element();
                    this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1);
                }
            }

        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element()
        {
                // Its Id joins every ancestor Id with underscores, e.g.
                // "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1" plus "_tdCTC1".
                if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 == null)
                    {
                    _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1_tdCTC1",
                        ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1
                    };
                    this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                    // The field set is built inside this cell, so its ParentElement is this cell,
                    // which has just been assigned.
                    this.InitializePIFSP2GenElement();
                    this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements.Add(this._fdsPIFSP2Gen); 
                }
            }

        /// <summary>
        /// Initializes _fdsPIFSP2Gen which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet
        /// </summary>
        public virtual void InitializePIFSP2GenElement()
        {
                // Nothing is rebuilt if the field set already exists, so changes made to it after
                // the first call are kept.
                if (_fdsPIFSP2Gen == null)
                    {
                    // One wrapper instance is shared by HelpText, Title and Legend, so all three
                    // show the same default text, "Policy Information".
                    StringValueWrapper fdsPIFSP2GenLocalizedText = new StringValueWrapper("Policy Information");
                    // The constructor argument is the sentence code for this element, while
                    // SentenceCode adds a separate ".ScreenElementHelpText" key; the Id starts a
                    // fresh naming path instead of extending the table path.
                    _fdsPIFSP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Users.PasswordPolicyDisplay.fdsPIFSP2Gen")
                    {
                        Controller = this,
                        Id = "fdsPIFSP2Gen",
                        ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1,
                        HelpText = fdsPIFSP2GenLocalizedText,
                        Title = fdsPIFSP2GenLocalizedText,
                        Legend = fdsPIFSP2GenLocalizedText,
                        SentenceCode = "Community.Users.PasswordPolicyDisplay.fdsPIFSP2Gen.ScreenElementHelpText"
                    };
                    this._fdsPIFSP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                    // The field set holds one inner table, which in turn holds one label, field
                    // and validation row.
                    this.InitializePIFSP2GenPITElement();
                    this._fdsPIFSP2Gen.ChildElements.Add(this._fdsPIFSP2GenTblPIT);
                }
            }

        /// <summary>
        /// Initializes _fdsPIFSP2GenTblPIT which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
        /// </summary>
        public virtual void InitializePIFSP2GenPITElement()
        {
                // The inner table reuses the "Form" CSS class of the outer content table, and its
                // Id extends the field set's Id: "fdsPIFSP2Gen_tblPIT".
                if (_fdsPIFSP2GenTblPIT == null)
                    {
                    _fdsPIFSP2GenTblPIT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                    {
                        Controller = this,
                        Id = "fdsPIFSP2Gen_tblPIT",
                        CssClass = "Form",
                        ParentElement = this._fdsPIFSP2Gen
                    };
                    this._fdsPIFSP2GenTblPIT.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                    // Only one row is added, so the field set shows a single labelled field.
                    this.InitializePIFSP2GenPITPIR1Element();
                    this._fdsPIFSP2GenTblPIT.ChildElements.Add(this._fdsPIFSP2GenTblPITTrPIR1);
                }
            }

        /// <summary>
        /// Initializes _fdsPIFSP2GenTblPITTrPIR1 which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1Element()
        {
                // Assigned before the three cell initializers, each of which reads this field as
                // its ParentElement.
                if (_fdsPIFSP2GenTblPITTrPIR1 == null)
                    {
                    _fdsPIFSP2GenTblPITTrPIR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "fdsPIFSP2Gen_tblPIT_trPIR1",
                        ParentElement = this._fdsPIFSP2GenTblPIT
                    };
                    this._fdsPIFSP2GenTblPITTrPIR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                    // The label cell is built before the field cell, which matters: the text box
                    // initializer reads _lblPolicyNameGen to set AssociatedLabel, so reversing
                    // these calls would leave that link null.
                    this.InitializePIFSP2GenPITPIR1PIC1Element();
                    this._fdsPIFSP2GenTblPITTrPIR1.Cells.Add(this._fdsPIFSP2GenTblPITTrPIR1TdPIC1);
                    this.InitializePIFSP2GenPITPIR1PIC2Element();
                    this._fdsPIFSP2GenTblPITTrPIR1.Cells.Add(this._fdsPIFSP2GenTblPITTrPIR1TdPIC2);
                    this.InitializePIFSP2GenPITPIR1PIC3Element();
                    this._fdsPIFSP2GenTblPITTrPIR1.Cells.Add(this._fdsPIFSP2GenTblPITTrPIR1TdPIC3);
                }
            }

        /// <summary>
        /// Initializes _fdsPIFSP2GenTblPITTrPIR1TdPIC1 which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC1Element()
        {
                // The CSS classes "Label", "Field" and "Validation" on the three cells set the
                // column roles in the same order as they are added to the row.
                if (_fdsPIFSP2GenTblPITTrPIR1TdPIC1 == null)
                    {
                    _fdsPIFSP2GenTblPITTrPIR1TdPIC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC1",
                        CssClass = "Label",
                        ParentElement = this._fdsPIFSP2GenTblPITTrPIR1
                    };
                    this._fdsPIFSP2GenTblPITTrPIR1TdPIC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                    // The label is created inside this cell and added as its only child.
                    this.InitializePolicyNameGenElement();
                    this._fdsPIFSP2GenTblPITTrPIR1TdPIC1.ChildElements.Add(this._lblPolicyNameGen); 
                }
            }

        /// <summary>
        /// Initializes _lblPolicyNameGen which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel
        /// </summary>
        public virtual void InitializePolicyNameGenElement()
        {
                // On a repeated call the whole block, including the sentence value attribute, is
                // skipped.
                if (_lblPolicyNameGen == null)
                    {
                    // Shared by HelpText, Title and Text, so the label text and its tooltip both
                    // start as "Policy Name:".
                    StringValueWrapper lblPolicyNameGenLocalizedText = new StringValueWrapper("Policy Name:");
                    // AssociatedElementId names the Id of the text box built in the next cell,
                    // linking the label to that input by Id.
                    _lblPolicyNameGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblPolicyNameGen")
                    {
                        Controller = this,
                        Id = "lblPolicyNameGen",
                        ParentElement = this._fdsPIFSP2GenTblPITTrPIR1TdPIC1,
                        HelpText = lblPolicyNameGenLocalizedText,
                        Title = lblPolicyNameGenLocalizedText,
                        Text = lblPolicyNameGenLocalizedText,
                        AssociatedElementId = "txtPolicyName"
                    };
                    // The attribute is written only when Text is a format wrapper with placeholder
                    // values; for a plain wrapper the label gets no data-sentencevalues attribute.
                    if (this._lblPolicyNameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        List<object> _lblPolicyNameGenSentenceValues = new List<object>();
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper dynamicSentenceWrapper = this._lblPolicyNameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        // One entry is made per format value in order; a value without HasValue
                        // becomes an empty name, so the count always matches the placeholders.
                        foreach (IValueWrapper<string> _lblPolicyNameGenSentenceValue in dynamicSentenceWrapper.Values)
                        {
                            // Each entry has an empty key and the resolved text as name; for
                            // example values "A" and one missing give two entries, names "A" and
                            // "".
                            _lblPolicyNameGenSentenceValues.Add(new 
                                {
                                    key = string.Empty,
                                    name = _lblPolicyNameGenSentenceValue.HasValue ? _lblPolicyNameGenSentenceValue.Value : string.Empty
                                });
                        }
                        // The list is serialized with the helper meant for HTML attribute values,
                        // so the result can be placed inside the attribute as is.
                        this._lblPolicyNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblPolicyNameGenSentenceValues);
                    }
                }
            }

        /// <summary>
        /// Initializes _fdsPIFSP2GenTblPITTrPIR1TdPIC2 which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC2Element()
        {
                // The field cell gets CSS class "Field" and holds only the policy name text box.
                if (_fdsPIFSP2GenTblPITTrPIR1TdPIC2 == null)
                    {
                    _fdsPIFSP2GenTblPITTrPIR1TdPIC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC2",
                        CssClass = "Field",
                        ParentElement = this._fdsPIFSP2GenTblPITTrPIR1
                    };
                    this._fdsPIFSP2GenTblPITTrPIR1TdPIC2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                    // Called after the label cell exists, so the text box can pick up the label in
                    // its initializer.
                    this.InitializePolicyNameElement();
                    this._fdsPIFSP2GenTblPITTrPIR1TdPIC2.ChildElements.Add(this._txtPolicyName); 
                }
            }

        /// <summary>
        /// Initializes _txtPolicyName which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox
        /// </summary>
        public virtual void InitializePolicyNameElement()
        {
                // The model is read only on the first call; a later change to
                // CurrentPasswordPolicy does not rebuild the text box here.
                if (_txtPolicyName == null)
                    {
                    StringValueWrapper txtPolicyNameLocalizedText = new StringValueWrapper("");
                    // Value takes the model's Name node once at creation, while ValueNode is a
                    // delegate that reads the same path again each time it is invoked. Name
                    // "PolicyName" is the form field name, separate from the Id "txtPolicyName";
                    // input is limited to 100 characters and the box is 250px wide.
                    this._txtPolicyName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.PasswordPolicyDisplay.txtPolicyName")
                    {
                        Controller = this,
                        Id = "txtPolicyName",
                        Name = "PolicyName",
                        ValueNode = delegate { return (base.Model.CurrentPasswordPolicy.Value.Name); },
                        CssClass = "MVCViewTextBox",
                        Width = new System.Web.UI.WebControls.Unit("250px"),
                        ParentElement = this._fdsPIFSP2GenTblPITTrPIR1TdPIC2,
                        HelpText = txtPolicyNameLocalizedText,
                        Title = txtPolicyNameLocalizedText,
                        Value = base.Model.CurrentPasswordPolicy.Value.Name,
                        MaxLength = 100
                    };
                    // Completes the two-way link: the label names this box by Id, and the box
                    // holds the label instance.
                    this._txtPolicyName.AssociatedLabel= this._lblPolicyNameGen;
// A node identifier is attached only when a policy is present, its Name node is not null and that
// node is enabled; otherwise the Name node keeps whatever NodeId it had.
if (base.Model.CurrentPasswordPolicy.HasValue && base.Model.CurrentPasswordPolicy.Value.Name != null && base.Model.CurrentPasswordPolicy.Value.Name.IsEnabled)
                                {
                    // The identifier wraps the model's Name node and repeats the label's text and
                    // sentence code, so the node carries the same caption as the label on screen.
                    MVCViewElementNodeIdentifier nodeID_txtPolicyName = new MVCViewElementNodeIdentifier(base.Model.CurrentPasswordPolicy.Value.Name);
                                nodeID_txtPolicyName.Name = "txtPolicyName";
                                nodeID_txtPolicyName.Label = new StringValueWrapper("Policy Name:");
                                nodeID_txtPolicyName.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyDisplay.lblPolicyNameGen");
                                // Stores the identifier on the model node itself, so code holding
                                // only the model can find the matching element name
                                // "txtPolicyName".
                                base.Model.CurrentPasswordPolicy.Value.Name.NodeId = nodeID_txtPolicyName;
}
                }
            }

        /// <summary>
        /// Initializes _fdsPIFSP2GenTblPITTrPIR1TdPIC3 which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC3Element()
        {
                // The validation cell receives no ChildElements collection and no children here,
                // unlike the other cells in this file.
                if (_fdsPIFSP2GenTblPITTrPIR1TdPIC3 == null)
                    {
                    // Its CSS class "Validation" marks the third column, which is why the main
                    // cell above spans three columns.
                    _fdsPIFSP2GenTblPITTrPIR1TdPIC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC3",
                        CssClass = "Validation",
                        ParentElement = this._fdsPIFSP2GenTblPITTrPIR1
                    };
                }
            }

        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2Element()
        {
                // Row 2 follows the same pattern as row 1: one cell holding one field set.
                if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 == null)
                    {
                    _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2",
                        ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentT
                    };
                    this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                    // The cell is created first and then added, so Cells holds it in position one
                    // of this row.
                    this.InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element();
                    this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2);
                }
            }

        /// <summary>
        /// Initializes _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 which is of type Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element()
        {
                // Its ParentElement is row 2, which must already be assigned by the row
                // initializer.
                if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 == null)
                    {
                    _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2_tdCTC2",
                        ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2
                    };
                    this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                    // Initializes a second field set and adds the _fdsSIFSP2Gen field as this
                    // cell's only child, with the same ordering rule as the policy information
                    // field set.
                    this.InitializeSIFSP2GenElement();
                    this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements.Add(this._fdsSIFSP2Gen); 
                }
            }
    #endregion
    }
}
