/*
 * Builds, on first request, the "Policy Rules" part of the password policy display screen's
 * view-element tree. That part is a fieldset holding a form table, whose rows hold label, field
 * and validation cells. Each Initialize method creates its element only while its backing field is
 * null and sets the element's ParentElement from the parent's field. It then calls its children's
 * initializers and adds the results to its own ChildElements or Cells, so one call to
 * InitializeSIFSP2GenElement builds the whole subtree top-down. The password length box reads
 * Model.CurrentPasswordPolicy.Value.PasswordLength, so the model must be filled before that
 * initializer runs.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyDisplayControllerGenerated : CommunityControllerBase<PasswordPolicyDisplayModel>
    {
        #region UIF
        #region SIF-SP2-Gen (fdsSIFSP2Gen)

        /// <summary>
        /// Lazy initialization for <see cref="_fdsSIFSP2Gen"/>
        /// </summary>
        public virtual void InitializeSIFSP2GenElement()
        {
            // The null check makes repeat calls return without rebuilding or re-adding children.
            // ParentElement is read from another field at this moment, so it is null unless that
            // field was assigned first.
            if (this._fdsSIFSP2Gen == null)
            {
                // One wrapper feeds help text, title and legend, so all three show "Policy Rules".
                var _helpText = new StringValueWrapper("Policy Rules");
        
                // SentenceCode extends the element's constructor code with
                // ".ScreenElementHelpText".
                this._fdsSIFSP2Gen = new MVCViewFieldSet("Community.Users.PasswordPolicyDisplay.fdsSIFSP2Gen")
                                        {
                                            Controller = this,
                                            Id = "fdsSIFSP2Gen",
                                            ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2,
                                            HelpText = _helpText, Title = _helpText, Legend = _helpText,
                    SentenceCode = "Community.Users.PasswordPolicyDisplay.fdsSIFSP2Gen.ScreenElementHelpText",
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                        };
        
                // The table initializer runs only after _fdsSIFSP2Gen is assigned, because the
                // table copies this field into its ParentElement. Swapping these steps would leave
                // the table with a null parent.
                this.InitializeSIFSP2GenSITElement();
                // The Add runs once per fieldset creation, even if the table was already built by
                // an earlier direct call to its initializer.
                this._fdsSIFSP2Gen.ChildElements.Add(this._fdsSIFSP2GenTblSIT);
                        }
        }

        /// <summary>
        /// Lazy initialization for <see cref="_fdsSIFSP2GenTblSIT"/>
        /// </summary>
        public virtual void InitializeSIFSP2GenSITElement()
        {
            // Same lazy pattern: a second call leaves the existing table and its rows as they are.
            if (this._fdsSIFSP2GenTblSIT == null)
            {
                
                // Each descendant Id extends this one with an underscore segment. For example, row
                // one's label cell is fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC1.
                this._fdsSIFSP2GenTblSIT = new MVCViewTable()
                                    {
                                        Controller = this,
                                        Id = "fdsSIFSP2Gen_tblSIT",
                                        CssClass = "Form",
                                        ParentElement = this._fdsSIFSP2Gen,
                                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                    };
        
                // Five rows are built and appended in this sequence, which is their order in
                // ChildElements. Each initializer runs before its Add, so the field being added is
                // already set.
                this.InitializeSIFSP2GenSITSIR1Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR1);
                this.InitializeSIFSP2GenSITSIR2Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2);
                this.InitializeSIFSP2GenSITSIR2NATTEMPTSElement();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2NATTEMPTS);
                this.InitializeSIFSP2GenSITSIR2BLOCKINGPERIODElement();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIOD);
                this.InitializeSIFSP2GenSITSIR3Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR3);
                        }
        }

        /// <summary>
        /// Lazy initialization for <see cref="_fdsSIFSP2GenTblSITTrSIR1"/>
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR1Element()
        {
            if (this._fdsSIFSP2GenTblSITTrSIR1 == null)
            {
                // The row sets no CssClass; only its cells carry the Label, Field and Validation
                // classes.
                this._fdsSIFSP2GenTblSITTrSIR1 = new MVCViewTableRow()
                                    {
                                        Controller = this,
                                        Id = "fdsSIFSP2Gen_tblSIT_trSIR1",
                                        ParentElement = this._fdsSIFSP2GenTblSIT
                                    };

                // Rows keep cells in a Cells collection rather than ChildElements. It must exist
                // before the first Add below, and it is created only when the row is.
                this._fdsSIFSP2GenTblSITTrSIR1.Cells = new MVCViewTableCellCollection();
                // Cells go label, field, validation: SIC1 holds the label, SIC2 the numeric box,
                // and SIC3 stays empty.
                this.InitializeSIFSP2GenSITSIR1SIC1Element();
                this._fdsSIFSP2GenTblSITTrSIR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC1);
                this.InitializeSIFSP2GenSITSIR1SIC2Element();
                this._fdsSIFSP2GenTblSITTrSIR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC2);
                this.InitializeSIFSP2GenSITSIR1SIC3Element();
                this._fdsSIFSP2GenTblSITTrSIR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC3);
                                      }
        }

        /// <summary>
        /// Lazy initialization for <see cref="_fdsSIFSP2GenTblSITTrSIR1TdSIC1"/>
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR1SIC1Element()
        {
            // Built only once; the cell's parent is row SIR1, which must already be assigned.
            if (this._fdsSIFSP2GenTblSITTrSIR1TdSIC1 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC1 = new MVCViewTableCell()
                                    {
                                        Controller = this,
                                        Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC1",
                                        CssClass = "Label",
                                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR1,
                                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                    };
            
                // The label is created while this cell exists, so the label's ParentElement points
                // at this cell rather than null.
                this.InitializePasswordLengthinDigitsGenElement();
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC1.ChildElements.Add(this._lblPasswordLengthinDigitsGen);
                                            }
        }

        /// <summary>
        /// Lazy initialization for <see cref="_lblPasswordLengthinDigitsGen"/>
        /// </summary>
        public virtual void InitializePasswordLengthinDigitsGenElement() 
        {
            // The label is created at most once, with its text fixed at that time.
            if (this._lblPasswordLengthinDigitsGen == null) 
            {

                var _helpText_Title_Text = new StringValueWrapper("Password Length (in digits):");
                // AssociatedElementId names the box by its Id. InitializePasswordLengthElement
                // links back through AssociatedLabel, so the pair depends on the string
                // "nbxPasswordLength" staying equal in both places.
                this._lblPasswordLengthinDigitsGen = new MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblPasswordLengthinDigitsGen")
                                    {
                                        Controller = this,
                                        Id = "lblPasswordLengthinDigitsGen",
                                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR1TdSIC1,
                                        HelpText = _helpText_Title_Text, Title = _helpText_Title_Text, Text = _helpText_Title_Text,
                                        AssociatedElementId = "nbxPasswordLength"
                                    };
        
                // Only when Text is a StringFormatValueWrapper are its format values written to
                // the element. Otherwise Attributes is not touched.
                if (this._lblPasswordLengthinDigitsGen.Text is StringFormatValueWrapper)
                {
                    var _b_2 = new List<object>();
                    var _stringBindwrapper_2 = this._lblPasswordLengthinDigitsGen.Text as StringFormatValueWrapper;
                    foreach(var _rI_2 in _stringBindwrapper_2.Values)
                    {
                        // Each value becomes an object with an empty BindTo, and a value without
                        // HasValue becomes an empty string. The list therefore has one entry per
                        // value: three values with the second unset give v1, "", v3.
                        _b_2.Add(new { BindTo = string.Empty, Value = _rI_2.HasValue ? _rI_2.Value : string.Empty });
                    }

                    // The list is serialized by JsonHelper for use as an HTML attribute and stored
                    // under the data-sentencevalues key.
                    this._lblPasswordLengthinDigitsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_b_2);
                }
            }
        }

        /// <summary>
        /// Lazy initialization for <see cref="_fdsSIFSP2GenTblSITTrSIR1TdSIC2"/>
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR1SIC2Element()
        {
            // Field cell, created once, with the same parent row as the label cell.
            if (this._fdsSIFSP2GenTblSITTrSIR1TdSIC2 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2 = new MVCViewTableCell()
                                    {
                                        Controller = this,
                                        Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC2",
                                        CssClass = "Field",
                                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR1,
                                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                    };
            
                // Row SIR1 builds cell SIC1 before SIC2, so the label already exists when the box
                // is created and can be linked to it.
                this.InitializePasswordLengthElement();
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC2.ChildElements.Add(this._nbxPasswordLength);
                                            }
        }

        /// <summary>
        /// Lazy initialization for <see cref="_nbxPasswordLength"/>
        /// </summary>
        public virtual void InitializePasswordLengthElement() 
        {
            // The model is read only on the first call. Later changes to the policy's bounds do
            // not reach an existing box except through ValueNode.
            if (this._nbxPasswordLength == null)
            {

                var _helpText_Title = new StringValueWrapper("");
                // ValueNode is a lambda, so it re-reads the model each time it is invoked. Value,
                // set below, is captured once here.
                this._nbxPasswordLength = new MvcViewNumericBox("Community.Users.PasswordPolicyDisplay.nbxPasswordLength")
                    {
                        Controller = this,
                        Id = "nbxPasswordLength",
                        Name = "PasswordLength",
                        ValueNode = () => this.Model.CurrentPasswordPolicy.Value.PasswordLength,
                        Width = new Unit("250px"),
                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR1TdSIC2,
                        HelpText = _helpText_Title, Title = _helpText_Title
                    };

                // This reads the label field as it stands now; if the label were not yet
                // initialized, AssociatedLabel would be null.
                this._nbxPasswordLength.AssociatedLabel = this._lblPasswordLengthinDigitsGen;
                this._nbxPasswordLength.MaskType = NumberDataMask.Integer; 
                this._nbxPasswordLength.Value = this.Model.CurrentPasswordPolicy.Value.PasswordLength;
                // A bound is copied only when the node exists and that bound has a value. For
                // example, a node with MinValue 8 and no MaxValue sets only the minimum, and the
                // box keeps its own MaxValue.
                if (this.Model.CurrentPasswordPolicy.Value.PasswordLength != null && this.Model.CurrentPasswordPolicy.Value.PasswordLength.MinValue != null && this.Model.CurrentPasswordPolicy.Value.PasswordLength.MinValue.HasValue)
                {
                    this._nbxPasswordLength.MinValue = this.Model.CurrentPasswordPolicy.Value.PasswordLength.MinValue; 
                }

                if (this.Model.CurrentPasswordPolicy.Value.PasswordLength != null && this.Model.CurrentPasswordPolicy.Value.PasswordLength.MaxValue != null && this.Model.CurrentPasswordPolicy.Value.PasswordLength.MaxValue.HasValue)
                {
                    this._nbxPasswordLength.MaxValue = this.Model.CurrentPasswordPolicy.Value.PasswordLength.MaxValue; 
                }

           
                // The node gets an identifier only when the policy has a value, the node is not
                // null and IsEnabled is true. A disabled node keeps whatever NodeId it already
                // had.
                if (this.Model.CurrentPasswordPolicy.HasValue && !ReferenceEquals(this.Model.CurrentPasswordPolicy.Value.PasswordLength, null) && this.Model.CurrentPasswordPolicy.Value.PasswordLength.IsEnabled)
                {
                    // The identifier wraps the model node itself, so the node and its NodeId refer
                    // to each other after the assignment below.
                    var _mvcViewElementNodeIdentifier_1 = new MVCViewElementNodeIdentifier(this.Model.CurrentPasswordPolicy.Value.PasswordLength);
                    // Name, Label and SentenceCode repeat the box Id and the label's text and
                    // sentence code. The node thus carries the same name, caption and code as the
                    // on-screen pair.
                    _mvcViewElementNodeIdentifier_1.Name = "nbxPasswordLength";
                    _mvcViewElementNodeIdentifier_1.Label = new StringValueWrapper("Password Length (in digits):");
                    _mvcViewElementNodeIdentifier_1.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyDisplay.lblPasswordLengthinDigitsGen");
                    this.Model.CurrentPasswordPolicy.Value.PasswordLength.NodeId = _mvcViewElementNodeIdentifier_1;
                }
            }
        }

        /// <summary>
        /// Lazy initialization for <see cref="_fdsSIFSP2GenTblSITTrSIR1TdSIC3"/>
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR1SIC3Element()
        {
            // The validation cell is created once and then left empty.
            if (this._fdsSIFSP2GenTblSITTrSIR1TdSIC3 == null)
            {
                // No ChildElements collection is created for this cell, so nothing can be added to
                // it without first assigning one.
                this._fdsSIFSP2GenTblSITTrSIR1TdSIC3 = new MVCViewTableCell()
                                    {
                                        Controller = this,
                                        Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC3",
                                        CssClass = "Validation",
                                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR1
                                    };
            }
        }

        /// <summary>
        /// Lazy initialization for <see cref="_fdsSIFSP2GenTblSITTrSIR2"/>
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2Element()
        {
            // Second row, built only once and parented to the table, which must already exist.
            if (this._fdsSIFSP2GenTblSITTrSIR2 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR2 = new MVCViewTableRow()
                                    {
                                        Controller = this,
                                        Id = "fdsSIFSP2Gen_tblSIT_trSIR2",
                                        ParentElement = this._fdsSIFSP2GenTblSIT
                                    };

                // Same label, field, validation layout as row SIR1, using cells SIC4 to SIC6.
                this._fdsSIFSP2GenTblSITTrSIR2.Cells = new MVCViewTableCellCollection();
                this.InitializeSIFSP2GenSITSIR2SIC4Element();
                this._fdsSIFSP2GenTblSITTrSIR2.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC4);
                this.InitializeSIFSP2GenSITSIR2SIC5Element();
                this._fdsSIFSP2GenTblSITTrSIR2.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5);
                this.InitializeSIFSP2GenSITSIR2SIC6Element();
                this._fdsSIFSP2GenTblSITTrSIR2.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC6);
                                      }
        }

        /// <summary>
        /// Lazy initialization for <see cref="_fdsSIFSP2GenTblSITTrSIR2TdSIC4"/>
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC4Element()
        {
            // Label cell for row SIR2, created once.
            if (this._fdsSIFSP2GenTblSITTrSIR2TdSIC4 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4 = new MVCViewTableCell()
                                    {
                                        Controller = this,
                                        Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC4",
                                        CssClass = "Label",
                                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR2,
                                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                    };
            
                // The label is initialized after this cell is assigned, so its ParentElement is
                // this cell.
                this.InitializePasswordValidationPeriodGenElement();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4.ChildElements.Add(this._lblPasswordValidationPeriodGen);
                                            }
        }

        /// <summary>
        /// Lazy initialization for <see cref="_lblPasswordValidationPeriodGen"/>
        /// </summary>
        public virtual void InitializePasswordValidationPeriodGenElement() 
        {
            // Mirrors the password length label, but for the validation period.
            if (this._lblPasswordValidationPeriodGen == null) 
            {

                var _helpText_Title_Text = new StringValueWrapper("Password Validation Period:");
                // AssociatedElementId pairs this label with the box whose Id is
                // "nbxPasswordValidationPeriod".
                this._lblPasswordValidationPeriodGen = new MVCViewLabel("Community.Users.PasswordPolicyDisplay.lblPasswordValidationPeriodGen")
                                    {
                                        Controller = this,
                                        Id = "lblPasswordValidationPeriodGen",
                                        ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC4,
                                        HelpText = _helpText_Title_Text, Title = _helpText_Title_Text, Text = _helpText_Title_Text,
                                        AssociatedElementId = "nbxPasswordValidationPeriod"
                                    };
        
                // Format values are exposed only for a StringFormatValueWrapper text, exactly as
                // for the password length label.
                if (this._lblPasswordValidationPeriodGen.Text is StringFormatValueWrapper)
                {
                    var _b_2 = new List<object>();
                    var _stringBindwrapper_2 = this._lblPasswordValidationPeriodGen.Text as StringFormatValueWrapper;
                    foreach(var _rI_2 in _stringBindwrapper_2.Values)
                    {
                        // An unset value is written as an empty string, so entry positions match
                        // the wrapper's Values.
                        _b_2.Add(new { BindTo = string.Empty, Value = _rI_2.HasValue ? _rI_2.Value : string.Empty });
                    }

                    // The JSON list is stored in the data-sentencevalues attribute, the same key
                    // the other label uses.
                    this._lblPasswordValidationPeriodGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_b_2);
                }
            }
        }
        #endregion
        #endregion
    }
}
