/*
 * Builds part of the view element tree for an e-auction request edit form: the table cells and
 * controls of a "hide bidder current bid" row and of an "only allow bids bellow best" row. Each
 * Initialize method creates its element only while the backing field is null, sets Controller, Id,
 * CSS class and ParentElement, and registers the element under a string key through
 * AddViewElementInstance. Container methods create their collection, call each child's initializer
 * and then add that child, so the order of the calls fixes the order of the children. A child
 * copies its parent field at creation, so that parent must be assigned before the child is built.
 * Values and visibility come from the nodes of Model.CurrentEAuctionRequest.
 */
using Newtonsoft.Json;
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Attributes;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Models;
using AlneDex.ReferenceData.Mvc.Client.Controllers.Reference;
using AlneDex.ReferenceData.Mvc.Client.Models.Reference;
using AlneDex.Services.Community.Contracts;
using AlneDex.Archive.Azure.Storage.Server.Helpers;
using AlneDex.Archive.Client.Archive.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers.Generated;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Personalization;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.BLTemplate;
using AlneDex.ProcurementProcedureDocuments.MetaModel.ItemReference;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    public abstract partial class EAuctionRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {
        /// <summary>
        /// Builds the "Field" cell of the hide-current-bid row and puts the radio-button group
        /// inside it. Because of the null check, a second call does nothing, so the cell, its child
        /// list and its registration are created only once while the field holds the cell.
        /// </summary>
        public virtual void InitializeHideBidderCurrentBid_ContainerCell2Element()
        {
            if (_trHideBidderCurrentBid_ContainerTdCell2 == null)
            {
                _trHideBidderCurrentBid_ContainerTdCell2 =                     new                     MVCViewTableCell(
                        null)
                    {
                        Controller =
                            this,
                        Id = "trHideBidderCurrentBid_Container_tdCell2",
                        CssClass = "Field",
                        ParentElement =
                            _trHideBidderCurrentBid_Container,
                    }
                    // The child collection has to exist before the child is added below, otherwise
                    // the Add call would have no list to work on.
                    ;                     _trHideBidderCurrentBid_ContainerTdCell2.ChildElements =                         new                         MVCViewElementCollection
                            <MVCViewElement>();

                // The cell field is already assigned at this point, so the radio group takes this
                // cell as its ParentElement. If the group was built by an earlier call, this call
                // does nothing and the group keeps whatever parent it was given then.
                InitializeHideBidderCurrentBid_FieldElement();
                _trHideBidderCurrentBid_ContainerTdCell2.ChildElements.Add(_rdbgHideBidderCurrentBid_Field);


                // Registers the cell under this key; the string differs from the Id given above.
                AddViewElementInstance(
                                    "HideBidderCurrentBid_ContainerCell2",
                                    _trHideBidderCurrentBid_ContainerTdCell2);
                            }
        }


        /// <summary>
        /// Builds the radio group bound to the HideBidderCurrentBid node. ValueNode is a delegate,
        /// so the node is looked up each time the delegate is read. The item creator, by contrast,
        /// receives the node object as it is at the time of this call.
        /// </summary>
        public virtual void InitializeHideBidderCurrentBid_FieldElement()
        {
            if (_rdbgHideBidderCurrentBid_Field == null)
            {
                // A single wrapper instance serves as both HelpText and Title of the group.
                StringValueWrapper emptyHelpAndTitle=new StringValueWrapper("");
                _rdbgHideBidderCurrentBid_Field =                     new                     MVCViewRadioButtonGroup(
                        "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgHideBidderCurrentBid_FieldFalseText")
                    {
                        Controller =
                            this,
                        Id = "rdbgHideBidderCurrentBid_Field",
                        Name =
                            "rdbgHideBidderCurrentBid_Field",
                        ValueNode =
                            ()=>
                            {
                                return
                                    Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid;
                            }
                            ,
                        CssClass =
                            "DisplayInline",
                        ParentElement =
                            _trHideBidderCurrentBid_ContainerTdCell2,
                        HelpText =
                            emptyHelpAndTitle,
                        Title =
                            emptyHelpAndTitle
                    }
                    ;
                // Links the group to the label field. If that label has not been built yet, the
                // field is null and this link stays null.
                _rdbgHideBidderCurrentBid_Field.AssociatedLabel =                     _lblHideBidderCurrentBid_Label;
                // Builds a two-option boolean set: "Yes" and "No" as display texts, each option
                // with its own sentence code for the true and the false choice.
                _rdbgHideBidderCurrentBid_Field.ItemCreator =                     new                     MVCViewRadioButtonBooleanCreator(
                                    _rdbgHideBidderCurrentBid_Field,
                                    Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid,
                                    booleanTrueText:                          new                          StringValueWrapper(
                                        "Yes"),
                                    booleanFalseText:                          new                          StringValueWrapper(
                                        "No"),
                                    optionTrueTextCode:
                                        "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgHideBidderCurrentBid_FieldTrueText",
                                    optionFalseTextCode:
                                        "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgHideBidderCurrentBid_FieldFalseText");

                                    
                                    
                                        // An identifier is attached only when the request has a
                                        // value, the node is not null and the node is enabled.
                                        // Because of short-circuit evaluation, HasValue is checked
                                        // before Value is read, and the null test comes before
                                        // IsEnabled. A missing or disabled node keeps whatever
                                        // NodeId it already had.
                                        if (                                        Model.CurrentEAuctionRequest.HasValue &&                         Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid != null &&                         Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid.IsEnabled) {
                        // The identifier wraps the same model node that the group is bound to.
                        MVCViewElementNodeIdentifier _rdbgHideBidderCurrentBid_FieldNodeId =                     new                     MVCViewElementNodeIdentifier(
                        Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid);
                // Uses the same string as the group's Id and Name, so the identifier points to
                // this control.
                _rdbgHideBidderCurrentBid_FieldNodeId.Name =                     "rdbgHideBidderCurrentBid_Field";
                // The label is a format pattern with one slot. The single value ":" fills {0}, so
                // the pattern reads "Hide Current Bid:".
                _rdbgHideBidderCurrentBid_FieldNodeId.Label =                     new                     StringFormatValueWrapper()
                    {
                        FormatString =                             new                             StringValueWrapper(
                        "Hide Current Bid{0}"),
                        Values =
                            new                             CustomList
                                <IValueWrapper
                                    <string>>(
                                new                                 IValueWrapper
                                    <string>[]
                                    {
                                        new                                         StringValueWrapper(
                                            ":"),

                                    }
                                    )

                    }
                    ;
                // The sentence code is the one for the row's label and not the one for the field.
                _rdbgHideBidderCurrentBid_FieldNodeId.SentenceCode =                     new                     StringValueWrapper(
                        "BusinessLine.Eauctions.EAuctionRequestEdit.lblHideBidderCurrentBid_Label");
                // Writes the identifier back onto the model node, so the node carries the name and
                // label of the control that edits it.
                Model.CurrentEAuctionRequest.Value.HideBidderCurrentBid.NodeId =                     _rdbgHideBidderCurrentBid_FieldNodeId;
                }
                AddViewElementInstance(
                                    "HideBidderCurrentBid_Field",
                                    _rdbgHideBidderCurrentBid_Field);
                            }
        }


        /// <summary>
        /// Builds the "Validation" cell of the hide-current-bid row. Unlike the field cell, it gets
        /// no child collection and no children here; it is only created, linked to the row and
        /// registered.
        /// </summary>
        public virtual void InitializeHideBidderCurrentBid_ContainerCell3Element()
        {
            if (_trHideBidderCurrentBid_ContainerTdCell3 == null)
            {
                _trHideBidderCurrentBid_ContainerTdCell3 =                     new                     MVCViewTableCell(
                        null)
                    {
                        Controller =
                            this,
                        Id = "trHideBidderCurrentBid_Container_tdCell3",
                        CssClass = "Validation",
                        ParentElement =
                            _trHideBidderCurrentBid_Container,
                    }
                    ;
                AddViewElementInstance(
                                    "HideBidderCurrentBid_ContainerCell3",
                                    _trHideBidderCurrentBid_ContainerTdCell3);
                            }
        }


        /// <summary>
        /// Builds the only-allow-bids-bellow-best row inside the bidders grid table and adds its
        /// label, field and validation cells to it.
        /// </summary>
        public virtual void InitializeOnlyAllowBidsBellowBest_ContainerElement()
        {
            if (_trOnlyAllowBidsBellowBest_Container == null)
            {
                _trOnlyAllowBidsBellowBest_Container =                     new                     MVCViewTableRow(
                        null)
                    {
                        Controller =
                            this,
                        Id =
                            "trOnlyAllowBidsBellowBest_Container"
                        , IsVisible = new DelegateValueWrapper<bool?>(()=>(Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest.IsVisible))
,
                        ParentElement =
                            _tblBiddersGridTable,
                    }
                    ;
                // The cell collection must exist before the three Add calls below.
                _trOnlyAllowBidsBellowBest_Container.Cells =                     new                     MVCViewTableCellCollection();

                // Each cell initializer runs after the row field is assigned, so every cell takes
                // this row as its parent. The order of the Add calls puts the cells in the order
                // label, field, validation.
                InitializeOnlyAllowBidsBellowBest_ContainerCell1Element();
                _trOnlyAllowBidsBellowBest_Container.Cells.Add(_trOnlyAllowBidsBellowBest_ContainerTdCell1);
                InitializeOnlyAllowBidsBellowBest_ContainerCell2Element();
                _trOnlyAllowBidsBellowBest_Container.Cells.Add(_trOnlyAllowBidsBellowBest_ContainerTdCell2);
                InitializeOnlyAllowBidsBellowBest_ContainerCell3Element();
                _trOnlyAllowBidsBellowBest_Container.Cells.Add(_trOnlyAllowBidsBellowBest_ContainerTdCell3);

                AddViewElementInstance(
                                    "OnlyAllowBidsBellowBest_Container",
                                    _trOnlyAllowBidsBellowBest_Container);
                            }
        }


        /// <summary>
        /// Builds the label cell of the row; the "NoWrapText" class sits next to "Label" in its CSS
        /// class.
        /// </summary>
        public virtual void InitializeOnlyAllowBidsBellowBest_ContainerCell1Element()
        {
            if (_trOnlyAllowBidsBellowBest_ContainerTdCell1 == null)
            {
                _trOnlyAllowBidsBellowBest_ContainerTdCell1 =                     new                     MVCViewTableCell(
                        null)
                    {
                        Controller =
                            this,
                        Id = "trOnlyAllowBidsBellowBest_Container_tdCell1",
                        CssClass = "Label NoWrapText",
                        ParentElement =
                            _trOnlyAllowBidsBellowBest_Container,
                    }
                    ;                     _trOnlyAllowBidsBellowBest_ContainerTdCell1.ChildElements =                         new                         MVCViewElementCollection
                            <MVCViewElement>();

                // The label is created and linked to this cell before it is added to the cell's
                // children.
                InitializeOnlyAllowBidsBellowBest_LabelElement();
                _trOnlyAllowBidsBellowBest_ContainerTdCell1.ChildElements.Add(_lblOnlyAllowBidsBellowBest_Label);


                AddViewElementInstance(
                                    "OnlyAllowBidsBellowBest_ContainerCell1",
                                    _trOnlyAllowBidsBellowBest_ContainerTdCell1);
                            }
        }


        /// <summary>
        /// Builds the row's label. HelpText and Title share the helpAndTitle wrapper, while Text
        /// gets its own wrapper with the same pattern "Allow bids bellow best{0}", whose slot is
        /// filled by ":".
        /// </summary>
        public virtual void InitializeOnlyAllowBidsBellowBest_LabelElement()
        {
            if (_lblOnlyAllowBidsBellowBest_Label == null)
            {
                StringFormatValueWrapper helpAndTitle=  new StringFormatValueWrapper()
                    {
                        FormatString =
                            new StringValueWrapper(
                                "Allow bids bellow best{0}"),
                        Values =
                            new CustomList
                                <IValueWrapper
                                    <string>>(
                                new IValueWrapper
                                    <string>[]
                                    {
                                        new StringValueWrapper(
                                            ":"),
                                    }
                                    )
                    };
                // AssociatedElementId names the radio group of the same row by its Id, which ties
                // the label to that control.
                _lblOnlyAllowBidsBellowBest_Label =                     new                     MVCViewLabel(
                        "BusinessLine.Eauctions.EAuctionRequestEdit.lblOnlyAllowBidsBellowBest_Label")
                    {
                        Controller =
                            this,
                        Id = "lblOnlyAllowBidsBellowBest_Label",
                        ParentElement =
                            _trOnlyAllowBidsBellowBest_ContainerTdCell1,
                        HelpText =
                            helpAndTitle,
                        Title =
                            helpAndTitle,
                        Text =
                            new StringFormatValueWrapper()
                            {
                                FormatString =
                                    new
                                        StringValueWrapper(
                                        "Allow bids bellow best{0}"),
                                Values =
                                    new CustomList
                                       <IValueWrapper
                                           <string>>(
                                       new IValueWrapper
                                           <string>[]
                                           {
                                               new StringValueWrapper(
                                                   ":"),
                                           }
                                           )
                            },                        AssociatedElementId =
                            "rdbgOnlyAllowBidsBellowBest_Field"
                    }
                    // Text was given a StringFormatValueWrapper just above, so this branch runs
                    // whenever Text returns that object. It copies the format values into an HTML
                    // attribute.
                    ;                                        if (_lblOnlyAllowBidsBellowBest_Label.Text is StringFormatValueWrapper){
                    // Holds one entry per format value. Here that is a single entry with an empty
                    // format and str ":". If the wrapper reported no value, str would fall back to
                    // string.Empty.
                    var labelData = new List<object>
                                                       {
                                                         new
                                                         {
                                                           format = "",
                                                           str =   (new StringValueWrapper(
                                           ":")).HasValue ? ( new StringValueWrapper(
                                           ":")).Value.ToString()
                                                                      : string.Empty
                                                         }
                                                       };
                    // Stores the serialized list under "data-sentencevalues" on the label, passing
                    // the one slot value along with the rendered label.
                    _lblOnlyAllowBidsBellowBest_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelData);
                                 }
        // The registration is still inside the null check, so the label is registered only when it
        // is created.
        AddViewElementInstance(
                                    "OnlyAllowBidsBellowBest_Label",
                                    _lblOnlyAllowBidsBellowBest_Label);
                            }
        }


        /// <summary>
        /// Builds the "Field" cell of the only-allow-bids-bellow-best row, following the same
        /// pattern as the field cell of the hide-current-bid row.
        /// </summary>
        public virtual void InitializeOnlyAllowBidsBellowBest_ContainerCell2Element()
        {
            if (_trOnlyAllowBidsBellowBest_ContainerTdCell2 == null)
            {
                _trOnlyAllowBidsBellowBest_ContainerTdCell2 =                     new                     MVCViewTableCell(
                        null)
                    {
                        Controller =
                            this,
                        Id = "trOnlyAllowBidsBellowBest_Container_tdCell2",
                        CssClass = "Field",
                        ParentElement =
                            _trOnlyAllowBidsBellowBest_Container,
                    }
                    ;                     _trOnlyAllowBidsBellowBest_ContainerTdCell2.ChildElements =                         new                         MVCViewElementCollection
                            <MVCViewElement>();

                // The cell is already assigned, so the field built here takes this cell as its
                // parent. It is then added as the cell's only child.
                InitializeOnlyAllowBidsBellowBest_FieldElement();
                _trOnlyAllowBidsBellowBest_ContainerTdCell2.ChildElements.Add(_rdbgOnlyAllowBidsBellowBest_Field);


                // Registers the cell under its key; only the first call that finds the field null
                // reaches this line.
                AddViewElementInstance(
                                    "OnlyAllowBidsBellowBest_ContainerCell2",
                                    _trOnlyAllowBidsBellowBest_ContainerTdCell2);
                            }
        }
    }
}
