/*
 * Builds, on first use, part of the contract notice view's element tree: a table row of three
 * cells (a label, a disabled yes/no radio group bound to the notice's LimitRepliesToSmallCompanies
 * node, and an empty validation cell), plus the button line holding a Close button. Each
 * Initialize method creates its element only while its field is null, sets Controller, Id and
 * ParentElement, then calls the initializers of its children and adds them. A parent's field is
 * assigned before its children's initializers run, because each child reads that field as its
 * ParentElement. InitializeElements starts the whole build, and the perspective placeholder
 * methods supply Title texts for the Default perspective.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        public virtual void InitializeMipymeDetailRow1Element()
        {
            // Because of the null check, repeated calls reuse the existing row, so the row and its
            // cells are built once per controller instance.
            if (_fdsMipymeTblDetailTrRow1 == null)
            {
                // ParentElement takes _fdsMipymeTblDetail as it is at this moment, so the table
                // must be initialized first or the row gets a null parent.
                _fdsMipymeTblDetailTrRow1 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "fdsMipyme_tblDetail_trRow1",
                    ParentElement = _fdsMipymeTblDetail
                };
                // A new Cells collection is created and the cells are added in the order label,
                // field, validation, which sets their order in the collection.
                _fdsMipymeTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMipymeDetailRow1Cell1Element();
                _fdsMipymeTblDetailTrRow1.Cells.Add(_fdsMipymeTblDetailTrRow1TdCell1);
                InitializeMipymeDetailRow1Cell2Element();
                _fdsMipymeTblDetailTrRow1.Cells.Add(_fdsMipymeTblDetailTrRow1TdCell2);
                InitializeMipymeDetailRow1Cell3Element();
                _fdsMipymeTblDetailTrRow1.Cells.Add(_fdsMipymeTblDetailTrRow1TdCell3);
            }
        }

        public virtual void InitializeMipymeDetailRow1Cell1Element()
        {
            if (_fdsMipymeTblDetailTrRow1TdCell1 == null)
            {
                _fdsMipymeTblDetailTrRow1TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsMipyme_tblDetail_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsMipymeTblDetailTrRow1
                };
                // The label is created by its own initializer and then added, so a label built
                // earlier by a direct call is reused rather than duplicated.
                _fdsMipymeTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMipymeLabelElement();
                _fdsMipymeTblDetailTrRow1TdCell1.ChildElements.Add(_lblMipymeLabel);
            }
        }

        public virtual void InitializeMipymeLabelElement()
        {
            if (_lblMipymeLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three carry the same
                // string.
                var labelText = new StringValueWrapper("Procedure limited to Mipymes?");
                _lblMipymeLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblMipymeLabel")
                {
                    Controller = this,
                    Id = "lblMipymeLabel",
                    ParentElement = _fdsMipymeTblDetailTrRow1TdCell1,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText
                };
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper. Each format value becomes a pair with an empty Key,
                // and a value without HasValue becomes an empty string; for example, values "A"
                // and an unset wrapper give [{Key:"",Value:"A"},{Key:"",Value:""}].
                var formatText = _lblMipymeLabel.Text as StringFormatValueWrapper;
                if (formatText != null)
                {
                    var sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblMipymeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeMipymeDetailRow1Cell2Element()
        {
            if (_fdsMipymeTblDetailTrRow1TdCell2 == null)
            {
                _fdsMipymeTblDetailTrRow1TdCell2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsMipyme_tblDetail_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsMipymeTblDetailTrRow1
                };
                _fdsMipymeTblDetailTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMipymeRadioButtonElement();
                _fdsMipymeTblDetailTrRow1TdCell2.ChildElements.Add(_rdbgMipymeRadioButton);
            }
        }

        public virtual void InitializeMipymeRadioButtonElement()
        {
            if (_rdbgMipymeRadioButton == null)
            {
                // HelpText and Title share this empty wrapper.
                var emptyText = new StringValueWrapper("");
                // ValueNode is a lambda, so the node is looked up again each time it is read,
                // while IsEnabled false keeps the group disabled regardless of the node's state.
                _rdbgMipymeRadioButton = new MVCViewRadioButtonGroup("Community.Tendering.ContractNoticeView.rdbgMipymeRadioButtonFalseText")
                {
                    Controller = this,
                    Id = "rdbgMipymeRadioButton",
                    Name = "rdbgMipymeRadioButton",
                    ValueNode = () => Model.CurrentNotice.Value.LimitRepliesToSmallCompanies,
                    IsEnabled = false,
                    ParentElement = _fdsMipymeTblDetailTrRow1TdCell2,
                    HelpText = emptyText,
                    Title = emptyText
                };
                // The boolean item creator receives the node as it is now, with "Yes" and "No" as
                // texts and their sentence codes, in true-then-false order.
                _rdbgMipymeRadioButton.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    _rdbgMipymeRadioButton,
                    Model.CurrentNotice.Value.LimitRepliesToSmallCompanies,
                    new StringValueWrapper("Yes"),
                    new StringValueWrapper("No"),
                    "Community.Tendering.ContractNoticeView.rdbgMipymeRadioButtonTrueText",
                    "Community.Tendering.ContractNoticeView.rdbgMipymeRadioButtonFalseText");
                // NodeId is set only when a current notice exists, its node is non-null and the
                // node is enabled. In any other case the node keeps whatever NodeId it had.
                if (Model.CurrentNotice.HasValue
                    && Model.CurrentNotice.Value.LimitRepliesToSmallCompanies != null
                    && Model.CurrentNotice.Value.LimitRepliesToSmallCompanies.IsEnabled)
                {
                    // The identifier gets the same name as the group's Name,
                    // "rdbgMipymeRadioButton", so the node and the element share one name.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.LimitRepliesToSmallCompanies);
                    nodeIdentifier.Name = "rdbgMipymeRadioButton";
                    Model.CurrentNotice.Value.LimitRepliesToSmallCompanies.NodeId = nodeIdentifier;
                }
            }
        }

        public virtual void InitializeMipymeDetailRow1Cell3Element()
        {
            if (_fdsMipymeTblDetailTrRow1TdCell3 == null)
            {
                // The validation cell gets no child collection here and nothing is added to it.
                _fdsMipymeTblDetailTrRow1TdCell3 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsMipyme_tblDetail_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsMipymeTblDetailTrRow1
                };
            }
        }

        public virtual void InitializeMainFormContainerRow2Cell1ContractNoticeButtonsElement()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1DivContractNoticeButtons == null)
            {
                // The FenlalioButtonLine div is assigned before InitializeCloseGenElement runs, so
                // the button gets this div as its parent.
                _frmMainFormTblContainerTrRow2TdCell1DivContractNoticeButtons = new MVCViewDiv((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_divContractNoticeButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1
                };
                _frmMainFormTblContainerTrRow2TdCell1DivContractNoticeButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCloseGenElement();
                _frmMainFormTblContainerTrRow2TdCell1DivContractNoticeButtons.ChildElements.Add(_btnCloseGen);
            }
        }

        public virtual void InitializeCloseGenElement()
        {
            if (_btnCloseGen == null)
            {
                // Text, Title and HelpText share one "Close" wrapper.
                var buttonText = new StringValueWrapper("Close");
                _btnCloseGen = new MVCViewButton("Community.Tendering.ContractNoticeView.btnCloseGen")
                {
                    Controller = this,
                    Id = "btnCloseGen",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1DivContractNoticeButtons,
                    HelpText = buttonText,
                    Title = buttonText,
                    Text = buttonText
                };
                // This follows the same rule as the label: sentence values are serialized only
                // when Text is a StringFormatValueWrapper.
                var formatText = _btnCloseGen.Text as StringFormatValueWrapper;
                if (formatText != null)
                {
                    var sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> value in formatText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger calls the client-side JavaScript method CloseModalSupportView.
                // No server action is attached here.
                _btnCloseGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }

        /// <summary>
        /// The order is base elements first, then the main form tree, then the
        /// OnAfterInitializeElements hook. The hook therefore sees every element already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// This returns a value only for the Default perspective with key "Title". Any other key or
        /// perspective returns null, for example key "Header" gives null. The sentence code is set
        /// only when a non-null element is passed.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            ContractNoticeViewPerspectiveEnum perspective = Model.CurrentPerspective;
            if (perspective == ContractNoticeViewPerspectiveEnum.Default && key == "Title")
            {
                value = new StringValueWrapper("Contract Notice Detail");
                if (element != null)
                {
                    element.SetSentenceCode("Community.Tendering.ContractNoticeView.Default_Title");
                }
            }
            return value;
        }

        /// <summary>
        /// The help text follows the same condition as the placeholder value: an empty-string
        /// wrapper for Default with "Title", and null otherwise. It sets no sentence code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            ContractNoticeViewPerspectiveEnum perspective = Model.CurrentPerspective;
            if (perspective == ContractNoticeViewPerspectiveEnum.Default && key == "Title")
            {
                value = new StringValueWrapper("");
            }
            return value;
        }

        /// <summary>
        /// The tooltip follows the same rule as the help text: an empty-string wrapper for Default
        /// with "Title", and null in every other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            ContractNoticeViewPerspectiveEnum perspective = Model.CurrentPerspective;
            if (perspective == ContractNoticeViewPerspectiveEnum.Default && key == "Title")
            {
                value = new StringValueWrapper("");
            }
            return value;
        }
    }
}
