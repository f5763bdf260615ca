/*
 * Builds the view elements for one part of a procedure amendment form: a dropdown for choosing the
 * justification type of contract, and a table row with a label cell and a free-text cell that
 * appears only when that justification is "Others". Each Initialize method creates its element
 * once, links it to a parent element, and registers it with AddViewElementInstance under a fixed
 * key. The row's initializer calls the cell initializers, and each cell initializer calls its
 * child's initializer, so one call to the row method builds the whole subtree. The dropdown's
 * value is read from Model.CurrentAmendment and sent back to the ChangeJustificationTypeOfContract
 * action by an AJAX request whenever the selection changes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models.Grids;


using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using AlneDex.Mvc.Community.SupportData.Controllers.Generated;
using AlneDex.Mvc.Community.SupportData.Controllers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeObjectClassificationForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Element RowJustificationTypeOfContractFreeTextElement

        /// <summary>
        /// Initializes the 'JustificationTypeOfContractSelected' element
        /// </summary>
        public virtual void InitializeJustificationTypeOfContractSelectedElement()
        {
            // The null check makes this method idempotent, so it can be called from several places
            // and still builds and registers the dropdown only once.
            if (_selJustificationTypeOfContractSelected == null)
            {
                #region Initialization
                
                // HelpText and Title are given this one wrapper instance, so both start as an
                // empty string.
                var value = new StringValueWrapper("");
            
                // ValueNode is a delegate and reads the model node each time it is called, but
                // IsEnabled is read once, here. ParentElement takes whatever
                // _trRowJustificationTypeOfContractTdCell2 holds at this moment, so that cell must
                // be initialized first for the parent link to be set.
                _selJustificationTypeOfContractSelected = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.selJustificationTypeOfContractSelected")
                {
                    Controller = this,
                    Id = "selJustificationTypeOfContractSelected",
                    Name = "selJustificationTypeOfContractSelected",
                    ValueNode = () => { return Model.CurrentAmendment.Value.JustificationTypeOfContractCode; }, 
                    IsEnabled = Model.CurrentAmendment.Value.JustificationTypeOfContractCode.IsEnabled,
                    ParentElement = _trRowJustificationTypeOfContractTdCell2,
                    HelpText = value,
                    Title = value,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Bottom,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNode, AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModel>(Model.JustificationTypeOfContractAmendmentList, 
                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNode, AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModel>(
                     (item) =>
                     {
                        // Each item in JustificationTypeOfContractAmendmentList becomes one
                        // option, with the description shown and the unique identifier as the
                        // value. An option is marked selected only when the amendment's code has a
                        // value equal to the item's identifier; for example, a stored code "X"
                        // selects only the item whose identifier is "X", and an empty code selects
                        // none.
                        return new MVCViewOption()
                        {
                            Text = item.Value.Description,
                            Value = item.Value.UniqueIdentifier,
                            Selected = Model.CurrentAmendment.Value.JustificationTypeOfContractCode.HasValue && Model.CurrentAmendment.Value.JustificationTypeOfContractCode.Value.Equals(item.Value.UniqueIdentifier.Value)
                        };
                     })),
                };
                
                
                #endregion
                
                
                // On every selection change, the page sends an AJAX GET to
                // Tendering/ChangeObjectClassificationForAmendmentSupport/ChangeJustificationTypeOfContract,
                // and BlockForm blocks the form while the request runs.
                _selJustificationTypeOfContractSelected.OnChange.Add(
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "ChangeObjectClassificationForAmendmentSupport",
                    ActionName = "ChangeJustificationTypeOfContract",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // This name is the key under which the action receives the value, so
                            // it must match the action's parameter name for MVC model binding. The
                            // value is read from the dropdown itself when the trigger fires and is
                            // URI-encoded, because it travels in the query string of a GET
                            // request.
                            Name = "justificationTypeOfContractSelected", 
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => { return _selJustificationTypeOfContractSelected; }, AddEncodeUri = true }
                        },
                    }),
                });
                
                // The node is linked to the element only when the amendment exists, its code node
                // is non-null and that node is enabled; otherwise NodeId is left as it was.
                if (Model.CurrentAmendment.HasValue &&
                    Model.CurrentAmendment.Value.JustificationTypeOfContractCode != null &&
                    Model.CurrentAmendment.Value.JustificationTypeOfContractCode.IsEnabled)
                {
                    // The identifier is named after the dropdown's Name, which gives the model
                    // node the same name the form field posts under.
                    var elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.JustificationTypeOfContractCode);
                    elementNodeIdentifier.Name = "selJustificationTypeOfContractSelected";
                    Model.CurrentAmendment.Value.JustificationTypeOfContractCode.NodeId = elementNodeIdentifier;
                }
                
                // Passes the service action key for the change handler together with the dropdown,
                // so the configuration for that action can be applied to this element.
                GetServiceActionConfiguration(new List<string>(){"ChangeObjectClassificationForAmendmentSupport.ChangeJustificationTypeOfContract"}, _selJustificationTypeOfContractSelected);
                
                
                // Registration happens inside the null check, so the key
                // "JustificationTypeOfContractSelected" is registered once per field instance.
                AddViewElementInstance("JustificationTypeOfContractSelected", _selJustificationTypeOfContractSelected);
                
            }
        }

        /// <summary>
        /// Initializes the 'RowJustificationTypeOfContractFreeText' element
        /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractFreeTextElement()
        {
            // Creates the row once; on later calls the existing row and its cells are reused as
            // they are.
            if (_trRowJustificationTypeOfContractFreeText == null)
            {
                #region Initialization
                
                
                // The row is assigned before its cells are built, because each cell initializer
                // copies this field into its ParentElement. IsVisible is a delegate and is
                // evaluated on demand, so it follows the model: the row shows only when the code
                // node is visible, a type of contract is set and the justification equals
                // "Others". For example, justification "Others" with a type of contract set shows
                // the row, while any other justification or an empty type of contract hides it.
                _trRowJustificationTypeOfContractFreeText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRowJustificationTypeOfContractFreeText", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (Model.CurrentAmendment.Value.JustificationTypeOfContractCode.IsVisible && Model.CurrentAmendment.Value.TypeOfContractCode.HasValue && Model.CurrentAmendment.Value.JustificationTypeOfContractCode.HasValue && Object.Equals(Model.CurrentAmendment.Value.JustificationTypeOfContractCode.Value,"Others")); }), 
                    ParentElement = _fdsObjectClassificationAmendmentTblObjectClassificationTable,
                };
                
                // The cells are added in column order, with the label first, the field second and
                // the third cell last.
                _trRowJustificationTypeOfContractFreeText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each initializer runs before its Add so that the cell field is set; if the cell
                // already exists, the initializer returns early and the existing cell is added.
                InitializeRowJustificationTypeOfContractFreeTextCell1Element(); _trRowJustificationTypeOfContractFreeText.Cells.Add(_trRowJustificationTypeOfContractFreeTextTdCell1);
                InitializeRowJustificationTypeOfContractFreeTextCell2Element(); _trRowJustificationTypeOfContractFreeText.Cells.Add(_trRowJustificationTypeOfContractFreeTextTdCell2);
                InitializeRowJustificationTypeOfContractFreeTextCell3Element(); _trRowJustificationTypeOfContractFreeText.Cells.Add(_trRowJustificationTypeOfContractFreeTextTdCell3);
                
                
                #endregion
                
                // The row is registered after its cells, so when it is registered it already holds
                // all three of them.
                AddViewElementInstance("RowJustificationTypeOfContractFreeText", _trRowJustificationTypeOfContractFreeText);
                
            }
        }

        #endregion
        #region Element RowJustificationTypeOfContractFreeText_tdCell1Element

        #region Element JustificationTypeOfContractFreeTextLabelElement

        /// <summary>
        /// Initializes the 'RowJustificationTypeOfContractFreeText_tdCell1' element
        /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractFreeTextCell1Element()
        {
            // Builds the label cell once; its only child is the free-text label.
            if (_trRowJustificationTypeOfContractFreeTextTdCell1 == null)
            {
                #region Initialization
                
                
                // The CssClass "Label" distinguishes this cell from the "Field" cell that holds
                // the input.
                _trRowJustificationTypeOfContractFreeTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowJustificationTypeOfContractFreeText_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _trRowJustificationTypeOfContractFreeText,
                };
                
                _trRowJustificationTypeOfContractFreeTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label's initializer reads this cell's field as its ParentElement, so the
                // cell has to be assigned before this call, as it is above.
                InitializeJustificationTypeOfContractFreeTextLabelElement(); _trRowJustificationTypeOfContractFreeTextTdCell1.ChildElements.Add(_lblJustificationTypeOfContractFreeTextLabel);
                
                
                #endregion
                
                // The cell is registered under "RowJustificationTypeOfContractFreeTextCell1".
                AddViewElementInstance("RowJustificationTypeOfContractFreeTextCell1", _trRowJustificationTypeOfContractFreeTextTdCell1);
                
            }
        }

        /// <summary>
        /// Initializes the 'JustificationTypeOfContractFreeTextLabel' element
        /// </summary>
        public virtual void InitializeJustificationTypeOfContractFreeTextLabelElement()
        {
            // Creates the label once and stores any format values it has in an HTML data
            // attribute.
            if (_lblJustificationTypeOfContractFreeTextLabel == null)
            {
                #region Initialization
                
                
                // The label text starts as an empty string wrapper.
                _lblJustificationTypeOfContractFreeTextLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel
                {
                    Controller = this,
                    Id = "lblJustificationTypeOfContractFreeTextLabel",
                    ParentElement = _trRowJustificationTypeOfContractFreeTextTdCell1,
                    Text = new StringValueWrapper(""),

                };
            
                #region Attributes.
            
                // When the text is a format wrapper, its values are written into the
                // data-sentencevalues attribute so that they are available on the rendered
                // element.
                if(_lblJustificationTypeOfContractFreeTextLabel.Text is StringFormatValueWrapper)
                {
                    // A value that has no value is written as an empty string. For example, format
                    // values ["A", none] become [{Name:"", Value:"A"}, {Name:"", Value:""}], and
                    // every entry gets an empty Name.
                    var sentenceValues = new List<object>();
                    var stringValueFormat = _lblJustificationTypeOfContractFreeTextLabel.Text as StringFormatValueWrapper;
                    foreach (var valueItem in stringValueFormat.Values)
                    {
                        // Anonymous objects give the JSON serializer the two fields, Name and
                        // Value, for each entry.
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = valueItem.HasValue ? valueItem.Value : string.Empty
                        });
                    }
                    // The list is serialized with the HTML-attribute helper, so the JSON can be
                    // placed inside the attribute value.
                    _lblJustificationTypeOfContractFreeTextLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                #endregion
                
                
                #endregion
                
                
                // The label is registered under "JustificationTypeOfContractFreeTextLabel".
                AddViewElementInstance("JustificationTypeOfContractFreeTextLabel", _lblJustificationTypeOfContractFreeTextLabel);
                
            }
        }

        #endregion

        #endregion
        #region Element RowJustificationTypeOfContractFreeText_tdCell2Element

        #region Element JustificationTypeOfContractFreeTextGenElement

        /// <summary>
        /// Initializes the 'RowJustificationTypeOfContractFreeText_tdCell2' element
        /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractFreeTextCell2Element()
        {
            // Builds the input cell once; it holds the free-text text area that sits next to the
            // label.
            if (_trRowJustificationTypeOfContractFreeTextTdCell2 == null)
            {
                #region Initialization
                
                
                // The CssClass "Field" marks this as the input column, paired with the "Label"
                // cell before it.
                _trRowJustificationTypeOfContractFreeTextTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowJustificationTypeOfContractFreeText_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _trRowJustificationTypeOfContractFreeText,
                };
                
                _trRowJustificationTypeOfContractFreeTextTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The text area is initialized first and then added, so the child collection gets
                // the field's current instance and not null.
                InitializeJustificationTypeOfContractFreeTextGenElement(); _trRowJustificationTypeOfContractFreeTextTdCell2.ChildElements.Add(_txaJustificationTypeOfContractFreeTextGen);
                
                
                #endregion
                
                // The cell is registered under "RowJustificationTypeOfContractFreeTextCell2" only
                // on the call that creates it.
                AddViewElementInstance("RowJustificationTypeOfContractFreeTextCell2", _trRowJustificationTypeOfContractFreeTextTdCell2);
                
            }
        }

        #endregion

        #endregion
    }
}
