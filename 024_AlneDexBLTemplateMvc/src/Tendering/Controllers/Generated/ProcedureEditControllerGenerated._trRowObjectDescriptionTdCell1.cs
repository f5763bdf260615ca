/*
 * Builds the view elements for the public/non-public radio group and the object description row of
 * the procedure edit form, binding them to nodes of Model.CurrentDossier.Value. Each initializer
 * creates its element only while the backing field is null, so repeated calls reuse the same
 * instance. The row initializer creates the row and then runs the label, field and validation cell
 * initializers in that order, and each cell initializer creates its child element. Each element is
 * registered under a key through AddViewElementInstance. Enabled model nodes get a NodeId that
 * names the element editing them.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Elements

        /// <summary>
        /// Label cell of the object description row, holding _lblDescription1Gen.
        /// </summary>
        protected MVCViewTableCell _trRowObjectDescriptionTdCell1;

        protected MVCViewLabel _lblDescription1Gen;

        protected MVCViewTableCell _trRowObjectDescriptionTdCell2;

        /// <summary>
        /// Text area bound to the dossier's ObjectDescription node, placed in the second cell.
        /// </summary>
        protected MVCViewTextArea _txaContractDescriptionGen;

        /// <summary>
        /// Validation cell of the row, created without child elements.
        /// </summary>
        protected MVCViewTableCell _trRowObjectDescriptionTdCell3;


        #endregion

        #region Element Initializers

        public virtual void InitializeIsPublicGenElement()
        {
            // The null check makes the method idempotent, and an existing instance keeps its
            // original settings.
            if (_rdbgIsPublicGen == null)
            {
                var _helpTextGen = new StringValueWrapper("");
                // IsEnabled is computed once, when the element is created. It is true only if
                // IsPublic is enabled and the justification code is hidden, empty, or not
                // "ContractingServices". For example, a visible code set to "ContractingServices"
                // disables the group even when IsPublic is enabled.
                _rdbgIsPublicGen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgIsPublicGenFalseText")
                {
                    Controller = this,
                    Id = "rdbgIsPublicGen",
                    Name = "rdbgIsPublicGen",
                    ValueNode = () => Model.CurrentDossier.Value.IsPublic,
                    IsEnabled = Model.CurrentDossier.Value.IsPublic.IsEnabled && (!Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsVisible || !Model.CurrentDossier.Value.JustificationTypeOfContractCode.HasValue || !"ContractingServices".Equals(Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value)),
                    ParentElement = _trRowIsPublicTdCell2,
                    HelpText = _helpTextGen,
                    Title = _helpTextGen
                };
                // The creator builds the true and false items from the IsPublic node, with "Yes"
                // and "No" as default texts and a sentence code for each.
                _rdbgIsPublicGen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgIsPublicGen, Model.CurrentDossier.Value.IsPublic, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgIsPublicGenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgIsPublicGenFalseText");
                // A NodeId is set only when the dossier has a value, IsPublic is not null and the
                // node is enabled, so disabled nodes get no back-reference to this element.
                if (Model.CurrentDossier.HasValue && !ReferenceEquals(Model.CurrentDossier.Value.IsPublic, null) && Model.CurrentDossier.Value.IsPublic.IsEnabled)
                {
                    var _nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.IsPublic)
                    {
                        Name = "rdbgIsPublicGen"
                    };
                    Model.CurrentDossier.Value.IsPublic.NodeId = _nodeIdentifier;
                }
                // Registers the element under the key "IsPublicGen".
                AddViewElementInstance("IsPublicGen", _rdbgIsPublicGen);
            }
        }

        public virtual void InitializeRowObjectDescriptionElement()
        {
            if (_trRowObjectDescription == null)
            {
                // IsVisible is a delegate, so the row's visibility follows
                // ObjectDescription.IsVisible each time it is read.
                _trRowObjectDescription = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowObjectDescription",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.ObjectDescription.IsVisible),
                    ParentElement = _fdsObjectClassificationTblObjectClassificationTable
                };
                // Each cell initializer runs before its Add, so the cell field is set by the time
                // it is added. The order of the calls fixes the column order as label, field,
                // validation. Because the row field is already assigned here, each cell captures
                // it as its ParentElement.
                _trRowObjectDescription.Cells = new MVCViewTableCellCollection();
                InitializeRowObjectDescriptionCell1Element();
                _trRowObjectDescription.Cells.Add(_trRowObjectDescriptionTdCell1);
                InitializeRowObjectDescriptionCell2Element();
                _trRowObjectDescription.Cells.Add(_trRowObjectDescriptionTdCell2);
                InitializeRowObjectDescriptionCell3Element();
                _trRowObjectDescription.Cells.Add(_trRowObjectDescriptionTdCell3);
                AddViewElementInstance("RowObjectDescription", _trRowObjectDescription);
            }
        }

        public virtual void InitializeRowObjectDescriptionCell1Element()
        {
            if (_trRowObjectDescriptionTdCell1 == null)
            {
                // ParentElement reads _trRowObjectDescription at creation, so the row has to exist
                // first, as it does when this method is called from
                // InitializeRowObjectDescriptionElement.
                _trRowObjectDescriptionTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowObjectDescription_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowObjectDescription
                };
                _trRowObjectDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the label before adding it, so the collection receives the instance
                // rather than null.
                InitializeDescription1GenElement();
                _trRowObjectDescriptionTdCell1.ChildElements.Add(_lblDescription1Gen);
                AddViewElementInstance("RowObjectDescriptionCell1", _trRowObjectDescriptionTdCell1);
            }
        }

        public virtual void InitializeDescription1GenElement()
        {
            if (_lblDescription1Gen == null)
            {
                // The same "Description" wrapper serves as the label's text, help text and title.
                var _helpTextGen = new StringValueWrapper("Description");
                _lblDescription1Gen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDescription1Gen")
                {
                    Controller = this,
                    Id = "lblDescription1Gen",
                    Text = _helpTextGen,
                    ParentElement = _trRowObjectDescriptionTdCell1,
                    HelpText = _helpTextGen,
                    Title = _helpTextGen,
                    AssociatedElementId = "txaContractDescriptionGen"
                };
                // When the text is a format wrapper, each format value becomes a Code/Value pair,
                // with missing values as empty strings. The list is serialized into the
                // data-sentencevalues HTML attribute.
                if (_lblDescription1Gen.Text is StringFormatValueWrapper)
                {
                    var stringValues = new List<object>();
                    var stringFormat = _lblDescription1Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> obj in stringFormat.Values)
                    {
                        stringValues.Add(new
                        {
                            Code = string.Empty,
                            Value = obj.HasValue ? obj.Value : string.Empty
                        });
                    }
                    _lblDescription1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(stringValues);
                }
                AddViewElementInstance("Description1Gen", _lblDescription1Gen);
            }
        }

        public virtual void InitializeRowObjectDescriptionCell2Element()
        {
            if (_trRowObjectDescriptionTdCell2 == null)
            {
                _trRowObjectDescriptionTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowObjectDescription_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowObjectDescription
                };
                _trRowObjectDescriptionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the text area before it is added to the cell.
                InitializeContractDescriptionGenElement();
                _trRowObjectDescriptionTdCell2.ChildElements.Add(_txaContractDescriptionGen);
                AddViewElementInstance("RowObjectDescriptionCell2", _trRowObjectDescriptionTdCell2);
            }
        }

        public virtual void InitializeContractDescriptionGenElement()
        {
            if (_txaContractDescriptionGen == null)
            {
                var _helpTextGen = new StringValueWrapper("");
                // ValueNode is a lambda that resolves the node when it is called, while Value
                // holds the node as it was at creation. Rows sets the text area's height to four
                // lines.
                _txaContractDescriptionGen = new MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaContractDescriptionGen")
                {
                    Controller = this,
                    Id = "txaContractDescriptionGen",
                    Name = "txaContractDescriptionGen",
                    ValueNode = () => Model.CurrentDossier.Value.ObjectDescription,
                    ParentElement = _trRowObjectDescriptionTdCell2,
                    HelpText = _helpTextGen,
                    Title = _helpTextGen,
                    Value = Model.CurrentDossier.Value.ObjectDescription,
                    Rows = new ShortValueWrapper(4)
                };
                // Links the text area back to its label, whose AssociatedElementId matches this
                // element's Id. In the row flow, cell 1 runs before cell 2, so the label exists at
                // this point.
                _txaContractDescriptionGen.AssociatedLabel = _lblDescription1Gen;
                if (Model.CurrentDossier.HasValue && !ReferenceEquals(Model.CurrentDossier.Value.ObjectDescription, null) && Model.CurrentDossier.Value.ObjectDescription.IsEnabled)
                {
                    // Besides the element name, the node identifier carries the same label text
                    // and sentence code as _lblDescription1Gen, so the node can be described by
                    // its label.
                    var _nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.ObjectDescription)
                    {
                        Name = "txaContractDescriptionGen",
                        Label = new StringValueWrapper("Description"),
                        SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblDescription1Gen")
                    };
                    Model.CurrentDossier.Value.ObjectDescription.NodeId = _nodeIdentifier;
                }
                AddViewElementInstance("ContractDescriptionGen", _txaContractDescriptionGen);
            }
        }

        public virtual void InitializeRowObjectDescriptionCell3Element()
        {
            if (_trRowObjectDescriptionTdCell3 == null)
            {
                // The "Validation" CSS class marks the third column, and no child elements are
                // created for it.
                _trRowObjectDescriptionTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowObjectDescription_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowObjectDescription
                };
                // Registers the validation cell under its key, like the other two cells.
                AddViewElementInstance("RowObjectDescriptionCell3", _trRowObjectDescriptionTdCell3);
            }
        }

        #endregion
    }
}
