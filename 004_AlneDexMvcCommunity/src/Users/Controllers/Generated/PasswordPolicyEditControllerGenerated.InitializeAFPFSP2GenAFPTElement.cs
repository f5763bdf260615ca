/*
 * Builds, on demand, a form table of view elements with three rows: a warning row with an image
 * and a label, a row with a checkbox, its label and an empty validation cell, and a location row
 * whose visibility follows the model's default-policy flag. Each Initialize method creates its
 * element only while its field is still null, sets Controller, Id and ParentElement, then calls
 * its children's initializers and adds their fields to its ChildElements or Cells collection. A
 * child reads its ParentElement from the parent's field, so parents are created before children,
 * and calling the top method builds the subtree in that order. Repeated calls leave existing
 * elements as they are.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AuxObjects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<Models.PasswordPolicyEditModel>
    {
        /// <summary>
        /// The table takes its ParentElement from _fdsAFPFSP2Gen, which this method reads but does
        /// not create. Rows are added in a fixed order: the warning row, then the checkbox row,
        /// then the location row. The collection keeps that order.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTElement()
        {
            if (_fdsAFPFSP2GenTblAFPT == null)
            {
                // The field is assigned before the row initializers run because each row copies it
                // as its ParentElement.
                _fdsAFPFSP2GenTblAFPT = new MVCViewTable(null) { Controller = (MVCControllerBase)this, Id = "fdsAFPFSP2Gen_tblAFPT", CssClass = ("Form"), ParentElement = _fdsAFPFSP2Gen };
                _fdsAFPFSP2GenTblAFPT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAFPFSP2GenAFPTAFPR1Element();
                _fdsAFPFSP2GenTblAFPT.ChildElements.Add(_fdsAFPFSP2GenTblAFPTTrAFPR1);
                InitializeAFPFSP2GenAFPTAFPR2Element();
                _fdsAFPFSP2GenTblAFPT.ChildElements.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2);
                InitializeLocationRowElement();
                _fdsAFPFSP2GenTblAFPT.ChildElements.Add(_trLocationRow);
            }
        }
        /// <summary>
        /// This row holds a single cell, and the cell's initializer fills that cell with the image
        /// and the warning label.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR1Element()
        {
            if (_fdsAFPFSP2GenTblAFPTTrAFPR1 == null)
            {
                _fdsAFPFSP2GenTblAFPTTrAFPR1 = new MVCViewTableRow(null) { Controller = (MVCControllerBase)this, Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR1", ParentElement = _fdsAFPFSP2GenTblAFPT };
                _fdsAFPFSP2GenTblAFPTTrAFPR1.Cells = new MVCViewTableCellCollection();
                InitializeAFPFSP2GenAFPTAFPR1AFPC1Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR1.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1);
            }
        }
        public virtual void InitializeAFPFSP2GenAFPTAFPR1AFPC1Element()
        {
            if (_fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1 == null)
            {
                // A ColumnSpan of 3 matches the three cells in the checkbox row, so this one cell
                // covers the table's full width.
                _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1 = new MVCViewTableCell(null) { Controller = (MVCControllerBase)this, Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR1_tdAFPC1", CssClass = ("Field"), ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1, ColumnSpan = new IntValueWrapper(3) };
                _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInfoTargetElement();
                _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1.ChildElements.Add(_imgInfoTarget);
                InitializeLocationWarningElement();
                _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1.ChildElements.Add(_lblLocationWarning);
                _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        public virtual void InitializeInfoTargetElement()
        {
            if (_imgInfoTarget == null)
            {
                // GenerateContentUrl turns the relative image path into a URL when the element is
                // built. It does not wait until the page is rendered.
                _imgInfoTarget = new MVCViewImage(null) { Controller = (MVCControllerBase)this, Id = "imgInfoTarget", ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1, Source = new StringValueWrapper(GenerateContentUrl(@"Images\basic16 (52).png")) };
            }
        }
        public virtual void InitializeLocationWarningElement()
        {
            if (_lblLocationWarning == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, the
                // help and the visible text all show the same sentence. The constructor argument
                // is the label's sentence code.
                var lblLocationWarningSharedValue0 = new StringValueWrapper(@"  Take Notice, if the Policy in creation is set to default, all Fenlalio Next Portals and Marketplaces are going to have this Password rules as default.");
                _lblLocationWarning = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblLocationWarning") { Controller = (MVCControllerBase)this, Id = "lblLocationWarning", ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1, HelpText = lblLocationWarningSharedValue0, Title = lblLocationWarningSharedValue0, Text = lblLocationWarningSharedValue0 };
                // This branch runs only when Text holds a format wrapper. In that case the format
                // values are written to a data-sentencevalues attribute as JSON for the client
                // side. For a plain text wrapper no attribute is added.
                if (_lblLocationWarning.Text is StringFormatValueWrapper)
                {
                    var lblLocationWarningSentenceValues0 = new List<dynamic>();
                    var lblLocationWarningStringFormat0 = ((StringFormatValueWrapper)_lblLocationWarning.Text);
                    foreach (var val in lblLocationWarningStringFormat0.Values)
                    {
                        // Every entry gets an empty key, and a value without HasValue becomes an
                        // empty string. The list therefore has one entry per format value. For
                        // example, values "a" and a missing value give
                        // [{key:"",value:"a"},{key:"",value:""}].
                        lblLocationWarningSentenceValues0.Add(new { key = "", value = val.HasValue ? val.Value : string.Empty });
                    }
                    _lblLocationWarning.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblLocationWarningSentenceValues0);
                }
            }
        }
        /// <summary>
        /// The cells are added as checkbox, label, then validation, and the page shows them in that
        /// order.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR2Element()
        {
            if (_fdsAFPFSP2GenTblAFPTTrAFPR2 == null)
            {
                _fdsAFPFSP2GenTblAFPTTrAFPR2 = new MVCViewTableRow(null) { Controller = (MVCControllerBase)this, Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR2", ParentElement = _fdsAFPFSP2GenTblAFPT };
                _fdsAFPFSP2GenTblAFPTTrAFPR2.Cells = new MVCViewTableCellCollection();
                InitializeAFPFSP2GenAFPTAFPR2AFPC4Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR2.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4);
                InitializeAFPFSP2GenAFPTAFPR2AFPC5Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR2.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5);
                InitializeAFPFSP2GenAFPTAFPR2AFPC6Element();
                _fdsAFPFSP2GenTblAFPTTrAFPR2.Cells.Add(_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6);
            }
        }
        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC4Element()
        {
            if (_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4 == null)
            {
                _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4 = new MVCViewTableCell(null) { Controller = (MVCControllerBase)this, Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC4", CssClass = ("Label"), ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2 };
                _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSetAsDefaultElement();
                _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4.ChildElements.Add(_chkSetAsDefault);
            }
        }
        public virtual void InitializeSetAsDefaultElement()
        {
            if (_chkSetAsDefault == null)
            {
                // An empty wrapper is shared by HelpText and Title, so the checkbox shows no
                // tooltip or help text of its own.
                var chkSetAsDefaultSharedValue0 = new StringValueWrapper(@"");
                // ValueNode is a lambda, so the model's DefaultPolicy is read each time the value
                // is needed, not when the checkbox is created. Model.CurrentPasswordPolicy must
                // have a value by then.
                _chkSetAsDefault = new MVCViewCheckBox("Community.Users.PasswordPolicyEdit.chkSetAsDefault") { Controller = (MVCControllerBase)this, Id = "chkSetAsDefault", Name = "chkSetAsDefault", ValueNode = () => { return Model.CurrentPasswordPolicy.Value.DefaultPolicy; }, ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4, HelpText = chkSetAsDefaultSharedValue0, Title = chkSetAsDefaultSharedValue0 };
                _chkSetAsDefault.AssociatedLabel = this._lblSetAsPlatformDefaultGen;
                // A click posts back by Ajax to the ToggleLocationRow action of this area and
                // controller. The form is still submitted because BypassFormSubmit is false, and
                // it is blocked while the request runs.
                _chkSetAsDefault.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ToggleLocationRow", UseAjax = true, BlockForm = true });
                // The node identifier is attached only when the policy exists, DefaultPolicy is
                // not null and DefaultPolicy.IsEnabled is true. If any check fails, NodeId is left
                // unchanged.
                if (Model.CurrentPasswordPolicy.HasValue && Model.CurrentPasswordPolicy.Value.DefaultPolicy != null && Model.CurrentPasswordPolicy.Value.DefaultPolicy.IsEnabled)
                {
                    // The identifier uses the checkbox's name with the label's text and sentence
                    // code, so the node is described by the wording the user sees next to the box.
                    var chkSetAsDefaultNodeIdentifier0 = new MVCViewElementNodeIdentifier(Model.CurrentPasswordPolicy.Value.DefaultPolicy);
                    chkSetAsDefaultNodeIdentifier0.Name = "chkSetAsDefault";
                    chkSetAsDefaultNodeIdentifier0.Label = new StringValueWrapper(@"Set as Platform Default");
                    chkSetAsDefaultNodeIdentifier0.SentenceCode = new StringValueWrapper(@"Community.Users.PasswordPolicyEdit.lblSetAsPlatformDefaultGen"); ;
                    Model.CurrentPasswordPolicy.Value.DefaultPolicy.NodeId = chkSetAsDefaultNodeIdentifier0;
                }
                // The checkbox is passed with the ToggleLocationRow service action key, which ties
                // it to the same action its click trigger posts to.
                GetServiceActionConfiguration(new List<string> { "PasswordPolicyEdit.ToggleLocationRow" }, _chkSetAsDefault);
            }
        }
        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC5Element()
        {
            if (_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5 == null)
            {
                _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5 = new MVCViewTableCell(null) { Controller = (MVCControllerBase)this, Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC5", CssClass = ("Field"), ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2 };
                _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label sits in its own cell, separate from the checkbox cell, and the two are
                // linked only through their ids.
                InitializeSetAsPlatformDefaultGenElement();
                _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5.ChildElements.Add(_lblSetAsPlatformDefaultGen);
            }
        }
        public virtual void InitializeSetAsPlatformDefaultGenElement()
        {
            if (_lblSetAsPlatformDefaultGen == null)
            {
                var lblSetAsPlatformDefaultGenSharedValue0 = new StringValueWrapper(@"Set as Platform Default");
                // AssociatedElementId points at the checkbox's Id, and that id is what links this
                // label to the box. Its text is the same sentence that the checkbox node
                // identifier uses as its Label.
                _lblSetAsPlatformDefaultGen = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblSetAsPlatformDefaultGen") { Controller = (MVCControllerBase)this, Id = "lblSetAsPlatformDefaultGen", ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5, HelpText = lblSetAsPlatformDefaultGenSharedValue0, Title = lblSetAsPlatformDefaultGenSharedValue0, Text = lblSetAsPlatformDefaultGenSharedValue0, AssociatedElementId = "chkSetAsDefault" };
                if (_lblSetAsPlatformDefaultGen.Text is StringFormatValueWrapper)
                {
                    var lblSetAsPlatformDefaultGenSentenceValues0 = new List<dynamic>();
                    var lblSetAsPlatformDefaultGenStringFormat0 = ((StringFormatValueWrapper)_lblSetAsPlatformDefaultGen.Text);
                    foreach (var val in lblSetAsPlatformDefaultGenStringFormat0.Values)
                    {
                        lblSetAsPlatformDefaultGenSentenceValues0.Add(new { key = "", value = val.HasValue ? val.Value : string.Empty });
                    }
                    // The same JSON serialization as the warning label. It applies only when Text
                    // holds a format wrapper.
                    _lblSetAsPlatformDefaultGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblSetAsPlatformDefaultGenSentenceValues0);
                }
            }
        }
        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC6Element()
        {
            if (_fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6 == null)
            {
                // The validation cell gets no ChildElements collection and no children; only its
                // Id and the Validation class are set.
                _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6 = new MVCViewTableCell(null) { Controller = (MVCControllerBase)this, Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC6", CssClass = ("Validation"), ParentElement = _fdsAFPFSP2GenTblAFPTTrAFPR2 };
            }
        }
        public virtual void InitializeLocationRowElement()
        {
            if (_trLocationRow == null)
            {
                // IsVisible is a delegate, so visibility is worked out again each time it is read.
                // It is the negation of DefaultPolicy.Value: when the checkbox value is true the
                // row is hidden, and when it is false the row is shown. The delegate reads
                // CurrentPasswordPolicy.Value and DefaultPolicy directly, so both must be present
                // whenever visibility is checked.
                _trLocationRow = new MVCViewTableRow(null) { Controller = (MVCControllerBase)this, Id = "trLocationRow", IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CurrentPasswordPolicy.Value.DefaultPolicy.Value), ParentElement = _fdsAFPFSP2GenTblAFPT };
                _trLocationRow.Cells = new MVCViewTableCellCollection();
                InitializeLocationRowAFPC7Element();
                _trLocationRow.Cells.Add(_trLocationRowTdAFPC7);
            }
        }
        public virtual void InitializeLocationRowAFPC7Element()
        {
            if (_trLocationRowTdAFPC7 == null)
            {
                // The cell spans all three columns and holds three fieldsets, added in a fixed
                // order. Each fieldset is created by its own initializer just before it is added.
                _trLocationRowTdAFPC7 = new MVCViewTableCell(null) { Controller = (MVCControllerBase)this, Id = "trLocationRow_tdAFPC7", CssClass = ("Field"), ParentElement = _trLocationRow, ColumnSpan = new IntValueWrapper(3) };
                _trLocationRowTdAFPC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePAPFSP2GenElement();
                _trLocationRowTdAFPC7.ChildElements.Add(_fdsPAPFSP2Gen);
                InitializePAMFSP2GenElement();
                _trLocationRowTdAFPC7.ChildElements.Add(_fdsPAMFSP2Gen);
                InitializePACFSP2GenElement();
                _trLocationRowTdAFPC7.ChildElements.Add(_fdsPACFSP2Gen);
                // The span is assigned again after the children are added, and it stays at three
                // columns.
                _trLocationRowTdAFPC7.ColumnSpan = new IntValueWrapper(3);
            }
        }
    }
}
