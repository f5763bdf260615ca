/*
 * Builds, on first use, a branch of the provider display view's element tree: a read-only checkbox
 * bound to the current provider's user-authentication flag, a label cell and an empty validation
 * cell, and a row that holds the "Server Login Information" fieldset with its login table. Each
 * Initialize method creates its element only while its backing field is null and sets
 * ParentElement from a field that its caller has just filled. It then calls each child's
 * Initialize method and appends that child, so calling the top of a branch builds the whole
 * subtree once, in document order. Labels whose text is a format wrapper also get their format
 * values written into a JSON HTML attribute.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Persons;
using Fenlalio.CommonLibrary.Services.Contracts.Users;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Proxies;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tsaproxy.Models;

#endregion
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderDisplayModel>
    {
        /// <summary>
        /// Creates the checkbox once. Its ParentElement is read from the cell field at this moment,
        /// so the cell must be initialized first or the checkbox keeps a null parent.
        /// </summary>
        public virtual void InitializeUserAuthenticationP3GenElement()
        {
            // Because of the null check, repeated calls return without rebuilding anything; the
            // field has to be cleared before this can build a new checkbox.
            if (this._chkUserAuthenticationP3Gen == null)
            {
                // One empty wrapper serves as both help text and title, so neither shows any text.
                StringValueWrapper defaultStringWrapper = new StringValueWrapper(string.Empty);
                // ValueNode is a lambda and reads the model only when it is evaluated, not here.
                // IsEnabled = false keeps the box from being edited on this display screen.
                this._chkUserAuthenticationP3Gen = new MVCViewCheckBox("Community.Tsaproxy.TSAProviderDisplay.chkUserAuthenticationP3Gen") { Controller = this, Id = "chkUserAuthenticationP3Gen", Name = "chkUserAuthenticationP3Gen", ValueNode = () => base.Model.CurrentTSAProvider.Value.HasUserAuthentication, IsEnabled = false, ParentElement = this._fdsSIFSP2GenTblSITTrSIR4TdSIC10, HelpText = defaultStringWrapper, Title = defaultStringWrapper};
                // The NodeId is set only when a provider is loaded, its flag node exists and that
                // node is enabled. In every other case the node keeps whatever NodeId it already
                // had. ReferenceEquals tests for null without calling any overloaded == operator.
                if (base.Model.CurrentTSAProvider.HasValue && !Object.ReferenceEquals(base.Model.CurrentTSAProvider.Value.HasUserAuthentication, null) && base.Model.CurrentTSAProvider.Value.HasUserAuthentication.IsEnabled)
                {
                    // Names the identifier after the checkbox's Id, so the model node and the view
                    // element carry the same name.
                    var identifier = new MVCViewElementNodeIdentifier(base.Model.CurrentTSAProvider.Value.HasUserAuthentication);
                    identifier.Name = "chkUserAuthenticationP3Gen";
                    base.Model.CurrentTSAProvider.Value.HasUserAuthentication.NodeId = identifier;
                }
            }
        }

        /// <summary>
        /// Creates the field cell of row 4, then the label inside it. The cell is assigned before
        /// the label is built, so the label's ParentElement is this cell and not null.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR4SIC11Element()
        {
            if (this._fdsSIFSP2GenTblSITTrSIR4TdSIC11 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR4TdSIC11 = new MVCViewTableCell(null) { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR4_tdSIC11", CssClass = "Field", ParentElement = this._fdsSIFSP2GenTblSITTrSIR4 };
                this._fdsSIFSP2GenTblSITTrSIR4TdSIC11.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeServerRequiresLoginAuthenticatGenElement();
                this._fdsSIFSP2GenTblSITTrSIR4TdSIC11.ChildElements.Add(this._lblServerRequiresLoginAuthenticatGen);
            }
        }

        /// <summary>
        /// Creates the static label with one wrapper used as text, title and help.
        /// </summary>
        public virtual void InitializeServerRequiresLoginAuthenticatGenElement()
        {
            if (this._lblServerRequiresLoginAuthenticatGen == null)
            {
                StringValueWrapper defaultStringWrapper = new StringValueWrapper("Server requires login authentication");
                this._lblServerRequiresLoginAuthenticatGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblServerRequiresLoginAuthenticatGen") { Controller = this, Id = "lblServerRequiresLoginAuthenticatGen", ParentElement = this._fdsSIFSP2GenTblSITTrSIR4TdSIC11, HelpText = defaultStringWrapper, Title = defaultStringWrapper, Text = defaultStringWrapper};
                // Runs only when the label's Text is a StringFormatValueWrapper. It emits one
                // entry per format value, each with an empty name. A value without HasValue
                // becomes an empty string, so two values with the second unset give [{"" , v1},
                // {"" , ""}].
                if (this._lblServerRequiresLoginAuthenticatGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = this._lblServerRequiresLoginAuthenticatGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValue in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new {SentenceVarName = string.Empty, SentenceVarValue = formatValue.HasValue ? formatValue.Value : string.Empty});
                    }
                    // The serialized list goes into the data-sentencevalues attribute, where it
                    // can be read from the rendered HTML.
                    this._lblServerRequiresLoginAuthenticatGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// The validation cell of row 4 is created with no child elements.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR4SIC12Element()
        {
            if (this._fdsSIFSP2GenTblSITTrSIR4TdSIC12 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR4TdSIC12 = new MVCViewTableCell(null) { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR4_tdSIC12", CssClass = "Validation", ParentElement = this._fdsSIFSP2GenTblSITTrSIR4 };
            }
        }

        public virtual void InitializeSIFSP2GenSITSIR5Element()
        {
            if (this._fdsSIFSP2GenTblSITTrSIR5 == null)
            {
                // Row 5 shows only when the model is external and the provider has user
                // authentication. The delegate runs whenever visibility is read, so the row
                // follows later changes to the model without being rebuilt.
                this._fdsSIFSP2GenTblSITTrSIR5 = new MVCViewTableRow(null) { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR5", IsVisible = new DelegateValueWrapper<bool?>(() => ((base.Model.IsExternal.Value.Value) && (base.Model.CurrentTSAProvider.Value.HasUserAuthentication.Value.Value))), ParentElement = this._fdsSIFSP2GenTblSIT };
                this._fdsSIFSP2GenTblSITTrSIR5.Cells = new MVCViewTableCellCollection();
                this.InitializeSIFSP2GenSITSIR5PIC13Element();
                this._fdsSIFSP2GenTblSITTrSIR5.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR5TdPIC13);
            }
        }

        public virtual void InitializeSIFSP2GenSITSIR5PIC13Element()
        {
            if (this._fdsSIFSP2GenTblSITTrSIR5TdPIC13 == null)
            {
                // A span of 3 lets this single cell cover the width of three-cell rows such as row
                // 4, which has cells 10, 11 and 12.
                this._fdsSIFSP2GenTblSITTrSIR5TdPIC13 = new MVCViewTableCell(null) { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR5_tdPIC13", ParentElement = this._fdsSIFSP2GenTblSITTrSIR5, ColumnSpan = new IntValueWrapper(3)};
                this._fdsSIFSP2GenTblSITTrSIR5TdPIC13.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset is built after the cell is assigned, because the fieldset takes
                // this cell as its ParentElement.
                this.InitializeUAFSP2GenElement();
                this._fdsSIFSP2GenTblSITTrSIR5TdPIC13.ChildElements.Add(this._fdsUAFSP2Gen);
                this._fdsSIFSP2GenTblSITTrSIR5TdPIC13.ColumnSpan = new IntValueWrapper(3);
            }
        }

        public virtual void InitializeUAFSP2GenElement()
        {
            if (this._fdsUAFSP2Gen == null)
            {
                // A single wrapper supplies help, title and legend. SentenceCode names the
                // localized help-text entry for the fieldset.
                StringValueWrapper defaultStringWrapper = new StringValueWrapper("Server Login Information");
                this._fdsUAFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSAProviderDisplay.fdsUAFSP2Gen") { Controller = this, Id = "fdsUAFSP2Gen", ParentElement = this._fdsSIFSP2GenTblSITTrSIR5TdPIC13, HelpText = defaultStringWrapper, Title = defaultStringWrapper, Legend = defaultStringWrapper, SentenceCode = "Community.Tsaproxy.TSAProviderDisplay.fdsUAFSP2Gen.ScreenElementHelpText"};
                this._fdsUAFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is initialized before it is added, so the fieldset's only child is the
                // fully built table.
                this.InitializeUAFSP2GenUATElement();
                this._fdsUAFSP2Gen.ChildElements.Add(this._fdsUAFSP2GenTblUAT);
            }
        }

        public virtual void InitializeUAFSP2GenUATElement()
        {
            if (this._fdsUAFSP2GenTblUAT == null)
            {
                // A table with the "Form" CSS class whose two rows are added in order: first the
                // username row, then the second row.
                this._fdsUAFSP2GenTblUAT = new MVCViewTable(null) { Controller = this, Id = "fdsUAFSP2Gen_tblUAT", CssClass = "Form", ParentElement = this._fdsUAFSP2Gen };
                this._fdsUAFSP2GenTblUAT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUAFSP2GenUATUAR1Element();
                this._fdsUAFSP2GenTblUAT.ChildElements.Add(this._fdsUAFSP2GenTblUATTrUAR1);
                this.InitializeUAFSP2GenUATUAR2Element();
                this._fdsUAFSP2GenTblUAT.ChildElements.Add(this._fdsUAFSP2GenTblUATTrUAR2);
            }
        }

        public virtual void InitializeUAFSP2GenUATUAR1Element()
        {
            if (this._fdsUAFSP2GenTblUATTrUAR1 == null)
            {
                // The row's cells are appended in the order label, field, third cell, and that
                // order is the left-to-right order of the columns.
                this._fdsUAFSP2GenTblUATTrUAR1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsUAFSP2Gen_tblUAT_trUAR1", ParentElement = this._fdsUAFSP2GenTblUAT };
                this._fdsUAFSP2GenTblUATTrUAR1.Cells = new MVCViewTableCellCollection();
                this.InitializeUAFSP2GenUATUAR1UAC1Element();
                this._fdsUAFSP2GenTblUATTrUAR1.Cells.Add(this._fdsUAFSP2GenTblUATTrUAR1TdUAC1);
                this.InitializeUAFSP2GenUATUAR1UAC2Element();
                this._fdsUAFSP2GenTblUATTrUAR1.Cells.Add(this._fdsUAFSP2GenTblUATTrUAR1TdUAC2);
                this.InitializeUAFSP2GenUATUAR1UAC3Element();
                this._fdsUAFSP2GenTblUATTrUAR1.Cells.Add(this._fdsUAFSP2GenTblUATTrUAR1TdUAC3);
            }
        }

        public virtual void InitializeUAFSP2GenUATUAR1UAC1Element()
        {
            if (this._fdsUAFSP2GenTblUATTrUAR1TdUAC1 == null)
            {
                // The "Label" cell holds the Username caption. Its field is assigned before the
                // label is built, so the label gets this cell as its parent.
                this._fdsUAFSP2GenTblUATTrUAR1TdUAC1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsUAFSP2Gen_tblUAT_trUAR1_tdUAC1", CssClass = "Label", ParentElement = this._fdsUAFSP2GenTblUATTrUAR1 };
                this._fdsUAFSP2GenTblUATTrUAR1TdUAC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUsernameGenElement();
                this._fdsUAFSP2GenTblUATTrUAR1TdUAC1.ChildElements.Add(this._lblUsernameGen);
            }
        }

        public virtual void InitializeUsernameGenElement()
        {
            if (this._lblUsernameGen == null)
            {
                // Same pattern as the login-authentication label. The sentence-values attribute is
                // written only if the text wrapper is a format wrapper.
                StringValueWrapper defaultStringWrapper = new StringValueWrapper("Username:");
                this._lblUsernameGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblUsernameGen") { Controller = this, Id = "lblUsernameGen", ParentElement = this._fdsUAFSP2GenTblUATTrUAR1TdUAC1, HelpText = defaultStringWrapper, Title = defaultStringWrapper, Text = defaultStringWrapper};
                if (this._lblUsernameGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = this._lblUsernameGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValue in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new {SentenceVarName = string.Empty, SentenceVarValue = formatValue.HasValue ? formatValue.Value : string.Empty});
                    }
                    this._lblUsernameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeUAFSP2GenUATUAR1UAC2Element()
        {
            if (this._fdsUAFSP2GenTblUATTrUAR1TdUAC2 == null)
            {
                // The "Field" cell of the username row. Its one child, the user-name span, is
                // initialized and then appended, and that span takes this cell as its parent.
                this._fdsUAFSP2GenTblUATTrUAR1TdUAC2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsUAFSP2Gen_tblUAT_trUAR1_tdUAC2", CssClass = "Field", ParentElement = this._fdsUAFSP2GenTblUATTrUAR1 };
                this._fdsUAFSP2GenTblUATTrUAR1TdUAC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUAFSP2GenUATUAR1UAC2UAUserNameElement();
                this._fdsUAFSP2GenTblUATTrUAR1TdUAC2.ChildElements.Add(this._fdsUAFSP2GenTblUATTrUAR1TdUAC2SpnUAUserName);
            }
        }
    }
}
