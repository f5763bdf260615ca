/*
 * Builds, on first call, part of the access recovery page as a tree of view elements: an
 * explanatory span, and a container whose visibility follows a model flag. That container holds a
 * form, a three-row table and a username text box bound to the model. Each Initialize method
 * builds its element only while its backing field is null, so repeat calls keep the existing
 * instance. Each sets Controller to this, an Id and ParentElement from the parent's field, then
 * calls its children's initializers and adds them. Parents must be initialized before children,
 * because a child reads the parent field at construction and would otherwise keep a null
 * ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logger;

using Fenlalio.CommonLibrary.MetaModels.Models;

using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Community.Contracts;
using System.Net.Mail;

using AlneDex.Mvc.Community.Users.Models;



namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region AccessRecoveryControllerGenerated
    public abstract partial class AccessRecoveryControllerGenerated : CommunityControllerBase<AccessRecoveryModel>
    {
        #region SpnRecoverPasswordUsingYourAccounGen
        
        /// <summary>
        /// Creates the span that introduces the email and security question option, parented to the
        /// div held in _tblMainContentTrR1TdC1DivSecurityQuestionOption, which should already be
        /// built when this runs.
        /// </summary>
        public virtual void InitializeRecoverPasswordUsingYourAccounGenElement()
        {
            // The null check makes the method idempotent: a second call does nothing, so settings
            // made on the span after the first call are never overwritten.
            if ((this._spnRecoverPasswordUsingYourAccounGen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the same
                // markup-bearing string becomes the tooltip, the help text and the visible text.
                StringValueWrapper text = new StringValueWrapper("Recover password using your account <b>Email & Security Question</b>");
                // Span constructors receive a dotted key string, unlike the container elements
                // below, which receive null.
                this._spnRecoverPasswordUsingYourAccounGen = new MVCViewSpan("Community.Users.AccessRecovery.spnRecoverPasswordUsingYourAccounGen")
                {
                    Controller = this,
                        Id = "spnRecoverPasswordUsingYourAccounGen",
                        ParentElement = this._tblMainContentTrR1TdC1DivSecurityQuestionOption,
                        HelpText = text,
                        Title = text,
                        Text = text,
                };
                System.Collections.Generic.List<object> values;
                StringFormatValueWrapper formattedValueWrapper;
                // The attribute is written only when Text is a StringFormatValueWrapper; otherwise
                // the span gets no data-sentencevalues attribute.
                if ((this._spnRecoverPasswordUsingYourAccounGen.Text is StringFormatValueWrapper))
                {
                    values = new System.Collections.Generic.List<object>();
                    formattedValueWrapper = (this._spnRecoverPasswordUsingYourAccounGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formattedValueWrapper.Values)
                    {
                        // Each format argument becomes an object with an empty name and its value,
                        // or an empty string when it has none. For example, two arguments "a" and
                        // an unset one yield [{name:"",value:"a"},{name:"",value:""}], in the
                        // wrapper's order.
                        values.Add(new {
                            name = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The list is serialized through JsonHelper's HTML-attribute helper, so the
                    // JSON can sit inside the attribute value.
                    this._spnRecoverPasswordUsingYourAccounGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
                }
            }
        }
        #endregion
        
        #region DivUseSecurityquestionDIV
        
        /// <summary>
        /// Creates the container for the security question route and builds its form and warning
        /// box as children, in that order, which is also their order in ChildElements.
        /// </summary>
        public virtual void InitializeUseSecurityquestionDIVElement()
        {
            if ((this._divUseSecurityquestionDIV == null))
            {
                // IsVisible is a delegate, so the model flag is read each time visibility is
                // evaluated, not when the element is created. Later changes to
                // ShowSecurityQuestionRecoveryOption on the model therefore take effect.
                this._divUseSecurityquestionDIV = new MVCViewDiv(null)
                {
                    Controller = this,
                        Id = "divUseSecurityquestionDIV",
                        IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
                        {
                            return this.Model.ShowSecurityQuestionRecoveryOption.Value.Value;
                        }),
                        ParentElement = this._tblMainContentTrR1TdC1,
                };
                // The child collection is assigned before the child initializers run so the Add
                // calls have a collection to add to.
                this._divUseSecurityquestionDIV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div's field is already assigned at this point, so the form initializer can
                // take it as its ParentElement.
                this.InitializeUseSecurityquestionDIVSubmitFormSimpleElement();
                this._divUseSecurityquestionDIV.ChildElements.Add(this._divUseSecurityquestionDIVFrmSubmitFormSimple);
                this.InitializeUseSecurityquestionDIVWarningBoxElement();
                this._divUseSecurityquestionDIV.ChildElements.Add(this._divUseSecurityquestionDIVDivWarningBox);
            }
        }
        #endregion
        
        #region DivUseSecurityquestionDIVFrmSubmitFormSimple
        
        /// <summary>
        /// Creates the form inside the security question container, with a single table as its
        /// content.
        /// </summary>
        public virtual void InitializeUseSecurityquestionDIVSubmitFormSimpleElement()
        {
            if ((this._divUseSecurityquestionDIVFrmSubmitFormSimple == null))
            {
                this._divUseSecurityquestionDIVFrmSubmitFormSimple = new MVCViewForm(null)
                {
                    Controller = this,
                        Id = "divUseSecurityquestionDIV_frmSubmitFormSimple",
                        ParentElement = this._divUseSecurityquestionDIV,
                };
                // Only the table is added as a direct child; the rows and cells are reached
                // through the table's own collections.
                this._divUseSecurityquestionDIVFrmSubmitFormSimple.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1Element();
                this._divUseSecurityquestionDIVFrmSubmitFormSimple.ChildElements.Add(this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1);
                // Adds an Enter-key trigger to the form, targeting the id that GetId returns for
                // "btnSecurityQuestionEmailBt". That element is not built in this method, so the
                // id is resolved by name alone.
                this._divUseSecurityquestionDIVFrmSubmitFormSimple.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSecurityQuestionEmailBt")));
            }
        }
        #endregion
        
        #region DivUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1
        
        /// <summary>
        /// Creates the form's table with CssClass "Form" and fills it with three rows, added in
        /// order 1, 2, 3, which is their order in ChildElements.
        /// </summary>
        public virtual void InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1Element()
        {
            if ((this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1 == null))
            {
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1 = new MVCViewTable(null)
                {
                    Controller = this,
                        Id = "divUseSecurityquestionDIV_frmSubmitFormSimple_tblUETable1",
                        ParentElement = this._divUseSecurityquestionDIVFrmSubmitFormSimple,
                        CssClass = "Form",
                };
                // Each row initializer runs just before its Add, so the table field, already
                // assigned above, is available as the row's parent.
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow1Element();
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1.ChildElements.Add(this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1);
                this.InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow2Element();
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1.ChildElements.Add(this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2);
                this.InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow3Element();
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1.ChildElements.Add(this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3);
            }
        }
        #endregion
        
        #region DivUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1
        
        /// <summary>
        /// Builds the first row, which holds only the heading cell.
        /// </summary>
        public virtual void InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow1Element()
        {
            if ((this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1 == null))
            {
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                        Id = "divUseSecurityquestionDIV_frmSubmitFormSimple_tblUETable1_trUsrRow1",
                        ParentElement = this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1,
                };
                // Rows hold their cells in a separate Cells collection rather than ChildElements.
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow1C1Element();
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1.Cells.Add(this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1TdC1);
            }
        }
        #endregion
        
        #region DivUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1TdC1
        
        /// <summary>
        /// Builds the heading cell and puts the "1. Account Username" span inside it.
        /// </summary>
        public virtual void InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow1C1Element()
        {
            if ((this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1TdC1 == null))
            {
                // A ColumnSpan of 3 lets this single cell cover the three cells of the second row
                // (field, field, validation).
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1TdC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                        Id = "divUseSecurityquestionDIV_frmSubmitFormSimple_tblUETable1_trUsrRow1_tdC1",
                        ParentElement = this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1,
                        ColumnSpan = new IntValueWrapper(3),
                };
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAccountUsernameGenElement();
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1TdC1.ChildElements.Add(this._spnAccountUsernameGen);
                // ColumnSpan is assigned again here with the same value of 3, so the cell's final
                // span is unchanged either way.
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1TdC1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        #endregion
        
        #region SpnAccountUsernameGen
        
        /// <summary>
        /// Creates the heading span for the username step, parented to the first-row cell that must
        /// already be assigned.
        /// </summary>
        public virtual void InitializeAccountUsernameGenElement()
        {
            if ((this._spnAccountUsernameGen == null))
            {
                StringValueWrapper text = new StringValueWrapper("1. Account Username");
                this._spnAccountUsernameGen = new MVCViewSpan("Community.Users.AccessRecovery.spnAccountUsernameGen")
                {
                    Controller = this,
                        Id = "spnAccountUsernameGen",
                        ParentElement = this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1TdC1,
                        HelpText = text,
                        Title = text,
                        Text = text,
                };
                System.Collections.Generic.List<object> values;
                StringFormatValueWrapper formattedValueWrapper;
                // Same rule as for the introductory span: the data-sentencevalues attribute is set
                // only if Text is a StringFormatValueWrapper.
                if ((this._spnAccountUsernameGen.Text is StringFormatValueWrapper))
                {
                    values = new System.Collections.Generic.List<object>();
                    formattedValueWrapper = (this._spnAccountUsernameGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formattedValueWrapper.Values)
                    {
                        values.Add(new {
                            name = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    this._spnAccountUsernameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
                }
            }
        }
        #endregion
        
        #region DivUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2
        
        /// <summary>
        /// Builds the second row with three cells, added in the order C1, C2, C3, matching the
        /// column span of 3 used in the first row.
        /// </summary>
        public virtual void InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow2Element()
        {
            if ((this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2 == null))
            {
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                        Id = "divUseSecurityquestionDIV_frmSubmitFormSimple_tblUETable1_trUsrRow2",
                        ParentElement = this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1,
                };
                // Each cell initializer runs immediately before its own Add, so a cell is created
                // before it is placed in the row.
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow2C1Element();
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2.Cells.Add(this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC1);
                this.InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow2C2Element();
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2.Cells.Add(this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC2);
                this.InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow2C3Element();
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2.Cells.Add(this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC3);
            }
        }
        #endregion
        
        #region DivUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC1
        
        /// <summary>
        /// Builds the input cell (CssClass "Field") and places the username text box in it.
        /// </summary>
        public virtual void InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow2C1Element()
        {
            if ((this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC1 == null))
            {
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                        Id = "divUseSecurityquestionDIV_frmSubmitFormSimple_tblUETable1_trUsrRow2_tdC1",
                        ParentElement = this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2,
                        CssClass = "Field",
                };
                // The text box initializer runs after this cell's field is set, so the text box
                // gets this cell as its parent.
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUsernameValueGenElement();
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC1.ChildElements.Add(this._txtUsernameValueGen);
            }
        }
        #endregion
        
        #region TxtUsernameValueGen
        
        /// <summary>
        /// Creates the username text box. Id and Name share the same string, and the same string is
        /// also given to the model node below.
        /// </summary>
        public virtual void InitializeUsernameValueGenElement()
        {
            if ((this._txtUsernameValueGen == null))
            {
                // An empty wrapper is shared by HelpText and Title, so the box has an empty
                // tooltip and help text.
                StringValueWrapper text = new StringValueWrapper("");
                this._txtUsernameValueGen = new MVCViewTextBox("Community.Users.AccessRecovery.txtUsernameValueGen")
                {
                    Controller = this,
                        Id = "txtUsernameValueGen",
                        Name = "txtUsernameValueGen",
                        ValueNode = () =>
                        {
                            // ValueNode returns Model.Username each time it is invoked, while
                            // Value takes the Username held by the model when the box is
                            // constructed.
                            return this.Model.Username;
                        },
                        ParentElement = this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC1,
                        HelpText = text,
                        Title = text,
                        Value = this.Model.Username,
                };
                // The node id is assigned only when Username exists and is enabled; a null or
                // disabled Username keeps whatever NodeId it had.
                if (((object.ReferenceEquals(this.Model.Username, null) == false) 
                            && this.Model.Username.IsEnabled))
                {
                    // The identifier is built from the Username node and then given the text box's
                    // Name, linking that model node to the input named "txtUsernameValueGen".
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.Username);
                    nodeId.Name = "txtUsernameValueGen";
                    this.Model.Username.NodeId = nodeId;
                }
            }
        }
        #endregion
        
        #region DivUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC2
        
        /// <summary>
        /// Builds the second cell of row two with CssClass "Field". It gets no child collection, so
        /// it renders with no content from this code.
        /// </summary>
        public virtual void InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow2C2Element()
        {
            if ((this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC2 == null))
            {
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                        Id = "divUseSecurityquestionDIV_frmSubmitFormSimple_tblUETable1_trUsrRow2_tdC2",
                        ParentElement = this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2,
                        CssClass = "Field",
                };
            }
        }
        #endregion
        
        #region DivUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC3
        
        /// <summary>
        /// Builds the third cell of row two with CssClass "Validation". Like the second cell, it is
        /// created without a ChildElements collection.
        /// </summary>
        public virtual void InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow2C3Element()
        {
            if ((this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC3 == null))
            {
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                        Id = "divUseSecurityquestionDIV_frmSubmitFormSimple_tblUETable1_trUsrRow2_tdC3",
                        ParentElement = this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2,
                        CssClass = "Validation",
                };
            }
        }
        #endregion
        
        #region DivUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3
        
        /// <summary>
        /// Builds the third row of the form table, which holds a single cell.
        /// </summary>
        public virtual void InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow3Element()
        {
            if ((this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3 == null))
            {
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                        Id = "divUseSecurityquestionDIV_frmSubmitFormSimple_tblUETable1_trUsrRow3",
                        ParentElement = this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1,
                };
                // The cell initializer runs before the Add so the row's Cells collection receives
                // an instance already parented to this row.
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeUseSecurityquestionDIVSubmitFormSimpleUETable1UsrRow3C1Element();
                this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3.Cells.Add(this._divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3TdC1);
            }
        }
        #endregion
    }
    #endregion
}
