/*
 * Builds, on first use, one branch of this controller's view-element tree for editing a password
 * policy: a field cell that holds a nested table with one row of two cells, one holding a numeric
 * box for the validation period and the other a drop-down for the period type. Each Initialize
 * method creates its element only while its backing field is null, sets the parent link, then
 * calls the initializer of each child and adds the child, so one call to the top method builds the
 * whole branch and later calls change nothing. The two leaf elements bind to nodes under
 * Model.CurrentPasswordPolicy.Value, and when a node is enabled they attach a node identifier to
 * it that names the element and its label.
 */
using System;
using System.Linq.Expressions;
using System.Security.Permissions;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.Translator.Services.Contracts.Facades;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Contracts.Services;
using Fenlalio.CommonLibrary.Results.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitor;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitor.Contracts;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<PasswordPolicyEditModel>
    {
        /// <summary>
        /// Initialize all elements in the hierarchy represented by root ViewElement with id fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5Element()
        {
            // The null check builds this cell and its subtree once per controller instance; any
            // later call returns without touching the existing tree.
            if(_fdsSIFSP2GenTblSITTrSIR2TdSIC5 == null)
            {
                // The parent is whatever _fdsSIFSP2GenTblSITTrSIR2 holds at this moment, read
                // once, so that row must be built before this runs for the upward link to be
                // non-null.
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5 = new MVCViewTableCell{ Controller = this,  Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5", CssClass = "Field", ParentElement = _fdsSIFSP2GenTblSITTrSIR2 };
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                // The field was assigned just above because the child initializer reads it as its
                // ParentElement; calling the child first would leave the nested table with a null
                // parent.
                InitializeSIFSP2GenSITSIR2SIC5SICT1Element();
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5.ChildElements.Add(_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1);
            }
        }
        /// <summary>
        /// Initialize all elements in the hierarchy represented by root ViewElement with id fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1Element()
        {
            if(_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1 == null)
            {
                // The parent field read here was assigned by the calling cell initializer before
                // it called this method.
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1 = new MVCViewTable{ Controller = this,  Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1", ParentElement = _fdsSIFSP2GenTblSITTrSIR2TdSIC5 };
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                // Same order as the cell above: the table field exists before the row initializer
                // reads it as its parent.
                InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1Element();
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1.ChildElements.Add(_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1);
            }
        }
        /// <summary>
        /// Initialize all elements in the hierarchy represented by root ViewElement with id fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1Element()
        {
            if(_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 = new MVCViewTableRow{ Controller = this,  Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1", ParentElement = _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1 };
                // Rows keep their children in a Cells collection instead of ChildElements, so the
                // two cells are added there.
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Cells = new MVCViewTableCellCollection();
            
                // The order of these two init-and-add pairs fixes the cells' order in the row: the
                // numeric box cell is first and the drop-down cell second.
                InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC1Element();
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Cells.Add(_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1);
            
                InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC2Element();
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1.Cells.Add(_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2);
            }
        }
        /// <summary>
        /// Initialize all elements in the hierarchy represented by root ViewElement with id fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1_tdSICTC1
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC1Element()
        {
            if(_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1 = new MVCViewTableCell{ Controller = this,  Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1_tdSICTC1", ParentElement = _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 };
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                // The cell's field is already set, so the numeric box gets this cell as its
                // ParentElement.
                InitializePasswordValidationPeriodElement();
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1.ChildElements.Add(_nbxPasswordValidationPeriod);
            }
        }
        /// <summary>
        /// Initialize all elements in the hierarchy represented by root ViewElement with id nbxPasswordValidationPeriod
        /// </summary>
        public virtual void InitializePasswordValidationPeriodElement()
        {
            if(_nbxPasswordValidationPeriod == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both start blank.
                StringValueWrapper cacstrEMPTY_272 = new StringValueWrapper("");
            
                // The constructor argument is a sentence code formed as
                // "Community.Users.PasswordPolicyEdit." plus the element id. ValueNode is a
                // lambda, so the model node is looked up each time it is invoked, not captured
                // now.
                _nbxPasswordValidationPeriod = new MvcViewNumericBox("Community.Users.PasswordPolicyEdit.nbxPasswordValidationPeriod")
                {
                    Controller = this,  Id = "nbxPasswordValidationPeriod",  Name = "PasswordValidationPeriod", ValueNode = () => Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod, 
                    Width = new System.Web.UI.WebControls.Unit("120"), ParentElement = _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1, 
                    HelpText = cacstrEMPTY_272, 
                    Title = cacstrEMPTY_272, 
                };
                // The label field is read as it stands when this runs; if the label has not been
                // built yet, the association stays null.
                _nbxPasswordValidationPeriod.AssociatedLabel = _lblPasswordValidationPeriodGen;
                _nbxPasswordValidationPeriod.MaskType = NumberDataMask.NONE;
                // Besides the deferred ValueNode binding, the box also gets the node's current
                // value directly.
                _nbxPasswordValidationPeriod.Value = Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod;
                // A bound is copied only when the node exists and the bound holds a value; for
                // example, a MinValue without a value leaves the box's own MinValue unassigned.
                // MaxValue below follows the same rule.
                if(Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod != null && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.MinValue != null && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.MinValue.HasValue)
                {
                    _nbxPasswordValidationPeriod.MinValue = Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.MinValue;
                }
                if(Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod != null && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.MaxValue != null && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.MaxValue.HasValue)
                {
                    _nbxPasswordValidationPeriod.MaxValue = Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.MaxValue;
                }
                // Only an enabled node gets an identifier; a disabled or missing node is left with
                // whatever NodeId it already had.
                if(Model.CurrentPasswordPolicy.HasValue && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod != null && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.IsEnabled)
                {
                    // The identifier links the model node to the element name
                    // "nbxPasswordValidationPeriod", the visible label text and the label's
                    // sentence code, all set before it is stored on the node.
                    MVCViewElementNodeIdentifier cacnidentifier_273 = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod);
                    cacnidentifier_273.Name = "nbxPasswordValidationPeriod";
                    cacnidentifier_273.Label = new StringValueWrapper("Password Validation Period:");
                    cacnidentifier_273.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyEdit.lblPasswordValidationPeriodGen");
                    Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod.NodeId = cacnidentifier_273;
            	}
            }
        }
        /// <summary>
        /// Initialize all elements in the hierarchy represented by root ViewElement with id fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1_tdSICTC2
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC5SICT1SICTR1SICTC2Element()
        {
            // Same pattern as the first cell of the row, with the same row as parent.
            if(_fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2 == null)
            {
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2 = new MVCViewTableCell{ Controller = this,  Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_tblSICT1_trSICTR1_tdSICTC2", ParentElement = _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 };
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                // This cell's field is already set, so the drop-down gets this cell as its
                // ParentElement.
                InitializePasswordValidationPeriodTypeElement();
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2.ChildElements.Add(_selPasswordValidationPeriodType);
            }
        }
        /// <summary>
        /// Initialize all elements in the hierarchy represented by root ViewElement with id selPasswordValidationPeriodType
        /// </summary>
        public virtual void InitializePasswordValidationPeriodTypeElement()
        {
            if(_selPasswordValidationPeriodType == null)
            {
                // As for the numeric box, one empty wrapper serves as both HelpText and Title.
                StringValueWrapper cacstrEMPTY_274 = new StringValueWrapper("");
            
                // The drop-down is bound by lambda to the period type node, opens downward and
                // does not load the extra dropdown script; its posted name is the element id, not
                // the bare property name.
                _selPasswordValidationPeriodType = new MVCViewSelect("Community.Users.PasswordPolicyEdit.selPasswordValidationPeriodType")
                {
                    Controller = this,  Id = "selPasswordValidationPeriodType",  Name = "selPasswordValidationPeriodType", ValueNode = () => Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType, 
                    CssClass = "MVCViewDropDown",  Width = new System.Web.UI.WebControls.Unit("100"), ParentElement = _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2, 
                    HelpText = cacstrEMPTY_274, 
                    Title = cacstrEMPTY_274, 
                    LoadMSDropdownScript= false,  DropDownOrientation = MVCViewEnumDropDownOrientation.DowardDirection, 
                };
                // Options come from Model.PasswordValidationPeriodTypes, one per item. Each item's
                // Value.ToString() serves as option text, option value and sentence-code suffix,
                // so an item whose value prints as X yields code
                // "Community.Users.ValidationPeriod.X" with text and value "X". An option is
                // selected only when the current type has a value equal to the item's value. The
                // Selected expression is evaluated when the creator runs the lambda, not now.
                _selPasswordValidationPeriodType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ValidationPeriodValueNode, Nullable<AlneDex.Services.Community.Contracts.Users.ValidationPeriodDataContract>> (Model.PasswordValidationPeriodTypes, 
                        itemPasswordValidationPeriodType => new MVCViewOption(
                            "Community.Users.ValidationPeriod." + itemPasswordValidationPeriodType.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemPasswordValidationPeriodType.Value.ToString()),
                            Value = new StringValueWrapper(itemPasswordValidationPeriodType.Value.ToString()),
                            Selected = Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType.HasValue && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType.Value.Equals(itemPasswordValidationPeriodType.Value)
                        });
                // Registers the screen code that prefixes every option's sentence code; AddIfNew
                // keeps the list free of a duplicate entry if something else already registered
                // it.
                IncludedScreenCodes.AddIfNew("Community.Users.ValidationPeriod");
            
                            // As with the numeric box, the label field is taken as it is at this
                            // moment.
                            _selPasswordValidationPeriodType.AssociatedLabel = _lblPasswordValidationPeriodTypeGen;
                // Same rule as for the numeric box: only an enabled type node gets an identifier,
                // here with the drop-down's element name, its label text and its label sentence
                // code.
                if(Model.CurrentPasswordPolicy.HasValue && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType != null && Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier cacnidentifier_275 = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType);
                    cacnidentifier_275.Name = "selPasswordValidationPeriodType";
                    cacnidentifier_275.Label = new StringValueWrapper("Password Validation Period Type");
                    cacnidentifier_275.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyEdit.lblPasswordValidationPeriodTypeGen");
                    Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType.NodeId = cacnidentifier_275;
            	}
            }
        }
    }
}
