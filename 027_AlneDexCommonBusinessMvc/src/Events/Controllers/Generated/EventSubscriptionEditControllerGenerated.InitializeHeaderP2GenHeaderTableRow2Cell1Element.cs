/*
 * Builds, on first use, part of a header table in the event subscription edit view: table rows
 * made of a label cell, a field cell and a validation cell, with labels and inputs for the current
 * subscription's description and begin date. Each Initialize method creates its element only while
 * its backing field is null, so later calls return at once and keep the first instance. A row
 * initializer creates the row, then calls each cell initializer and adds the resulting field; a
 * cell initializer does the same for the label or input it holds. The order of these calls
 * matters, because parents must be assigned before children copy them and labels must exist before
 * inputs link to them. Inputs take their value from Model.CurrentEventSub and, when the model node
 * is enabled, attach a node identifier to it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.FileService;
using Fenlalio.CommonLibrary.MvcLib.UIShell;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client.Parameters;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client.Parameters;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CategorizationSystem.MetaModel.Models;
using AlneDex.CategorizationSystem.MetaModel.Models.Scopes;
using AlneDex.CommonBusiness.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.MarketplaceProductSection.Models;
using AlneDex.CommonBusiness.Mvc.Item.Models;
using AlneDex.CommonBusiness.Mvc.CostUnit.Models;
using AlneDex.CommonBusiness.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Serializables;
using Fenlalio.CommonLibrary.Common.ClientIntegration;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
	{
        
        /// <summary>
        /// Fills the label cell of row 2 with the description label. ParentElement copies the row
        /// field's current value, so the row must already be assigned when this runs, or the cell
        /// keeps a null parent.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2
                };

                // The child collection is created here rather than assumed, and the label
                // initializer runs before Add so that Add receives the built label instead of a
                // null field.
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDescriptionGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblDescriptionGen);
            }
        }
        
        /// <summary>
        /// Builds the description label once. Its AssociatedElementId equals the Id of the
        /// description text box, which links the label to that input.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if (_lblDescriptionGen == null)
            {
            
            
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same "Description" string.
                var lblDescriptionGenText = new StringValueWrapper("Description");
                _lblDescriptionGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit.lblDescriptionGen")
                {
                    Controller = this,
                    Id = "lblDescriptionGen",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1,
                    HelpText = lblDescriptionGenText,
                    Title = lblDescriptionGenText,
                    Text = lblDescriptionGenText,
                    AssociatedElementId = "txtDescription1Gen"
                };
                // Only when the label text is a format wrapper are its token values written out.
                // Each value becomes a pair with an empty Key and its Value, or an empty string
                // when it has none. For example, values "A" and an empty one give two pairs, with
                // values "A" and "".
                if (_lblDescriptionGen.Text is StringFormatValueWrapper)
                {
                    List<object> tokenValues = new List<object>();
                    StringFormatValueWrapper stringTextPattern = _lblDescriptionGen.Text as StringFormatValueWrapper;
                    foreach(var format in stringTextPattern.Values)
                    {
                        tokenValues.Add(new
                        {
                            Key = string.Empty,
                            Value = format.HasValue ? format.Value : string.Empty
                        });
                    }
                    // The serialized list is stored as the data-sentencevalues HTML attribute. It
                    // is set here, after the text is known, and not in the initializer.
                    _lblDescriptionGen.Attributes["data-sentencevalues"] = tokenValues.SerializeToHtmlAttribute();
                }
            }
        }
        
        /// <summary>
        /// Fills the field cell of row 2 with the description text box, following the same pattern
        /// as the label cell.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2
                };

                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDescription1GenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_txtDescription1Gen);
            }
        }
        
        /// <summary>
        /// Builds the description text box once. It depends on _lblDescriptionGen already existing;
        /// in row order the label cell runs first, otherwise AssociatedLabel below would be null.
        /// </summary>
        public virtual void InitializeDescription1GenElement()
        {
            if (_txtDescription1Gen == null)
            {
            
            
                // The empty default wrapper is used for both help text and title, so the input
                // carries no help or title text of its own.
                var txtDescription1GenDefaultValue = new StringValueWrapper("");
                // ValueNode is a lambda that reads the model node each time it is called, while
                // Value is read once, at construction. Both go through CurrentEventSub.Value
                // without checking HasValue.
                _txtDescription1Gen = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionEdit.txtDescription1Gen")
                {
                    Controller = this,
                    Id = "txtDescription1Gen",
                    Name = "txtDescription1Gen",
                    ValueNode = () => Model.CurrentEventSub.Value.Description,
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2,
                    HelpText = txtDescription1GenDefaultValue,
                    Title = txtDescription1GenDefaultValue,
                    Value = Model.CurrentEventSub.Value.Description,
                    MaxLength = 200
                };
                // The link is set both ways: the label names the input by Id, and the input holds
                // a reference to the label object.
                _txtDescription1Gen.AssociatedLabel = _lblDescriptionGen;
                
                // The node identifier is attached only when a subscription is present, its
                // Description node is not null, and that node is enabled. Otherwise the node keeps
                // whatever NodeId it had.
                if (Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.Description != null && Model.CurrentEventSub.Value.Description.IsEnabled)
                {
                    // The identifier repeats the input's Name, the label's text and the label's
                    // sentence code. This gives the model node the same identity as the rendered
                    // control.
                    MVCViewElementNodeIdentifier txtDescription1GenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.Description);
                    txtDescription1GenNodeId.Name = "txtDescription1Gen";
                    txtDescription1GenNodeId.Label = new StringValueWrapper("Description");
                    txtDescription1GenNodeId.SentenceCode = new StringValueWrapper("CommonBusiness.Events.EventSubscriptionEdit.lblDescriptionGen");
                    Model.CurrentEventSub.Value.Description.NodeId = txtDescription1GenNodeId;
				}
            }
        }
        
        /// <summary>
        /// The validation cell of row 2 gets no child collection and no children, so it renders as
        /// an empty cell with the Validation class.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2
                };
            }
        }
        
        /// <summary>
        /// Builds row 3 and its three cells. The row field is assigned before any cell initializer
        /// runs, so each cell picks up a non-null parent.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3",
                    ParentElement = _fdsHeaderP2GenTblHeaderTable
                };

                // The Add calls fix the column order: label, then field, then validation. Each
                // initializer runs just before its field is added, so no null cell is added.
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeHeaderP2GenHeaderTableRow3Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1);
                InitializeHeaderP2GenHeaderTableRow3Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2);
                InitializeHeaderP2GenHeaderTableRow3Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Fills the label cell of row 3 with the begin date label.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3
                };

                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBeginDateGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(_lblBeginDateGen);
            }
        }
        
        /// <summary>
        /// Builds the begin date label once. Its AssociatedElementId matches the Id of the date box
        /// that follows.
        /// </summary>
        public virtual void InitializeBeginDateGenElement()
        {
            if (_lblBeginDateGen == null)
            {
            
            
                var lblBeginDateGenText = new StringValueWrapper("Begin Date");
                _lblBeginDateGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit.lblBeginDateGen")
                {
                    Controller = this,
                    Id = "lblBeginDateGen",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1,
                    HelpText = lblBeginDateGenText,
                    Title = lblBeginDateGenText,
                    Text = lblBeginDateGenText,
                    AssociatedElementId = "dtmbBeginDate1Gen"
                };
                // Uses the same token serialization as the description label, applied only when
                // the text is a format wrapper.
                if (_lblBeginDateGen.Text is StringFormatValueWrapper)
                {
                    List<object> tokenValues = new List<object>();
                    StringFormatValueWrapper stringTextPattern = _lblBeginDateGen.Text as StringFormatValueWrapper;
                    foreach(var format in stringTextPattern.Values)
                    {
                        tokenValues.Add(new
                        {
                            Key = string.Empty,
                            Value = format.HasValue ? format.Value : string.Empty
                        });
                    }
                    _lblBeginDateGen.Attributes["data-sentencevalues"] = tokenValues.SerializeToHtmlAttribute();
                }
            }
        }
        
        /// <summary>
        /// Fills the field cell of row 3 with the begin date box.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3
                };

                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBeginDate1GenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(_dtmbBeginDate1Gen);
            }
        }
        
        /// <summary>
        /// Builds the begin date box once. As with the description box, the label must already
        /// exist for AssociatedLabel to be non-null.
        /// </summary>
        public virtual void InitializeBeginDate1GenElement()
        {
            if (_dtmbBeginDate1Gen == null)
            {
            
            
                var dtmbBeginDate1GenDefaultValue = new StringValueWrapper("");
                // Value reads BeginDate now, while the ValueNode lambda defers the read until it
                // is called.
                _dtmbBeginDate1Gen = new MVCViewDateTimeBox("CommonBusiness.Events.EventSubscriptionEdit.dtmbBeginDate1Gen")
                {
                    Controller = this,
                    Id = "dtmbBeginDate1Gen",
                    Name = "dtmbBeginDate1Gen",
                    ValueNode = () => Model.CurrentEventSub.Value.BeginDate,
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2,
                    HelpText = dtmbBeginDate1GenDefaultValue,
                    Title = dtmbBeginDate1GenDefaultValue,
                    Value = Model.CurrentEventSub.Value.BeginDate
                };
                _dtmbBeginDate1Gen.AssociatedLabel = _lblBeginDateGen;
                // ValidateWorkingHours is evaluated once, here, with the element and the key
                // "Model_CurrentEventSub_BeginDate". Its result is stored as a fixed boolean
                // wrapper, so later changes are not reflected unless the element is rebuilt.
                _dtmbBeginDate1Gen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbBeginDate1Gen, "Model_CurrentEventSub_BeginDate"));
                
                // Same guard as for the description node: the subscription must be present and the
                // BeginDate node must be non-null and enabled.
                if (Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.BeginDate != null && Model.CurrentEventSub.Value.BeginDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier dtmbBeginDate1GenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.BeginDate);
                    // This identifier's Name has a "_txt" suffix, so it differs from the element's
                    // Name "dtmbBeginDate1Gen". Code matching nodes by name must use the suffixed
                    // form.
                    dtmbBeginDate1GenNodeId.Name = "dtmbBeginDate1Gen_txt";
                    dtmbBeginDate1GenNodeId.Label = new StringValueWrapper("Begin Date");
                    dtmbBeginDate1GenNodeId.SentenceCode = new StringValueWrapper("CommonBusiness.Events.EventSubscriptionEdit.lblBeginDateGen");
                    Model.CurrentEventSub.Value.BeginDate.NodeId = dtmbBeginDate1GenNodeId;
				}
            }
        }
        
        /// <summary>
        /// The validation cell of row 3 is left without child elements, like the one in row 2.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow3Cell3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow3
                };
            }
        }
        
        /// <summary>
        /// Builds row 4 using the same create, assign, then add sequence. Each cell initializer is
        /// called only after the row field exists.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow4 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4",
                    ParentElement = _fdsHeaderP2GenTblHeaderTable
                };

                // Fresh collection for the row's cells. The three Add calls again set the label,
                // field and validation column order.
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeHeaderP2GenHeaderTableRow4Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1);
                InitializeHeaderP2GenHeaderTableRow4Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2);
                InitializeHeaderP2GenHeaderTableRow4Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3);
            }
        }
        
        /// <summary>
        /// Fills the label cell of row 4 with the end date label.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow4Cell1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4
                };

                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The end date label is created by its own initializer before Add, so the cell
                // receives a built label rather than a null field.
                InitializeEndDateGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(_lblEndDateGen);
            }
        }
	}
}
