/*
 * Builds, on demand, the communication-settings part of the procedure edit view: a fieldset
 * holding a one-row table whose first cell holds a label, whose second holds a dropdown bound to
 * the current request's clarification format, and whose third comes from its own initializer. Each
 * Initialize method works the same way: a null check on its field makes it run once, it creates
 * the element, sets Controller, Id and ParentElement, stores it in the field, runs the
 * initializers of its children, adds them, and registers itself with AddViewElementInstance. Calls
 * flow top-down from InitializeCommunicationSettingsElement, and each parent is stored before its
 * children run so they can read it as their ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public abstract partial class ProcedureEditControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Read as the fieldset's ParentElement at the moment the fieldset is built; nothing in
        /// these methods assigns it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRequestSettingsWrapper;
        /// <summary>
        /// Root of this subtree; it stays null until InitializeCommunicationSettingsElement runs,
        /// and once set it turns later calls of that method into no-ops.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsCommunicationSettings;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsCommunicationSettingsTblCommunicationSettings;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsCommunicationSettingsTblCommunicationSettingsTrRow1;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDefineClarificationFormat;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selClarificationTypeSelected;
        /// <summary>
        /// Holds whatever InitializeCommunicationSettingsCommunicationSettingsRow1Cell3Element
        /// leaves in it; the row adds that value as its third cell.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell3;
        /// <summary>
        /// Entry point for the subtree: it builds the fieldset, pulls in the table through its
        /// initializer and registers the fieldset under the key "CommunicationSettings", which
        /// differs from its Id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void InitializeCommunicationSettingsElement()
        {
            // The guard means the fieldset is created and registered only once, however many times
            // this runs.
            if (this._fdsCommunicationSettings == null)
            {
                // The legend is a fixed string wrapper; the SentenceCode set below is a separate
                // value.
                var stringValueWrapperss
                = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Communication Settings");
                var fdsCommunicationSettings = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsCommunicationSettings");

                fdsCommunicationSettings.Controller = this;
                fdsCommunicationSettings.Id = "fdsCommunicationSettings";
                // Wrapped in a delegate, so visibility is worked out from the model each time it
                // is read, not once here. It is true only when DefineAdvancedSettings is non-null,
                // has a value, and that inner nullable holds true, and the session flag
                // DefineClarificationFormatIsActive then equals boxed true; a null or non-bool
                // flag gives false. Example: inner value null gives false without reading the
                // flag; inner true with flag true gives true.
                fdsCommunicationSettings.IsVisible
                    = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.DefineAdvancedSettings != null && this.Model.CurrentRequest.Value.DefineAdvancedSettings.HasValue && this.Model.CurrentRequest.Value.DefineAdvancedSettings.Value.HasValue && this.Model.CurrentRequest.Value.DefineAdvancedSettings.Value.Value ? object.Equals(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.SessionResourceProvider.DefineClarificationFormatIsActive, true) : false);

                fdsCommunicationSettings.ParentElement = this._divRequestSettingsWrapper;
                fdsCommunicationSettings.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsCommunicationSettings";
                // Stored before the child initializer runs, because the table reads this field as
                // its ParentElement.
                this._fdsCommunicationSettings = fdsCommunicationSettings;
                _fdsCommunicationSettings.Legend = stringValueWrapperss;
                // A new collection is made each time the fieldset is built; children are added
                // only after their initializers have run.
                _fdsCommunicationSettings.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the table was already built by an earlier direct call, that instance is added
                // as it is, keeping the ParentElement it got at that time.
                InitializeCommunicationSettingsCommunicationSettingsElement();
                _fdsCommunicationSettings.ChildElements.Add(_fdsCommunicationSettingsTblCommunicationSettings);
                AddViewElementInstance("CommunicationSettings", this._fdsCommunicationSettings);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void InitializeCommunicationSettingsCommunicationSettingsElement()
        {
            if (this._fdsCommunicationSettingsTblCommunicationSettings == null)
            {
                var fdsCommunicationSettingsTblCommunicationSettings = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);

                fdsCommunicationSettingsTblCommunicationSettings.Controller = this;
                // Ids chain the parent Id with an underscore, so the cells end up as e.g.
                // "fdsCommunicationSettings_tblCommunicationSettings_trRow1_tdCell1".
                fdsCommunicationSettingsTblCommunicationSettings.Id = "fdsCommunicationSettings_tblCommunicationSettings";
                fdsCommunicationSettingsTblCommunicationSettings.CssClass = "Form";
                fdsCommunicationSettingsTblCommunicationSettings.ParentElement = this._fdsCommunicationSettings;
                // Stored before the row is built so the row's ParentElement is not null.
                this._fdsCommunicationSettingsTblCommunicationSettings = fdsCommunicationSettingsTblCommunicationSettings;
                _fdsCommunicationSettingsTblCommunicationSettings.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeCommunicationSettingsCommunicationSettingsRow1Element();
                _fdsCommunicationSettingsTblCommunicationSettings.ChildElements.Add(_fdsCommunicationSettingsTblCommunicationSettingsTrRow1);
                // The registry key repeats the word, following the pattern of parent key plus
                // local name.
                AddViewElementInstance("CommunicationSettingsCommunicationSettings", this._fdsCommunicationSettingsTblCommunicationSettings);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void InitializeCommunicationSettingsCommunicationSettingsRow1Element()
        {
            if (this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1 == null)
            {
                var fdsCommunicationSettingsTblCommunicationSettingsTrRow1
                    = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);

                fdsCommunicationSettingsTblCommunicationSettingsTrRow1.Controller = this;
                fdsCommunicationSettingsTblCommunicationSettingsTrRow1.Id = "fdsCommunicationSettings_tblCommunicationSettings_trRow1";
                fdsCommunicationSettingsTblCommunicationSettingsTrRow1.ParentElement = this._fdsCommunicationSettingsTblCommunicationSettings;
                this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1 = fdsCommunicationSettingsTblCommunicationSettingsTrRow1;
                // A row keeps its children in Cells, a cell collection, not in ChildElements like
                // the other containers.
                _fdsCommunicationSettingsTblCommunicationSettingsTrRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cells are added in the order label cell, select cell, third cell, each right
                // after its initializer has filled its field.
                InitializeCommunicationSettingsCommunicationSettingsRow1Cell1Element();
                _fdsCommunicationSettingsTblCommunicationSettingsTrRow1.Cells.Add(_fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1);
                InitializeCommunicationSettingsCommunicationSettingsRow1Cell2Element();
                _fdsCommunicationSettingsTblCommunicationSettingsTrRow1.Cells.Add(_fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2);
                InitializeCommunicationSettingsCommunicationSettingsRow1Cell3Element();
                _fdsCommunicationSettingsTblCommunicationSettingsTrRow1.Cells.Add(_fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell3);
                AddViewElementInstance("CommunicationSettingsCommunicationSettingsRow1", this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void InitializeCommunicationSettingsCommunicationSettingsRow1Cell1Element()
        {
            if (this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1 == null)
            {
                var fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1
                    = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);

                fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1.Controller = this;
                fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1.Id = "fdsCommunicationSettings_tblCommunicationSettings_trRow1_tdCell1";
                // The first cell gets the "Label" class and the second gets "Field", which sets
                // apart the caption and the input.
                fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1.CssClass = "Label";
                fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1.ParentElement = this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1;
                // Stored before the label is built, because the label reads this field as its
                // ParentElement.
                this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1 = fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1;
                _fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDefineClarificationFormatElement();
                _fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1.ChildElements.Add(_lblDefineClarificationFormat);
                AddViewElementInstance("CommunicationSettingsCommunicationSettingsRow1Cell1", this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void InitializeDefineClarificationFormatElement()
        {
            if (this._lblDefineClarificationFormat == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // text.
                var stringValueWrapperss
                    = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Clarifications Format");

                var lblDefineClarificationFormat = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDefineClarificationFormat");

                lblDefineClarificationFormat.Controller = this;
                lblDefineClarificationFormat.Id = "lblDefineClarificationFormat";
                lblDefineClarificationFormat.ParentElement = this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell1;
                lblDefineClarificationFormat.HelpText = stringValueWrapperss;
                lblDefineClarificationFormat.Title = stringValueWrapperss;
                lblDefineClarificationFormat.Text = stringValueWrapperss;
                this._lblDefineClarificationFormat = lblDefineClarificationFormat;
                // This runs only when Text is a StringFormatValueWrapper. It then copies each
                // format value into an object with an empty FieldName and a RealValue, which falls
                // back to an empty string when the value has none. Example: values holding "a" and
                // nothing give [{FieldName:"",RealValue:"a"},{FieldName:"",RealValue:""}].
                if (_lblDefineClarificationFormat.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var wrapper = this._lblDefineClarificationFormat.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach(var value in wrapper.Values) {
                        sentenceValues.Add(new { FieldName = string.Empty, RealValue = value.HasValue ? value.Value : string.Empty});
                    }

                    // The list is serialized into the data-sentencevalues HTML attribute, so the
                    // values travel with the rendered label.
                    _lblDefineClarificationFormat.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The label is registered only after the attribute step, so the registered
                // instance already carries the attribute when one applies.
                AddViewElementInstance("DefineClarificationFormat", this._lblDefineClarificationFormat);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void InitializeCommunicationSettingsCommunicationSettingsRow1Cell2Element()
        {
            if (this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2 == null)
            {
                var fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2
                    = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);

                fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2.Controller = this;
                fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2.Id = "fdsCommunicationSettings_tblCommunicationSettings_trRow1_tdCell2";
                // This cell holds the clarification dropdown, and its parent row is read from the
                // field set before the cells were built.
                fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2.CssClass = "Field";
                fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2.ParentElement = this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1;
                this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2 = fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2;
                _fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeClarificationTypeSelectedElement();
                _fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2.ChildElements.Add(_selClarificationTypeSelected);
                AddViewElementInstance("CommunicationSettingsCommunicationSettingsRow1Cell2", this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void InitializeClarificationTypeSelectedElement()
        {
            if (this._selClarificationTypeSelected == null)
            {
                // An empty wrapper, so the select has blank help text and a blank title.
                var stringValueWrapperss
                         = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);

                var selClarificationTypeSelected = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selClarificationTypeSelected");

                selClarificationTypeSelected.Controller = this;
                selClarificationTypeSelected.Id = "selClarificationTypeSelected";
                selClarificationTypeSelected.Name = "selClarificationTypeSelected";
                // The bound value is read through a delegate, so the select picks up the request's
                // ClarificationFormat when it is evaluated, not a copy taken here.
                selClarificationTypeSelected.ValueNode = () => this.Model.CurrentRequest.Value.ClarificationFormat;
                // The width is fixed at 400 pixels whatever the content.
                selClarificationTypeSelected.Width = new System.Web.UI.WebControls.Unit(400.0, System.Web.UI.WebControls.UnitType.Pixel);

                selClarificationTypeSelected.ParentElement = this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell2;
                selClarificationTypeSelected.HelpText = stringValueWrapperss;
                selClarificationTypeSelected.Title = stringValueWrapperss;
                selClarificationTypeSelected.LoadMSDropdownScript = false;
                selClarificationTypeSelected.DropDownOrientation = global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down;

                // Builds one option for each entry in Model.ClarificationTypes. Its sentence code
                // is "CommonLibrary.Common.ClarificationType." plus the entry value's ToString(),
                // its Text is that same string, and its Value is the underlying enum number as a
                // string. Example: an entry whose enum member is named X with number 2 gives Text
                // "X" and Value "2". Each entry must carry a value, since the int cast reads it
                // directly.
                selClarificationTypeSelected.ItemCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.ClarificationTypeValueNode, global::Fenlalio.CommonLibrary.Services.Contracts.Common.ClarificationTypeDataContract?>(
                    this.Model.ClarificationTypes,
                    (itemClarificationType) =>
                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(
                            "CommonLibrary.Common.ClarificationType." + itemClarificationType.Value.ToString())
                        {
                            Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                                itemClarificationType.Value.ToString()),
                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                                ((int)itemClarificationType.Value.Value).ToString()), Selected =
                                this.Model.CurrentRequest.Value.ClarificationFormat.HasValue &&
                                this.Model.CurrentRequest.Value.ClarificationFormat.Value
                                    .Equals(itemClarificationType.Value)
                        }
                    );

                // The select is stored before the screen code and node id steps, and those steps
                // do not touch it again.
                this._selClarificationTypeSelected = selClarificationTypeSelected;

                // Registers the prefix that every option's sentence code starts with, so those
                // option codes belong to this screen.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ClarificationType");

                // Declared outside the branches; it is assigned only in the innermost branch and
                // used right away.
                global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nid;
                // The node id is attached only when a request exists, its ClarificationFormat is
                // non-null and that node is enabled; otherwise the node's NodeId is left as it
                // was.
                if (this.Model.CurrentRequest.HasValue)
                {
                    if (this.Model.CurrentRequest.Value.ClarificationFormat != null)
                    {
                        if (this.Model.CurrentRequest.Value.ClarificationFormat.IsEnabled)
                        {
                            nid = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.ClarificationFormat);
                            // Named after the select's Name, so the model node and the form field
                            // go by the same name.
                            nid.Name = "selClarificationTypeSelected";
                            this.Model.CurrentRequest.Value.ClarificationFormat.NodeId = nid;
                        }
                    }
                }
                // Registration comes last, after the node id step has run for the current request.
                AddViewElementInstance("ClarificationTypeSelected", this._selClarificationTypeSelected);
            }
        }
    }
}
