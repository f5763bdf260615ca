/*
 * Lazily builds part of the view-element tree for the company registry configuration form: the
 * multi-select actions list and table rows 6 and 7 of the form table. Each Initialize method
 * returns early if its backing field is already set. Otherwise it creates the element with this
 * controller and the parent field's current value as ParentElement, then calls its children's
 * initializers and adds each child to its own collection. Parent initializers therefore call child
 * initializers, and a child's ParentElement is null if its parent field is still null when the
 * child is created. InitializeActionsElement also registers a screen code, attaches an Ajax
 * postback to the ActionsChanged action, and fixes how the selected keys are identified.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Base controller for logic related to managing company registry configurations (documents and actions to upload in the registry phase).
    /// </summary>
    public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<Models.CompanyRegistryConfigEditModel>
    {

        #region INITIALIZATION
        /// <summary>
        /// Initializes (if not already initialized) the actions AddRemoveList element from the expression: this.Model.SelectedActions.
        /// </summary>
        public virtual void InitializeActionsElement()
        {
            // The null check makes the method safe to call more than once; a second call keeps the
            // existing element, its trigger and its node identifier.
            if (_arlActions is(null))
            {
                // A single empty wrapper is shared as both help text and title.
                var myDefaultString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The item creator turns each WantToDOList entry into an option. The option key is
                // "Community.Companies.WantToDO." plus the value's ToString(), the text is that
                // same string, and the value is the underlying integer as a string. An option is
                // selected only when SelectedActionsKeys has a value and one of its nodes'
                // Value.ToString() equals that integer string. For example, an entry with integer
                // 4 gets option value "4" and is selected if some node's value prints as "4".
                var myElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAddRemoveList("Community.Companies.CompanyRegistryConfigEdit.arlActions"){Controller = this, Id = "arlActions", Name = "arlActions", ValueNode = (() => this.Model.SelectedActionsKeys), CssClass = "MVCViewListBox", ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1, HelpText = myDefaultString, Title = myDefaultString, ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Companies.Models.WantToDOValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Companies.WantToDODataContract>>(this.Model.WantToDOList, (itemActions) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption($"Community.Companies.WantToDO.{itemActions.Value.ToString()}"){Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemActions.Value.ToString()), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemActions.Value.Value).ToString()), Selected = (this.Model.SelectedActionsKeys.HasValue && this.Model.SelectedActionsKeys.Value.Exists(inNode => { var id = inNode.Value; return id.ToString().Equals(((int)itemActions.Value.Value).ToString()); }))})};
                _arlActions = myElement;

                // Registers the key prefix used by the option keys above; AddIfNew keeps repeated
                // registrations from producing duplicates.
                this.IncludedScreenCodes.AddIfNew("Community.Companies.WantToDO");
                // Any change posts back to ActionsChanged over Ajax, submitting the form
                // (BypassFormSubmit is false) and blocking it while the request runs.
                _arlActions.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger(){AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ActionsChanged", UseAjax = true, BlockForm = true});

                //Forcing the nodeId serialization/unserialization scheme
                if (!ReferenceEquals(this.Model.SelectedActionsKeys, null) && this.Model.SelectedActionsKeys.IsEnabled)
                {
                    // The identifier is built only when SelectedActionsKeys exists and is enabled;
                    // otherwise the node keeps whatever NodeId it already had.
                    var myNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedActionsKeys);
                    // The identifier name matches the element's Id and Name, "arlActions", tying
                    // the node to the list's field name.
                    myNodeId.Name = "arlActions";
                    this.Model.SelectedActionsKeys.NodeId = myNodeId;
                }

                // Called only after the element and its trigger exist, with the configuration key
                // of the ActionsChanged handler.
                this.GetServiceActionConfiguration(new string[] { "CompanyRegistryConfigEdit.ActionsChanged" }, _arlActions);
            }
        }

        /// <summary>
        /// Initializes (if not already initialized) the FormFieldSetP2Gen_tblFormTable_trRow6 element.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow6Element()
        {
            if (_fdsFormFieldSetP2GenTblFormTableTrRow6 is(null))
            {
                // The row's parent is the form table field, which must already be initialized for
                // the row to be linked to it.
                _fdsFormFieldSetP2GenTblFormTableTrRow6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){Controller = this, Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow6", ParentElement = _fdsFormFieldSetP2GenTblFormTable};
                _fdsFormFieldSetP2GenTblFormTableTrRow6.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is initialized before the Add call so the field passed to Add holds the
                // created cell rather than null.
                InitializeFormFieldSetP2GenFormTableRow6Cell1Element();
                _fdsFormFieldSetP2GenTblFormTableTrRow6.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1);
            }
        }

        /// <summary>
        /// Initializes (if not already initialized) the FormFieldSetP2Gen_tblFormTable_trRow6_tdCell1 element.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow6Cell1Element()
        {
            if (_fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1 is(null))
            {
                // The cell spans 3 columns and takes the row field as its parent, so the row must
                // be created first, as InitializeFormFieldSetP2GenFormTableRow6Element does.
                _fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow6_tdCell1", ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow6, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)};
                _fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Children are added in order: the line break first, then the label.
                InitializeFormFieldSetP2GenFormTableRow6Cell1brElement();
                _fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1Brkbr);
                InitializeDocsTextElement();
                _fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1.ChildElements.Add(_lblDocsText);
                _fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes (if not already initialized) the FormFieldSetP2Gen_tblFormTable_trRow6_tdCell1_brkbr element.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow6Cell1brElement()
        {
            if (_fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1Brkbr is(null))
            {
                _fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1Brkbr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null){Controller = this, Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow6_tdCell1_brkbr", ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1};
            }
        }

        /// <summary>
        /// Initializes (if not already initialized) the lblDocsText element from the expression: "The selected documents will be requested for upload during company registration.".
        /// </summary>
        public virtual void InitializeDocsTextElement()
        {
            if (_lblDocsText is(null))
            {
                // The same fixed sentence serves as help text, title and visible text of the
                // label.
                var myDefaultString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The selected documents will be requested for upload during company registration.");
                _lblDocsText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit.lblDocsText"){Controller = this, Id = "lblDocsText", ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1, HelpText = myDefaultString, Title = myDefaultString, Text = myDefaultString};

                // The sentence values are serialized only when the text is a format wrapper; for
                // any other wrapper no data-sentencevalues attribute is written.
                if (_lblDocsText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var myList = new System.Collections.Generic.List<object>();
                    var myValue = _lblDocsText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty translateKey and its string
                    // value, or an empty string when the value is missing. For example, values "A"
                    // and a missing value yield two entries with translateValue "A" and "".
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> myVal in myValue.Values)
                        myList.Add(new {translateKey=string.Empty, translateValue=myVal.HasValue ? (string)myVal.Value : string.Empty});
                    // The list is written as a JSON attribute through
                    // JsonHelper.SerializeToHtmlAttribute.
                    _lblDocsText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(myList);
                }
            }
        }

        /// <summary>
        /// Initializes (if not already initialized) the FormFieldSetP2Gen_tblFormTable_trRow7 element.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow7Element()
        {
            if (_fdsFormFieldSetP2GenTblFormTableTrRow7 is(null))
            {
                // Row 7 follows the same pattern as row 6 under the same form table parent.
                _fdsFormFieldSetP2GenTblFormTableTrRow7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){Controller = this, Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow7", ParentElement = _fdsFormFieldSetP2GenTblFormTable};
                _fdsFormFieldSetP2GenTblFormTableTrRow7.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeFormFieldSetP2GenFormTableRow7Cell1Element();
                _fdsFormFieldSetP2GenTblFormTableTrRow7.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1);
            }
        }

        /// <summary>
        /// Initializes (if not already initialized) the FormFieldSetP2Gen_tblFormTable_trRow7_tdCell1 element.
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableRow7Cell1Element()
        {
            if (_fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1 is(null))
            {
                // Like the row 6 cell, this cell spans 3 columns and depends on the row 7 field
                // being set first.
                _fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){Controller = this, Id = "fdsFormFieldSetP2Gen_tblFormTable_trRow7_tdCell1", ParentElement = _fdsFormFieldSetP2GenTblFormTableTrRow7, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)};
                _fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The document grid is initialized and added before the buttons container, so the
                // grid comes first in the collection.
                InitializeGridDocumentListElement();
                _fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1.ChildElements.Add(_grdGridDocumentList);
                InitializeFormFieldSetP2GenFormTableRow7Cell1ButtonsElement();
                _fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1DivButtons);
                _fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        #endregion
    }
}
