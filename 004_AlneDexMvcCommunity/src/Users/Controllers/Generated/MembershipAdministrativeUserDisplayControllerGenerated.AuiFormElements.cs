/*
 * Builds, on first use, the view elements for the administrator section of a user display form. It
 * makes a Yes/No radio group bound to the model's IsAdministrator node, and two table rows that
 * are visible only while that flag is true. Each row holds one cell containing a line-break spacer
 * followed by either an explanatory label or an add/remove list of portals. Every Initialize
 * method creates its element only while its field is still null, and row methods call cell
 * methods, which call spacer and content methods before adding each child. ParentElement reads
 * fields such as _divAUITblAUIT and _divAUITblAUITTrAUITR1TdAUITC2 at creation time, so those must
 * already be set or the parent stays null.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using AlneDex.Community;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// This class is the Controller for the MembershipAdministrativeUserDisplay in Community.
    /// </summary>
    public abstract partial class MembershipAdministrativeUserDisplayControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserDisplayModel>
    {
        #region AUI:FormElements
        
        // This region contains the initialization of the MVC Form elements
        // It includes for each connected Template Element:
        // - A virtual function that creates the Form element.
        
        /// <summary>
        /// This function initializes the radio button group '_rdbgIsAdministrator'.
        /// </summary>
        public virtual void InitializeIsAdministratorElement()
        {
            // The null check means the group is built once per controller instance, and repeated
            // calls leave the existing element untouched.
            if (this._rdbgIsAdministrator == null)
            {
                // A single empty wrapper instance is shared as both help text and title.
                StringValueWrapper helpValue = new StringValueWrapper("");
                // ValueNode is a lambda, so the model's IsAdministrator node is looked up each
                // time the element evaluates it rather than being captured here.
                _rdbgIsAdministrator = new MVCViewRadioButtonGroup("Community.Users.MembershipAdministrativeUserDisplay.rdbgIsAdministratorFalseText") { Controller = this, Id = "rdbgIsAdministrator", Name = "rdbgIsAdministrator", ValueNode = () => { return base.Model.IsAdministrator; }, ParentElement = _divAUITblAUITTrAUITR1TdAUITC2, HelpText = helpValue, Title = helpValue };
                // The boolean creator turns the single flag into two options, shown as "Yes" for
                // true and "No" for false, each paired with its own resource key.
                this._rdbgIsAdministrator.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgIsAdministrator, base.Model.IsAdministrator, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Users.MembershipAdministrativeUserDisplay.rdbgIsAdministratorTrueText", "Community.Users.MembershipAdministrativeUserDisplay.rdbgIsAdministratorFalseText");
                // The node identifier is attached only when the node exists and is enabled; a null
                // or disabled node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(base.Model.IsAdministrator, null) && base.Model.IsAdministrator.IsEnabled)
                {
                    // The identifier gets the same name as the element's Id and Name, linking the
                    // model node to this radio group.
                    MVCViewElementNodeIdentifier newId = new MVCViewElementNodeIdentifier(base.Model.IsAdministrator);
                    newId.Name = "rdbgIsAdministrator";
                    base.Model.IsAdministrator.NodeId = newId;
                }
            }
        }

        /// <summary>
        /// This function initializes the table row '_divAUITblAUITTrAUITR2'.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR2Element()
        {
            if (this._divAUITblAUITTrAUITR2 == null)
            {
                // Visibility is a delegate evaluated when queried, returning
                // IsAdministrator.Value.Value; the node must therefore exist at that point, and
                // the row shows only while the flag is true.
                this._divAUITblAUITTrAUITR2 = new MVCViewTableRow(null) { Controller = this, Id = "divAUI_tblAUIT_trAUITR2", IsVisible = new DelegateValueWrapper<bool?>(() => { return base.Model.IsAdministrator.Value.Value; }), ParentElement = _divAUITblAUIT };
                this._divAUITblAUITTrAUITR2.Cells = new MVCViewTableCellCollection();
                // The cell must be initialized first, because the Add below passes its field and
                // would otherwise pass null.
                InitializeAUIAUITAUITR2AUITC4Element();
_divAUITblAUITTrAUITR2.Cells.Add(this._divAUITblAUITTrAUITR2TdAUITC4);
            }
        }

        /// <summary>
        /// This function initializes the table cell '_divAUITblAUITTrAUITR2TdAUITC4'.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR2AUITC4Element()
        {
            if (this._divAUITblAUITTrAUITR2TdAUITC4 == null)
            {
                // The cell spans three columns; the same span is assigned again after its children
                // are added.
                this._divAUITblAUITTrAUITR2TdAUITC4 = new MVCViewTableCell(null) { Controller = this, Id = "divAUI_tblAUIT_trAUITR2_tdAUITC4", ParentElement = _divAUITblAUITTrAUITR2, ColumnSpan = new IntValueWrapper(3) };
                this._divAUITblAUITTrAUITR2TdAUITC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in call order, so the spacer comes before the label inside
                // this cell.
                InitializeAUIAUITAUITR2AUITC4SpacerElement();
                this._divAUITblAUITTrAUITR2TdAUITC4.ChildElements.Add(this._divAUITblAUITTrAUITR2TdAUITC4BrkSpacer);
                InitializePortalsTextElement();
                this._divAUITblAUITTrAUITR2TdAUITC4.ChildElements.Add(this._lblPortalsText);
                _divAUITblAUITTrAUITR2TdAUITC4.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// This function initializes the spacer '_divAUITblAUITTrAUITR2TdAUITC4BrkSpacer'.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR2AUITC4SpacerElement()
        {
            if (this._divAUITblAUITTrAUITR2TdAUITC4BrkSpacer == null)
            {
                this._divAUITblAUITTrAUITR2TdAUITC4BrkSpacer = new MVCViewBreakline(null) { Controller = this, Id = "divAUI_tblAUIT_trAUITR2_tdAUITC4_brkSpacer", ParentElement = _divAUITblAUITTrAUITR2TdAUITC4 };
            }
        }
        
        /// <summary>
        /// This function initializes the label '_lblPortalsText'.
        /// </summary>
        public virtual void InitializePortalsTextElement()
        {
            if (this._lblPortalsText == null)
            {
                // One wrapper holding the explanatory sentence is used as help text, title and
                // visible text alike.
                StringValueWrapper helpValue = new StringValueWrapper("The User is a System Administrator. The select Portals where this User will be an Administrator. If no Portal is selected the User will be an Administrator in all.");
                this._lblPortalsText = new MVCViewLabel("Community.Users.MembershipAdministrativeUserDisplay.lblPortalsText") { Controller = this, Id = "lblPortalsText", ParentElement = _divAUITblAUITTrAUITR2TdAUITC4, HelpText = helpValue, Title = helpValue, Text = helpValue };
                // This branch runs only if the label's Text wrapper is a StringFormatValueWrapper;
                // otherwise no data attribute is written.
                if (this._lblPortalsText.Text is StringFormatValueWrapper)
                {
                    var strValues = new List<object>();
                    var formattedText = this._lblPortalsText.Text as StringFormatValueWrapper;
                    foreach (var item in formattedText.Values)
                    {
                        // A missing value becomes an empty string, so the list keeps one entry per
                        // format value; for values "A" and none it yields two entries, the second
                        // with Value "".
                        strValues.Add(new { Type = "Text", Value = item.HasValue ? item.Value : "" });
                    }
                    // The entries are serialized to JSON suitable for an HTML attribute and stored
                    // as data-sentencevalues on the label.
                    this._lblPortalsText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(strValues);
                }
            }
        }
        
        /// <summary>
        /// This function initializes the table row '_divAUITblAUITTrAUITR3'.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR3Element()
        {
            if (this._divAUITblAUITTrAUITR3 == null)
            {
                // Uses the same visibility delegate as row 2, so both rows appear and disappear
                // together with the administrator flag.
                this._divAUITblAUITTrAUITR3 = new MVCViewTableRow(null) { Controller = this, Id = "divAUI_tblAUIT_trAUITR3", IsVisible = new DelegateValueWrapper<bool?>(() => { return base.Model.IsAdministrator.Value.Value; }), ParentElement = _divAUITblAUIT };
                this._divAUITblAUITTrAUITR3.Cells = new MVCViewTableCellCollection();
                // As in row 2, the cell is created before being added to the row's cell
                // collection.
                InitializeAUIAUITAUITR3AUITC5Element();
_divAUITblAUITTrAUITR3.Cells.Add(this._divAUITblAUITTrAUITR3TdAUITC5);
            }
        }

        /// <summary>
        /// This function initializes the table cell '_divAUITblAUITTrAUITR3TdAUITC5'.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR3AUITC5Element()
        {
            if (this._divAUITblAUITTrAUITR3TdAUITC5 == null)
            {
                this._divAUITblAUITTrAUITR3TdAUITC5 = new MVCViewTableCell(null) { Controller = this, Id = "divAUI_tblAUIT_trAUITR3_tdAUITC5", ParentElement = _divAUITblAUITTrAUITR3, ColumnSpan = new IntValueWrapper(3) };
                this._divAUITblAUITTrAUITR3TdAUITC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The spacer is added first and the portal list second, matching the layout of the
                // label cell above.
                InitializeAUIAUITAUITR3AUITC5SpacerElement();
                this._divAUITblAUITTrAUITR3TdAUITC5.ChildElements.Add(this._divAUITblAUITTrAUITR3TdAUITC5BrkSpacer);
                InitializePortalsElement();
                this._divAUITblAUITTrAUITR3TdAUITC5.ChildElements.Add(this._arlPortals);
                _divAUITblAUITTrAUITR3TdAUITC5.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// This function initializes the spacer '_divAUITblAUITTrAUITR3TdAUITC5BrkSpacer'.
        /// </summary>
        public virtual void InitializeAUIAUITAUITR3AUITC5SpacerElement()
        {
            if (this._divAUITblAUITTrAUITR3TdAUITC5BrkSpacer == null)
            {
                this._divAUITblAUITTrAUITR3TdAUITC5BrkSpacer = new MVCViewBreakline(null) { Controller = this, Id = "divAUI_tblAUIT_trAUITR3_tdAUITC5_brkSpacer", ParentElement = _divAUITblAUITTrAUITR3TdAUITC5 };
            }
        }
        
        /// <summary>
        /// This function initializes the Add/Remove List '_arlPortals'.
        /// </summary>
        public virtual void InitializePortalsElement()
        {
            if (this._arlPortals == null)
            {
                StringValueWrapper helpValue = new StringValueWrapper("");
                // ValueNode reads Membership.Value.PortalsIds lazily, so Membership must hold a
                // value whenever the list evaluates its bound node.
                this._arlPortals = new MVCViewAddRemoveList("Community.Users.MembershipAdministrativeUserDisplay.arlPortals") { Controller = this, Id = "arlPortals", Name = "arlPortals", ValueNode = () => { return base.Model.Membership.Value.PortalsIds; }, CssClass = "MVCViewListBox", ParentElement = _divAUITblAUITTrAUITR3TdAUITC5, HelpText = helpValue, Title = helpValue };
                // One option is built per entry in Model.Portals, with the portal's Name as text
                // and Id as value. It is selected when PortalsIds has a value containing an entry
                // equal to that Id; with PortalsIds [2, 5] and portals 1, 2, 3, only portal 2's
                // option is selected.
                this._arlPortals.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode, AlneDex.Mvc.Community.Administration.Models.PortalModel>(base.Model.Portals, new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode, AlneDex.Mvc.Community.Administration.Models.PortalModel>((item) => { return new MVCViewOption(null) { Text = item.Value.Name, Value = item.Value.Id, Selected = base.Model.Membership.Value.PortalsIds.HasValue && base.Model.Membership.Value.PortalsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)) }; }));
                // Membership.HasValue is checked before PortalsIds is touched, and the identifier
                // is attached only to an existing, enabled node.
                if (base.Model.Membership.HasValue && !object.ReferenceEquals(base.Model.Membership.Value.PortalsIds, null) && base.Model.Membership.Value.PortalsIds.IsEnabled)
                {
                    // Naming the identifier "arlPortals" ties the PortalsIds node to this list's
                    // Id and Name, as done for the radio group.
                    MVCViewElementNodeIdentifier newId = new MVCViewElementNodeIdentifier(base.Model.Membership.Value.PortalsIds);
                    newId.Name = "arlPortals";
                    base.Model.Membership.Value.PortalsIds.NodeId = newId;
                }
            }
        }
        #endregion
    }
}
