/*
 * Builds, on first demand, the view elements for a user's administrator setting: a Yes/No radio
 * group bound to Model.IsAdministrator and two table rows that show only while that value is true.
 * Each Initialize method creates its element only when the backing field is still null, so repeat
 * calls keep the existing instance. A parent method creates its container, then calls the child
 * initializers and adds the children in a fixed order. Clicking the radio group posts its value by
 * Ajax to the IsAdministratorClicked action.
 */
using Fenlalio.CommonLibrary.Common;
using System.Web;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Web.Mvc;
using System.Web.Routing;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserEditControllerGenerated: CommunityControllerBase<MembershipAdministrativeUserEditModel>
    {        

        /// <summary>
        /// Creates the radio group that edits Model.IsAdministrator; later calls return without
        /// changes once _rdbgIsAdministrator is set.
        /// </summary>
        public virtual void InitializeIsAdministratorElement()
        {
            if (_rdbgIsAdministrator == null)
            {
                StringValueWrapper helpTextAndTitleValueWrapper = new StringValueWrapper("");
                MembershipAdministrativeUserEditControllerGenerated thisController = this;
                // ParentElement takes whatever _divAUITblAUITTrAUITR1TdAUITC2 holds at this
                // moment, so that cell's initializer has to run first for the link to be set.
                // ValueNode is a lambda, so the group reads Model.IsAdministrator each time rather
                // than copying it now.
                _rdbgIsAdministrator = new MVCViewRadioButtonGroup("Community.Users.MembershipAdministrativeUserEdit.rdbgIsAdministratorFalseText") {Controller = this, Id="rdbgIsAdministrator", Name="rdbgIsAdministrator", ValueNode=()=>Model.IsAdministrator, ParentElement = _divAUITblAUITTrAUITR1TdAUITC2, HelpText=helpTextAndTitleValueWrapper, Title=helpTextAndTitleValueWrapper};
                // The click trigger blocks the form and posts one argument named "value", taken
                // from the group's current form value and URI-encoded. Element is a lambda, so it
                // resolves the field when the trigger runs, after the assignment above.
                _rdbgIsAdministrator.OnClick.Add(new MVCViewElementCallActionTrigger() 
                {
                    AreaName = AREA_NAME,
                    ControllerName = "MembershipAdministrativeUserEdit",
                    ActionName = "IsAdministratorClicked",
                    UseAjax = true,
                    BlockForm = true, Method= HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "value", Value = new MVCViewFormElementArgumentValue() {Element=()=> _rdbgIsAdministrator, AddEncodeUri = true}}})
                });
                // The item creator makes the two boolean choices from the same model node,
                // labelled "Yes" and "No", each paired with its own resource key.
                _rdbgIsAdministrator.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgIsAdministrator, Model.IsAdministrator, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Users.MembershipAdministrativeUserEdit.rdbgIsAdministratorTrueText", "Community.Users.MembershipAdministrativeUserEdit.rdbgIsAdministratorFalseText");
                // A node id is attached only when the model node exists and is enabled, so a
                // missing or disabled node gets no id and no null dereference happens here.
                if(!object.ReferenceEquals(Model.IsAdministrator, null) && Model.IsAdministrator.IsEnabled) Model.IsAdministrator.NodeId = new MVCViewElementNodeIdentifier(Model.IsAdministrator) { Name ="rdbgIsAdministrator"};
                // Passes the clicked action's qualified name together with the group to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new string[]{ "MembershipAdministrativeUserEdit.IsAdministratorClicked"},_rdbgIsAdministrator);
            }
        }

        /// <summary>
        /// Builds the second row, then its single cell, and adds that cell.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR2Element()
        {
            if (_divAUITblAUITTrAUITR2 == null)
            {
                MembershipAdministrativeUserEditControllerGenerated thisController = this;
                // Visibility is a delegate evaluated whenever it is read, so the row follows the
                // current IsAdministrator value and shows only while it is true. At that point
                // Model.IsAdministrator and its inner Value must be non-null, or reading .Value
                // throws.
                _divAUITblAUITTrAUITR2 = new MVCViewTableRow(null) {Controller = this, Id="divAUI_tblAUIT_trAUITR2", IsVisible=new DelegateValueWrapper<Nullable<bool>>(()=> new Nullable<bool>(Model.IsAdministrator.Value.Value)), ParentElement = _divAUITblAUIT};
                _divAUITblAUITTrAUITR2.Cells = new MVCViewTableCellCollection();
                // The cell must exist before it is added, so its initializer is called first.
                InitializeAUIAUITAUITR2AUITC4Element();
                _divAUITblAUITTrAUITR2.Cells.Add(_divAUITblAUITTrAUITR2TdAUITC4);
            }
        }

        /// <summary>
        /// Builds a cell spanning three columns that holds a break line followed by the portals
        /// explanation label, in that order.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR2AUITC4Element()
        {
            if (_divAUITblAUITTrAUITR2TdAUITC4 == null)
            {
                // ParentElement reads the row field, which the row initializer has already
                // assigned when it calls this method.
                _divAUITblAUITTrAUITR2TdAUITC4 = new MVCViewTableCell(null) {Controller = this, Id="divAUI_tblAUIT_trAUITR2_tdAUITC4", ParentElement = _divAUITblAUITTrAUITR2,  ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper((int) 3)};
                _divAUITblAUITTrAUITR2TdAUITC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAUIAUITAUITR2AUITC4SpacerElement();
                _divAUITblAUITTrAUITR2TdAUITC4.ChildElements.Add(_divAUITblAUITTrAUITR2TdAUITC4BrkSpacer);
                InitializePortalsTextElement();
                _divAUITblAUITTrAUITR2TdAUITC4.ChildElements.Add(_lblPortalsText);
                    _divAUITblAUITTrAUITR2TdAUITC4.ColumnSpan=new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper((int) 3);
            }
        }
    
        public virtual void InitializeAUIAUITAUITR2AUITC4SpacerElement()
        {
            if (_divAUITblAUITTrAUITR2TdAUITC4BrkSpacer == null)
            {
                _divAUITblAUITTrAUITR2TdAUITC4BrkSpacer = new MVCViewBreakline(null) {Controller = this, Id="divAUI_tblAUIT_trAUITR2_tdAUITC4_brkSpacer", ParentElement = _divAUITblAUITTrAUITR2TdAUITC4};
            }
        }

        /// <summary>
        /// Creates the label that explains how portal selection limits the administrator role.
        /// </summary>
        public virtual void InitializePortalsTextElement()
        {
            if (_lblPortalsText == null)
            {
                StringValueWrapper helpTextAndTitleValueWrapper = new StringValueWrapper("The User is a System Administrator. The select Portals where this User will be an Administrator. If no Portal is selected the User will be an Administrator in all.");
                // Help text, title and text share one wrapper instance, so all three show the same
                // string.
                _lblPortalsText = new MVCViewLabel("Community.Users.MembershipAdministrativeUserEdit.lblPortalsText") {Controller = this, Id="lblPortalsText",  ParentElement = _divAUITblAUITTrAUITR2TdAUITC4, HelpText=helpTextAndTitleValueWrapper, Title=helpTextAndTitleValueWrapper, Text=helpTextAndTitleValueWrapper};
                // Only a StringFormatValueWrapper text gets the sentence-values attribute; any
                // other wrapper type leaves the label without it.
                if (_lblPortalsText.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lblPortalsText.Text as StringFormatValueWrapper;
                    foreach (var sentencePartWrapper in stringFormatValueWrapper.Values)
                    {
                        // Each part becomes an object with an empty v and its value as k, or an
                        // empty k when it has none. For example, parts "A" and an unset part
                        // serialize as [{v:"",k:"A"},{v:"",k:""}].
                        sentenceValues.Add(new {v = string.Empty, k = sentencePartWrapper.HasValue ? sentencePartWrapper.Value : string.Empty});
                    }
                    _lblPortalsText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the third row, which shows under the same condition as the second, and adds its
        /// single cell.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR3Element()
        {
            if (_divAUITblAUITTrAUITR3 == null)
            {
                MembershipAdministrativeUserEditControllerGenerated thisController = this;
                // The delegate reads Model.IsAdministrator each time visibility is read, with the
                // same non-null requirement as the second row.
                _divAUITblAUITTrAUITR3 = new MVCViewTableRow(null) {Controller = this, Id="divAUI_tblAUIT_trAUITR3", IsVisible=new DelegateValueWrapper<Nullable<bool>>(()=> new Nullable<bool>(Model.IsAdministrator.Value.Value)), ParentElement = _divAUITblAUIT};
                _divAUITblAUITTrAUITR3.Cells = new MVCViewTableCellCollection();
                InitializeAUIAUITAUITR3AUITC5Element();
                _divAUITblAUITTrAUITR3.Cells.Add(_divAUITblAUITTrAUITR3TdAUITC5);
            }
        }

        /// <summary>
        /// Builds a three-column cell holding a break line and then the element in _arlPortals.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR3AUITC5Element()
        {
            if (_divAUITblAUITTrAUITR3TdAUITC5 == null)
            {
                _divAUITblAUITTrAUITR3TdAUITC5 = new MVCViewTableCell(null) {Controller = this, Id="divAUI_tblAUIT_trAUITR3_tdAUITC5", ParentElement = _divAUITblAUITTrAUITR3,  ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper((int) 3)};
                _divAUITblAUITTrAUITR3TdAUITC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAUIAUITAUITR3AUITC5SpacerElement();
                _divAUITblAUITTrAUITR3TdAUITC5.ChildElements.Add(_divAUITblAUITTrAUITR3TdAUITC5BrkSpacer);
                // InitializePortalsElement runs before the add, so the element stored in
                // _arlPortals at that point is the one placed in the cell.
                InitializePortalsElement();
                _divAUITblAUITTrAUITR3TdAUITC5.ChildElements.Add(_arlPortals);
                    _divAUITblAUITTrAUITR3TdAUITC5.ColumnSpan=new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper((int) 3);
            }
        }
    
        /// <summary>
        /// Creates the break line that spaces the portals element from the content above it,
        /// parented to the third row's cell.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR3AUITC5SpacerElement()
        {
            if (_divAUITblAUITTrAUITR3TdAUITC5BrkSpacer == null)
            {
                _divAUITblAUITTrAUITR3TdAUITC5BrkSpacer = new MVCViewBreakline(null) {Controller = this, Id="divAUI_tblAUIT_trAUITR3_tdAUITC5_brkSpacer", ParentElement = _divAUITblAUITTrAUITR3TdAUITC5};
            }
        }
    }
}
