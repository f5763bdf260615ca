/*
 * Lazily builds part of the main form's view tree: the recipient-type radio buttons, the line
 * breaks between them, a third table cell, a separator row and the row for selecting users. Each
 * Initialize method creates its element only while its backing field is still null and reads its
 * parent from another backing field at that moment, so a parent's initializer must run before its
 * children's or the child gets a null ParentElement. The three radio buttons share the name
 * "RecipientType", bind to Model.SelectedRecipientType and each post back to RecipientTypeChanged
 * by Ajax when clicked. Row initializers create their cell collection, call each cell's
 * initializer and then add that cell, in that order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// This class represents the generated code for the ChooseOwnersController
    /// </summary>
    public abstract partial class ChooseOwnersControllerGenerated:CommunityControllerBase<ChooseOwnersModel>
    {
        /// <summary>
        /// Initializes the frmMainForm "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr2" element.
        /// </summary>
        /// <returns>Nothing</returns>
        /// <remarks>To ensure screen performance / minimize database calls the following values are automatically cached: Retrieval methods, Code Generator Rules</remarks>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Cell2br2Element() 
        {
            // The null check makes the method idempotent, so a repeated call keeps the first
            // instance and does not rebuild it; the parent cell field is read only here, at
            // creation time.
            if (this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2 == null) 
            {
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2 = new MVCViewBreakline{Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr2", ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2};
            }
        }

        /// <summary>
        /// Initializes the frmMainForm "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3" element.
        /// </summary>
        /// <returns>Nothing</returns>
        /// <remarks>To ensure screen performance / minimize database calls the following values are automatically cached: Retrieval methods, Code Generator Rules</remarks>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Cell2Radio3Element() 
        {
            // Guarded like the other initializers, so the trigger and attribute setup below runs
            // at most once per controller instance.
            if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3 == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so tooltip, title and
                // label always show the same string.
                StringValueWrapper helpText = new StringValueWrapper("Myself only");
                // thisObject is simply this; assigning through it has the same effect as assigning
                // the field directly.
                ChooseOwnersControllerGenerated thisObject = this;
                // Radio3, radio4 and radio6 all use the Name "RecipientType", which makes them one
                // exclusive group; "MYSELF" is the value this option carries, and ValueNode is a
                // lambda, so Model.SelectedRecipientType is read whenever the element asks for it,
                // not captured now.
                MVCViewRadioButton newObject = new  MVCViewRadioButton("Community.Users.ChooseOwners.frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3"){Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3", Name = "RecipientType", ValueNode = () => Model.SelectedRecipientType, ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2, HelpText = helpText, Title = helpText, Text = helpText, Value = new StringValueWrapper("MYSELF")};
                // The field is set before the remaining setup, because every later statement
                // reaches the button through the field rather than through newObject.
                thisObject._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3 = newObject;
                // This branch runs only when Text is a StringFormatValueWrapper; it then exposes
                // that wrapper's placeholder values to the page.
                if(this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = (StringFormatValueWrapper)this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.Text;
                    foreach(IValueWrapper<String> wrapedValue in wrapper.Values)
                    {
                        // Each placeholder becomes an entry with an empty name, and a wrapper
                        // without a value yields an empty string, so the list always has one entry
                        // per value; two values "a" and an empty one give
                        // [{name:"",value:"a"},{name:"",value:""}].
                        sentenceValues.Add(new {name = "",value = wrapedValue.HasValue ? wrapedValue.Value : String.Empty});
                    }
                    // The list is serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues on the rendered button.
                    this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking posts to RecipientTypeChanged on this controller and area by Ajax,
                // still submitting the form (BypassFormSubmit is false) and blocking it while the
                // request runs.
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "RecipientTypeChanged", UseAjax = true, BlockForm = true});
                // ReferenceEquals tests for a real null without going through any overloaded
                // equality; a null or disabled node gets no identifier.
                if(!object.ReferenceEquals(Model.SelectedRecipientType,null) && Model.SelectedRecipientType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SelectedRecipientType);
                    nodeId.Name = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3";
                    // Radio3, radio4 and radio6 all assign the same model node's NodeId, so
                    // whichever of them is initialized last decides the identifier it keeps.
                    Model.SelectedRecipientType.NodeId = nodeId;
                }
                // Called only after the element is stored, its click trigger attached and the
                // model's NodeId set, passing the same action key as the click trigger.
                GetServiceActionConfiguration(new string[] {"ChooseOwners.RecipientTypeChanged"}, _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3);
            }
        }

        /// <summary>
        /// Initializes the frmMainForm "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr3" element.
        /// </summary>
        /// <returns>Nothing</returns>
        /// <remarks>To ensure screen performance / minimize database calls the following values are automatically cached: Retrieval methods, Code Generator Rules</remarks>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Cell2br3Element() 
        {
            // Second line break in the same cell, placed between the first and second radio
            // options.
            if (this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3 == null) 
            {
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3 = new MVCViewBreakline{Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr3", ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2};
            }
        }

        /// <summary>
        /// Initializes the frmMainForm "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4" element.
        /// </summary>
        /// <returns>Nothing</returns>
        /// <remarks>To ensure screen performance / minimize database calls the following values are automatically cached: Retrieval methods, Code Generator Rules</remarks>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Cell2Radio4Element() 
        {
            // Same pattern as radio3, differing only in label, id and value.
            if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4 == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Pick user(s)");
                ChooseOwnersControllerGenerated thisObject = this;
                // The value "USER" is the exact string that trRowSelectUser's visibility test
                // compares against, so changing one requires changing the other.
                MVCViewRadioButton newObject = new  MVCViewRadioButton("Community.Users.ChooseOwners.frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4"){Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4", Name = "RecipientType", ValueNode = () => Model.SelectedRecipientType, ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2, HelpText = helpText, Title = helpText, Text = helpText, Value = new StringValueWrapper("USER")};
                thisObject._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4 = newObject;
                if(this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = (StringFormatValueWrapper)this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.Text;
                    foreach(IValueWrapper<String> wrapedValue in wrapper.Values)
                    {
                        sentenceValues.Add(new {name = "",value = wrapedValue.HasValue ? wrapedValue.Value : String.Empty});
                    }
                    this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "RecipientTypeChanged", UseAjax = true, BlockForm = true});
                // Overwrites any NodeId that radio3 set earlier if radio3 was initialized first.
                if(!object.ReferenceEquals(Model.SelectedRecipientType,null) && Model.SelectedRecipientType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SelectedRecipientType);
                    nodeId.Name = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4";
                    Model.SelectedRecipientType.NodeId = nodeId;
                }
                // Same action key as radio3, so all options in the group share one service
                // configuration lookup.
                GetServiceActionConfiguration(new string[] {"ChooseOwners.RecipientTypeChanged"}, _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4);
            }
        }

        /// <summary>
        /// Initializes the frmMainForm "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr5" element.
        /// </summary>
        /// <returns>Nothing</returns>
        /// <remarks>To ensure screen performance / minimize database calls the following values are automatically cached: Retrieval methods, Code Generator Rules</remarks>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Cell2br5Element() 
        {
            // Unlike the other line breaks, this one carries a visibility rule and is built
            // through a local before being stored.
            if (this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr5 == null) 
            {
                ChooseOwnersControllerGenerated thisObject = this;
                // The delegate is re-evaluated each time visibility is read, so the break follows
                // the current perspective; object.Equals returns false for a null
                // CurrentPerspective, which leaves the break visible.
                MVCViewBreakline newObject = new MVCViewBreakline{Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr5", IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentPerspective,ChooseOwnersPerspectiveEnum.Internal)), ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2};
                thisObject._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr5 = newObject;
            }
        }

        /// <summary>
        /// Initializes the frmMainForm "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio6" element.
        /// </summary>
        /// <returns>Nothing</returns>
        /// <remarks>To ensure screen performance / minimize database calls the following values are automatically cached: Retrieval methods, Code Generator Rules</remarks>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Cell2Radio6Element() 
        {
            // Third option of the RecipientType group, hidden under the same condition as brkbr5.
            if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio6 == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Ad-hoc contact");
                ChooseOwnersControllerGenerated thisObject = this;
                // The IsVisible rule matches brkbr5 exactly, so under the Internal perspective the
                // ad-hoc option and the break before it disappear together; "ADHOC" is its value.
                MVCViewRadioButton newObject = new  MVCViewRadioButton("Community.Users.ChooseOwners.frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio6"){Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio6", Name = "RecipientType", ValueNode = () => Model.SelectedRecipientType, IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentPerspective,ChooseOwnersPerspectiveEnum.Internal)), ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2, HelpText = helpText, Title = helpText, Text = helpText, Value = new StringValueWrapper("ADHOC")};
                thisObject._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio6 = newObject;
                if(this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio6.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = (StringFormatValueWrapper)this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio6.Text;
                    foreach(IValueWrapper<String> wrapedValue in wrapper.Values)
                    {
                        sentenceValues.Add(new {name = "",value = wrapedValue.HasValue ? wrapedValue.Value : String.Empty});
                    }
                    this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio6.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio6.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "RecipientTypeChanged", UseAjax = true, BlockForm = true});
                // Same node identifier rule as the other two options; this option does not have to
                // be visible for the assignment to take place.
                if(!object.ReferenceEquals(Model.SelectedRecipientType,null) && Model.SelectedRecipientType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SelectedRecipientType);
                    nodeId.Name = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio6";
                    Model.SelectedRecipientType.NodeId = nodeId;
                }
                // Made even when the button starts hidden, because visibility is decided later by
                // its delegate.
                GetServiceActionConfiguration(new string[] {"ChooseOwners.RecipientTypeChanged"}, _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio6);
            }
        }

        /// <summary>
        /// Initializes the frmMainForm "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell3" element.
        /// </summary>
        /// <returns>Nothing</returns>
        /// <remarks>To ensure screen performance / minimize database calls the following values are automatically cached: Retrieval methods, Code Generator Rules</remarks>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRow2Cell3Element() 
        {
            // The cell's parent is the second row of the main table; nothing in this method adds
            // it to that row's Cells collection.
            if (this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell3 == null) 
            {
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell3 = new MVCViewTableCell{Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRow2_tdCell3", ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2};
            }
        }

        /// <summary>
        /// Initializes the frmMainForm "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowSeparator2" element.
        /// </summary>
        /// <returns>Nothing</returns>
        /// <remarks>To ensure screen performance / minimize database calls the following values are automatically cached: Retrieval methods, Code Generator Rules</remarks>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRowSeparator2Element() 
        {
            // Builds the separator row and its single cell together; the row must be stored before
            // its cell is built, since the cell reads the row field as its parent.
            if (this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2 == null) 
            {
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2 = new MVCViewTableRow{Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowSeparator2", ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMain};
                // The collection is created before the cell is added, otherwise the Add below
                // would have no collection to work on.
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2.Cells = new MVCViewTableCellCollection();
                // The child initializer runs before Add so that the cell field is filled; adding
                // first would put a null into the collection.
                this.InitializeMainFormMainContentRow1Cell1MainRowSeparator2Cell1Element();
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Initializes the frmMainForm "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowSeparator2_tdCell1" element.
        /// </summary>
        /// <returns>Nothing</returns>
        /// <remarks>To ensure screen performance / minimize database calls the following values are automatically cached: Retrieval methods, Code Generator Rules</remarks>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRowSeparator2Cell1Element() 
        {
            if (this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2TdCell1 == null) 
            {
                // Spans three columns, the same count as the three cells trRowSelectUser adds, so
                // the separator stretches across the full table row.
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2TdCell1 = new MVCViewTableCell{Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowSeparator2_tdCell1", ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2, ColumnSpan = new IntValueWrapper(3)};
                // Assigns the span again after construction with the same value, so the result is
                // still a span of 3.
                this._frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes the trRowSelectUser element.
        /// </summary>
        /// <returns>Nothing</returns>
        /// <remarks>To ensure screen performance / minimize database calls the following values are automatically cached: Retrieval methods, Code Generator Rules</remarks>
        public virtual void InitializeRowSelectUserElement() 
        {
            // The select-user row is built with all three of its cells in one call, each cell
            // created and then added in column order.
            if (this._trRowSelectUser == null) 
            {
                ChooseOwnersControllerGenerated thisObject = this;
                // The delegate shows the row only when a recipient type is set and equals "USER",
                // the value of radio4: choosing "USER" shows it, while "MYSELF", "ADHOC" or no
                // selection hides it, and it is re-checked on each read.
                MVCViewTableRow newObject = new MVCViewTableRow{Controller = this, Id = "trRowSelectUser", IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedRecipientType.HasValue && object.Equals(Model.SelectedRecipientType.Value,"USER")), ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1TblMain};
                // Stored before the cells are initialized, because each cell reads this field as
                // its parent.
                thisObject._trRowSelectUser = newObject;
                // A fresh collection is created here, so cells start empty and end in the order
                // added below: cell 1, cell 2, cell 3.
                this._trRowSelectUser.Cells = new MVCViewTableCellCollection();
                // Each cell initializer must run before its Add, since the Add reads the field
                // that the initializer fills.
                this.InitializeRowSelectUserCell1Element();
                this._trRowSelectUser.Cells.Add(_trRowSelectUserTdCell1);
                this.InitializeRowSelectUserCell2Element();
                this._trRowSelectUser.Cells.Add(_trRowSelectUserTdCell2);
                this.InitializeRowSelectUserCell3Element();
                this._trRowSelectUser.Cells.Add(_trRowSelectUserTdCell3);
            }
        }
    }
}
