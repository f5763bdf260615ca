/*
 * Builds rows 4 and 5 of the object-of-the-contract table for the award edit view as a tree of
 * view elements: label cells, field cells, a validation cell, a read-only address text box and a
 * duration span. Each Initialize method creates its element only while the backing field is still
 * null. It sets Controller, Id and ParentElement, calls the Initialize methods of its children,
 * adds them to its own collection, and then registers itself through AddViewElementInstance under
 * a key. A parent stores itself in its field before it initializes its children, because each
 * child copies that field into ParentElement when it is constructed. Model and
 * Model.CurrentBuyerDossier.Value are read during initialization, so they must already be
 * available.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Web;
using System.ServiceModel;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Global;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using Fenlalio.CommonLibrary.MvcLib.StateManager;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    /// <summary>
    /// Class AwardEditControllerGenerated - generated controller, as an extension of the corresponding view
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Initializes MainSiteOrLocationOfWorksPlaceGen interface object
        /// </summary>
        public virtual void InitializeMainSiteOrLocationOfWorksPlaceGenElement()
        {
            // The null check makes repeated calls harmless: the label is built and registered once
            // per controller instance, and later calls return without registering it again.
            if (_lblMainSiteOrLocationOfWorksPlaceGen == null)
            {
                // This single wrapper instance is assigned to HelpText, Title and Text, so all
                // three show the same string.
                StringValueWrapper __helpTextValue = new StringValueWrapper("Main site or location of works, place of delivery or of performance: ")
                ;
                // ParentElement is read from the row 4 cell 1 field at this moment, so if that
                // cell has not been created yet, this label gets a null parent.
                _lblMainSiteOrLocationOfWorksPlaceGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblMainSiteOrLocationOfWorksPlaceGen")
                {
                    Controller = this,
                    Id = @"lblMainSiteOrLocationOfWorksPlaceGen",
                    ParentElement = _tblObjectOfTheContractTableTrRow4TdCell1,
                    HelpText = __helpTextValue,
                    Title = __helpTextValue,
                    Text = __helpTextValue
                };
                // The branch is taken only when the runtime type of Text is a
                // StringFormatValueWrapper. Each of the wrapper's values becomes an object with an
                // empty "aktiv" and its value, or an empty string when the value is missing. For
                // example, values "5" and an empty wrapper give two entries with value "5" and
                // value "".
                if (_lblMainSiteOrLocationOfWorksPlaceGen.Text is StringFormatValueWrapper)
                {
                    var uiEditorValue = new List<dynamic>();
                    var uiEditorWrapper = _lblMainSiteOrLocationOfWorksPlaceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var wrapper in uiEditorWrapper.Values)
                        uiEditorValue.Add(new
                        {
                            aktiv = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty
                        }
                        );

                    // The JSON list goes into a data-sentencevalues HTML attribute, serialized by
                    // the helper into a form meant for attribute output.
                    _lblMainSiteOrLocationOfWorksPlaceGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(uiEditorValue);
                }
                // The registration key drops the "lbl" prefix, so lookups by key and lookups by Id
                // use different strings.
                AddViewElementInstance(@"MainSiteOrLocationOfWorksPlaceGen", _lblMainSiteOrLocationOfWorksPlaceGen);
            }
        }
        /// <summary>
        /// Initializes ObjectOfTheContractTableRow4Cell2 interface object
        /// </summary>
        public virtual void InitializeObjectOfTheContractTableRow4Cell2Element()
        {
            if (_tblObjectOfTheContractTableTrRow4TdCell2 == null)
            {
                // The "Field" CSS class marks the middle column of the three-cell row, between the
                // "Label" cell and the "Validation" cell.
                _tblObjectOfTheContractTableTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblObjectOfTheContractTable_trRow4_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tblObjectOfTheContractTableTrRow4
                };
                // The child collection must exist before the Add on the next line. The text box
                // initializer runs only after this cell is stored in its field, so the text box's
                // ParentElement points to this cell.
                _tblObjectOfTheContractTableTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();InitializeContractAddressElement();
                // If the text box was already created elsewhere, its initializer returns early and
                // the existing instance is added, with whatever parent it was given when it was
                // first built.
                _tblObjectOfTheContractTableTrRow4TdCell2.ChildElements.Add(_txtContractAddress);
                AddViewElementInstance(@"ObjectOfTheContractTableRow4Cell2", _tblObjectOfTheContractTableTrRow4TdCell2);
            }
        }
        /// <summary>
        /// Initializes ContractAddress interface object
        /// </summary>
        public virtual void InitializeContractAddressElement()
        {
            if (_txtContractAddress == null)
            {
                // The empty help text is shared as both HelpText and Title of the text box.
                StringValueWrapper __helpTextValue = new StringValueWrapper("")
                ;
                // ValueNode is a lambda that reads Model.DossierLocationStreetAddress each time it
                // is evaluated, while Value captures the node as it is right now. The box is
                // created with IsEnabled false, so it displays the address without allowing edits.
                _txtContractAddress = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.AwardEdit.txtContractAddress")
                {
                    Controller = this,
                    Id = @"txtContractAddress",
                    Name = @"txtContractAddress",
                    ValueNode = () => Model.DossierLocationStreetAddress,
                    IsEnabled = false,
                    ParentElement = _tblObjectOfTheContractTableTrRow4TdCell2,
                    HelpText = __helpTextValue,
                    Title = __helpTextValue,
                    Value = Model.DossierLocationStreetAddress
                };
                // Only a node that is not null and is enabled gets a NodeId. ReferenceEquals tests
                // for null without calling any equality operator the node type might overload.
                if (!object.ReferenceEquals(Model.DossierLocationStreetAddress, null) && Model.DossierLocationStreetAddress.IsEnabled)
                {
                    // The identifier is built from the model node and renamed to
                    // "txtContractAddress", the same string as the text box's Name, so the node
                    // and the input carry one shared name.
                    var mvcNameIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.DossierLocationStreetAddress);
                    mvcNameIdentifier.Name = @"txtContractAddress";
                    Model.DossierLocationStreetAddress.NodeId = mvcNameIdentifier;
                }
                AddViewElementInstance(@"ContractAddress", _txtContractAddress);
            }
        }
        /// <summary>
        /// Initializes ObjectOfTheContractTableRow4Cell3 interface object
        /// </summary>
        public virtual void InitializeObjectOfTheContractTableRow4Cell3Element()
        {
            if (_tblObjectOfTheContractTableTrRow4TdCell3 == null)
            {
                // The "Validation" cell gets no child elements here, so it is registered empty.
                _tblObjectOfTheContractTableTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblObjectOfTheContractTable_trRow4_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tblObjectOfTheContractTableTrRow4
                };
                AddViewElementInstance(@"ObjectOfTheContractTableRow4Cell3", _tblObjectOfTheContractTableTrRow4TdCell3);
            }
        }
        /// <summary>
        /// Initializes ObjectOfTheContractTableRow5 interface object
        /// </summary>
        public virtual void InitializeObjectOfTheContractTableRow5Element()
        {
            if (_tblObjectOfTheContractTableTrRow5 == null)
            {
                // IsVisible is a delegate, so it is evaluated when visibility is read rather than
                // now. The row shows only while the dossier's Duration node exists and HasValue is
                // true, and Model.CurrentBuyerDossier.Value must not be null at that time.
                _tblObjectOfTheContractTableTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblObjectOfTheContractTable_trRow5",
                    IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => Model.CurrentBuyerDossier.Value.Duration != null && Model.CurrentBuyerDossier.Value.Duration.HasValue),
                    ParentElement = _tblObjectOfTheContractTable
                };
                // The three cells are added in the order 1, 2, 3. Each cell's initializer runs
                // after the row is stored in its field, so every cell's ParentElement is this row.
                _tblObjectOfTheContractTableTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();InitializeObjectOfTheContractTableRow5Cell1Element();
                _tblObjectOfTheContractTableTrRow5.Cells.Add(_tblObjectOfTheContractTableTrRow5TdCell1);
                InitializeObjectOfTheContractTableRow5Cell2Element();
                _tblObjectOfTheContractTableTrRow5.Cells.Add(_tblObjectOfTheContractTableTrRow5TdCell2);
                InitializeObjectOfTheContractTableRow5Cell3Element();
                _tblObjectOfTheContractTableTrRow5.Cells.Add(_tblObjectOfTheContractTableTrRow5TdCell3);
                AddViewElementInstance(@"ObjectOfTheContractTableRow5", _tblObjectOfTheContractTableTrRow5);
            }
        }
        /// <summary>
        /// Initializes ObjectOfTheContractTableRow5Cell1 interface object
        /// </summary>
        public virtual void InitializeObjectOfTheContractTableRow5Cell1Element()
        {
            if (_tblObjectOfTheContractTableTrRow5TdCell1 == null)
            {
                // The "Label" cell for row 5 holds only the duration caption label.
                _tblObjectOfTheContractTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblObjectOfTheContractTable_trRow5_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _tblObjectOfTheContractTableTrRow5
                };
                // The child collection is created before the label is initialized and added,
                // following the same order as the row 4 cells.
                _tblObjectOfTheContractTableTrRow5TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();InitializeDurationGenElement();
                _tblObjectOfTheContractTableTrRow5TdCell1.ChildElements.Add(_lblDurationGen);
                AddViewElementInstance(@"ObjectOfTheContractTableRow5Cell1", _tblObjectOfTheContractTableTrRow5TdCell1);
            }
        }
        /// <summary>
        /// Initializes DurationGen interface object
        /// </summary>
        public virtual void InitializeDurationGenElement()
        {
            if (_lblDurationGen == null)
            {
                // The caption text is shared as help text, title and label text.
                StringValueWrapper __helpTextValue = new StringValueWrapper("Duration: ")
                ;
                _lblDurationGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblDurationGen")
                {
                    Controller = this,
                    Id = @"lblDurationGen",
                    ParentElement = _tblObjectOfTheContractTableTrRow5TdCell1,
                    HelpText = __helpTextValue,
                    Title = __helpTextValue,
                    Text = __helpTextValue
                };
                // The branch runs only if the label's Text is a StringFormatValueWrapper. It
                // serializes each value, with a missing value becoming an empty string, into
                // data-sentencevalues.
                if (_lblDurationGen.Text is StringFormatValueWrapper)
                {
                    var uiEditorValue = new List<dynamic>();
                    var uiEditorWrapper = _lblDurationGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var wrapper in uiEditorWrapper.Values)
                        uiEditorValue.Add(new
                        {
                            aktiv = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty
                        }
                        );

                    _lblDurationGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(uiEditorValue);
                }
                // The label is registered as "DurationGen", without the "lbl" prefix of its Id.
                AddViewElementInstance(@"DurationGen", _lblDurationGen);
            }
        }
        /// <summary>
        /// Initializes ObjectOfTheContractTableRow5Cell2 interface object
        /// </summary>
        public virtual void InitializeObjectOfTheContractTableRow5Cell2Element()
        {
            if (_tblObjectOfTheContractTableTrRow5TdCell2 == null)
            {
                // The field cell for row 5 holds two children: the duration span and the duration
                // type element.
                _tblObjectOfTheContractTableTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblObjectOfTheContractTable_trRow5_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tblObjectOfTheContractTableTrRow5
                };
                // The span is initialized and added before the duration type element, so the
                // collection holds the span first and the type second.
                _tblObjectOfTheContractTableTrRow5TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();InitializeObjectOfTheContractTableRow5Cell2DurationElement();
                _tblObjectOfTheContractTableTrRow5TdCell2.ChildElements.Add(_tblObjectOfTheContractTableTrRow5TdCell2SpnDuration);
                InitializeDurationTypeElement();
                _tblObjectOfTheContractTableTrRow5TdCell2.ChildElements.Add(_spnDurationType);
                AddViewElementInstance(@"ObjectOfTheContractTableRow5Cell2", _tblObjectOfTheContractTableTrRow5TdCell2);
            }
        }
        /// <summary>
        /// Initializes Duration interface object
        /// </summary>
        public virtual void InitializeObjectOfTheContractTableRow5Cell2DurationElement()
        {
            if (_tblObjectOfTheContractTableTrRow5TdCell2SpnDuration == null)
            {
                // The span has no CSS class. Its Id nests the table, row and cell Ids, following
                // the naming pattern of its parent cell.
                _tblObjectOfTheContractTableTrRow5TdCell2SpnDuration = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"tblObjectOfTheContractTable_trRow5_tdCell2_spnDuration",
                    ParentElement = _tblObjectOfTheContractTableTrRow5TdCell2
                };
                // The span text wraps two values: the dossier's Duration node and a single space.
                // The node is taken from Model when the span is built, unlike the row's visibility
                // delegate, so CurrentBuyerDossier.Value must not be null here even if the row
                // will later be hidden.
                _tblObjectOfTheContractTableTrRow5TdCell2SpnDuration.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper()
                {
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{Model.CurrentBuyerDossier.Value.Duration, new StringValueWrapper(" ")})
                };
                // The branch is taken only when the runtime type of the Text just assigned is a
                // StringFormatValueWrapper. In that case its values are copied into the
                // data-sentencevalues attribute, with a missing value written as an empty string.
                if (_tblObjectOfTheContractTableTrRow5TdCell2SpnDuration.Text is StringFormatValueWrapper)
                {
                    var uiEditorValue = new List<dynamic>();
                    var uiEditorWrapper = _tblObjectOfTheContractTableTrRow5TdCell2SpnDuration.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var wrapper in uiEditorWrapper.Values)
                        uiEditorValue.Add(new
                        {
                            aktiv = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty
                        }
                        );

                    _tblObjectOfTheContractTableTrRow5TdCell2SpnDuration.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(uiEditorValue);
                }
                // The span is registered under "ObjectOfTheContractTableRow5Cell2Duration", which
                // differs from its underscore-separated Id.
                AddViewElementInstance(@"ObjectOfTheContractTableRow5Cell2Duration", _tblObjectOfTheContractTableTrRow5TdCell2SpnDuration);
            }
        }
    }
}
