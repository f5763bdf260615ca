/*
 * Builds part of an edit form's view-element tree on demand: the username label and text box, the
 * password label and password box, the table cells and row that hold them, and the first cell of a
 * row whose visibility follows the model's IsExternal flag. Each Initialize method creates its
 * element only while its field is still null, so repeated calls return without changing anything.
 * It sets Controller, Id and ParentElement on the new element, and container methods call their
 * children's initializers before adding the resulting fields to Cells or ChildElements. A
 * container assigns its own field before calling its children, so each child's ParentElement sees
 * the new container rather than null.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using AlneDex.Mvc.Community.Tsaproxy.Models;

    /// <summary> The generated controller part.
    /// </summary>
    public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<TSAProviderEditModel>
    {
        /// <summary>
        /// Creates the username label. Its help text, title and text share one wrapper, and
        /// AssociatedElementId points the label at the element whose Id is "txtUAUserName".
        /// </summary>
        public virtual void InitializeUsernameGenElement()
        {
            if (this._lblUsernameGen == null)
            {
                var textLabelUsernameGen = new StringValueWrapper("Username:");
                this._lblUsernameGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblUsernameGen") { Controller = this, Id = "lblUsernameGen", ParentElement = this._fdsUAFSP2GenTblUATTrUAR1TdUAC1, HelpText = textLabelUsernameGen, Title = textLabelUsernameGen, Text = textLabelUsernameGen, AssociatedElementId = "txtUAUserName" };
                // Only a format-style text gets its values serialized. Each value becomes an
                // object with an empty sentenceDataId and its data, or an empty string when that
                // value has none. For example, values "a" and one without a value give entries
                // with data "a" and data "", and the list is written as JSON into the
                // data-sentencevalues attribute.
                if (this._lblUsernameGen.Text is StringFormatValueWrapper)
                {
                    var values = new System.Collections.Generic.List<object>();
                    var textLabelUsernameGenFormattedText = this._lblUsernameGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> data in textLabelUsernameGenFormattedText.Values)
                    {
                        values.Add(new { sentenceDataId = string.Empty, data = data.HasValue ? data.Value : string.Empty });
                    }

                    this._lblUsernameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Field cell for the username. It is assigned before InitializeUAUserNameElement runs so
        /// the text box gets this cell as its parent. If the text box already exists, the text
        /// box's null check leaves its earlier ParentElement in place, and it is still added here.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR1UAC2Element()
        {
            if (this._fdsUAFSP2GenTblUATTrUAR1TdUAC2 == null)
            {
                this._fdsUAFSP2GenTblUATTrUAR1TdUAC2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsUAFSP2Gen_tblUAT_trUAR1_tdUAC2", CssClass = "Field", ParentElement = this._fdsUAFSP2GenTblUATTrUAR1 };
                this._fdsUAFSP2GenTblUATTrUAR1TdUAC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUAUserNameElement();
                this._fdsUAFSP2GenTblUATTrUAR1TdUAC2.ChildElements.Add(this._txtUAUserName);
            }
        }

        /// <summary>
        /// Creates the username text box and, when the model allows, tags the model node with an
        /// identifier for this element.
        /// </summary>
        public virtual void InitializeUAUserNameElement()
        {
            if (this._txtUAUserName == null)
            {
                var textTextBoxUAUserNameeValue = new StringValueWrapper("");
                // Value reads the model's UserName once, at creation. ValueNode is a lambda that
                // reads it again each time it is invoked, so the two can differ if the model
                // changes later. Input is limited to 100 characters.
                this._txtUAUserName = new MVCViewTextBox("Community.Tsaproxy.TSAProviderEdit.txtUAUserName") { Controller = this, Id = "txtUAUserName", Name = "UAUserName", ValueNode = () => { return this.Model.CurrentTSAProvider.Value.UserName; }, CssClass = "MVCViewTextBox", Width = new System.Web.UI.WebControls.Unit("250px"), ParentElement = this._fdsUAFSP2GenTblUATTrUAR1TdUAC2, HelpText = textTextBoxUAUserNameeValue, Title = textTextBoxUAUserNameeValue, Value = this.Model.CurrentTSAProvider.Value.UserName, MaxLength = 100 };
                // Takes _lblUsernameGen as it stands at this moment, so the link is null if the
                // label has not been created yet.
                this._txtUAUserName.AssociatedLabel = this._lblUsernameGen;
                // The identifier is attached only when a provider is present, its UserName node is
                // non-null and that node is enabled. The cast to NodeBase<INode> throws an
                // InvalidCastException if the node is of another type.
                if ((this.Model.CurrentTSAProvider.HasValue)
                       && (this.Model.CurrentTSAProvider.Value.UserName != null)
                       && ((NodeBase<INode>)this.Model.CurrentTSAProvider.Value.UserName).IsEnabled)
                {
                    // The identifier carries the element name, the label text and the same
                    // sentence code the label was constructed with, tying the model node back to
                    // both elements.
                    var textTextBoxUAUserNameeNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.UserName);
                    textTextBoxUAUserNameeNodeId.Name = "txtUAUserName";
                    textTextBoxUAUserNameeNodeId.Label = new StringValueWrapper("Username:");
                    textTextBoxUAUserNameeNodeId.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblUsernameGen");
                    ((NodeBase<INode>)this.Model.CurrentTSAProvider.Value.UserName).NodeId = textTextBoxUAUserNameeNodeId;
                }
            }
        }

        /// <summary>
        /// Validation cell for the username row. It gets no child elements here.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR1UAC3Element()
        {
            if (this._fdsUAFSP2GenTblUATTrUAR1TdUAC3 == null)
            {
                this._fdsUAFSP2GenTblUATTrUAR1TdUAC3 = new MVCViewTableCell(null) { Controller = this, Id = "fdsUAFSP2Gen_tblUAT_trUAR1_tdUAC3", CssClass = "Validation", ParentElement = this._fdsUAFSP2GenTblUATTrUAR1 };
            }
        }

        /// <summary>
        /// Second row of the table. The order of the Add calls fixes the cell order: label cell,
        /// field cell, then validation cell.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR2Element()
        {
            if (this._fdsUAFSP2GenTblUATTrUAR2 == null)
            {
                this._fdsUAFSP2GenTblUATTrUAR2 = new MVCViewTableRow(null) { Controller = this, Id = "fdsUAFSP2Gen_tblUAT_trUAR2", ParentElement = this._fdsUAFSP2GenTblUAT };
                this._fdsUAFSP2GenTblUATTrUAR2.Cells = new MVCViewTableCellCollection();
                this.InitializeUAFSP2GenUATUAR2UAC4Element();
                this._fdsUAFSP2GenTblUATTrUAR2.Cells.Add(this._fdsUAFSP2GenTblUATTrUAR2TdUAC4);
                this.InitializeUAFSP2GenUATUAR2UAC5Element();
                this._fdsUAFSP2GenTblUATTrUAR2.Cells.Add(this._fdsUAFSP2GenTblUATTrUAR2TdUAC5);
                this.InitializeUAFSP2GenUATUAR2UAC6Element();
                this._fdsUAFSP2GenTblUATTrUAR2.Cells.Add(this._fdsUAFSP2GenTblUATTrUAR2TdUAC6);
            }
        }

        /// <summary>
        /// Label cell for the password row. It initializes the password label and adds it as the
        /// cell's only child.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR2UAC4Element()
        {
            if (this._fdsUAFSP2GenTblUATTrUAR2TdUAC4 == null)
            {
                this._fdsUAFSP2GenTblUATTrUAR2TdUAC4 = new MVCViewTableCell(null) { Controller = this, Id = "fdsUAFSP2Gen_tblUAT_trUAR2_tdUAC4", CssClass = "Label", ParentElement = this._fdsUAFSP2GenTblUATTrUAR2 };
                this._fdsUAFSP2GenTblUATTrUAR2TdUAC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePasswordGenElement();
                this._fdsUAFSP2GenTblUATTrUAR2TdUAC4.ChildElements.Add(this._lblPasswordGen);
            }
        }

        /// <summary>
        /// Password label, built like the username label. It targets "txtUAPassword" and uses its
        /// own sentence code.
        /// </summary>
        public virtual void InitializePasswordGenElement()
        {
            if (this._lblPasswordGen == null)
            {
                var textLabelPasswordGen = new StringValueWrapper("Password:");
                this._lblPasswordGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblPasswordGen") { Controller = this, Id = "lblPasswordGen", ParentElement = this._fdsUAFSP2GenTblUATTrUAR2TdUAC4, HelpText = textLabelPasswordGen, Title = textLabelPasswordGen, Text = textLabelPasswordGen, AssociatedElementId = "txtUAPassword" };
                // Same serialization into data-sentencevalues as for the username label, used only
                // when the text is a format wrapper.
                if (this._lblPasswordGen.Text is StringFormatValueWrapper)
                {
                    var values = new System.Collections.Generic.List<object>();
                    var textLabelPasswordGenFormattedText = this._lblPasswordGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> data in textLabelPasswordGenFormattedText.Values)
                    {
                        values.Add(new { sentenceDataId = string.Empty, data = data.HasValue ? data.Value : string.Empty });
                    }

                    this._lblPasswordGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Field cell for the password. It is assigned before the password box is created so the
        /// box's ParentElement is this cell.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR2UAC5Element()
        {
            if (this._fdsUAFSP2GenTblUATTrUAR2TdUAC5 == null)
            {
                this._fdsUAFSP2GenTblUATTrUAR2TdUAC5 = new MVCViewTableCell(null) { Controller = this, Id = "fdsUAFSP2Gen_tblUAT_trUAR2_tdUAC5", CssClass = "Field", ParentElement = this._fdsUAFSP2GenTblUATTrUAR2 };
                this._fdsUAFSP2GenTblUATTrUAR2TdUAC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUAPasswordElement();
                this._fdsUAFSP2GenTblUATTrUAR2TdUAC5.ChildElements.Add(this._txtUAPassword);
            }
        }

        /// <summary>
        /// Creates the password box the same way as the username box but as an MVCViewPassword
        /// bound to UserPassword.
        /// </summary>
        public virtual void InitializeUAPasswordElement()
        {
            if (this._txtUAPassword == null)
            {
                var textTextBoxUAPasswordeValue = new StringValueWrapper("");
                // Value is read once from UserPassword, while ValueNode reads it on each call. The
                // box is 250px wide with a 100-character limit.
                this._txtUAPassword = new MVCViewPassword("Community.Tsaproxy.TSAProviderEdit.txtUAPassword") { Controller = this, Id = "txtUAPassword", Name = "UAPassword", ValueNode = () => { return this.Model.CurrentTSAProvider.Value.UserPassword; }, CssClass = "MVCViewTextBox", Width = new System.Web.UI.WebControls.Unit("250px"), ParentElement = this._fdsUAFSP2GenTblUATTrUAR2TdUAC5, HelpText = textTextBoxUAPasswordeValue, Title = textTextBoxUAPasswordeValue, Value = this.Model.CurrentTSAProvider.Value.UserPassword, MaxLength = 100 };
                // Links the box to _lblPasswordGen as it currently stands, so the link is null if
                // the password label has not been created.
                this._txtUAPassword.AssociatedLabel = this._lblPasswordGen;
                // The identifier is attached only when a provider is present and its UserPassword
                // node is non-null and enabled. The same NodeBase<INode> cast applies as for the
                // username.
                if ((this.Model.CurrentTSAProvider.HasValue)
                       && (this.Model.CurrentTSAProvider.Value.UserPassword != null)
                       && ((NodeBase<INode>)this.Model.CurrentTSAProvider.Value.UserPassword).IsEnabled)
                {
                    var textTextBoxUAPasswordeNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.UserPassword);
                    textTextBoxUAPasswordeNodeId.Name = "txtUAPassword";
                    textTextBoxUAPasswordeNodeId.Label = new StringValueWrapper("Password:");
                    textTextBoxUAPasswordeNodeId.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblPasswordGen");
                    ((NodeBase<INode>)this.Model.CurrentTSAProvider.Value.UserPassword).NodeId = textTextBoxUAPasswordeNodeId;
                }
            }
        }

        /// <summary>
        /// Validation cell for the password row. It has no children.
        /// </summary>
        public virtual void InitializeUAFSP2GenUATUAR2UAC6Element()
        {
            if (this._fdsUAFSP2GenTblUATTrUAR2TdUAC6 == null)
            {
                this._fdsUAFSP2GenTblUATTrUAR2TdUAC6 = new MVCViewTableCell(null) { Controller = this, Id = "fdsUAFSP2Gen_tblUAT_trUAR2_tdUAC6", CssClass = "Validation", ParentElement = this._fdsUAFSP2GenTblUATTrUAR2 };
            }
        }

        /// <summary>
        /// Sixth row of the second table. It is built as label, field and validation cells in that
        /// order.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR6Element()
        {
            if (this._fdsSIFSP2GenTblSITTrSIR6 == null)
            {
                // IsVisible wraps a delegate, so the row's visibility is taken from
                // Model.IsExternal each time the wrapper is evaluated, not once at creation.
                this._fdsSIFSP2GenTblSITTrSIR6 = new MVCViewTableRow(null) { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR6", IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.IsExternal.Value.Value; }), ParentElement = this._fdsSIFSP2GenTblSIT };
                this._fdsSIFSP2GenTblSITTrSIR6.Cells = new MVCViewTableCellCollection();
                this.InitializeSIFSP2GenSITSIR6SIC14Element();
                this._fdsSIFSP2GenTblSITTrSIR6.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR6TdSIC14);
                this.InitializeSIFSP2GenSITSIR6SIC15Element();
                this._fdsSIFSP2GenTblSITTrSIR6.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR6TdSIC15);
                this.InitializeSIFSP2GenSITSIR6SIC16Element();
                this._fdsSIFSP2GenTblSITTrSIR6.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR6TdSIC16);
            }
        }

        /// <summary>
        /// Label cell of the sixth row. It initializes the certificate-authentication checkbox and
        /// adds _chkCertAuthentication as its child.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR6SIC14Element()
        {
            if (this._fdsSIFSP2GenTblSITTrSIR6TdSIC14 == null)
            {
                this._fdsSIFSP2GenTblSITTrSIR6TdSIC14 = new MVCViewTableCell(null) { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR6_tdSIC14", CssClass = "Label", ParentElement = this._fdsSIFSP2GenTblSITTrSIR6 };
                this._fdsSIFSP2GenTblSITTrSIR6TdSIC14.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCertAuthenticationElement();
                this._fdsSIFSP2GenTblSITTrSIR6TdSIC14.ChildElements.Add(this._chkCertAuthentication);
            }
        }
    }
}
