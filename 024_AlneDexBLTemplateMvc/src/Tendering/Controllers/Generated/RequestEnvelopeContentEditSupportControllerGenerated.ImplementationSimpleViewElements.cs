/*
 * Builds, on first request, the view elements of an edit form's division and lot table rows: a
 * division dropdown, a validation cell, the lot row, its label cell with a "Select lot" label, and
 * a second lot cell holding the lot dropdown. Each initializer returns at once if its backing
 * field is already set, so repeated calls reuse the same element. Container initializers store
 * their own field first, then call each child's initializer and add the child, so every child's
 * ParentElement points at the container. Values and visibility are read from
 * Model.ContentInEdition through lambdas.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestEnvelopeContentEditSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureRequestEnvelopeConfigModel>
    {
        #region Implementation: SimpleViewElements

        public virtual void InitializeDivisionP2GenElement()
        {
            // The null check makes this idempotent, and once built the element stays fixed even if
            // the model changes.
            if (_selDivisionP2Gen == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both render the same
                // empty text.
                var emptyString = new StringValueWrapper("");

                // ValueNode is a lambda, so the division identifier is read from the model when
                // the select asks for it, not at construction.
                _selDivisionP2Gen = new MVCViewSelect("BusinessLine.Tendering.RequestEnvelopeContentEdit.selDivisionP2Gen")
                {
                    Controller = this,
                    Id = "selDivisionP2Gen",
                    Name = "selDivisionP2Gen",

                    ValueNode = () => Model.ContentInEdition.Value.DivisionIdentifier,
                    ParentElement = _trRowDivisionTdCell2,
                    HelpText = emptyString,
                    Title = emptyString,

                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.BottomLeft,

                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.Divisions, new MVCViewOptionValueNodeCreator<KeyValuePairModelValueNode, KeyValuePairModel>(item => new MVCViewOption(null)
                    {
                        Text = item.Value.Value,
                        Value = item.Value.Key,
                        Selected = Model.ContentInEdition.Value.DivisionIdentifier.HasValue && Model.ContentInEdition.Value.DivisionIdentifier.Value.Equals(item.Value.Key.Value),
                    })),
                };

                // The node identifier is attached only when content is present, the identifier
                // node exists and it is enabled; otherwise the model node keeps whatever NodeId it
                // had.
                if (Model.ContentInEdition.HasValue && (Model.ContentInEdition.Value.DivisionIdentifier != null) && Model.ContentInEdition.Value.DivisionIdentifier.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.ContentInEdition.Value.DivisionIdentifier);
                    nodeId.Name = "selDivisionP2Gen";
                    Model.ContentInEdition.Value.DivisionIdentifier.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeRowDivisionCell3Element()
        {
            if (_trRowDivisionTdCell3 == null)
            {
                // The trailing cell of the division row carries only the "Validation" CSS class
                // and has no children here.
                _trRowDivisionTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowDivision_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowDivision,
                };
            }
        }

        public virtual void InitializeRowLotElement()
        {
            if (_trRowLot == null)
            {
                _trRowLot = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowLot",

                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContentInEdition.Value.Restricted.HasValue && object.Equals(Model.ContentInEdition.Value.Restricted.Value, true) && Model.ContentInEdition.Value.Type.HasValue && object.Equals(Model.ContentInEdition.Value.Type.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.Item)),
                    ParentElement = _fdsEnvelopeInEditionRegionP2GenTblEnvelopeInEditionTable,
                };
                // Cells are added in order 1, 2, 3, which fixes their column position in the row.
                _trRowLot.Cells = new MVCViewTableCellCollection();
                // _trRowLot is already assigned, so each cell built here gets this row as its
                // ParentElement.
                InitializeRowLotCell1Element();
                _trRowLot.Cells.Add(_trRowLotTdCell1);
                InitializeRowLotCell2Element();
                _trRowLot.Cells.Add(_trRowLotTdCell2);
                InitializeRowLotCell3Element();
                _trRowLot.Cells.Add(_trRowLotTdCell3);
            }
        }

        public virtual void InitializeRowLotCell1Element()
        {
            if (_trRowLotTdCell1 == null)
            {
                _trRowLotTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowLot_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowLot,
                };
                // The collection must exist before the child is added; the label is initialized
                // after the cell field is set so its parent reference is not null.
                _trRowLotTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectLotGenElement();
                _trRowLotTdCell1.ChildElements.Add(_lblSelectLotGen);
            }
        }

        public virtual void InitializeSelectLotGenElement()
        {
            if (_lblSelectLotGen == null)
            {
                // This wrapper holds "Select lot" and is used for HelpText, Title and Text alike.
                var emptyString = new StringValueWrapper("Select lot");

                _lblSelectLotGen = new MVCViewLabel("BusinessLine.Tendering.RequestEnvelopeContentEdit.lblSelectLotGen")
                {
                    Controller = this,
                    Id = "lblSelectLotGen",
                    ParentElement = _trRowLotTdCell1,
                    HelpText = emptyString,
                    Title = emptyString,

                    Text = emptyString,
                };

                // Only a format wrapper carries substitution values, so for any other wrapper type
                // no data-sentencevalues attribute is added.
                if (_lblSelectLotGen.Text != null && _lblSelectLotGen.Text is StringFormatValueWrapper)
                {
                    var stringFormatVwrapper = _lblSelectLotGen.Text as StringFormatValueWrapper;
                    var sentenceValues = new List<object>();

                    // Each value becomes an entry with an empty Key; a value wrapper without a
                    // value contributes an empty string, keeping the list the same length as
                    // Values.
                    foreach (IValueWrapper<string> vwrapper in stringFormatVwrapper.Values)
                        sentenceValues.Add(new { Key = string.Empty, Value = vwrapper.HasValue ? vwrapper.Value : string.Empty });

                    // The list is serialized as JSON for use inside an HTML attribute.
                    _lblSelectLotGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeRowLotCell2Element()
        {
            if (_trRowLotTdCell2 == null)
            {
                _trRowLotTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowLot_tdCell2",
                    ParentElement = _trRowLot,
                };
                // As with the first cell, the child list is created before the lot dropdown's
                // initializer runs and its result is added.
                _trRowLotTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeLotP2GenElement();
                _trRowLotTdCell2.ChildElements.Add(_selLotP2Gen);
            }
        }
        #endregion
    }
}
