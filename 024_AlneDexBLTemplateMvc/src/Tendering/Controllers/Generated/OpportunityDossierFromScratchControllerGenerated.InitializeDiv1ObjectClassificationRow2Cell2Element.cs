/*
 * Builds, on first use, part of the view-element tree for the object-classification table: the
 * second row's field and validation cells, the whole third row, and the controls inside them. Each
 * Initialize method checks its backing field, and only when it is null creates the element, links
 * it to its parent field and, for containers, creates the child collection, runs the child's
 * initializer and adds the child. Because each child initializer assigns a field that the caller
 * then adds, calling the initializer must come before the Add. The sub-type select reads and marks
 * its value from Model.OpportunityDossier and lists Model.ContractSubTypes as options.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel>
    {
        /// <summary>
        /// Creates the Field-styled cell of row 2 and fills it with the sub-type select; repeat
        /// calls do nothing once the field is set.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow2Cell2Element()
        {
            if (_divDiv1TblObjectClassificationTrRow2TdCell2 == null)
            {
                _divDiv1TblObjectClassificationTrRow2TdCell2 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "divDiv1_tblObjectClassification_trRow2_tdCell2",
                        CssClass = "Field",
                        ParentElement = _divDiv1TblObjectClassificationTrRow2
                        };
                // The child collection is created before the select is added, and the select's
                // initializer runs first so that _selSubTypeOfContract is not null when it is
                // added.
                _divDiv1TblObjectClassificationTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSubTypeOfContractElement();
                _divDiv1TblObjectClassificationTrRow2TdCell2.ChildElements.Add(_selSubTypeOfContract);
            }
        }

        /// <summary>
        /// Builds the sub-type-of-contract dropdown, its options, its change trigger and its model
        /// node link, all only once.
        /// </summary>
        public virtual void InitializeSubTypeOfContractElement()
        {
            if (_selSubTypeOfContract == null)
            {
                // One wrapper instance is shared as both help text and title.
                var StringValueWrapper = new StringValueWrapper("");
                _selSubTypeOfContract = new MVCViewSelect("BusinessLine.Tendering.OpportunityDossierFromScratch.selSubTypeOfContract")
                {
                    Controller = this,
                    Id = "selSubTypeOfContract",
                    Name = "selSubTypeOfContract",
                    ValueNode = () => Model.OpportunityDossier.Value.SubTypeOfContractCode,
                    ParentElement = _divDiv1TblObjectClassificationTrRow2TdCell2,
                    HelpText = StringValueWrapper,
                    Title = StringValueWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Up,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<TypeOfContractItemModelValueNode, TypeOfContractItemModel>(Model.ContractSubTypes, item => new MVCViewOption()
                        {
                            Text = item.Value.Description,
                            Value = item.Value.ExternalID,
                            Selected = Model.OpportunityDossier.Value.SubTypeOfContractCode.HasValue && Model.OpportunityDossier.Value.SubTypeOfContractCode.Value.Equals(item.Value.ExternalID.Value)
                        })
                };
                // Changing the selection calls ChangeSubTypeOfContract on this controller by an
                // AJAX GET, with the form blocked while the request runs.
                _selSubTypeOfContract.OnChange.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "OpportunityDossierFromScratch",
                        ActionName = "ChangeSubTypeOfContract",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                Name = "subTypeOfContractSelected",
                                Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => _selSubTypeOfContract,
                                        AddEncodeUri = true
                                        }
                                }
                            })
                        });
                // The node link is set only when the dossier has a value and its sub-type code
                // exists and is enabled; otherwise NodeId is left unchanged.
                if (Model.OpportunityDossier.HasValue && Model.OpportunityDossier.Value.SubTypeOfContractCode != null && Model.OpportunityDossier.Value.SubTypeOfContractCode.IsEnabled)
                {
                    var mvcViewElementNodeIdentifierSelSubTypeOfContract = new MVCViewElementNodeIdentifier(Model.OpportunityDossier.Value.SubTypeOfContractCode);
                    mvcViewElementNodeIdentifierSelSubTypeOfContract.Name = "selSubTypeOfContract";
                    
                    // The model node's NodeId is tied to the element name selSubTypeOfContract.
                    Model.OpportunityDossier.Value.SubTypeOfContractCode.NodeId = mvcViewElementNodeIdentifierSelSubTypeOfContract;
                }
                
                // The select is passed to GetServiceActionConfiguration with the
                // ChangeSubTypeOfContract action key.
                GetServiceActionConfiguration(new List<string>() { "OpportunityDossierFromScratch.ChangeSubTypeOfContract" }, _selSubTypeOfContract);
            }
        }

        /// <summary>
        /// Row 2's third cell uses the Validation class and gets no child collection here.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow2Cell3Element()
        {
            if (_divDiv1TblObjectClassificationTrRow2TdCell3 == null)
            {
                _divDiv1TblObjectClassificationTrRow2TdCell3 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "divDiv1_tblObjectClassification_trRow2_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _divDiv1TblObjectClassificationTrRow2
                        };
            }
        }

        /// <summary>
        /// Builds row 3 with exactly three cells, added in order Cell1, Cell2, Cell3 after each
        /// initializer has set its field.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow3Element()
        {
            if (_divDiv1TblObjectClassificationTrRow3 == null)
            {
                _divDiv1TblObjectClassificationTrRow3 = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "divDiv1_tblObjectClassification_trRow3",
                        ParentElement = _divDiv1TblObjectClassification
                        };
                // The cell collection must exist before any Add below.
                _divDiv1TblObjectClassificationTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeDiv1ObjectClassificationRow3Cell1Element();
                _divDiv1TblObjectClassificationTrRow3.Cells.Add(_divDiv1TblObjectClassificationTrRow3TdCell1);
                InitializeDiv1ObjectClassificationRow3Cell2Element();
                _divDiv1TblObjectClassificationTrRow3.Cells.Add(_divDiv1TblObjectClassificationTrRow3TdCell2);
                InitializeDiv1ObjectClassificationRow3Cell3Element();
                _divDiv1TblObjectClassificationTrRow3.Cells.Add(_divDiv1TblObjectClassificationTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Creates the Label-styled first cell of row 3 holding the description label.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow3Cell1Element()
        {
            if (_divDiv1TblObjectClassificationTrRow3TdCell1 == null)
            {
                _divDiv1TblObjectClassificationTrRow3TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "divDiv1_tblObjectClassification_trRow3_tdCell1",
                        CssClass = "Label",
                        ParentElement = _divDiv1TblObjectClassificationTrRow3
                        };
                _divDiv1TblObjectClassificationTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDescriptionGenElement();
                _divDiv1TblObjectClassificationTrRow3TdCell1.ChildElements.Add(_lblDescriptionGen);
            }
        }

        /// <summary>
        /// Builds the label whose text, title and help text all come from one wrapper holding
        /// "Description".
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if (_lblDescriptionGen == null)
            {
                var StringValueWrapper = new StringValueWrapper("Description");
                _lblDescriptionGen = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.lblDescriptionGen")
                    {
                        Controller = this,
                        Id = "lblDescriptionGen",
                        ParentElement = _divDiv1TblObjectClassificationTrRow3TdCell1,
                        HelpText = StringValueWrapper,
                        Title = StringValueWrapper,
                        Text = StringValueWrapper,
                    };
                // This branch runs only when the label's text is a StringFormatValueWrapper, and
                // it exposes the format values to the page as a data attribute.
                if (_lblDescriptionGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sfvw = _lblDescriptionGen.Text as StringFormatValueWrapper;

                    foreach (var item in sfvw.Values)
                    {
                        // Each entry has an empty id and the item's value, or an empty string when
                        // the item has no value, so the list keeps one entry per format value in
                        // order.
                        sentenceValues.Add(new { id = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized to JSON as the data-sentencevalues attribute.
                    _lblDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
                    
                }
            }
        }

        /// <summary>
        /// Creates the Field-styled second cell of row 3 and adds the contract description control
        /// to it.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow3Cell2Element()
        {
            if (_divDiv1TblObjectClassificationTrRow3TdCell2 == null)
            {
                _divDiv1TblObjectClassificationTrRow3TdCell2 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "divDiv1_tblObjectClassification_trRow3_tdCell2",
                        CssClass = "Field",
                        ParentElement = _divDiv1TblObjectClassificationTrRow3
                        };
                _divDiv1TblObjectClassificationTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This initializer must run first; the cell then adds whatever it has left in
                // _txaContractDescriptionGen.
                InitializeContractDescriptionGenElement();
                _divDiv1TblObjectClassificationTrRow3TdCell2.ChildElements.Add(_txaContractDescriptionGen);
            }
        }
    }
}
