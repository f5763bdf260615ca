/*
 * Builds, on first use, part of the support-data edit form's element tree: the second and third
 * cells of the parent-type row, the whole legal-framework-name row and the start of the
 * base-legal-framework-description row. Each row initializer creates its row and then calls one
 * initializer per cell, appending each cell in order. Cell initializers in turn create their
 * label, select or text box child. Every initializer is guarded by a null check on its backing
 * field, so the fields act as a per-controller cache and repeat calls only re-run the empty user
 * regions at the top. Parent links are copied from fields at construction time, so parents should
 * be created before their children, which the row-first call chain here ensures.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Data;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Service;
    using Fenlalio.CommonLibrary.MvcBase.Session;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Sentences;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlingEnums;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.LibraryElements;

    /// <summary>
    /// Represents the generated (base) controller of the SupportDataItemEdit Controller.
    /// </summary>
    /// <remarks>
    /// WARNING: This is a generated file, and should not be changed. All changes should be made
    /// in the matching file that inherits from this one.
    /// </remarks>
    public abstract partial class SupportDataItemEditControllerGenerated : CommunityControllerBase<SupportDataItemEditModel>
    {

        /// <summary>
        /// Method responsible for initializing the related element "trRowParentType_tdCell2".
        /// </summary>
        public virtual void InitializeRowParentTypeCell2Element()
        {
            #region UserInitializeRowParentTypeCell2Element
            #endregion UserInitializeRowParentTypeCell2Element

            // The null guard makes the method idempotent: once the cell exists, later calls skip
            // creation and never add the select a second time.
            if (_trRowParentTypeTdCell2 == null)
            {
                // ParentElement reads _trRowParentType as it is now; if the row has not been
                // created yet, the cell keeps a null parent even after the row appears later.
                _trRowParentTypeTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowParentType_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowParentType,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
            
                #region UserInitializeRowParentTypeCell2ElementAfterCreate
                #endregion UserInitializeRowParentTypeCell2ElementAfterCreate

                // The select is created after the cell is assigned, so the select's ParentElement
                // initializer sees this cell rather than null.
                InitializeParentTypeElement();
                // Runs even when _selParentType already existed before this cell was built,
                // because the child initializer returns early but the field still holds the
                // select.
                _trRowParentTypeTdCell2.ChildElements.Add(_selParentType);

                #region UserInitializeRowParentTypeCell2ElementAfterAddChildren
                #endregion UserInitializeRowParentTypeCell2ElementAfterAddChildren
            }
        }

        /// <summary>
        /// Method responsible for initializing the related element "selParentType".
        /// </summary>
        public virtual void InitializeParentTypeElement()
        {
            #region UserInitializeParentTypeElement
            #endregion UserInitializeParentTypeElement

            // Guarding on the field means the select, its option creator and the node identifier
            // below are all set up once per controller instance.
            if (_selParentType == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so replacing its
                // value in a user region changes both.
                var text = new StringValueWrapper("");


                // ValueNode is a lambda, so Model.SelectedParentType is read whenever the select
                // asks for its value. Model.TypeContractParents, however, is read once here and
                // handed to the creator. The per-item lambda runs for each option built:
                // Description becomes the text, Id the value. An option is marked selected only
                // when the selected node has a value equal to the item's Id value, for example
                // selected 7 against item Id 7; with no selected value, no option is marked.
                var element = new MVCViewSelect(@"Community.SupportData.SupportDataItemEdit.selParentType")
                {
                    Controller = this,
                    Id = "selParentType",
                    Name = "selParentType",
                    ValueNode = () => Model.SelectedParentType, 
                    Width = new System.Web.UI.WebControls.Unit("100px"),
                    ParentElement = _trRowParentTypeTdCell2,
                    HelpText = text,
                    Title = text,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<TypeOfContractItemModelValueNode, TypeOfContractItemModel>(Model.TypeContractParents, new MVCViewOptionValueNodeCreator<TypeOfContractItemModelValueNode, TypeOfContractItemModel>(item => new MVCViewOption()
                    {
                        Text = item.Value.Description,
                        Value = item.Value.Id,
                        Selected = (Model.SelectedParentType.HasValue && Model.SelectedParentType.Value.Equals(item.Value.Id.Value))
                    })),
                };
    
                #region UserInitializeParentTypeElementAfterCreate
                #endregion UserInitializeParentTypeElementAfterCreate

                // The element is published to the field only after construction and the
                // after-create user region, so code in that region still works on the local and
                // the field stays null until here.
                _selParentType = element;

                #region UserParentTypeElementAfterCloseCreate
                #endregion UserParentTypeElementAfterCloseCreate

                // Reads _lblParentTypeGen at this moment; that label's initializer must already
                // have run for the select to get a non-null label link, since nothing later in
                // this method refreshes it.
                _selParentType.AssociatedLabel = _lblParentTypeGen;

                #region UserParentTypeElementAfterAssociateLabel
                #endregion UserParentTypeElementAfterAssociateLabel

                // The null test comes first so that IsEnabled is never read on a missing node; a
                // disabled node gets no identifier and keeps whatever NodeId it already had.
                if (Model.SelectedParentType != null && Model.SelectedParentType.IsEnabled)
                {
                    // The identifier wraps the selected-parent-type node and ties it to the
                    // select's name, a display label and the label's sentence code.
                    var identifier = new MVCViewElementNodeIdentifier(Model.SelectedParentType);
                    // Uses the same string as the select's Name, so the node identifier matches
                    // the element registered above.
                    identifier.Name = "selParentType";
                    identifier.Label = new StringValueWrapper("Parent Type");
                    // Points at the label's sentence code rather than the select's, matching the
                    // code passed to the parent-type label element.
                    identifier.SentenceCode = new StringValueWrapper("Community.SupportData.SupportDataItemEdit.lblParentTypeGen");
                    Model.SelectedParentType.NodeId = identifier;
                }

                #region UserParentTypeElementAfterAssociateNode
                #endregion UserParentTypeElementAfterAssociateNode
            }
        }

        /// <summary>
        /// Method responsible for initializing the related element "trRowParentType_tdCell3".
        /// </summary>
        public virtual void InitializeRowParentTypeCell3Element()
        {
            #region UserInitializeRowParentTypeCell3Element
            #endregion UserInitializeRowParentTypeCell3Element

            // Same once-only guard as the other cells; the validation cell is created with no
            // children added here.
            if (_trRowParentTypeTdCell3 == null)
            {
                // No child collection is assigned and nothing is appended, unlike the label and
                // field cells.
                _trRowParentTypeTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowParentType_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowParentType,
                };
            
                #region UserInitializeRowParentTypeCell3ElementAfterCreate
                #endregion UserInitializeRowParentTypeCell3ElementAfterCreate
            }
        }

        /// <summary>
        /// Method responsible for initializing the related element "trRowLegalFrameworkName".
        /// </summary>
        public virtual void InitializeRowLegalFrameworkNameElement()
        {
            #region UserInitializeRowLegalFrameworkNameElement
            #endregion UserInitializeRowLegalFrameworkNameElement

            // Guards the whole row subtree; if the row exists, none of its three cell initializers
            // run from here.
            if (_trRowLegalFrameworkName == null)
            {
                // IsVisible is a deferred delegate, re-evaluated each time visibility is asked
                // for. object.Equals boxes both sides, so the row shows only for LegalFramework or
                // SpecificLegalFramework, and a null SupportDataType value gives false for both
                // tests and hides it. The row takes the header table as parent but is not added to
                // that table's rows here.
                _trRowLegalFrameworkName = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRowLegalFrameworkName",
                    IsVisible =  new DelegateValueWrapper<bool?>(() => object.Equals(Model.SupportDataType.Value, SupportDataTypeDataContract.LegalFramework) || object.Equals(Model.SupportDataType.Value, SupportDataTypeDataContract.SpecificLegalFramework)),
                    ParentElement = _fdsDetailsP2GenTblHeaderTable,
                    Cells = new MVCViewTableCellCollection(),
                };
            
                #region UserInitializeRowLegalFrameworkNameElementAfterCreate
                #endregion UserInitializeRowLegalFrameworkNameElementAfterCreate

                // Cells are appended in call order, label then field then validation, and that
                // order is the column order of the row.
                InitializeRowLegalFrameworkNameCellLegalFrameworkNameElement();
                _trRowLegalFrameworkName.Cells.Add(_trRowLegalFrameworkNameTdCellLegalFrameworkName);

                // Runs after the label cell so that _lblLegalFrameworkNameGen already exists when
                // the text box links to it.
                InitializeRowLegalFrameworkNameCell2Element();
                _trRowLegalFrameworkName.Cells.Add(_trRowLegalFrameworkNameTdCell2);

                // The validation cell has no children, so this only creates and appends it.
                InitializeRowLegalFrameworkNameCell3Element();
                _trRowLegalFrameworkName.Cells.Add(_trRowLegalFrameworkNameTdCell3);

                #region UserInitializeRowLegalFrameworkNameElementAfterAddChildren
                #endregion UserInitializeRowLegalFrameworkNameElementAfterAddChildren
            }
        }

        /// <summary>
        /// Method responsible for initializing the related element "trRowLegalFrameworkName_tdCellLegalFrameworkName".
        /// </summary>
        public virtual void InitializeRowLegalFrameworkNameCellLegalFrameworkNameElement()
        {
            #region UserInitializeRowLegalFrameworkNameCellLegalFrameworkNameElement
            #endregion UserInitializeRowLegalFrameworkNameCellLegalFrameworkNameElement

            // Null guard keeps the label cell and its label from being rebuilt or re-added.
            if (_trRowLegalFrameworkNameTdCellLegalFrameworkName == null)
            {
                // Created after the row field is set, so ParentElement picks up the live row.
                _trRowLegalFrameworkNameTdCellLegalFrameworkName = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowLegalFrameworkName_tdCellLegalFrameworkName",
                    CssClass = "Label",
                    ParentElement = _trRowLegalFrameworkName,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
            
                #region UserInitializeRowLegalFrameworkNameCellLegalFrameworkNameElementAfterCreate
                #endregion UserInitializeRowLegalFrameworkNameCellLegalFrameworkNameElementAfterCreate

                // The label is built after this cell exists, so its ParentElement points here.
                InitializeLegalFrameworkNameGenElement();
                _trRowLegalFrameworkNameTdCellLegalFrameworkName.ChildElements.Add(_lblLegalFrameworkNameGen);

                #region UserInitializeRowLegalFrameworkNameCellLegalFrameworkNameElementAfterAddChildren
                #endregion UserInitializeRowLegalFrameworkNameCellLegalFrameworkNameElementAfterAddChildren
            }
        }

        /// <summary>
        /// Method responsible for initializing the related element "lblLegalFrameworkNameGen".
        /// </summary>
        public virtual void InitializeLegalFrameworkNameGenElement()
        {
            #region UserInitializeLegalFrameworkNameGenElement
            #endregion UserInitializeLegalFrameworkNameGenElement

            // Once created, the label and its data-sentencevalues attribute are not recomputed on
            // later calls.
            if (_lblLegalFrameworkNameGen == null)
            {
                // Shared by HelpText, Title and Text; all three show the same default caption.
                var text = new StringValueWrapper("Name");
            
                // AssociatedElementId names the text box by its Id string, so the two Ids must
                // stay in step if either is renamed.
                var element = new MVCViewLabel(@"Community.SupportData.SupportDataItemEdit.lblLegalFrameworkNameGen")
                {
                    Controller = this,
                    Id = "lblLegalFrameworkNameGen",
                    ParentElement = _trRowLegalFrameworkNameTdCellLegalFrameworkName,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    AssociatedElementId = "txtLegalFrameworkName",
                };
    
                #region UserInitializeLegalFrameworkNameGenElementAfterCreate
                #endregion UserInitializeLegalFrameworkNameGenElementAfterCreate

                // Assigned after the user region, so that region can swap Text or other properties
                // before the sentence-values step reads them.
                _lblLegalFrameworkNameGen = element;

                #region UserLegalFrameworkNameGenElementAfterCloseCreate
                #endregion UserLegalFrameworkNameGenElementAfterCloseCreate

                // The branch runs only when Text, possibly replaced in the region above, is a
                // StringFormatValueWrapper; otherwise no data-sentencevalues attribute is written.
                if ((_lblLegalFrameworkNameGen.Text != null && _lblLegalFrameworkNameGen.Text is StringFormatValueWrapper))
                {
                    // Collects one entry per format value, in the order Values yields them.
                    var items = new List<object>();
                    var valuesmultiplesaittriteria = _lblLegalFrameworkNameGen.Text as StringFormatValueWrapper;
                    // Each entry is cast to IValueWrapper<string> by the foreach, so Values must
                    // hold only such wrappers or the loop throws.
                    foreach(IValueWrapper<string> value in valuesmultiplesaittriteria.Values)
                    {
                        // Unset values become empty strings, and id is always empty. For example,
                        // values "Act" and one unset give [{id:"", value:"Act"}, {id:"",
                        // value:""}].
                        items.Add(new { id = string.Empty, value = value.HasValue ? value.Value : "" });
                    }
                    // Serialized through the HTML-attribute helper and stored under a fixed key,
                    // overwriting any earlier value at that key.
                    _lblLegalFrameworkNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }

                #region UserLegalFrameworkNameGenElementAfterCloseAddValues
                #endregion UserLegalFrameworkNameGenElementAfterCloseAddValues
            }
        }

        /// <summary>
        /// Method responsible for initializing the related element "trRowLegalFrameworkName_tdCell2".
        /// </summary>
        public virtual void InitializeRowLegalFrameworkNameCell2Element()
        {
            #region UserInitializeRowLegalFrameworkNameCell2Element
            #endregion UserInitializeRowLegalFrameworkNameCell2Element

            // Once-only guard; the text box is added to this cell just once.
            if (_trRowLegalFrameworkNameTdCell2 == null)
            {
                _trRowLegalFrameworkNameTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowLegalFrameworkName_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowLegalFrameworkName,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
            
                #region UserInitializeRowLegalFrameworkNameCell2ElementAfterCreate
                #endregion UserInitializeRowLegalFrameworkNameCell2ElementAfterCreate

                // Called after the cell is assigned so the text box's ParentElement is this cell.
                InitializeLegalFrameworkNameElement();
                _trRowLegalFrameworkNameTdCell2.ChildElements.Add(_txtLegalFrameworkName);

                #region UserInitializeRowLegalFrameworkNameCell2ElementAfterAddChildren
                #endregion UserInitializeRowLegalFrameworkNameCell2ElementAfterAddChildren
            }
        }

        /// <summary>
        /// Method responsible for initializing the related element "txtLegalFrameworkName".
        /// </summary>
        public virtual void InitializeLegalFrameworkNameElement()
        {
            #region UserInitializeLegalFrameworkNameElement
            #endregion UserInitializeLegalFrameworkNameElement

            // The text box, and its label link below, are set up only on the first call.
            if (_txtLegalFrameworkName == null)
            {
                // A single empty wrapper shared by HelpText and Title.
                var text = new StringValueWrapper("");


                // MaxLength caps input at 100 characters; Id and Name match the label's
                // AssociatedElementId.
                var element = new MVCViewTextBox(@"Community.SupportData.SupportDataItemEdit.txtLegalFrameworkName")
                {
                    Controller = this,
                    Id = "txtLegalFrameworkName",
                    Name = "txtLegalFrameworkName",
                    ParentElement = _trRowLegalFrameworkNameTdCell2,
                    HelpText = text,
                    Title = text,
                    MaxLength = 100,
                };
    
                #region UserInitializeLegalFrameworkNameElementAfterCreate
                #endregion UserInitializeLegalFrameworkNameElementAfterCreate

                // Published only after the after-create region, mirroring the other elements.
                _txtLegalFrameworkName = element;

                #region UserLegalFrameworkNameElementAfterCloseCreate
                #endregion UserLegalFrameworkNameElementAfterCloseCreate

                // When reached through the row initializer, the label cell has already run, so
                // this link is non-null. Called on its own first, it would store whatever the
                // label field holds at that moment.
                _txtLegalFrameworkName.AssociatedLabel = _lblLegalFrameworkNameGen;

                #region UserLegalFrameworkNameElementAfterAssociateLabel
                #endregion UserLegalFrameworkNameElementAfterAssociateLabel
            }
        }

        /// <summary>
        /// Method responsible for initializing the related element "trRowLegalFrameworkName_tdCell3".
        /// </summary>
        public virtual void InitializeRowLegalFrameworkNameCell3Element()
        {
            #region UserInitializeRowLegalFrameworkNameCell3Element
            #endregion UserInitializeRowLegalFrameworkNameCell3Element

            // Creates the validation cell only once; nothing is added to it.
            if (_trRowLegalFrameworkNameTdCell3 == null)
            {
                _trRowLegalFrameworkNameTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowLegalFrameworkName_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowLegalFrameworkName,
                };
            
                #region UserInitializeRowLegalFrameworkNameCell3ElementAfterCreate
                #endregion UserInitializeRowLegalFrameworkNameCell3ElementAfterCreate
            }
        }

        /// <summary>
        /// Method responsible for initializing the related element "trRowBaseLegalFrameworkItemBaseDescription".
        /// </summary>
        public virtual void InitializeRowBaseLegalFrameworkItemBaseDescriptionElement()
        {
            #region UserInitializeRowBaseLegalFrameworkItemBaseDescriptionElement
            #endregion UserInitializeRowBaseLegalFrameworkItemBaseDescriptionElement

            // Guards the whole base-description row subtree against rebuilding.
            if (_trRowBaseLegalFrameworkItemBaseDescription == null)
            {
                // Visible only while SupportDataType's value equals BaseLegalFramework, checked
                // lazily on each visibility read; null hides it. Like the name row, it is not
                // added to the header table here.
                _trRowBaseLegalFrameworkItemBaseDescription = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRowBaseLegalFrameworkItemBaseDescription",
                    IsVisible =  new DelegateValueWrapper<bool?>(() => object.Equals(Model.SupportDataType.Value, SupportDataTypeDataContract.BaseLegalFramework)),
                    ParentElement = _fdsDetailsP2GenTblHeaderTable,
                    Cells = new MVCViewTableCellCollection(),
                };
            
                #region UserInitializeRowBaseLegalFrameworkItemBaseDescriptionElementAfterCreate
                #endregion UserInitializeRowBaseLegalFrameworkItemBaseDescriptionElementAfterCreate

                // Cells go in label, field, validation order; the label cell is built first so the
                // label exists before the field cell's initializer runs.
                InitializeRowBaseLegalFrameworkItemBaseDescriptionCellBaseLegalFrameworkBaseDescriptionElement();
                _trRowBaseLegalFrameworkItemBaseDescription.Cells.Add(_trRowBaseLegalFrameworkItemBaseDescriptionTdCellBaseLegalFrameworkBaseDescription);

                InitializeRowBaseLegalFrameworkItemBaseDescriptionCell2Element();
                _trRowBaseLegalFrameworkItemBaseDescription.Cells.Add(_trRowBaseLegalFrameworkItemBaseDescriptionTdCell2);

                InitializeRowBaseLegalFrameworkItemBaseDescriptionCell3Element();
                _trRowBaseLegalFrameworkItemBaseDescription.Cells.Add(_trRowBaseLegalFrameworkItemBaseDescriptionTdCell3);

                #region UserInitializeRowBaseLegalFrameworkItemBaseDescriptionElementAfterAddChildren
                #endregion UserInitializeRowBaseLegalFrameworkItemBaseDescriptionElementAfterAddChildren
            }
        }

        /// <summary>
        /// Method responsible for initializing the related element "trRowBaseLegalFrameworkItemBaseDescription_tdCellBaseLegalFrameworkBaseDescription".
        /// </summary>
        public virtual void InitializeRowBaseLegalFrameworkItemBaseDescriptionCellBaseLegalFrameworkBaseDescriptionElement()
        {
            #region UserInitializeRowBaseLegalFrameworkItemBaseDescriptionCellBaseLegalFrameworkBaseDescriptionElement
            #endregion UserInitializeRowBaseLegalFrameworkItemBaseDescriptionCellBaseLegalFrameworkBaseDescriptionElement

            // Null guard; repeat calls leave the label cell and its child untouched.
            if (_trRowBaseLegalFrameworkItemBaseDescriptionTdCellBaseLegalFrameworkBaseDescription == null)
            {
                _trRowBaseLegalFrameworkItemBaseDescriptionTdCellBaseLegalFrameworkBaseDescription = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowBaseLegalFrameworkItemBaseDescription_tdCellBaseLegalFrameworkBaseDescription",
                    CssClass = "Label",
                    ParentElement = _trRowBaseLegalFrameworkItemBaseDescription,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
            
                #region UserInitializeRowBaseLegalFrameworkItemBaseDescriptionCellBaseLegalFrameworkBaseDescriptionElementAfterCreate
                #endregion UserInitializeRowBaseLegalFrameworkItemBaseDescriptionCellBaseLegalFrameworkBaseDescriptionElementAfterCreate

                // Built after the cell is stored so the label's ParentElement sees it.
                InitializeBaseLegalFrameworkBaseDescriptionGenElement();
                _trRowBaseLegalFrameworkItemBaseDescriptionTdCellBaseLegalFrameworkBaseDescription.ChildElements.Add(_lblBaseLegalFrameworkBaseDescriptionGen);

                #region UserInitializeRowBaseLegalFrameworkItemBaseDescriptionCellBaseLegalFrameworkBaseDescriptionElementAfterAddChildren
                #endregion UserInitializeRowBaseLegalFrameworkItemBaseDescriptionCellBaseLegalFrameworkBaseDescriptionElementAfterAddChildren
            }
        }

        /// <summary>
        /// Method responsible for initializing the related element "lblBaseLegalFrameworkBaseDescriptionGen".
        /// </summary>
        public virtual void InitializeBaseLegalFrameworkBaseDescriptionGenElement()
        {
            #region UserInitializeBaseLegalFrameworkBaseDescriptionGenElement
            #endregion UserInitializeBaseLegalFrameworkBaseDescriptionGenElement

            // The label and its sentence-values attribute are created once per controller
            // instance.
            if (_lblBaseLegalFrameworkBaseDescriptionGen == null)
            {
                // Default caption shared by HelpText, Title and Text.
                var text = new StringValueWrapper("Base Description");
            
                var element = new MVCViewLabel(@"Community.SupportData.SupportDataItemEdit.lblBaseLegalFrameworkBaseDescriptionGen")
                {
                    Controller = this,
                    Id = "lblBaseLegalFrameworkBaseDescriptionGen",
                    ParentElement = _trRowBaseLegalFrameworkItemBaseDescriptionTdCellBaseLegalFrameworkBaseDescription,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    AssociatedElementId = "txtBaseLegalFrameworkBaseDescription",
                };
    
                #region UserInitializeBaseLegalFrameworkBaseDescriptionGenElementAfterCreate
                #endregion UserInitializeBaseLegalFrameworkBaseDescriptionGenElementAfterCreate

                // Stored only after the user region, so the Text check below sees any replacement
                // made there.
                _lblBaseLegalFrameworkBaseDescriptionGen = element;

                #region UserBaseLegalFrameworkBaseDescriptionGenElementAfterCloseCreate
                #endregion UserBaseLegalFrameworkBaseDescriptionGenElementAfterCloseCreate

                // Same rule as the name label: the attribute is written only when Text is a
                // StringFormatValueWrapper, with one entry per value and unset values as empty
                // strings.
                if ((_lblBaseLegalFrameworkBaseDescriptionGen.Text != null && _lblBaseLegalFrameworkBaseDescriptionGen.Text is StringFormatValueWrapper))
                {
                    var items = new List<object>();
                    var valuesmultiplesaittriteria = _lblBaseLegalFrameworkBaseDescriptionGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in valuesmultiplesaittriteria.Values)
                    {
                        items.Add(new { id = string.Empty, value = value.HasValue ? value.Value : "" });
                    }
                    // Overwrites any existing data-sentencevalues attribute on this label.
                    _lblBaseLegalFrameworkBaseDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
                }

                #region UserBaseLegalFrameworkBaseDescriptionGenElementAfterCloseAddValues
                #endregion UserBaseLegalFrameworkBaseDescriptionGenElementAfterCloseAddValues
            }
        }
    }
}
