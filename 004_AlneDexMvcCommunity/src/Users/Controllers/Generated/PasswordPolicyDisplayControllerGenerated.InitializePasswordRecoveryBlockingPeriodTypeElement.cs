/*
 * Builds, on first request, part of the password policy display screen's view-element tree: a
 * dropdown bound to the current policy's recovery-blocked type, and a nested chain of table rows,
 * cells, a fieldset, a table, a label and a checkbox slot. Each Initialize method creates its
 * element only while the backing field is null, so repeated calls return without rebuilding.
 * Containers assign their own field first, then call each child's Initialize method and add the
 * child field to their collection. Because a child reads its parent's field as ParentElement when
 * it is created, a child initialized before its parent keeps a null parent, and the parent's later
 * call skips it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
     ///<summary>
    ///Generated implementation for Password Policy Display (Community.Users.PasswordPolicyDisplay) screen
    ///</summary>
    public abstract partial class PasswordPolicyDisplayControllerGenerated : CommunityControllerBase<PasswordPolicyDisplayModel>
    {
              /// <summary>
              /// Every setting is made on a local select, and the select is stored in the field
              /// only after its item creator exists, so the field is never seen half-built.
              /// </summary>
              public virtual void InitializePasswordRecoveryBlockingPeriodTypeElement()
             {
                if (_selPasswordRecoveryBlockingPeriodType == null)
                {
                    StringValueWrapper emptyString = new StringValueWrapper("");
                    PasswordPolicyDisplayControllerGenerated t = this;
                    MVCViewSelect tempSelPasswordRecoveryBlockingPeriodType = new MVCViewSelect("Community.Users.PasswordPolicyDisplay.selPasswordRecoveryBlockingPeriodType");
                    tempSelPasswordRecoveryBlockingPeriodType.Controller = this;
                    tempSelPasswordRecoveryBlockingPeriodType.Id = "selPasswordRecoveryBlockingPeriodType";
                    tempSelPasswordRecoveryBlockingPeriodType.Name = "selPasswordRecoveryBlockingPeriodType";
                    // The delegate reads the model each time it is invoked rather than once here,
                    // so the select follows whatever policy the model holds at render or bind
                    // time.
                    tempSelPasswordRecoveryBlockingPeriodType.ValueNode = delegate() {
                        return this.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType;
                    };
                    tempSelPasswordRecoveryBlockingPeriodType.CssClass = "MVCViewDropDown";
                    tempSelPasswordRecoveryBlockingPeriodType.ParentElement = this._fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC2PasswordRecoveryBlockingPeriod;
                    tempSelPasswordRecoveryBlockingPeriodType.HelpText = emptyString;
                    tempSelPasswordRecoveryBlockingPeriodType.Title = emptyString;
                    tempSelPasswordRecoveryBlockingPeriodType.LoadMSDropdownScript = false;
                    tempSelPasswordRecoveryBlockingPeriodType.DropDownOrientation = MVCViewEnumDropDownOrientation.DropDownDown;
                    // One option is produced per node in Model.RecoveryTimeBlockedType. For an
                    // item whose value prints as X, the option's sentence code is
                    // "Community.Users.RecoveryTimeBlockedType.X", and its text and value are both
                    // "X". It is selected only when the current policy's value is present and
                    // equal to X.
                    tempSelPasswordRecoveryBlockingPeriodType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<RecoveryTimeBlockedTypeValueNode, RecoveryTimeBlockedTypeDataContract?>(this.Model.RecoveryTimeBlockedType, delegate(RecoveryTimeBlockedTypeValueNode itemPasswordRecoveryBlockingPeriodType) {
                        return new MVCViewOption("Community.Users.RecoveryTimeBlockedType." + itemPasswordRecoveryBlockingPeriodType.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemPasswordRecoveryBlockingPeriodType.Value.ToString()),
                            Value = new StringValueWrapper(itemPasswordRecoveryBlockingPeriodType.Value.ToString()),
                            Selected = (this.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType.HasValue && this.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType.Value.Equals(itemPasswordRecoveryBlockingPeriodType.Value))
                        }
                        ;
                    });
                    t._selPasswordRecoveryBlockingPeriodType = tempSelPasswordRecoveryBlockingPeriodType;
                    // Adds the enum's screen code so the option sentence codes built above can be
                    // resolved. By its name, the call adds the code only when it is absent.
                    this.IncludedScreenCodes.AddIfNew("Community.Users.RecoveryTimeBlockedType");
                    // A node id is attached only when a policy is loaded, its recovery-type node
                    // exists and that node is enabled. A disabled node is left without an
                    // identifier.
                    if (this.Model.CurrentPasswordPolicy.HasValue && this.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType != null && this.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType.IsEnabled)
                    {
                        // Wraps the node and names the identifier after the select, tying the
                        // model node back to this view element.
                        MVCViewElementNodeIdentifier rootIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType);
                        rootIdentifier.Name = "selPasswordRecoveryBlockingPeriodType";
                        this.Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType.NodeId = rootIdentifier;
                    }
                }
            }
/// <summary>
/// A cell in the blocking-period row with the "Validation" class and no child elements. Its parent
/// is read from the row field at creation time.
/// </summary>
public virtual void InitializeSIFSP2GenSITSIR2BLOCKINGPERIODSIC6Element()
            {
                if (_fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC6 == null)
                {
                    _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC6 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "fdsSIFSP2Gen_tblSIT_trSIR2BLOCKINGPERIOD_tdSIC6",
                        CssClass = "Validation",
                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIOD
                    }
                    ;
                }
                 
            }

/// <summary>
/// Row 3 of the outer table holds a single cell, which carries the password configuration fieldset.
/// </summary>
public virtual void InitializeSIFSP2GenSITSIR3Element()
            { 
                if (_fdsSIFSP2GenTblSITTrSIR3 == null)
                {
                    _fdsSIFSP2GenTblSITTrSIR3 = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "fdsSIFSP2Gen_tblSIT_trSIR3",
                        ParentElement = this._fdsSIFSP2GenTblSIT
                    };
                        
                    _fdsSIFSP2GenTblSITTrSIR3.Cells = new MVCViewTableCellCollection();
                    InitializeSIFSP2GenSITSIR3SIC9Element();
                    (_fdsSIFSP2GenTblSITTrSIR3.Cells).Add(this._fdsSIFSP2GenTblSITTrSIR3TdSIC9);
                }
            }
        
/// <summary>
/// The cell spans all three columns of the outer table so that the nested fieldset gets the full
/// row width.
/// </summary>
public virtual void InitializeSIFSP2GenSITSIR3SIC9Element()
            {
                if (_fdsSIFSP2GenTblSITTrSIR3TdSIC9 == null)
                {
                   _fdsSIFSP2GenTblSITTrSIR3TdSIC9 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "fdsSIFSP2Gen_tblSIT_trSIR3_tdSIC9",
                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR3,
                        ColumnSpan = new IntValueWrapper(3)
                    }
                    ;
                        
                    _fdsSIFSP2GenTblSITTrSIR3TdSIC9.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Builds the fieldset, and through it the whole password configuration
                    // subtree, before adding it as this cell's only child.
                    InitializePCFSP2GenElement();
                    (_fdsSIFSP2GenTblSITTrSIR3TdSIC9.ChildElements).Add(this._fdsPCFSP2Gen);
                    _fdsSIFSP2GenTblSITTrSIR3TdSIC9.ColumnSpan = new IntValueWrapper(3);
                }
            }

public virtual void InitializePCFSP2GenElement()
            {
                if (_fdsPCFSP2Gen == null)
                {
                    // The variable holds literal text despite its name. It supplies the help text,
                    // title and legend of the fieldset, while SentenceCode names the sentence used
                    // for its help text.
                    StringValueWrapper emptyString = new StringValueWrapper("Password Configuration");
                    _fdsPCFSP2Gen = new MVCViewFieldSet("Community.Users.PasswordPolicyDisplay.fdsPCFSP2Gen")
                    {
                        Controller = this,
                        Id = "fdsPCFSP2Gen",
                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR3TdSIC9,
                        HelpText = emptyString,
                        Title = emptyString,
                        Legend = emptyString,
                        SentenceCode = "Community.Users.PasswordPolicyDisplay.fdsPCFSP2Gen.ScreenElementHelpText"
                    }
                    ;
                        
                    _fdsPCFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializePCFSP2GenPCTElement();
                    (_fdsPCFSP2Gen.ChildElements).Add(this._fdsPCFSP2GenTblPCT);
                }
            }

/// <summary>
/// Inner "Form" table of the fieldset. Its rows are added to ChildElements in the order PCR1, PCR2,
/// PCR3, PCR4, and each row is built in full before it is added.
/// </summary>
public virtual void InitializePCFSP2GenPCTElement()
            {
                if (_fdsPCFSP2GenTblPCT == null)
                {
                    _fdsPCFSP2GenTblPCT = new MVCViewTable(null)
                    {
                        Controller = this,
                        Id = "fdsPCFSP2Gen_tblPCT",
                        CssClass = "Form",
                        ParentElement = this._fdsPCFSP2Gen
                    };
                        
                    _fdsPCFSP2GenTblPCT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializePCFSP2GenPCTPCR1Element();
                    (_fdsPCFSP2GenTblPCT.ChildElements).Add(this._fdsPCFSP2GenTblPCTTrPCR1);
                    InitializePCFSP2GenPCTPCR2Element();
                    (_fdsPCFSP2GenTblPCT.ChildElements).Add(this._fdsPCFSP2GenTblPCTTrPCR2);
                    InitializePCFSP2GenPCTPCR3Element();
                    (_fdsPCFSP2GenTblPCT.ChildElements).Add(this._fdsPCFSP2GenTblPCTTrPCR3);
                    InitializePCFSP2GenPCTPCR4Element();
                    (_fdsPCFSP2GenTblPCT.ChildElements).Add(this._fdsPCFSP2GenTblPCTTrPCR4);
                }
            }
        
/// <summary>
/// The first inner row has one cell, which holds the introductory label for the rules that follow.
/// </summary>
public virtual void InitializePCFSP2GenPCTPCR1Element()
            {
                if (_fdsPCFSP2GenTblPCTTrPCR1 == null)
                {
                    _fdsPCFSP2GenTblPCTTrPCR1 = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "fdsPCFSP2Gen_tblPCT_trPCR1",
                        ParentElement = this._fdsPCFSP2GenTblPCT
                    };
                        
                    _fdsPCFSP2GenTblPCTTrPCR1.Cells = new MVCViewTableCellCollection();
                    InitializePCFSP2GenPCTPCR1PCC1Element();
                    (_fdsPCFSP2GenTblPCTTrPCR1.Cells).Add(this._fdsPCFSP2GenTblPCTTrPCR1TdPCC1);
                }
            }
        
public virtual void InitializePCFSP2GenPCTPCR1PCC1Element()
            {
                if (_fdsPCFSP2GenTblPCTTrPCR1TdPCC1 == null)
                {
                   // The "Field" cell spans three columns, the width of row 2's three cells, so
                   // the label sits above them.
                   _fdsPCFSP2GenTblPCTTrPCR1TdPCC1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "fdsPCFSP2Gen_tblPCT_trPCR1_tdPCC1",
                        CssClass = "Field",
                        ParentElement = this._fdsPCFSP2GenTblPCTTrPCR1,
                        ColumnSpan = new IntValueWrapper(3)
                    }
                    ;
                        
                    _fdsPCFSP2GenTblPCTTrPCR1TdPCC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeThePasswordMustContainAtLeastOGenElement();
                    (_fdsPCFSP2GenTblPCTTrPCR1TdPCC1.ChildElements).Add(this._lblThePasswordMustContainAtLeastOGen);
                    _fdsPCFSP2GenTblPCTTrPCR1TdPCC1.ColumnSpan = new IntValueWrapper(3);
                }
            }
        
        public virtual void InitializeThePasswordMustContainAtLeastOGenElement()
            {
                if (_lblThePasswordMustContainAtLeastOGen == null)
                {
                    // Literal label text. The same value is used for the help text, the title and
                    // the visible text.
                    StringValueWrapper emptyString = new StringValueWrapper("The Password must contain at least one of the following rules:");
                    _lblThePasswordMustContainAtLeastOGen = new MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblThePasswordMustContainAtLeastOGen")
                    {
                        Controller = this,
                        Id = "lblThePasswordMustContainAtLeastOGen",
                        ParentElement = this._fdsPCFSP2GenTblPCTTrPCR1TdPCC1,
                        
                        HelpText = emptyString,
                        Title = emptyString,
                        Text = emptyString
                    }
                    ;
                    // Runs only when the label text is a format wrapper. Each of its values is
                    // stored as a pair with an empty key in the data-sentencevalues attribute, and
                    // a value that is not present becomes an empty string. For example, values "5"
                    // and one with no value become the pairs ("", "5") and ("", "").
                    if (_lblThePasswordMustContainAtLeastOGen.Text is StringFormatValueWrapper)
                    {
                        List<Object> serializableValues = new List<Object>();
                        StringFormatValueWrapper formatWrapper = _lblThePasswordMustContainAtLeastOGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> currentElem in formatWrapper.Values)
                        {
                            serializableValues.Add(new CommonPair<String, String>(String.Empty, (currentElem.HasValue ? currentElem.Value : String.Empty)));
                        }
                        // The pairs are serialized for use inside an HTML attribute, keeping the
                        // format arguments alongside the label's sentence code in the markup.
                        _lblThePasswordMustContainAtLeastOGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializableValues);
                    }
                }
            }

public virtual void InitializePCFSP2GenPCTPCR2Element()
            {
                if (_fdsPCFSP2GenTblPCTTrPCR2 == null)
                {
                    // Row 2 holds three cells in order: the "Label" cell PCC2, followed by SIC3
                    // and SIC4. Each cell is built before it is added, so Cells keeps that order.
                    _fdsPCFSP2GenTblPCTTrPCR2 = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "fdsPCFSP2Gen_tblPCT_trPCR2",
                        ParentElement = this._fdsPCFSP2GenTblPCT
                    };
                        
                    _fdsPCFSP2GenTblPCTTrPCR2.Cells = new MVCViewTableCellCollection();
                    InitializePCFSP2GenPCTPCR2PCC2Element();
                    (_fdsPCFSP2GenTblPCTTrPCR2.Cells).Add(this._fdsPCFSP2GenTblPCTTrPCR2TdPCC2);
                    InitializePCFSP2GenPCTPCR2SIC3Element();
                    (_fdsPCFSP2GenTblPCTTrPCR2.Cells).Add(this._fdsPCFSP2GenTblPCTTrPCR2TdSIC3);
                    InitializePCFSP2GenPCTPCR2SIC4Element();
                    (_fdsPCFSP2GenTblPCTTrPCR2.Cells).Add(this._fdsPCFSP2GenTblPCTTrPCR2TdSIC4);
                }
            }
        
/// <summary>
/// The "Label" cell wraps the contain-letters checkbox. The checkbox is initialized and then added
/// as the cell's only child.
/// </summary>
public virtual void InitializePCFSP2GenPCTPCR2PCC2Element()
            {
                if (_fdsPCFSP2GenTblPCTTrPCR2TdPCC2 == null)
                {
                   _fdsPCFSP2GenTblPCTTrPCR2TdPCC2 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "fdsPCFSP2Gen_tblPCT_trPCR2_tdPCC2",
                        CssClass = "Label",
                        ParentElement = this._fdsPCFSP2GenTblPCTTrPCR2
                    }
                    ;
                        
                    _fdsPCFSP2GenTblPCTTrPCR2TdPCC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeContainLettersElement();
                    (_fdsPCFSP2GenTblPCTTrPCR2TdPCC2.ChildElements).Add(this._chkContainLetters);
                }
            }
        }
}
