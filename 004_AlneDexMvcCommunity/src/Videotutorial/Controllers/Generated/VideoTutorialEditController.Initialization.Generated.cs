/*
 * Builds the description, language and portal rows of a video tutorial edit form as a tree of view
 * elements, each created once and cached in a field. Every Initialize method does nothing when its
 * field is already set. Otherwise it creates the element, links it to the controller and to its
 * parent field, and for rows and cells runs the child initializers before adding the children.
 * Each container field is assigned before its children are built, so each child's ParentElement
 * points at the new container rather than null. Input controls read and bind values from
 * base.Model.CurrentVideoTutorial.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using System;
using Fenlalio.Translator.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    public abstract partial class VideoTutorialEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditModel>
    {
        /// <summary>
        /// Creates the description caption label once, using one wrapper for its text, title and
        /// help text.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if (_lblDescriptionGen == null)
            {
                var textElementValue = new StringValueWrapper("Description");
                _lblDescriptionGen = new MVCViewLabel("Community.Videotutorial.VideoTutorialEdit.lblDescriptionGen")
                {
                    Controller = this,
                    Id = "lblDescriptionGen",
                    ParentElement = _trRowDescriptionTdCell1,
                    HelpText = textElementValue,
                    Title = textElementValue,
                    Text = textElementValue
                };

                // Runs only when the label text is a format wrapper. It stores each format
                // argument as a JSON object in data-sentencevalues. For example, arguments "a" and
                // one without a value become [{text:"", value:"a"}, {text:"", value:""}], because
                // a missing value turns into an empty string.
                if (_lblDescriptionGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var stringFormatValue = _lblDescriptionGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in stringFormatValue.Values)
                    {
                        sentenceValuesList.Add(new { text = String.Empty, value = (wrapper.HasValue) ? wrapper.Value : String.Empty });
                    }

                    _lblDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }

        }

        /// <summary>
        /// Builds the "Field" cell of the description row, which holds the description text area.
        /// </summary>
        public virtual void InitializeRowDescriptionCell2Element()
        {
            if (_trRowDescriptionTdCell2 == null)
            {
                _trRowDescriptionTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowDescription_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowDescription
                };
                // The child collection must exist before Add below, or the call has nothing to add
                // to.
                _trRowDescriptionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Runs after _trRowDescriptionTdCell2 is assigned, so the text area gets this cell
                // as its parent.
                InitializeDescription1GenElement();
                _trRowDescriptionTdCell2.ChildElements.Add(_txaDescription1Gen);


            }

        }

        /// <summary>
        /// Creates the multi-line description input (3 rows, up to 1000 characters), bound to the
        /// current tutorial's Description node.
        /// </summary>
        public virtual void InitializeDescription1GenElement()
        {
            if (_txaDescription1Gen == null)
            {
                var textElementValue = new StringValueWrapper("");
                var localControllerReference = this;

                // ValueNode is a lambda, so it reads the model again on each call. Value and
                // IsEnabled are read once, here. The input is disabled only in the
                // DetailVideoTutorial perspective, so any other perspective leaves it editable.
                _txaDescription1Gen = new MVCViewTextArea("Community.Videotutorial.VideoTutorialEdit.txaDescription1Gen")
                {
                    Controller = this,
                    Id = "txaDescription1Gen",
                    Name = "txaDescription1Gen",
                    
                    ValueNode = () => { return base.Model.CurrentVideoTutorial.Value.Description; },
                    IsEnabled = base.Model.CurrentPerspective != AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.DetailVideoTutorial,
                    ParentElement = _trRowDescriptionTdCell2,
                    HelpText = textElementValue,
                    Title = textElementValue,
                    
                    Value = base.Model.CurrentVideoTutorial.Value.Description,
                    MaxLength = 1000,
                    Rows = new ShortValueWrapper((short)3)
                };

                // The node identifier is attached only when the tutorial has a value, its
                // Description node is not null and that node is enabled. Otherwise the Description
                // node keeps whatever NodeId it already had.
                if(base.Model.CurrentVideoTutorial.HasValue && object.ReferenceEquals(base.Model.CurrentVideoTutorial.Value.Description, null)==false && base.Model.CurrentVideoTutorial.Value.Description.IsEnabled)
                {                   
                    var descriptionNode = new MVCViewElementNodeIdentifier(base.Model.CurrentVideoTutorial.Value.Description);
                    // Uses the same name as the text area's Name, so the model node and the form
                    // field share one identifier.
                    descriptionNode.Name = "txaDescription1Gen";

                    base.Model.CurrentVideoTutorial.Value.Description.NodeId = descriptionNode;
                }
            }

        }

        /// <summary>
        /// Builds the "Validation" cell of the description row. The cell has no children.
        /// </summary>
        public virtual void InitializeRowDescriptionCell3Element()
        {
            if (_trRowDescriptionTdCell3 == null)
            {
                _trRowDescriptionTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowDescription_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowDescription
                };
            }

        }

        /// <summary>
        /// Builds the language row under the same header table as the other rows. It adds three
        /// cells in display order: label, field, validation.
        /// </summary>
        public virtual void InitializeRowLanguageElement()
        {
            if (_trRowLanguage == null)
            {
                _trRowLanguage = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowLanguage",
                    ParentElement = _fdsDetailsP2GenTblHeaderTable
                };
                // The cell collection is created before any Add call below.
                _trRowLanguage.Cells = new MVCViewTableCellCollection();

                InitializeRowLanguageCell1Element();
                _trRowLanguage.Cells.Add(_trRowLanguageTdCell1);

                InitializeRowLanguageCell2Element();
                _trRowLanguage.Cells.Add(_trRowLanguageTdCell2);

                InitializeRowLanguageCell3Element();
                _trRowLanguage.Cells.Add(_trRowLanguageTdCell3);


            }

        }

        /// <summary>
        /// Builds the "Label" cell of the language row and puts the language caption label in it.
        /// </summary>
        public virtual void InitializeRowLanguageCell1Element()
        {
            if (_trRowLanguageTdCell1 == null)
            {
                _trRowLanguageTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowLanguage_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowLanguage
                };
                _trRowLanguageTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeLanguageGenElement();
                _trRowLanguageTdCell1.ChildElements.Add(_lblLanguageGen);


            }

        }

        /// <summary>
        /// Creates the language caption label once, in the same way as the description label, but
        /// with the text "Language".
        /// </summary>
        public virtual void InitializeLanguageGenElement()
        {
            if (_lblLanguageGen == null)
            {
                var textElementValue = new StringValueWrapper("Language");
                _lblLanguageGen = new MVCViewLabel("Community.Videotutorial.VideoTutorialEdit.lblLanguageGen")
                {
                    Controller = this,
                    Id = "lblLanguageGen",
                    ParentElement = _trRowLanguageTdCell1,
                    HelpText = textElementValue,
                    Title = textElementValue,
                    Text = textElementValue
                };

                // Same sentence-value serialization as for the description label. It takes effect
                // only if the label text is a format wrapper.
                if (_lblLanguageGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var stringFormatValue = _lblLanguageGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in stringFormatValue.Values)
                    {
                        sentenceValuesList.Add(new { text = String.Empty, value = (wrapper.HasValue) ? wrapper.Value : String.Empty });
                    }

                    _lblLanguageGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }

        }

        /// <summary>
        /// Builds the "Field" cell of the language row, which holds the language dropdown.
        /// </summary>
        public virtual void InitializeRowLanguageCell2Element()
        {
            if (_trRowLanguageTdCell2 == null)
            {
                _trRowLanguageTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowLanguage_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowLanguage
                };
                _trRowLanguageTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeLanguageElement();
                _trRowLanguageTdCell2.ChildElements.Add(_selLanguage);


            }

        }

        /// <summary>
        /// Creates the language dropdown, bound to the tutorial's LanguageCode node. Like the text
        /// area, it is disabled only in the DetailVideoTutorial perspective.
        /// </summary>
        public virtual void InitializeLanguageElement()
        {
            if (_selLanguage == null)
            {
                var textElementValue = new StringValueWrapper("");
                var localControllerReference = this;

                _selLanguage = new MVCViewSelect("Community.Videotutorial.VideoTutorialEdit.selLanguage")
                {
                    Controller = this,
                    Id = "selLanguage",
                    Name = "selLanguage",
                    
                    ValueNode = () => { return base.Model.CurrentVideoTutorial.Value.LanguageCode; },
                    IsEnabled = base.Model.CurrentPerspective != AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.DetailVideoTutorial,
                    ParentElement = _trRowLanguageTdCell2,
                    HelpText = textElementValue,
                    Title = textElementValue,
                    
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.LeftToRight,

                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<GetVerticalLanguagesQueryResultSetModelValueNode, GetVerticalLanguagesQueryResultSetModel>(base.Model.SelectableLanguages, new MVCViewOptionValueNodeCreator<GetVerticalLanguagesQueryResultSetModelValueNode, GetVerticalLanguagesQueryResultSetModel>((GetVerticalLanguagesQueryResultSetModelValueNode item) =>
                    {
                        // The option builder makes one option for each entry in
                        // base.Model.SelectableLanguages, with the entry's Name as text and its
                        // Code as value. An option is selected only when the current LanguageCode
                        // has a value equal to that entry's code. For example, if the current code
                        // is "de" and the entries are "en" and "de", only the second option is
                        // selected. If LanguageCode has no value, no option is selected.
                        return new MVCViewOption(null)
                        {

                            Text = item.Value.Name,
                            Value = item.Value.Code,
                            Selected = base.Model.CurrentVideoTutorial.Value.LanguageCode.HasValue && base.Model.CurrentVideoTutorial.Value.LanguageCode.Value.Equals(item.Value.Code.Value),
                        };
                    }))
                };

                
                // Unlike the description, the language node identifier is attached without
                // checking HasValue, null or IsEnabled.
                MVCViewElementNodeIdentifier selLanguageNode = null;
                selLanguageNode = new MVCViewElementNodeIdentifier(base.Model.CurrentVideoTutorial.Value.LanguageCode);
                selLanguageNode.Name = "selLanguage";
                // The "Language" label wrapper is shared by the node and by the associated label
                // control below, so both show the same text.
                selLanguageNode.Label = new StringValueWrapper("Language");
                var selLanguageControl = new MVCViewLabel("Community.Videotutorial.VideoTutorialEdit.selLanguage")
                {
                    Id = "LanguageLabel",
                    Controller = this,
                    Text = selLanguageNode.Label
                };
                    // Links the dropdown to its label, and the model's LanguageCode node to the
                    // identifier named "selLanguage", which matches the dropdown's Name.
                    _selLanguage.AssociatedLabel = selLanguageControl;
                    base.Model.CurrentVideoTutorial.Value.LanguageCode.NodeId = selLanguageNode;
            }

        }

        /// <summary>
        /// Builds the "Validation" cell of the language row. The cell has no children.
        /// </summary>
        public virtual void InitializeRowLanguageCell3Element()
        {
            if (_trRowLanguageTdCell3 == null)
            {
                _trRowLanguageTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowLanguage_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowLanguage
                };
            }

        }

        /// <summary>
        /// Builds the portal row with two cells: an empty leading cell, then the cell that holds
        /// the portals area.
        /// </summary>
        public virtual void InitializeRowPortalElement()
        {
            if (_trRowPortal == null)
            {
                _trRowPortal = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowPortal",
                    ParentElement = _fdsDetailsP2GenTblHeaderTable
                };
                _trRowPortal.Cells = new MVCViewTableCellCollection();

                InitializeRowPortalCellEmptyElement();
                _trRowPortal.Cells.Add(_trRowPortalTdCellEmpty);

                InitializeRowPortalCellPortalElement();
                _trRowPortal.Cells.Add(_trRowPortalTdCellPortal);


            }

        }

        /// <summary>
        /// The leading cell has no CSS class and no children. It only keeps the portals area in the
        /// second cell position.
        /// </summary>
        public virtual void InitializeRowPortalCellEmptyElement()
        {
            if (_trRowPortalTdCellEmpty == null)
            {
                _trRowPortalTdCellEmpty = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowPortal_tdCellEmpty",
                    ParentElement = _trRowPortal
                };
            }

        }

        /// <summary>
        /// Builds the cell that holds _fdsInstancePortalsAreaP2Gen. That element's initializer runs
        /// after this cell is assigned.
        /// </summary>
        public virtual void InitializeRowPortalCellPortalElement()
        {
            if (_trRowPortalTdCellPortal == null)
            {
                _trRowPortalTdCellPortal = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowPortal_tdCellPortal",
                    ParentElement = _trRowPortal
                };
                // The child collection is created before the portals area is added.
                _trRowPortalTdCellPortal.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeInstancePortalsAreaP2GenElement();
                _trRowPortalTdCellPortal.ChildElements.Add(_fdsInstancePortalsAreaP2Gen);
            }

        }


    }
}
