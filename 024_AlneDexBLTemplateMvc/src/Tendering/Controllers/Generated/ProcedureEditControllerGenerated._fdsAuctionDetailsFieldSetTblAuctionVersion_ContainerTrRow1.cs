/*
 * Builds part of a procedure edit form's view-element tree on demand: the auction version
 * dropdown, the validation cell beside it, and the procedure type table with its row, label cell,
 * label and field cell. Each Initialize method creates its element only while its backing field is
 * still null, links it to this controller and a parent field, and registers it by name with
 * AddViewElementInstance. Parent initializers assign their own field first, then call each child
 * initializer and add the child's field, so a child reads a parent that is already set. Values,
 * selection and visibility are read from Model through delegates, so they reflect the model when
 * evaluated rather than when built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region ViewElements
        /// <summary>
        /// Backing fields shared by the initializers; a null field means the element has not been
        /// built yet, which is what makes every initializer run its body at most once per
        /// controller instance.
        /// </summary>
        protected MVCViewTableRow _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2;
        protected MVCViewSelect _selAuctionVersion_Field;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3;
        protected MVCViewTable _fdsAuctionDetailsFieldSetTblProcedureType_Container;
        protected MVCViewTableCell _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1;
        protected MVCViewLabel _lblProcedureType_Label;
        #endregion ViewElements

        public virtual void InitializeAuctionVersion_FieldElement()
        {
            //* View element code
            if (_selAuctionVersion_Field == null)
            {
                // A single empty wrapper instance serves as both help text and title of the
                // dropdown.
                var l_valueWrapperEmptyString = new StringValueWrapper("");

                _selAuctionVersion_Field = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selAuctionVersion_Field")
                {
                    Controller = this,
                    Id = "selAuctionVersion_Field",
                    Name = "selAuctionVersion_Field",
                    ValueNode = () => Model.CurrentEAuctionRequest.Value.EAuctionVersion,
                    CssClass = "Field",
                    InvisibleCssClass = "Field",
                    ParentElement = _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell2,

                    HelpText = l_valueWrapperEmptyString,
                    Title = l_valueWrapperEmptyString,

                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Below,

                };
                // Options are produced per item from Model.AuctionVersionMethod. Each option's
                // code is the screen code prefix plus the item's ToString, its Text is that same
                // string and its Value is the integer form; for example an item whose ToString is
                // "X" and integer value 2 gives Text "X" and posted value "2".
                _selAuctionVersion_Field.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EAuctionRequestVersionValueNode, EAuctionRequestVersionDataContract?>(
                    Model.AuctionVersionMethod,
                    itemAuctionVersion_Field =>
                    {
                        return new MVCViewOption("Marketplace.Eauctions.EAuctionRequestVersion." + itemAuctionVersion_Field.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemAuctionVersion_Field.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemAuctionVersion_Field.Value).ToString()),
                            Selected = Model.CurrentEAuctionRequest.Value.EAuctionVersion.HasValue
                            && Model.CurrentEAuctionRequest.Value.EAuctionVersion.Value.Equals(itemAuctionVersion_Field.Value)


                        };
                    });
                // The screen code added here is the prefix of every option code built above.
                IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.EAuctionRequestVersion");

                // The node identifier is attached only when a current request exists, its version
                // node is non-null and that node is enabled; otherwise the node keeps whatever
                // NodeId it had.
                if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionVersion != null && Model.CurrentEAuctionRequest.Value.EAuctionVersion.IsEnabled)
                {
                    // The identifier's Name equals the select's Name, tying the model node to the
                    // posted form field.
                    var l_nodeIdAuctionVersion_Field = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.EAuctionVersion)
                    {
                        Name = "selAuctionVersion_Field"
                    };
                    Model.CurrentEAuctionRequest.Value.EAuctionVersion.NodeId = l_nodeIdAuctionVersion_Field;
                }

                // Registration happens after the item creator and node id are set up, so the
                // registered instance is fully configured.
                AddViewElementInstance("AuctionVersion_Field", _selAuctionVersion_Field);
            }
        }

        public virtual void InitializeAuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell3Element()
        {
            // This validation cell gets no child collection and no children; it only occupies the
            // third column of the auction version row.
            if (_fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3 == null)
            {
                // Its ParentElement is read from the row field at this moment, so the row must
                // already be assigned when this runs.
                _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,

                    Id = "fdsAuctionDetailsFieldSet_tblAuctionVersion_Container_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1



                };

                AddViewElementInstance("AuctionDetailsFieldSetAuctionVersion_ContainerRow1Cell3", _fdsAuctionDetailsFieldSetTblAuctionVersion_ContainerTrRow1TdCell3);
            }
        }

        public virtual void InitializeAuctionDetailsFieldSetProcedureType_ContainerElement()
        {
            if (_fdsAuctionDetailsFieldSetTblProcedureType_Container == null)
            {
                // The table's parent is whatever the fieldset field holds when this runs.
                _fdsAuctionDetailsFieldSetTblProcedureType_Container = new MVCViewTable(null)
                {
                    Controller = this,

                    Id = "fdsAuctionDetailsFieldSet_tblProcedureType_Container",
                    CssClass = "Form",
                    ParentElement = _fdsAuctionDetailsFieldSet



                };
                // The child collection is created before any child is built so the Add below has a
                // target.
                _fdsAuctionDetailsFieldSetTblProcedureType_Container.ChildElements = (new MVCViewElementCollection<MVCViewElement>());

                // The table field is already assigned at this point, which the row initializer
                // relies on for its ParentElement.
                InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Element();
                _fdsAuctionDetailsFieldSetTblProcedureType_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1);

                AddViewElementInstance("AuctionDetailsFieldSetProcedureType_Container", _fdsAuctionDetailsFieldSetTblProcedureType_Container);
            }
        }

        public virtual void InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Element()
        {
            if (_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1 == null)
            {
                _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,

                    Id = "fdsAuctionDetailsFieldSet_tblProcedureType_Container_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.RequestType.IsVisible),
                    ParentElement = _fdsAuctionDetailsFieldSetTblProcedureType_Container



                };
                // The cell collection must exist before the three cell initializers run and their
                // cells are added.
                _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1.Cells = (new MVCViewTableCellCollection());

                // Cells are added in order one, two, three, which fixes their column order: label,
                // field, then the third cell.
                InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Cell1Element();
                _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1);

                InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Cell2Element();
                _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2);

                InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Cell3Element();
                _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell3);

                AddViewElementInstance("AuctionDetailsFieldSetProcedureType_ContainerRow1", _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1);
            }
        }

        public virtual void InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Cell1Element()
        {
            if (_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1 == null)
            {
                // The row field is assigned before this cell is created, so ParentElement here
                // points at the real row.
                _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,

                    Id = "fdsAuctionDetailsFieldSet_tblProcedureType_Container_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1



                };
                // The collection is prepared before the label is built and added as the cell's
                // only child.
                _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1.ChildElements = (new MVCViewElementCollection<MVCViewElement>());

                // The label initializer reads this cell field as its parent, so the cell must be
                // assigned first, as it is above.
                InitializeProcedureType_LabelElement();
                _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1.ChildElements.Add(_lblProcedureType_Label);

                AddViewElementInstance("AuctionDetailsFieldSetProcedureType_ContainerRow1Cell1", _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1);
            }
        }

        public virtual void InitializeProcedureType_LabelElement()
        {
            //* View element code
            if (_lblProcedureType_Label == null)
            {
                //* domain model value code
                StringValueWrapper l_valueWrapperProcedureType_Label = new StringValueWrapper("Procedure Type");

                // The same "Procedure Type" wrapper supplies help text, title and display text, so
                // all three always match.
                _lblProcedureType_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblProcedureType_Label")
                {
                    Controller = this,
                    Id = "lblProcedureType_Label",
                    ParentElement = _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell1,


                    HelpText = l_valueWrapperProcedureType_Label,
                    Title = l_valueWrapperProcedureType_Label,
                    Text = l_valueWrapperProcedureType_Label
                };

                // This branch runs only when the label text is a format wrapper; a plain string
                // wrapper skips it and no data-sentencevalues attribute is written.
                if (_lblProcedureType_Label.Text as StringFormatValueWrapper != null)
                {
                    var l_listOfWrapperSentenceValues = new List<object>();
                    var l_wrapper = _lblProcedureType_Label.Text as StringFormatValueWrapper;
                    // Each format value becomes a sentence item with an empty code; a value
                    // without content becomes an empty string, so values "A" and none give items
                    // ("", "A") and ("", "").
                    foreach (var item in l_wrapper.Values)
                        l_listOfWrapperSentenceValues.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.SentenceCodeItem<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));

                    // The list is serialized as JSON suitable for an HTML attribute so client
                    // script can read the sentence values.
                    _lblProcedureType_Label.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(l_listOfWrapperSentenceValues);
                }

                AddViewElementInstance("ProcedureType_Label", _lblProcedureType_Label);
            }
        }

        public virtual void InitializeAuctionDetailsFieldSetProcedureType_ContainerRow1Cell2Element()
        {
            if (_fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2 == null)
            {
                // The field cell is created with the row as parent and the "Field" CSS class,
                // matching the dropdown cell's class in the auction version row.
                _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,

                    Id = "fdsAuctionDetailsFieldSet_tblProcedureType_Container_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1



                };
                _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2.ChildElements = (new MVCViewElementCollection<MVCViewElement>());

                // The field element is built and then added as this cell's only child, so the
                // field initializer must leave its backing field set.
                InitializeProcedureType_FieldElement();
                _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2.ChildElements.Add(_txtProcedureType_Field);

                // The cell is registered only after its child has been added, so the registered
                // instance already contains the field.
                AddViewElementInstance("AuctionDetailsFieldSetProcedureType_ContainerRow1Cell2", _fdsAuctionDetailsFieldSetTblProcedureType_ContainerTrRow1TdCell2);
            }
        }
    }
}
